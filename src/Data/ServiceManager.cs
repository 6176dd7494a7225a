/*
 * Passes the login page's requests to the ISoapService given to its constructor.
 */
namespace DNAWallApp.Data
{
    public class ServiceManager
    {
        private ISoapService soapService;

        public ServiceManager(ISoapService pSoapService)
        {
            soapService = pSoapService;
        }

        /// <summary>
        /// SetUrl runs first so the availability check targets pServer; CheckLogin and GetReports
        /// take no server and depend on this earlier call.
        /// </summary>
        public bool IsServiceAvailable(string pServer)
        {
            soapService.SetUrl(pServer);
            return soapService.IsServiceAvailable();
        }

        public bool CheckLogin(string pUserName, string pPassword) => soapService.CheckLogin(pUserName, pPassword);

        public string[] GetReports(string pUserName, string pPassword) => soapService.GetReports(pUserName, pPassword);
    }
}
