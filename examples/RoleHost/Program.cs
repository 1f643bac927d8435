/*
 * Runs WebRole's OnStart, then offers each command-line argument as a changed setting name and
 * prints whether a Changing handler requested a restart.
 */
using System;
using Microsoft.WindowsAzure.ServiceRuntime;

namespace MyMachineDetails.RoleHost
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Console.WriteLine($"OnStart: {new WebRole().OnStart()}");
            foreach (var setting in args)
            {
                var change = new RoleEnvironmentConfigurationSettingChange { ConfigurationSettingName = setting };
                Console.WriteLine($"{setting} changed, restart: {RoleEnvironment.OfferChanges(change)}");
            }
        }
    }
}
