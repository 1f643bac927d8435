namespace MyMachineDetails
{
    public partial class _Default
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Label lblMachineName;

        protected global::System.Web.UI.WebControls.Label lblOSName;

        protected global::System.Web.UI.WebControls.Label lblOSVersion;

        protected global::System.Web.UI.WebControls.Label lblProcessorCount;

        protected global::System.Web.UI.WebControls.Label lblCLRVersion;

        protected global::System.Web.UI.WebControls.Label lblCurrentDirectory;

        protected global::System.Web.UI.WebControls.Label lblTimeSinceLastRestart;

        protected global::System.Web.UI.WebControls.Label lblDomainName;

        protected global::System.Web.UI.WebControls.Label lblUserName;

        protected global::System.Web.UI.WebControls.Label lblCPUName;

        protected global::System.Web.UI.WebControls.Label lblArchitecture;

        protected global::System.Web.UI.WebControls.GridView processGridView;
    }
}
