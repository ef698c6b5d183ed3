/*
 * Code-behind for the findings tab, holding two grid event handlers. When the inspections grid
 * resizes, it writes a slightly reduced width to the FindingsTabViewModel in DataContext as its
 * SubGridWidth. A single click on the findings grid clears any current selection.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows;
using Telerik.Windows.Controls;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.Findings;

namespace EvraTo.Framework.OfficeInspection.View.Start.Findings
{
    /// <summary>
    /// Interaction logic for FindingsTabView.xaml
    /// </summary>
    public partial class FindingsTabView : UserControl
    {
        public FindingsTabView()
        {
            InitializeComponent();
        }

        #region Event Handlers
        private void GridViewInspections_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            try
            {
                RadGridView gridViewInspections = sender as RadGridView;

                FindingsTabViewModel viewModel = this.DataContext as FindingsTabViewModel;

                // Example: an 800-pixel grid gives 800 × 0.9975 = 798. If the sender isn't a
                // RadGridView or DataContext isn't the view model, the null reference is swallowed
                // and no width is set.
                viewModel.SubGridWidth = gridViewInspections.ActualWidth * 0.9975;
            }
            catch (Exception)
            {
            }
        }

        private void GridViewFindings_MouseDown(object sender, MouseButtonEventArgs e)
        {
            RadGridView gridViewFindings = sender as RadGridView;

            // Only single clicks clear the selection; a double click (ClickCount 2) keeps it.
            if (e.ClickCount == 1 &&
                gridViewFindings != null && gridViewFindings.SelectedItem != null)
            {
                gridViewFindings.SelectedItem = null;
            }
        }
        #endregion
    }
}
