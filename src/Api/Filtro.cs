namespace NORLETEC.Api {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://WS_LoyaltyWebService")]
    public partial class Filtro {
        
        private TipoFiltro enumTipoField;
        
        private string campoFiltroField;
        
        private OperadordeComparacion enumComparadorField;
        
        private string valorFiltroField;
        
        public TipoFiltro EnumTipo {
            get {
                return this.enumTipoField;
            }
            set {
                this.enumTipoField = value;
            }
        }
        
        public string CampoFiltro {
            get {
                return this.campoFiltroField;
            }
            set {
                this.campoFiltroField = value;
            }
        }
        
        public OperadordeComparacion EnumComparador {
            get {
                return this.enumComparadorField;
            }
            set {
                this.enumComparadorField = value;
            }
        }
        
        public string ValorFiltro {
            get {
                return this.valorFiltroField;
            }
            set {
                this.valorFiltroField = value;
            }
        }
    }
}
