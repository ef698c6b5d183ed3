/*
 * WPF control code-behind with no logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Mobilisation
{
    public partial class MobilisationHistoricalChecklistTabView : UserControl
    {
        public MobilisationHistoricalChecklistTabView()
        {
            // Named XAML elements stay null until this runs.
            InitializeComponent();
        }
    }
}
