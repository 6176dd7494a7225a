/*
 * Login screen built in code. On construction it fills in the user name and server from saved
 * parameters. The Login button checks the fields, then service availability, then the credentials,
 * in that order, and shows a message at the first failure. On success it saves the parameters and
 * replaces the app's main page with one label per report.
 */
using DNAWallApp.Helpers;
using Xamarin.Forms;

namespace DNAWallApp
{
    public class LoginPage : ContentPage
    {
        private Label message = new Label();
        private Entry userName = new Entry { Placeholder = "User name" }, password = new Entry { Placeholder = "Password", IsPassword = true }, server = new Entry { Placeholder = "Server" };
        /// <summary>
        /// Resolved when the page is built, so an IParameterSaveAndLoad implementation must be
        /// registered beforehand; otherwise the LoadParameters call in the constructor fails.
        /// </summary>
        private IParameterSaveAndLoad parameters = DependencyService.Get<IParameterSaveAndLoad>();

        public LoginPage()
        {
            var login = new Button { Text = "Login" };
            login.Clicked += (sender, e) => Login();
            Content = new StackLayout { Children = { message, userName, password, server, login } };
            // A null result leaves both fields empty; for example, "ann|host" gives user name
            // "ann" and server "host".
            var saved = parameters.LoadParameters()?.Split('|');
            if (saved != null)
            {
                userName.Text = saved[0];
                server.Text = saved[1];
            }
        }

        private void Login()
        {
            var serviceManager = AgentWallApp.ServiceManager;
            // The password may be empty; only the user name and server are required before any
            // network call.
            if (string.IsNullOrEmpty(userName.Text) || string.IsNullOrEmpty(server.Text))
                message.Text = "Enter user name and server";
            else if (!serviceManager.IsServiceAvailable(server.Text))
                message.Text = "Service not available";
            else if (!serviceManager.CheckLogin(userName.Text, password.Text))
                message.Text = "Login failed";
            else
            {
                // Saved only after a successful login, so the next start fills in these values;
                // the password is never stored.
                parameters.SaveParameters(userName.Text, server.Text);
                var wall = new StackLayout();
                foreach (var report in serviceManager.GetReports(userName.Text, password.Text))
                    wall.Children.Add(new Label { Text = report });
                Application.Current.MainPage = new ContentPage { Content = wall };
            }
        }
    }
}
