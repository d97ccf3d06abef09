<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ProductListing.aspx.cs" Inherits="cSharpWebSite.ProductListing" %>
<!DOCTYPE html>
<html>
<head>
    <title>Product Listing</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="DropDownList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged" />
        <asp:GridView ID="GridView1" runat="server" />
    </form>
</body>
</html>
