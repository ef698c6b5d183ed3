/*
 * Wraps a fund request settings entity so views can bind to and edit it, with each property
 * reading from and writing straight to the wrapped entity. An entity-backed setter does nothing
 * when there is no entity or when static object.Equals finds the new value equal to the stored
 * one; otherwise it writes the entity, raises a change for that property, then calls
 * AddConditionalIsDirty. An optional constructor callback gets the budget split id whenever a
 * PropertyChanged event names BudgetSplitId. Two settings-tab values live in fields of this view
 * model rather than on the entity, and the two as-at dates are written into the entity's
 * ExtraInfo, which is created on first write.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// A fund req setting details, as its views show and edit it.
    /// </summary>
    public class FundReqSettingDetailsViewModel : BaseEntityWrapper<FundReqSettingDetails>
    {
        #region Constructors

        /// <summary>
        /// Passes isStartMarkingDirty and showDeleteConfirmation to the base with a fixed false
        /// between them; both default to true when omitted.
        /// </summary>
        public FundReqSettingDetailsViewModel(FundReqSettingDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets no entity itself; every entity-backed setter checks Entity for null, so writes made
        /// while it stays null are dropped and the getters return their defaults.
        /// </summary>
        public FundReqSettingDetailsViewModel()
        {
        }

        /// <summary>
        /// onBudgetSplitChanged is told the new budget split id whenever it changes.
        /// </summary>
        public FundReqSettingDetailsViewModel(FundReqSettingDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty, System.Action<string> onBudgetSplitChanged)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            // Stored before the handler is attached; the handler reads this field each time it
            // runs, and the ?. call skips a null callback.
            _onBudgetSplitChanged = onBudgetSplitChanged;
            // The subscription is made after the chained constructors have finished, so any
            // PropertyChanged raised while they run is not forwarded to the callback.
            PropertyChanged += (sender, e) =>
            {
                // Filters on the event's property name, so changes to any other property,
                // including ExtraInfo and the two as-at dates, never reach the callback.
                if (e.PropertyName == nameof(BudgetSplitId))
                {
                    // Reads the id back from the property when the event fires, so the callback
                    // gets the entity's current value, which may be null; because the setter
                    // notifies only on a real change, writing the same id twice calls back once.
                    _onBudgetSplitChanged?.Invoke(BudgetSplitId);
                }
            };
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FundReqSettingDetails.ExtraInfo"/>
        /// </summary>
        public ExtraInfoDetails ExtraInfo
        {
            // Returns null when there is no entity; ExtraInfo is a reference type, as the ?. and
            // null checks in the as-at date properties require.
            get { return Entity != null ? Entity.ExtraInfo : default(ExtraInfoDetails); }
            set
            {
                // Static object.Equals treats two nulls as equal and otherwise uses
                // ExtraInfoDetails' own Equals; changing fields inside the same instance never
                // goes through this setter, which is why the as-at date setters raise their own
                // notifications.
                if (Entity != null && !Equals(Entity.ExtraInfo, value))
                {
                    // The entity is written before the notification, so handlers that read
                    // ExtraInfo back see the new value; dirty marking comes last.
                    Entity.ExtraInfo = value;
                    RaisePropertyChanged(() => ExtraInfo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.BudgetSplitId"/>
        /// </summary>
        public string BudgetSplitId
        {
            get { return Entity?.BudgetSplitId; }
            set
            {
                // String comparison here is ordinal and case-sensitive, and null differs from the
                // empty string, so a change from null to "" counts as an edit and marks the
                // wrapper dirty.
                if (Entity != null && !Equals(Entity.BudgetSplitId, value))
                {
                    // Writing the new id and then raising BudgetSplitId is what drives the
                    // callback attached in the third constructor.
                    Entity.BudgetSplitId = value;
                    RaisePropertyChanged(() => BudgetSplitId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.Frequency"/>
        /// </summary>
        public string Frequency
        {
            get { return Entity?.Frequency; }
            set
            {
                // Same string rule as BudgetSplitId: "Monthly" and "monthly" count as different
                // values.
                if (Entity != null && !Equals(Entity.Frequency, value))
                {
                    Entity.Frequency = value;
                    RaisePropertyChanged(() => Frequency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.AccountCodeDetails"/>
        /// </summary>
        public Lookup AccountCodeDetails
        {
            get { return Entity != null ? Entity.AccountCodeDetails : default(Lookup); }
            set
            {
                // For Lookup values the check uses Lookup's Equals, which is reference equality
                // unless that type overrides it; assigning the instance already stored is ignored.
                if (Entity != null && !Equals(Entity.AccountCodeDetails, value))
                {
                    Entity.AccountCodeDetails = value;
                    RaisePropertyChanged(() => AccountCodeDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.InterVesselAccountCodeDetails"/>
        /// </summary>
        public Lookup InterVesselAccountCodeDetails
        {
            get { return Entity != null ? Entity.InterVesselAccountCodeDetails : default(Lookup); }
            set
            {
                if (Entity != null && !Equals(Entity.InterVesselAccountCodeDetails, value))
                {
                    Entity.InterVesselAccountCodeDetails = value;
                    RaisePropertyChanged(() => InterVesselAccountCodeDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.OwnersAccountCodeDetails"/>
        /// </summary>
        public Lookup OwnersAccountCodeDetails
        {
            get { return Entity != null ? Entity.OwnersAccountCodeDetails : default(Lookup); }
            set
            {
                if (Entity != null && !Equals(Entity.OwnersAccountCodeDetails, value))
                {
                    Entity.OwnersAccountCodeDetails = value;
                    RaisePropertyChanged(() => OwnersAccountCodeDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.MgmtOfficeDetailId"/>
        /// </summary>
        public string MgmtOfficeDetailId
        {
            get { return Entity?.MgmtOfficeDetailId; }
            set
            {
                // Only the id is stored here; MgmtOfficeDetail is a separate entity field that
                // this setter does not update.
                if (Entity != null && !Equals(Entity.MgmtOfficeDetailId, value))
                {
                    Entity.MgmtOfficeDetailId = value;
                    RaisePropertyChanged(() => MgmtOfficeDetailId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.CmpId"/>
        /// </summary>
        public string CmpId
        {
            get { return Entity?.CmpId; }
            set
            {
                // CmpName is likewise a separate field, so setting the id leaves any stored
                // company name unchanged.
                if (Entity != null && !Equals(Entity.CmpId, value))
                {
                    Entity.CmpId = value;
                    RaisePropertyChanged(() => CmpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.ApplicableBankAccList"/>
        /// </summary>
        public List<ApplicableBankDetails> ApplicableBankAccList
        {
            get { return Entity?.ApplicableBankAccList; }
            set
            {
                // List<T> does not override Equals, so the check is by reference: adding or
                // removing items in the current list neither raises ApplicableBankAccList nor
                // marks dirty, while assigning a new list with the same items does both.
                if (Entity != null && !Equals(Entity.ApplicableBankAccList, value))
                {
                    Entity.ApplicableBankAccList = value;
                    RaisePropertyChanged(() => ApplicableBankAccList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.FrsId"/>
        /// </summary>
        public string FrsId
        {
            get { return Entity?.FrsId; }
            set
            {
                if (Entity != null && !Equals(Entity.FrsId, value))
                {
                    Entity.FrsId = value;
                    RaisePropertyChanged(() => FrsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.StartPeriod"/>
        /// </summary>
        public byte? StartPeriod
        {
            get { return Entity?.StartPeriod; }
            set
            {
                // The type limits the value to 0–255 or null; this setter checks no relation to
                // EndPeriod.
                if (Entity != null && !Equals(Entity.StartPeriod, value))
                {
                    Entity.StartPeriod = value;
                    RaisePropertyChanged(() => StartPeriod);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.EndPeriod"/>
        /// </summary>
        public byte? EndPeriod
        {
            get { return Entity?.EndPeriod; }
            set
            {
                // As with StartPeriod, nothing here checks that the end comes after the start.
                if (Entity != null && !Equals(Entity.EndPeriod, value))
                {
                    Entity.EndPeriod = value;
                    RaisePropertyChanged(() => EndPeriod);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.Recoverable"/>
        /// </summary>
        public decimal? Recoverable
        {
            get { return Entity?.Recoverable; }
            set
            {
                // Boxed decimals compare by numeric value, so 1.0m and 1.00m are equal: writing
                // one over the other keeps the stored scale and raises nothing.
                if (Entity != null && !Equals(Entity.Recoverable, value))
                {
                    Entity.Recoverable = value;
                    RaisePropertyChanged(() => Recoverable);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.MgmtOfficeDetail"/>
        /// </summary>
        public string MgmtOfficeDetail
        {
            get { return Entity?.MgmtOfficeDetail; }
            set
            {
                if (Entity != null && !Equals(Entity.MgmtOfficeDetail, value))
                {
                    Entity.MgmtOfficeDetail = value;
                    RaisePropertyChanged(() => MgmtOfficeDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.CmpName"/>
        /// </summary>
        public string CmpName
        {
            get { return Entity?.CmpName; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpName, value))
                {
                    Entity.CmpName = value;
                    RaisePropertyChanged(() => CmpName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.CurId"/>
        /// </summary>
        public string CurId
        {
            get { return Entity?.CurId; }
            set
            {
                if (Entity != null && !Equals(Entity.CurId, value))
                {
                    Entity.CurId = value;
                    RaisePropertyChanged(() => CurId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.FloatInc"/>
        /// </summary>
        public decimal? FloatInc
        {
            get { return Entity?.FloatInc; }
            set
            {
                // Same decimal rule as Recoverable: 0.5m written over a stored 0.50m is no change.
                if (Entity != null && !Equals(Entity.FloatInc, value))
                {
                    Entity.FloatInc = value;
                    RaisePropertyChanged(() => FloatInc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.PrepDay"/>
        /// </summary>
        public byte? PrepDay
        {
            get { return Entity?.PrepDay; }
            set
            {
                // byte? range again, 0–255 or null; out-of-range numbers must be converted before
                // they reach this property.
                if (Entity != null && !Equals(Entity.PrepDay, value))
                {
                    Entity.PrepDay = value;
                    RaisePropertyChanged(() => PrepDay);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.DueDate"/>
        /// </summary>
        public DateTime? DueDate
        {
            get { return Entity?.DueDate; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one only in DateTimeKind counts as unchanged and is not written.
                if (Entity != null && !Equals(Entity.DueDate, value))
                {
                    Entity.DueDate = value;
                    RaisePropertyChanged(() => DueDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.FundReqTypeId"/>
        /// </summary>
        public string FundReqTypeId
        {
            get { return Entity?.FundReqTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.FundReqTypeId, value))
                {
                    Entity.FundReqTypeId = value;
                    RaisePropertyChanged(() => FundReqTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.IsFundReqAutomation"/>
        /// </summary>
        public bool IsFundReqAutomation
        {
            // Returns false when there is no entity, so a view cannot tell a missing entity from
            // an unchecked flag.
            get { return Entity != null ? Entity.IsFundReqAutomation : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsFundReqAutomation, value))
                {
                    Entity.IsFundReqAutomation = value;
                    RaisePropertyChanged(() => IsFundReqAutomation);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.IsShowVesselNameForSheet"/>
        /// </summary>
        public bool IsShowVesselNameForSheet
        {
            get { return Entity != null ? Entity.IsShowVesselNameForSheet : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsShowVesselNameForSheet, value))
                {
                    Entity.IsShowVesselNameForSheet = value;
                    RaisePropertyChanged(() => IsShowVesselNameForSheet);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.AllowBudgetRounding"/>
        /// </summary>
        public bool? AllowBudgetRounding
        {
            // A three-state value: null both when the entity leaves it unset and when there is no
            // entity at all.
            get { return Entity?.AllowBudgetRounding; }
            set
            {
                if (Entity != null && !Equals(Entity.AllowBudgetRounding, value))
                {
                    Entity.AllowBudgetRounding = value;
                    RaisePropertyChanged(() => AllowBudgetRounding);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FundReqSettingDetails.ExcludeZeroBudgetItems"/>
        /// </summary>
        public bool? ExcludeZeroBudgetItems
        {
            // Same three-state behaviour as AllowBudgetRounding; null does not mean false.
            get { return Entity?.ExcludeZeroBudgetItems; }
            set
            {
                if (Entity != null && !Equals(Entity.ExcludeZeroBudgetItems, value))
                {
                    Entity.ExcludeZeroBudgetItems = value;
                    RaisePropertyChanged(() => ExcludeZeroBudgetItems);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Settings tab

        /// <summary>
        /// Assigned only by the third constructor, so it is null for wrappers built any other way.
        /// </summary>
        private System.Action<string> _onBudgetSplitChanged;
        /// <summary>
        /// Kept on this view model, not on the entity, so it does not travel with
        /// FundReqSettingDetails.
        /// </summary>
        private bool _isCurrMandatory;
        /// <summary>
        /// Null until something assigns a currency type; not stored on the entity.
        /// </summary>
        private EvraTo.DataServices.Shared.Enumerations.Accounts.ChartDetailCurrencyType? _accountCodeCurrencyType;

        /// <summary>
        /// The currency must be given (the company allows fund requests in another currency).
        /// </summary>
        public bool IsCurrMandatory
        {
            get { return _isCurrMandatory; }
            // Goes through the base's Set rather than the entity, and no AddConditionalIsDirty
            // call is made here, unlike the entity-backed properties.
            set { Set(() => IsCurrMandatory, ref _isCurrMandatory, value); }
        }

        /// <summary>
        /// The currency type of the picked fund request account.
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Accounts.ChartDetailCurrencyType? AccountCodeCurrencyType
        {
            get { return _accountCodeCurrencyType; }
            // Like IsCurrMandatory, held in a field of this view model with no
            // AddConditionalIsDirty call here.
            set { Set(() => AccountCodeCurrencyType, ref _accountCodeCurrencyType, value); }
        }

        /// <summary>
        /// <see cref="ExtraInfoDetails.InterVessAsAtDate"/>
        /// </summary>
        public string InterVessAsAtDate
        {
            // Returns null when ExtraInfo is null, so reading never creates the holder.
            get { return ExtraInfo?.InterVessAsAtDate; }
            set
            {
                // The first write creates an empty ExtraInfoDetails through the ExtraInfo setter,
                // which raises ExtraInfo and calls AddConditionalIsDirty even when the date step
                // below then finds nothing to change.
                if (ExtraInfo == null)
                {
                    ExtraInfo = new ExtraInfoDetails();
                }
                // The date is compared and set on the ExtraInfoDetails instance itself, so
                // ExtraInfo's setter is not involved and this property raises its own
                // notification.
                if (!Equals(ExtraInfo.InterVessAsAtDate, value))
                {
                    ExtraInfo.InterVessAsAtDate = value;
                    RaisePropertyChanged(() => InterVessAsAtDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ExtraInfoDetails.OwnersAsAtDate"/>
        /// </summary>
        public string OwnersAsAtDate
        {
            get { return ExtraInfo?.OwnersAsAtDate; }
            set
            {
                // Same lazy creation as InterVessAsAtDate; whichever date is written first creates
                // the holder, and the other then reuses it.
                if (ExtraInfo == null)
                {
                    ExtraInfo = new ExtraInfoDetails();
                }
                // Ordinal string comparison, as for the other date: null and "" count as different
                // values.
                if (!Equals(ExtraInfo.OwnersAsAtDate, value))
                {
                    ExtraInfo.OwnersAsAtDate = value;
                    RaisePropertyChanged(() => OwnersAsAtDate);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
