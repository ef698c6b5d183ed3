/*
 * Backs a WPF user control; construction only loads the matching XAML markup, and the control adds
 * no code of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for CrewListReportDialogView.xaml
    /// </summary>
    public partial class CrewListReportDialogView : UserControl
    {
        public CrewListReportDialogView()
        {
            InitializeComponent();
        }
    }
}
