using System.Web.UI.WebControls;

namespace sbm
{
    public partial class login
    {
        protected TextBox tb_missionNumber;

        protected TextBox tb_ictCode;

        protected Button btn_login;
    }
}
