using System.Web.UI.HtmlControls;

namespace sbm
{
    public partial class reportiec
    {
        protected HtmlTable tableReport;

        protected HtmlInputHidden Hidden1;

        protected HtmlInputHidden Hidden2;

        protected HtmlInputHidden Hidden3;

        protected HtmlInputHidden Hidden4;
    }
}
