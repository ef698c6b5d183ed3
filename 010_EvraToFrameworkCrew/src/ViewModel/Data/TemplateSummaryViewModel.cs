/*
 * Wraps a template response as a selectable, draggable row with a derived IsMarkExcluded flag. The
 * flag is recomputed from IsAutoAssigned, ExcludeToDate and IsPermanentExclude at construction. It
 * is also recomputed when the base class reports a change to auto-assignment, permanent exclusion
 * or the to-date. Each recompute that flips the flag refreshes CanShowAutoAssignedFlag. Selection
 * changes call the owner's callback, which Cleanup releases.
 */
using System;
using System.Windows;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;



namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class TemplateSummaryViewModel : TemplateSummaryResponseViewModel, IDragData
    {
        private Action _selectedChangedAction;
        private bool _isTemplateSelected;
        private bool _isMarkExcluded;

        public bool IsTemplateSelected
        {
            get { return _isTemplateSelected; }
            set
            {
                if (Set(() => IsTemplateSelected, ref _isTemplateSelected, value))
                {
                    if (_selectedChangedAction != null)
                    {
                        _selectedChangedAction();
                    }
                }
            }
        }
        public bool IsMarkExcluded
        {
            get { return _isMarkExcluded; }
            set
            {
                if (Set(() => IsMarkExcluded, ref _isMarkExcluded, value))
                {
                    // CanShowAutoAssignedFlag has no field of its own, so its binding is refreshed
                    // here whenever the flag it depends on flips.
                    RaisePropertyChanged(() => CanShowAutoAssignedFlag);
                }
            }
        }

        public bool CanShowAutoAssignedFlag
        {
            get
            {
                // Example: a row that is auto-assigned, has no exclude date and is not permanently
                // excluded shows the flag. Giving it an ExcludeToDate sets IsMarkExcluded and
                // hides the flag.
                return IsAutoAssigned && !IsMarkExcluded;
            }
        }

        public TemplateSummaryViewModel(TemplateSummaryResponse entity, INavigationContext navigationContext, Action selectedChangedAction)
            : base(entity, navigationContext)
        {
            _selectedChangedAction = selectedChangedAction;

            // Computes the flag from the values the row starts with.
            UpdateIsMarkExcluded();
        }

        #region IDragData Implementation

        public string DragTitle
        {
            get
            {
                return Entity.TemplateName;
            }
        }

        #endregion

        #region Property-changed partial method implementation

        protected override void OnIsAutoAssignedChangedImpl()
        {
            UpdateIsMarkExcluded();
        }

        protected override void OnIsPermanentExcludeChangedImpl()
        {
            UpdateIsMarkExcluded();
        }

        protected override void OnToDateChangedImpl()
        {
            UpdateIsMarkExcluded();
        }

        #endregion Property-changed partial method implementation

        private void UpdateIsMarkExcluded()
        {
            // Only an auto-assigned template can count as excluded; an exclusion date or the
            // permanent flag alone is not enough.
            IsMarkExcluded = IsAutoAssigned &&
                             (ExcludeToDate.HasValue || IsPermanentExclude);
        }

        public override void Cleanup()
        {
            _selectedChangedAction = null;
            base.Cleanup();
        }
    }
}
