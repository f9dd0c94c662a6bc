// Part of the replacement of the NORLETEC loyalty SOAP service: its operations, over the members
// loaded from the data file and changed in memory while it runs.
using System;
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

        private const string Active = "active";

        private const string Inactive = "inactive";

        private readonly List<Member> members;

        private readonly List<Order> orders = new List<Order>();

        private readonly List<Vw_Gettransactions> transactions = new List<Vw_Gettransactions>();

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

        public View_MemberInfo MemberRequest(authenticate _Authenticate, Filtro[] lstFiltro, bool isOracleProgram)
        {
            string error;
            Tar_Tarjetas[] cards = Select(_Authenticate, members.Select(Card), lstFiltro, out error);
            return new View_MemberInfo { lstTarjetas = cards, IsOk = error == null, MessageError = error, lstFiltros = lstFiltro };
        }

        public View_MemberInfoFenveren Member_Request(authenticate _Authenticate, Filtro[] lstFiltro, bool isOracleProgram)
        {
            string error;
            Tar_Tarjetas[] cards = Select(_Authenticate, members.Select(Card), lstFiltro, out error);
            return new View_MemberInfoFenveren { lstTarjetas = cards, IsOk = error == null, MessageError = error, lstFiltros = lstFiltro };
        }

        public Points_Request PointsRequest(authenticate _Authenticate, Filtro[] lstFiltro, bool isOracleProgram)
        {
            string error;
            Tar_Tarjetas[] cards = Select(_Authenticate, members.Select(Card), lstFiltro, out error);
            return new Points_Request { lstTarjetas = cards, IsOk = error == null, MessageError = error, lstFiltros = lstFiltro };
        }

        public View_GetTransaction TransactionRequest(authenticate _Authenticate, Filtro[] lstFiltro, bool isOracleProgram)
        {
            string error;
            Vw_Gettransactions[] rows = Select(_Authenticate, transactions, lstFiltro, out error);
            return new View_GetTransaction { lstTransacciones = rows, IsOk = error == null, MessageError = error, lstFiltros = lstFiltro };
        }

        public ResultInsertTransaction InsertOnlineMallTransaction(authenticate _Authenticate, Tra_Transacciones _Transaccion, bool isOracleProgram)
        {
            if (!Authenticated(_Authenticate))
            {
                return new ResultInsertTransaction { IsOk = false, MessageError = AuthenticationFailed };
            }
            Member member = Find(_Transaccion.TAR_CARDHOLDERID);
            if (member == null)
            {
                return new ResultInsertTransaction { IsOk = false, MessageError = "No member " + _Transaccion.TAR_CARDHOLDERID };
            }
            member.Balance += _Transaccion.TRA_PUNTOSOBTENIDOS + _Transaccion.TRA_PUNTOSOBTENIDOSEXTRAS;
            transactions.Add(new Vw_Gettransactions
            {
                TRA_IDENTIFICADOR = _Transaccion.TRA_IDENTIFICADOR, TRA_FECHACONSUMO = _Transaccion.TRA_FECHACONSUMO, TAR_CARDHOLDERID = member.Id,
                TRA_DOCUMENTO = _Transaccion.TRA_DOCUMENTO, TRA_LUGARDECOMPRA = _Transaccion.TRA_LUGARDECOMPRA, TRA_MONTO = _Transaccion.TRA_MONTO,
                TRA_PUNTOSOBTENIDOS = _Transaccion.TRA_PUNTOSOBTENIDOS, TRA_PUNTOSOBTENIDOSEXTRAS = _Transaccion.TRA_PUNTOSOBTENIDOSEXTRAS,
                MCC_CODIGO = _Transaccion.MCC_CODIGO, TAR_USERWEB = member.WebUser == null ? null : member.WebUser.User,
                TAR_EMAILWEB = member.WebUser == null ? null : member.WebUser.Email, CREATEDATE = DateTime.Now
            });
            return new ResultInsertTransaction { IsOk = true, MessageInformation = "Transaction " + _Transaccion.TRA_IDENTIFICADOR + " recorded" };
        }

        public View_MemberInfo RedeemPoints(authenticate _Authenticate, int _pointsToRedeem, string _cardHolderID, string _tarNumero, bool isOracleProgram)
        {
            if (!Authenticated(_Authenticate))
            {
                return new View_MemberInfo { IsOk = false, MessageError = AuthenticationFailed };
            }
            Member member = members.FirstOrDefault(m => m.Id == _cardHolderID && m.CardNumber == _tarNumero);
            if (member == null || member.Balance < _pointsToRedeem)
            {
                return new View_MemberInfo { IsOk = false, MessageError = member == null ? "No card " + _tarNumero + " of member " + _cardHolderID : "Balance " + member.Balance + " is below " + _pointsToRedeem + " points" };
            }
            member.Balance -= _pointsToRedeem;
            return new View_MemberInfo { IsOk = true, lstTarjetas = new[] { Card(member) } };
        }

        public bool SignIn(authenticate _Authenticate, UserWeb parUser, bool isOracleProgram)
        {
            if (!Authenticated(_Authenticate) || SignInProblem(parUser) != string.Empty)
            {
                return false;
            }
            Find(parUser.CardHolderID).WebUser = new UserWeb
            {
                UniqueID = Users().Select(u => u.UniqueID).DefaultIfEmpty().Max() + 1, User = parUser.User, Password = parUser.Password,
                Email = parUser.Email, CardHolderID = parUser.CardHolderID, LastFourDigit = parUser.LastFourDigit, UserStatus = Inactive
            };
            return true;
        }

        public string ValidateUserWeb(authenticate _Authenticate, ref UserWeb parUser, bool isOracleProgram)
        {
            return Authenticated(_Authenticate) ? SignInProblem(parUser) : AuthenticationFailed;
        }

        public bool ActivateUser(authenticate _Authenticate, UserWeb parUser, bool isOracleProgram)
        {
            UserWeb user = Users().FirstOrDefault(u => u.User == parUser.User);
            if (!Authenticated(_Authenticate) || user == null)
            {
                return false;
            }
            user.UserStatus = Active;
            return true;
        }

        public bool LogIn(authenticate _Authenticate, ref UserWeb parUser, bool isOracleProgram)
        {
            string name = parUser.User, password = parUser.Password;
            return Fill(_Authenticate, ref parUser, Users().FirstOrDefault(u => u.User == name && u.Password == password && u.UserStatus == Active));
        }

        public bool GetUserInfo(authenticate _Authenticate, ref UserWeb parUser, bool isOracleProgram)
        {
            string name = parUser.User;
            return Fill(_Authenticate, ref parUser, Users().FirstOrDefault(u => u.User == name));
        }

        public bool LostUserOrPassword(authenticate _Authenticate, ref UserWeb parUser, bool isOracleProgram)
        {
            string email = parUser.Email;
            UserWeb user = Users().FirstOrDefault(u => u.Email == email);
            if (!Authenticated(_Authenticate) || user == null)
            {
                return false;
            }
            parUser.User = user.User;
            parUser.Password = user.Password;
            return true;
        }

        private Member Find(string memberId)
        {
            return members.FirstOrDefault(m => m.Id == memberId);
        }

        private bool Authenticated(authenticate credentials)
        {
            return credentials != null && credentials.Username == UserName && credentials.Password == Password;
        }

        private IEnumerable<UserWeb> Users()
        {
            return members.Where(m => m.WebUser != null).Select(m => m.WebUser);
        }

        /// <summary>
        /// Why the user could not sign in, or an empty text when it could.
        /// </summary>
        private string SignInProblem(UserWeb user)
        {
            Member member = Find(user.CardHolderID);
            if (member == null || member.CardNumber.Substring(member.CardNumber.Length - 4) != user.LastFourDigit)
            {
                return "No card holder " + user.CardHolderID + " with a card ending in " + user.LastFourDigit;
            }
            return Users().Any(u => u.User == user.User) ? "The user name " + user.User + " is taken" : string.Empty;
        }

        /// <summary>
        /// Fills the caller's user with what the service keeps of the user found, but the password.
        /// </summary>
        private bool Fill(authenticate credentials, ref UserWeb parUser, UserWeb user)
        {
            if (!Authenticated(credentials) || user == null)
            {
                return false;
            }
            parUser = new UserWeb { UniqueID = user.UniqueID, User = user.User, CardHolderID = user.CardHolderID, Email = user.Email, LastFourDigit = user.LastFourDigit, UserStatus = user.UserStatus };
            return true;
        }

        /// <summary>
        /// The rows that match the filters, or none and the reason.
        /// </summary>
        private T[] Select<T>(authenticate credentials, IEnumerable<T> rows, Filtro[] filters, out string error)
        {
            error = null;
            if (!Authenticated(credentials))
            {
                error = AuthenticationFailed;
                return null;
            }
            try
            {
                return Filters.Select(rows, filters);
            }
            catch (ArgumentException e)
            {
                error = e.Message;
                return null;
            }
        }

        private static Tar_Tarjetas Card(Member member)
        {
            return new Tar_Tarjetas
            {
                TAR_CARDHOLDERID = member.Id, TAR_NUMERO = member.CardNumber, TAR_CUATRODIGITOS = member.CardNumber.Substring(member.CardNumber.Length - 4),
                TAR_NOMBRE = member.FirstName, TAR_PRIMERAPELLIDO = member.LastName, TAR_PRINTEDNAME = member.FirstName + " " + member.LastName,
                TAR_EMAIL = member.Email, TAR_TELEFONOCASA = member.PhoneNight, TAR_TELEFONOOFICINA = member.PhoneDay,
                TAR_PUNTOSACUMULADOS = member.Balance, TAR_USERWEB = member.WebUser == null ? null : member.WebUser.User,
                TAR_EMAILWEB = member.WebUser == null ? null : member.WebUser.Email
            };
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
