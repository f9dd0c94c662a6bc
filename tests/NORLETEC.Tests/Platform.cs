using System;
using MarsFramework.Entities;
using MarsFramework.Interfaces;
using Obvifen.MMS.Entities.Performance;

namespace NORLETEC.Tests
{
    /// <summary>
    /// Calls the adapter as the platform does: through IPointsBankImpl, with a new MMSEvent.
    /// </summary>
    public static class Platform
    {
        public static T Call<T>(Func<IPointsBankImpl, ImplementationDataObject, T> operation, object request)
        {
            using (NORLETECPointBankService adapter = new NORLETECPointBankService())
            {
                MMSEvent platformEvent = new MMSEvent { EventID = Guid.NewGuid(), TransactionID = Guid.NewGuid(), ClientName = "tests" };
                return operation(adapter, new ImplementationDataObject { MethodData = request, appData = new ApplicationData(), iEvent = platformEvent });
            }
        }
    }
}
