/*
 * Discovers servers of one application on the local network over UDP broadcast. ServerProbe
 * broadcasts its AppId followed by "Looking for servers" to Port, then binds a socket to that same
 * Port and turns each reply into a ServerInfo until Stop or its timeout timer ends the probe.
 * ServerInfoBroadcaster listens on Port and answers each request that starts with its AppId and
 * ends with that phrase by broadcasting its ServerInfo text. Both sides must use the same port
 * number and AppId, and ServerInfo.Parse and ToString share one space-separated format.
 * IPAddressHelper separately reports the local host name and addresses.
 */
using CalraNor.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CalraNor.Networking
{
    public class NetDefs
    {
        public const string ServerProbingMessage = "Looking for servers";
    }

    public class ServerInfo : EventArgs
    {
        public ServerInfo()
        {
        }

        public ServerInfo(string str)
            : this()
        {
            Parse(str);
        }

        /// <summary>
        /// The input is split on single spaces: the first token is AppId, the second is the IP with
        /// an optional ":port", and the third is Name. Further tokens are ignored, so a name
        /// containing spaces keeps only its first word. "APP x:9000 HOST", with x an IPv4 address,
        /// gives AppId "APP", Port 9000 and Name "HOST". Fields absent from the text keep their
        /// previous values. Any failure is rethrown with the input in its message.
        /// </summary>
        public void Parse(string str)
        {
            try
            {
                var tmp = str.Split(' ');

                if (tmp.Length >= 1)
                {
                    AppId = tmp[0];
                }

                if (tmp.Length >= 2)
                {
                    if (tmp[1].Contains(":"))
                    {
                        var tmp2 = tmp[1].Split(':');
                        IP = System.Net.IPAddress.Parse(tmp2[0]);

                        if (tmp2.Length >= 2)
                        {
                            Port = Convert.ToInt32(tmp2[1]);
                        }
                    }
                    else
                    {
                        IP = System.Net.IPAddress.Parse(tmp[1]);
                    }
                }

                if (tmp.Length >= 3)
                {
                    Name = tmp[2];
                }
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("ServerInfo.Parse({0}): {1}", str, ex.Message));
            }
        }

        /// <summary>
        /// Writes the format Parse reads: AppId and IP, then ":port" only when Port has a value,
        /// then a space and Name only when Name is non-empty. A null IP throws, and the exception
        /// is rethrown wrapped.
        /// </summary>
        public override string ToString()
        {
            try
            {
                StringBuilder s = new StringBuilder();
                s.Append(String.Format("{0} {1}", AppId, IP.ToString()));

                if (Port != null)
                {
                    s.Append(":");
                    s.Append(Port.Value.ToString());
                }

                if (!string.IsNullOrEmpty(Name))
                {
                    s.Append(" ");
                    s.Append(Name);
                }

                return s.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("ServerInfo.ToString(): {0}", ex.Message));
            }
        }

        public string AppId
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public int? Port
        {
            get;
            set;
        }

        public System.Net.IPAddress IP
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Answers probe requests for one AppId. Init must run before StartBroadcasting or
    /// SendServerInfo, because the socket is created there; the constructor only sets Port and a
    /// blank Info.
    /// </summary>
    public class ServerInfoBroadcaster
    {
        private System.Net.Sockets.UdpClient udp;
        private List<System.Net.IPAddress> myips;
        private string appid;

        public ServerInfoBroadcaster(int broadcastingPort)
        {
            udp = null;
            myips = new List<System.Net.IPAddress>();
            Port = broadcastingPort;
            Info = new ServerInfo();
        }

        /// <summary>
        /// Takes the host name as Info.Name and the first IPv4 address from its DNS entry as
        /// Info.IP (null if there is none), then binds to Port, which throws if the port is already
        /// taken. Info.Port stays unset, so replies carry no port.
        /// </summary>
        public void Init()
        {
            myips.Clear();
            Info.Name = System.Net.Dns.GetHostName();

            foreach (var ip in System.Net.Dns.GetHostEntry(Info.Name).AddressList)
            {
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    myips.Add(ip);
            }

            Info.IP = myips.FirstOrDefault();
            udp = new System.Net.Sockets.UdpClient(Port);
        }

        public void StartBroadcasting()
        {
            try
            {
                udp.BeginReceive(new AsyncCallback(ReceiveUdpMessage), null);
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("ServerInfoBroadcaster.StartBroadcasting(): {0}", ex.Message));
            }
        }

        public void Stop()
        {
            try
            {
                // Clearing udp before closing lets a pending receive callback see null, or get
                // ObjectDisposedException, and end quietly instead of restarting the loop. A
                // second Stop finds udp null and throws.
                var client = udp;
                udp = null;
                client.Close();
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("ServerInfoBroadcaster.Stop(): {0}", ex.Message));
            }
        }

        private void ReceiveUdpMessage(IAsyncResult arg)
        {
            try
            {
                // Works on a local copy because Stop may clear the field at any moment on another
                // thread.
                var client = udp;
                if (client == null)
                    return;

                System.Net.IPEndPoint e = new System.Net.IPEndPoint(System.Net.IPAddress.Any, Port);
                // EndReceive replaces e with the sender's endpoint.
                var receivedByteArray = client.EndReceive(arg, ref e);
                var message = Encoding.UTF8.GetString(receivedByteArray);

                Console.WriteLine("Incomming data: " + message);

                // A null AppId answers nothing. This instance's own broadcast reply also arrives
                // here, but when Name is the host name set by Init it does not end with the probe
                // phrase, so it is not answered again.
                if (AppId != null && message.StartsWith(AppId) && message.EndsWith("Looking for servers"))
                {
                    SendServerInfo();
                }

                // Re-arming after handling keeps the loop alive; an exception before this point
                // ends it.
                client.BeginReceive(new AsyncCallback(ReceiveUdpMessage), null);
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("ServerInfoBroadcaster.ReceiveUdpMessage(): {0}", ex.Message));
            }
        }

        public void SendServerInfo()
        {
            try
            {
                // The reply is broadcast to Port rather than sent to the requester, so every
                // listener on that port receives it.
                System.Net.IPEndPoint e = new System.Net.IPEndPoint(System.Net.IPAddress.Broadcast, Port);
                var info = Info.ToString();
                byte[] sendbuf = Encoding.UTF8.GetBytes(info);

                Console.WriteLine("Sending info about me: " + info);

                udp.Send(sendbuf, sendbuf.Length, e);
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("ServerInfoBroadcaster.SendServerInfo(): {0}", ex.Message));
            }
        }

        public string AppId
        {
            get
            {
                return appid;
            }
            set
            {
                appid = value;
                // The value is mirrored into Info so outgoing replies carry it; replacing Info
                // afterwards drops it.
                Info.AppId = value;
            }
        }

        public int Port
        {
            get;
            set;
        }

        public ServerInfo Info
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Each StartProbing call clears earlier results, rebinds the socket and starts a new timer of
    /// ProbingTimeout milliseconds.
    /// </summary>
    public class ServerProbe
    {
        private System.Net.Sockets.UdpClient udp;
        private List<ServerInfo> servers;
        private bool canceled;
        private System.Timers.Timer timeouttimer;

        public ServerProbe(int probingPort)
        {
            servers = new List<ServerInfo>();
            udp = new System.Net.Sockets.UdpClient();
            Port = probingPort;                       
            ProbingTimeout = 3000;
            canceled = false;
        }

        public void StartProbing()
        {
            try
            {
                servers.Clear();
                canceled = false;
                System.Net.IPEndPoint e = new System.Net.IPEndPoint(System.Net.IPAddress.Broadcast, Port);
                var mess = String.Format("{0} {1}", AppId, "Looking for servers");
                byte[] sendbuf = Encoding.UTF8.GetBytes(mess);
                using (var client = new System.Net.Sockets.UdpClient())
                    client.Send(sendbuf, sendbuf.Length, e);
                udp.Close();

                try
                {
                    // Binding fails when another socket on this machine already holds Port, for
                    // example a ServerInfoBroadcaster using the same port; the SocketException is
                    // rethrown with a message.
                    udp = new System.Net.Sockets.UdpClient(Port);
                }
                catch (System.Net.Sockets.SocketException sex)
                {
                    throw new Exception(String.Format("Fel i StartProbing(). Servern kanske redan körs.: {0}", sex));
                }

                udp.BeginReceive(new AsyncCallback(ReceiveUdpMessage), null);

                timeouttimer = new System.Timers.Timer();
                timeouttimer.Interval = ProbingTimeout;
                // Runs on a thread-pool thread when the time is up: it stops the timer, calls Stop
                // (which raises OnProbingEnded) and then raises OnTimedOut, in that order.
                timeouttimer.Elapsed += (sender, args) =>
                {
                    ((System.Timers.Timer)sender).Stop();
                    Stop();

                    if (OnTimedOut != null)
                        OnTimedOut.Invoke(this, new EventArgs());
                };
                timeouttimer.Start();
            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("ServerLocator.StartProbing(): {0}", ex.Message));
            }
        }
        /// <summary>
        /// Sets canceled before closing so the pending receive callback returns instead of
        /// re-arming, then raises OnProbingEnded.
        /// </summary>
        public void Stop()
        {
            try
            {
                canceled = true;
                udp.Close();

                if (OnProbingEnded != null)
                    OnProbingEnded.Invoke(this, new EventArgs());

            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("ServerLocator.Stop(): {0}", ex.Message));
            }
        }
        private void ReceiveUdpMessage(IAsyncResult arg)
        {
            try
            {
                if (canceled || udp == null)
                    return;

                System.Net.IPEndPoint e = new System.Net.IPEndPoint(System.Net.IPAddress.Any, Port);
                var receivedByteArray = udp.EndReceive(arg, ref e);
                ServerInfo serverInfo;
                try
                {
                    // Text that does not parse is dropped; another machine's request such as "APP
                    // Looking for servers" fails because "Looking" is not an IP address. Replies
                    // are not checked against AppId, and a server that answers twice is added
                    // twice.
                    serverInfo = new ServerInfo(Encoding.UTF8.GetString(receivedByteArray));
                }
                catch (Exception)
                {
                    serverInfo = null;
                }

                if (serverInfo != null)
                {
                    servers.Add(serverInfo);

                    if (OnServerResponded != null)
                        OnServerResponded(this, serverInfo);
                }

                if (!canceled && udp != null)
                    udp.BeginReceive(new AsyncCallback(ReceiveUdpMessage), null);

            }
            catch (Exception ex)
            {
                throw new Exception(String.Format("ServerLocator.ReceiveUdpMessage(): {0}", ex.Message));
            }
        }

        public string AppId
        {
            get;
            set;
        }

        public int Port
        {
            get;
            set;
        }

        public int ProbingTimeout
        {
            get;
            set;
        }

        public ServerInfo[] Servers
        {
            get
            {
                // Returns a copy, so callers can enumerate it while replies keep arriving.
                return servers.ToArray();
            }
        }

        public event EventHandler<ServerInfo> OnServerResponded;
        public event EventHandler<EventArgs> OnTimedOut;
        public event EventHandler<EventArgs> OnProbingEnded;
    }

    public class IPAddressHelper
    {
        public string HostName
        {
            get;
            private set;
        }

        public System.Net.IPAddress[] IPAddresses
        {
            get;
            private set;
        }

        public System.Net.IPAddress PrimaryIPAddress
        {
            get;
            private set;
        }

        public bool IsConnected
        {
            get
            {
                return System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
            }
        }

        public IPAddressHelper()
        {
            Init();
        }

        /// <summary>
        /// Collects the IPv4 unicast addresses, as text, of each interface of the given type whose
        /// status is Up; the result is empty when none match.
        /// </summary>
        public static string[] GetAllLocalIPv4(System.Net.NetworkInformation.NetworkInterfaceType _type)
        {
            List<string> ipAddrList = new List<string>();
            foreach (System.Net.NetworkInformation.NetworkInterface item in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                if (item.NetworkInterfaceType == _type && item.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up)
                {
                    foreach (System.Net.NetworkInformation.UnicastIPAddressInformation ip in item.GetIPProperties().UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            ipAddrList.Add(ip.Address.ToString());
                        }
                    }
                }
            }
            return ipAddrList.ToArray();
        }

        /// <summary>
        /// Until this runs, IPAddresses is the empty array set by Init.
        /// </summary>
        public void PopulateIPAddresses()
        {
            List<System.Net.IPAddress> l_objIPs = new List<System.Net.IPAddress>();

            // get IP addresses
            var l_objIPHostEntry = System.Net.Dns.GetHostEntry(HostName);

            foreach (var l_objIP in l_objIPHostEntry.AddressList)
            {
                if (l_objIP.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    l_objIPs.Add(l_objIP);
            }

            this.IPAddresses = l_objIPs.ToArray();
        }

        protected void Init()
        {
            HostName = System.Net.Dns.GetHostName();
            IPAddresses = new System.Net.IPAddress[0];

            using (System.Net.Sockets.Socket s = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Dgram, System.Net.Sockets.ProtocolType.IP))
            {
                // Connecting a datagram socket sends nothing; it only makes the OS pick the local
                // address it would use for that remote endpoint, which LocalEndPoint then reports.
                // Any failure here escapes from the constructor.
                s.Connect("8.8.8.8", 65530);
                System.Net.IPEndPoint endPoint = s.LocalEndPoint as System.Net.IPEndPoint;
                PrimaryIPAddress = endPoint.Address;
            }
        }
    }
}
