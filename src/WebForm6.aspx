<%@ Page language="c#" Codebehind="WebForm6.aspx.cs" AutoEventWireup="false" Inherits="test.WebForm6" %>
<form runat="server">
</form>
