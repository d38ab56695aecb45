// Stand-in for the commercial OpcLabs.* libraries: reads attribute points over OPC UA while online.
namespace OpcLabs.EasyOpc.UA.Connectivity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Threading;
    using OpcLabs.EasyOpc.UA.AddressSpace;

    public class UAAttributePoint
    {
        public UAEndpointDescriptor EndpointDescriptor { get; } = new UAEndpointDescriptor();

        public UANodeDescriptor NodeDescriptor { get; } = new UANodeDescriptor();
    }

    public class UAConnectivity : Component, ISupportInitialize
    {
        private readonly List<Thread> readers = new List<Thread>();
        private CancellationTokenSource online = new CancellationTokenSource();

        public UAConnectivity(IContainer container)
        {
            container.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Reads the point's Value about once a second until <see cref="Offline"/> and hands it on as the Value
        /// of an arguments object; an error is the point's alone.</summary>
        internal void Subscribe(UAAttributePoint point, Action<object> onValue)
        {
            CancellationToken token = online.Token;
            var reader = new Thread(() => Read(point, onValue, token)) { IsBackground = true };
            readers.Add(reader);
            reader.Start();
        }

        /// <summary>Stops the reading and closes the sessions.</summary>
        internal void Offline()
        {
            online.Cancel();
            readers.ForEach(reader => reader.Join(1000));
            readers.Clear();
            online = new CancellationTokenSource();
        }

        private static void Read(UAAttributePoint point, Action<object> onValue, CancellationToken token)
        {
            UAClient client = null;
            do
            {
                try
                {
                    UANodeId nodeId = point.NodeDescriptor.NodeId ?? throw new InvalidOperationException("The point names no node.");
                    if (client == null)
                    {
                        client = new UAClient();
                        client.Connect(point.EndpointDescriptor.UrlString);
                    }

                    onValue(new { Value = client.Read(nodeId) });
                }
                catch (Exception)
                {
                    client?.Dispose();
                    client = null;
                }
            }
            while (!token.WaitHandle.WaitOne(1000));
            client?.Dispose();
        }
    }
}
