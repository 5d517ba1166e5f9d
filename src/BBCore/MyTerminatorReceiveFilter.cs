using System.Text;
using SuperSocket.ProtoBase;

namespace BBCore
{
    /// <summary>
    /// 按行（"\r\n" 或 "\n"）切分，每行第一个空格前为 Key，后为 Body
    /// </summary>
    public class MyTerminatorReceiveFilter : TerminatorReceiveFilter<StringPackageInfo>
    {
        public MyTerminatorReceiveFilter()
            : base(Encoding.ASCII.GetBytes("\n"))
        {
        }

        public override StringPackageInfo ResolvePackage(byte[] data, int offset, int length)
        {
            // UTF-8 multibyte sequences never contain byte 0x0A, so splitting on it cannot cut a
            // character.
            string line = Encoding.UTF8.GetString(data, offset, length).TrimEnd('\r');
            int space = line.IndexOf(' ');
            // With no space, the whole line is the Key. "PING" gives ("PING",""), and "LOGIN a b"
            // gives ("LOGIN","a b").
            if (space < 0)
            {
                return new StringPackageInfo(line, "");
            }
            return new StringPackageInfo(line.Substring(0, space), line.Substring(space + 1));
        }
    }
}
