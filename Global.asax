<%@ Application Inherits="MultiComboboxFiltering.MvcApplication" %>
