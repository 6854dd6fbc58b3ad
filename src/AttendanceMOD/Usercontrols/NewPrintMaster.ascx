<%@ Control Language="C#" Inherits="Usercontrols_NewPrintMaster" ClassName="NewPrintMaster" %>
