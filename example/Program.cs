using System;
using System.IO;
using LorvaLin.SoftSecurityActiveX;
using Newtonsoft.Json.Linq;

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
            case "create":
                // As the page does: the file picked through GetFileData, with the page's settings from FILE laid over it; nothing picked, nothing to send.
                string picked = control.GetFileData(args[1]);
                if (picked == "") { Console.WriteLine(picked); break; }
                JObject data = JObject.Parse(picked);
                data.Merge(JObject.Parse(File.ReadAllText(args[2])));
                Console.WriteLine(control.CreateFile(data.ToString()));
                break;
            default:
                Console.WriteLine("usage: machinecode | current | checkversion | safety | open TYPE | check FILE | create TYPE FILE");
                return 1;
        }
        return 0;
    }
}
