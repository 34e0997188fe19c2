using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using ProtoBuf;
using UnityEngine;

/// <summary>
/// One TCP connection to a game server. A frame is a little-endian header of four uint32 (body
/// length, type, id, account id) and then the protobuf body. Frames are read on a background
/// thread and kept until NetWorkModule hands them to their handlers on the player loop.
/// </summary>
public class TNetWork
{
    public class Packet
    {
        public uint Type;
        public uint Id;
        public uint AccountId;
        public byte[] Body;
    }

    /// <summary>When the application last lost and regained focus; Boot measures the gap.</summary>
    public static DateTime LoseFocuseStartTime;
    public static DateTime LoseFocuseEndTime;

    private const int HeaderSize = 16;

    private TcpClient _client;
    private NetworkStream _stream;
    private volatile bool _connected;
    private readonly ConcurrentQueue<Packet> _received = new ConcurrentQueue<Packet>();
    private readonly object _sendLock = new object();

    public void ConnectToServer(string ip, int port)
    {
        Closed();
        try
        {
            TcpClient client = new TcpClient();
            client.NoDelay = true;
            client.Connect(ip, port);
            _client = client;
            _stream = client.GetStream();
            _connected = true;
            Thread reader = new Thread(() => ReadLoop(client));
            reader.IsBackground = true;
            reader.Start();
        }
        catch (Exception e)
        {
            CommonFunction.DebugLog("Connect " + ip + ":" + port + " failed: " + e.Message, LogType.Error);
            _connected = false;
        }
    }

    public bool GetSocketState()
    {
        return _connected;
    }

    public void SendMsg<T>(uint type, T msg, uint id, uint accountid)
    {
        if (!_connected)
        {
            CommonFunction.DebugLog("SendMsg " + id + " dropped: not connected", LogType.Warning);
            return;
        }
        MemoryStream body = new MemoryStream();
        Serializer.Serialize(body, msg);
        byte[] frame = new byte[HeaderSize + body.Length];
        WriteUInt(frame, 0, (uint)body.Length);
        WriteUInt(frame, 4, type);
        WriteUInt(frame, 8, id);
        WriteUInt(frame, 12, accountid);
        Array.Copy(body.GetBuffer(), 0, frame, HeaderSize, body.Length);
        try
        {
            lock (_sendLock)
            {
                _stream.Write(frame, 0, frame.Length);
            }
        }
        catch (Exception e)
        {
            CommonFunction.DebugLog("SendMsg " + id + " failed: " + e.Message, LogType.Error);
            _connected = false;
        }
    }

    /// <summary>Closes the connection; the frames it read that were not handed on yet are dropped.</summary>
    public void Closed()
    {
        _connected = false;
        if (_client != null)
        {
            // Closed gracefully, so that what was sent last still reaches the server; the reader
            // closes the socket once the server has closed its side.
            try
            {
                _client.Client.Shutdown(SocketShutdown.Send);
            }
            catch (Exception)
            {
                _client.Close();
            }
            _client = null;
            _stream = null;
        }
        Packet dropped;
        while (_received.TryDequeue(out dropped))
        {
        }
    }

    /// <summary>The next frame read, if any.</summary>
    public bool TryReceive(out Packet packet)
    {
        return _received.TryDequeue(out packet);
    }

    private void ReadLoop(TcpClient client)
    {
        try
        {
            NetworkStream stream = client.GetStream();
            byte[] header = new byte[HeaderSize];
            while (ReadFully(stream, header))
            {
                byte[] body = new byte[ReadUInt(header, 0)];
                if (!ReadFully(stream, body))
                {
                    break;
                }
                // After Closed, what still arrives is read and dropped until the server closes.
                if (client == _client)
                {
                    _received.Enqueue(new Packet { Type = ReadUInt(header, 4), Id = ReadUInt(header, 8), AccountId = ReadUInt(header, 12), Body = body });
                }
            }
        }
        catch (Exception)
        {
        }
        client.Close();
        if (client == _client)
        {
            _connected = false;
        }
    }

    private static bool ReadFully(Stream stream, byte[] buffer)
    {
        int read = 0;
        while (read < buffer.Length)
        {
            int n = stream.Read(buffer, read, buffer.Length - read);
            if (n <= 0)
            {
                return false;
            }
            read += n;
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
