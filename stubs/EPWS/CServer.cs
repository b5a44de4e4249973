// Stand-in for the EPWS web service, which can't be had here: answers the SOAP 1.1 calls of the
// program's proxy (TeldeRel.Poker.EPWebService.EPWS) over HttpListener.
using System;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using TeldeRel.Poker;

namespace EPWS
{
    public class CServer
    {
        private const string mc_Namespace = "http://tempuri.org/";
        private const string mc_SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private HttpListener m_Listener = new HttpListener();

        public CServer(int port)
        {
            m_Listener.Prefixes.Add("http://localhost:" + port + "/");
        }

        /// <summary>
        /// The port of the address that the program's setting gives the service.
        /// </summary>
        public static int SettingPort
        {
            get { return new Uri(TeldeRel.Poker.Properties.Settings.Default.TeldeRel_Poker_EPWebService_EPWS).Port; }
        }

        public void Start()
        {
            m_Listener.Start();

            Thread thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            m_Listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = m_Listener.GetContext();
                }
                catch (Exception)
                {
                    // The listener was stopped.
                    return;
                }

                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);

            // The call is the first element in the envelope's Body.
            XmlElement call = (XmlElement)request.GetElementsByTagName("Body", mc_SoapNamespace)[0].SelectSingleNode("*");

            string result;
            switch (call.LocalName)
            {
                case "Calculate":
                    CCalcInfo info = (CCalcInfo)CSerializer.Deserialize(Argument(call, "bStream"));
                    result = Convert.ToBase64String(CSerializer.Serialize(COdds.Calculate(info)));
                    break;

                case "SendCode":
                    // The licence server's side: a stand-in for it refuses every code.
                    result = "false";
                    break;

                case "Info":
                    CPerson person = (CPerson)CSerializer.DeserializePerson(Argument(call, "bStream"));
                    result = Convert.ToBase64String(CSerializer.SerializePerson(person));
                    break;

                default:
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                    return;
            }

            byte[] answer = Encoding.UTF8.GetBytes(
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<soap:Envelope xmlns:soap=\"" + mc_SoapNamespace + "\"><soap:Body>" +
                "<" + call.LocalName + "Response xmlns=\"" + mc_Namespace + "\">" +
                "<" + call.LocalName + "Result>" + result + "</" + call.LocalName + "Result>" +
                "</" + call.LocalName + "Response></soap:Body></soap:Envelope>");

            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = answer.Length;
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
        }

        private static byte[] Argument(XmlElement call, string name)
        {
            return Convert.FromBase64String(call[name, mc_Namespace].InnerText);
        }
    }
}
