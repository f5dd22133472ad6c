<%@ Application Inherits="BookingService.Global" Language="C#" %>
