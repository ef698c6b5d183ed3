using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A create TBA slots response, as its views show and edit it.
    /// </summary>
    public class CreateTBASlotsResponseViewModel : BaseEntityWrapper<CreateTBASlotsResponse>
    {
        #region Constructors

        public CreateTBASlotsResponseViewModel()
        {
        }

        public CreateTBASlotsResponseViewModel(CreateTBASlotsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CreateTBASlotsResponse.TBAEndDate"/>
        /// </summary>
        public DateTime? TBAEndDate
        {
            get { return Entity != null ? Entity.TBAEndDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.TBAEndDate, value))
                {
                    Entity.TBAEndDate = value;
                    RaisePropertyChanged(() => TBAEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateTBASlotsResponse.NumberOfRotations"/>
        /// </summary>
        public int? NumberOfRotations
        {
            get { return Entity != null ? Entity.NumberOfRotations : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.NumberOfRotations, value))
                {
                    Entity.NumberOfRotations = value;
                    RaisePropertyChanged(() => NumberOfRotations);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateTBASlotsResponse.TBAStartDate"/>
        /// </summary>
        public DateTime? TBAStartDate
        {
            get { return Entity != null ? Entity.TBAStartDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.TBAStartDate, value))
                {
                    Entity.TBAStartDate = value;
                    RaisePropertyChanged(() => TBAStartDate);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Slot creation

        private readonly Func<bool> _getIsContiguous;
        private bool _isBerthDetailSelected;
        private bool _isNumberOfRotationSelected;
        private bool _isStartAndEndDateSelected;
        private bool _isPlanUntilSelected;

        /// <summary>
        /// getIsContiguous: read when the start date is calculated, whether the new slots follow
        /// the berth's last TBA slot.
        /// </summary>
        public CreateTBASlotsResponseViewModel(CreateTBASlotsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty, Func<bool> getIsContiguous)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            _getIsContiguous = getIsContiguous;
        }

        /// <summary>
        /// Raised when the user ticks or clears the berth, not by UpdateIsBerthDetailSelectedInternally.
        /// </summary>
        public event EventHandler IsBerthDetailSelectedChanged;

        public bool IsBerthDetailSelected
        {
            get { return _isBerthDetailSelected; }
            set
            {
                if (Set(() => IsBerthDetailSelected, ref _isBerthDetailSelected, value))
                {
                    IsBerthDetailSelectedChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Ticks or clears the berth without raising IsBerthDetailSelectedChanged (select all); a
        /// berth that cannot be selected stays cleared.
        /// </summary>
        public void UpdateIsBerthDetailSelectedInternally(bool value)
        {
            _isBerthDetailSelected = value && CanBerthDetailSelected;
            RaisePropertyChanged(() => IsBerthDetailSelected);
        }

        /// <summary>
        /// A berth takes slots only when its contract length is known.
        /// </summary>
        public bool CanBerthDetailSelected => Entity != null && Entity.ContractLength.GetValueOrDefault() > 0;

        public bool IsNumberOfRotationSelected
        {
            get { return _isNumberOfRotationSelected; }
            set { Set(() => IsNumberOfRotationSelected, ref _isNumberOfRotationSelected, value); }
        }

        public bool IsStartAndEndDateSelected
        {
            get { return _isStartAndEndDateSelected; }
            set { Set(() => IsStartAndEndDateSelected, ref _isStartAndEndDateSelected, value); }
        }

        public bool IsPlanUntilSelected
        {
            get { return _isPlanUntilSelected; }
            set { Set(() => IsPlanUntilSelected, ref _isPlanUntilSelected, value); }
        }

        /// <summary>
        /// The most overlap days the global settings allow.
        /// </summary>
        public int OverlapGracePeriod { get; set; }

        /// <summary>
        /// <see cref="CreateTBASlotsResponse.OverlapDays"/>
        /// </summary>
        public int? OverlapDays
        {
            get { return Entity?.OverlapDays; }
            set
            {
                if (Entity != null && !Equals(Entity.OverlapDays, value))
                {
                    Entity.OverlapDays = value;
                    RaisePropertyChanged(() => OverlapDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Contiguous slots start the day after the berth's last TBA slot; otherwise, and for a
        /// berth with no slot yet, they start today.
        /// </summary>
        public void CalculateStartDate()
        {
            bool isContiguous = _getIsContiguous != null && _getIsContiguous();
            TBAStartDate = isContiguous && Entity?.LastTBADate != null ? Entity.LastTBADate.Value.Date.AddDays(1) : DateTime.Today;
        }

        /// <summary>
        /// A selected berth needs a start date, not before its last TBA slot.
        /// </summary>
        public void AddValidationRulesForTbaStartDate()
        {
            AddPropertyValidation(() => TBAStartDate, () =>
                !IsBerthDetailSelected ? null
                : !TBAStartDate.HasValue ? "TBA start date cannot be blank."
                : Entity?.LastTBADate != null && TBAStartDate.Value.Date < Entity.LastTBADate.Value.Date ? "TBA start date cannot be before the last TBA date."
                : null);
        }

        /// <summary>
        /// The rules of the chosen way of creating slots, for a selected berth: a number of
        /// rotations, or an end date not before the start; overlap days within the grace period.
        /// </summary>
        public void AddValidation()
        {
            AddValidationRulesForTbaStartDate();
            AddPropertyValidation(() => NumberOfRotations, () =>
                IsBerthDetailSelected && IsNumberOfRotationSelected && NumberOfRotations.GetValueOrDefault() <= 0 ? "Number of rotations should be greater than zero." : null);
            AddPropertyValidation(() => TBAEndDate, () =>
                !IsBerthDetailSelected || IsNumberOfRotationSelected ? null
                : !TBAEndDate.HasValue ? "TBA end date cannot be blank."
                : TBAStartDate.HasValue && TBAEndDate.Value.Date < TBAStartDate.Value.Date ? "TBA end date cannot be before the start date."
                : null);
            AddPropertyValidation(() => OverlapDays, () =>
                IsBerthDetailSelected && OverlapDays.HasValue && (OverlapDays <= 0 || OverlapDays > OverlapGracePeriod) ? string.Format("Overlap days should be between 1 and {0}.", OverlapGracePeriod) : null);
        }

        #endregion
    }
}
