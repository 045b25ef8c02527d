namespace Core.Digimelding.Koppeling.Annotatie {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.digimelding.nl/dmks/cookiebox/")]
    public partial class AnnotatieToevoegenRequest {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.digimelding.nl/dmks/cookiebox/")]
    public partial class AnnotatieToevoegenResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime tijdstempelField;
        
        private string annotatieVerwijzingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime Tijdstempel {
            get {
                return this.tijdstempelField;
            }
            set {
                this.tijdstempelField = value;
                this.RaisePropertyChanged("Tijdstempel");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string AnnotatieVerwijzing {
            get {
                return this.annotatieVerwijzingField;
            }
            set {
                this.annotatieVerwijzingField = value;
                this.RaisePropertyChanged("AnnotatieVerwijzing");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AnnotatieToevoegenRequest1 {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.digimelding.nl/dmks/cookiebox/", Order=0)]
        public AnnotatieToevoegenRequest AnnotatieToevoegenRequest;
        
        public AnnotatieToevoegenRequest1() {
        }
        
        public AnnotatieToevoegenRequest1(AnnotatieToevoegenRequest AnnotatieToevoegenRequest) {
            this.AnnotatieToevoegenRequest = AnnotatieToevoegenRequest;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AnnotatieToevoegenResponse1 {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.digimelding.nl/dmks/cookiebox/", Order=0)]
        public AnnotatieToevoegenResponse AnnotatieToevoegenResponse;
        
        public AnnotatieToevoegenResponse1() {
        }
        
        public AnnotatieToevoegenResponse1(AnnotatieToevoegenResponse AnnotatieToevoegenResponse) {
            this.AnnotatieToevoegenResponse = AnnotatieToevoegenResponse;
        }
    }
}
