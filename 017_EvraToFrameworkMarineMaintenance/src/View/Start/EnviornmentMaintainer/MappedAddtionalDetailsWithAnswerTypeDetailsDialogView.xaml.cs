/*
 * WPF user control with no logic in its code-behind; construction only loads the layout described
 * in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EnviornmentMaintainer
{
    /// <summary>
    /// Interaction logic for MappedAddtionalDetailsWithAnswerTypeDetailsDialogView.xaml
    /// </summary>
    public partial class MappedAddtionalDetailsWithAnswerTypeDetailsDialogView : UserControl
    {
        public MappedAddtionalDetailsWithAnswerTypeDetailsDialogView()
        {
            // Must run before any code that reads elements named in the markup.
            InitializeComponent();
        }
    }
}
