/*
 * Binds one synopsis entry to an editor and checks it. Most properties read straight from the
 * entity and write through SetEntityValue, which skips equal values and otherwise stores, notifies
 * and calls AddConditionalIsDirty. Two Lookup selections turn a picked list item into the entity's
 * id and name pairs, and changing either date recomputes the h:mm length. The two report dates are
 * not kept on the entity; the owner sets them as bounds that the date validations read.
 * UpdateNavigationSynopsis copies a dialog's edited entity back field by field.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification
{
    /// <summary>
    /// An entry of a noon report's navigation synopsis (a period of the passage with its type,
    /// its significant current and its effect) over the <see cref="SeaPassageNoonSynopsisDetail"/>
    /// it wraps. The period must lie between the previous report and this noon report.
    /// Changes mark the screen dirty once the owner has called SetStartMarkDirty.
    /// </summary>
    public class SeaPassageNoonSynopsisDetailViewModel : BaseEntityWrapper<SeaPassageNoonSynopsisDetail>
    {
        /// <summary>
        /// Selections and report bounds live only on the view model. OnEntityChanged does not reset
        /// them, and UpdateNavigationSynopsis does not update the two selections.
        /// </summary>
        private Lookup _selectedSynopsisType;
        private Lookup _selectedCurrentType;
        private DateTime? _currentNoonDate;
        private DateTime? _prevReportDate;

        /// <summary>
        /// A null entity is replaced with an empty one, so the entity-backed properties below read
        /// Entity without null checks; isNew is forwarded as the third base argument.
        /// </summary>
        public SeaPassageNoonSynopsisDetailViewModel(SeaPassageNoonSynopsisDetail entity, INavigationContext context, bool isNew = true)
            : base(entity ?? new SeaPassageNoonSynopsisDetail(), context, isNew, false, true)
        {
            // The type rule tests PlkIdType, not the Lookup, so an entry whose type id came from
            // UpdateNavigationSynopsis passes with no selection; an empty message means valid.
            AddPropertyValidation(() => SelectedSynopsisType, () => string.IsNullOrWhiteSpace(PlkIdType) ? "Type is required." : string.Empty);
            AddPropertyValidation(() => FromDate, ValidateFromDate);
            AddPropertyValidation(() => ToDate, ValidateToDate);
        }

        #region Entity values

        /// <summary>
        /// Read-only here, so the entry's id can only come from the entity.
        /// </summary>
        public string SpnId => Entity.SpnId;

        public string PlkIdType
        {
            get => Entity.PlkIdType;
            set => SetEntityValue(Entity.PlkIdType, value, v => Entity.PlkIdType = v, nameof(PlkIdType));
        }

        public string TypeName
        {
            get => Entity.TypeName;
            set => SetEntityValue(Entity.TypeName, value, v => Entity.TypeName = v, nameof(TypeName));
        }

        public string PlkIdSignificantCurrent
        {
            get => Entity.PlkIdSignificantCurrent;
            set => SetEntityValue(Entity.PlkIdSignificantCurrent, value, v => Entity.PlkIdSignificantCurrent = v, nameof(PlkIdSignificantCurrent));
        }

        public string SignificantCurrent
        {
            get => Entity.SignificantCurrent;
            set => SetEntityValue(Entity.SignificantCurrent, value, v => Entity.SignificantCurrent = v, nameof(SignificantCurrent));
        }

        public DateTime? FromDate
        {
            get => Entity.FromDate;
            set
            {
                // The length is recomputed only when the date really changed, which SetEntityValue
                // reports by returning true.
                if (SetEntityValue(Entity.FromDate, value, v => Entity.FromDate = v, nameof(FromDate)))
                {
                    UpdateTimeDifference();
                }
            }
        }

        public DateTime? ToDate
        {
            get => Entity.ToDate;
            set
            {
                if (SetEntityValue(Entity.ToDate, value, v => Entity.ToDate = v, nameof(ToDate)))
                {
                    UpdateTimeDifference();
                }
            }
        }

        /// <summary>
        /// The length of the period as hours and minutes (h:mm), set from the two dates.
        /// </summary>
        public string TimeDifference
        {
            get => Entity.TimeDifference;
            // Also has a public setter, so a value copied in by UpdateNavigationSynopsis stands
            // until one of the dates changes again.
            set => SetEntityValue(Entity.TimeDifference, value, v => Entity.TimeDifference = v, nameof(TimeDifference));
        }

        public decimal? AvgSpeed
        {
            get => Entity.AvgSpeed;
            set => SetEntityValue(Entity.AvgSpeed, value, v => Entity.AvgSpeed = v, nameof(AvgSpeed));
        }

        public string Comment
        {
            get => Entity.Comment;
            set => SetEntityValue(Entity.Comment, value, v => Entity.Comment = v, nameof(Comment));
        }

        public string Effect
        {
            get => Entity.Effect;
            set => SetEntityValue(Entity.Effect, value, v => Entity.Effect = v, nameof(Effect));
        }

        #endregion

        /// <summary>
        /// The synopsis type picked from the list; sets <see cref="PlkIdType"/> and
        /// <see cref="TypeName"/>.
        /// </summary>
        public Lookup SelectedSynopsisType
        {
            get => _selectedSynopsisType;
            set
            {
                // Set returns true only on a real change. A null selection clears both the id and
                // the name on the entity.
                if (Set(() => SelectedSynopsisType, ref _selectedSynopsisType, value))
                {
                    PlkIdType = value?.Identifier;
                    TypeName = value?.Description;
                }
            }
        }

        /// <summary>
        /// The significant current picked from the list; sets <see cref="PlkIdSignificantCurrent"/>
        /// and <see cref="SignificantCurrent"/>.
        /// </summary>
        public Lookup SelectedCurrentType
        {
            get => _selectedCurrentType;
            set
            {
                if (Set(() => SelectedCurrentType, ref _selectedCurrentType, value))
                {
                    PlkIdSignificantCurrent = value?.Identifier;
                    SignificantCurrent = value?.Description;
                }
            }
        }

        /// <summary>
        /// The date of the noon report the synopsis belongs to: the latest end of a period.
        /// </summary>
        public DateTime? CurrentNoonDate
        {
            get => _currentNoonDate;
            // Upper bound for both dates; when null, no upper limit is checked.
            set => Set(() => CurrentNoonDate, ref _currentNoonDate, value);
        }

        /// <summary>
        /// The date of the previous report: the earliest start of a period.
        /// </summary>
        public DateTime? PrevReportDate
        {
            get => _prevReportDate;
            // Lower bound for the from date only; when null, no lower limit is checked.
            set => Set(() => PrevReportDate, ref _prevReportDate, value);
        }

        /// <summary>
        /// Checks run in order, and the first failure is returned. Example: with PrevReportDate
        /// 06:00 and CurrentNoonDate 12:00, a from date of 05:30 fails the second check and 12:30
        /// fails the third. 06:00 and 12:00 both pass, because the bounds are inclusive.
        /// </summary>
        private string ValidateFromDate()
        {
            if (!FromDate.HasValue)
            {
                return "From date is required.";
            }

            if (PrevReportDate.HasValue && FromDate.Value < PrevReportDate.Value)
            {
                return "From date cannot be before the previous report date.";
            }

            if (CurrentNoonDate.HasValue && FromDate.Value > CurrentNoonDate.Value)
            {
                return "From date cannot be after the noon report date.";
            }

            return string.Empty;
        }

        private string ValidateToDate()
        {
            if (!ToDate.HasValue)
            {
                return "To date is required.";
            }

            // Equal dates pass, giving a zero-length period. The to date is not compared with
            // PrevReportDate here, only indirectly through the from date.
            if (FromDate.HasValue && ToDate.Value < FromDate.Value)
            {
                return "To date cannot be before the from date.";
            }

            if (CurrentNoonDate.HasValue && ToDate.Value > CurrentNoonDate.Value)
            {
                return "To date cannot be after the noon report date.";
            }

            return string.Empty;
        }

        private void UpdateTimeDifference()
        {
            if (FromDate.HasValue && ToDate.HasValue && ToDate.Value >= FromDate.Value)
            {
                TimeSpan difference = ToDate.Value - FromDate.Value;
                // Hours are the whole total, not the part within a day, and minutes are padded to
                // two digits; seconds are dropped. Example: from 08:00 to 10:45 the next day is
                // 26.75 hours, which gives 26 and 45, so "26:45".
                TimeDifference = string.Format("{0}:{1:00}", (int)difference.TotalHours, difference.Minutes);
            }
            else
            {
                // If either date is missing, or the to date is before the from date, the length is
                // cleared rather than shown as a negative value.
                TimeDifference = null;
            }
        }

        /// <summary>
        /// Shared by the entity-backed setters. The true result lets FromDate and ToDate run
        /// follow-up work only after a real change.
        /// </summary>
        private bool SetEntityValue<TValue>(TValue current, TValue value, Action<TValue> store, string propertyName)
        {
            if (Equals(current, value))
            {
                return false;
            }

            store(value);
            RaisePropertyChanged(propertyName);
            AddConditionalIsDirty();
            return true;
        }

        protected override void OnEntityChanged()
        {
            // An empty property name tells bindings that every property changed, so all
            // entity-backed values are re-read after the entity is swapped.
            RaisePropertyChanged(string.Empty);
        }

        #region Properties

        /// <summary>
        /// <see cref="SeaPassageNoonSynopsisDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Takes the values of the saved copy that the navigation synopsis dialog edited.
        /// </summary>
        public void UpdateNavigationSynopsis(object synopsis)
        {
            // Any other object, including null, is ignored. The dates are set before
            // TimeDifference, so the copy's stored length replaces the one the date setters just
            // computed.
            if (synopsis is SeaPassageNoonSynopsisDetail detail)
            {
                PlkIdType = detail.PlkIdType;
                TypeName = detail.TypeName;
                FromDate = detail.FromDate;
                ToDate = detail.ToDate;
                TimeDifference = detail.TimeDifference;
                AvgSpeed = detail.AvgSpeed;
                Comment = detail.Comment;
                PlkIdSignificantCurrent = detail.PlkIdSignificantCurrent;
                SignificantCurrent = detail.SignificantCurrent;
                Effect = detail.Effect;
            }
        }

        #endregion
    }
}
