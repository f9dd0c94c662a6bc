namespace NORLETEC.Api {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://WS_LoyaltyWebService")]
    public partial class member_info {
        
        private string idField;
        
        private string firstNameField;
        
        private string middleNameField;
        
        private string lastNameField;
        
        private string adress1Field;
        
        private string adress2Field;
        
        private string cityField;
        
        private string stateField;
        
        private string zipCodeField;
        
        private string countryField;
        
        private string emailField;
        
        private string phoneCellField;
        
        private string phoneDayField;
        
        private string phoneNightField;
        
        private decimal balanceField;
        
        private decimal pointsWeightField;
        
        private System.Nullable<bool> allowRedeemField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        public string MiddleName {
            get {
                return this.middleNameField;
            }
            set {
                this.middleNameField = value;
            }
        }
        
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        public string Adress1 {
            get {
                return this.adress1Field;
            }
            set {
                this.adress1Field = value;
            }
        }
        
        public string Adress2 {
            get {
                return this.adress2Field;
            }
            set {
                this.adress2Field = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string ZipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
        
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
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
        
        public string PhoneCell {
            get {
                return this.phoneCellField;
            }
            set {
                this.phoneCellField = value;
            }
        }
        
        public string PhoneDay {
            get {
                return this.phoneDayField;
            }
            set {
                this.phoneDayField = value;
            }
        }
        
        public string PhoneNight {
            get {
                return this.phoneNightField;
            }
            set {
                this.phoneNightField = value;
            }
        }
        
        public decimal Balance {
            get {
                return this.balanceField;
            }
            set {
                this.balanceField = value;
            }
        }
        
        public decimal PointsWeight {
            get {
                return this.pointsWeightField;
            }
            set {
                this.pointsWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AllowRedeem {
            get {
                return this.allowRedeemField;
            }
            set {
                this.allowRedeemField = value;
            }
        }
    }
}
