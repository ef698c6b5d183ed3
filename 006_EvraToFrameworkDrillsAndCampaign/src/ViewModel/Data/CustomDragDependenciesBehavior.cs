/*
 * Turns off dependency dragging in a Telerik Gantt view: no link drag can start and no drop
 * creates a link.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.GanttView;
using Telerik.Windows.Controls.Scheduling;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class CustomDragDependenciesBehavior : GanttDragDependenciesBehavior
    {
        /// <summary>
        /// Registered as a bool dependency property on this behavior class, with a default of true.
        /// </summary>
        public static readonly DependencyProperty CanStartLinkProperty =
            DependencyProperty.Register("CanStartLink", typeof(bool), typeof(CustomDragDependenciesBehavior), new PropertyMetadata(true));

        protected override bool CanStartLink(SchedulingLinkState state)
        {
            return false;
        }

        protected override bool CanLink(SchedulingLinkState state)
        {
            return false;
        }
    }
}
