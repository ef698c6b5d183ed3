using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The accounting company header: the company, its currencies, cut-off and commit dates and control accounts.
    /// </summary>
    public partial class AccountingCompanyDetailView : UserControl
    {
        public AccountingCompanyDetailView()
        {
            InitializeComponent();
        }
    }
}
