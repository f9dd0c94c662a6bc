/*
 * Calls the generated WS_LoyaltyWebService client directly against the service's replacement. It
 * covers filtered card queries, inserting and finding a transaction, redeeming by card, a web
 * user's sign-in, activation and login, refused requests, and an asynchronous call. The class
 * shares the "NORLETEC service" collection with AdapterTests, so both run one at a time on the
 * same member data, and the tests that change 100200's points compare against a balance read just
 * before. Helpers build credentials from app settings and single-field filters; Card reads one
 * card's current state through MemberRequest.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Threading;
using NORLETEC.Api;
using Xunit;

namespace NORLETEC.Tests
{
    /// <summary>
    /// The generated client's other operations, called as a caller would, against the service's
    /// replacement.
    /// </summary>
    [Collection("NORLETEC service")]
    public class ClientTests
    {
        /// <summary>
        /// xUnit creates a new test class instance for each test, so each test gets its own client,
        /// and the event handler added in the async test stays on that test's client.
        /// </summary>
        private readonly WS_LoyaltyWebService client = new WS_LoyaltyWebService();

        /// <summary>
        /// User name and password come from app settings. A password argument replaces only the
        /// password, which is how a wrong one is sent.
        /// </summary>
        private static authenticate Credentials(string password = null)
        {
            return new authenticate
            {
                Username = ConfigurationManager.AppSettings["norletecAuthUserName"],
                Password = password ?? ConfigurationManager.AppSettings["norletecAuthPassword"]
            };
        }

        private static Filtro Filter(TipoFiltro join, string field, OperadordeComparacion comparison, string value)
        {
            return new Filtro { EnumTipo = join, CampoFiltro = field, EnumComparador = comparison, ValorFiltro = value };
        }

        /// <summary>
        /// Single throws unless exactly one card has this card holder id.
        /// </summary>
        private Tar_Tarjetas Card(string cardHolderId)
        {
            return client.MemberRequest(Credentials(), new[] { Filter(TipoFiltro.Add, "TAR_CARDHOLDERID", OperadordeComparacion.Equal, cardHolderId) }, false).lstTarjetas.Single();
        }

        /// <summary>
        /// The three operations return different types that share IsOk, lstTarjetas and lstFiltros.
        /// Each lambda repacks these into a tuple, so one theory checks all three operations.
        /// </summary>
        public static TheoryData<Func<WS_LoyaltyWebService, authenticate, Filtro[], Tuple<bool, Tar_Tarjetas[], Filtro[]>>> CardQueries = new TheoryData<Func<WS_LoyaltyWebService, authenticate, Filtro[], Tuple<bool, Tar_Tarjetas[], Filtro[]>>>
        {
            (c, a, f) => { View_MemberInfo r = c.MemberRequest(a, f, false); return Tuple.Create(r.IsOk, r.lstTarjetas, r.lstFiltros); },
            (c, a, f) => { View_MemberInfoFenveren r = c.Member_Request(a, f, false); return Tuple.Create(r.IsOk, r.lstTarjetas, r.lstFiltros); },
            (c, a, f) => { Points_Request r = c.PointsRequest(a, f, false); return Tuple.Create(r.IsOk, r.lstTarjetas, r.lstFiltros); },
        };

        [Theory]
        [MemberData(nameof(CardQueries))]
        public void CardQueriesJoinFiltersWithAndAndOr(Func<WS_LoyaltyWebService, authenticate, Filtro[], Tuple<bool, Tar_Tarjetas[], Filtro[]>> query)
        {
            // The first filter starts the condition with Add, and the next two join it with And
            // and then Or.
            Filtro[] filters =
            {
                Filter(TipoFiltro.Add, "TAR_CARDHOLDERID", OperadordeComparacion.In, "100300,100400"),
                Filter(TipoFiltro.AddWithAnd, "TAR_NOMBRE", OperadordeComparacion.EmpiezaCon, "Jor"),
                Filter(TipoFiltro.AddWithOr, "TAR_PRIMERAPELLIDO", OperadordeComparacion.Equal, "Lopez"),
            };
            Tuple<bool, Tar_Tarjetas[], Filtro[]> result = query(client, Credentials(), filters);
            Assert.True(result.Item1);
            // The expectation matches reading the filters left to right: 100300 is in the list and
            // its first name starts with "Jor", and 100200 passes through the Or because its last
            // name is Lopez. The ids are expected in this order.
            Assert.Equal(new[] { "100200", "100300" }, result.Item2.Select(c => c.TAR_CARDHOLDERID));
            // "4444" is the last four digits of card number 4111222233334444, which the redeem
            // test sends for 100200.
            Assert.Equal("4444", result.Item2[0].TAR_CUATRODIGITOS);
            // The filters are expected to come back in the order they were sent.
            Assert.Equal(filters.Select(f => f.CampoFiltro), result.Item3.Select(f => f.CampoFiltro));
        }

        /// <summary>
        /// Each row applies one comparison. The last column lists the card holder ids expected, in
        /// order and joined by commas. With 100400 at exactly 800 points and 100300 at 120,
        /// GreaterThan leaves out 100400 and GreaterEqual includes it, and Between 100,800 expects
        /// both ends to be included. The In row adds a space after the comma and still expects both
        /// ids.
        /// </summary>
        [Theory]
        [InlineData("TAR_CARDHOLDERID", OperadordeComparacion.Equal, "100200", "100200")]
        [InlineData("TAR_CARDHOLDERID", OperadordeComparacion.NotEqual, "100200", "100300,100400")]
        [InlineData("TAR_PUNTOSACUMULADOS", OperadordeComparacion.GreaterThan, "800", "100200")]
        [InlineData("TAR_PUNTOSACUMULADOS", OperadordeComparacion.GreaterEqual, "800", "100200,100400")]
        [InlineData("TAR_PUNTOSACUMULADOS", OperadordeComparacion.LesserThan, "800", "100300")]
        [InlineData("TAR_PUNTOSACUMULADOS", OperadordeComparacion.LessEqual, "800", "100300,100400")]
        [InlineData("TAR_EMAIL", OperadordeComparacion.Like, "RUIZ@", "100300")]
        [InlineData("TAR_NOMBRE", OperadordeComparacion.EmpiezaCon, "Lu", "100400")]
        [InlineData("TAR_NUMERO", OperadordeComparacion.TerminaCon, "4444", "100200")]
        [InlineData("TAR_TELEFONOOFICINA", OperadordeComparacion.IsNull, "", "100300,100400")]
        [InlineData("TAR_TELEFONOCASA", OperadordeComparacion.IsNotNull, "", "100200,100400")]
        [InlineData("TAR_CARDHOLDERID", OperadordeComparacion.In, "100200, 100400", "100200,100400")]
        [InlineData("TAR_CARDHOLDERID", OperadordeComparacion.NotIn, "100200,100400", "100300")]
        [InlineData("TAR_PUNTOSACUMULADOS", OperadordeComparacion.Between, "100,800", "100300,100400")]
        [InlineData("TAR_PUNTOSACUMULADOS", OperadordeComparacion.NotBetween, "100,800", "100200")]
        public void EachComparisonSelectsItsCards(string field, OperadordeComparacion comparison, string value, string cardHolderIds)
        {
            View_MemberInfo result = client.MemberRequest(Credentials(), new[] { Filter(TipoFiltro.Add, field, comparison, value) }, false);
            // Split rebuilds the expected ids, and the sequences are compared in order.
            Assert.Equal(cardHolderIds.Split(','), result.lstTarjetas.Select(c => c.TAR_CARDHOLDERID));
        }

        [Fact]
        public void AnInsertedTransactionAddsItsPointsAndIsFound()
        {
            decimal before = Card("100200").TAR_PUNTOSACUMULADOS;
            // A 32-character Guid without dashes gives an identifier that no other row can hold,
            // so the lookup below should find exactly this transaction.
            string id = Guid.NewGuid().ToString("N");
            Tra_Transacciones transaction = new Tra_Transacciones { TRA_IDENTIFICADOR = id, TAR_CARDHOLDERID = "100200", TRA_LUGARDECOMPRA = "Online mall", TRA_MONTO = 42.5f, TRA_PUNTOSOBTENIDOS = 40, TRA_PUNTOSOBTENIDOSEXTRAS = 10 };
            Assert.True(client.InsertOnlineMallTransaction(Credentials(), transaction, false).IsOk);
            // The card is expected to gain the earned points plus the extra points: 40 + 10 = 50.
            Assert.Equal(before + 50, Card("100200").TAR_PUNTOSACUMULADOS);

            View_GetTransaction found = client.TransactionRequest(Credentials(), new[] { Filter(TipoFiltro.Add, "TRA_IDENTIFICADOR", OperadordeComparacion.Equal, id) }, false);
            Vw_Gettransactions row = found.lstTransacciones.Single();
            // The expected values use the types the row must have for the boxed comparison to
            // pass: the amount as a double and the points as decimals. 42.5 is exact in float, so
            // no rounding enters.
            Assert.Equal(new object[] { "100200", "Online mall", 42.5, 40m, 10m }, new object[] { row.TAR_CARDHOLDERID, row.TRA_LUGARDECOMPRA, row.TRA_MONTO, row.TRA_PUNTOSOBTENIDOS, row.TRA_PUNTOSOBTENIDOSEXTRAS });
        }

        [Fact]
        public void RedeemByCardTakesThePoints()
        {
            decimal before = Card("100200").TAR_PUNTOSACUMULADOS;
            // The arguments are the points to take (30), the card holder id and that card's
            // number. The returned card and a new lookup must both show 30 fewer points.
            View_MemberInfo result = client.RedeemPoints(Credentials(), 30, "100200", "4111222233334444", false);
            Assert.True(result.IsOk);
            Assert.Equal(before - 30, result.lstTarjetas.Single().TAR_PUNTOSACUMULADOS);
            Assert.Equal(before - 30, Card("100200").TAR_PUNTOSACUMULADOS);
        }

        [Fact]
        public void AWebUserSignsInIsActivatedAndLogsIn()
        {
            UserWeb user = new UserWeb { User = "lfernandez", Password = "bilbao48", Email = "lucia@example.com", CardHolderID = "100400", LastFourDigit = "2222" };
            // ValidateUserWeb is expected to return an empty string while the user name is free,
            // and a message once SignIn has taken it. A second SignIn with the same user must
            // fail.
            Assert.Equal(string.Empty, client.ValidateUserWeb(Credentials(), ref user, false));
            Assert.True(client.SignIn(Credentials(), user, false));
            Assert.NotEqual(string.Empty, client.ValidateUserWeb(Credentials(), ref user, false));
            Assert.False(client.SignIn(Credentials(), user, false));

            UserWeb login = new UserWeb { User = "lfernandez", Password = "bilbao48" };
            // Login must fail until the user is activated, and activation needs only the user
            // name.
            Assert.False(client.LogIn(Credentials(), ref login, false));
            Assert.True(client.ActivateUser(Credentials(), new UserWeb { User = "lfernandez" }, false));
            Assert.True(client.LogIn(Credentials(), ref login, false));
            // A successful login fills in the ref user from the stored user: card holder, email,
            // last four digits, status "active" and a positive UniqueID.
            Assert.Equal(new[] { "100400", "lucia@example.com", "2222", "active" }, new[] { login.CardHolderID, login.Email, login.LastFourDigit, login.UserStatus });
            Assert.True(login.UniqueID > 0);

            UserWeb info = new UserWeb { User = "lfernandez" };
            Assert.True(client.GetUserInfo(Credentials(), ref info, false));
            Assert.Equal(login.UniqueID, info.UniqueID);

            UserWeb lost = new UserWeb { Email = "lucia@example.com" };
            // A lookup by email alone is expected to fill in both the user name and the password.
            Assert.True(client.LostUserOrPassword(Credentials(), ref lost, false));
            Assert.Equal(new[] { "lfernandez", "bilbao48" }, new[] { lost.User, lost.Password });
        }

        [Fact]
        public void UnknownFieldsBadCredentialsAndShortBalancesAreRefused()
        {
            // An unknown field must be refused, and the error message must name that field.
            View_MemberInfo unknownField = client.MemberRequest(Credentials(), new[] { Filter(TipoFiltro.Add, "TAR_COLOR", OperadordeComparacion.Equal, "red") }, false);
            Assert.False(unknownField.IsOk);
            Assert.Contains("TAR_COLOR", unknownField.MessageError);
            // A wrong password is refused even when there are no filters.
            Assert.False(client.MemberRequest(Credentials("rotated"), new Filtro[0], false).IsOk);

            UserWeb login = new UserWeb { User = "jruiz", Password = "wrong" };
            Assert.False(client.LogIn(Credentials(), ref login, false));
            // A failed login is expected to leave the ref user's CardHolderID null.
            Assert.Null(login.CardHolderID);

            View_MemberInfo redeem = client.RedeemPoints(Credentials(), 500, "100300", "4555666677778888", false);
            Assert.False(redeem.IsOk);
            // 500 exceeds 100300's 120 points, and the balance must stay at 120. This test changes
            // nothing else on 100300, and the adapter's redemption of 500 from 100300 is also
            // expected to be refused.
            Assert.Equal(120, Card("100300").TAR_PUNTOSACUMULADOS);

            Assert.False(client.InsertOnlineMallTransaction(Credentials(), new Tra_Transacciones { TAR_CARDHOLDERID = "999999", TRA_PUNTOSOBTENIDOS = 5 }, false).IsOk);
            // "0000" does not match 100200's last four digits, "4444", so the sign-in must be
            // refused.
            Assert.False(client.SignIn(Credentials(), new UserWeb { User = "someone", CardHolderID = "100200", LastFourDigit = "0000" }, false));
        }

        [Fact]
        public void AnAsynchronousCallHandsItsResultsToTheCompletedEvent()
        {
            LogInCompletedEventArgs completed = null;
            ManualResetEvent done = new ManualResetEvent(false);
            // The handler records the event's arguments and releases the wait. WaitOne returns
            // false after 10 seconds, so a call that never completes fails the test instead of
            // hanging it.
            client.LogInCompleted += (sender, e) => { completed = e; done.Set(); };
            client.LogInAsync(Credentials(), new UserWeb { User = "jruiz", Password = "puerto46" }, false);
            Assert.True(done.WaitOne(TimeSpan.FromSeconds(10)));
            Assert.True(completed.Result);
            // The ref parameter comes back through the event's parUser, filled in with jruiz's
            // card holder id.
            Assert.Equal("100300", completed.parUser.CardHolderID);
        }
    }
}
