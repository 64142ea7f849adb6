<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<form action="<%: Url.Action("Filtered") %>"><input name="contactTitle" /><button>Filter</button></form>
<form action="<%: Url.Action("_TreePopulate") %>" method="post">
<% foreach (MultiComboboxFiltering.Models.Customer c in (System.Collections.IEnumerable)Model) { %>
<button name="Value" value="<%: c.CustomerID %>"><%: c.ContactTitle %></button>
<% } %>
</form>
