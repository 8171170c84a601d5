<%@ Page Language="C#" Inherits="Barebones.BindingExample" %>
<%@ Import Namespace="Binding" %>
<!DOCTYPE html>
<html>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lbID" runat="server" Text='<%# this.Bind(sender, "ID") %>' />
        <asp:TextBox ID="tbFirstName" runat="server" Text='<%# this.Bind(sender, "FirstName") %>' />
        <asp:TextBox ID="tbSecondName" runat="server" Text='<%# this.Bind(sender, "LastName") %>' />
        <asp:TextBox ID="tbCreatedDate" runat="server" Text='<%# this.Bind(sender, "CreatedDate") %>' />
        <asp:Button ID="btnSubmit" runat="server" Text="Submit" CommandName='<%# this.Bind(sender, "OnClick") %>' />
    </form>
</body>
</html>
