// Stands in for the Windows Azure role host (ServiceRuntime) and its diagnostics agent, which collects nothing here.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Microsoft.WindowsAzure.ServiceRuntime
{
    public abstract class RoleEntryPoint
    {
        public virtual bool OnStart()
        {
            return true;
        }
    }

    public abstract class RoleEnvironmentChange
    {
    }

    public class RoleEnvironmentConfigurationSettingChange : RoleEnvironmentChange
    {
        public string ConfigurationSettingName { get; set; }
    }

    public class RoleEnvironmentChangingEventArgs : CancelEventArgs
    {
        public ReadOnlyCollection<RoleEnvironmentChange> Changes { get; set; }
    }

    public static class RoleEnvironment
    {
        public static event EventHandler<RoleEnvironmentChangingEventArgs> Changing;

        // The host's side: true when a handler asks for the instance to restart
        public static bool OfferChanges(params RoleEnvironmentChange[] changes)
        {
            var args = new RoleEnvironmentChangingEventArgs { Changes = Array.AsReadOnly(changes) };
            Changing?.Invoke(null, args);
            return args.Cancel;
        }
    }
}

namespace Microsoft.WindowsAzure.Diagnostics
{
    public class DiagnosticMonitor
    {
        public static DiagnosticMonitor Start(string diagnosticsStorageAccountConfigurationSettingName)
        {
            // Ignores the setting name and starts nothing, while the Azure SDK starts the
            // diagnostics agent.
            return new DiagnosticMonitor();
        }
    }
}
