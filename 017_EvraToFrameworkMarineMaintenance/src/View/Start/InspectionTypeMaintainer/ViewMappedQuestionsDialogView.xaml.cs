/*
 * Code-behind for a WPF UserControl; its markup defines everything it shows.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionTypeMaintainer
{
    /// <summary>
    /// Interaction logic for ViewMappedQuestionsDialogView.xaml
    /// </summary>
    public partial class ViewMappedQuestionsDialogView : UserControl
    {
        public ViewMappedQuestionsDialogView()
        {
            // Loads that markup, so it must come before any access to named elements.
            InitializeComponent();
        }
    }
}
