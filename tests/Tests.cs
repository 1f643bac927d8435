/*
 * One test starts fastcgi-mono-server4 on port 9000 and nginx, polls the page on port 8080, checks
 * that it shows this machine and nginx, then stops both; the other checks that WebRole starts and
 * that a setting change, unlike no change, requests a restart.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Threading;
using Microsoft.WindowsAzure.ServiceRuntime;
using Xunit;

namespace MyMachineDetails.Tests
{
    public class Tests
    {
        [Fact]
        public void PageShowsThisMachine()
        {
            var fastcgi = Process.Start(new ProcessStartInfo("fastcgi-mono-server4", "/applications=/:src/MyMachineDetails /socket=tcp:127.0.0.1:9000") { WorkingDirectory = "../../../..", UseShellExecute = false });
            Nginx("");
            try
            {
                string page;
                for (var attempt = 1; ; attempt++)
                {
                    try
                    {
                        page = new WebClient().DownloadString("http://127.0.0.1:8080/");
                        break;
                    }
                    catch (WebException) when (attempt < 30)
                    {
                        // Allows up to 30 attempts one second apart; the filter lets the 30th
                        // WebException escape and fail the test.
                        Thread.Sleep(1000);
                    }
                }
                Assert.Contains($"<span id=\"lblMachineName\">{Environment.MachineName}</span>", page);
                Assert.Contains("<td>nginx</td>", page);
            }
            finally
            {
                // Runs even when an assertion fails, so neither server outlives the test.
                fastcgi.Kill();
                Nginx("-s stop");
            }
        }

        [Fact]
        public void ConfigurationSettingChangeRestartsTheRole()
        {
            Assert.True(new WebRole().OnStart());
            Assert.True(RoleEnvironment.OfferChanges(new RoleEnvironmentConfigurationSettingChange()));
            Assert.False(RoleEnvironment.OfferChanges());
        }

        private static void Nginx(string signal)
        {
            // Returns without waiting; -p . resolves nginx.conf from four directories up, and an
            // empty signal starts a new nginx.
            Process.Start(new ProcessStartInfo("nginx", "-p . -c nginx.conf " + signal) { WorkingDirectory = "../../../..", UseShellExecute = false });
        }
    }
}
