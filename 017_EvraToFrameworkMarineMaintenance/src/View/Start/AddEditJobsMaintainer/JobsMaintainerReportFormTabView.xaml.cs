/*
 * A WPF user control with no code behaviour; its XAML defines what it shows.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.AddEditJobsMaintainer
{
    /// <summary>
    /// Interaction logic for JobsMaintainerReportFormTabView.xaml
    /// </summary>
    public partial class JobsMaintainerReportFormTabView : UserControl
    {
        public JobsMaintainerReportFormTabView()
        {
            // Creates the controls described in the matching XAML and sets them as this control's
            // content.
            InitializeComponent();
        }
    }
}
