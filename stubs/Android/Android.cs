// Stand-in for Android and Xamarin.Forms.Platform.Android: starts the launcher activity and shows the pages on the console.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Moq;
using Xamarin.Forms.Internals;

namespace Android.App
{
    public class ActivityAttribute : Attribute
    {
        public string Label, Icon, Theme;
        public bool MainLauncher;
        public ConfigChanges ConfigurationChanges;
    }

    public class Activity : Context
    {
        protected virtual void OnCreate(Bundle pBundle) { }

        public void SetTheme(int pResId) { }

        /// <summary>
        /// Finish does nothing in this stub, unlike Android, where it closes the activity.
        /// </summary>
        public void Finish() { }

        /// <summary>
        /// Creates the activity by reflection and calls OnCreate directly with a null bundle,
        /// unlike Android, which creates and runs activities through the system.
        /// </summary>
        public void StartActivity(Intent pIntent) => ((Activity)Activator.CreateInstance(pIntent.Type)).OnCreate(null);

        public static void Main() => new Activity().StartActivity(new Intent(null, typeof(Activity).Assembly.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)));
    }
}

namespace Android.Content
{
    public class Context { }

    public class Intent
    {
        public Type Type;

        public Intent(Context pContext, Type pType) => Type = pType;
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400 }
}

namespace Android.OS
{
    public class Bundle { }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static void Init(Context pContext, Bundle pBundle)
        {
            Device.PlatformServices = Mock.Of<IPlatformServices>(s => s.GetAssemblies() == AppDomain.CurrentDomain.GetAssemblies());
            DependencyService.RegisterSingleton(Mock.Of<ISystemResourcesProvider>(p => p.GetSystemResources() == new ResourceDictionary()));
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsApplicationActivity : Activity
    {
        public void LoadApplication(Application pApplication)
        {
            while (true)
            {
                var views = ((StackLayout)((ContentPage)pApplication.MainPage).Content).Children;
                foreach (var label in views.OfType<Label>())
                    Console.WriteLine(label.Text);
                var button = views.OfType<Button>().FirstOrDefault();
                if (button == null)
                    return;
                foreach (var entry in views.OfType<Entry>())
                {
                    Console.Write(entry.Placeholder + " [" + entry.Text + "]: ");
                    var line = Console.ReadLine();
                    if (line == null)
                        return;
                    if (line != "")
                        entry.Text = line;
                }
                ((IButtonController)button).SendClicked();
            }
        }
    }
}
