<%@ WebService Language="C#" Class="ShortMessage.Web.Gateways.DefaultGateway" %>
