using System.Windows;
using Autofac;
using Voorbeeldkoppeling.Clients;
using Voorbeeldkoppeling.Windows;

// Reads the log4net section of App.config, so logged errors land in a file beside the program.
[assembly: log4net.Config.XmlConfigurator]

namespace Voorbeeldkoppeling
{
    public partial class App
    {
        /// <summary>
        /// Resolves the application and login window from one lifetime scope; the login window
        /// receives the single MainWindow and both clients from here.
        /// </summary>
        void App_Startup(object sender, StartupEventArgs e)
        {
            // The scope is disposed as soon as Run returns, and Run only calls Show, so the
            // windows outlive the scope that created them.
            using (var scope = ContainerConfig.Configure().BeginLifetimeScope())
            {
                scope.Resolve<IApplication>().Run(
                    scope.Resolve<LoginWindow>()
                );
            }
        }
    }

    public class Program : IApplication
    {
        public void Run(LoginWindow window)
        {
            window.Show();
        }
    }
}
