/*
 * SOAP client of the key-lock service: each method passes its arguments to Invoke as a wrapped,
 * literal document call and unpacks the returned object array, where the return value comes first
 * and any out parameters follow.
 */
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;


namespace FORM.SuperPlus.Browser.com.cyneno.cert
{
    /// <summary>
    /// Client of the key-lock certification web service. Its address is the program's setting
    /// KeyLockServiceUrl (this machine in the shipped settings).
    /// </summary>
    [WebServiceBinding(Name = "KeyLockAuthServiceSoap", Namespace = "http://tempuri.org/")]
    public class KeyLockAuthService : SoapHttpClientProtocol
    {
        public KeyLockAuthService()
        {
            // AppSettings gives null when the key is missing, so the fixed fallback address is
            // used instead.
            this.Url = System.Configuration.ConfigurationManager.AppSettings["KeyLockServiceUrl"]
                ?? "http://127.0.0.1:1/KeyLockAuthService.asmx";
        }

        [SoapDocumentMethod("http://tempuri.org/GetKeyLockInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetKeyLockInfo(string strKey, string strKeyLockID, bool bAll, out DataTable data)
        {
            object[] results = this.Invoke("GetKeyLockInfo", new object[] { strKey, strKeyLockID, bAll });
            // results[1] is the out parameter, because Invoke lists the return value first and
            // then the out parameters in declared order.
            data = (DataTable)results[1];
            return (string)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/UpdateCusomerAuthInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string UpdateCusomerAuthInfo(string strHash, string strKeyLockID, string strKey)
        {
            // The operation name given here and in the SOAP action above must match the service's
            // operation exactly.
            object[] results = this.Invoke("UpdateCusomerAuthInfo", new object[] { strHash, strKeyLockID, strKey });
            return (string)results[0];
        }
    }
}
