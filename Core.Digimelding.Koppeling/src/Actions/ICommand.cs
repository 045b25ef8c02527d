/*
 * Contract for a command that collects string arguments, reports readiness and executes.
 */
namespace Core.Digimelding.Koppeling.Actions
{
    public interface ICommand
    {
        void Execute();

        bool canExecute();

        void addArgument(string key, string value);
    }
}
