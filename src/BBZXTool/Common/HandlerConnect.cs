/*
 * Holds one SuperSocket EasyClient connection to IP:Port. Incoming data is split into
 * StringPackageInfo packages by MyTerminatorReceiveFilter, and each package is routed by Key to
 * one of four public events. The constructor starts two thread-pool timers, each firing every 20
 * seconds. One sends a heartbeat line naming the user while connected; the other calls
 * ConnectServer when a client exists but is disconnected. ConnectServer must be called once to
 * create the client, because the reconnect timer ignores a null client. Other classes write
 * commands straight to client.Socket in the same "CMD:name Base64" line format.
 */
using System;
using System.Text;
using System.IO;
using System.Net.Sockets;
using System.IO.Compression;
using SuperSocket.ClientEngine;
using SuperSocket.ProtoBase;
using BBCore.Json;
using System.Threading;
using BBCore;
using BBCore.Model.TongXin;

namespace BBZXTool.Common
{
    public class HandlerConnect
    {
        /// <summary>
        /// The name sent in heartbeats: a fixed prefix plus BBCore.Utils.Number(4, true), replaced
        /// by the cached user's name once a user is cached.
        /// </summary>
        public string TempUser = string.Empty;
        public string IP = string.Empty;
        public int Port = 0;
        public EasyClient<StringPackageInfo> client = null;
        Timer tmrHeartBeat = null;
        Timer tmrReConnection = null;
        /// <summary>
        /// Timer intervals are in milliseconds; 20 * 1000 is 20 seconds.
        /// </summary>
        private int mHeartBeatInterval = 20 * 1000;
        private int mReConnectionInterval = 20 * 1000;
        public HandlerConnect(string _ip, int _port)
        {
            this.TempUser = "游客" + BBCore.Utils.Number(4, true);
            this.IP = _ip;
            this.Port = _port;
            // The due time equals the period, so the first callbacks run 20 seconds after
            // construction, on thread-pool threads.
            tmrHeartBeat = new Timer(HeartBeatCallBack, null, mHeartBeatInterval, mHeartBeatInterval);
            tmrReConnection = new Timer(ReConnectionCallBack, null, mReConnectionInterval, mReConnectionInterval);
        }

        /// <summary>
        /// As an async void method it cannot be awaited, and exceptions stay inside its catch
        /// block. Any previous client is closed and replaced by a new one, and the handlers are
        /// attached before ConnectAsync so that events from the connection attempt reach them.
        /// </summary>
        public async void ConnectServer()
        {
            try
            {
                if (client != null)
                {
                    await client.Close();
                }
                client = new EasyClient<StringPackageInfo>();
                client.ReceiveBufferSize = 65535;
                client.Initialize(new MyTerminatorReceiveFilter());
                client.Connected += client_Connected;
                client.NewPackageReceived += Client_NewPackageReceived;
                client.Closed += client_Closed;
                client.Error += client_Error;
                // DnsEndPoint accepts either a host name or an address string in IP.
                bool result = await client.ConnectAsync(new System.Net.DnsEndPoint(IP, Port));
                if (result && client.IsConnected)
                {

                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Setting client to null also keeps the reconnect timer from reopening the connection,
        /// since that timer only acts on a non-null client.
        /// </summary>
        public async void CloseServer()
        {
            try
            {
                if (client != null)
                {
                    await client.Close();
                    client = null;
                }
            }
            catch (Exception ex)
            {

            }
        }

        #region CallBack Event
        public event EventHandler<PackageEventArgs<StringPackageInfo>> CallBackReceiveLogin;
        public event EventHandler<PackageEventArgs<StringPackageInfo>> CallBackReceiveRegister;
        public event EventHandler<PackageEventArgs<StringPackageInfo>> CallBackReceiveRetToDown;
        public event EventHandler<PackageEventArgs<StringPackageInfo>> CallBackReceiveToClientYZM;
        #endregion

        /// <summary>
        /// Packages with any other key are dropped. Handlers receive the original sender and args,
        /// so the Body is still the raw string and each subscriber decodes it.
        /// </summary>
        private void Client_NewPackageReceived(object sender, PackageEventArgs<StringPackageInfo> e)
        {
            switch (e.Package.Key)
            {
                case "RetLogin":
                    CallBackReceiveLogin?.Invoke(sender, e);
                    break;
                case "RetRegister":
                    CallBackReceiveRegister?.Invoke(sender, e);
                    break;
                case "RetToDown":
                    CallBackReceiveRetToDown?.Invoke(sender, e);
                    break;
                case "ToClientYZM":
                    CallBackReceiveToClientYZM?.Invoke(sender, e);
                    break;
            }
        }

        private void HeartBeatCallBack(object state)
        {
            try
            {
                // The timer is paused while the callback runs so a slow send cannot overlap the
                // next tick; the finally block re-arms it for a full interval even after an
                // exception.
                tmrHeartBeat.Change(Timeout.Infinite, Timeout.Infinite);
                if (client != null && client.IsConnected)
                {
                    // When no user is cached, this call may also send a login with the stored
                    // credentials, so each heartbeat repeats that attempt until a user is cached.
                    UserModel BBUser = FrmHelper.GetCatchBBUser(this);
                    if (BBUser != null)
                    {
                        this.TempUser = BBUser.UserName;
                    }
                    string send = "CMD:HeartBeat ";
                    // For example, a user named "bob" produces "CMD:HeartBeat " followed by the
                    // Base64 of "bob ok".
                    string endrequest = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join(" ", this.TempUser, "ok")));
                    string strbase64 = String.Concat(send, endrequest);
                    Stream writerObject = new NetworkStream(client.Socket);
                    using (StreamWriter writer = new StreamWriter(writerObject, Encoding.Default, 8192))
                    {
                        writer.WriteLine(strbase64);
                        writer.Flush();
                    }
                }
            }
            catch (Exception ex)
            {

            }
            finally
            {
                tmrHeartBeat.Change(mHeartBeatInterval, mHeartBeatInterval);
            }
        }

        private void ReConnectionCallBack(object state)
        {
            try
            {
                // Same pause-and-re-arm pattern as the heartbeat, so reconnect checks never
                // overlap.
                tmrReConnection.Change(Timeout.Infinite, Timeout.Infinite);
                // Only a client that was created earlier and is now disconnected is reconnected; a
                // null client, whether never created or cleared by CloseServer, is left alone.
                if (client != null && !client.IsConnected)
                {
                    //重新连接
                    this.ConnectServer();
                }
            }
            finally
            {
                tmrReConnection.Change(mHeartBeatInterval, mHeartBeatInterval);
            }
        }

        private void client_Closed(object sender, EventArgs e)
        {

        }

        private void client_Connected(object sender, EventArgs e)
        {

        }

        private void client_Error(object sender, SuperSocket.ClientEngine.ErrorEventArgs e)
        {

        }

        public void Conn()
        {

        }

        public void Close()
        {

        }

        public void Send(String to, String type, String sclink, String price, String state)
        {

        }
    }
}
