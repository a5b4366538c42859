<%@ Application Inherits="MvcAjax.GlobalApplication" %>
