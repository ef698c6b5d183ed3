/*
 * Code-behind for a WPF user control whose whole layout and behaviour come from its XAML markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.SubViews
{
    using System.Windows;
    using System.Windows.Controls;

    using Telerik.Windows.Controls;

    public partial class AccountCompanyAgreementEndView : UserControl
    {
        public AccountCompanyAgreementEndView()
        {
            this.InitializeComponent();
        }
    }
}
