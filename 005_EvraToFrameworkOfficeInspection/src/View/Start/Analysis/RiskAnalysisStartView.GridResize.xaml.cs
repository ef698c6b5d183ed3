using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.Analysis;

namespace EvraTo.Framework.OfficeInspection.View.Start.Analysis
{
    /// <summary>
    /// Interaction logic for RiskAnalysisStartView.xaml
    /// </summary>
    public partial class RiskAnalysisStartView : UserControl
    {
        #region Private Events
        /// <summary>
        /// This GridViewRisks Event
        /// </summary>
        /// <param name="sender">object: Sender</param>
        /// <param name="e">SizeChangedEventArgs: e</param>
        private void GridViewRisks_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The sub-grid width is recomputed on every size change so it keeps tracking the
            // grid's current ActualWidth.
            ResizeGrid(sender);
        }

        /// <summary>
        /// This GridViewRisks_Loaded Event
        /// </summary>
        /// <param name="sender">object:</param>
        /// <param name="e">RoutedEventArgs:</param>
        private void GridViewRisks_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded also triggers a resize because ActualWidth is only known after the first
            // layout pass.
            ResizeGrid(sender);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// This is method return column width for Start analysis view 
        /// </summary>
        /// <param name="sender">object: sender</param>
        private void ResizeGrid(object sender)
        {
            try
            {
                // Both casts yield null when the sender is not a RadGridView or the DataContext is
                // not a RiskAnalysisStartViewModel, and the empty catch then leaves SubGridWidth
                // unchanged.
                RadGridView grid = sender as RadGridView;
                RiskAnalysisStartViewModel viewModel = this.DataContext as RiskAnalysisStartViewModel;
                // SubGridWidth is 98.7% of the grid's width, so a grid 1000 wide gives 987.
                viewModel.SubGridWidth = 98.7 * (grid.ActualWidth / 100);
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
