/*
 * Sends request lines to the server over the socket of a HandlerConnect, and raises typed events
 * for the replies that HandlerConnect forwards through CallBackReceiveRetData. Every send method
 * builds the same frame. The fields are joined by single spaces, encoded as UTF-8, turned into
 * Base64 and appended to "CMD:SEND ", and the result is written as one line. ConnectServer must
 * already have created a client before any send is made. Replies are split by package key, and
 * only download replies are decoded and parsed here.
 */
using BBCore;
using BBCore.Json;
using BBCore.TongXin;
using SuperSocket.ClientEngine;
using SuperSocket.ProtoBase;
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;

namespace BBDown
{
    /// <summary>
    /// 服务类
    /// </summary>
    public class HandlerService
    {
        HandlerConnect conn;

        /// <summary>
        /// 配置参数
        /// </summary>
        public event EventHandler<PackageEventArgs<StringPackageInfo>> CallBackHandlerEventConfig;
        /// <summary>
        /// 充值
        /// </summary>
        public event EventHandler<PackageEventArgs<StringPackageInfo>> CallBackHandlerEventPay;
        /// <summary>
        /// 下载
        /// </summary>
        public event EventHandler<HandlerEventArgs> CallBackHandlerEventDown;
        /// <summary>
        /// 查询
        /// </summary>
        public event EventHandler<PackageEventArgs<StringPackageInfo>> CallBackHandlerEventSearch;

        public HandlerService(HandlerConnect _conn) {
            conn = _conn;
            // Subscribed once per instance. With two services on one connection, every reply
            // raises the events of both.
            conn.CallBackReceiveRetData += CallBack_RetData;
        }



        /// <summary>
        /// 获取基础配置
        /// </summary>
        public void GetConfig() {
            try
            {
                //字符串模式
                string info = "CMD:SEND ";
                // The joined text here is "ClientToServer_BaseConfig Server 1", and its Base64
                // form follows the prefix.
                string[] arr = { "ClientToServer_BaseConfig", "Server", "1" };
                var str = Convert.ToBase64String(Encoding.UTF8.GetBytes(String.Join(" ", arr)));
                // conn.client is read when the stream is opened. Calling this before ConnectServer
                // or after CloseServer therefore throws NullReferenceException, which the catch
                // passes on to the caller.
                var sendData = info + str;

                //发送
                using (Stream stream = new NetworkStream(conn.client.Socket))
                using (StreamWriter writer = new StreamWriter(stream, Encoding.Default, 1024 * 8))
                {
                    // Each call opens a fresh NetworkStream on the shared socket. The stream does
                    // not own the socket, so disposing it leaves the connection open.
                    writer.WriteLine(sendData);
                    writer.Flush();
                }
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack, so socket and encoding errors reach the
                // caller unchanged.
                throw;
            }
        }
        /// <summary>
        /// 充值
        /// </summary>
        public void SendPay(string type, string username, string number, string price, string cztype)
        {
            try
            {
                //字符串模式
                string info = "CMD:SEND ";
                // The fields are joined with no escaping. A space inside type, username, number,
                // price or cztype can't be told apart from a separator in the joined text.
                string[] arr = { "ClientToServer_Pay", type, username, number, price, cztype };
                var str = Convert.ToBase64String(Encoding.UTF8.GetBytes(String.Join(" ", arr)));
                var sendData = info + str;

                //发送
                using (Stream stream = new NetworkStream(conn.client.Socket))
                using (StreamWriter writer = new StreamWriter(stream, Encoding.Default, 1024 * 8))
                {
                    writer.WriteLine(sendData);
                    writer.Flush();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 下载
        /// </summary>
        public void SendDown(SCModel model) {
            try
            {
                //字符串模式
                string info = "CMD:SEND ";
                // The model travels as JSON in the third field. Any spaces inside that JSON end up
                // in the same space-joined string as the separators.
                var str = JsonHelper.GetJson(model);
                string[] arr = { "ClientToServer_Down", "admin", str };
                var str2 = Convert.ToBase64String(Encoding.UTF8.GetBytes(String.Join(" ", arr)));
                var sendData = info + str2;

                //发送
                using (Stream stream = new NetworkStream(conn.client.Socket))
                using (StreamWriter writer = new StreamWriter(stream, Encoding.Default, 1024 * 8))
                {
                    writer.WriteLine(sendData);
                    writer.Flush();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        public void SendSearch(SCModel model) {
            try
            {
                //字符串模式
                string info = "CMD:SEND ";
                var json = JsonHelper.GetJson(model);
                // Same layout as SendDown, except that the second field is "Server" instead of
                // "admin".
                string[] arr = { "ClientToServer_Search", "Server", json };
                var str2 = Convert.ToBase64String(Encoding.UTF8.GetBytes(String.Join(" ", arr)));
                var sendData = info + str2;

                //发送
                using (Stream stream = new NetworkStream(conn.client.Socket))
                using (StreamWriter writer = new StreamWriter(stream, Encoding.Default, 1024 * 8))
                {
                    writer.WriteLine(sendData);
                    writer.Flush();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 回馈平台用户余额
        /// </summary>
        public void SendRecoveryPrice(string username, string price)
        {
            try
            {
                //字符串模式
                string info = "CMD:SEND ";
                // After the key come the literal "admin", then username and price, in that order.
                string[] arr = { "ClientToServer_RecoveryPrice", "admin", username, price };
                var str = Convert.ToBase64String(Encoding.UTF8.GetBytes(String.Join(" ", arr)));
                var sendData = info + str;

                //发送
                using (Stream stream = new NetworkStream(conn.client.Socket))
                using (StreamWriter writer = new StreamWriter(stream, Encoding.Default, 1024 * 8))
                {
                    writer.WriteLine(sendData);
                    writer.Flush();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 保存流量消费记录
        /// </summary>
        public void SendKouPrice(string uid,string price) {
            try
            {
                //字符串模式
                string info = "CMD:SEND ";
                // The second field here is lowercase "server", unlike the "Server" used by
                // GetConfig and SendSearch.
                string[] arr = { "ClientToServer_KouPrice", "server", uid, price };
                var str = Convert.ToBase64String(Encoding.UTF8.GetBytes(String.Join(" ", arr)));
                var sendData = info + str;

                //发送
                using (Stream stream = new NetworkStream(conn.client.Socket))
                using (StreamWriter writer = new StreamWriter(stream, Encoding.Default, 1024 * 8))
                {
                    writer.WriteLine(sendData);
                    writer.Flush();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 写日志
        /// </summary>
        public void WriteLog(int uid,string con,string ip)
        {
            try
            {
                //字符串模式
                string info = "CMD:SEND ";
                // uid is written in its default ToString form, so 42 becomes "42". The free-text
                // content and ip follow it as the last two space-separated fields.
                string[] arr = { "ClientToServer_WriteLog", uid.ToString(), con,ip };
                var str = Convert.ToBase64String(Encoding.UTF8.GetBytes(String.Join(" ", arr)));
                var sendData = info + str;

                //发送
                using (Stream stream = new NetworkStream(conn.client.Socket))
                using (StreamWriter writer = new StreamWriter(stream, Encoding.Default, 1024 * 8))
                {
                    writer.WriteLine(sendData);
                    writer.Flush();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 返回数据，解析
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CallBack_RetData(object sender, PackageEventArgs<StringPackageInfo> e) {
            // Receives only the four keys that HandlerConnect routes to CallBackReceiveRetData.
            // Configuration, pay and search packages are passed on undecoded.
            switch (e.Package.Key)
            {
                case "ServerToClient_BaseConfig":
                    CallBackHandlerEventConfig?.Invoke(sender,e);
                    break;
                case "ServerToClient_Pay":
                    CallBackHandlerEventPay?.Invoke(sender, e);
                    break;
                case "ServerToClient_Down":
                    // Download bodies are Base64 of UTF-8 JSON. A body that is not valid Base64
                    // makes FromBase64String throw out of this handler.
                    var str2 = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(e.Package.Body));
                    // An empty decoded body raises no event.
                    if (!String.IsNullOrEmpty(str2))
                    {
                        // The parsed SCModel is wrapped in HandlerEventArgs, so
                        // CallBackHandlerEventDown subscribers get the model rather than the raw
                        // package.
                        var recv = JsonHelper.ParseFormJson<SCModel>(str2);
                        CallBackHandlerEventDown?.Invoke(sender, new HandlerEventArgs(recv));
                    }
                    break;
                case "ServerToClient_Search":
                    CallBackHandlerEventSearch?.Invoke(sender, e);
                    break;
                default:
                    break;
            }
        }
    }
}
