/*
 * Code-behind for a WPF user control whose only behaviour is loading its layout from the matching
 * XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for CrewListExportToFidelioView.xaml
    /// </summary>
    public partial class CrewListExportToFidelioView : UserControl
    {
        public CrewListExportToFidelioView()
        {
            // Named elements declared in the XAML exist only after this call.
            InitializeComponent();
        }
    }
}
