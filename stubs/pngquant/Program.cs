// Stand-in for the Windows pngquant.exe that BBDown embeds as its "pngquant" resource: the Windows
// program cannot run here, so this managed pngquant.exe hands its arguments on to Debian's pngquant.
// Debian's pngquant 2.17 rejects the client's "--o" as ambiguous: it is passed on as "--output".
// Windows paths with backslashes are passed on with slashes.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace PngQuant
{
    static class Program
    {
        static int Main(string[] args)
        {
            var passOn = args.Select(a => a == "--o" ? "--output" : a)
                .Select(a => Path.DirectorySeparatorChar == '/' ? a.Replace('\\', '/') : a)
                .Select(a => "\"" + a.Replace("\"", "\\\"") + "\"");
            var start = new ProcessStartInfo("pngquant", string.Join(" ", passOn))
            {
                UseShellExecute = false
            };
            using (var pc = Process.Start(start))
            {
                pc.WaitForExit();
                return pc.ExitCode;
            }
        }
    }
}
