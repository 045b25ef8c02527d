namespace Core.Digimelding.Koppeling.Annotatie {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AnnotatieInterfaceClient : System.ServiceModel.ClientBase<AnnotatieInterface>, AnnotatieInterface {
        
        public AnnotatieInterfaceClient() {
        }
        
        public AnnotatieInterfaceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AnnotatieInterfaceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AnnotatieInterfaceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AnnotatieInterfaceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Core.Digimelding.Koppeling.Annotatie.StatusoverzichtResponse1 Core.Digimelding.Koppeling.Annotatie.AnnotatieInterface.Statusoverzicht(Core.Digimelding.Koppeling.Annotatie.StatusoverzichtRequest1 request) {
            return base.Channel.Statusoverzicht(request);
        }
        
        public StatusoverzichtResponse Statusoverzicht(StatusoverzichtRequest StatusoverzichtRequest) {
            Core.Digimelding.Koppeling.Annotatie.StatusoverzichtRequest1 inValue = new Core.Digimelding.Koppeling.Annotatie.StatusoverzichtRequest1();
            inValue.StatusoverzichtRequest = StatusoverzichtRequest;
            Core.Digimelding.Koppeling.Annotatie.StatusoverzichtResponse1 retVal = ((Core.Digimelding.Koppeling.Annotatie.AnnotatieInterface)(this)).Statusoverzicht(inValue);
            return retVal.StatusoverzichtResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Core.Digimelding.Koppeling.Annotatie.StatusoverzichtResponse1> Core.Digimelding.Koppeling.Annotatie.AnnotatieInterface.StatusoverzichtAsync(Core.Digimelding.Koppeling.Annotatie.StatusoverzichtRequest1 request) {
            return base.Channel.StatusoverzichtAsync(request);
        }
        
        public System.Threading.Tasks.Task<Core.Digimelding.Koppeling.Annotatie.StatusoverzichtResponse1> StatusoverzichtAsync(StatusoverzichtRequest StatusoverzichtRequest) {
            Core.Digimelding.Koppeling.Annotatie.StatusoverzichtRequest1 inValue = new Core.Digimelding.Koppeling.Annotatie.StatusoverzichtRequest1();
            inValue.StatusoverzichtRequest = StatusoverzichtRequest;
            return ((Core.Digimelding.Koppeling.Annotatie.AnnotatieInterface)(this)).StatusoverzichtAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Core.Digimelding.Koppeling.Annotatie.DetailsTerugmeldingResponse1 Core.Digimelding.Koppeling.Annotatie.AnnotatieInterface.DetailsTerugmelding(Core.Digimelding.Koppeling.Annotatie.DetailsTerugmeldingRequest1 request) {
            return base.Channel.DetailsTerugmelding(request);
        }
        
        public DetailsTerugmeldingResponse DetailsTerugmelding(DetailsTerugmeldingRequest DetailsTerugmeldingRequest) {
            Core.Digimelding.Koppeling.Annotatie.DetailsTerugmeldingRequest1 inValue = new Core.Digimelding.Koppeling.Annotatie.DetailsTerugmeldingRequest1();
            inValue.DetailsTerugmeldingRequest = DetailsTerugmeldingRequest;
            Core.Digimelding.Koppeling.Annotatie.DetailsTerugmeldingResponse1 retVal = ((Core.Digimelding.Koppeling.Annotatie.AnnotatieInterface)(this)).DetailsTerugmelding(inValue);
            return retVal.DetailsTerugmeldingResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Core.Digimelding.Koppeling.Annotatie.DetailsTerugmeldingResponse1> Core.Digimelding.Koppeling.Annotatie.AnnotatieInterface.DetailsTerugmeldingAsync(Core.Digimelding.Koppeling.Annotatie.DetailsTerugmeldingRequest1 request) {
            return base.Channel.DetailsTerugmeldingAsync(request);
        }
        
        public System.Threading.Tasks.Task<Core.Digimelding.Koppeling.Annotatie.DetailsTerugmeldingResponse1> DetailsTerugmeldingAsync(DetailsTerugmeldingRequest DetailsTerugmeldingRequest) {
            Core.Digimelding.Koppeling.Annotatie.DetailsTerugmeldingRequest1 inValue = new Core.Digimelding.Koppeling.Annotatie.DetailsTerugmeldingRequest1();
            inValue.DetailsTerugmeldingRequest = DetailsTerugmeldingRequest;
            return ((Core.Digimelding.Koppeling.Annotatie.AnnotatieInterface)(this)).DetailsTerugmeldingAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Core.Digimelding.Koppeling.Annotatie.AnnotatieToevoegenResponse1 Core.Digimelding.Koppeling.Annotatie.AnnotatieInterface.AnnotatieToevoegen(Core.Digimelding.Koppeling.Annotatie.AnnotatieToevoegenRequest1 request) {
            return base.Channel.AnnotatieToevoegen(request);
        }
        
        public AnnotatieToevoegenResponse AnnotatieToevoegen(AnnotatieToevoegenRequest AnnotatieToevoegenRequest) {
            Core.Digimelding.Koppeling.Annotatie.AnnotatieToevoegenRequest1 inValue = new Core.Digimelding.Koppeling.Annotatie.AnnotatieToevoegenRequest1();
            inValue.AnnotatieToevoegenRequest = AnnotatieToevoegenRequest;
            Core.Digimelding.Koppeling.Annotatie.AnnotatieToevoegenResponse1 retVal = ((Core.Digimelding.Koppeling.Annotatie.AnnotatieInterface)(this)).AnnotatieToevoegen(inValue);
            return retVal.AnnotatieToevoegenResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Core.Digimelding.Koppeling.Annotatie.AnnotatieToevoegenResponse1> Core.Digimelding.Koppeling.Annotatie.AnnotatieInterface.AnnotatieToevoegenAsync(Core.Digimelding.Koppeling.Annotatie.AnnotatieToevoegenRequest1 request) {
            return base.Channel.AnnotatieToevoegenAsync(request);
        }
        
        public System.Threading.Tasks.Task<Core.Digimelding.Koppeling.Annotatie.AnnotatieToevoegenResponse1> AnnotatieToevoegenAsync(AnnotatieToevoegenRequest AnnotatieToevoegenRequest) {
            Core.Digimelding.Koppeling.Annotatie.AnnotatieToevoegenRequest1 inValue = new Core.Digimelding.Koppeling.Annotatie.AnnotatieToevoegenRequest1();
            inValue.AnnotatieToevoegenRequest = AnnotatieToevoegenRequest;
            return ((Core.Digimelding.Koppeling.Annotatie.AnnotatieInterface)(this)).AnnotatieToevoegenAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Core.Digimelding.Koppeling.Annotatie.EchoResponse1 Core.Digimelding.Koppeling.Annotatie.AnnotatieInterface.Echo(Core.Digimelding.Koppeling.Annotatie.EchoRequest1 request) {
            return base.Channel.Echo(request);
        }
        
        public EchoResponse Echo(EchoRequest EchoRequest) {
            Core.Digimelding.Koppeling.Annotatie.EchoRequest1 inValue = new Core.Digimelding.Koppeling.Annotatie.EchoRequest1();
            inValue.EchoRequest = EchoRequest;
            Core.Digimelding.Koppeling.Annotatie.EchoResponse1 retVal = ((Core.Digimelding.Koppeling.Annotatie.AnnotatieInterface)(this)).Echo(inValue);
            return retVal.EchoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Core.Digimelding.Koppeling.Annotatie.EchoResponse1> Core.Digimelding.Koppeling.Annotatie.AnnotatieInterface.EchoAsync(Core.Digimelding.Koppeling.Annotatie.EchoRequest1 request) {
            return base.Channel.EchoAsync(request);
        }
        
        public System.Threading.Tasks.Task<Core.Digimelding.Koppeling.Annotatie.EchoResponse1> EchoAsync(EchoRequest EchoRequest) {
            Core.Digimelding.Koppeling.Annotatie.EchoRequest1 inValue = new Core.Digimelding.Koppeling.Annotatie.EchoRequest1();
            inValue.EchoRequest = EchoRequest;
            return ((Core.Digimelding.Koppeling.Annotatie.AnnotatieInterface)(this)).EchoAsync(inValue);
        }
    }
}
