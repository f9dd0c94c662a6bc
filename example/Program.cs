// Does the points-bank platform's part: Example.exe <Operation> <request.xml> reads the request as
// that operation's MethodData, calls the adapter through IPointsBankImpl and prints the result.
using System;
using System.Collections.Generic;
using System.IO;
using MarsFramework.Entities;
using MarsFramework.Interfaces;
using NORLETEC;
using Obvifen.MMS.Entities.Performance;
using Obvifen.MMS.Entities.PointsBank;
using System.Xml.Serialization;

namespace Example
{
    public static class Program
    {
        /// <summary>
        /// Maps each accepted operation name to the type its request XML is read as. Main also uses
        /// the same string to find the method on IPointsBankImpl, so each key must match a method
        /// name there.
        /// </summary>
        private static readonly Dictionary<string, Type> RequestTypes = new Dictionary<string, Type>
        {
            { "PointBalance", typeof(ParticipantIdentity) },
            { "Demographics", typeof(ParticipantIdentity) },
            { "AccountInfo", typeof(ParticipantIdentity) },
            { "RedeemPoints", typeof(RedeemPointsSearchOptions) },
            { "CancelPoints", typeof(CancelPointsSearchOptions) },
            { "ReturnPoints", typeof(ReturnPointsSearchOptions) },
            { "IssuePoints", typeof(IssuePointsSearchOptions) },
            { "ReversePoints", typeof(ReversePointsSearchOptions) },
            { "TransactionHistory", typeof(TransactionSearchOptions) },
            { "HoldPoints", typeof(HoldPointsSearchOptions) },
            { "ServiceStatusCheck", typeof(ServiceStatusCheckSearchOptions) },
        };

        public static int Main(string[] args)
        {
            // The dictionary uses the default case-sensitive comparer, so an operation name is
            // only accepted if its casing matches a key exactly.
            if (args.Length != 2 || !RequestTypes.ContainsKey(args[0]))
            {
                Console.Error.WriteLine("usage: Example.exe <" + string.Join("|", RequestTypes.Keys) + "> <request.xml>");
                // Returns 2 for a wrong argument count or an unknown operation, and 0 after a
                // result is printed.
                return 2;
            }
            ImplementationDataObject data = new ImplementationDataObject { appData = new ApplicationData() };
            using (FileStream file = File.OpenRead(args[1]))
            {
                // The serializer is built for the type mapped to the operation, so the file's root
                // element must match that type or Deserialize throws.
                data.MethodData = new XmlSerializer(RequestTypes[args[0]]).Deserialize(file);
            }
            data.iEvent = new MMSEvent { EventID = Guid.NewGuid(), TransactionID = Guid.NewGuid(), ClientName = "Example", StartDateTime = DateTime.Now, Mode = Mode.Started };
            using (NORLETECPointBankService adapter = new NORLETECPointBankService())
            {
                // Any exception thrown inside the adapter method reaches here wrapped in a
                // TargetInvocationException.
                object result = typeof(IPointsBankImpl).GetMethod(args[0]).Invoke(adapter, new object[] { data });
                // The result is serialized by its runtime type, so a null result throws here.
                new XmlSerializer(result.GetType()).Serialize(Console.Out, result);
                Console.WriteLine();
            }
            return 0;
        }
    }
}
