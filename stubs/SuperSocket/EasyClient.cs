// Stands in for SuperSocket's EasyClient (EasyClient<T>, PackageEventArgs<T>), which no registry serves.
// The served SuperSocket.ClientEngine.Core's AsyncTcpSession does the connecting and receiving.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using SuperSocket.ProtoBase;

namespace SuperSocket.ClientEngine
{
    public class PackageEventArgs<TPackageInfo> : EventArgs
    {
        public PackageEventArgs(TPackageInfo package)
        {
            Package = package;
        }

        public TPackageInfo Package { get; private set; }
    }

    public class EasyClient<TPackageInfo>
    {
        private AsyncTcpSession session;
        private TerminatorReceiveFilter<TPackageInfo> filter;

        public int ReceiveBufferSize { get; set; } = ClientSession.DefaultReceiveBufferSize;

        public bool IsConnected
        {
            get { return session != null && session.IsConnected; }
        }

        /// <summary>
        /// 已连接的 Socket
        /// </summary>
        public Socket Socket
        {
            get { return session == null ? null : ((IClientSession)session).Socket; }
        }

        public event EventHandler Connected;
        public event EventHandler Closed;
        public event EventHandler<ErrorEventArgs> Error;
        public event EventHandler<PackageEventArgs<TPackageInfo>> NewPackageReceived;

        /// <summary>
        /// Takes only a TerminatorReceiveFilter, where SuperSocket's EasyClient accepts any
        /// IReceiveFilter.
        /// </summary>
        public void Initialize(TerminatorReceiveFilter<TPackageInfo> receiveFilter)
        {
            filter = receiveFilter;
        }

        public Task<bool> ConnectAsync(EndPoint remoteEndPoint)
        {
            var tcs = new TaskCompletionSource<bool>();
            var s = new AsyncTcpSession();
            s.ReceiveBufferSize = ReceiveBufferSize;
            s.Connected += (o, e) =>
            {
                tcs.TrySetResult(true);
                Connected?.Invoke(this, e);
            };
            s.Closed += (o, e) =>
            {
                tcs.TrySetResult(false);
                Closed?.Invoke(this, e);
            };
            s.Error += (o, e) =>
            {
                tcs.TrySetResult(false);
                Error?.Invoke(this, e);
            };
            s.DataReceived += (o, e) =>
            {
                foreach (var package in filter.Filter(e.Data, e.Offset, e.Length))
                    NewPackageReceived?.Invoke(this, new PackageEventArgs<TPackageInfo>(package));
            };
            session = s;
            s.Connect(remoteEndPoint);
            return tcs.Task;
        }

        public void Close()
        {
            if (session != null)
                session.Close();
        }
    }
}
