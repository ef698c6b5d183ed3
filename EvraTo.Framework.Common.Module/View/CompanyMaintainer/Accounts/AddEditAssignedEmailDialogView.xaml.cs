using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.CompanyMaintainer.Accounts
{
    /// <summary>
    /// The dialog in which the user edits a company's assigned e-mail addresses.
    /// </summary>
    public partial class AddEditAssignedEmailDialogView : UserControl
    {
        public AddEditAssignedEmailDialogView()
        {
            InitializeComponent();
        }
    }
}
