/*
 * Contract for an action that runs with named string arguments.
 */
using System.Collections.Generic;

namespace Core.Digimelding.Koppeling.Actions
{
    public interface IAction
    {
        void Run(Dictionary<string, string> args);
    }
}
