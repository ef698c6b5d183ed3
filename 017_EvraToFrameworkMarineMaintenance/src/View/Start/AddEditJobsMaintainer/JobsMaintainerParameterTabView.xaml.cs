/*
 * A WPF user control whose code only loads the content declared in its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.AddEditJobsMaintainer
{
    /// <summary>
    /// Interaction logic for JobsMaintainerParameterTabView.xaml
    /// </summary>
    public partial class JobsMaintainerParameterTabView : UserControl
    {
        public JobsMaintainerParameterTabView()
        {
            // Loads the XAML-declared elements; any later constructor code must come after this
            // call.
            InitializeComponent();
        }
    }
}
