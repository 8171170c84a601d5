namespace Barebones
{
    public partial class BindingExample
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Label lbID;

        protected global::System.Web.UI.WebControls.TextBox tbFirstName;

        protected global::System.Web.UI.WebControls.TextBox tbSecondName;

        protected global::System.Web.UI.WebControls.TextBox tbCreatedDate;

        protected global::System.Web.UI.WebControls.Button btnSubmit;
    }
}
