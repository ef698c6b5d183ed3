/*
 * WPF user control whose code-behind only loads its XAML when the control is created.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.IncoTermsMaintainer
{
    /// <summary>
    /// Interaction logic for IncoTermsNavigationView.xaml
    /// </summary>
    public partial class IncoTermsNavigationView : UserControl
    {
        public IncoTermsNavigationView()
        {
            // Any constructor code that uses named XAML elements must run after this.
            this.InitializeComponent();
        }
    }
}
