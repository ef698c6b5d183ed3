/*
 * Code-behind for a user control listing inspection manager items, with everything defined in the
 * paired XAML.
 */
using System.Windows.Controls;
using EvraTo.Framework.Homepage.ViewModel.Inspection.Manager;

namespace EvraTo.Framework.Homepage.View.Inspection.Manager
{
    /// <summary>
    /// Interaction logic for InspectionManagerItems.xaml
    /// </summary>
    public partial class InspectionManagerItems : UserControl
    {
        public InspectionManagerItems()
        {
            InitializeComponent();
        }
    }
}
