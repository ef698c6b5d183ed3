/*
 * Stops the Gantt view from creating task dependencies by dragging. CanStartLink and CanLink both
 * return false, so a link drag never begins and no drop target is ever accepted. Link and
 * LinkCanceled are left empty so the base linking steps do not run.
 */
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Core;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data
{
    public class CustomDragDependenciesBehavior : Telerik.Windows.Controls.GanttView.GanttDragDependenciesBehavior
    {
        public static readonly System.Windows.DependencyProperty CanStartLinkProperty =
            System.Windows.DependencyProperty.Register("CanStartLink", typeof(bool), typeof(CustomDragDependenciesBehavior),
            new System.Windows.PropertyMetadata(true));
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
        /// The freezable cloning path creates copies through this override, so it must return this
        /// subclass; otherwise a clone would fall back to the base behavior and linking would work
        /// again.
        /// </summary>
        protected override PlatformIndependentFreezable CreateInstanceOverride()
        {
            return new CustomDragDependenciesBehavior();
        }
    }
}
