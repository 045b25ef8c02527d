namespace Core.Digimelding.Koppeling.Catalogus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://catalogus.digimelding.nl/webservice/")]
    public partial class CatalogusRequest : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string oinBasisregistratieField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string OinBasisregistratie
        {
            get
            {
                return this.oinBasisregistratieField;
            }
            set
            {
                this.oinBasisregistratieField = value;
                this.RaisePropertyChanged("OinBasisregistratie");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://catalogus.digimelding.nl/webservice/")]
    public partial class CatalogusResponse
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class OpvragenRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://catalogus.digimelding.nl/webservice/", Order = 0)]
        public CatalogusRequest CatalogusRequest;

        public OpvragenRequest()
        {
        }

        public OpvragenRequest(CatalogusRequest CatalogusRequest)
        {
            this.CatalogusRequest = CatalogusRequest;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public partial class OpvragenResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://catalogus.digimelding.nl/webservice/", Order = 0)]
        public CatalogusResponse CatalogusResponse;
    }
}
