/*
 * Master page class holding a single content placeholder field.
 */
namespace MvcAjax.Views.Shared {
    
    public partial class Site : System.Web.Mvc.ViewMasterPage {
        protected System.Web.UI.WebControls.ContentPlaceHolder MainContentPlaceHolder;
    }
}
