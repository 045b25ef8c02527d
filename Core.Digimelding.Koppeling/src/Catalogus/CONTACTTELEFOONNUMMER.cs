using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Core.Digimelding.Koppeling.Catalogus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://catalogus.digimelding.nl/model/")]
    public partial class CONTACTTELEFOONNUMMER : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string minLengteField;

        private string maxLengteField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 0)]
        public string minLengte
        {
            get
            {
                return this.minLengteField;
            }
            set
            {
                this.minLengteField = value;
                this.RaisePropertyChanged("minLengte");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 1)]
        public string maxLengte
        {
            get
            {
                return this.maxLengteField;
            }
            set
            {
                this.maxLengteField = value;
                this.RaisePropertyChanged("maxLengte");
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
