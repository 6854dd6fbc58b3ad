<%@ Page Language="C#" Inherits="LateAttendance" %>
