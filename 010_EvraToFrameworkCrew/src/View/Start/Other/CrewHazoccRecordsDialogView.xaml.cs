/*
 * Code-behind for a WPF user control, with its layout defined entirely in the paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Other
{
    /// <summary>
    /// Interaction logic for CrewHazoccRecordsDialogView.xaml
    /// </summary>
    public partial class CrewHazoccRecordsDialogView : UserControl
    {
        #region Constructors
        public CrewHazoccRecordsDialogView()
        {
            // Builds the control's element tree from its XAML.
            this.InitializeComponent();
        }
        #endregion
    }
}
