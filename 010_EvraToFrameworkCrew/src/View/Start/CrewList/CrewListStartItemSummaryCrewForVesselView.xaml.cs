using System.Windows.Input;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for CrewListStartItemSummaryCrewForVesselView.xaml
    /// </summary>
    public partial class CrewListStartItemSummaryCrewForVesselView
    {
        #region Constructor
        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public CrewListStartItemSummaryCrewForVesselView()
        {
            // InitializeComponent loads the XAML and creates the named elements, so it must run
            // before any code touches BusyIndicator, GridViewCrewList or the other named controls.
            InitializeComponent();
        }
        #endregion

        #region Event Handlers
        ///<summary>
        ///  Prevent the Back Space key
        ///</summary>
        ///<param name="sender">source of the event</param>
        ///<param name="e">event data of the event</param>
        private void PreventBackSpaceOnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only Back is swallowed; the combo box still receives every other key, so typing to
            // pick a column keeps working.
            if (e.Key == Key.Back)
                e.Handled = true;
        }
        #endregion
    }
}
