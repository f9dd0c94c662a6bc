namespace NORLETEC.Api {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://WS_LoyaltyWebService")]
    public partial class UserWeb {
        
        private int uniqueIDField;
        
        private string lastFourDigitField;
        
        private string userField;
        
        private string passwordField;
        
        private string emailField;
        
        private string cardHolderIDField;
        
        private string userStatusField;
        
        public int UniqueID {
            get {
                return this.uniqueIDField;
            }
            set {
                this.uniqueIDField = value;
            }
        }
        
        public string LastFourDigit {
            get {
                return this.lastFourDigitField;
            }
            set {
                this.lastFourDigitField = value;
            }
        }
        
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string CardHolderID {
            get {
                return this.cardHolderIDField;
            }
            set {
                this.cardHolderIDField = value;
            }
        }
        
        public string UserStatus {
            get {
                return this.userStatusField;
            }
            set {
                this.userStatusField = value;
            }
        }
    }
}
