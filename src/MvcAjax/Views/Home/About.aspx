<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.master" Inherits="MvcAjax.Views.Home.About" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <h2>About</h2>
    <p>MvcAjax lists countries and, on a choice, fetches that country's cities in the background.</p>
</asp:Content>
