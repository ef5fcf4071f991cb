using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace sbm
{
    public partial class reportiec
    {
        protected HtmlTable tableReport;

        protected HtmlInputHidden hdnMissionName;

        protected HtmlInputHidden hdnCountry;

        protected HtmlInputHidden hdnFlag;

        protected HtmlInputHidden hdnIECCordinator;

        protected HtmlInputHidden hdnDeputyIECCordinator;

        protected TextBox tb_id;

        protected TextBox tb_title;

        protected TextBox tb_codenumber;

        protected TextBox tb_startdate;

        protected TextBox tb_enddate;

        protected TextBox tb_complexity;

        protected TextBox tb_prjsumarry;

        protected TextBox tb_prjowner;
    }
}
