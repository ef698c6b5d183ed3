/*
 * Wraps one verified attribute row for binding. Its text, flags and status pass through to the
 * wrapped response, while two UI-only values, the radio group name and the visibility flag, live
 * on the wrapper itself. The within or outside range choice is derived by comparing
 * PlkIdAttributeStatus with the key of each DigitalNoonVerificationResponse value. Picking a range
 * goes through SetRange, which writes the status key and its description to the entity, refreshes
 * the three derived flags and then invokes OnRangeSelected. Pass-through setters change the entity
 * only when one is present and the value differs, then raise the change and call
 * AddConditionalIsDirty.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification
{
    /// <summary>
    /// A digital verification detail response, as its views show and edit it.
    /// </summary>
    public class DigitalVerificationDetailResponseViewModel : BaseEntityWrapper<DigitalVerificationDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// The approval detail view model calls this once per attribute, leaving both flags at
        /// true.
        /// </summary>
        public DigitalVerificationDetailResponseViewModel(DigitalVerificationDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Until an entity is set, every pass-through reads as null or false, and both range flags
        /// read false.
        /// </summary>
        public DigitalVerificationDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DigitalVerificationDetailResponse.ActualValue"/>
        /// </summary>
        public string ActualValue
        {
            // ActualValue is kept as text; nothing in this class parses it or compares it with the
            // estimate values.
            get { return Entity != null ? Entity.ActualValue : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ActualValue, value))
                {
                    Entity.ActualValue = value;
                    RaisePropertyChanged(() => ActualValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationDetailResponse.AttributeStatusColor"/>
        /// </summary>
        public string AttributeStatusColor
        {
            get { return Entity != null ? Entity.AttributeStatusColor : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeStatusColor, value))
                {
                    Entity.AttributeStatusColor = value;
                    RaisePropertyChanged(() => AttributeStatusColor);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationDetailResponse.AttributeStatusName"/>
        /// </summary>
        public string AttributeStatusName
        {
            // SetRange writes the chosen range's enum description here right after the key, so the
            // name and key stay paired when a range is picked.
            get { return Entity != null ? Entity.AttributeStatusName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeStatusName, value))
                {
                    Entity.AttributeStatusName = value;
                    RaisePropertyChanged(() => AttributeStatusName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationDetailResponse.EstLabel"/>
        /// </summary>
        public string EstLabel
        {
            get { return Entity != null ? Entity.EstLabel : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EstLabel, value))
                {
                    Entity.EstLabel = value;
                    RaisePropertyChanged(() => EstLabel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationDetailResponse.EstValueMax"/>
        /// </summary>
        public string EstValueMax
        {
            // EstValueMax and EstValueMin stay strings. The range status below is set through
            // IsWithinRange or IsOutsideRange and is not computed from them.
            get { return Entity != null ? Entity.EstValueMax : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EstValueMax, value))
                {
                    Entity.EstValueMax = value;
                    RaisePropertyChanged(() => EstValueMax);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationDetailResponse.EstValueMin"/>
        /// </summary>
        public string EstValueMin
        {
            get { return Entity != null ? Entity.EstValueMin : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EstValueMin, value))
                {
                    Entity.EstValueMin = value;
                    RaisePropertyChanged(() => EstValueMin);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationDetailResponse.Header"/>
        /// </summary>
        public string Header
        {
            get { return Entity != null ? Entity.Header : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Header, value))
                {
                    Entity.Header = value;
                    RaisePropertyChanged(() => Header);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationDetailResponse.Info"/>
        /// </summary>
        public string Info
        {
            get { return Entity != null ? Entity.Info : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Info, value))
                {
                    Entity.Info = value;
                    RaisePropertyChanged(() => Info);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationDetailResponse.IsAttributeStatusCalculated"/>
        /// </summary>
        public bool IsAttributeStatusCalculated
        {
            get { return Entity != null ? Entity.IsAttributeStatusCalculated : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAttributeStatusCalculated, value))
                {
                    Entity.IsAttributeStatusCalculated = value;
                    RaisePropertyChanged(() => IsAttributeStatusCalculated);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationDetailResponse.IsDeck"/>
        /// </summary>
        public bool IsDeck
        {
            // IsDeck and IsEngine are independent stored flags, and nothing here stops both from
            // being true or both false.
            get { return Entity != null ? Entity.IsDeck : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeck, value))
                {
                    Entity.IsDeck = value;
                    RaisePropertyChanged(() => IsDeck);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationDetailResponse.IsEngine"/>
        /// </summary>
        public bool IsEngine
        {
            get { return Entity != null ? Entity.IsEngine : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsEngine, value))
                {
                    Entity.IsEngine = value;
                    RaisePropertyChanged(() => IsEngine);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationDetailResponse.IsSynopsisRequired"/>
        /// </summary>
        public bool IsSynopsisRequired
        {
            get { return Entity != null ? Entity.IsSynopsisRequired : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsSynopsisRequired, value))
                {
                    Entity.IsSynopsisRequired = value;
                    RaisePropertyChanged(() => IsSynopsisRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationDetailResponse.MERunningHours"/>
        /// </summary>
        public string MERunningHours
        {
            get { return Entity != null ? Entity.MERunningHours : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MERunningHours, value))
                {
                    Entity.MERunningHours = value;
                    RaisePropertyChanged(() => MERunningHours);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationDetailResponse.PlkIdAttribute"/>
        /// </summary>
        public string PlkIdAttribute
        {
            get { return Entity != null ? Entity.PlkIdAttribute : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdAttribute, value))
                {
                    Entity.PlkIdAttribute = value;
                    RaisePropertyChanged(() => PlkIdAttribute);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationDetailResponse.PlkIdAttributeStatus"/>
        /// </summary>
        public string PlkIdAttributeStatus
        {
            // Holds the status key that IsWithinRange and IsOutsideRange compare against. Null
            // reads as no choice yet, and any key other than those two leaves both flags false.
            get { return Entity != null ? Entity.PlkIdAttributeStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdAttributeStatus, value))
                {
                    // Writing this property directly raises only its own change. IsWithinRange,
                    // IsOutsideRange and IsCommentRequired are not re-raised and OnRangeSelected
                    // is not called, so bound radio buttons and the comment state keep their old
                    // display unless SetRange runs.
                    Entity.PlkIdAttributeStatus = value;
                    RaisePropertyChanged(() => PlkIdAttributeStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationDetailResponse.Remarks"/>
        /// </summary>
        public string Remarks
        {
            get { return Entity != null ? Entity.Remarks : default(string); }
            set
            {
                // SetRange never touches Remarks, so a comment entered for an outside-range choice
                // stays on the entity after the user switches back to within range.
                if (Entity != null && !Equals(Entity.Remarks, value))
                {
                    Entity.Remarks = value;
                    RaisePropertyChanged(() => Remarks);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationDetailResponse.RunningHoursNote"/>
        /// </summary>
        public string RunningHoursNote
        {
            get { return Entity != null ? Entity.RunningHoursNote : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RunningHoursNote, value))
                {
                    Entity.RunningHoursNote = value;
                    RaisePropertyChanged(() => RunningHoursNote);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DigitalVerificationDetailResponse.Unit"/>
        /// </summary>
        public string Unit
        {
            get { return Entity != null ? Entity.Unit : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Unit, value))
                {
                    Entity.Unit = value;
                    RaisePropertyChanged(() => Unit);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Stored on the wrapper only, not on the entity, and null until a caller assigns it. Radio
        /// buttons that share a group name are mutually exclusive across the view, so each row
        /// needs its own name, or checking one row's choice would uncheck another row's.
        /// </summary>
        private string _radioButtonGroupName;
        /// <summary>
        /// The group name of the row's radio buttons, one group per row.
        /// </summary>
        public string RadioButtonGroupName
        {
            get { return _radioButtonGroupName; }
            // Set is the base helper. Unlike the pass-through setters it never calls
            // AddConditionalIsDirty, so changing the group name or the visibility is not tracked
            // as an edit.
            set { Set(() => RadioButtonGroupName, ref _radioButtonGroupName, value); }
        }

        /// <summary>
        /// Starts true so a new row is shown. Because the flag lives on the wrapper, a new wrapper
        /// for the same entity starts visible again.
        /// </summary>
        private bool _isAttributeVisible = true;
        /// <summary>
        /// False once the attribute is soft-deleted: it is then neither counted nor sent on save.
        /// </summary>
        public bool IsAttributeVisible
        {
            get { return _isAttributeVisible; }
            set { Set(() => IsAttributeVisible, ref _isAttributeVisible, value); }
        }

        /// <summary>
        /// The user marked the value within the estimated range (status WithinRange).
        /// </summary>
        public bool IsWithinRange
        {
            // Derived with no backing field: true only when the status equals the WithinRange key.
            // With no entity the status reads null, so the result is false.
            get { return PlkIdAttributeStatus != null && PlkIdAttributeStatus == DigitalNoonVerificationResponse.WithinRange.GetKeyValue(); }
            // A false write is ignored. When the user checks the other button in the same group,
            // this one receives false, and ignoring it keeps the status the other button just
            // wrote instead of clearing it.
            set { if (value) SetRange(DigitalNoonVerificationResponse.WithinRange); }
        }

        /// <summary>
        /// The user marked the value outside the estimated range (status OutsideRange).
        /// </summary>
        public bool IsOutsideRange
        {
            // Uses the same comparison against the OutsideRange key. Both flags can be false when
            // no choice has been made, and they cannot both be true while the two keys differ.
            get { return PlkIdAttributeStatus != null && PlkIdAttributeStatus == DigitalNoonVerificationResponse.OutsideRange.GetKeyValue(); }
            // As with IsWithinRange, only a true write acts, so the status is replaced by picking
            // the other range and is never cleared through these flags.
            set { if (value) SetRange(DigitalNoonVerificationResponse.OutsideRange); }
        }

        /// <summary>
        /// A value outside the range needs a comment.
        /// </summary>
        public bool IsCommentRequired => IsOutsideRange;

        /// <summary>
        /// Called when the user picks within or outside range.
        /// </summary>
        public Action OnRangeSelected { get; set; }

        /// <summary>
        /// Carries out a range pick. The status key is written first and then the description, and
        /// each goes through its pass-through setter. Re-picking the current range leaves the
        /// entity untouched because of their equality checks, yet the three derived notifications
        /// and the callback still fire.
        /// </summary>
        private void SetRange(DigitalNoonVerificationResponse range)
        {
            PlkIdAttributeStatus = range.GetKeyValue();
            AttributeStatusName = EnumsHelper.GetDescription(range);
            // The derived flags have no backing fields to notify from, so they are raised here
            // after the status changes. Without these calls the other radio button and the comment
            // requirement would keep showing old values.
            RaisePropertyChanged(() => IsWithinRange);
            RaisePropertyChanged(() => IsOutsideRange);
            RaisePropertyChanged(() => IsCommentRequired);
            // Invoked last so the handler sees the new status, name and flags. It runs even when
            // Entity is null, in which case nothing on the entity changed.
            OnRangeSelected?.Invoke();
        }

        #endregion
    }
}
