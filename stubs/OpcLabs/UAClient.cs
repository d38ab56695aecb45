// Stand-in for the commercial OpcLabs.* libraries: endpoint and node descriptors, and a minimal OPC UA client written
// from the protocol: binary over TCP, SecurityPolicy None, an anonymous session and the Read service.
// It connects to the host that OPCUA_HOST names, or to the endpoint URL's own host when that is unset.
namespace OpcLabs.EasyOpc.UA
{
    using System;
    using System.IO;
    using System.Net.Sockets;
    using System.Text;
    using OpcLabs.EasyOpc.UA.AddressSpace;
    using OpcLabs.EasyOpc.UA.Navigation;

    public class UAEndpointDescriptor
    {
        public string UrlString { get; set; }
    }

    public class UANodeDescriptor
    {
        public UANodeId NodeId { get; set; }

        public UABrowsePath BrowsePath { get; set; }
    }

    internal sealed class UAClient : IDisposable
    {
        private readonly TcpClient tcp = new TcpClient { ReceiveTimeout = 10000 };
        private Stream stream;
        private uint channelId;
        private uint tokenId;
        private uint sequenceNumber;
        private uint requestId;
        private byte[] authenticationToken = { 0, 0 };
        private bool sessionOpen;
        private object[] namespaceArray;

        /// <summary>Opens a secure channel and an activated anonymous session.</summary>
        public void Connect(string endpointUrl)
        {
            var url = new Uri(endpointUrl);
            tcp.Connect(Environment.GetEnvironmentVariable("OPCUA_HOST") ?? url.Host, url.Port);
            stream = tcp.GetStream();

            Send("HEL", new UAWriter().Fields(0u, 65536u, 65536u, 0u, 0u, endpointUrl));
            Receive();

            UAWriter open = new UAWriter().Fields(0u, "http://opcfoundation.org/UA/SecurityPolicy#None", null, null);
            UAReader opened = Call("OPN", open, 446, w => w.Fields(0u, 0u, 1u, null, 3600000u));
            opened.ReadUInt32();
            channelId = opened.ReadUInt32();
            tokenId = opened.ReadUInt32();

            var nonce = new byte[32];
            new Random().NextBytes(nonce);
            UAReader created = Call(461, w => w.Fields(
                "urn:QuickOPCUA_Test", null, (byte)0, 1u, null, null, null,
                null, endpointUrl, "QuickOPCUA_Test", nonce.Length, nonce, null, 60000.0, 0u));
            created.ReadNodeId();
            authenticationToken = created.ReadNodeId();
            sessionOpen = true;

            Call(467, w => w.Fields(null, null, null, null).WriteNodeId(0, 321u).Fields(
                (byte)1, 4 + Encoding.UTF8.GetByteCount("anonymous"), "anonymous", null, null));
        }

        /// <summary>Reads the node's Value; a namespace missing from the NamespaceArray gives BadNodeIdUnknown.</summary>
        public object Read(UANodeId nodeId)
        {
            namespaceArray = namespaceArray ?? (object[])Read(0, 2255u);
            return Read((ushort)Array.IndexOf(namespaceArray, nodeId.NamespaceUri), nodeId.Identifier);
        }

        /// <summary>Closes the session and the connection.</summary>
        public void Dispose()
        {
            try
            {
                if (sessionOpen)
                {
                    Call(473, w => w.Fields(true));
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                tcp.Close();
            }
        }

        private object Read(ushort namespaceIndex, object identifier)
        {
            UAReader response = Call(631, w => w.Fields(0.0, 3u, 1).WriteNodeId(namespaceIndex, identifier).Fields(13u, null, (ushort)0, null));
            response.ReadInt32();
            byte mask = response.ReadByte();
            object value = (mask & 0x01) != 0 ? response.ReadVariant() : null;
            CheckStatus((mask & 0x02) != 0 ? response.ReadUInt32() : 0);
            return value;
        }

        private UAReader Call(uint requestTypeId, Action<UAWriter> writeBody)
        {
            return Call("MSG", new UAWriter().Fields(channelId, tokenId), requestTypeId, writeBody);
        }

        /// <summary>Sends a request after the security header in message; returns the response after its header.</summary>
        private UAReader Call(string messageType, UAWriter message, uint requestTypeId, Action<UAWriter> writeBody)
        {
            message.Fields(++sequenceNumber, ++requestId).WriteNodeId(0, requestTypeId).Fields(
                authenticationToken, DateTime.UtcNow.ToFileTimeUtc(), requestId, 0u, null, 10000u, new byte[3]);
            writeBody(message);
            Send(messageType, message);

            UAReader response = Receive();
            if (messageType == "OPN")
            {
                response.ReadUInt32();
                response.ReadByteString();
                response.ReadByteString();
                response.ReadByteString();
            }
            else
            {
                response.ReadBytes(8);
            }

            // The sequence header, the response type and the ResponseHeader.
            response.ReadBytes(8);
            response.ReadNodeId();
            response.ReadBytes(12);
            CheckStatus(response.ReadUInt32());
            response.ReadByte();
            for (int count = response.ReadInt32(); count > 0; count--)
            {
                response.ReadByteString();
            }

            response.ReadNodeId();
            if (response.ReadByte() != 0)
            {
                response.ReadByteString();
            }

            return response;
        }

        private static void CheckStatus(uint status)
        {
            if ((status & 0x80000000) != 0)
            {
                throw new IOException($"Bad OPC UA status 0x{status:X8}");
            }
        }

        private void Send(string messageType, UAWriter message)
        {
            byte[] body = ((MemoryStream)message.BaseStream).ToArray();
            var writer = new BinaryWriter(stream);
            writer.Write(Encoding.ASCII.GetBytes(messageType + "F"));
            writer.Write((uint)body.Length + 8);
            writer.Write(body);
            writer.Flush();
        }

        private UAReader Receive()
        {
            var reader = new BinaryReader(stream);
            string messageType = Encoding.ASCII.GetString(reader.ReadBytes(3));
            reader.ReadByte();
            int size = reader.ReadInt32() - 8;
            var response = new UAReader(reader.ReadBytes(size));
            if (messageType == "ERR")
            {
                throw new IOException($"OPC UA error 0x{response.ReadUInt32():X8}: {response.ReadString()}");
            }

            return response;
        }
    }

    internal sealed class UAWriter : BinaryWriter
    {
        public UAWriter()
            : base(new MemoryStream())
        {
        }

        /// <summary>Writes the fields in their OPC UA encoding; null is a null String, ByteString or array.</summary>
        public UAWriter Fields(params object[] fields)
        {
            foreach (object field in fields)
            {
                switch (field)
                {
                    case null: Write(-1); break;
                    case string text: Write(Encoding.UTF8.GetByteCount(text)); Write(Encoding.UTF8.GetBytes(text)); break;
                    case byte[] bytes: Write(bytes); break;
                    case byte number: Write(number); break;
                    case ushort number: Write(number); break;
                    case int number: Write(number); break;
                    case uint number: Write(number); break;
                    case long number: Write(number); break;
                    case double number: Write(number); break;
                    case bool flag: Write(flag); break;
                }
            }

            return this;
        }

        /// <summary>Writes a numeric (from a long or uint) or string NodeId in its full encoding.</summary>
        public UAWriter WriteNodeId(ushort namespaceIndex, object identifier)
        {
            bool text = identifier is string;
            return Fields((byte)(text ? 3 : 2), namespaceIndex, text ? identifier : Convert.ToUInt32(identifier));
        }
    }

    internal sealed class UAReader : BinaryReader
    {
        private readonly byte[] buffer;

        public UAReader(byte[] buffer)
            : base(new MemoryStream(buffer))
        {
            this.buffer = buffer;
        }

        public byte[] ReadByteString()
        {
            int length = ReadInt32();
            return length < 0 ? null : ReadBytes(length);
        }

        public override string ReadString()
        {
            byte[] bytes = ReadByteString();
            return bytes == null ? null : Encoding.UTF8.GetString(bytes);
        }

        /// <summary>Reads a NodeId and returns its encoded bytes.</summary>
        public byte[] ReadNodeId()
        {
            int start = (int)BaseStream.Position;
            switch (ReadByte())
            {
                case 0: ReadByte(); break;
                case 1: ReadBytes(3); break;
                case 2: ReadBytes(6); break;
                case 4: ReadBytes(18); break;
                default: ReadUInt16(); ReadByteString(); break;
            }

            var bytes = new byte[BaseStream.Position - start];
            Array.Copy(buffer, start, bytes, 0, bytes.Length);
            return bytes;
        }

        /// <summary>Reads a Variant: a scalar, or an object[] for an array.</summary>
        public object ReadVariant()
        {
            byte mask = ReadByte();
            if ((mask & 0x80) == 0)
            {
                return ReadScalar(mask & 0x3F);
            }

            var array = new object[ReadInt32()];
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = ReadScalar(mask & 0x3F);
            }

            return array;
        }

        private object ReadScalar(int builtInType)
        {
            switch (builtInType)
            {
                case 0: return null;
                case 1: return ReadBoolean();
                case 2: return ReadSByte();
                case 3: return ReadByte();
                case 4: return ReadInt16();
                case 5: return ReadUInt16();
                case 6: return ReadInt32();
                case 7: return ReadUInt32();
                case 8: return ReadInt64();
                case 9: return ReadUInt64();
                case 10: return ReadSingle();
                case 11: return ReadDouble();
                case 12: return ReadString();
                default: throw new NotSupportedException("OPC UA built-in type " + builtInType);
            }
        }
    }
}
