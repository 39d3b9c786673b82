<%@ Page Src="~/App_Web_mostrecently.aspx.847dd4a5.cs" Inherits="Rss_MostRecently" %>
