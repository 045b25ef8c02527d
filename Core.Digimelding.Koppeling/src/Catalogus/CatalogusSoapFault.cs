using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Core.Digimelding.Koppeling.Catalogus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://catalogus.digimelding.nl/webservice/")]
    public partial class CatalogusSoapFault : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string faultcodeField;

        private string faultstringField;

        private string faultactorField;

        private string faultdetailField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string faultcode
        {
            get
            {
                return this.faultcodeField;
            }
            set
            {
                this.faultcodeField = value;
                this.RaisePropertyChanged("faultcode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string faultstring
        {
            get
            {
                return this.faultstringField;
            }
            set
            {
                this.faultstringField = value;
                this.RaisePropertyChanged("faultstring");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string faultactor
        {
            get
            {
                return this.faultactorField;
            }
            set
            {
                this.faultactorField = value;
                this.RaisePropertyChanged("faultactor");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string faultdetail
        {
            get
            {
                return this.faultdetailField;
            }
            set
            {
                this.faultdetailField = value;
                this.RaisePropertyChanged("faultdetail");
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
}
