using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace myFinance.Web.Views.Category
{
    public partial class List : System.Web.Mvc.ViewPage<myFinance.Utils.PagedList<myFinance.Domain.Category>>
    {
    }
}
