using System;

namespace sbm
{
    public partial class login : System.Web.UI.Page
    {
        protected void btn_login_Click(object sender, EventArgs e)
        {
            if (tb_missionNumber.Text.Trim() != "")
                Session["missionNumber"] = tb_missionNumber.Text.Trim();

            if (tb_ictCode.Text.Trim() != "")
                Session["ictCode"] = tb_ictCode.Text.Trim();

            Response.Redirect("reportiec.aspx");
        }
    }
}
