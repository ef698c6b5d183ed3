/*
 * WPF user control code-behind that holds no logic of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Performance
{
    /// <summary>
    /// Interaction logic for ExportToPdfAppraisalsView.xaml
    /// </summary>
    public partial class ExportToPdfAppraisalsView : UserControl
    {
        public ExportToPdfAppraisalsView()
        {
            // Builds the element tree from the paired XAML; named elements exist only after this
            // call.
            InitializeComponent();
        }
    }
}
