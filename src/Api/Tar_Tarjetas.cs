namespace NORLETEC.Api {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://WS_LoyaltyWebService")]
    public partial class Tar_Tarjetas {
        
        private int mRS60_FILELengthField;
        
        private string tAR_NUMEROField;
        
        private string cUE_NUMEROField;
        
        private string bAN_CODIGOField;
        
        private int lPG_CODIGOField;
        
        private string cET_CODIGOField;
        
        private string tAR_VIPField;
        
        private decimal tAR_PUNTOSACUMULADOSField;
        
        private decimal tAR_PUNTOSEXTRASField;
        
        private decimal tAR_PUNTOSBONOSField;
        
        private decimal tAR_PUNTOSTRANSITOField;
        
        private decimal tAR_PUNTOSREDIMIDOSField;
        
        private string tAR_ARCHIVOMODIFICOField;
        
        private string tAR_ENROLLEDField;
        
        private string tAR_NUMEROANT01Field;
        
        private string tAR_NUMEROANT02Field;
        
        private string tAR_NUMEROANT03Field;
        
        private string tAR_APELLIDOMADREField;
        
        private string tAR_TELEFONOCASAField;
        
        private string tAR_TELEFONOOFICINAField;
        
        private string tAR_CARDHOLDERIDField;
        
        private string tAR_CATEGORIAField;
        
        private string tAR_TIPOField;
        
        private string tAR_NATIONALIDField;
        
        private string tAR_NOMBREField;
        
        private string tAR_PRIMERAPELLIDOField;
        
        private string tAR_SEGUNDOAPELLIDOField;
        
        private string tAR_RELATIONSHIPField;
        
        private System.DateTime tAR_FECHANACIMIENTOField;
        
        private string tAR_SEXOField;
        
        private int tAR_INCOMELEVELField;
        
        private string tAR_PROFESIONField;
        
        private string tAR_NACIONALIDADField;
        
        private string tAR_ESTADOCIVILField;
        
        private string tAR_PRINTEDNAMEField;
        
        private System.DateTime tAR_OPENINGDATEField;
        
        private System.DateTime tAR_ACTIVATIONDATEField;
        
        private System.DateTime tAR_EXPIRATIONDATEField;
        
        private System.DateTime tAR_FECHAINACTIVACIONField;
        
        private string tAR_EMAILField;
        
        private string tAR_PASSWORDWEBField;
        
        private System.DateTime cREATIONDATEField;
        
        private System.DateTime lASTUPDATEField;
        
        private string lASTUSERNAMEField;
        
        private string tAR_PREFIJOField;
        
        private string tAR_ORIGENField;
        
        private System.DateTime cREATEDATEField;
        
        private string cREATEUSERIDField;
        
        private string cREATEPROGIDField;
        
        private System.DateTime uPDATEDATEField;
        
        private string uPDATEUSERIDField;
        
        private string uPDATEPROGIDField;
        
        private string tAR_STATUSField;
        
        private int tAR_CARNEMILLASField;
        
        private string tAR_CUATRODIGITOSField;
        
        private string aGE_CODIGOField;
        
        private decimal tAR_PUNTOSNUEVOSField;
        
        private System.DateTime uPDATEDATAMARTField;
        
        private string sTATUSDATAMARTField;
        
        private string fILEDATAMARTField;
        
        private System.DateTime mRS20_UPDATEDATEField;
        
        private string mRS20_STATUSField;
        
        private string mRS20_FILEField;
        
        private System.DateTime mRS80_UPDATEDATEField;
        
        private string mRS80_STATUSField;
        
        private string mRS80_FILEField;
        
        private System.DateTime mRS60_UPDATEDATEField;
        
        private string mRS60_STATUSField;
        
        private string mRS60_FILEField;
        
        private decimal tAR_MONTOMENSUALField;
        
        private string tAR_USERWEBField;
        
        private string tAR_EMAILWEBField;
        
        public int MRS60_FILELength {
            get {
                return this.mRS60_FILELengthField;
            }
            set {
                this.mRS60_FILELengthField = value;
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
        
        public string CUE_NUMERO {
            get {
                return this.cUE_NUMEROField;
            }
            set {
                this.cUE_NUMEROField = value;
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
        
        public string CET_CODIGO {
            get {
                return this.cET_CODIGOField;
            }
            set {
                this.cET_CODIGOField = value;
            }
        }
        
        public string TAR_VIP {
            get {
                return this.tAR_VIPField;
            }
            set {
                this.tAR_VIPField = value;
            }
        }
        
        public decimal TAR_PUNTOSACUMULADOS {
            get {
                return this.tAR_PUNTOSACUMULADOSField;
            }
            set {
                this.tAR_PUNTOSACUMULADOSField = value;
            }
        }
        
        public decimal TAR_PUNTOSEXTRAS {
            get {
                return this.tAR_PUNTOSEXTRASField;
            }
            set {
                this.tAR_PUNTOSEXTRASField = value;
            }
        }
        
        public decimal TAR_PUNTOSBONOS {
            get {
                return this.tAR_PUNTOSBONOSField;
            }
            set {
                this.tAR_PUNTOSBONOSField = value;
            }
        }
        
        public decimal TAR_PUNTOSTRANSITO {
            get {
                return this.tAR_PUNTOSTRANSITOField;
            }
            set {
                this.tAR_PUNTOSTRANSITOField = value;
            }
        }
        
        public decimal TAR_PUNTOSREDIMIDOS {
            get {
                return this.tAR_PUNTOSREDIMIDOSField;
            }
            set {
                this.tAR_PUNTOSREDIMIDOSField = value;
            }
        }
        
        public string TAR_ARCHIVOMODIFICO {
            get {
                return this.tAR_ARCHIVOMODIFICOField;
            }
            set {
                this.tAR_ARCHIVOMODIFICOField = value;
            }
        }
        
        public string TAR_ENROLLED {
            get {
                return this.tAR_ENROLLEDField;
            }
            set {
                this.tAR_ENROLLEDField = value;
            }
        }
        
        public string TAR_NUMEROANT01 {
            get {
                return this.tAR_NUMEROANT01Field;
            }
            set {
                this.tAR_NUMEROANT01Field = value;
            }
        }
        
        public string TAR_NUMEROANT02 {
            get {
                return this.tAR_NUMEROANT02Field;
            }
            set {
                this.tAR_NUMEROANT02Field = value;
            }
        }
        
        public string TAR_NUMEROANT03 {
            get {
                return this.tAR_NUMEROANT03Field;
            }
            set {
                this.tAR_NUMEROANT03Field = value;
            }
        }
        
        public string TAR_APELLIDOMADRE {
            get {
                return this.tAR_APELLIDOMADREField;
            }
            set {
                this.tAR_APELLIDOMADREField = value;
            }
        }
        
        public string TAR_TELEFONOCASA {
            get {
                return this.tAR_TELEFONOCASAField;
            }
            set {
                this.tAR_TELEFONOCASAField = value;
            }
        }
        
        public string TAR_TELEFONOOFICINA {
            get {
                return this.tAR_TELEFONOOFICINAField;
            }
            set {
                this.tAR_TELEFONOOFICINAField = value;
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
        
        public string TAR_CATEGORIA {
            get {
                return this.tAR_CATEGORIAField;
            }
            set {
                this.tAR_CATEGORIAField = value;
            }
        }
        
        public string TAR_TIPO {
            get {
                return this.tAR_TIPOField;
            }
            set {
                this.tAR_TIPOField = value;
            }
        }
        
        public string TAR_NATIONALID {
            get {
                return this.tAR_NATIONALIDField;
            }
            set {
                this.tAR_NATIONALIDField = value;
            }
        }
        
        public string TAR_NOMBRE {
            get {
                return this.tAR_NOMBREField;
            }
            set {
                this.tAR_NOMBREField = value;
            }
        }
        
        public string TAR_PRIMERAPELLIDO {
            get {
                return this.tAR_PRIMERAPELLIDOField;
            }
            set {
                this.tAR_PRIMERAPELLIDOField = value;
            }
        }
        
        public string TAR_SEGUNDOAPELLIDO {
            get {
                return this.tAR_SEGUNDOAPELLIDOField;
            }
            set {
                this.tAR_SEGUNDOAPELLIDOField = value;
            }
        }
        
        public string TAR_RELATIONSHIP {
            get {
                return this.tAR_RELATIONSHIPField;
            }
            set {
                this.tAR_RELATIONSHIPField = value;
            }
        }
        
        public System.DateTime TAR_FECHANACIMIENTO {
            get {
                return this.tAR_FECHANACIMIENTOField;
            }
            set {
                this.tAR_FECHANACIMIENTOField = value;
            }
        }
        
        public string TAR_SEXO {
            get {
                return this.tAR_SEXOField;
            }
            set {
                this.tAR_SEXOField = value;
            }
        }
        
        public int TAR_INCOMELEVEL {
            get {
                return this.tAR_INCOMELEVELField;
            }
            set {
                this.tAR_INCOMELEVELField = value;
            }
        }
        
        public string TAR_PROFESION {
            get {
                return this.tAR_PROFESIONField;
            }
            set {
                this.tAR_PROFESIONField = value;
            }
        }
        
        public string TAR_NACIONALIDAD {
            get {
                return this.tAR_NACIONALIDADField;
            }
            set {
                this.tAR_NACIONALIDADField = value;
            }
        }
        
        public string TAR_ESTADOCIVIL {
            get {
                return this.tAR_ESTADOCIVILField;
            }
            set {
                this.tAR_ESTADOCIVILField = value;
            }
        }
        
        public string TAR_PRINTEDNAME {
            get {
                return this.tAR_PRINTEDNAMEField;
            }
            set {
                this.tAR_PRINTEDNAMEField = value;
            }
        }
        
        public System.DateTime TAR_OPENINGDATE {
            get {
                return this.tAR_OPENINGDATEField;
            }
            set {
                this.tAR_OPENINGDATEField = value;
            }
        }
        
        public System.DateTime TAR_ACTIVATIONDATE {
            get {
                return this.tAR_ACTIVATIONDATEField;
            }
            set {
                this.tAR_ACTIVATIONDATEField = value;
            }
        }
        
        public System.DateTime TAR_EXPIRATIONDATE {
            get {
                return this.tAR_EXPIRATIONDATEField;
            }
            set {
                this.tAR_EXPIRATIONDATEField = value;
            }
        }
        
        public System.DateTime TAR_FECHAINACTIVACION {
            get {
                return this.tAR_FECHAINACTIVACIONField;
            }
            set {
                this.tAR_FECHAINACTIVACIONField = value;
            }
        }
        
        public string TAR_EMAIL {
            get {
                return this.tAR_EMAILField;
            }
            set {
                this.tAR_EMAILField = value;
            }
        }
        
        public string TAR_PASSWORDWEB {
            get {
                return this.tAR_PASSWORDWEBField;
            }
            set {
                this.tAR_PASSWORDWEBField = value;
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
        
        public string TAR_PREFIJO {
            get {
                return this.tAR_PREFIJOField;
            }
            set {
                this.tAR_PREFIJOField = value;
            }
        }
        
        public string TAR_ORIGEN {
            get {
                return this.tAR_ORIGENField;
            }
            set {
                this.tAR_ORIGENField = value;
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
        
        public string TAR_STATUS {
            get {
                return this.tAR_STATUSField;
            }
            set {
                this.tAR_STATUSField = value;
            }
        }
        
        public int TAR_CARNEMILLAS {
            get {
                return this.tAR_CARNEMILLASField;
            }
            set {
                this.tAR_CARNEMILLASField = value;
            }
        }
        
        public string TAR_CUATRODIGITOS {
            get {
                return this.tAR_CUATRODIGITOSField;
            }
            set {
                this.tAR_CUATRODIGITOSField = value;
            }
        }
        
        public string AGE_CODIGO {
            get {
                return this.aGE_CODIGOField;
            }
            set {
                this.aGE_CODIGOField = value;
            }
        }
        
        public decimal TAR_PUNTOSNUEVOS {
            get {
                return this.tAR_PUNTOSNUEVOSField;
            }
            set {
                this.tAR_PUNTOSNUEVOSField = value;
            }
        }
        
        public System.DateTime UPDATEDATAMART {
            get {
                return this.uPDATEDATAMARTField;
            }
            set {
                this.uPDATEDATAMARTField = value;
            }
        }
        
        public string STATUSDATAMART {
            get {
                return this.sTATUSDATAMARTField;
            }
            set {
                this.sTATUSDATAMARTField = value;
            }
        }
        
        public string FILEDATAMART {
            get {
                return this.fILEDATAMARTField;
            }
            set {
                this.fILEDATAMARTField = value;
            }
        }
        
        public System.DateTime MRS20_UPDATEDATE {
            get {
                return this.mRS20_UPDATEDATEField;
            }
            set {
                this.mRS20_UPDATEDATEField = value;
            }
        }
        
        public string MRS20_STATUS {
            get {
                return this.mRS20_STATUSField;
            }
            set {
                this.mRS20_STATUSField = value;
            }
        }
        
        public string MRS20_FILE {
            get {
                return this.mRS20_FILEField;
            }
            set {
                this.mRS20_FILEField = value;
            }
        }
        
        public System.DateTime MRS80_UPDATEDATE {
            get {
                return this.mRS80_UPDATEDATEField;
            }
            set {
                this.mRS80_UPDATEDATEField = value;
            }
        }
        
        public string MRS80_STATUS {
            get {
                return this.mRS80_STATUSField;
            }
            set {
                this.mRS80_STATUSField = value;
            }
        }
        
        public string MRS80_FILE {
            get {
                return this.mRS80_FILEField;
            }
            set {
                this.mRS80_FILEField = value;
            }
        }
        
        public System.DateTime MRS60_UPDATEDATE {
            get {
                return this.mRS60_UPDATEDATEField;
            }
            set {
                this.mRS60_UPDATEDATEField = value;
            }
        }
        
        public string MRS60_STATUS {
            get {
                return this.mRS60_STATUSField;
            }
            set {
                this.mRS60_STATUSField = value;
            }
        }
        
        public string MRS60_FILE {
            get {
                return this.mRS60_FILEField;
            }
            set {
                this.mRS60_FILEField = value;
            }
        }
        
        public decimal TAR_MONTOMENSUAL {
            get {
                return this.tAR_MONTOMENSUALField;
            }
            set {
                this.tAR_MONTOMENSUALField = value;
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
    }
}
