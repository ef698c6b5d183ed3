/*
 * Code-behind for a WPF user control with two Telerik schedule views and three combo boxes. On
 * load it scrolls both views to the same date. Each combo box handler blocks Backspace and lets
 * every other key through.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Telerik.Windows.Controls;

using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for PlanningScheduleTabView.xaml
    /// </summary>
    public partial class PlanningScheduleTabView : UserControl
    {
        public PlanningScheduleTabView()
        {
            InitializeComponent();
        }

        private void PlanningScheduleTabView_OnLoaded(object sender, RoutedEventArgs e)
        {
            // Scroll both schedule views to 55 days ahead of today.
            this.ScheduleViewByBerth.ScrollIntoView(new Telerik.Windows.Controls.ScheduleView.Slot(DateTime.Today.AddDays(55), DateTime.Today.AddDays(55)));
            // Each slot starts and ends at midnight of the same day, so it gives ScrollIntoView a
            // single point rather than a span.
            this.ScheduleViewByCrew.ScrollIntoView(new Telerik.Windows.Controls.ScheduleView.Slot(DateTime.Today.AddDays(55), DateTime.Today.AddDays(55)));
        }

        private void ComboBoxRankCategory_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
            {
                // Marking Backspace handled in this tunnelling preview event stops it before the
                // combo box's own key handling, and the two handlers below repeat this.
                e.Handled = true;
            }
        }

        private void ComboBoxDepartment_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
            {
                e.Handled = true;
            }
        }

        private void ComboBoxBerthType_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
            {
                e.Handled = true;
            }
        }
    }
}
