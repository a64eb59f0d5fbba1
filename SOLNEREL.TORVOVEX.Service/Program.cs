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
            Console.WriteLine("ServiceKit listening on " + Open().BaseAddresses[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public static ServiceHost Open()
        {
            var host = new ServiceHost(typeof(ServiceKit), new Uri(ConfigurationManager.AppSettings["BaseAddress"]));
            host.AddServiceEndpoint(typeof(IServiceKit), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            host.Description.Behaviors.Add(new ServiceMetadataBehavior { HttpGetEnabled = true });
            // As under IIS with this binding, every call gets its own ServiceKit and repositories.
            host.Description.Behaviors.Find<ServiceBehaviorAttribute>().InstanceContextMode = InstanceContextMode.PerCall;
            host.Open();
            return host;
        }
    }
}
