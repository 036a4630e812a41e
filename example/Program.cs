using System;
using System.IO;
using LorvaLin.SoftSecurityActiveX;

// Does the browser page's part: creates the control and calls one member per command, as the page's script does.
class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        SoftSecuritys control = new SoftSecuritys();
        switch (args.Length > 0 ? args[0] : "")
        {
            case "machinecode": Console.WriteLine(control.GetMachineCode); break;
            case "current": Console.WriteLine(control.GetCurrent); break;
            case "checkversion": Console.WriteLine(control.CheckVersion); break;
            case "safety":
                foreach (string iid in new[] { "00020400-0000-0000-C000-000000000046", "37D84F60-42CB-11CE-8135-00AA004BB851" })
                {
                    Guid riid = new Guid(iid);
                    int supported = 0, enabled = 0;
                    int hr = control.GetInterfaceSafetyOptions(ref riid, ref supported, ref enabled);
                    Console.WriteLine("{0}: 0x{1:X8} supported={2} enabled={3}", riid.ToString("B"), hr, supported, enabled);
                }
                break;
            case "open": Console.WriteLine(control.GetFileData(args[1])); break;
            case "check": Console.WriteLine(control.JianCe(File.ReadAllText(args[1]))); break;
            case "create": Console.WriteLine(control.CreateFile(File.ReadAllText(args[1]))); break;
            default:
                Console.WriteLine("usage: machinecode | current | checkversion | safety | open TYPE | check FILE | create FILE");
                return 1;
        }
        return 0;
    }
}
