/*
 * SOAP client proxy for the wall web service: each method passes its operation name and arguments,
 * in order, to Invoke, and the methods that return a value cast the first element of the returned
 * array to their result type.
 */
using System.Web.Services;
using System.Web.Services.Protocols;

namespace DNAWallApp.Droid.DNADataService
{
    [WebServiceBinding(Namespace = "http://tempuri.org/")]
    public class Service : SoapHttpClientProtocol
    {
        [SoapDocumentMethod]
        public void CheckServiceAvailable() => Invoke("CheckServiceAvailable", new object[0]);

        [SoapDocumentMethod]
        public bool CheckWallLogin(string pUserName, string pPassword) => (bool)Invoke("CheckWallLogin", new object[] { pUserName, pPassword })[0];

        [SoapDocumentMethod]
        public string[] GetWallReports(string pUserName, string pPassword) => (string[])Invoke("GetWallReports", new object[] { pUserName, pPassword })[0];
    }
}
