/*
 * Backs a WPF user control that adds nothing beyond loading its XAML-defined visual content.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MaintainTaxCode
{
    /// <summary>
    /// Interaction logic for MaintainTaxCodeItemView.xaml
    /// </summary>
    public partial class MaintainTaxCodeItemView : System.Windows.Controls.UserControl
    {
        public MaintainTaxCodeItemView()
        {
            // Connects this instance to its XAML, building the elements and wiring any named
            // fields.
            InitializeComponent();
        }
    }
}
