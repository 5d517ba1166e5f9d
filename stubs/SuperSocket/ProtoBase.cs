// Stands in for SuperSocket's ProtoBase (StringPackageInfo and a terminator receive filter), which no registry serves.
using System.Collections.Generic;

namespace SuperSocket.ProtoBase
{
    /// <summary>
    /// 字符串包：Key 与 Body
    /// </summary>
    public class StringPackageInfo
    {
        /// <summary>
        /// This package has no Parameters, which SuperSocket's StringPackageInfo also carries.
        /// </summary>
        public StringPackageInfo(string key, string body)
        {
            Key = key;
            Body = body;
        }

        public string Key { get; private set; }

        public string Body { get; private set; }
    }

    /// <summary>
    /// 按结束符切分收到的数据，每段交给 ResolvePackage 变成包
    /// </summary>
    public abstract class TerminatorReceiveFilter<TPackageInfo>
    {
        private readonly byte[] terminator;
        private readonly List<byte> cache = new List<byte>();

        protected TerminatorReceiveFilter(byte[] terminator)
        {
            this.terminator = terminator;
        }

        /// <summary>
        /// 收入数据，返回已完整的包
        /// </summary>
        public IList<TPackageInfo> Filter(byte[] data, int offset, int length)
        {
            var packages = new List<TPackageInfo>();
            for (int i = offset; i < offset + length; i++)
            {
                cache.Add(data[i]);
                if (EndsWithTerminator())
                {
                    var piece = cache.GetRange(0, cache.Count - terminator.Length).ToArray();
                    cache.Clear();
                    packages.Add(ResolvePackage(piece, 0, piece.Length));
                }
            }
            return packages;
        }

        private bool EndsWithTerminator()
        {
            if (cache.Count < terminator.Length)
                return false;
            for (int i = 0; i < terminator.Length; i++)
            {
                if (cache[cache.Count - terminator.Length + i] != terminator[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 一段数据（不含结束符）转为包
        /// </summary>
        public abstract TPackageInfo ResolvePackage(byte[] data, int offset, int length);
    }
}
