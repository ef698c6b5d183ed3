using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The onboard account header: the account's type, currency, period and status.
    /// </summary>
    public partial class AccountStatusDetailView : UserControl
    {
        public AccountStatusDetailView()
        {
            InitializeComponent();
        }
    }
}
