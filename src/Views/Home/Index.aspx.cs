using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace myFinance.Web.Views.Home
{
    public partial class Index : System.Web.Mvc.ViewPage
    {
    }
}
