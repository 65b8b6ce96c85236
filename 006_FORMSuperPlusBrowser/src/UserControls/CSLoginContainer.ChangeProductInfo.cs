using FORM.SuperPlus.Browser.Dialogs;

namespace FORM.SuperPlus.Browser.UserControls
{
    public partial class CSLoginContainer
    {
        /// <summary>Shift+Ctrl+F4 of the login: the product to run is chosen again.</summary>
        private void ChangeProductInfo()
        {
            using (SelectProductDialog dialog = new SelectProductDialog())
                dialog.ShowDialog(this);
        }
    }
}
