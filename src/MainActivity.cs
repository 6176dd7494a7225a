/*
 * Starts the Xamarin.Forms app: it applies CustomTheme, initializes Forms, stores a new
 * ServiceManager wrapping a SoapService in a static property on AgentWallApp, then loads
 * AgentWallApp.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.OS;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using DNAWallApp.Data;

namespace DNAWallApp.Droid
{
    [Activity(Label = "Dalbera AgentWall", Icon = "@drawable/ic_launcher", Theme = "@style/CustomTheme", MainLauncher = false, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class MainActivity : Xamarin.Forms.Platform.Android.FormsApplicationActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetTheme(Resource.Style.CustomTheme);
         
            // Forms must be initialized before LoadApplication is called.
            global::Xamarin.Forms.Forms.Init(this, bundle);
            // Assigned before AgentWallApp is constructed, so the static is already set at
            // construction.
            AgentWallApp.ServiceManager = new ServiceManager(new SoapService(""));
            LoadApplication(new AgentWallApp());
        }
    }
}
