// Server stand-in: one client connection to the login, platform or game server, framed as the
// client's TNetWork frames it (little-endian uint32 body length, type, id, account id; then the
// protobuf-net body).
using System;
using System.IO;
using System.Net.Sockets;
using ProtoBuf;

namespace GameServer
{
    /// <summary>A client connection: reads frames, sends replies and notices.</summary>
    public class Connection
    {
        public const int HeaderSize = 16;

        public readonly ServerKind Kind;

        /// <summary>The account this connection entered with (platform and game servers).</summary>
        public Account Account;

        private readonly TcpClient _client;
        private readonly NetworkStream _stream;
        private readonly object _sendLock = new object();
        private volatile bool _closed;

        public Connection(ServerKind kind, TcpClient client)
        {
            Kind = kind;
            _client = client;
            _client.NoDelay = true;
            _stream = client.GetStream();
        }

        public bool IsClosed
        {
            get { return _closed; }
        }

        /// <summary>Reads one frame; false when the client has closed the connection.</summary>
        public bool ReadFrame(out uint type, out uint id, out uint accountId, out byte[] body)
        {
            type = id = accountId = 0;
            body = null;
            byte[] header = new byte[HeaderSize];
            if (!ReadFully(header))
            {
                return false;
            }
            body = new byte[ReadUInt(header, 0)];
            type = ReadUInt(header, 4);
            id = ReadUInt(header, 8);
            accountId = ReadUInt(header, 12);
            return ReadFully(body);
        }

        public void Send<T>(uint type, uint id, uint accountId, T message)
        {
            if (_closed)
            {
                return;
            }
            MemoryStream body = new MemoryStream();
            Serializer.Serialize(body, message);
            byte[] frame = new byte[HeaderSize + body.Length];
            WriteUInt(frame, 0, (uint)body.Length);
            WriteUInt(frame, 4, type);
            WriteUInt(frame, 8, id);
            WriteUInt(frame, 12, accountId);
            Array.Copy(body.GetBuffer(), 0, frame, HeaderSize, body.Length);
            try
            {
                lock (_sendLock)
                {
                    _stream.Write(frame, 0, frame.Length);
                }
            }
            catch (Exception)
            {
                Close();
            }
        }

        public void Close()
        {
            _closed = true;
            try
            {
                _client.Close();
            }
            catch (Exception)
            {
            }
        }

        private bool ReadFully(byte[] buffer)
        {
            int read = 0;
            try
            {
                while (read < buffer.Length)
                {
                    int n = _stream.Read(buffer, read, buffer.Length - read);
                    if (n <= 0)
                    {
                        return false;
                    }
                    read += n;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private static void WriteUInt(byte[] buffer, int offset, uint value)
        {
            buffer[offset] = (byte)value;
            buffer[offset + 1] = (byte)(value >> 8);
            buffer[offset + 2] = (byte)(value >> 16);
            buffer[offset + 3] = (byte)(value >> 24);
        }

        private static uint ReadUInt(byte[] buffer, int offset)
        {
            return (uint)(buffer[offset] | buffer[offset + 1] << 8 | buffer[offset + 2] << 16 | buffer[offset + 3] << 24);
        }
    }
}
