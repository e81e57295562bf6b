/*
 * Gives a Syncfusion ReportViewer two in-memory data sets and the address of its report service on
 * each page load. Page_Load calls BindDataSource, which wraps the lists built by bindstudent and
 * headerrpt in ReportDataSource entries named "DataSet1" and "DataSet2", then assigns them to
 * ReportViewer1.
 */
using Syncfusion.JavaScript.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Syncfusion;
using Syncfusion.JavaScript;
using Syncfusion.JavaScript.Web;
using Syncfusion.JavaScript.Models.ReportViewer;

namespace WebApplication1
{
    public class WebForm2 : Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected Syncfusion.JavaScript.Web.ReportViewer ReportViewer1;
       
        protected void Page_Load(object sender, EventArgs e)
        {              
            // There is no IsPostBack check, so the viewer is rebound on every request, postbacks
            // included.
            BindDataSource();
        }
        void BindDataSource()
        {
            List<ReportDataSource> dataSource = new List<ReportDataSource>();
            ReportDataSource reportData = new ReportDataSource();
            reportData.Name = "DataSet1";
            reportData.Value = bindstudent();
            dataSource.Add(reportData);
            ReportDataSource headerData = new ReportDataSource();
            headerData.Name = "DataSet2";
            headerData.Value = headerrpt();
            dataSource.Add(headerData);
            ReportViewer1.DataSources = dataSource;
            // ToAbsolute turns the app-relative "~/api/RDLCReport" into a path rooted at the
            // application's virtual directory, so the URL still resolves when the site runs under
            // a sub-path.
            ReportViewer1.ReportServiceUrl = VirtualPathUtility.ToAbsolute("~/api/RDLCReport");
        }
        /// <summary>
        /// Returns three fixed student rows, which become "DataSet1".
        /// </summary>
        List<Students> bindstudent()
        {
            List<Students> studentdata = new List<Students>();
            studentdata.Add(new Students() { name = "alex", studentID = "100001", address = "12,Elm st" });
            studentdata.Add(new Students() { name = "sam", studentID = "100002", address = "40,Oak st" });
            studentdata.Add(new Students() { name = "chris", studentID = "100003", address = "7,Pine st" });
            return studentdata;
        }
        /// <summary>
        /// Returns a single row, which becomes "DataSet2".
        /// </summary>
        List<divisions> headerrpt()
        {
            List<divisions> headerdata = new List<divisions>();

            headerdata.Add(new divisions() { year  = "2015",date=DateTime.Parse("05/05/2015"),_barcode="00007" });
            return headerdata;
        }

        [Serializable]
        class Students
        {
            public string name;
            public string studentID;
            public string address;
        }
        [Serializable]
        class divisions
        {
            public string year;
            public DateTime date;
            public string _barcode;
        }
    }
 
}
