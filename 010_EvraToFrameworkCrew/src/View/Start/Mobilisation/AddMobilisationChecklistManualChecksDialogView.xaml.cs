/*
 * WPF code-behind that adds no behaviour beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Mobilisation
{
    public partial class AddMobilisationChecklistManualChecksDialogView : UserControl
    {
        public AddMobilisationChecklistManualChecksDialogView()
        {
            // Skipping this call leaves the control empty.
            InitializeComponent();
        }
    }
}
