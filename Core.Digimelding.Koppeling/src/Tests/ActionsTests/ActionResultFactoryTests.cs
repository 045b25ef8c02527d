/*
 * Checks that getResultWrapper returns an ActionResult instance whose response is null before
 * anything is stored in it.
 */
using Core.Digimelding.Koppeling.Actions;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Core.Digimelding.Koppeling.Tests.ActionsTests
{
    [TestClass]
    public class ActionResultFactoryTests
    {

        [TestMethod]
        public void TestGetActionResult()
        {
            IResult actionResultWrapper = new ActionResultFactory().getResultWrapper();
            Assert.IsInstanceOfType(actionResultWrapper, typeof(ActionResult));
            Assert.IsNull(actionResultWrapper.GetResponse());
        }
    }
}
