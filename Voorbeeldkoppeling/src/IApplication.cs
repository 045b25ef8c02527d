/*
 * Contract for starting the application with a given LoginWindow.
 */
using Voorbeeldkoppeling.Windows;

namespace Voorbeeldkoppeling
{
    public interface IApplication
    {
        void Run(LoginWindow window);
    }
}
