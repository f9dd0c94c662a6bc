/*
 * Helpers that drive the points-bank adapter the way the platform does and build requests whose
 * every field is valid. Call wraps a request in an ImplementationDataObject with a new MMSEvent,
 * runs the given operation against a new NORLETECPointBankService, and disposes the adapter
 * afterwards. Code reads the numeric status from an error text. Redeem and Return give complete
 * requests that tests then break one field at a time.
 */
using System;
using System.Collections.ObjectModel;
using MarsFramework.Entities;
using MarsFramework.Interfaces;
using Obvifen.MMS.Entities.Performance;
using Obvifen.MMS.Entities.PointsBank;
using Xunit;

// The tests against the service's replacement share it, and one test needs it stopped.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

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
                // Each call builds its own event with new Guids, so calls share no event object.
                MMSEvent platformEvent = new MMSEvent { EventID = Guid.NewGuid(), TransactionID = Guid.NewGuid(), ClientName = "tests" };
                // The operation's result is returned before the using block disposes the adapter,
                // so the result must not rely on the adapter staying alive.
                return operation(adapter, new ImplementationDataObject { MethodData = request, appData = new ApplicationData(), iEvent = platformEvent });
            }
        }

        /// <summary>
        /// The status code of one of the platform's error texts.
        /// </summary>
        public static int Code(string errorField)
        {
            // Takes the text before the first '|'; for "7|Points {n} exceed|Invalid" that is 7.
            // int.Parse throws if that part is not an integer.
            return int.Parse(errorField.Split('|')[0]);
        }

        public static RedeemPointsSearchOptions Redeem(string accountIdentifier, decimal points)
        {
            return new RedeemPointsSearchOptions
            {
                participantIdentity = new ParticipantIdentity { accountIdentifier = accountIdentifier },
                redemptionDetails = new RedemptionDetails
                {
                    orderInformation = new OrderInformation { currentOrderId = "5001" },
                    redemptionInformation = new RedemptionInformation { invoiceId = "9001", pointAmount = points },
                    items = new Collection<Item> { new Item { catalogInformation = new CatalogInformation { catalogItemNumber = "CAT-1" }, itemInformation = new ItemInformation { orderItemLineNumber = "1" } } }
                }
            };
        }

        public static ReturnPointsSearchOptions Return(string accountIdentifier, decimal points)
        {
            // The original order id is the same 5001 that Redeem uses, but the invoice is 9002.
            return new ReturnPointsSearchOptions
            {
                participantIdentity = new ParticipantIdentity { accountIdentifier = accountIdentifier },
                returnDetails = new ReturnDetails
                {
                    returnOrderInformation = new ReturnOrderInformation { originalOrderId = "5001" },
                    returnInformation = new ReturnInformation { invoiceId = "9002", pointAmount = points }
                }
            };
        }
    }
}
