/*
 * Abstracts the SOAP calls that ServiceManager makes; ServiceManager calls SetUrl immediately
 * before IsServiceAvailable.
 */
namespace DNAWallApp.Data
{
    public interface ISoapService
    {
        void SetUrl(string pServer);
        bool IsServiceAvailable();
        bool CheckLogin(string pUserName, string pPassword);
        string[] GetReports(string pUserName, string pPassword);
    }
}
