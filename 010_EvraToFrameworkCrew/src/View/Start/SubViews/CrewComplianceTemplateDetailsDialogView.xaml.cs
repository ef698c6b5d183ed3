/*
 * Code-behind for a WPF UserControl whose content is declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for CrewComplianceTemplateDetailsDialogView.xaml
    /// </summary>
    public partial class CrewComplianceTemplateDetailsDialogView : UserControl
    {
        public CrewComplianceTemplateDetailsDialogView()
        {
            // Loads the XAML content; named elements stay null until this runs.
            this.InitializeComponent();
        }
    }
}
