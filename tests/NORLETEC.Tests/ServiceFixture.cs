/*
 * Starts the NORLETEC service replacement in-process for a test collection. Members come from
 * Members.xml in the test output folder, and the credentials and address come from app settings. A
 * SoapHost serves the service until xUnit disposes the fixture.
 */
using System;
using System.Configuration;
using System.IO;
using NorletecService;
using Xunit;

namespace NORLETEC.Tests
{
    /// <summary>
    /// The NORLETEC service's replacement, started in-process at the address the adapter is given.
    /// </summary>
    public class ServiceFixture : IDisposable
    {
        private readonly SoapHost host;

        public ServiceFixture()
        {
            string members = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Members.xml");
            Service = new LoyaltyService(Program.LoadMembers(members), ConfigurationManager.AppSettings["norletecAuthUserName"], ConfigurationManager.AppSettings["norletecAuthPassword"]);
            host = new SoapHost(Service, new Uri(ConfigurationManager.AppSettings["norletecURL"]).GetLeftPart(UriPartial.Authority) + "/");
        }

        public LoyaltyService Service { get; private set; }

        public void Dispose()
        {
            host.Dispose();
        }
    }

    [CollectionDefinition("NORLETEC service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture>
    {
    }
}
