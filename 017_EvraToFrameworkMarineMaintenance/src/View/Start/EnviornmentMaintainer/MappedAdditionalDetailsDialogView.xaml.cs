/*
 * WPF user control whose code-behind only loads its XAML-defined layout when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EnviornmentMaintainer
{
    /// <summary>
    /// Interaction logic for MappedAdditionalDetailsDialogView.xaml
    /// </summary>
    public partial class MappedAdditionalDetailsDialogView : UserControl
    {
        public MappedAdditionalDetailsDialogView()
        {
            // Creates every element declared in the markup and attaches them to this control.
            InitializeComponent();
        }
    }
}
