using System;
using System.CodeDom.Compiler;
using System.Threading.Tasks;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Core.Digimelding.Koppeling.Annotatie
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://webservices.digimelding.nl/dmks/cookiebox/", ConfigurationName = "Annotatie.AnnotatieInterface")]
    public interface AnnotatieInterface
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.digimelding.nl/dmks/cookiebox/StatusoverzichtRequest", ReplyAction = "http://www.digimelding.nl/dmks/cookiebox/StatusoverzichtResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DigimeldingSynchroneFout), Action = "http://www.digimelding.nl/dmks/cookiebox/StatusoverzichtRequest", Name = "DigimeldingSynchroonFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Annotatie))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Annotatiebasis))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Bronverwijzing[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DigimeldingAsynchroneFout))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        StatusoverzichtResponse1 Statusoverzicht(StatusoverzichtRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.digimelding.nl/dmks/cookiebox/StatusoverzichtRequest", ReplyAction = "http://www.digimelding.nl/dmks/cookiebox/StatusoverzichtResponse")]
        System.Threading.Tasks.Task<StatusoverzichtResponse1> StatusoverzichtAsync(StatusoverzichtRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "http://www.digimelding.nl/dmks/cookiebox/DetailsTerugmeldingRequest", ReplyAction = "http://www.digimelding.nl/dmks/cookiebox/DetailsTerugmeldingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DigimeldingSynchroneFout), Action = "http://www.digimelding.nl/dmks/cookiebox/DetailsTerugmeldingRequest", Name = "DigimeldingSynchroonFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Annotatie))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Annotatiebasis))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Bronverwijzing[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DigimeldingAsynchroneFout))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        DetailsTerugmeldingResponse1 DetailsTerugmelding(DetailsTerugmeldingRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.digimelding.nl/dmks/cookiebox/DetailsTerugmeldingRequest", ReplyAction = "http://www.digimelding.nl/dmks/cookiebox/DetailsTerugmeldingResponse")]
        System.Threading.Tasks.Task<DetailsTerugmeldingResponse1> DetailsTerugmeldingAsync(DetailsTerugmeldingRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.digimelding.nl/dmks/cookiebox/AnnotatieToevoegenRequest", ReplyAction = "http://www.digimelding.nl/dmks/cookiebox/AnnotatieToevoegenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DigimeldingSynchroneFout), Action = "http://www.digimelding.nl/dmks/cookiebox/AnnotatieToevoegenRequest", Name = "DigimeldingSynchroonFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Annotatie))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Annotatiebasis))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Bronverwijzing[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DigimeldingAsynchroneFout))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        AnnotatieToevoegenResponse1 AnnotatieToevoegen(AnnotatieToevoegenRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.digimelding.nl/dmks/cookiebox/AnnotatieToevoegenRequest", ReplyAction = "http://www.digimelding.nl/dmks/cookiebox/AnnotatieToevoegenResponse")]
        System.Threading.Tasks.Task<AnnotatieToevoegenResponse1> AnnotatieToevoegenAsync(AnnotatieToevoegenRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.digimelding.nl/dmks/cookiebox/EchoRequest", ReplyAction = "http://www.digimelding.nl/dmks/cookiebox/EchoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DigimeldingSynchroneFout), Action = "http://www.digimelding.nl/dmks/cookiebox/EchoRequest", Name = "DigimeldingSynchroonFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Annotatie))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Annotatiebasis))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Bronverwijzing[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DigimeldingAsynchroneFout))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        EchoResponse1 Echo(EchoRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://www.digimelding.nl/dmks/cookiebox/EchoRequest", ReplyAction = "http://www.digimelding.nl/dmks/cookiebox/EchoResponse")]
        System.Threading.Tasks.Task<EchoResponse1> EchoAsync(EchoRequest1 request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.digimelding.nl/dmks/cookiebox/", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        Bestandsnaam,
        
        /// <remarks/>
        Bijlage,
        
        /// <remarks/>
        BijlageData,
        
        /// <remarks/>
        MimeType,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.digimelding.nl/dmks/cookiebox/")]
    public enum ContactinformatieContactType {
        
        /// <remarks/>
        Behandelaar,
        
        /// <remarks/>
        Melder,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.digimelding.nl/dmks/cookiebox/")]
    public enum StatusoverzichtResponseAnnotatieLijstRedenGeenWaarde {
        
        /// <remarks/>
        nietOndersteund,
        
        /// <remarks/>
        nietGeautoriseerd,
        
        /// <remarks/>
        geenWaarde,
        
        /// <remarks/>
        waardeBestaat,
        
        /// <remarks/>
        waardeOnbekend,
        
        /// <remarks/>
        vastgesteldOnbekend,
    }
}
