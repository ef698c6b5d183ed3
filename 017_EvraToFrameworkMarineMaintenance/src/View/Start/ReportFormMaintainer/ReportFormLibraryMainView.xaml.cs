using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ReportFormMaintainer
{
    /// <summary>
    /// Interaction logic for ReportFormLibraryMainView.xaml: the generated form a report form
    /// names, with the vessels it is mapped to.
    /// </summary>
    public partial class ReportFormLibraryMainView : UserControl
    {
        public ReportFormLibraryMainView()
        {
            InitializeComponent();
        }
    }
}
