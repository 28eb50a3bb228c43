namespace SylaVan.Core.Web.Views
{
    public partial class DirView2
    {
        protected global::System.Web.UI.WebControls.Label lblHeader;
        protected global::System.Web.UI.WebControls.Label lblSearchQuery;
        protected global::System.Web.UI.WebControls.TextBox tbSearchQuery;
        protected global::System.Web.UI.WebControls.Button btnSearch;
        protected global::System.Web.UI.WebControls.LinkButton btnLink1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divQuery;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divMoreLinks1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divMoreLinks2;
        protected global::System.Web.UI.WebControls.ListView lvFilters;
        protected global::System.Web.UI.WebControls.ListView lvChildFilters;
        protected global::System.Web.UI.WebControls.ListView lvData;
        protected global::System.Web.UI.WebControls.DataPager dpFilters;
        protected global::System.Web.UI.WebControls.DataPager dpData;
    }
}
