<%@ Page Title="About" Language="C#" MasterPageFile="~/Site.Master" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>About</h2>
    <p>This site shows a grid that Fill loads with six rows and Clear empties.</p>
</asp:Content>
