/*
 * Sends download requests as JSON-serialized SCModel over the shared connection, and turns
 * "RetToDown" replies back into SCModel objects raised through CallBackHandlerEvent. The
 * constructor subscribes to the connection's event, so every HandlerService built on the same
 * connection receives every reply.
 */
using System;
using System.Text;
using System.IO;
using System.Net.Sockets;
using BBCore;
using BBCore.Model.TongXin;
using BBCore.Json;
using SuperSocket.ClientEngine;
using SuperSocket.ProtoBase;

namespace BBZXTool.Common
{
    public class HandlerService
    {
        public event EventHandler<HandlerEventArgs> CallBackHandlerEvent;
        private HandlerConnect conn = null;
        public HandlerService(HandlerConnect _conn)
        {
            this.conn = _conn;
            conn.CallBackReceiveRetToDown += new EventHandler<PackageEventArgs<StringPackageInfo>>(CallBack_RetToDown);
        }

        public void Send(SCModel model)
        {
            try
            {
                string send = "CMD:SEND ";
                string detailjson = JsonHelper.GetJson(model);
                // The fields "Down", "admin" and the JSON are space-joined and then
                // Base64-encoded; Base64 contains no spaces, so the whole payload stays one token
                // after the "CMD:SEND " prefix.
                string endrequest = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join(" ", "Down", "admin", detailjson)));
                string strbase64 = String.Concat(send, endrequest);
                Stream writerObject = new NetworkStream(conn.client.Socket);
                using (StreamWriter writer = new StreamWriter(writerObject, Encoding.Default, 8192))
                {
                    writer.WriteLine(strbase64);
                    writer.Flush();
                }
            }
            catch (Exception ex)
            {
                // Unlike the login and register sends, failures here are rethrown to the caller.
                throw;
            }
        }

        private void CallBack_RetToDown(object sender, PackageEventArgs<StringPackageInfo> e)
        {
            // The Body is expected to be Base64 of UTF-8 JSON; invalid Base64 throws a
            // FormatException inside this handler, and empty decoded text raises no event.
            string _base64 = Encoding.UTF8.GetString(Convert.FromBase64String(e.Package.Body));
            if (!string.IsNullOrEmpty(_base64))
            {
                SCModel model = JsonHelper.ParseFormJson<SCModel>(_base64);
                CallBackHandlerEvent?.Invoke(sender, new HandlerEventArgs(model));
            }
        }
    }
}
