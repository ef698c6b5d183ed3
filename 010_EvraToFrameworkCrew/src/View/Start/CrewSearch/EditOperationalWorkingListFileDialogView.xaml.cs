/*
 * Code-behind for a dialog user control with no logic beyond building its XAML content.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewSearch
{
    /// <summary>
    /// Interaction logic for EditOperationalWorkingListFileDialogView.xaml
    /// </summary>
    public partial class EditOperationalWorkingListFileDialogView : UserControl
    {
        #region Public Methods
        public EditOperationalWorkingListFileDialogView()
        {
            // Builds the markup-defined element tree before the control is used.
            this.InitializeComponent();
        }
        #endregion
    }
}
