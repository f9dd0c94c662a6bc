namespace NORLETEC.Api {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://WS_LoyaltyWebService")]
    public partial class Vw_Gettransactions {
        
        private string tRA_IDENTIFICADORField;
        
        private System.DateTime tRA_FECHACONSUMOField;
        
        private string tAR_CARDHOLDERIDField;
        
        private string tRA_DOCUMENTOField;
        
        private string tRA_LUGARDECOMPRAField;
        
        private double tRA_MONTOField;
        
        private decimal tRA_PUNTOSOBTENIDOSField;
        
        private decimal tRA_PUNTOSOBTENIDOSEXTRASField;
        
        private string mCC_CODIGOField;
        
        private string tAR_USERWEBField;
        
        private string tAR_EMAILWEBField;
        
        private System.DateTime cREATEDATEField;
        
        public string TRA_IDENTIFICADOR {
            get {
                return this.tRA_IDENTIFICADORField;
            }
            set {
                this.tRA_IDENTIFICADORField = value;
            }
        }
        
        public System.DateTime TRA_FECHACONSUMO {
            get {
                return this.tRA_FECHACONSUMOField;
            }
            set {
                this.tRA_FECHACONSUMOField = value;
            }
        }
        
        public string TAR_CARDHOLDERID {
            get {
                return this.tAR_CARDHOLDERIDField;
            }
            set {
                this.tAR_CARDHOLDERIDField = value;
            }
        }
        
        public string TRA_DOCUMENTO {
            get {
                return this.tRA_DOCUMENTOField;
            }
            set {
                this.tRA_DOCUMENTOField = value;
            }
        }
        
        public string TRA_LUGARDECOMPRA {
            get {
                return this.tRA_LUGARDECOMPRAField;
            }
            set {
                this.tRA_LUGARDECOMPRAField = value;
            }
        }
        
        public double TRA_MONTO {
            get {
                return this.tRA_MONTOField;
            }
            set {
                this.tRA_MONTOField = value;
            }
        }
        
        public decimal TRA_PUNTOSOBTENIDOS {
            get {
                return this.tRA_PUNTOSOBTENIDOSField;
            }
            set {
                this.tRA_PUNTOSOBTENIDOSField = value;
            }
        }
        
        public decimal TRA_PUNTOSOBTENIDOSEXTRAS {
            get {
                return this.tRA_PUNTOSOBTENIDOSEXTRASField;
            }
            set {
                this.tRA_PUNTOSOBTENIDOSEXTRASField = value;
            }
        }
        
        public string MCC_CODIGO {
            get {
                return this.mCC_CODIGOField;
            }
            set {
                this.mCC_CODIGOField = value;
            }
        }
        
        public string TAR_USERWEB {
            get {
                return this.tAR_USERWEBField;
            }
            set {
                this.tAR_USERWEBField = value;
            }
        }
        
        public string TAR_EMAILWEB {
            get {
                return this.tAR_EMAILWEBField;
            }
            set {
                this.tAR_EMAILWEBField = value;
            }
        }
        
        public System.DateTime CREATEDATE {
            get {
                return this.cREATEDATEField;
            }
            set {
                this.cREATEDATEField = value;
            }
        }
    }
}
