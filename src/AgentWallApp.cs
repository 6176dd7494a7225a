/*
 * Xamarin.Forms app that opens on LoginPage; the static ServiceManager must be assigned before any
 * login, because LoginPage calls it.
 */
using DNAWallApp.Data;
using Xamarin.Forms;

namespace DNAWallApp
{
    public class AgentWallApp : Application
    {
        public static ServiceManager ServiceManager { get; set; }

        public AgentWallApp()
        {
            MainPage = new LoginPage();
        }
    }
}
