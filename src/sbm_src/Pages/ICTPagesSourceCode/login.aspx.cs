/*
 * Saves the trimmed login fields in session and redirects to reportiec.aspx.
 */
using System;

namespace sbm
{
    public partial class login : System.Web.UI.Page
    {
        protected void btn_login_Click(object sender, EventArgs e)
        {
            string missionNumber = tb_missionNumber.Text.Trim();
            string ictCode = tb_ictCode.Text.Trim();

            // A blank field leaves any earlier session value in place rather than clearing it.
            if (missionNumber != "")
                Session["missionNumber"] = missionNumber;

            if (ictCode != "")
                Session["ictCode"] = ictCode;

            Response.Redirect("reportiec.aspx");
        }
    }
}
