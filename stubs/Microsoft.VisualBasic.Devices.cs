// Stands in for Microsoft.VisualBasic.Devices, which Debian's Mono lacks.
using System;
using System.IO;
using System.Linq;

namespace Microsoft.VisualBasic.Devices
{
    public class Computer
    {
        public string Name => Environment.MachineName;

        public ComputerInfo Info { get; } = new ComputerInfo();
    }

    public class ComputerInfo
    {
        /// <summary>
        /// Reads /etc/os-release; throws when it lacks PRETTY_NAME.
        /// </summary>
        public string OSFullName => File.ReadLines("/etc/os-release")
            .First(line => line.StartsWith("PRETTY_NAME="))
            .Substring("PRETTY_NAME=".Length).Trim('"');

        public string OSVersion => Environment.OSVersion.Version.ToString();
    }
}
