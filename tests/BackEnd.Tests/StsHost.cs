using System.Configuration;
using System.ServiceModel;
using ActiveSTS;
using Xunit;

// The tests that start ActiveSTS share the test configuration's address, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BackEnd.Tests
{
    /// <summary>
    /// Starts ActiveSTS as its program does, at the test configuration's ActiveSTSUrl.
    /// </summary>
    internal static class StsHost
    {
        public const string KnownUser = "Jean-Luc Picard";
        public const string ShortName = "Jean-Luc";
        public const string Password = "<PASSWORD_PLACEHOLDER>";

        public static ServiceHost Open()
        {
            ServiceHost host = new TokenServiceFactory().CreateServiceHost(ConfigurationManager.AppSettings["ActiveSTSUrl"]);
            host.Open();
            return host;
        }
    }
}
