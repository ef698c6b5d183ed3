/*
 * WPF user control code-behind that only loads its XAML.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.TravelInterface.CompanyTab
{
    using System.Windows;
    using System.Windows.Controls;

    using Telerik.Windows.Controls;

    using EvraTo.Framework.Resource.Controls;

    public partial class TravelInterfaceCompanyDetailEditView : UserControl
    {
        public TravelInterfaceCompanyDetailEditView()
        {
            // Named elements from the markup stay null until this call returns, so any code added
            // here must follow it.
            this.InitializeComponent();
        }
    }
}
