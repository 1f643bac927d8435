<%@ Page Language="C#" AutoEventWireup="true" Inherits="MyMachineDetails._Default" %>
<!DOCTYPE html>
<html>
<head>
    <title>My machine details</title>
</head>
<body>
    <form id="form1" runat="server">
        <p>Machine name: <asp:Label ID="lblMachineName" runat="server" /></p>
        <p>OS name: <asp:Label ID="lblOSName" runat="server" /></p>
        <p>OS version: <asp:Label ID="lblOSVersion" runat="server" /></p>
        <p>Processor count: <asp:Label ID="lblProcessorCount" runat="server" /></p>
        <p>CLR version: <asp:Label ID="lblCLRVersion" runat="server" /></p>
        <p>Current directory: <asp:Label ID="lblCurrentDirectory" runat="server" /></p>
        <p>Time since last restart: <asp:Label ID="lblTimeSinceLastRestart" runat="server" /></p>
        <p>Domain name: <asp:Label ID="lblDomainName" runat="server" /></p>
        <p>User name: <asp:Label ID="lblUserName" runat="server" /></p>
        <p>CPU name: <asp:Label ID="lblCPUName" runat="server" /></p>
        <p>Architecture: <asp:Label ID="lblArchitecture" runat="server" /></p>
        <asp:GridView ID="processGridView" runat="server" />
    </form>
</body>
</html>
