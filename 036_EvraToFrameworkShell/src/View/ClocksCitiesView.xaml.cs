using System.Windows.Controls;

namespace EvraTo.Framework.Shell.View
{
    /// <summary>
    /// Interaction logic for ClocksCitiesView.xaml
    /// </summary>
    public partial class ClocksCitiesView : UserControl
    {
        public ClocksCitiesView()
        {
            InitializeComponent();
        }
    }
}
