<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.master" Inherits="MvcAjax.Views.Home.Index" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <h2>Countries</h2>
    <select size="10" onchange="updateCities(this.value)">
    <% foreach (var country in Model.CountryList) { %>
        <option value="<%= Html.Encode(country.Code) %>"><%= Html.Encode(country.Name) %></option>
    <% } %>
    </select>
    <div id="cities" style="display: inline-block; vertical-align: top"></div>
    <script type="text/javascript">
        function updateCities(code) {
            var request = new XMLHttpRequest();
            request.onload = function () { document.getElementById("cities").innerHTML = request.responseText; };
            request.open("GET", "<%= Url.Content("~/Home/UpdateCities/") %>" + encodeURIComponent(code));
            request.send();
        }
    </script>
</asp:Content>
