namespace NORLETEC.Api {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://WS_LoyaltyWebService")]
    public partial class order_details_array_row {
        
        private int order_line_numberField;
        
        private string catalog_numberField;
        
        private string catalog_item_descrField;
        
        private decimal dollars_chargedField;
        
        private int points_chargedField;
        
        private string purchase_only_item_indField;
        
        private string fee_item_indField;
        
        public int order_line_number {
            get {
                return this.order_line_numberField;
            }
            set {
                this.order_line_numberField = value;
            }
        }
        
        public string catalog_number {
            get {
                return this.catalog_numberField;
            }
            set {
                this.catalog_numberField = value;
            }
        }
        
        public string catalog_item_descr {
            get {
                return this.catalog_item_descrField;
            }
            set {
                this.catalog_item_descrField = value;
            }
        }
        
        public decimal dollars_charged {
            get {
                return this.dollars_chargedField;
            }
            set {
                this.dollars_chargedField = value;
            }
        }
        
        public int points_charged {
            get {
                return this.points_chargedField;
            }
            set {
                this.points_chargedField = value;
            }
        }
        
        public string purchase_only_item_ind {
            get {
                return this.purchase_only_item_indField;
            }
            set {
                this.purchase_only_item_indField = value;
            }
        }
        
        public string fee_item_ind {
            get {
                return this.fee_item_indField;
            }
            set {
                this.fee_item_indField = value;
            }
        }
    }
}
