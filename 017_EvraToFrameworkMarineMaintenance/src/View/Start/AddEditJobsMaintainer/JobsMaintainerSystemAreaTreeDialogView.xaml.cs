/*
 * A WPF user control with no logic of its own; its layout and bindings come from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.AddEditJobsMaintainer
{
    /// <summary>
    /// Interaction logic for JobsMaintainerSystemAreaTreeDialogView.xaml
    /// </summary>
    public partial class JobsMaintainerSystemAreaTreeDialogView : UserControl
    {
        public JobsMaintainerSystemAreaTreeDialogView()
        {
            // Loads the XAML content; named elements from the markup are null until this runs.
            InitializeComponent();
        }
    }
}
