using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace myFinance.Web.Views.Account
{
    public partial class Register : System.Web.Mvc.ViewPage
    {
    }
}
