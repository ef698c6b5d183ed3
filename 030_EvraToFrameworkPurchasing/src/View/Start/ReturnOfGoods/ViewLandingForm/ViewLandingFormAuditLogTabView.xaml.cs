/*
 * WPF user control code-behind that does nothing but load its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.ReturnOfGoods.ViewLandingForm
{
    /// <summary>
    /// Interaction logic for ViewLandingFormAuditLogTabView.xaml
    /// </summary>
    public partial class ViewLandingFormAuditLogTabView : UserControl
    {
        public ViewLandingFormAuditLogTabView()
        {
            // Named elements declared in the markup stay null until this call completes.
            InitializeComponent();
        }
        
    }
}
