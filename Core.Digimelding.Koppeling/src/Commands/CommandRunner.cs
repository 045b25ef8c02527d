/*
 * Command that holds one action, a caller-supplied guard and an argument dictionary built up
 * through addArgument. Execute passes that dictionary to the action's Run without checking the
 * guard, so callers check canExecute first.
 */
using System;
using System.Collections.Generic;
using Core.Digimelding.Koppeling.Actions;

namespace Core.Digimelding.Koppeling.Commands {
    public class CommandRunner : ICommand {
        private IAction action;
        private Func<bool> _canExecute;
        private Dictionary<string, string> args;

        public CommandRunner(IAction action, Func<bool> canExecute) {
            this.action = action;
            _canExecute = canExecute;
            this.args = new Dictionary<string, string>();
        }

        public void Execute() {
            action.Run(args);
        }

        public bool canExecute() {
            return _canExecute();
        }

        public void addArgument(string key, string value) {
            // Adding a key that is already present throws ArgumentException.
            args.Add(key, value);
        }

        public Dictionary<String, String> getArguments() {
            return this.args;
        }
    }
}
