using System;
using System.CodeDom.Compiler;
using System.Threading.Tasks;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Core.Digimelding.Koppeling.Catalogus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://catalogus.digimelding.nl/webservice/", ConfigurationName = "Catalogus.CatalogusInterface")]
    public interface CatalogusInterface
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.digimelding.nl/catalogus/CatalogusRequest", ReplyAction = "http://webservices.digimelding.nl/catalogus/CatalogusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(CatalogusSoapFault), Action = "http://webservices.digimelding.nl/catalogus/CatalogusRequest", Name = "CatalogusSoapFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        OpvragenResponse Opvragen(OpvragenRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://webservices.digimelding.nl/catalogus/CatalogusRequest", ReplyAction = "http://webservices.digimelding.nl/catalogus/CatalogusResponse")]
        System.Threading.Tasks.Task<OpvragenResponse> OpvragenAsync(OpvragenRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://catalogus.digimelding.nl/model/", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        codetabel,
        
        /// <remarks/>
        lengte,
        
        /// <remarks/>
        reguliereexpressie,
        
        /// <remarks/>
        toelichting,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://catalogus.digimelding.nl/model/")]
    public enum DATATYPE {
        
        /// <remarks/>
        date,
        
        /// <remarks/>
        dateTime,
        
        /// <remarks/>
        integer,
        
        /// <remarks/>
        @string,
        
        /// <remarks/>
        boolean,
        
        /// <remarks/>
        real,
    }
}
