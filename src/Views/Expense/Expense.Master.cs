/*
 * Code-behind for a master page in the Expense views folder. Its two protected fields refer to the
 * head and MainContent placeholders that content pages fill.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace myFinance.Web.Views.Expense
{
    public class Expense : System.Web.Mvc.ViewMasterPage
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder head;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder MainContent;
    }
}
