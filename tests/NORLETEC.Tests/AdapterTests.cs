/*
 * Tests the adapter's points-bank operations by handing Platform.Call a lambda that picks one
 * operation of IPointsBankImpl, plus a request object, and then checking the returned status codes
 * and participant fields. Every test runs in the "NORLETEC service" collection, so xUnit runs it
 * one at a time with the other tests of that collection, ClientTests included, and against the
 * same service and member data. The redeem, cancel and return tests all change member 100200, so
 * they read its balance first and assert only the difference. The wrong-password test changes the
 * shared service and puts it back before it ends.
 */
using System;
using System.Linq;
using MarsFramework;
using MarsFramework.Entities;
using MarsFramework.Interfaces;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Participant;
using Obvifen.MMS.Entities.PointsBank;
using Xunit;

namespace NORLETEC.Tests
{
    /// <summary>
    /// The adapter's six operations, as the platform calls them, against the service's replacement.
    /// </summary>
    [Collection("NORLETEC service")]
    public class AdapterTests
    {
        /// <summary>
        /// The shared service object, whose Password the wrong-password test swaps and restores.
        /// </summary>
        private readonly ServiceFixture fixture;

        public AdapterTests(ServiceFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// A request that carries only the account identifier; the tests use member keys from the
        /// service's data, such as "100200".
        /// </summary>
        private static ParticipantIdentity Member(string accountIdentifier)
        {
            return new ParticipantIdentity { accountIdentifier = accountIdentifier };
        }

        /// <summary>
        /// Reads the balance through the PointBalance operation and parses its string.
        /// decimal.Parse throws on the empty balance that member 100400 returns, so this helper is
        /// only used for 100200.
        /// </summary>
        private static decimal Balance(string accountIdentifier)
        {
            return decimal.Parse(Platform.Call((a, d) => a.PointBalance(d), Member(accountIdentifier)).participant.pointBalance.pointBalance);
        }

        /// <summary>
        /// Both members are expected to answer with status 0. Member 100300 shows "120", while
        /// 100400 shows an empty string; the ServiceErrors data below also expects a redemption of
        /// 10 points to fail for 100400.
        /// </summary>
        [Theory]
        [InlineData("100300", "120")]
        [InlineData("100400", "")]
        public void PointBalanceShowsTheBalanceOfAMemberThatMayRedeem(string accountIdentifier, string balance)
        {
            PointBalanceSearchResult result = Platform.Call((a, d) => a.PointBalance(d), Member(accountIdentifier));
            Assert.Equal(0, result.status.StatusCode);
            Assert.Equal(balance, result.participant.pointBalance.pointBalance);
        }

        /// <summary>
        /// Demographics and AccountInfo return different result types, and each lambda takes out
        /// the participant, so one theory checks the same contact mapping for both.
        /// </summary>
        public static TheoryData<Func<IPointsBankImpl, ImplementationDataObject, Participant>> ContactOperations = new TheoryData<Func<IPointsBankImpl, ImplementationDataObject, Participant>>
        {
            (a, d) => a.Demographics(d).participant,
            (a, d) => a.AccountInfo(d).participant,
        };

        [Theory]
        [MemberData(nameof(ContactOperations))]
        public void DemographicsAndAccountInfoMapNameAddressEmailAndPhones(Func<IPointsBankImpl, ImplementationDataObject, Participant> operation)
        {
            ParticipantDemographics contact = Platform.Call(operation, Member("100200")).contactInformation.contactInformation;
            Assert.Equal(new[] { "Ana", "M", "Lopez" }, new[] { contact.contactName.firstName, contact.contactName.middleInitial, contact.contactName.lastName });
            Address address = contact.addresses.Single();
            Assert.Equal(new[] { "Calle Mayor 12", "Piso 3", "Sevilla", "AN", "41001", "ES" }, new[] { address.addressLine1, address.addressLine2, address.city, address.stateProvince, address.postalCode, address.countryCode });
            Assert.Equal("ana.lopez@example.com", contact.emailAddress);
            // The numbers are expected in the order Mobile, Work, Home, each written as the phone
            // type's name followed by its number.
            Assert.Equal(new[] { "Mobile 600111222", "Work 954111222", "Home 954333444" }, contact.contactNumbers.Select(n => n.phoneType + " " + n.phoneNumber));

            // Single fails the test unless 100400 maps to exactly one contact number, and that
            // number must be of type Home.
            ContactNumber onlyPhone = Platform.Call(operation, Member("100400")).contactInformation.contactInformation.contactNumbers.Single();
            Assert.Equal(PhoneType.Home, onlyPhone.phoneType);
        }

        [Fact]
        public void AccountInfoGivesIdentityNameBalanceAndRedemptionFlag()
        {
            Participant participant = Platform.Call((a, d) => a.AccountInfo(d), Member("100300")).participant;
            Assert.Equal("100300", participant.participantIdentity.accountIdentifier);
            // The account name is expected to be the first and last name joined by one space.
            Assert.Equal("Jorge Ruiz", participant.participantConfigurations.accountName);
            Assert.Equal(true, participant.participantConfigurations.allowRedemption);
            Assert.Equal("120", participant.pointBalance.pointBalance);
        }

        [Fact]
        public void RedeemLowersTheBalanceAndReturnsAReference()
        {
            // Tests run in no fixed order and several of them change 100200, so only the change
            // from this value is asserted: exactly 250 lower.
            decimal before = Balance("100200");
            RedeemPointsSearchResult result = Platform.Call((a, d) => a.RedeemPoints(d), Platform.Redeem("100200", 250));
            Assert.Equal(0, result.status.StatusCode);
            Assert.False(string.IsNullOrEmpty(result.transactionInformation.transactionReferenceCode));
            Assert.Equal(before - 250, Balance("100200"));
        }

        [Fact]
        public void CancelRestoresTheRedeemedPointsOnce()
        {
            decimal before = Balance("100200");
            // The reference code from this redemption is the only link to it, and the cancel
            // request passes it as originalTransactionReferenceCode.
            string reference = Platform.Call((a, d) => a.RedeemPoints(d), Platform.Redeem("100200", 300)).transactionInformation.transactionReferenceCode;
            CancelPointsSearchOptions cancel = new CancelPointsSearchOptions { cancelDetails = new CancelDetails { cancelInformation = new CancelInformation { originalTransactionReferenceCode = reference } } };

            CancelPointsSearchResult result = Platform.Call((a, d) => a.CancelPoints(d), cancel);
            Assert.Equal(0, result.status.StatusCode);
            // The cancel result is expected to return the redemption's reference as
            // providerTransactionId, and the 300 points are expected back.
            Assert.Equal(reference, result.transactionInformation.providerTransactionId);
            Assert.Equal(before, Balance("100200"));

            // Repeating the same cancel is expected to give PAYMENT_ERROR with the message "No
            // open order " plus the reference, and the balance must not change, so a redemption is
            // restored at most once.
            ServiceStatus again = Platform.Call((a, d) => a.CancelPoints(d), cancel).status;
            Assert.Equal(Platform.Code(ErrorFields.PAYMENT_ERROR), again.StatusCode);
            Assert.Equal("No open order " + reference, again.DetailedMessage.Single());
            Assert.Equal(before, Balance("100200"));
        }

        [Fact]
        public void ReturnAddsThePoints()
        {
            decimal before = Balance("100200");
            ReturnPointsSearchResult result = Platform.Call((a, d) => a.ReturnPoints(d), Platform.Return("100200", 100));
            Assert.Equal(0, result.status.StatusCode);
            Assert.False(string.IsNullOrEmpty(result.transactionInformation.transactionReferenceCode));
            Assert.Equal(before + 100, Balance("100200"));
        }

        /// <summary>
        /// Each row gives the operation (reduced to its status), the request and the ErrorFields
        /// name whose code is expected. Unknown member 999999 gives PARTICIPANT_ERROR for both
        /// balance and return. Redeeming 500 from 100300, which holds 120, gives
        /// PAYMENT_POINTS_ERROR, and so does redeeming 10 from 100400.
        /// </summary>
        public static TheoryData<Func<IPointsBankImpl, ImplementationDataObject, ServiceStatus>, object, string> ServiceErrors = new TheoryData<Func<IPointsBankImpl, ImplementationDataObject, ServiceStatus>, object, string>
        {
            { (a, d) => a.PointBalance(d).status, Member("999999"), ErrorFields.PARTICIPANT_ERROR },
            { (a, d) => a.ReturnPoints(d).status, Platform.Return("999999", 10), ErrorFields.PARTICIPANT_ERROR },
            { (a, d) => a.RedeemPoints(d).status, Platform.Redeem("100300", 500), ErrorFields.PAYMENT_POINTS_ERROR },
            { (a, d) => a.RedeemPoints(d).status, Platform.Redeem("100400", 10), ErrorFields.PAYMENT_POINTS_ERROR },
        };

        [Theory]
        [MemberData(nameof(ServiceErrors))]
        public void ServiceErrorCodesMapToThePlatformsStatuses(Func<IPointsBankImpl, ImplementationDataObject, ServiceStatus> operation, object request, string errorField)
        {
            Assert.Equal(Platform.Code(errorField), Platform.Call(operation, request).StatusCode);
        }

        [Fact]
        public void AWrongPasswordIsAnUnknownErrorWithTheServicesMessage()
        {
            // The adapter's credentials stop matching once the service's password changes. The
            // finally block must restore the password, or every later test in the shared
            // collection would fail on authentication.
            string password = fixture.Service.Password;
            fixture.Service.Password = "rotated";
            try
            {
                ServiceStatus status = Platform.Call((a, d) => a.Demographics(d), Member("100200")).status;
                Assert.Equal(Platform.Code(ErrorFields.UNKNOWN_ERROR), status.StatusCode);
                // The service's own message is expected to reach the platform as the single
                // detailed message.
                Assert.Equal("The user name or password is wrong", status.DetailedMessage.Single());
            }
            finally
            {
                fixture.Service.Password = password;
            }
        }
    }
}
