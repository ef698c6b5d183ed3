/*
 * WPF user control code-behind with no logic beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ReportFormMaintainer
{
    /// <summary>
    /// Interaction logic for ReportFormLibraryStartView.xaml
    /// </summary>
    public partial class ReportFormLibraryStartView : UserControl
    {
        public ReportFormLibraryStartView()
        {
            // Builds the controls declared in the XAML.
            InitializeComponent();
        }
    }
}
