namespace NORLETEC.Api {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://WS_LoyaltyWebService")]
    public partial class cancel_order_request {
        
        private authenticate authenticateField;
        
        private int order_confimation_numberField;
        
        public authenticate Authenticate {
            get {
                return this.authenticateField;
            }
            set {
                this.authenticateField = value;
            }
        }
        
        public int Order_confimation_number {
            get {
                return this.order_confimation_numberField;
            }
            set {
                this.order_confimation_numberField = value;
            }
        }
    }
}
