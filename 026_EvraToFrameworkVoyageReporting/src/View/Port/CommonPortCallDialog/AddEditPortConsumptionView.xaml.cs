/*
 * WPF user control code-behind that adds no logic; all layout and behavior come from its paired
 * XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.CommonPortCallDialog
{
    /// <summary>
    /// Interaction logic for AddEditPortConsumptionView.xaml
    /// </summary>
    public partial class AddEditPortConsumptionView : UserControl
    {
        public AddEditPortConsumptionView()
        {
            // Loads the XAML tree; named elements stay null until this returns.
            InitializeComponent();
        }
    }
}
