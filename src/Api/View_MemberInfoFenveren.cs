namespace NORLETEC.Api {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://WS_LoyaltyWebService")]
    public partial class View_MemberInfoFenveren {
        
        private Tar_Tarjetas[] lstTarjetasField;
        
        private bool isOkField;
        
        private string messageErrorField;
        
        private string messageInformationField;
        
        private Filtro[] lstFiltrosField;
        
        public Tar_Tarjetas[] lstTarjetas {
            get {
                return this.lstTarjetasField;
            }
            set {
                this.lstTarjetasField = value;
            }
        }
        
        public bool IsOk {
            get {
                return this.isOkField;
            }
            set {
                this.isOkField = value;
            }
        }
        
        public string MessageError {
            get {
                return this.messageErrorField;
            }
            set {
                this.messageErrorField = value;
            }
        }
        
        public string MessageInformation {
            get {
                return this.messageInformationField;
            }
            set {
                this.messageInformationField = value;
            }
        }
        
        public Filtro[] lstFiltros {
            get {
                return this.lstFiltrosField;
            }
            set {
                this.lstFiltrosField = value;
            }
        }
    }
}
