namespace NORLETEC.Api {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://WS_LoyaltyWebService")]
    public partial class Tra_Transacciones {
        
        private string tRA_IDENTIFICADORField;
        
        private string bAN_CODIGOField;
        
        private int lPG_CODIGOField;
        
        private string cUE_NUMEROField;
        
        private string tAR_NUMEROField;
        
        private string tTR_CODIGOField;
        
        private System.DateTime tRA_FECHACONSUMOField;
        
        private string tAR_CARDHOLDERIDField;
        
        private string tRA_LUGARDECOMPRAField;
        
        private float tRA_MONTOField;
        
        private string tRA_TIPOMONEDAField;
        
        private System.DateTime tRA_FECHAAPROBACIONField;
        
        private string tRA_DOCUMENTOField;
        
        private string tRA_AUTORIZACIONField;
        
        private string tRA_SIGNOField;
        
        private string tRA_ORIGENField;
        
        private decimal tRA_PUNTOSOBTENIDOSField;
        
        private decimal tRA_PUNTOSOBTENIDOSEXTRASField;
        
        private string tRA_TIPOPUNTOSField;
        
        private System.DateTime cREATIONDATEField;
        
        private System.DateTime lASTUPDATEField;
        
        private string lASTUSERNAMEField;
        
        private string nAF_CODIGOField;
        
        private string mCC_CODIGOField;
        
        private System.DateTime cREATEDATEField;
        
        private string cREATEUSERIDField;
        
        private string cREATEPROGIDField;
        
        private System.DateTime uPDATEDATEField;
        
        private string uPDATEUSERIDField;
        
        private string uPDATEPROGIDField;
        
        private string tRA_ORIGENBATCHField;
        
        private System.DateTime mRS_UPDATEDATEField;
        
        private string mRS_STATUSField;
        
        private string mRS_FILEField;
        
        public string TRA_IDENTIFICADOR {
            get {
                return this.tRA_IDENTIFICADORField;
            }
            set {
                this.tRA_IDENTIFICADORField = value;
            }
        }
        
        public string BAN_CODIGO {
            get {
                return this.bAN_CODIGOField;
            }
            set {
                this.bAN_CODIGOField = value;
            }
        }
        
        public int LPG_CODIGO {
            get {
                return this.lPG_CODIGOField;
            }
            set {
                this.lPG_CODIGOField = value;
            }
        }
        
        public string CUE_NUMERO {
            get {
                return this.cUE_NUMEROField;
            }
            set {
                this.cUE_NUMEROField = value;
            }
        }
        
        public string TAR_NUMERO {
            get {
                return this.tAR_NUMEROField;
            }
            set {
                this.tAR_NUMEROField = value;
            }
        }
        
        public string TTR_CODIGO {
            get {
                return this.tTR_CODIGOField;
            }
            set {
                this.tTR_CODIGOField = value;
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
        
        public string TRA_LUGARDECOMPRA {
            get {
                return this.tRA_LUGARDECOMPRAField;
            }
            set {
                this.tRA_LUGARDECOMPRAField = value;
            }
        }
        
        public float TRA_MONTO {
            get {
                return this.tRA_MONTOField;
            }
            set {
                this.tRA_MONTOField = value;
            }
        }
        
        public string TRA_TIPOMONEDA {
            get {
                return this.tRA_TIPOMONEDAField;
            }
            set {
                this.tRA_TIPOMONEDAField = value;
            }
        }
        
        public System.DateTime TRA_FECHAAPROBACION {
            get {
                return this.tRA_FECHAAPROBACIONField;
            }
            set {
                this.tRA_FECHAAPROBACIONField = value;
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
        
        public string TRA_AUTORIZACION {
            get {
                return this.tRA_AUTORIZACIONField;
            }
            set {
                this.tRA_AUTORIZACIONField = value;
            }
        }
        
        public string TRA_SIGNO {
            get {
                return this.tRA_SIGNOField;
            }
            set {
                this.tRA_SIGNOField = value;
            }
        }
        
        public string TRA_ORIGEN {
            get {
                return this.tRA_ORIGENField;
            }
            set {
                this.tRA_ORIGENField = value;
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
        
        public string TRA_TIPOPUNTOS {
            get {
                return this.tRA_TIPOPUNTOSField;
            }
            set {
                this.tRA_TIPOPUNTOSField = value;
            }
        }
        
        public System.DateTime CREATIONDATE {
            get {
                return this.cREATIONDATEField;
            }
            set {
                this.cREATIONDATEField = value;
            }
        }
        
        public System.DateTime LASTUPDATE {
            get {
                return this.lASTUPDATEField;
            }
            set {
                this.lASTUPDATEField = value;
            }
        }
        
        public string LASTUSERNAME {
            get {
                return this.lASTUSERNAMEField;
            }
            set {
                this.lASTUSERNAMEField = value;
            }
        }
        
        public string NAF_CODIGO {
            get {
                return this.nAF_CODIGOField;
            }
            set {
                this.nAF_CODIGOField = value;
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
        
        public System.DateTime CREATEDATE {
            get {
                return this.cREATEDATEField;
            }
            set {
                this.cREATEDATEField = value;
            }
        }
        
        public string CREATEUSERID {
            get {
                return this.cREATEUSERIDField;
            }
            set {
                this.cREATEUSERIDField = value;
            }
        }
        
        public string CREATEPROGID {
            get {
                return this.cREATEPROGIDField;
            }
            set {
                this.cREATEPROGIDField = value;
            }
        }
        
        public System.DateTime UPDATEDATE {
            get {
                return this.uPDATEDATEField;
            }
            set {
                this.uPDATEDATEField = value;
            }
        }
        
        public string UPDATEUSERID {
            get {
                return this.uPDATEUSERIDField;
            }
            set {
                this.uPDATEUSERIDField = value;
            }
        }
        
        public string UPDATEPROGID {
            get {
                return this.uPDATEPROGIDField;
            }
            set {
                this.uPDATEPROGIDField = value;
            }
        }
        
        public string TRA_ORIGENBATCH {
            get {
                return this.tRA_ORIGENBATCHField;
            }
            set {
                this.tRA_ORIGENBATCHField = value;
            }
        }
        
        public System.DateTime MRS_UPDATEDATE {
            get {
                return this.mRS_UPDATEDATEField;
            }
            set {
                this.mRS_UPDATEDATEField = value;
            }
        }
        
        public string MRS_STATUS {
            get {
                return this.mRS_STATUSField;
            }
            set {
                this.mRS_STATUSField = value;
            }
        }
        
        public string MRS_FILE {
            get {
                return this.mRS_FILEField;
            }
            set {
                this.mRS_FILEField = value;
            }
        }
    }
}
