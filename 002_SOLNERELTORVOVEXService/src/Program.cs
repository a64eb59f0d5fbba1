using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;

namespace SOLNEREL.TORVOVEX.Service
{
    /// <summary>
    /// Console host for ServiceKit, standing where IIS hosted it: basic HTTP binding and WSDL at
    /// the base address from App.config. Runs until the process is stopped.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var address = new Uri(ConfigurationManager.AppSettings["BaseAddress"]);
            var host = new ServiceHost(typeof(ServiceKit), address);
            host.AddServiceEndpoint(typeof(IServiceKit), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            host.Description.Behaviors.Add(new ServiceMetadataBehavior { HttpGetEnabled = true });
            host.Open();
            Console.WriteLine("ServiceKit listening on " + address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
