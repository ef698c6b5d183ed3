/*
 * Turns off drawing dependency links by dragging in a Gantt view. The overrides never start or
 * accept a link and do nothing when a link completes or is cancelled. The clone hook returns a new
 * instance of this same type, so copies of the behavior keep these overrides.
 */
using Telerik.Windows.Controls.GanttView;
using System.Windows;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public class CustomDragDependenciesBehavior : GanttDragDependenciesBehavior
    {
        /// <summary>
        /// Registered with a default of true. The CanStartLink override below returns false without
        /// reading it.
        /// </summary>
        public static readonly DependencyProperty CanStartLinkProperty =
            DependencyProperty.Register("CanStartLink", typeof(bool), typeof(CustomDragDependenciesBehavior),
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
            // No linking functionality is required.
        }
        protected override void LinkCanceled(SchedulingLinkState state)
        {
            // No linking functionality is required.
        }

        /// <summary>
        /// Freezable copies are created through this method, so it must return this subclass for a
        /// copy to keep the link-disabling overrides.
        /// </summary>
        protected override PlatformIndependentFreezable CreateInstanceOverride()
        {
            return new CustomDragDependenciesBehavior();
        }
    }
}
