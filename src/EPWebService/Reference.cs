/*
 * Client proxy for three SOAP operations on one service. Each method wraps its arguments in an
 * object array, SoapHttpClientProtocol.Invoke posts them synchronously as a document-literal
 * wrapped call, and the first element of the reply is cast to the return type. Calculate and Info
 * carry byte arrays that go on the wire as base64 text, and SendCode carries two strings and
 * returns a bool.
 */
namespace TeldeRel.Poker.EPWebService
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <summary>
    /// SOAP client proxy of the EPWS web service. Its address comes from the application setting
    /// TeldeRel_Poker_EPWebService_EPWS.
    /// </summary>
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "EPWSSoap", Namespace = "http://tempuri.org/")]
    public class EPWS : SoapHttpClientProtocol
    {
        public EPWS()
        {
            // The address is read when the proxy is built, and setting Url afterwards redirects
            // only this instance.
            this.Url = global::TeldeRel.Poker.Properties.Settings.Default.TeldeRel_Poker_EPWebService_EPWS;
        }

        [SoapDocumentMethod("http://tempuri.org/Calculate", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] Calculate([XmlElement(DataType = "base64Binary")] byte[] bStream, string sid)
        {
            // Invoke blocks until the reply arrives or the request times out. On failure it throws
            // instead of returning: a SoapException for a SOAP fault, a WebException for a network
            // error.
            object[] results = this.Invoke("Calculate", new object[] { bStream, sid });
            return ((byte[])(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/SendCode", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool SendCode(string licenseCode, string signatureID)
        {
            object[] results = this.Invoke("SendCode", new object[] { licenseCode, signatureID });
            return ((bool)(results[0]));
        }

        [SoapDocumentMethod("http://tempuri.org/Info", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] Info([XmlElement(DataType = "base64Binary")] byte[] bStream)
        {
            object[] results = this.Invoke("Info", new object[] { bStream });
            return ((byte[])(results[0]));
        }
    }
}
