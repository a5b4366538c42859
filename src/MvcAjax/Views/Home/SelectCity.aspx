<%@ Page Language="C#" Inherits="MvcAjax.Views.Home.SelectCity" %>
<ul>
<% foreach (var city in Model.CitiesForCountry) { %>
    <li><%= Html.Encode(city.Name) %></li>
<% } %>
</ul>
