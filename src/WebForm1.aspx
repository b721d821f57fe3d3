<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebForm1.aspx.cs" Inherits="Monitoring_Web_Site.WebForm1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <title>Application monitoring</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <p>
            <asp:Label ID="Label1" runat="server" Text="Application monitoring" Font-Bold="true" />
            <asp:Image ID="Image3" runat="server" ImageUrl="~/Images/blank.gif" />
        </p>
        <p>
            <asp:Label ID="Label2" runat="server" Text="Applications launched by a user in a period" />
        </p>
        <p>
            <asp:Label ID="Label3" runat="server" Text="User:" />
            <asp:DropDownList ID="listUsers" runat="server" />
            <asp:Image ID="Image4" runat="server" ImageUrl="~/Images/blank.gif" />
        </p>
        <p>
            <asp:Label ID="Label4" runat="server" Text="Period" />
            <asp:Label ID="Label5" runat="server" Text="from:" />
            <asp:TextBox ID="Date1" runat="server" />
            <ajaxToolkit:CalendarExtender ID="Date1_CalendarExtender" runat="server" TargetControlID="Date1" Format="yyyy-MM-dd" />
            <asp:TextBox ID="Time1" runat="server" />
            <ajaxToolkit:MaskedEditExtender ID="Time1_MaskedEditExtender" runat="server" TargetControlID="Time1" Mask="99:99" MaskType="Time" />
            <asp:Label ID="Label6" runat="server" Text="to:" />
            <asp:TextBox ID="Date2" runat="server" />
            <ajaxToolkit:CalendarExtender ID="Date2_CalendarExtender" runat="server" TargetControlID="Date2" Format="yyyy-MM-dd" />
            <asp:TextBox ID="Time2" runat="server" />
            <ajaxToolkit:MaskedEditExtender ID="Time2_MaskedEditExtender" runat="server" TargetControlID="Time2" Mask="99:99" MaskType="Time" />
            <asp:Button ID="btnFilter" runat="server" Text="Filter" OnClick="btnFilter_Click" />
        </p>
        <asp:GridView ID="gvApplications" runat="server" DataSourceID="XmlDataSource1" DataKeyNames="ApplicationHandle"
            AutoGenerateColumns="false" OnSelectedIndexChanged="gvApplications_SelectedIndexChanged">
            <Columns>
                <asp:CommandField ShowSelectButton="true" />
                <asp:TemplateField HeaderText="Time">
                    <ItemTemplate><%# GetCustomDateValue(Convert.ToString(XPath("@Time"))) %></ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="Application" HeaderText="Application" />
                <asp:BoundField DataField="ApplicationHandle" HeaderText="ApplicationHandle" />
            </Columns>
        </asp:GridView>
        <br />
        <asp:GridView ID="gvDetails" runat="server" DataSourceID="XmlDataSource2" AutoGenerateColumns="false" Visible="false">
            <Columns>
                <asp:TemplateField HeaderText="Record">
                    <ItemTemplate><%# XPath("name()") %></ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="Time">
                    <ItemTemplate><%# GetCustomDateValue(Convert.ToString(XPath("@Time"))) %></ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
        <asp:XmlDataSource ID="XmlDataSource1" runat="server" XPath="/ClientMonitoring/LaunchApplication[@Started='true']" />
        <asp:XmlDataSource ID="XmlDataSource2" runat="server" />
    </form>
</body>
</html>
