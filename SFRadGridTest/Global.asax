<%@ Application Language="C#" Inherits="SFRadGridTest.Global" %>
