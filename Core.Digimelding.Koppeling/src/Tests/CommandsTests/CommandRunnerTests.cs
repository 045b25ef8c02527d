/*
 * Tests CommandRunner with a mocked action and two private predicates passed as its can-execute
 * delegate: canExecute must return whatever the delegate returns, and Execute must run the action
 * with the arguments added beforehand.
 */
using Core.Digimelding.Koppeling.Actions;
using Core.Digimelding.Koppeling.Commands;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Moq;
using System;
using System.Collections.Generic;

namespace Core.Digimelding.Koppeling.Tests.CommandsTests
{
    [TestClass]
    public class CommandRunnerTests
    {
        private Mock<IAction> actionMock;

        [TestInitialize]
        public void Initialize()
        {
            actionMock = new Mock<IAction>();
        }

        [TestMethod]
        public void TestRunActionWithArguments()
        {
            Dictionary<string, string> args;

            CommandRunner commandRunner = new CommandRunner(actionMock.Object, canExecute);
            commandRunner.addArgument("key", "value");
            commandRunner.addArgument("key2", "value2");

            // Verify matches args with Equals, which for Dictionary is reference equality, so the
            // test passes only if Execute hands Run the same dictionary that getArguments
            // returned.
            args = commandRunner.getArguments();

            commandRunner.Execute();

            actionMock.Verify(m => m.Run(args), Times.Once);
            Assert.AreEqual(args["key"], "value");
            Assert.AreEqual(args["key2"], "value2");
        }

        [TestMethod]
        public void TestCanExecuteWhenTrue()
        {
            CommandRunner commandRunner = new CommandRunner(actionMock.Object, canExecute);

            Assert.IsTrue(commandRunner.canExecute());
        }

        [TestMethod]
        public void TestCanExecuteWhenFalse()
        {
            CommandRunner commandRunner = new CommandRunner(actionMock.Object, cannotExecute);

            Assert.IsFalse(commandRunner.canExecute());
        }

        /// <summary>
        /// Fixed predicates used as the runner's can-execute delegate.
        /// </summary>
        private bool canExecute()
        {
            return true;
        }

        private bool cannotExecute()
        {
            return false;
        }
    }
}
