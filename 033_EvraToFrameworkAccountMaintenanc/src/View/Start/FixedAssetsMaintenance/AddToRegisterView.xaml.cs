/*
 * WPF user control code-behind whose layout and behavior come entirely from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetsMaintenance
{
    /// <summary>
    /// Interaction logic for AddToRegisterView.xaml
    /// </summary>
    public partial class AddToRegisterView : UserControl
    {
        public AddToRegisterView()
        {
            // Builds the control's visual tree from the XAML.
            InitializeComponent();
        }
    }
}
