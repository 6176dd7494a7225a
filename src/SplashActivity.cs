/*
 * Launcher entry point, shown with CustomThemeSplash, that immediately starts MainActivity and
 * closes itself.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Xamarin.Forms.Platform.Android;
using Android.Content;

namespace DNAWallApp.Droid
{
    [Activity(Label = "Dalbera AgentWall", Icon = "@drawable/ic_launcher", Theme = "@style/CustomThemeSplash", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class SplashActivity : FormsApplicationActivity
    { 
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            var intent = new Intent(this, typeof(MainActivity));
            StartActivity(intent);
            // Finishing removes the splash from the back stack, so Back from MainActivity does not
            // return here.
            Finish();
        }
    }
}
