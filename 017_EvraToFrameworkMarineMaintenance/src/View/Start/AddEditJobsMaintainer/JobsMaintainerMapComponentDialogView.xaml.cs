/*
 * A WPF user control with no logic of its own; its layout and bindings come from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.AddEditJobsMaintainer
{
    /// <summary>
    /// Interaction logic for JobsMaintainerMapComponentDialogView.xaml
    /// </summary>
    public partial class JobsMaintainerMapComponentDialogView : UserControl
    {
        public JobsMaintainerMapComponentDialogView()
        {
            // Builds the element tree from the matching XAML; without it the control shows
            // nothing.
            InitializeComponent();
        }
    }
}
