/*
 * WPF code-behind for a user control; its constructor only loads the layout declared in XAML and
 * adds no logic of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage
{
    /// <summary>
    /// Interaction logic for AddEditFullAwayOnPassageReportView.xaml
    /// </summary>
    public partial class AddEditFullAwayOnPassageReportView : UserControl
    {
        #region CONSTRUCTOR
        /// <summary>
        /// AddEditFullAwayOnPassageReportView
        /// </summary>
        public AddEditFullAwayOnPassageReportView()
        {
            // Builds the elements declared in the XAML; without this call the control shows
            // nothing.
            InitializeComponent();
        }
        #endregion
    }
}
