#pragma warning disable 1591

namespace NORLETEC {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using NORLETEC.Api;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WS_LoyaltyWebServiceSoap", Namespace="http://WS_LoyaltyWebService")]
    public class WS_LoyaltyWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback get_member_infoOperationCompleted;
        
        private System.Threading.SendOrPostCallback change_pointsOperationCompleted;
        
        private System.Threading.SendOrPostCallback place_orderOperationCompleted;
        
        private System.Threading.SendOrPostCallback cancel_orderOperationCompleted;
        
        private System.Threading.SendOrPostCallback MemberRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback Member_RequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransactionRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback PointsRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SignInOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogInOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback LostUserOrPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateUserWebOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActivateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback RedeemPointsOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertOnlineMallTransactionOperationCompleted;
        
        /// <remarks/>
        public event get_member_infoCompletedEventHandler get_member_infoCompleted;
        
        /// <remarks/>
        public event change_pointsCompletedEventHandler change_pointsCompleted;
        
        /// <remarks/>
        public event place_orderCompletedEventHandler place_orderCompleted;
        
        /// <remarks/>
        public event cancel_orderCompletedEventHandler cancel_orderCompleted;
        
        /// <remarks/>
        public event MemberRequestCompletedEventHandler MemberRequestCompleted;
        
        /// <remarks/>
        public event Member_RequestCompletedEventHandler Member_RequestCompleted;
        
        /// <remarks/>
        public event TransactionRequestCompletedEventHandler TransactionRequestCompleted;
        
        /// <remarks/>
        public event PointsRequestCompletedEventHandler PointsRequestCompleted;
        
        /// <remarks/>
        public event SignInCompletedEventHandler SignInCompleted;
        
        /// <remarks/>
        public event LogInCompletedEventHandler LogInCompleted;
        
        /// <remarks/>
        public event GetUserInfoCompletedEventHandler GetUserInfoCompleted;
        
        /// <remarks/>
        public event LostUserOrPasswordCompletedEventHandler LostUserOrPasswordCompleted;
        
        /// <remarks/>
        public event ValidateUserWebCompletedEventHandler ValidateUserWebCompleted;
        
        /// <remarks/>
        public event ActivateUserCompletedEventHandler ActivateUserCompleted;
        
        /// <remarks/>
        public event RedeemPointsCompletedEventHandler RedeemPointsCompleted;
        
        /// <remarks/>
        public event InsertOnlineMallTransactionCompletedEventHandler InsertOnlineMallTransactionCompleted;
        
        /// <remarks/>
        public WS_LoyaltyWebService() {
            if ((System.Configuration.ConfigurationManager.AppSettings["norletecURL"] == null)) {
                this.Url = "http://loyalty.example/aciloyaltyws/WS_LoyaltyWebService.asmx";
            }
            else {
                this.Url = System.Configuration.ConfigurationManager.AppSettings["norletecURL"];
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WS_LoyaltyWebService/get_member_info", RequestNamespace="http://WS_LoyaltyWebService", ResponseNamespace="http://WS_LoyaltyWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public get_member_info_response get_member_info(get_member_info_request _request) {
            object[] results = this.Invoke("get_member_info", new object[] {
                        _request});
            return ((get_member_info_response)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginget_member_info(get_member_info_request _request, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("get_member_info", new object[] {
                        _request}, callback, asyncState);
        }
        
        /// <remarks/>
        public get_member_info_response Endget_member_info(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((get_member_info_response)(results[0]));
        }
        
        /// <remarks/>
        public void get_member_infoAsync(get_member_info_request _request) {
            this.get_member_infoAsync(_request, null);
        }
        
        /// <remarks/>
        public void get_member_infoAsync(get_member_info_request _request, object userState) {
            if ((this.get_member_infoOperationCompleted == null)) {
                this.get_member_infoOperationCompleted = new System.Threading.SendOrPostCallback(this.Onget_member_infoOperationCompleted);
            }
            this.InvokeAsync("get_member_info", new object[] {
                        _request}, this.get_member_infoOperationCompleted, userState);
        }
        
        private void Onget_member_infoOperationCompleted(object arg) {
            if ((this.get_member_infoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.get_member_infoCompleted(this, new get_member_infoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WS_LoyaltyWebService/change_points", RequestNamespace="http://WS_LoyaltyWebService", ResponseNamespace="http://WS_LoyaltyWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public change_points_response change_points(change_points_request _request) {
            object[] results = this.Invoke("change_points", new object[] {
                        _request});
            return ((change_points_response)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginchange_points(change_points_request _request, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("change_points", new object[] {
                        _request}, callback, asyncState);
        }
        
        /// <remarks/>
        public change_points_response Endchange_points(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((change_points_response)(results[0]));
        }
        
        /// <remarks/>
        public void change_pointsAsync(change_points_request _request) {
            this.change_pointsAsync(_request, null);
        }
        
        /// <remarks/>
        public void change_pointsAsync(change_points_request _request, object userState) {
            if ((this.change_pointsOperationCompleted == null)) {
                this.change_pointsOperationCompleted = new System.Threading.SendOrPostCallback(this.Onchange_pointsOperationCompleted);
            }
            this.InvokeAsync("change_points", new object[] {
                        _request}, this.change_pointsOperationCompleted, userState);
        }
        
        private void Onchange_pointsOperationCompleted(object arg) {
            if ((this.change_pointsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.change_pointsCompleted(this, new change_pointsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WS_LoyaltyWebService/place_order", RequestNamespace="http://WS_LoyaltyWebService", ResponseNamespace="http://WS_LoyaltyWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public place_order_response place_order(place_order_request _request) {
            object[] results = this.Invoke("place_order", new object[] {
                        _request});
            return ((place_order_response)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginplace_order(place_order_request _request, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("place_order", new object[] {
                        _request}, callback, asyncState);
        }
        
        /// <remarks/>
        public place_order_response Endplace_order(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((place_order_response)(results[0]));
        }
        
        /// <remarks/>
        public void place_orderAsync(place_order_request _request) {
            this.place_orderAsync(_request, null);
        }
        
        /// <remarks/>
        public void place_orderAsync(place_order_request _request, object userState) {
            if ((this.place_orderOperationCompleted == null)) {
                this.place_orderOperationCompleted = new System.Threading.SendOrPostCallback(this.Onplace_orderOperationCompleted);
            }
            this.InvokeAsync("place_order", new object[] {
                        _request}, this.place_orderOperationCompleted, userState);
        }
        
        private void Onplace_orderOperationCompleted(object arg) {
            if ((this.place_orderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.place_orderCompleted(this, new place_orderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WS_LoyaltyWebService/cancel_order", RequestNamespace="http://WS_LoyaltyWebService", ResponseNamespace="http://WS_LoyaltyWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cancel_order_response cancel_order(cancel_order_request _request) {
            object[] results = this.Invoke("cancel_order", new object[] {
                        _request});
            return ((cancel_order_response)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Begincancel_order(cancel_order_request _request, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cancel_order", new object[] {
                        _request}, callback, asyncState);
        }
        
        /// <remarks/>
        public cancel_order_response Endcancel_order(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((cancel_order_response)(results[0]));
        }
        
        /// <remarks/>
        public void cancel_orderAsync(cancel_order_request _request) {
            this.cancel_orderAsync(_request, null);
        }
        
        /// <remarks/>
        public void cancel_orderAsync(cancel_order_request _request, object userState) {
            if ((this.cancel_orderOperationCompleted == null)) {
                this.cancel_orderOperationCompleted = new System.Threading.SendOrPostCallback(this.Oncancel_orderOperationCompleted);
            }
            this.InvokeAsync("cancel_order", new object[] {
                        _request}, this.cancel_orderOperationCompleted, userState);
        }
        
        private void Oncancel_orderOperationCompleted(object arg) {
            if ((this.cancel_orderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancel_orderCompleted(this, new cancel_orderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WS_LoyaltyWebService/MemberRequest", RequestNamespace="http://WS_LoyaltyWebService", ResponseNamespace="http://WS_LoyaltyWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public View_MemberInfo MemberRequest(authenticate _Authenticate, Filtro[] lstFiltro, bool isOracleProgram) {
            object[] results = this.Invoke("MemberRequest", new object[] {
                        _Authenticate,
                        lstFiltro,
                        isOracleProgram});
            return ((View_MemberInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMemberRequest(authenticate _Authenticate, Filtro[] lstFiltro, bool isOracleProgram, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MemberRequest", new object[] {
                        _Authenticate,
                        lstFiltro,
                        isOracleProgram}, callback, asyncState);
        }
        
        /// <remarks/>
        public View_MemberInfo EndMemberRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((View_MemberInfo)(results[0]));
        }
        
        /// <remarks/>
        public void MemberRequestAsync(authenticate _Authenticate, Filtro[] lstFiltro, bool isOracleProgram) {
            this.MemberRequestAsync(_Authenticate, lstFiltro, isOracleProgram, null);
        }
        
        /// <remarks/>
        public void MemberRequestAsync(authenticate _Authenticate, Filtro[] lstFiltro, bool isOracleProgram, object userState) {
            if ((this.MemberRequestOperationCompleted == null)) {
                this.MemberRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMemberRequestOperationCompleted);
            }
            this.InvokeAsync("MemberRequest", new object[] {
                        _Authenticate,
                        lstFiltro,
                        isOracleProgram}, this.MemberRequestOperationCompleted, userState);
        }
        
        private void OnMemberRequestOperationCompleted(object arg) {
            if ((this.MemberRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MemberRequestCompleted(this, new MemberRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WS_LoyaltyWebService/Member_Request", RequestNamespace="http://WS_LoyaltyWebService", ResponseNamespace="http://WS_LoyaltyWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public View_MemberInfoFenveren Member_Request(authenticate _Authenticate, Filtro[] lstFiltro, bool isOracleProgram) {
            object[] results = this.Invoke("Member_Request", new object[] {
                        _Authenticate,
                        lstFiltro,
                        isOracleProgram});
            return ((View_MemberInfoFenveren)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMember_Request(authenticate _Authenticate, Filtro[] lstFiltro, bool isOracleProgram, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Member_Request", new object[] {
                        _Authenticate,
                        lstFiltro,
                        isOracleProgram}, callback, asyncState);
        }
        
        /// <remarks/>
        public View_MemberInfoFenveren EndMember_Request(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((View_MemberInfoFenveren)(results[0]));
        }
        
        /// <remarks/>
        public void Member_RequestAsync(authenticate _Authenticate, Filtro[] lstFiltro, bool isOracleProgram) {
            this.Member_RequestAsync(_Authenticate, lstFiltro, isOracleProgram, null);
        }
        
        /// <remarks/>
        public void Member_RequestAsync(authenticate _Authenticate, Filtro[] lstFiltro, bool isOracleProgram, object userState) {
            if ((this.Member_RequestOperationCompleted == null)) {
                this.Member_RequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMember_RequestOperationCompleted);
            }
            this.InvokeAsync("Member_Request", new object[] {
                        _Authenticate,
                        lstFiltro,
                        isOracleProgram}, this.Member_RequestOperationCompleted, userState);
        }
        
        private void OnMember_RequestOperationCompleted(object arg) {
            if ((this.Member_RequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Member_RequestCompleted(this, new Member_RequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WS_LoyaltyWebService/TransactionRequest", RequestNamespace="http://WS_LoyaltyWebService", ResponseNamespace="http://WS_LoyaltyWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public View_GetTransaction TransactionRequest(authenticate _Authenticate, Filtro[] lstFiltro, bool isOracleProgram) {
            object[] results = this.Invoke("TransactionRequest", new object[] {
                        _Authenticate,
                        lstFiltro,
                        isOracleProgram});
            return ((View_GetTransaction)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTransactionRequest(authenticate _Authenticate, Filtro[] lstFiltro, bool isOracleProgram, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TransactionRequest", new object[] {
                        _Authenticate,
                        lstFiltro,
                        isOracleProgram}, callback, asyncState);
        }
        
        /// <remarks/>
        public View_GetTransaction EndTransactionRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((View_GetTransaction)(results[0]));
        }
        
        /// <remarks/>
        public void TransactionRequestAsync(authenticate _Authenticate, Filtro[] lstFiltro, bool isOracleProgram) {
            this.TransactionRequestAsync(_Authenticate, lstFiltro, isOracleProgram, null);
        }
        
        /// <remarks/>
        public void TransactionRequestAsync(authenticate _Authenticate, Filtro[] lstFiltro, bool isOracleProgram, object userState) {
            if ((this.TransactionRequestOperationCompleted == null)) {
                this.TransactionRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransactionRequestOperationCompleted);
            }
            this.InvokeAsync("TransactionRequest", new object[] {
                        _Authenticate,
                        lstFiltro,
                        isOracleProgram}, this.TransactionRequestOperationCompleted, userState);
        }
        
        private void OnTransactionRequestOperationCompleted(object arg) {
            if ((this.TransactionRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransactionRequestCompleted(this, new TransactionRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WS_LoyaltyWebService/PointsRequest", RequestNamespace="http://WS_LoyaltyWebService", ResponseNamespace="http://WS_LoyaltyWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Points_Request PointsRequest(authenticate _Authenticate, Filtro[] lstFiltro, bool isOracleProgram) {
            object[] results = this.Invoke("PointsRequest", new object[] {
                        _Authenticate,
                        lstFiltro,
                        isOracleProgram});
            return ((Points_Request)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPointsRequest(authenticate _Authenticate, Filtro[] lstFiltro, bool isOracleProgram, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PointsRequest", new object[] {
                        _Authenticate,
                        lstFiltro,
                        isOracleProgram}, callback, asyncState);
        }
        
        /// <remarks/>
        public Points_Request EndPointsRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Points_Request)(results[0]));
        }
        
        /// <remarks/>
        public void PointsRequestAsync(authenticate _Authenticate, Filtro[] lstFiltro, bool isOracleProgram) {
            this.PointsRequestAsync(_Authenticate, lstFiltro, isOracleProgram, null);
        }
        
        /// <remarks/>
        public void PointsRequestAsync(authenticate _Authenticate, Filtro[] lstFiltro, bool isOracleProgram, object userState) {
            if ((this.PointsRequestOperationCompleted == null)) {
                this.PointsRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPointsRequestOperationCompleted);
            }
            this.InvokeAsync("PointsRequest", new object[] {
                        _Authenticate,
                        lstFiltro,
                        isOracleProgram}, this.PointsRequestOperationCompleted, userState);
        }
        
        private void OnPointsRequestOperationCompleted(object arg) {
            if ((this.PointsRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PointsRequestCompleted(this, new PointsRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WS_LoyaltyWebService/SignIn", RequestNamespace="http://WS_LoyaltyWebService", ResponseNamespace="http://WS_LoyaltyWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SignIn(authenticate _Authenticate, UserWeb parUser, bool isOracleProgram) {
            object[] results = this.Invoke("SignIn", new object[] {
                        _Authenticate,
                        parUser,
                        isOracleProgram});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSignIn(authenticate _Authenticate, UserWeb parUser, bool isOracleProgram, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SignIn", new object[] {
                        _Authenticate,
                        parUser,
                        isOracleProgram}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSignIn(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SignInAsync(authenticate _Authenticate, UserWeb parUser, bool isOracleProgram) {
            this.SignInAsync(_Authenticate, parUser, isOracleProgram, null);
        }
        
        /// <remarks/>
        public void SignInAsync(authenticate _Authenticate, UserWeb parUser, bool isOracleProgram, object userState) {
            if ((this.SignInOperationCompleted == null)) {
                this.SignInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSignInOperationCompleted);
            }
            this.InvokeAsync("SignIn", new object[] {
                        _Authenticate,
                        parUser,
                        isOracleProgram}, this.SignInOperationCompleted, userState);
        }
        
        private void OnSignInOperationCompleted(object arg) {
            if ((this.SignInCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SignInCompleted(this, new SignInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WS_LoyaltyWebService/LogIn", RequestNamespace="http://WS_LoyaltyWebService", ResponseNamespace="http://WS_LoyaltyWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool LogIn(authenticate _Authenticate, ref UserWeb parUser, bool isOracleProgram) {
            object[] results = this.Invoke("LogIn", new object[] {
                        _Authenticate,
                        parUser,
                        isOracleProgram});
            parUser = ((UserWeb)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogIn(authenticate _Authenticate, UserWeb parUser, bool isOracleProgram, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogIn", new object[] {
                        _Authenticate,
                        parUser,
                        isOracleProgram}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndLogIn(System.IAsyncResult asyncResult, out UserWeb parUser) {
            object[] results = this.EndInvoke(asyncResult);
            parUser = ((UserWeb)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void LogInAsync(authenticate _Authenticate, UserWeb parUser, bool isOracleProgram) {
            this.LogInAsync(_Authenticate, parUser, isOracleProgram, null);
        }
        
        /// <remarks/>
        public void LogInAsync(authenticate _Authenticate, UserWeb parUser, bool isOracleProgram, object userState) {
            if ((this.LogInOperationCompleted == null)) {
                this.LogInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogInOperationCompleted);
            }
            this.InvokeAsync("LogIn", new object[] {
                        _Authenticate,
                        parUser,
                        isOracleProgram}, this.LogInOperationCompleted, userState);
        }
        
        private void OnLogInOperationCompleted(object arg) {
            if ((this.LogInCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogInCompleted(this, new LogInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WS_LoyaltyWebService/GetUserInfo", RequestNamespace="http://WS_LoyaltyWebService", ResponseNamespace="http://WS_LoyaltyWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetUserInfo(authenticate _Authenticate, ref UserWeb parUser, bool isOracleProgram) {
            object[] results = this.Invoke("GetUserInfo", new object[] {
                        _Authenticate,
                        parUser,
                        isOracleProgram});
            parUser = ((UserWeb)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserInfo(authenticate _Authenticate, UserWeb parUser, bool isOracleProgram, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserInfo", new object[] {
                        _Authenticate,
                        parUser,
                        isOracleProgram}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndGetUserInfo(System.IAsyncResult asyncResult, out UserWeb parUser) {
            object[] results = this.EndInvoke(asyncResult);
            parUser = ((UserWeb)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserInfoAsync(authenticate _Authenticate, UserWeb parUser, bool isOracleProgram) {
            this.GetUserInfoAsync(_Authenticate, parUser, isOracleProgram, null);
        }
        
        /// <remarks/>
        public void GetUserInfoAsync(authenticate _Authenticate, UserWeb parUser, bool isOracleProgram, object userState) {
            if ((this.GetUserInfoOperationCompleted == null)) {
                this.GetUserInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfoOperationCompleted);
            }
            this.InvokeAsync("GetUserInfo", new object[] {
                        _Authenticate,
                        parUser,
                        isOracleProgram}, this.GetUserInfoOperationCompleted, userState);
        }
        
        private void OnGetUserInfoOperationCompleted(object arg) {
            if ((this.GetUserInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserInfoCompleted(this, new GetUserInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WS_LoyaltyWebService/LostUserOrPassword", RequestNamespace="http://WS_LoyaltyWebService", ResponseNamespace="http://WS_LoyaltyWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool LostUserOrPassword(authenticate _Authenticate, ref UserWeb parUser, bool isOracleProgram) {
            object[] results = this.Invoke("LostUserOrPassword", new object[] {
                        _Authenticate,
                        parUser,
                        isOracleProgram});
            parUser = ((UserWeb)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLostUserOrPassword(authenticate _Authenticate, UserWeb parUser, bool isOracleProgram, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LostUserOrPassword", new object[] {
                        _Authenticate,
                        parUser,
                        isOracleProgram}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndLostUserOrPassword(System.IAsyncResult asyncResult, out UserWeb parUser) {
            object[] results = this.EndInvoke(asyncResult);
            parUser = ((UserWeb)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void LostUserOrPasswordAsync(authenticate _Authenticate, UserWeb parUser, bool isOracleProgram) {
            this.LostUserOrPasswordAsync(_Authenticate, parUser, isOracleProgram, null);
        }
        
        /// <remarks/>
        public void LostUserOrPasswordAsync(authenticate _Authenticate, UserWeb parUser, bool isOracleProgram, object userState) {
            if ((this.LostUserOrPasswordOperationCompleted == null)) {
                this.LostUserOrPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLostUserOrPasswordOperationCompleted);
            }
            this.InvokeAsync("LostUserOrPassword", new object[] {
                        _Authenticate,
                        parUser,
                        isOracleProgram}, this.LostUserOrPasswordOperationCompleted, userState);
        }
        
        private void OnLostUserOrPasswordOperationCompleted(object arg) {
            if ((this.LostUserOrPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LostUserOrPasswordCompleted(this, new LostUserOrPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WS_LoyaltyWebService/ValidateUserWeb", RequestNamespace="http://WS_LoyaltyWebService", ResponseNamespace="http://WS_LoyaltyWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ValidateUserWeb(authenticate _Authenticate, ref UserWeb parUser, bool isOracleProgram) {
            object[] results = this.Invoke("ValidateUserWeb", new object[] {
                        _Authenticate,
                        parUser,
                        isOracleProgram});
            parUser = ((UserWeb)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginValidateUserWeb(authenticate _Authenticate, UserWeb parUser, bool isOracleProgram, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidateUserWeb", new object[] {
                        _Authenticate,
                        parUser,
                        isOracleProgram}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndValidateUserWeb(System.IAsyncResult asyncResult, out UserWeb parUser) {
            object[] results = this.EndInvoke(asyncResult);
            parUser = ((UserWeb)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ValidateUserWebAsync(authenticate _Authenticate, UserWeb parUser, bool isOracleProgram) {
            this.ValidateUserWebAsync(_Authenticate, parUser, isOracleProgram, null);
        }
        
        /// <remarks/>
        public void ValidateUserWebAsync(authenticate _Authenticate, UserWeb parUser, bool isOracleProgram, object userState) {
            if ((this.ValidateUserWebOperationCompleted == null)) {
                this.ValidateUserWebOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateUserWebOperationCompleted);
            }
            this.InvokeAsync("ValidateUserWeb", new object[] {
                        _Authenticate,
                        parUser,
                        isOracleProgram}, this.ValidateUserWebOperationCompleted, userState);
        }
        
        private void OnValidateUserWebOperationCompleted(object arg) {
            if ((this.ValidateUserWebCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateUserWebCompleted(this, new ValidateUserWebCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WS_LoyaltyWebService/ActivateUser", RequestNamespace="http://WS_LoyaltyWebService", ResponseNamespace="http://WS_LoyaltyWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActivateUser(authenticate _Authenticate, UserWeb parUser, bool isOracleProgram) {
            object[] results = this.Invoke("ActivateUser", new object[] {
                        _Authenticate,
                        parUser,
                        isOracleProgram});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginActivateUser(authenticate _Authenticate, UserWeb parUser, bool isOracleProgram, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ActivateUser", new object[] {
                        _Authenticate,
                        parUser,
                        isOracleProgram}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndActivateUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActivateUserAsync(authenticate _Authenticate, UserWeb parUser, bool isOracleProgram) {
            this.ActivateUserAsync(_Authenticate, parUser, isOracleProgram, null);
        }
        
        /// <remarks/>
        public void ActivateUserAsync(authenticate _Authenticate, UserWeb parUser, bool isOracleProgram, object userState) {
            if ((this.ActivateUserOperationCompleted == null)) {
                this.ActivateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActivateUserOperationCompleted);
            }
            this.InvokeAsync("ActivateUser", new object[] {
                        _Authenticate,
                        parUser,
                        isOracleProgram}, this.ActivateUserOperationCompleted, userState);
        }
        
        private void OnActivateUserOperationCompleted(object arg) {
            if ((this.ActivateUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActivateUserCompleted(this, new ActivateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WS_LoyaltyWebService/RedeemPoints", RequestNamespace="http://WS_LoyaltyWebService", ResponseNamespace="http://WS_LoyaltyWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public View_MemberInfo RedeemPoints(authenticate _Authenticate, int _pointsToRedeem, string _cardHolderID, string _tarNumero, bool isOracleProgram) {
            object[] results = this.Invoke("RedeemPoints", new object[] {
                        _Authenticate,
                        _pointsToRedeem,
                        _cardHolderID,
                        _tarNumero,
                        isOracleProgram});
            return ((View_MemberInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRedeemPoints(authenticate _Authenticate, int _pointsToRedeem, string _cardHolderID, string _tarNumero, bool isOracleProgram, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RedeemPoints", new object[] {
                        _Authenticate,
                        _pointsToRedeem,
                        _cardHolderID,
                        _tarNumero,
                        isOracleProgram}, callback, asyncState);
        }
        
        /// <remarks/>
        public View_MemberInfo EndRedeemPoints(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((View_MemberInfo)(results[0]));
        }
        
        /// <remarks/>
        public void RedeemPointsAsync(authenticate _Authenticate, int _pointsToRedeem, string _cardHolderID, string _tarNumero, bool isOracleProgram) {
            this.RedeemPointsAsync(_Authenticate, _pointsToRedeem, _cardHolderID, _tarNumero, isOracleProgram, null);
        }
        
        /// <remarks/>
        public void RedeemPointsAsync(authenticate _Authenticate, int _pointsToRedeem, string _cardHolderID, string _tarNumero, bool isOracleProgram, object userState) {
            if ((this.RedeemPointsOperationCompleted == null)) {
                this.RedeemPointsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRedeemPointsOperationCompleted);
            }
            this.InvokeAsync("RedeemPoints", new object[] {
                        _Authenticate,
                        _pointsToRedeem,
                        _cardHolderID,
                        _tarNumero,
                        isOracleProgram}, this.RedeemPointsOperationCompleted, userState);
        }
        
        private void OnRedeemPointsOperationCompleted(object arg) {
            if ((this.RedeemPointsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RedeemPointsCompleted(this, new RedeemPointsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WS_LoyaltyWebService/InsertOnlineMallTransaction", RequestNamespace="http://WS_LoyaltyWebService", ResponseNamespace="http://WS_LoyaltyWebService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultInsertTransaction InsertOnlineMallTransaction(authenticate _Authenticate, Tra_Transacciones _Transaccion, bool isOracleProgram) {
            object[] results = this.Invoke("InsertOnlineMallTransaction", new object[] {
                        _Authenticate,
                        _Transaccion,
                        isOracleProgram});
            return ((ResultInsertTransaction)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInsertOnlineMallTransaction(authenticate _Authenticate, Tra_Transacciones _Transaccion, bool isOracleProgram, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsertOnlineMallTransaction", new object[] {
                        _Authenticate,
                        _Transaccion,
                        isOracleProgram}, callback, asyncState);
        }
        
        /// <remarks/>
        public ResultInsertTransaction EndInsertOnlineMallTransaction(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResultInsertTransaction)(results[0]));
        }
        
        /// <remarks/>
        public void InsertOnlineMallTransactionAsync(authenticate _Authenticate, Tra_Transacciones _Transaccion, bool isOracleProgram) {
            this.InsertOnlineMallTransactionAsync(_Authenticate, _Transaccion, isOracleProgram, null);
        }
        
        /// <remarks/>
        public void InsertOnlineMallTransactionAsync(authenticate _Authenticate, Tra_Transacciones _Transaccion, bool isOracleProgram, object userState) {
            if ((this.InsertOnlineMallTransactionOperationCompleted == null)) {
                this.InsertOnlineMallTransactionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertOnlineMallTransactionOperationCompleted);
            }
            this.InvokeAsync("InsertOnlineMallTransaction", new object[] {
                        _Authenticate,
                        _Transaccion,
                        isOracleProgram}, this.InsertOnlineMallTransactionOperationCompleted, userState);
        }
        
        private void OnInsertOnlineMallTransactionOperationCompleted(object arg) {
            if ((this.InsertOnlineMallTransactionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertOnlineMallTransactionCompleted(this, new InsertOnlineMallTransactionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    

#pragma warning restore 1591
}
