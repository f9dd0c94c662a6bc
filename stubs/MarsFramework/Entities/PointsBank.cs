// Stand-in for the platform entity library's points-bank requests and results. The real library
// can't be had here.
using System.Collections.ObjectModel;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Participant;

namespace Obvifen.MMS.Entities.PointsBank
{
    public class ParticipantIdentity
    {
        public string accountIdentifier { get; set; }

        public string bankIdentifier { get; set; }

        public string accountPassword { get; set; }

        public Collection<AccountParm> accountParms { get; set; }
    }

    public class AccountParm
    {
        public string parmGroupName { get; set; }

        public string parmName { get; set; }

        public string parmValue { get; set; }
    }

    public class Participant
    {
        public ParticipantIdentity participantIdentity { get; set; }

        public ParticipantConfigurations participantConfigurations { get; set; }

        public IndividualInformation contactInformation { get; set; }

        public ParticipantPointBalance pointBalance { get; set; }
    }

    public class ParticipantConfigurations
    {
        public string accountName { get; set; }

        public bool? allowRedemption { get; set; }

        public bool? allowLogin { get; set; }
    }

    public class ParticipantPointBalance
    {
        public string pointBalance { get; set; }

        public float pointConversionRate { get; set; }
    }

    public class TransactionInformation
    {
        public string providerTransactionId { get; set; }

        public string transactionReferenceCode { get; set; }
    }

    public class RedeemPointsSearchOptions
    {
        public ParticipantIdentity participantIdentity { get; set; }

        public RedemptionDetails redemptionDetails { get; set; }
    }

    public class RedemptionDetails
    {
        public OrderInformation orderInformation { get; set; }

        public RedemptionInformation redemptionInformation { get; set; }

        public Collection<Item> items { get; set; }
    }

    public class OrderInformation
    {
        public string currentOrderId { get; set; }
    }

    public class RedemptionInformation
    {
        public string invoiceId { get; set; }

        public string invoiceReferenceCode { get; set; }

        public decimal? pointAmount { get; set; }
    }

    public class Item
    {
        public CatalogInformation catalogInformation { get; set; }

        public ItemInformation itemInformation { get; set; }
    }

    public class CatalogInformation
    {
        public string catalogItemNumber { get; set; }
    }

    public class ItemInformation
    {
        public string orderItemLineNumber { get; set; }
    }

    public class CancelPointsSearchOptions
    {
        public CancelDetails cancelDetails { get; set; }
    }

    public class CancelDetails
    {
        public CancelInformation cancelInformation { get; set; }
    }

    public class CancelInformation
    {
        public string originalTransactionReferenceCode { get; set; }

        public string invoiceId { get; set; }

        public string invoiceReferenceCode { get; set; }

        public decimal? pointAmount { get; set; }
    }

    public class ReturnPointsSearchOptions
    {
        public ParticipantIdentity participantIdentity { get; set; }

        public ReturnDetails returnDetails { get; set; }
    }

    public class ReturnDetails
    {
        public ReturnOrderInformation returnOrderInformation { get; set; }

        public ReturnInformation returnInformation { get; set; }
    }

    public class ReturnOrderInformation
    {
        public string originalOrderId { get; set; }
    }

    public class ReturnInformation
    {
        public string invoiceId { get; set; }

        public string invoiceReferenceCode { get; set; }

        public decimal? pointAmount { get; set; }
    }

    public class IssuePointsSearchOptions
    {
    }

    public class ReversePointsSearchOptions
    {
    }

    public class TransactionSearchOptions
    {
    }

    public class HoldPointsSearchOptions
    {
    }

    public class ServiceStatusCheckSearchOptions
    {
    }

    public class PointBalanceSearchResult
    {
        public Participant participant { get; set; }

        public ServiceStatus status { get; set; }
    }

    public class DemographicsSearchResult
    {
        public Participant participant { get; set; }

        public ServiceStatus status { get; set; }
    }

    public class AccountInfoSearchResult
    {
        public Participant participant { get; set; }

        public ServiceStatus status { get; set; }
    }

    public class RedeemPointsSearchResult
    {
        public RedemptionDetails redemptionDetails { get; set; }

        public TransactionInformation transactionInformation { get; set; }

        public ServiceStatus status { get; set; }
    }

    public class CancelPointsSearchResult
    {
        public CancelDetails cancelDetails { get; set; }

        public TransactionInformation transactionInformation { get; set; }

        public ServiceStatus status { get; set; }
    }

    public class ReturnPointsSearchResult
    {
        public ReturnDetails returnDetails { get; set; }

        public TransactionInformation transactionInformation { get; set; }

        public ServiceStatus status { get; set; }
    }

    public class IssuePointsSearchResult
    {
        public ServiceStatus status { get; set; }
    }

    public class ReversePointsSearchResult
    {
        public ServiceStatus status { get; set; }
    }

    public class TransactionSearchResult
    {
        public ServiceStatus status { get; set; }
    }

    public class HoldPointsSearchResult
    {
        public ServiceStatus status { get; set; }
    }

    public class ServiceStausSearchResult
    {
        public ServiceStatus status { get; set; }
    }
}
