using System;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// The report pages' print control. It renders nothing itself: each method answers the request
/// with the report's grid as a document of its own, so the page that calls it must let the grid
/// render outside its form (VerifyRenderingInServerForm).
/// </summary>
public partial class Usercontrols_NewPrintMaster : System.Web.UI.UserControl
{
    /// <summary>
    /// Answers with a page made for printing: the header lines, the title, the grid, and a script
    /// that opens the browser's print dialog.
    /// </summary>
    public void PrintReport(GridView grid, string title, params string[] headerLines)
    {
        StringWriter html = new StringWriter();
        html.Write("<html><head><title>" + HttpUtility.HtmlEncode(title) + "</title></head>"
            + "<body onload=\"window.print()\"><center>");
        foreach (string line in headerLines)
            html.Write("<div><b>" + HttpUtility.HtmlEncode(line) + "</b></div>");
        html.Write("<h3>" + HttpUtility.HtmlEncode(title) + "</h3>");
        grid.RenderControl(new HtmlTextWriter(html));
        html.Write("</center></body></html>");
        Send("text/html", null, html.ToString());
    }

    /// <summary>Answers with a download "name.xls" holding the grid as an HTML table.</summary>
    public void ExportExcel(GridView grid, string name)
    {
        StringWriter html = new StringWriter();
        grid.RenderControl(new HtmlTextWriter(html));
        Send("application/vnd.ms-excel", "attachment; filename=" + name + ".xls", html.ToString());
    }

    private void Send(string contentType, string disposition, string body)
    {
        Response.Clear();
        Response.ContentType = contentType;
        if (disposition != null)
            Response.AddHeader("Content-Disposition", disposition);
        Response.Write(body);
        Response.End();
    }
}
