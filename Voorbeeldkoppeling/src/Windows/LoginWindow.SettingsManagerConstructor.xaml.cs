/*
 * Partial LoginWindow constructor that only stores the injected ISettingsManager; it is excluded
 * from code coverage.
 */
using System.Windows;
using Autofac;
using Voorbeeldkoppeling.Controls;
using Voorbeeldkoppeling.Dialogs;
using Core.Digimelding.Koppeling;
using System.Diagnostics.CodeAnalysis;

namespace Voorbeeldkoppeling.Windows
{
    /// <summary>
    /// Interaction logic for LoginWindow.xaml
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class LoginWindow : Window
    {
        public LoginWindow(ISettingsManager settingsManager)
        {
            this.settingsManager = settingsManager;
        }
    }
}
