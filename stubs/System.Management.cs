// Stands in for WMI's System.Management, which Mono leaves unimplemented: answers Win32_Processor's Name and Architecture.
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;

namespace System.Management
{
    public class ManagementObject : IDisposable
    {
        /// <summary>
        /// Ignores the path, while WMI binds to the named object.
        /// </summary>
        public ManagementObject(string path)
        {
        }

        public object this[string propertyName]
        {
            get
            {
                if (propertyName == "Architecture")
                {
                    // WMI's codes, in the order of Architecture: X86, X64, Arm, Arm64
                    return new ushort[] { 0, 9, 5, 12 }[(int)RuntimeInformation.OSArchitecture];
                }
                using (var lscpu = Process.Start(new ProcessStartInfo("lscpu") { UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    return lscpu.StandardOutput.ReadToEnd().Split('\n')
                        .First(line => line.StartsWith("Model name:"))
                        .Substring("Model name:".Length).Trim();
                }
            }
        }

        public void Dispose()
        {
        }
    }
}
