/*
 * Builds the Autofac container that wires the whole program together. It registers the application
 * entry, a settings manager that is filled before the build, the two service clients, the request
 * actions with their helpers, the request controls and the two windows. Most registrations are
 * SingleInstance, so every consumer shares one object. MainWindow and LoginWindow therefore see
 * the same SettingsControl, and every switch between request screens reuses the same control.
 */
using System.Configuration;
using Autofac;
using Core.Digimelding.Koppeling;
using Core.Digimelding.Koppeling.Actions;
using Core.Digimelding.Koppeling.Inspectors;
using Core.Digimelding.Koppeling.Clients;
using Voorbeeldkoppeling.Controls;
using Voorbeeldkoppeling.Windows;
using static Voorbeeldkoppeling.Properties.Settings;

namespace Voorbeeldkoppeling.Clients
{
    public static class ContainerConfig
    {
        /// <summary>
        /// Returns a fully built container. Each call makes a fresh builder and a fresh settings
        /// manager, so two calls give two independent object graphs.
        /// </summary>
        public static IContainer Configure()
        {
            ContainerBuilder builder = new ContainerBuilder();
            builder.RegisterType<Program>().As<IApplication>().SingleInstance();

            // The settings manager is created and filled eagerly, before the container exists, and
            // registered as a ready instance so every consumer shares it.
            ISettingsManager settingsManager = BuildSettingsManager();
            builder.RegisterInstance(settingsManager).As<ISettingsManager>();

            builder.RegisterType<AnnotatieClient>().As<IAnnotatieClient>().SingleInstance();
            builder.RegisterType<CatalogusClient>().As<ICatalogusClient>().SingleInstance();

            #region actions

            // PropertiesAutowired makes Autofac also set the action's public settable properties
            // from registered services, on top of constructor injection.
            builder.RegisterType<EchoAction>().SingleInstance().PropertiesAutowired();
            builder.RegisterType<StatusOverzichtAction>().SingleInstance().PropertiesAutowired();
            builder.RegisterType<CatalogusAction>().SingleInstance().PropertiesAutowired();

            builder.RegisterType<SoapMessageInspector>().As<IMessageInspector>().SingleInstance();
            builder.RegisterType<ActionResultFactory>().As<AbstractResultFactory>().SingleInstance();

            #endregion

            #region Controls

            // RequestControl has no SingleInstance, so each resolve yields a new object; the
            // concrete controls below are shared singletons instead.
            builder.RegisterType<RequestControl>().PropertiesAutowired();
            builder.RegisterType<EchoControl>().SingleInstance().PropertiesAutowired();
            builder.RegisterType<StatusOverzichtControl>().SingleInstance().PropertiesAutowired();
            builder.RegisterType<CatalogusControl>().SingleInstance().PropertiesAutowired();

            builder.RegisterType<SettingsControl>().SingleInstance();
            #endregion

            #region Windows

            // MainWindow is a singleton, so the window LoginWindow receives is the same one later
            // shown after login. LoginWindow itself gets a new instance per resolve.
            builder.RegisterType<MainWindow>().SingleInstance();
            builder.RegisterType<LoginWindow>();

            #endregion


            return builder.Build();
        }

        /// <summary>
        /// Certificate paths come from the saved user settings, which LoginWindow overwrites after
        /// a successful login. Endpoint URLs and DNS names come from appSettings keys. A missing
        /// key leaves that property null.
        /// </summary>
        private static ISettingsManager BuildSettingsManager()
        {
            ISettingsManager settingsManager = new SettingsManager();
            settingsManager.ServerCertificatePath = Default.ServerCertificatePath;
            settingsManager.ClientCertificatePath = Default.ClientCertificatePath;
            settingsManager.AnnotatieEndpoint = ConfigurationManager.AppSettings["digimelding.annotatie-endpoint-url"];
            settingsManager.AnnotatieDns = ConfigurationManager.AppSettings["digimelding.annotatie-endpoint-dns"];
            settingsManager.CatalogusEndpoint = ConfigurationManager.AppSettings["digimelding.catalogus-endpoint-url"];
            settingsManager.CatalogusDns = ConfigurationManager.AppSettings["digimelding.catalogus-endpoint-dns"];
            return settingsManager;
        }
    }
}
