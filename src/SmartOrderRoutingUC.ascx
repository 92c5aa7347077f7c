<%@ Control Language="C#" Inherits="UserControls_SmartOrderRoutingUC" %>
<span id="ProductTypeAllowed"><%= strProductTypeAllowed %></span>
<span id="SORPreference"><%= strSORPReference %></span>
