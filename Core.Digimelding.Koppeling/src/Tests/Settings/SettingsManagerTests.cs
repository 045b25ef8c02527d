/*
 * Tests SettingsManager against certificate files in a Tests\Resources folder. Loading
 * keystore.p12 must throw InvalidOperationException, because its subject holds no valid OIN, and
 * still leave the certificate, password and path set. The other tests load a server certificate
 * and read the OIN from oin.p12.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Core.Digimelding.Koppeling;

namespace Core.Digimelding.Koppeling.Tests.Settings
{
    [TestClass]
    public class SettingsManagerTests
    {
        [TestMethod]
        public void TestSetClientCertificate()
        {
            ISettingsManager settingsManager = new SettingsManager();

            try
            {
                settingsManager.setClientCertificate(getResource("keystore.p12"), "password");
                // Reached only if no exception is thrown; Assert.Fail throws
                // AssertFailedException, which the catch below rejects through its type check.
                Assert.Fail();
            }
            catch(Exception e)
            {
                Assert.IsInstanceOfType(e, typeof(InvalidOperationException));
                Assert.AreEqual("CN=www.test.com", settingsManager.getClientCertificate().Subject);
                Assert.AreEqual("password", settingsManager.ClientCertificatePassword);
                Assert.AreEqual(getResource("keystore.p12"), settingsManager.ClientCertificatePath);
            }
        }

        [TestMethod]
        public void TestSetServerCertificate()
        {
            ISettingsManager settingsManager = new SettingsManager();

            settingsManager.setServerCertificate(getResource("testing.cert"));

            Assert.AreEqual("CN=www.test.com", settingsManager.getServerCertificate().Subject);
            Assert.AreEqual(getResource("testing.cert"), settingsManager.ServerCertificatePath);
        }

        [TestMethod]
        public void TestSetClientCertificateTakesOinFromSerialNumber()
        {
            ISettingsManager settingsManager = new SettingsManager();

            settingsManager.setClientCertificate(getResource("oin.p12"), "password");

            Assert.AreEqual("00000001234567890000", settingsManager.Oin);
        }

        private string getResource(string filename)
        {
            // Goes two levels up from the working directory and appends a backslash-separated
            // path, so the tests must run from a directory two levels below the folder that holds
            // Tests.
            return Directory.GetParent(Directory.GetParent(Directory.GetCurrentDirectory()).ToString()).ToString() + "\\Tests\\Resources\\" + filename;
        }
    }
}
