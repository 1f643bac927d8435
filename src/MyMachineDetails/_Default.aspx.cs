/*
 * Fills a page's labels with facts about the host machine, its OS, runtime, current user and first
 * processor, then binds a name-sorted list of running processes to a grid. Each helper that can
 * fail catches any exception and shows "unavailable", so one failed query does not break the page.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Diagnostics;
using Microsoft.VisualBasic.Devices;
using System.Management;

namespace MyMachineDetails
{
    public partial class _Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Computer computer = new Computer();
            lblMachineName.Text = computer.Name;

            lblOSName.Text = computer.Info.OSFullName;
            lblOSVersion.Text = computer.Info.OSVersion;

            lblMachineName.Text = computer.Name;
            lblProcessorCount.Text = Environment.ProcessorCount.ToString();
            lblCLRVersion.Text = Environment.Version.ToString();
            lblCurrentDirectory.Text = GetCurrentDirectory();
            lblTimeSinceLastRestart.Text = GetTimeSinceLastRestart();
            lblDomainName.Text = Environment.UserDomainName;
            lblUserName.Text = Environment.UserName;
            lblCPUName.Text = GetCPUName();
            lblArchitecture.Text = GetArchitecture();


            var processes = Process.GetProcesses();
            processGridView.DataSource = from process in processes
                                         orderby process.ProcessName
                                         select new { ProcessName = process.ProcessName, ProcessId = process.Id.ToString() };
            processGridView.DataBind();
        }

        private string GetCurrentDirectory()
        {
            try
            {
                return Environment.CurrentDirectory;
            }
            catch
            {
                return "unavailable";
            }

        }

        private string GetTimeSinceLastRestart()
        {
            try
            {
                // Environment.TickCount is a signed millisecond count since system start that
                // turns negative after about 24.9 days; reading it as uint doubles the range, so
                // -1 becomes 4294967295 ms, about 49 days 17 hours, before wrapping to zero.
                var timeSpan = TimeSpan.FromMilliseconds((uint)Environment.TickCount);
                return timeSpan.ToString();
            }
            catch
            {
                return "unavailable";
            }
        }

        private string GetCPUName()
        {
            try
            {
                // Binds to the WMI Win32_Processor instance whose DeviceID is CPU0, so only the
                // first processor's name is shown; the using block disposes the object after the
                // read.
                using (var cpu = new ManagementObject("Win32_Processor.DeviceID='CPU0'"))
                {
                    return (string)cpu["Name"];
                }
            }
            catch
            {
                return "unavailable";
            }
        }

        private string GetArchitecture()
        {
            try
            {
                using (var cpu = new ManagementObject("Win32_Processor.DeviceID='CPU0'"))
                {
                    // Architecture is read as an unsigned 16-bit code: 0 shows x86, 9 shows x64,
                    // any other code shows other, and a failed cast falls to the catch.
                    switch ((ushort)cpu["Architecture"])
                    {
                        case 0:
                            return "x86";
                        case 9:
                            return "x64";
                        default:
                            return "other";
                    }
                }
            }
            catch
            {
                return "unavailable";
            }
        }
    }
}
