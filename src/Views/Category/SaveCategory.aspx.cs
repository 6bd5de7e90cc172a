using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using myFinance.Domain;

namespace myFinance.Web.Views.Category
{
    public partial class SaveCategory : System.Web.Mvc.ViewPage<Domain.Category>
    {
    }
}
