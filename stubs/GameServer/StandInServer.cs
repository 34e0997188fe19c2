// Server stand-in for the game's login, platform and game servers and its web pages (the
// announcement and the asset server's version list), all on 127.0.0.1. It reads each request the
// client sends and answers with the reply or notice the client's handler expects, computed from
// the request and the accounts, rooms and matches it keeps in memory. Tests start it in-process;
// Program.Main starts it on its own.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ProtoBuf;

namespace GameServer
{
    /// <summary>
    /// The three servers and the web pages. Everything it received is kept in
    /// <see cref="Received"/>; the public calls below the record let a test act as the servers'
    /// operators.
    /// </summary>
    public partial class StandInServer
    {
        /// <summary>The login server's port: the port of the shipped server list.</summary>
        public const int DefaultLoginPort = 7100;
        public const int DefaultPlatformPort = 7101;
        public const int DefaultGamePort = 7102;
        public const int DefaultHttpPort = 7180;

        public readonly int LoginPort;
        public readonly int PlatformPort;
        public readonly int GamePort;
        public readonly int HttpPort;

        /// <summary>
        /// The body of the announcement page the client reads before log-in: empty means the
        /// servers are open; any text is shown to the player and blocks the game.
        /// </summary>
        public string Announcement = string.Empty;

        /// <summary>
        /// The newest client version, which the version list on the asset server names (with
        /// where its package is downloaded); by default the version the client is.
        /// </summary>
        public int NewestVersion = GlobalConst.VERSION_NUMBER;
        public string DownLoadUrl = "http://127.0.0.1/telnorix.apk";

        /// <summary>How often the platform server sends each entered client a heartbeat (set before Start).</summary>
        public TimeSpan HeartbeatInterval = TimeSpan.FromSeconds(3);

        /// <summary>Every account, keyed by its name (names are matched without regard to case).</summary>
        private readonly Dictionary<string, Account> _accounts = new Dictionary<string, Account>(StringComparer.OrdinalIgnoreCase);
        private readonly List<Connection> _connections = new List<Connection>();
        private readonly List<ReceivedMessage> _received = new List<ReceivedMessage>();
        private readonly Random _random = new Random();

        /// <summary>Held while a message is handled or an operator call runs: all state is under it.</summary>
        private readonly object _lock = new object();

        private static ShippedData _data;

        private TcpListener _loginListener;
        private TcpListener _platformListener;
        private TcpListener _gameListener;
        private TcpListener _httpListener;
        private Timer _heartbeatTimer;
        private bool _heartbeats = true;
        private volatile bool _stopped;

        private uint _nextAccountId = 10001;
        private uint _nextLoginIndex = 1;

        public StandInServer()
            : this(DefaultLoginPort, DefaultPlatformPort, DefaultGamePort, DefaultHttpPort)
        {
        }

        public StandInServer(int loginPort, int platformPort, int gamePort, int httpPort)
        {
            LoginPort = loginPort;
            PlatformPort = platformPort;
            GamePort = gamePort;
            HttpPort = httpPort;
        }

        public void Start()
        {
            _stopped = false;
            _loginListener = Listen(LoginPort, client => Serve(client, ServerKind.Login));
            _platformListener = Listen(PlatformPort, client => Serve(client, ServerKind.Platform));
            _gameListener = Listen(GamePort, client => Serve(client, ServerKind.Game));

            _httpListener = Listen(HttpPort, ServeHttp);

            _heartbeatTimer = new Timer(SendHeartbeats, null, HeartbeatInterval, HeartbeatInterval);
        }

        public void Stop()
        {
            _stopped = true;
            if (_heartbeatTimer != null)
            {
                _heartbeatTimer.Dispose();
                _heartbeatTimer = null;
            }
            StopListener(_loginListener);
            StopListener(_platformListener);
            StopListener(_gameListener);
            StopListener(_httpListener);
            List<Connection> open;
            lock (_lock)
            {
                open = new List<Connection>(_connections);
                _connections.Clear();
            }
            foreach (Connection c in open)
            {
                c.Close();
            }
        }

        /// <summary>The shipped game data, read on first use.</summary>
        private static ShippedData Data
        {
            get
            {
                if (_data == null)
                {
                    _data = new ShippedData();
                }
                return _data;
            }
        }

        #region The record of what was received

        /// <summary>A copy of everything received so far, in order.</summary>
        public List<ReceivedMessage> Received
        {
            get
            {
                lock (_received)
                {
                    return new List<ReceivedMessage>(_received);
                }
            }
        }

        /// <summary>The decoded messages of one class received so far, in order.</summary>
        public List<T> ReceivedOf<T>()
        {
            List<T> list = new List<T>();
            foreach (ReceivedMessage m in Received)
            {
                if (m.Message is T)
                {
                    list.Add((T)m.Message);
                }
            }
            return list;
        }

        #endregion

        #region Connections

        /// <summary>Listens on 127.0.0.1 at the port; each client accepted is served on its own thread.</summary>
        private TcpListener Listen(int port, Action<TcpClient> serve)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            StartThread(() => Accept(listener, serve));
            return listener;
        }

        private static void StopListener(TcpListener listener)
        {
            if (listener != null)
            {
                listener.Stop();
            }
        }

        private static void StartThread(ThreadStart run)
        {
            Thread thread = new Thread(run);
            thread.IsBackground = true;
            thread.Start();
        }

        private void Accept(TcpListener listener, Action<TcpClient> serve)
        {
            while (!_stopped)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                StartThread(() => serve(client));
            }
        }

        private void Serve(TcpClient client, ServerKind kind)
        {
            Connection c = new Connection(kind, client);
            lock (_lock)
            {
                if (_stopped)
                {
                    c.Close();
                    return;
                }
                _connections.Add(c);
            }
            uint type, id, accountId;
            byte[] body;
            while (!_stopped && c.ReadFrame(out type, out id, out accountId, out body))
            {
                object message = Decode(c.Kind, type, id, body);
                lock (_received)
                {
                    _received.Add(new ReceivedMessage { Kind = c.Kind, Type = type, Id = id, AccountId = accountId, Message = message });
                }
                lock (_lock)
                {
                    if (_stopped)
                    {
                        break;
                    }
                    try
                    {
                        Handle(c, type, id, accountId, message);
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine("GameServer: " + c.Kind + " message " + id + " failed: " + e);
                    }
                }
            }
            c.Close();
            lock (_lock)
            {
                _connections.Remove(c);
                if (!_stopped)
                {
                    Closed(c);
                }
            }
        }

        private object Decode(ServerKind kind, uint type, uint id, byte[] body)
        {
            Type messageType = MessageType(kind, type, id);
            if (messageType == null)
            {
                return body;
            }
            try
            {
                return Serializer.NonGeneric.Deserialize(messageType, new MemoryStream(body));
            }
            catch (Exception)
            {
                return body;
            }
        }

        /// <summary>The client's message class of a request id, or null for an id the server doesn't know.</summary>
        private static Type MessageType(ServerKind kind, uint type, uint id)
        {
            switch (kind)
            {
                case ServerKind.Login:
                    return LoginMessageType(id);
                case ServerKind.Platform:
                    if (type == (uint)telnorix.proto.msg.Command.COMMAND_HALL)
                    {
                        return HallMessageType(id);
                    }
                    return PlatformMessageType(id);
                default:
                    return GameMessageType(id);
            }
        }

        private void Handle(Connection c, uint type, uint id, uint accountId, object message)
        {
            switch (c.Kind)
            {
                case ServerKind.Login:
                    HandleLogin(c, id, message);
                    break;
                case ServerKind.Platform:
                    if (type == (uint)telnorix.proto.msg.Command.COMMAND_HALL)
                    {
                        HandleHall(c, id, message);
                    }
                    else
                    {
                        HandlePlatform(c, id, message);
                    }
                    break;
                default:
                    HandleGame(c, id, message);
                    break;
            }
        }

        private void Closed(Connection c)
        {
            if (c.Kind == ServerKind.Platform)
            {
                PlatformClosed(c);
            }
            else if (c.Kind == ServerKind.Game)
            {
                GameClosed(c);
            }
        }

        /// <summary>The open connections of one server.</summary>
        private List<Connection> OpenConnections(ServerKind kind)
        {
            List<Connection> list = new List<Connection>();
            foreach (Connection c in _connections)
            {
                if (c.Kind == kind && !c.IsClosed)
                {
                    list.Add(c);
                }
            }
            return list;
        }

        #endregion

        #region The web pages: the announcement and the version list

        /// <summary>
        /// Answers one HTTP request: the asset server's version list (UpdateVersionManager reads
        /// it) for its path, the announcement for any other.
        /// </summary>
        private void ServeHttp(TcpClient client)
        {
            try
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    string request = reader.ReadLine() ?? string.Empty;
                    string line;
                    while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                    {
                    }
                    string[] parts = request.Split(' ');
                    string path = parts.Length > 1 ? parts[1] : string.Empty;
                    string text = path.EndsWith("/" + GlobalConst.ASSETSLISTNAME)
                        ? "<AssetsList><Version>" + NewestVersion + "</Version><DownLoadUrl>" + DownLoadUrl + "</DownLoadUrl></AssetsList>"
                        : Announcement ?? string.Empty;
                    byte[] body = Encoding.UTF8.GetBytes(text);
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: "
                        + body.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(body, 0, body.Length);
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region Heartbeats

        /// <summary>Stops the platform server's heartbeats, as a server that has gone quiet.</summary>
        public void StopHeartbeats()
        {
            lock (_lock)
            {
                _heartbeats = false;
            }
        }

        private void SendHeartbeats(object state)
        {
            lock (_lock)
            {
                if (_stopped || !_heartbeats)
                {
                    return;
                }
                telnorix.proto.msg.Heartbeat beat = new telnorix.proto.msg.Heartbeat();
                beat.server_time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                foreach (Connection c in OpenConnections(ServerKind.Platform))
                {
                    if (c.Account != null)
                    {
                        c.Send(0, 285, c.Account.Id, beat);
                    }
                }
            }
        }

        #endregion
    }
}
