namespace MvcAjax.Views.Home {
    
    public partial class About : System.Web.Mvc.ViewPage {
    }
}
