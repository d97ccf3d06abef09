namespace cSharpWebSite
{
    public partial class ProductListing
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
        protected global::System.Web.UI.WebControls.GridView GridView1;
    }
}
