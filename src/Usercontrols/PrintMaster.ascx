<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="PrintMaster.ascx.cs" Inherits="ASP.usercontrols_printmaster_ascx" ClassName="PrintMaster" %>
