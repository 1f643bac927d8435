/*
 * Starts the diagnostic monitor when the role starts and hooks environment changes, so that any
 * change containing a configuration-setting change is not applied in place.
 */
using System.Linq;
using Microsoft.WindowsAzure.Diagnostics;
using Microsoft.WindowsAzure.ServiceRuntime;

namespace MyMachineDetails
{
    public class WebRole : RoleEntryPoint
    {
        public override bool OnStart()
        {
            DiagnosticMonitor.Start("DiagnosticsConnectionString");
            RoleEnvironment.Changing += RoleEnvironmentChanging;
            return base.OnStart();
        }

        private void RoleEnvironmentChanging(object sender, RoleEnvironmentChangingEventArgs e)
        {
            if (e.Changes.Any(change => change is RoleEnvironmentConfigurationSettingChange))
            {
                // Cancelling makes the role instance restart to pick up the new settings.
                e.Cancel = true;
            }
        }
    }
}
