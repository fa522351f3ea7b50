// Stand-in for zhichiku.exe, the support-library installer that InstallForm downloads and starts:
// it only writes zhichiku.ran in its working folder, so a run shows that it was started.
using System.IO;

namespace Zhichiku
{
    static class Program
    {
        static void Main()
        {
            File.WriteAllText("zhichiku.ran", "started");
        }
    }
}
