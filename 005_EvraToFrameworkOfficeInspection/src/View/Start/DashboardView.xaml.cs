/*
 * Code-behind for a dashboard control that passes the width of an inspections grid to its view
 * model. The grid's Loaded and SizeChanged events both call one helper, which sets a fixed
 * fraction of the grid's rendered width as the view model's sub-grid width.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;

using EvraTo.Framework.OfficeInspection.ViewModel.Start;

namespace EvraTo.Framework.OfficeInspection.View.Start
{
    public partial class DashboardView : UserControl
    {
        #region Constructors
        public DashboardView()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        private void GridViewInspections_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.ResizeGrid(sender);
        }

        /// <summary>
        /// Sets the first width once the grid has been laid out.
        /// </summary>
        private void GridViewInspections_Loaded(object sender, RoutedEventArgs e)
        {
            this.ResizeGrid(sender);
        }

        /// <summary>
        /// Expects sender to be a RadGridView and DataContext a DashboardViewModel; a failed cast
        /// or null DataContext throws, the exception is swallowed, and SubGridWidth keeps its
        /// previous value.
        /// </summary>
        private void ResizeGrid(object sender)
        {
            try
            {
                RadGridView gridView = (RadGridView)sender;
                var viewModel = (DashboardViewModel)this.DataContext;
                // Takes 98.7% of the rendered width, e.g. 1000 px gives 987.
                viewModel.SubGridWidth = gridView.ActualWidth * 0.987;
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
