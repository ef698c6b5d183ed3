using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.CompanyMaintainer.Accounts
{
    /// <summary>
    /// The dialog in which the user edits a company's assigned customers.
    /// </summary>
    public partial class AddEditAssignedCustomersDialogView : UserControl
    {
        public AddEditAssignedCustomersDialogView()
        {
            InitializeComponent();
        }
    }
}
