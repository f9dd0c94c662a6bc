// Stand-in for the platform's IPointsBankImpl: the interface through which the points-bank
// platform calls a points-bank adapter. The real platform can't be had here.
using MarsFramework.Entities;
using Obvifen.MMS.Entities.PointsBank;

namespace MarsFramework.Interfaces
{
    /// <summary>
    /// The operations a points-bank adapter offers to the platform.
    /// </summary>
    public interface IPointsBankImpl
    {
        AccountInfoSearchResult AccountInfo(ImplementationDataObject data);

        CancelPointsSearchResult CancelPoints(ImplementationDataObject data);

        DemographicsSearchResult Demographics(ImplementationDataObject data);

        IssuePointsSearchResult IssuePoints(ImplementationDataObject data);

        PointBalanceSearchResult PointBalance(ImplementationDataObject data);

        RedeemPointsSearchResult RedeemPoints(ImplementationDataObject data);

        ReturnPointsSearchResult ReturnPoints(ImplementationDataObject data);

        ReversePointsSearchResult ReversePoints(ImplementationDataObject data);

        TransactionSearchResult TransactionHistory(ImplementationDataObject data);

        HoldPointsSearchResult HoldPoints(ImplementationDataObject data);

        ServiceStausSearchResult ServiceStatusCheck(ImplementationDataObject data);
    }
}
