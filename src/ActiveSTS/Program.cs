/*
 * Hosts the token service from TokenServiceFactory at the URL in the ActiveSTSUrl app setting and
 * keeps it open until Enter is pressed.
 */
using System;
using System.Configuration;
using System.ServiceModel;

namespace ActiveSTS
{
    class Program
    {
        static void Main(string[] args)
        {
            string url = ConfigurationManager.AppSettings["ActiveSTSUrl"];
            ServiceHost host = new TokenServiceFactory().CreateServiceHost(url);
            host.Open();

            Console.WriteLine(string.Format("ActiveSTS is listening at {0}", url));
            Console.WriteLine("Press Enter to stop.");
            Console.ReadLine();

            host.Close();
        }
    }
}
