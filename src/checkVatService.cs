using System;
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace vatchecker
{
    // Client of the European Commission's VIES checkVat SOAP service (document/literal). A SOAP
    // fault reaches the caller as a SoapException whose Message is the faultstring.
    [WebServiceBinding(Name = "checkVatBinding", Namespace = "urn:ec.europa.eu:taxud:vies:services:checkVat")]
    public class checkVatService : SoapHttpClientProtocol
    {
        private const string typesNamespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types";

        private static readonly string serviceUrl;

        // Read once, before any SoapHttpClientProtocol is built: under Mono that swaps in
        // System.Web's configuration, which misses these appSettings where the process has no
        // entry assembly (as under the test runner).
        static checkVatService()
        {
            serviceUrl = ConfigurationManager.AppSettings["checkVatServiceUrl"];
        }

        public checkVatService()
        {
            this.Url = serviceUrl;
        }

        [SoapDocumentMethod("", RequestNamespace = typesNamespace, ResponseNamespace = typesNamespace, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("requestDate", DataType = "date")]
        public DateTime checkVat(ref string countryCode, ref string vatNumber, out bool valid, out string name, out string address)
        {
            object[] results = this.Invoke("checkVat", new object[] { countryCode, vatNumber });
            countryCode = (string)results[1];
            vatNumber = (string)results[2];
            valid = (bool)results[3];
            name = (string)results[4];
            address = (string)results[5];
            return (DateTime)results[0];
        }
    }
}
