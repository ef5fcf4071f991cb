/*
 * Builds a read-only IEC report page from session state on every request. The mission number and
 * ICT project id are read from session first, because they are the keys for three DALCon queries.
 * The first row of mission details goes into hidden fields, and the first row of project details
 * goes into text boxes. Each report row then becomes a row of an HTML table under a fixed
 * five-column header.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace sbm
{
    public partial class reportiec : System.Web.UI.Page
    {
        /// <summary>
        /// IsPostBack is not checked, so this runs on postbacks too. If a query returns no table or
        /// no rows, the controls it would fill are left unchanged.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

            // Both keys start as empty strings, so the queries below still get a non-null argument
            // when a session value is missing.
            string missionNumber = "";
            string ictprojectId = "";


            if (Session["missionNumber"] != null)
            {
                missionNumber = Session["missionNumber"].ToString();
            }
            else
            {
                // Response.Redirect with only a URL ends the response, so the rest of this method
                // does not run when the mission number is missing from session.
                Response.Redirect("login.aspx"); // please login page
            }

            // When there is no ict code, an error message is stored in session and loading goes on
            // with the empty project id.
            if (Session["ictCode"] != null)
            {
                ictprojectId = Session["ictCode"].ToString();
            }
            else
                Session["errorMsg"] = "Please Enter The PROJECTid First !";

            DALCon oDALCon = new DALCon();
            DataSet dtSetMission = oDALCon.getMissionDetails(missionNumber);


            // Only the first row is read. Checking the table and row counts first avoids an index
            // exception on an empty result.
            if (dtSetMission != null && dtSetMission.Tables.Count > 0 && dtSetMission.Tables[0].Rows.Count > 0)
            {
                hdnMissionName.Value = dtSetMission.Tables[0].Rows[0]["MissionTitle"].ToString();
                hdnCountry.Value = dtSetMission.Tables[0].Rows[0]["Country_Name"].ToString();
                hdnFlag.Value = dtSetMission.Tables[0].Rows[0]["MissionFlag"].ToString();
                hdnIECCordinator.Value = dtSetMission.Tables[0].Rows[0]["IEC_Coordinator_SB"].ToString();
                hdnDeputyIECCordinator.Value = dtSetMission.Tables[0].Rows[0]["Deputy_IEC_Coordinator_SB"].ToString();
            }

                DataSet dtSetiecdetails = oDALCon.getiecdetailsreport(ictprojectId);

            if (dtSetiecdetails != null && dtSetiecdetails.Tables.Count > 0 && dtSetiecdetails.Tables[0].Rows.Count > 0)
            {
                if (dtSetiecdetails.Tables[0].Rows[0]["ictProjectId"] != "" || dtSetiecdetails.Tables[0].Rows[0]["ictProjectId"] != null)
                {
                    // Convert.ToString returns an empty string for DBNull, so null database
                    // columns show as blank text boxes.
                    tb_id.Text = Convert.ToString(dtSetiecdetails.Tables[0].Rows[0]["ictProjectId"]);
                    tb_title.Text = Convert.ToString(dtSetiecdetails.Tables[0].Rows[0]["SubProjectTitle"]);
                    tb_codenumber.Text = Convert.ToString(dtSetiecdetails.Tables[0].Rows[0]["SubProjectCodeNumber"]);
                    tb_startdate.Text = Convert.ToString(dtSetiecdetails.Tables[0].Rows[0]["StartDate"]);
                    tb_enddate.Text = Convert.ToString(dtSetiecdetails.Tables[0].Rows[0]["EndDate"]);
                    tb_complexity.Text = Convert.ToString(dtSetiecdetails.Tables[0].Rows[0]["ComplexityId"]);
                    tb_prjsumarry.Text = Convert.ToString(dtSetiecdetails.Tables[0].Rows[0]["ProjectSummary"]);
                    tb_prjowner.Text = Convert.ToString(dtSetiecdetails.Tables[0].Rows[0]["ProjectOwner"]);
                }
            }

            DataSet dtSetReportDataSet = oDALCon.getreportDataSet(ictprojectId);


            if (dtSetReportDataSet != null && dtSetReportDataSet.Tables.Count > 0 && dtSetReportDataSet.Tables[0].Rows.Count > 0)
            {
                // Clearing first means the table holds only the header and data rows built below.
                tableReport.Rows.Clear();
                HtmlTableRow trHeader;
                HtmlTableCell thSN;
                HtmlTableCell thorgName,thaddress;
                HtmlTableCell thSizeName, thRequested;

              

                trHeader = new HtmlTableRow();
                trHeader.Style.Add("background-color", "#00617A");
                trHeader.Style.Add("color", "White");

                thSN = new HtmlTableCell();                
                thSN.Controls.Add(new LiteralControl("S.No"));
               

                thorgName = new HtmlTableCell();                
                thorgName.Controls.Add(new LiteralControl("Organization Name"));

                thaddress = new HtmlTableCell();                
                thaddress.Controls.Add(new LiteralControl("Address"));

                thSizeName = new HtmlTableCell();                
                thSizeName.Controls.Add(new LiteralControl("Size of IEC Matrials"));

                thRequested = new HtmlTableCell();
                thRequested.Controls.Add(new LiteralControl("Total Quantity Required"));

               

                // The order in which cells are added here sets the column order. It must match the
                // order of the value array in the data loop.
                trHeader.Cells.Add(thSN);                
                trHeader.Cells.Add(thorgName);                
                trHeader.Cells.Add(thaddress);
                trHeader.Cells.Add(thSizeName);
                trHeader.Cells.Add(thRequested);
               


                tableReport.Rows.Add(trHeader);

                // sn is pre-incremented inside the array, so numbering starts at 1. For example,
                // the third data row shows 3.
                int sn = 0;
                foreach (DataRow dr in dtSetReportDataSet.Tables[0].Rows)
                {
                    HtmlTableRow tr = new HtmlTableRow();
                    foreach (object value in new object[] { ++sn, dr["OrganizationName"], dr["Address"], dr["SizeName"], dr["Requested"] })
                    {
                        HtmlTableCell td = new HtmlTableCell();
                        // HtmlEncode makes database text with characters such as < or & display as
                        // text instead of being parsed as markup. A DBNull value gives an empty
                        // cell.
                        td.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(Convert.ToString(value))));
                        tr.Cells.Add(td);
                    }
                    tableReport.Rows.Add(tr);
                }
                

            }





          

        }
    }
}
