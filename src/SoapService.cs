/*
 * Wraps the DNADataService SOAP proxy: SetUrl sets the proxy's address, IsServiceAvailable probes
 * it, and the login and report calls pass credentials straight through. The constructor stores
 * pUrl but does not give it to the proxy.
 */
using System.Web.Services.Protocols;

namespace DNAWallApp.Droid
{
    public class SoapService : DNAWallApp.Data.ISoapService

    {
        private DNADataService.Service webService;
        private string url;

        public SoapService(string pUrl)
        {
            url = pUrl;
            webService = new DNADataService.Service();
        }


        public void SetUrl(string pServer)
        {
            webService.Url = "https://" + pServer + "//DNADataService/service.asmx";
			url = webService.Url;
        }

        public bool IsServiceAvailable()
        {
            bool isAvailable = false;


            try
            {
                // A 25-second probe timeout makes an unreachable server fail fast.
                webService.Timeout = 25 * 1000;
                webService.CheckServiceAvailable();
            
                // Reached only if the probe throws nothing; any exception leaves false.
                isAvailable = true;
            }
            catch
            {
            }

            // Sets a 480-second timeout for the calls that follow, whether or not the probe
            // succeeded.
            webService.Timeout = 480 * 1000;

            return isAvailable;
        }


        public bool CheckLogin(string pUserName, string pPassword)
        {
            return webService.CheckWallLogin(pUserName, pPassword);
        }

        public string[] GetReports(string pUserName, string pPassword)
        {
            return webService.GetWallReports(pUserName, pPassword);
        }


    }
}
