/*
 * Maintains one SuperSocket EasyClient connection to a host and port, and turns incoming packages
 * into events chosen by the package key. Two timers created in the constructor fire every 20000
 * ms. One sends a heartbeat line carrying the current user name while connected; the other calls
 * ConnectServer again when a client exists but is disconnected. ConnectServer must be called once
 * to create the client, and CloseServer sets it back to null, which stops both the heartbeat and
 * reconnection. The client's Socket is also written to directly by HandlerService for its own
 * request lines.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Threading;

using BBCore;
using System.IO;
using SuperSocket.ClientEngine;
using SuperSocket.ProtoBase;

namespace BBDown
{
    /// <summary>
    /// 客户端连接类
    /// </summary>
    public class HandlerConnect
    {
        /// <summary>
        /// 保存暂时生成的用户名，连接上后台服务器后，用来保持用户后台账户异常
        /// </summary>
        public string TempUser = string.Empty;

        public CookieHelper ck;

        /// <summary>
        /// Read on every ConnectServer call through a DnsEndPoint, so a changed value takes effect
        /// at the next connect.
        /// </summary>
        public string IP = string.Empty;

        public int Port;


        #region 回调

        /// <summary>
        /// 登录 返回数据
        /// </summary>
        public event EventHandler<PackageEventArgs<StringPackageInfo>> CallBackReceiveLogin;
        /// <summary>
        /// 注册 返回数据
        /// </summary>
        public event EventHandler<PackageEventArgs<StringPackageInfo>> CallBackReceiveRegister;
        /// <summary>
        /// 返回数据
        /// </summary>
        public event EventHandler<PackageEventArgs<StringPackageInfo>> CallBackReceiveRetData;

        /// <summary>
        /// 收到验证码
        /// </summary>
        public event EventHandler<PackageEventArgs<StringPackageInfo>> CallBackReceiveToClientYZM;



        /// <summary>
        /// 服务器连接成功
        /// </summary>
        public event EventHandler ConnSuccessed;

        #endregion


        #region 连接参数

        /// <summary>
        /// Null until the first ConnectServer call and again after CloseServer. Each ConnectServer
        /// replaces it with a new instance.
        /// </summary>
        public SuperSocket.ClientEngine.EasyClient<SuperSocket.ProtoBase.StringPackageInfo> client;
        private int mHeartBeatInterval = 20000;
        System.Threading.Timer tmrHeartBeat;
        private int mReConnectionInterval = 20000;
        System.Threading.Timer tmrReConnection;

        #endregion


        public HandlerConnect(string _ip, int _port, CookieHelper _ck) {
            ck = _ck;
            // Starts as a generated guest name. HeartBeatCallBack replaces it with the saved
            // UserName cookie once that is non-empty, and it is not reset if the cookie is later
            // removed.
            TempUser = "游客" + Utils.Number(4, true);
            this.IP = _ip;
            this.Port = _port;

            // Both timers are periodic and first fire 20000 ms after construction. Their callbacks
            // do nothing until a client exists.
            tmrHeartBeat = new System.Threading.Timer(new System.Threading.TimerCallback(HeartBeatCallBack), null, mHeartBeatInterval, mHeartBeatInterval);
            tmrReConnection = new System.Threading.Timer(new System.Threading.TimerCallback(ReConnectionCallBack), null, mReConnectionInterval, mReConnectionInterval);
        }

        #region 连接

        /// <summary>
        /// 连接服务器
        /// </summary>
        public void ConnectServer()
        {
            // Any exception during setup or connect is caught and dropped, so the caller sees no
            // error.
            try
            {

                // The previous client is closed before a new one is built, so only the newest
                // instance receives the handlers below.
                if (this.client != null)
                {
                    this.client.Close();
                }
                this.client = new EasyClient<StringPackageInfo>();
                this.client.ReceiveBufferSize = 65535;
                this.client.Initialize(new MyTerminatorReceiveFilter());
                this.client.Connected += client_Connected;
                this.client.NewPackageReceived += Client_NewPackageReceived;
                this.client.Closed += client_Closed;
                this.client.Error += client_Error;



                //连接
                var res = client.ConnectAsync(new System.Net.DnsEndPoint(IP, Port));
                // ConnectAsync is started but not awaited, so this method usually returns before
                // the connection exists. ConnSuccessed reports when it does.
                if (res.IsCompleted)
                {
                    var isconn = this.client.IsConnected;
                }

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// 关闭服务器连接
        /// </summary>
        public void CloseServer()
        {
            try
            {
                // Setting client to null makes both timer callbacks skip their work until
                // ConnectServer runs again.
                if (client != null) {
                    this.client.Close();
                    this.client = null;
                }

            }
            catch (Exception ex)
            {

            }
        }

        private void Client_NewPackageReceived(object sender, PackageEventArgs<StringPackageInfo> e)
        {
            // ServerToClient_BaseConfig, _Down, _Search and _Pay all go to CallBackReceiveRetData,
            // where HandlerService splits them again by key. Keys not listed here are dropped.
            switch (e.Package.Key)
            {
                case "RetLogin":
                    CallBackReceiveLogin?.Invoke(sender, e);
                    break;
                case "RetRegister":
                    CallBackReceiveRegister?.Invoke(sender, e);
                    break;
                case "ServerToClient_BaseConfig":
                    CallBackReceiveRetData?.Invoke(sender, e);
                    break;
                case "ServerToClient_Down":
                    CallBackReceiveRetData?.Invoke(sender, e);
                    break;
                case "ServerToClient_Search":
                    CallBackReceiveRetData?.Invoke(sender, e);
                    break;
                case "ServerToClient_Pay":
                    CallBackReceiveRetData?.Invoke(sender, e);
                    break;
                case "ServerToClient_YZM":
                    CallBackReceiveToClientYZM?.Invoke(sender, e);
                    break;
                default:
                    break;
            }
        }

        #endregion


        #region 心跳
        /// <summary>
        /// 客户端发送心跳包
        /// 如果服务器端是统一通信端口的情况下，需要在线程执行的函数方法第一行，关闭timer计数，然后在方法结尾再开启timer计数，重新等待20秒后执行方法。避免产生冲突。
        /// </summary>
        /// <param name="state"></param>
        private void HeartBeatCallBack(object state)
        {
            try
            {
                tmrHeartBeat.Change(Timeout.Infinite, Timeout.Infinite);
                if (client != null && client.IsConnected)
                {
                    //用户名
                    var temname = ck.GetCookie("UserName");
                    if (!string.IsNullOrEmpty(temname)) {
                        TempUser = temname;
                    }
                    //字符串模式
                    string info = "CMD:HeartBeat ";
                    // Example: with TempUser "abc" the joined text is "abc ok". It is sent as
                    // UTF-8 Base64 after the "CMD:HeartBeat " prefix, and WriteLine's newline ends
                    // the line.
                    var str = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join(" ", TempUser, "ok")));
                    var sendData = info + str;

                    // The one-argument NetworkStream does not own the socket, so disposing it here
                    // leaves the connection open for later sends.
                    using (Stream stream = new NetworkStream(client.Socket))
                    using (StreamWriter writer = new StreamWriter(stream, Encoding.Default, 1024 * 8))
                    {
                        writer.WriteLine(sendData);
                        writer.Flush();
                    }

                }
            }
            catch (Exception ex)
            {

            }
            finally
            {
                // Re-armed in finally, so the heartbeat keeps running even after a failed send.
                tmrHeartBeat.Change(mHeartBeatInterval, mHeartBeatInterval);
            }
        }

        #endregion


        #region 重连
        /// <summary>
        /// 客户端重新连接函数
        /// 延时触发执行的任务回调
        /// </summary>
        /// <param name="state"></param>
        private void ReConnectionCallBack(object state)
        {
            try
            {
                // Stopping the timer first keeps a slow ConnectServer from overlapping the next
                // tick.
                tmrReConnection.Change(Timeout.Infinite, Timeout.Infinite);

                //消息发送器为空，或者已经关闭连接
                if (client != null && (!client.IsConnected))
                {
                    ConnectServer();
                }
            }
            finally
            {
                // Restarts with a 20000 ms due time and period, the same value the heartbeat uses.
                tmrReConnection.Change(mHeartBeatInterval, mHeartBeatInterval);
            }

        }

        #endregion

        private void client_Closed(object sender, EventArgs e)
        {
        }

        private void client_Connected(object sender, EventArgs e)
        {
            // Raised from the client's Connected event, so it fires after every successful
            // connect, including those made by the reconnection timer.
            ConnSuccessed(sender, e);
        }

        private void client_Error(object sender, SuperSocket.ClientEngine.ErrorEventArgs e)
        {

        }
    }
}
