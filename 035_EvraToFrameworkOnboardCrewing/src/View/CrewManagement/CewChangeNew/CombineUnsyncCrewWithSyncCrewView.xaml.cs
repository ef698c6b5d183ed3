/*
 * Code-behind for a WPF user control; all its layout and behavior are declared in XAML, not here.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement.CewChangeNew
{
    /// <summary>
    /// Interaction logic for CombineUnsyncCrewWithSyncCrewView.xaml
    /// </summary>
    public partial class CombineUnsyncCrewWithSyncCrewView : UserControl
    {
        #region Constructor
        public CombineUnsyncCrewWithSyncCrewView()
        {
            // Parses the paired XAML into this control's visual tree; skipping it leaves named
            // elements null.
            InitializeComponent();
        }
        #endregion
    }
}
