// Part of the replacement of the NORLETEC loyalty SOAP service: its operations, over the members
// loaded from the data file and changed in memory while it runs.
using System.Collections.Generic;
using System.Linq;
using NORLETEC.Api;

namespace NorletecService
{
    /// <summary>
    /// The operations that WS_LoyaltyWebService calls, by the same names and parameters.
    /// </summary>
    public class LoyaltyService
    {
        private const string UnknownMember = "70005";

        private const string NotEnoughPoints = "50003";

        private const string NoOrderToCancel = "80001";

        private const string NotAuthenticated = "10001";

        private const string UnknownOperation = "10002";

        private const string AuthenticationFailed = "The user name or password is wrong";

        private readonly List<Member> members;

        private readonly List<Order> orders = new List<Order>();

        private int lastConfirmationNumber = 500000;

        public LoyaltyService(List<Member> members, string userName, string password)
        {
            this.members = members;
            UserName = userName;
            Password = password;
        }

        /// <summary>
        /// The user name that callers must authenticate with.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// The password that callers must authenticate with.
        /// </summary>
        public string Password { get; set; }

        public get_member_info_response get_member_info(get_member_info_request _request)
        {
            if (!Authenticated(_request.Authenticate))
            {
                return new get_member_info_response { Error = true, ErrorCode = NotAuthenticated, Message = AuthenticationFailed };
            }
            Member member = Find(_request.MemberID);
            if (member == null)
            {
                return new get_member_info_response { Error = true, ErrorCode = UnknownMember, Message = "No member " + _request.MemberID };
            }
            member_info info = new member_info
            {
                Id = member.Id, FirstName = member.FirstName, MiddleName = member.MiddleName, LastName = member.LastName,
                Adress1 = member.Address1, Adress2 = member.Address2, City = member.City, State = member.State,
                ZipCode = member.ZipCode, Country = member.Country, Email = member.Email, PhoneCell = member.PhoneCell,
                PhoneDay = member.PhoneDay, PhoneNight = member.PhoneNight, Balance = member.Balance,
                PointsWeight = member.PointsWeight, AllowRedeem = member.AllowRedeem
            };
            return new get_member_info_response { Error = false, Member = info };
        }

        public place_order_response place_order(place_order_request _request)
        {
            if (!Authenticated(_request.Authenticate))
            {
                return new place_order_response { Error = true, ErrorCode = NotAuthenticated, Message = AuthenticationFailed };
            }
            Member member = Find(_request.Order.member_id);
            if (member == null)
            {
                return new place_order_response { Error = true, ErrorCode = UnknownMember, Message = "No member " + _request.Order.member_id };
            }
            if (!member.AllowRedeem || member.Balance < _request.Order.points)
            {
                return new place_order_response { Error = true, ErrorCode = NotEnoughPoints, Message = member.AllowRedeem ? "Balance " + member.Balance + " is below " + _request.Order.points + " points" : "The member may not redeem" };
            }
            member.Balance -= _request.Order.points;
            Order order = new Order { Number = NextConfirmationNumber(), Member = member, Points = _request.Order.points };
            orders.Add(order);
            return new place_order_response { Error = false, Order_confirmation_number = order.Number };
        }

        public cancel_order_response cancel_order(cancel_order_request _request)
        {
            if (!Authenticated(_request.Authenticate))
            {
                return new cancel_order_response { Error = true, ErrorCode = NotAuthenticated, Message = AuthenticationFailed, Cancelled = false };
            }
            Order order = orders.FirstOrDefault(o => o.Number == _request.Order_confimation_number && !o.Cancelled);
            if (order == null)
            {
                return new cancel_order_response { Error = true, ErrorCode = NoOrderToCancel, Message = "No open order " + _request.Order_confimation_number, Cancelled = false };
            }
            order.Cancelled = true;
            order.Member.Balance += order.Points;
            return new cancel_order_response { Error = false, Cancelled = true, Order_confimation_number = order.Number };
        }

        public change_points_response change_points(change_points_request _request)
        {
            if (!Authenticated(_request.Authenticate))
            {
                return new change_points_response { Error = true, ErrorCode = NotAuthenticated, Message = AuthenticationFailed };
            }
            Member member = Find(_request.Order.member_id);
            if (member == null)
            {
                return new change_points_response { Error = true, ErrorCode = UnknownMember, Message = "No member " + _request.Order.member_id };
            }
            if (_request.Operation != "res")
            {
                return new change_points_response { Error = true, ErrorCode = UnknownOperation, Message = "Unknown operation " + _request.Operation };
            }
            member.Balance += _request.Order.points;
            return new change_points_response { Error = false, Order_confirmation_number = NextConfirmationNumber() };
        }

        private Member Find(string memberId)
        {
            return members.FirstOrDefault(m => m.Id == memberId);
        }

        private bool Authenticated(authenticate credentials)
        {
            return credentials != null && credentials.Username == UserName && credentials.Password == Password;
        }

        private int NextConfirmationNumber()
        {
            return ++lastConfirmationNumber;
        }

        /// <summary>
        /// A redemption under its confirmation number.
        /// </summary>
        private class Order
        {
            public int Number { get; set; }

            public Member Member { get; set; }

            public int Points { get; set; }

            public bool Cancelled { get; set; }
        }
    }
}
