// Part of the replacement of the NORLETEC loyalty SOAP service: one member as the data file keeps it.
using NORLETEC.Api;

namespace NorletecService
{
    /// <summary>
    /// A member, the card and the web user.
    /// </summary>
    public class Member
    {
        public string Id { get; set; }

        public string CardNumber { get; set; }

        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        public string LastName { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string ZipCode { get; set; }

        public string Country { get; set; }

        public string Email { get; set; }

        public string PhoneCell { get; set; }

        public string PhoneDay { get; set; }

        public string PhoneNight { get; set; }

        public decimal Balance { get; set; }

        public decimal PointsWeight { get; set; }

        public bool AllowRedeem { get; set; }

        public UserWeb WebUser { get; set; }
    }
}
