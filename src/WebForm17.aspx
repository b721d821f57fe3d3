<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebForm17.aspx.cs" Inherits="Monitoring_Web_Site.WebForm17" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <title>Public chat history</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <p>
            <asp:Label ID="Label1" runat="server" Text="Public chat history" Font-Bold="true" />
            <asp:Image ID="Image4" runat="server" ImageUrl="~/Images/blank.gif" />
        </p>
        <p>
            <asp:Label ID="Label4" runat="server" Text="Period" />
            <asp:Label ID="Label5" runat="server" Text="from:" />
            <asp:TextBox ID="Date1" runat="server" />
            <asp:ImageButton ID="Image1" runat="server" ImageUrl="~/Images/blank.gif" />
            <ajaxToolkit:CalendarExtender ID="CalendarExtender1" runat="server" TargetControlID="Date1" PopupButtonID="Image1" Format="yyyy-MM-dd" />
            <asp:TextBox ID="Time1" runat="server" />
            <ajaxToolkit:MaskedEditExtender ID="MaskedEditExtender1" runat="server" TargetControlID="Time1" Mask="99:99" MaskType="Time" />
            <asp:Label ID="Label6" runat="server" Text="to:" />
            <asp:TextBox ID="Date2" runat="server" />
            <asp:ImageButton ID="Image2" runat="server" ImageUrl="~/Images/blank.gif" />
            <ajaxToolkit:CalendarExtender ID="CalendarExtender2" runat="server" TargetControlID="Date2" PopupButtonID="Image2" Format="yyyy-MM-dd" />
            <asp:TextBox ID="Time2" runat="server" />
            <ajaxToolkit:MaskedEditExtender ID="MaskedEditExtender2" runat="server" TargetControlID="Time2" Mask="99:99" MaskType="Time" />
            <asp:Button ID="btnFilter" runat="server" Text="Filter" OnClick="btnFilter_Click" />
        </p>
        <asp:GridView ID="gvDetails" runat="server" DataSourceID="XmlDataSource2" AutoGenerateColumns="false"
            OnRowDataBound="gvDetails_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="Time">
                    <ItemTemplate><%# GetCustomDateValue(Convert.ToString(XPath("@Time"))) %></ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="Nick" HeaderText="Nick" />
                <asp:BoundField DataField="Message" HeaderText="Message" />
            </Columns>
        </asp:GridView>
        <asp:XmlDataSource ID="XmlDataSource2" runat="server" DataFile="~/ServerChatHistory.xml" XPath="/History/PublicMessages/Public" />
    </form>
</body>
</html>
