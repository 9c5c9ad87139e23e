using System;
using System.Configuration;
using System.IdentityModel.Configuration;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Security;
using ActiveSTS.Handlers;

namespace ActiveSTS
{
    // Define a TokenServiceFactory to create an STS dynamically using custom configuration
    public class TokenServiceFactory : ServiceHostFactory
    {
        private SecurityTokenServiceConfiguration GetActiveSTSConfiguration()
        {
            // Define STS signing certificate
            var cert = TokenService.GetCertificate(ConfigurationManager.AppSettings["CertificateSubject"]);
            var signingCredentials = new X509SigningCredentials(cert);

            // Create a new instance of SecurityTokenServiceConfiguration
            var securityTokenServiceConfiguration = new SecurityTokenServiceConfiguration(
                ConfigurationManager.AppSettings["CertificateIssuer"],
                signingCredentials);

            securityTokenServiceConfiguration.SecurityTokenHandlers.AddOrReplace(new CustomAuthenticationHandler());

            // Assign TokenService type to SecurityTokenService property of securityTokenServiceConfiguration
            // SecurityTokenService = Type is the Type for the Security Token Service to be used in the particular configuration
            securityTokenServiceConfiguration.SecurityTokenService = typeof(TokenService);
                
            securityTokenServiceConfiguration.CertificateValidationMode = X509CertificateValidationMode.ChainTrust;

            return securityTokenServiceConfiguration;
        }

        public ServiceHost CreateServiceHost(string hosturl)
        {
            return CreateServiceHost(typeof(TokenService), new Uri[] { new Uri(hosturl) });
        }

        protected override ServiceHost CreateServiceHost(Type t, Uri[] baseAddresses)
        {
            // Create securityTokenServiceConfiguration object with custom settings.
            SecurityTokenServiceConfiguration securityTokenServiceConfiguration = this.GetActiveSTSConfiguration();

            // Create the service host with the given base addresses.
            return new WSTrustServiceHost(securityTokenServiceConfiguration, baseAddresses);
        }
    }
}
