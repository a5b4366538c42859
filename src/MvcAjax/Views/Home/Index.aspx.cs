namespace MvcAjax.Views.Home {
    
    public partial class Index : System.Web.Mvc.ViewPage<Models.StaticData> {
    }
}
