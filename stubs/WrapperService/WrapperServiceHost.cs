// Stand-in for the wrapper service, which can't be had here: hosts one stand-in class per service
// contract, each at net.tcp://127.0.0.1:PORT/<contract name> over NetTcpBinding(SecurityMode.None).
namespace WrapperService
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.ServiceModel;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Mono's net.tcp transport shares no port between services, so each service listens on a
    /// port of its own, and the listener on PORT hands each connection on to the service that its
    /// via record (the address in the preamble of the .NET message framing) names.
    /// </summary>
    public sealed class WrapperServiceHost : IDisposable
    {
        private readonly TcpListener listener;
        private readonly List<ServiceHost> hosts = new List<ServiceHost>();
        private readonly Dictionary<string, int> ports = new Dictionary<string, int>();

        private WrapperServiceHost(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public List<Uri> Endpoints { get; } = new List<Uri>();

        /// <summary>
        /// Starts every stand-in on PORT (0 takes a free one) over the DATA folder.
        /// </summary>
        public static WrapperServiceHost Start(int port, string data)
        {
            // Mono's WCF holds a thread of the pool for each listener and each session while it
            // waits, and Mono's pool grows by a thread every half second or so: let it grow at
            // once. Mono applies the new minimum when it next adjusts the pool, as work items
            // complete.
            int workers, completionPorts;
            ThreadPool.GetMaxThreads(out workers, out completionPorts);
            ThreadPool.SetMinThreads(workers, completionPorts);
            for (int i = 0; i < 100; i++)
            {
                Task.Run(() => { }).Wait();
            }

            Store.Data = Path.GetFullPath(data);
            var wrapperService = new WrapperServiceHost(port);
            wrapperService.listener.Start();
            port = ((IPEndPoint)wrapperService.listener.LocalEndpoint).Port;
            foreach (Type service in typeof(WrapperServiceHost).Assembly.GetTypes())
            {
                Type contract = service.GetInterfaces().SingleOrDefault(type => type.IsDefined(typeof(ServiceContractAttribute), false));
                if (contract != null)
                {
                    wrapperService.Host(service, contract, port);
                }
            }

            wrapperService.Accept();
            return wrapperService;
        }

        public void Dispose()
        {
            listener.Stop();
            hosts.ForEach(host => host.Abort());
        }

        private void Host(Type service, Type contract, int port)
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            ports[contract.Name] = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();

            var endpoint = new Uri("net.tcp://127.0.0.1:" + port + "/" + contract.Name);
            var host = new ServiceHost(service);
            host.AddServiceEndpoint(contract, new NetTcpBinding(SecurityMode.None), endpoint,
                new Uri("net.tcp://127.0.0.1:" + ports[contract.Name] + "/" + contract.Name));
            host.Open();
            hosts.Add(host);
            Endpoints.Add(endpoint);
        }

        private async void Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await listener.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    return; // stopped
                }

                _ = Task.Run(() => HandOn(client));
            }
        }

        private void HandOn(TcpClient client)
        {
            using (client)
            using (var service = new TcpClient())
            {
                // version record (3 bytes), mode record (2 bytes), then the via record: 0x02, the
                // length of the address as a 7-bit encoded number, the address in UTF-8
                NetworkStream stream = client.GetStream();
                var reader = new BinaryReader(stream);
                var preamble = new List<byte>(reader.ReadBytes(6));
                int length = 0;
                for (int shift = 0, b = 0x80; (b & 0x80) != 0; shift += 7)
                {
                    b = reader.ReadByte();
                    preamble.Add((byte)b);
                    length |= (b & 0x7f) << shift;
                }

                byte[] via = reader.ReadBytes(length);
                preamble.AddRange(via);
                service.Connect(IPAddress.Loopback, ports[new Uri(Encoding.UTF8.GetString(via)).Segments.Last()]);
                NetworkStream serviceStream = service.GetStream();
                serviceStream.Write(preamble.ToArray(), 0, preamble.Count);
                Task.WaitAny(stream.CopyToAsync(serviceStream), serviceStream.CopyToAsync(stream));
            }
        }
    }
}
