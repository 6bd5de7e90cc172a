/*
 * Master page code-behind that exposes its MainContent placeholder to code.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace myFinance.Web.Views.Shared
{
    public partial class Site : System.Web.Mvc.ViewMasterPage
    {
        protected System.Web.UI.WebControls.ContentPlaceHolder MainContent;
    }
}
