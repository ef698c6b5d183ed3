/*
 * Code-behind for a navigation view user control whose constructor, placed inside a region, only
 * loads the paired XAML markup.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;


namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for NorthSeaDataExtractReportNavigationView.xaml
    /// </summary>
    public partial class NorthSeaDataExtractReportNavigationView : UserControl
    {
        
        #region MyRegion
        /// <summary>
        /// The region wraps only this constructor, so new members can go inside or outside it with
        /// no change in behaviour.
        /// </summary>
        public NorthSeaDataExtractReportNavigationView()
        {
            // Builds the elements declared in XAML, and the control has no other setup.
            InitializeComponent(); 
        }

        #endregion
    }
}
