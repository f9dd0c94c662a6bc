namespace NORLETEC.Api {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://WS_LoyaltyWebService")]
    public partial class place_transaction {
        
        private decimal order_numberField;
        
        private decimal transaction_numberField;
        
        private string member_idField;
        
        private string descriptionField;
        
        private int pointsField;
        
        private string categoryField;
        
        public decimal order_number {
            get {
                return this.order_numberField;
            }
            set {
                this.order_numberField = value;
            }
        }
        
        public decimal transaction_number {
            get {
                return this.transaction_numberField;
            }
            set {
                this.transaction_numberField = value;
            }
        }
        
        public string member_id {
            get {
                return this.member_idField;
            }
            set {
                this.member_idField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public int points {
            get {
                return this.pointsField;
            }
            set {
                this.pointsField = value;
            }
        }
        
        public string category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
    }
}
