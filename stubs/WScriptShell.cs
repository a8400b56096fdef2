// Stand-in for the Windows Script Host's WScript.Shell, which this machine lacks: Mono's
// CreateObject("WScript.Shell") makes this class. Save writes a small text file at the shortcut's
// path that names its target and working folder.
using System.IO;
using System.Runtime.InteropServices;

namespace DeskTopBackImg.Stubs
{
    [ProgId("WScript.Shell")]
    public class WshShell
    {
        public WshShortcut CreateShortcut(string path)
        {
            return new WshShortcut { FullName = path };
        }
    }

    public class WshShortcut
    {
        public string FullName;
        public string TargetPath;
        public string WorkingDirectory;

        public void Save()
        {
            File.WriteAllLines(FullName, new[] { TargetPath, WorkingDirectory });
        }
    }
}
