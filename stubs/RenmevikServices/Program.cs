// Starts the stand-in for the loyalty program's two SOAP services at the addresses in its config
// (src/App.config) and serves until the process is stopped.
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace RenmevikServices
{
    public static class Program
    {
        public static void Main()
        {
            var host = new RenmevikServicesHost(Path.Combine(AppContext.BaseDirectory, "profiles.xml"));
            host.Start();
            Console.WriteLine("CustomerProfile at " + ConfigurationManager.AppSettings["CustomerProfileAddress"]);
            Console.WriteLine("AwardProcessor at " + ConfigurationManager.AppSettings["AwardProcessorAddress"]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
