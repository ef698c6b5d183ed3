using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Shared
{
    /// <summary>
    /// Interaction logic for UpdateGanttViewLOCView.xaml: the length of contract of a gantt record.
    /// </summary>
    public partial class UpdateGanttViewLOCView : UserControl
    {
        public UpdateGanttViewLOCView()
        {
            InitializeComponent();
        }
    }
}
