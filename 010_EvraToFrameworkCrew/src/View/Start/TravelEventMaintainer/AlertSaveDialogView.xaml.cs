/*
 * Code-behind for the save alert dialog user control; constructing it only loads its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.TravelEventMaintainer
{
    /// <summary>
    /// Interaction logic for AlertSaveDialogView.xaml
    /// </summary>
    public partial class AlertSaveDialogView : UserControl
    {
        public AlertSaveDialogView()
        {
            // Builds the element tree declared in the matching XAML.
            InitializeComponent();
        }

    }
}
