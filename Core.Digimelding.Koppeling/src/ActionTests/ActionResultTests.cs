/*
 * Checks that a value stored in an ActionResult with SetResponse comes back unchanged from
 * GetResponse.
 */
using Core.Digimelding.Koppeling.Actions;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace ActionTests
{
    [TestClass]
    public class ActionResultTests
    {
        [TestMethod]
        public void TestGetResponse()
        {
            ActionResult wrapper = new ActionResult();
            wrapper.SetResponse("test");

            Assert.AreEqual(wrapper.GetResponse(), "test");
        }
    }
}
