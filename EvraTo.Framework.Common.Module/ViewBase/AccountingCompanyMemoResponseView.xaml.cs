using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The memo: its title, date, type, sender and recipients.
    /// </summary>
    public partial class AccountingCompanyMemoResponseView : UserControl
    {
        public AccountingCompanyMemoResponseView()
        {
            InitializeComponent();
        }
    }
}
