/*
 * Represents a draggable, selectable template item whose mark-excluded flag is derived from the
 * base template state: the flag is true only for an auto-assigned template that has a ToDate or is
 * permanently excluded. The flag is recomputed at construction and whenever the base class reports
 * a change to one of those inputs. A change of selection is passed to the owning collection
 * through the callback supplied at construction.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class MatrixTemplateViewModel : CrewTrainingMatrixTemplateViewModel, IDragData
    {
        #region - fields -
        private Action _selectedChangedAction;

        private bool _isTemplateSelected;
        private bool _isMarkExcluded;
        #endregion

        #region - constructors -

        public MatrixTemplateViewModel(CrewTrainingMatrixTemplate entity, INavigationContext navigationContext, Action selectedChangedAction) : base(entity, navigationContext)
        {
            _selectedChangedAction = selectedChangedAction;
            UpdateIsMarkExcluded();
        }

        #endregion

        #region - properties - 

        public bool IsTemplateSelected
        {
            get { return _isTemplateSelected; }
            set
            {
                // The callback runs only when Set reports an actual change, so reassigning the
                // same value does not re-evaluate the collection's commands.
                if (Set(() => IsTemplateSelected, ref _isTemplateSelected, value))
                {
                    _selectedChangedAction?.Invoke();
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
                    // CanShowAutoAssignedFlag is computed, so its change must be announced here.
                    // For example, an auto-assigned template that gains a ToDate becomes excluded
                    // and stops showing the flag.
                    RaisePropertyChanged(() => CanShowAutoAssignedFlag);
                }
            }
        }

        public bool CanShowAutoAssignedFlag => IsAutoAssigned && !IsMarkExcluded;

        public string DragTitle => Entity.TemplateName;

        #endregion

        #region - methods - 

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

        private void UpdateIsMarkExcluded()
        {
            IsMarkExcluded = IsAutoAssigned && (ToDate != null || IsPermanentExclude);
        }

        public override void Cleanup()
        {
            _selectedChangedAction = null;
            base.Cleanup();
        }
         #endregion
    }
}
