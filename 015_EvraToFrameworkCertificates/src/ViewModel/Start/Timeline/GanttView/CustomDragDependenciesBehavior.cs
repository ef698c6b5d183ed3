/*
 * Stops users from drawing dependency links in the Telerik Gantt view: both link checks always
 * return false, and the link and cancel hooks do nothing.
 */
using Telerik.Windows.Controls.GanttView;
using Telerik.Windows.Controls.Scheduling;
using System.Windows;
using Telerik.Windows.Core;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline.GanttView
{
    public class CustomDragDependenciesBehavior : GanttDragDependenciesBehavior
    {
        public static readonly DependencyProperty CanStartLinkProperty = DependencyProperty.Register("CanStartLink",
        typeof(bool), typeof(CustomDragDependenciesBehavior),
        new PropertyMetadata(true));

        protected override bool CanStartLink(SchedulingLinkState state)
        {
            return false;
        }

        protected override bool CanLink(SchedulingLinkState state)
        {
            return false;
        }

        protected override void Link(SchedulingLinkState state)
        {
        }

        protected override void LinkCanceled(SchedulingLinkState state)
        {
        }

        /// <summary>
        /// Freezable cloning goes through this method, so copies of the behavior stay this custom
        /// type rather than the base one.
        /// </summary>
        protected override PlatformIndependentFreezable CreateInstanceOverride()
        {
            return new CustomDragDependenciesBehavior();
        }
    }
}
