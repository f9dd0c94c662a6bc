// Stand-in for the platform entity library's participant contact types. The real library can't
// be had here.
using System.Collections.ObjectModel;

namespace Obvifen.MMS.Entities.Participant
{
    public enum PhoneType
    {
        Mobile,
        Work,
        Home
    }

    public class IndividualInformation
    {
        public ParticipantDemographics contactInformation { get; set; }
    }

    public class ParticipantDemographics
    {
        public ContactName contactName { get; set; }

        public Collection<Address> addresses { get; set; }

        public string emailAddress { get; set; }

        public Collection<ContactNumber> contactNumbers { get; set; }
    }

    public class ContactName
    {
        public string firstName { get; set; }

        public string middleInitial { get; set; }

        public string lastName { get; set; }
    }

    public class Address
    {
        public string addressLine1 { get; set; }

        public string addressLine2 { get; set; }

        public string city { get; set; }

        public string stateProvince { get; set; }

        public string postalCode { get; set; }

        public string countryCode { get; set; }
    }

    public class ContactNumber
    {
        public PhoneType phoneType { get; set; }

        public string phoneNumber { get; set; }
    }
}
