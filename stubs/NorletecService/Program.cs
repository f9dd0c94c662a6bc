// Replacement of the NORLETEC loyalty SOAP service, which can't be had here: serves the members
// of its data file on the address its App.config gives, until it is stopped.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Threading;
using System.Xml.Serialization;

namespace NorletecService
{
    public static class Program
    {
        public static void Main()
        {
            string prefix = ConfigurationManager.AppSettings["prefix"];
            string membersFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["membersFile"]);
            LoyaltyService service = new LoyaltyService(LoadMembers(membersFile), ConfigurationManager.AppSettings["userName"], ConfigurationManager.AppSettings["password"]);
            using (new SoapHost(service, prefix))
            {
                Console.WriteLine("NORLETEC service replacement listening on " + prefix);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        /// <summary>
        /// The members of a data file.
        /// </summary>
        public static List<Member> LoadMembers(string path)
        {
            using (FileStream file = File.OpenRead(path))
            {
                return (List<Member>)new XmlSerializer(typeof(List<Member>), new XmlRootAttribute("Members")).Deserialize(file);
            }
        }
    }
}
