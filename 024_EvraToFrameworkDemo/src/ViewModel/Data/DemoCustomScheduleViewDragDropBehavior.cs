/*
 * A schedule view drag-and-drop behaviour that allows every resize, drag and drop. Resizing runs
 * the base class logic, and the drop-completion step is overridden with an empty body.
 */
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ScheduleView;
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Demo.ViewModel.Data
{
    public class DemoCustomScheduleViewDragDropBehavior : ScheduleViewDragDropBehavior
    {
        private IViewModelService _vmService;
        /// <summary>
        /// Resolved from the service locator on first read and kept in _vmService, so later reads
        /// reuse that instance.
        /// </summary>
        protected IViewModelService VMService
        {
            get { return _vmService ?? (_vmService = ServiceLocator.Current.GetInstance<IViewModelService>()); }
        }

        /// <summary>
        /// The start-resize, start-drag and drop checks return true without looking at the state,
        /// so no appointment or target is refused.
        /// </summary>
        public override bool CanStartResize(DragDropState state)
        {
            return true;
        }

        public override bool CanStartDrag(DragDropState state)
        {
            return true;
        }

        public override bool CanDrop(DragDropState state)
        {
            return true;
        }

        public override void Resize(DragDropState state)
        {
            base.Resize(state);
        }

        /// <summary>
        /// The empty body means the base class's completion handling is not called when a drag
        /// finishes.
        /// </summary>
        public override void DragDropCompleted(DragDropState state)
        {
        }
    }
}
