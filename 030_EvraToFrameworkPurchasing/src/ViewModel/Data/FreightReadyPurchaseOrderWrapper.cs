/*
 * Wraps a freight-ready purchase order with a Selected flag and runs a selection callback whenever
 * Set reports that the flag changed. The callback is supplied at construction and cleared in
 * Cleanup.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class FreightReadyPurchaseOrderWrapper : BaseWrapper<FreightReadyPurchaseOrder>
    {
        private bool _selected;

        public bool Selected
        {
            get { return _selected; }
            set
            {
                // The callback fires only when Set returns true, not on every assignment.
                if (Set(() => Selected, ref _selected, value))
                {
                    OnIsSelectionChanged();
                }
            }
        }

        private System.Action _isSelectedChangedAction;
        public Action IsSelectedChangedAction
        {
            get { return _isSelectedChangedAction; }
            set { Set(() => IsSelectedChangedAction, ref _isSelectedChangedAction, value); }
        }

        public FreightReadyPurchaseOrderWrapper(FreightReadyPurchaseOrder entity, System.Action isSelectedChangedAction, INavigationContext context) : base(entity, context)
        {
            // Assigned to the field directly, so no property change is raised during construction.
            _isSelectedChangedAction = isSelectedChangedAction;
        }
        private void OnIsSelectionChanged()
        {
            if (_isSelectedChangedAction != null)
            {
                _isSelectedChangedAction();
            }
        }
        public override void Cleanup()
        {
            // Cleared through the property, unlike in the constructor, so Set handles the change.
            if (IsSelectedChangedAction != null)
            {
                IsSelectedChangedAction = null;
            }
            base.Cleanup();
        }
    }

}
