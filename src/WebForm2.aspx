<%@ Page Language="C#" Inherits="WebApplication1.WebForm2" %>
<%@ Register TagPrefix="ej" Namespace="Syncfusion.JavaScript.Web" Assembly="WebApplication1" %>
<!DOCTYPE html>
<html>
<head><title>Students report</title></head>
<body>
    <form id="form1" runat="server">
        <ej:ReportViewer ID="ReportViewer1" runat="server" />
    </form>
</body>
</html>
