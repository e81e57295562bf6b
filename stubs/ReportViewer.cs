// Stand-in for Syncfusion's licensed ReportViewer web control and its ReportDataSource, which are not
// to be had here. It renders each data source as a plain table on the server; no report definition.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Syncfusion.JavaScript.Models.ReportViewer
{
    public class ReportDataSource
    {
        public string Name { get; set; }
        public IEnumerable Value { get; set; }
    }
}

namespace Syncfusion.JavaScript.Web
{
    using Syncfusion.JavaScript.Models.ReportViewer;

    public class ReportViewer : WebControl
    {
        public List<ReportDataSource> DataSources { get; set; }
        public string ReportServiceUrl { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<div id=\"{0}\" data-service-url=\"{1}\">", ClientID, HttpUtility.HtmlAttributeEncode(ReportServiceUrl));
            foreach (ReportDataSource source in DataSources)
            {
                writer.Write("<table><caption>{0}</caption>", HttpUtility.HtmlEncode(source.Name));
                FieldInfo[] fields = null;
                foreach (object row in source.Value)
                {
                    if (fields == null)
                    {
                        fields = row.GetType().GetFields();
                        WriteRow(writer, "th", Array.ConvertAll(fields, field => (object)field.Name));
                    }
                    WriteRow(writer, "td", Array.ConvertAll(fields, field => field.GetValue(row)));
                }
                writer.Write("</table>");
            }
            writer.Write("</div>");
        }

        static void WriteRow(HtmlTextWriter writer, string cell, object[] values)
        {
            writer.Write("<tr>");
            foreach (object value in values)
                writer.Write("<{0}>{1}</{0}>", cell, HttpUtility.HtmlEncode(value));
            writer.Write("</tr>");
        }
    }
}
