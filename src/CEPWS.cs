/*
 * Wraps one EPWS web service proxy: CSerializer turns objects into byte arrays, the proxy sends
 * them, and the reply bytes are turned back into objects.
 */
using TeldeRel.Poker.EPWebService;


namespace TeldeRel.Poker
{
    public class CEPWS
    {

        /// <summary>
        /// One proxy is created with each CEPWS and reused by every call on it.
        /// </summary>
        EPWS m_WebService = new EPWS();

        public CCalcInfo Calculate(CCalcInfo calcInfo, string sid)
        {

            byte[] bStream = CSerializer.Serialize(calcInfo);
   
            // The serialized request is replaced by the service reply, which is cast back to
            // CCalcInfo, so the reply must hold that type.
            bStream = m_WebService.Calculate(bStream, sid);

            return (CCalcInfo)CSerializer.Deserialize(bStream);

        }
        public bool SendLicenseCode(string licenseCode, string signatureID)
        {
            return m_WebService.SendCode(licenseCode, signatureID);
        }
        public void Info()
        {

            CPerson person = new CPerson();
            byte[] bStream = CSerializer.SerializePerson(person);
          
            bStream = m_WebService.Info(bStream);

            person = (CPerson)CSerializer.DeserializePerson(bStream);
        }
    }
}
