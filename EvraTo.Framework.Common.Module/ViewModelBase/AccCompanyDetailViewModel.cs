/*
 * Exposes one AccCompanyDetail entity to views as bindable properties, each a pass-through to the
 * entity member of the same name. Getters fall back to the type's default when no entity is held.
 * Setters act only when an entity is held and the value differs; they then write the entity, raise
 * a change notification, ask the base class to mark the wrapper dirty and, for six fields, call a
 * virtual After hook. Subclasses adjust behaviour only through these hooks: two Before hooks can
 * rewrite an incoming value, and AfterInitialised runs once at the end of either constructor.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An acc company detail, as its views show and edit it.
    /// </summary>
    public class AccCompanyDetailViewModel : BaseEntityWrapper<AccCompanyDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an entity that already exists. The third base argument is false here and true in
        /// the other constructor, and this overload lets the caller choose the delete-confirmation
        /// flag. Callers cannot choose that flag in the other constructor. The isStartMarkingDirty
        /// argument goes straight to the base class, so dirty tracking is set up there before any
        /// hook runs.
        /// </summary>
        public AccCompanyDetailViewModel(AccCompanyDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // AfterInitialised is virtual and is called from this constructor, so a subclass
            // override runs after the base constructor and the subclass's field initialisers, but
            // before the subclass's own constructor body. An override must not rely on state that
            // body sets up.
            AfterInitialised();
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public AccCompanyDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AccCompanyDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
            // Both constructors end with the same hook, so an override cannot tell from the call
            // alone which constructor ran. Here the entity is a newly created AccCompanyDetail,
            // and delete confirmation is fixed to true whatever the caller might want.
            AfterInitialised();
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccCompanyDetail.AscId"/>
        /// </summary>
        public string AscId
        {
            // With no entity held, a read returns null and does not throw. Every getter in this
            // class follows that shape with its own type's default: 0 for byte, false for bool,
            // null for nullable and reference types.
            get { return Entity != null ? Entity.AscId : default(string); }
            set
            {
                // The static object.Equals blocks no-op writes. Strings compare by value, so
                // assigning "X" when the entity already holds an equal "X" raises nothing, marks
                // nothing dirty and skips the hook. With no entity the assignment is dropped
                // silently, with no error.
                if (Entity != null && !Equals(Entity.AscId, value))
                {
                    // The entity is written before the notification goes out, so a listener that
                    // re-reads AscId in its handler sees the new value and not the old one.
                    Entity.AscId = value;
                    // The property is passed as an expression rather than as a string literal, so
                    // renaming it with a refactoring tool also updates this call.
                    RaisePropertyChanged(() => AscId);
                    // Dirty marking comes after the notification, and its conditions belong to the
                    // base class. A value set and then set back is two separate changes here,
                    // because nothing in this class remembers the original value.
                    AddConditionalIsDirty();
                    // The hook runs last, after the entity write, the notification and the dirty
                    // mark, so an override sees fully updated state. If the override assigns
                    // another property, that property's setter runs inside this one.
                    AfterAscIdChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyCmpName"/>
        /// </summary>
        public string CoyCmpName
        {
            get { return Entity != null ? Entity.CoyCmpName : default(string); }
            set
            {
                // Null and the empty string are different values here. Clearing a name from null
                // to "" counts as a change, notifies, marks the wrapper dirty and calls
                // AfterCoyCmpNameChanged.
                if (Entity != null && !Equals(Entity.CoyCmpName, value))
                {
                    Entity.CoyCmpName = value;
                    RaisePropertyChanged(() => CoyCmpName);
                    AddConditionalIsDirty();
                    // CoyCmpName is one of six properties whose setters call an After hook. The
                    // others in the later regions only notify and mark dirty, so a subclass reacts
                    // to them only by listening for their notifications.
                    AfterCoyCmpNameChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyCurr"/>
        /// </summary>
        public string CoyCurr
        {
            get { return Entity != null ? Entity.CoyCurr : default(string); }
            set
            {
                // String equality is ordinal and case-sensitive, so changing "usd" to "USD" is a
                // real change that reaches AfterCoyCurrChanged. Trailing spaces also make two
                // values differ.
                if (Entity != null && !Equals(Entity.CoyCurr, value))
                {
                    Entity.CoyCurr = value;
                    RaisePropertyChanged(() => CoyCurr);
                    AddConditionalIsDirty();
                    AfterCoyCurrChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyDateDeactivated"/>
        /// </summary>
        public DateTime? CoyDateDeactivated
        {
            get { return Entity != null ? Entity.CoyDateDeactivated : default(DateTime?); }
            set
            {
                // Both sides are boxed for the comparison, and two nulls are equal. Going from no
                // date to a date, or back to null, therefore counts as a change and fires the
                // hook. DateTime equality compares ticks only, so a value that differs only in
                // Kind counts as unchanged.
                if (Entity != null && !Equals(Entity.CoyDateDeactivated, value))
                {
                    Entity.CoyDateDeactivated = value;
                    RaisePropertyChanged(() => CoyDateDeactivated);
                    AddConditionalIsDirty();
                    AfterCoyDateDeactivatedChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyFinYearStart"/>
        /// </summary>
        public DateTime? CoyFinYearStart
        {
            get { return Entity != null ? Entity.CoyFinYearStart : default(DateTime?); }
            set
            {
                // The Before hook runs first, ahead of both the entity check and the comparison.
                // It is called even when no entity is held and the assignment is then dropped.
                // Whatever the hook leaves in value is what gets compared and stored.
                BeforeCoyFinYearStartChanging(ref value);
                // Example: suppose an override moves 15 March back to 1 March. If the entity
                // already holds 1 March, the adjusted value equals the stored one, and nothing is
                // written, notified or marked dirty, even though the caller assigned a different
                // date.
                if (Entity != null && !Equals(Entity.CoyFinYearStart, value))
                {
                    Entity.CoyFinYearStart = value;
                    RaisePropertyChanged(() => CoyFinYearStart);
                    AddConditionalIsDirty();
                    // The After hook sees the value as the Before hook left it, not the value the
                    // caller assigned.
                    AfterCoyFinYearStartChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                // As with CoyFinYearStart, the incoming id may be rewritten before it is compared,
                // and the rewrite happens even with no entity held. Unlike CoyFinYearStart there
                // is no After hook, so a subclass can shape the value but has no hook to react
                // once it is stored.
                BeforeCoyIdChanging(ref value);
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyInactive"/>
        /// </summary>
        public byte CoyInactive
        {
            get { return Entity != null ? Entity.CoyInactive : default(byte); }
            set
            {
                // Example: with the entity holding 0, setting 1 writes the entity, notifies
                // CoyInactive, marks dirty and calls AfterCoyInactiveChanged. Setting 1 again
                // finds Equals true and does nothing. Both sides box as byte, so the comparison is
                // by value.
                if (Entity != null && !Equals(Entity.CoyInactive, value))
                {
                    Entity.CoyInactive = value;
                    RaisePropertyChanged(() => CoyInactive);
                    AddConditionalIsDirty();
                    AfterCoyInactiveChanged();
                }
            }
        }
        #endregion

        #region Hooks

        /// <summary>
        /// Called after AscId has changed.
        /// </summary>
        protected virtual void AfterAscIdChanged()
        {
        }

        /// <summary>
        /// Called after CoyCmpName has changed.
        /// </summary>
        protected virtual void AfterCoyCmpNameChanged()
        {
        }

        /// <summary>
        /// Called after CoyCurr has changed.
        /// </summary>
        protected virtual void AfterCoyCurrChanged()
        {
        }

        /// <summary>
        /// Called after CoyDateDeactivated has changed.
        /// </summary>
        protected virtual void AfterCoyDateDeactivatedChanged()
        {
        }

        /// <summary>
        /// Called after CoyFinYearStart has changed.
        /// </summary>
        protected virtual void AfterCoyFinYearStartChanged()
        {
        }

        /// <summary>
        /// Called after CoyInactive has changed.
        /// </summary>
        protected virtual void AfterCoyInactiveChanged()
        {
        }

        /// <summary>
        /// Called once the wrapper holds its entity, at the end of its construction.
        /// </summary>
        protected virtual void AfterInitialised()
        {
        }

        /// <summary>
        /// Called with the new value before CoyFinYearStart changes; the override may change the value.
        /// </summary>
        protected virtual void BeforeCoyFinYearStartChanging(ref DateTime? value)
        {
        }

        /// <summary>
        /// Called with the new value before CoyId changes; the override may change the value.
        /// </summary>
        protected virtual void BeforeCoyIdChanging(ref string value)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyAltInvAddress"/>
        /// </summary>
        public bool CoyAltInvAddress
        {
            // A plain bool, unlike most flags in this class, which are bool?. With no entity it
            // reads false, which a caller cannot tell apart from a stored false.
            get { return Entity != null ? Entity.CoyAltInvAddress : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyAltInvAddress, value))
                {
                    Entity.CoyAltInvAddress = value;
                    RaisePropertyChanged(() => CoyAltInvAddress);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyApsupplierGroup"/>
        /// </summary>
        public bool? CoyApsupplierGroup
        {
            get { return Entity != null ? Entity.CoyApsupplierGroup : default(bool?); }
            set
            {
                // Three states: null, false and true are all distinct under Equals. Moving from
                // null to false is therefore a real change and marks the wrapper dirty, even
                // though neither value is true.
                if (Entity != null && !Equals(Entity.CoyApsupplierGroup, value))
                {
                    Entity.CoyApsupplierGroup = value;
                    RaisePropertyChanged(() => CoyApsupplierGroup);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyClientCurr"/>
        /// </summary>
        public string CoyClientCurr
        {
            get { return Entity != null ? Entity.CoyClientCurr : default(string); }
            set
            {
                // This setter and every later one in this region has no hook. Each only writes the
                // entity, notifies under its own name and asks for the dirty mark.
                if (Entity != null && !Equals(Entity.CoyClientCurr, value))
                {
                    Entity.CoyClientCurr = value;
                    RaisePropertyChanged(() => CoyClientCurr);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyClientGrp1"/>
        /// </summary>
        public string CoyClientGrp1
        {
            get { return Entity != null ? Entity.CoyClientGrp1 : default(string); }
            set
            {
                // CoyClientGrp1 and CoyClientGrp2 are stored and notified independently. Setting
                // one neither clears nor checks the other.
                if (Entity != null && !Equals(Entity.CoyClientGrp1, value))
                {
                    Entity.CoyClientGrp1 = value;
                    RaisePropertyChanged(() => CoyClientGrp1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyClientGrp2"/>
        /// </summary>
        public string CoyClientGrp2
        {
            get { return Entity != null ? Entity.CoyClientGrp2 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyClientGrp2, value))
                {
                    Entity.CoyClientGrp2 = value;
                    RaisePropertyChanged(() => CoyClientGrp2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyClientRate"/>
        /// </summary>
        public float? CoyClientRate
        {
            get { return Entity != null ? Entity.CoyClientRate : default(float?); }
            set
            {
                // Boxed floats compare with Single.Equals, which treats NaN as equal to NaN, so
                // assigning NaN over a stored NaN is no change. Other values compare exactly with
                // no tolerance, so 0.1f against 0.1000001f is a change.
                if (Entity != null && !Equals(Entity.CoyClientRate, value))
                {
                    Entity.CoyClientRate = value;
                    RaisePropertyChanged(() => CoyClientRate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyClientRates"/>
        /// </summary>
        public bool? CoyClientRates
        {
            get { return Entity != null ? Entity.CoyClientRates : default(bool?); }
            set
            {
                // Stored independently of CoyClientRate. Setting either one leaves the other as it
                // is and raises no notification for it.
                if (Entity != null && !Equals(Entity.CoyClientRates, value))
                {
                    Entity.CoyClientRates = value;
                    RaisePropertyChanged(() => CoyClientRates);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyConsolidateDetItems"/>
        /// </summary>
        public bool? CoyConsolidateDetItems
        {
            get { return Entity != null ? Entity.CoyConsolidateDetItems : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyConsolidateDetItems, value))
                {
                    Entity.CoyConsolidateDetItems = value;
                    RaisePropertyChanged(() => CoyConsolidateDetItems);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyContractCompany"/>
        /// </summary>
        public string CoyContractCompany
        {
            get { return Entity != null ? Entity.CoyContractCompany : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyContractCompany, value))
                {
                    Entity.CoyContractCompany = value;
                    RaisePropertyChanged(() => CoyContractCompany);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyCoyType"/>
        /// </summary>
        public AccountingCompanyType CoyCoyType
        {
            get { return Entity != null ? Entity.CoyCoyType : default(AccountingCompanyType); }
            set
            {
                // With no entity the getter returns the enum's zero value, whether or not
                // AccountingCompanyType names a member for zero. Boxed enums compare by type and
                // underlying value, so any different member counts as a change.
                if (Entity != null && !Equals(Entity.CoyCoyType, value))
                {
                    Entity.CoyCoyType = value;
                    RaisePropertyChanged(() => CoyCoyType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyDocForVoucherSubmitRequired"/>
        /// </summary>
        public bool? CoyDocForVoucherSubmitRequired
        {
            get { return Entity != null ? Entity.CoyDocForVoucherSubmitRequired : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyDocForVoucherSubmitRequired, value))
                {
                    Entity.CoyDocForVoucherSubmitRequired = value;
                    RaisePropertyChanged(() => CoyDocForVoucherSubmitRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyEnableExcel"/>
        /// </summary>
        public bool? CoyEnableExcel
        {
            get { return Entity != null ? Entity.CoyEnableExcel : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyEnableExcel, value))
                {
                    Entity.CoyEnableExcel = value;
                    RaisePropertyChanged(() => CoyEnableExcel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyEntityApvalid"/>
        /// </summary>
        public byte? CoyEntityApvalid
        {
            get { return Entity != null ? Entity.CoyEntityApvalid : default(byte?); }
            set
            {
                // Nullable byte: null and 0 are different values, so setting 0 on an entity that
                // holds null is a change and marks the wrapper dirty.
                if (Entity != null && !Equals(Entity.CoyEntityApvalid, value))
                {
                    Entity.CoyEntityApvalid = value;
                    RaisePropertyChanged(() => CoyEntityApvalid);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyExcludeFromAutoScheduleClose"/>
        /// </summary>
        public bool? CoyExcludeFromAutoScheduleClose
        {
            get { return Entity != null ? Entity.CoyExcludeFromAutoScheduleClose : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyExcludeFromAutoScheduleClose, value))
                {
                    Entity.CoyExcludeFromAutoScheduleClose = value;
                    RaisePropertyChanged(() => CoyExcludeFromAutoScheduleClose);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyExcludeVesNameInPaymentXml"/>
        /// </summary>
        public bool? CoyExcludeVesNameInPaymentXml
        {
            get { return Entity != null ? Entity.CoyExcludeVesNameInPaymentXml : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyExcludeVesNameInPaymentXml, value))
                {
                    Entity.CoyExcludeVesNameInPaymentXml = value;
                    RaisePropertyChanged(() => CoyExcludeVesNameInPaymentXml);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyFinYearEnd"/>
        /// </summary>
        public DateTime? CoyFinYearEnd
        {
            get { return Entity != null ? Entity.CoyFinYearEnd : default(DateTime?); }
            set
            {
                // Set independently of CoyFinYearStart. No check in this class ties the two dates
                // together, and unlike the start, the incoming end date is stored exactly as
                // given, with no Before hook.
                if (Entity != null && !Equals(Entity.CoyFinYearEnd, value))
                {
                    Entity.CoyFinYearEnd = value;
                    RaisePropertyChanged(() => CoyFinYearEnd);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyFinYearPeriod"/>
        /// </summary>
        public short? CoyFinYearPeriod
        {
            get { return Entity != null ? Entity.CoyFinYearPeriod : default(short?); }
            set
            {
                // A nullable short, where null, 0 and any other number are all distinct for the
                // change test. Any short, negative ones included, is stored as given.
                if (Entity != null && !Equals(Entity.CoyFinYearPeriod, value))
                {
                    Entity.CoyFinYearPeriod = value;
                    RaisePropertyChanged(() => CoyFinYearPeriod);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyGrpIntCmpStlmntPart"/>
        /// </summary>
        public byte? CoyGrpIntCmpStlmntPart
        {
            get { return Entity != null ? Entity.CoyGrpIntCmpStlmntPart : default(byte?); }
            set
            {
                // Accepts any byte or null with no range check, and notifies only under its own
                // name.
                if (Entity != null && !Equals(Entity.CoyGrpIntCmpStlmntPart, value))
                {
                    Entity.CoyGrpIntCmpStlmntPart = value;
                    RaisePropertyChanged(() => CoyGrpIntCmpStlmntPart);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyHomeServer"/>
        /// </summary>
        public string CoyHomeServer
        {
            get { return Entity != null ? Entity.CoyHomeServer : default(string); }
            set
            {
                // Only the string is kept on the entity. Changing it starts no other work in this
                // class.
                if (Entity != null && !Equals(Entity.CoyHomeServer, value))
                {
                    Entity.CoyHomeServer = value;
                    RaisePropertyChanged(() => CoyHomeServer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyInvaddr1"/>
        /// </summary>
        public string CoyInvaddr1
        {
            get { return Entity != null ? Entity.CoyInvaddr1 : default(string); }
            set
            {
                // The six CoyInvaddr lines are separate properties, each notifying only under its
                // own name. A view that shows them together has to listen for all six, because
                // setting one does not notify the others.
                if (Entity != null && !Equals(Entity.CoyInvaddr1, value))
                {
                    Entity.CoyInvaddr1 = value;
                    RaisePropertyChanged(() => CoyInvaddr1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyInvaddr2"/>
        /// </summary>
        public string CoyInvaddr2
        {
            get { return Entity != null ? Entity.CoyInvaddr2 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyInvaddr2, value))
                {
                    Entity.CoyInvaddr2 = value;
                    RaisePropertyChanged(() => CoyInvaddr2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyInvaddr3"/>
        /// </summary>
        public string CoyInvaddr3
        {
            get { return Entity != null ? Entity.CoyInvaddr3 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyInvaddr3, value))
                {
                    Entity.CoyInvaddr3 = value;
                    RaisePropertyChanged(() => CoyInvaddr3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyInvaddr4"/>
        /// </summary>
        public string CoyInvaddr4
        {
            get { return Entity != null ? Entity.CoyInvaddr4 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyInvaddr4, value))
                {
                    Entity.CoyInvaddr4 = value;
                    RaisePropertyChanged(() => CoyInvaddr4);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyInvaddr5"/>
        /// </summary>
        public string CoyInvaddr5
        {
            get { return Entity != null ? Entity.CoyInvaddr5 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyInvaddr5, value))
                {
                    Entity.CoyInvaddr5 = value;
                    RaisePropertyChanged(() => CoyInvaddr5);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyInvaddr6"/>
        /// </summary>
        public string CoyInvaddr6
        {
            get { return Entity != null ? Entity.CoyInvaddr6 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyInvaddr6, value))
                {
                    Entity.CoyInvaddr6 = value;
                    RaisePropertyChanged(() => CoyInvaddr6);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyLocalCurr"/>
        /// </summary>
        public string CoyLocalCurr
        {
            get { return Entity != null ? Entity.CoyLocalCurr : default(string); }
            set
            {
                // Independent of CoyCurr and CoyClientCurr. Setting one of the three does not
                // update, check or notify the others.
                if (Entity != null && !Equals(Entity.CoyLocalCurr, value))
                {
                    Entity.CoyLocalCurr = value;
                    RaisePropertyChanged(() => CoyLocalCurr);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyLogoFileName"/>
        /// </summary>
        public string CoyLogoFileName
        {
            get { return Entity != null ? Entity.CoyLogoFileName : default(string); }
            set
            {
                // Only the file name text is stored. Nothing in this class opens, checks or loads
                // the file.
                if (Entity != null && !Equals(Entity.CoyLogoFileName, value))
                {
                    Entity.CoyLogoFileName = value;
                    RaisePropertyChanged(() => CoyLogoFileName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyMgmtEnd"/>
        /// </summary>
        public DateTime? CoyMgmtEnd
        {
            get { return Entity != null ? Entity.CoyMgmtEnd : default(DateTime?); }
            set
            {
                // As with the financial-year pair, no ordering between CoyMgmtStart and CoyMgmtEnd
                // is enforced here. Either can be set first, and each is stored as given.
                if (Entity != null && !Equals(Entity.CoyMgmtEnd, value))
                {
                    Entity.CoyMgmtEnd = value;
                    RaisePropertyChanged(() => CoyMgmtEnd);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyMgmtStart"/>
        /// </summary>
        public DateTime? CoyMgmtStart
        {
            get { return Entity != null ? Entity.CoyMgmtStart : default(DateTime?); }
            set
            {
                // A null start is allowed, and clearing it counts as a change when a date was held
                // before.
                if (Entity != null && !Equals(Entity.CoyMgmtStart, value))
                {
                    Entity.CoyMgmtStart = value;
                    RaisePropertyChanged(() => CoyMgmtStart);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyName"/>
        /// </summary>
        public string CoyName
        {
            get { return Entity != null ? Entity.CoyName : default(string); }
            set
            {
                // A separate field from CoyCmpName. Only CoyCmpName's setter calls a hook, so a
                // subclass reacting to names needs to listen for this one's notification.
                if (Entity != null && !Equals(Entity.CoyName, value))
                {
                    Entity.CoyName = value;
                    RaisePropertyChanged(() => CoyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyPledger"/>
        /// </summary>
        public byte CoyPledger
        {
            get { return Entity != null ? Entity.CoyPledger : default(byte); }
            set
            {
                // Any of the 256 byte values is accepted. Nothing here limits it to 0 and 1, and
                // the same holds for the other plain byte properties in this class.
                if (Entity != null && !Equals(Entity.CoyPledger, value))
                {
                    Entity.CoyPledger = value;
                    RaisePropertyChanged(() => CoyPledger);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyPoreceivedOnly"/>
        /// </summary>
        public byte? CoyPoreceivedOnly
        {
            get { return Entity != null ? Entity.CoyPoreceivedOnly : default(byte?); }
            set
            {
                // Nullable byte: reads null with no entity, the same as a stored null.
                if (Entity != null && !Equals(Entity.CoyPoreceivedOnly, value))
                {
                    Entity.CoyPoreceivedOnly = value;
                    RaisePropertyChanged(() => CoyPoreceivedOnly);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyPostFixtureDataLoy"/>
        /// </summary>
        public bool? CoyPostFixtureDataLoy
        {
            get { return Entity != null ? Entity.CoyPostFixtureDataLoy : default(bool?); }
            set
            {
                // Null versus false is a change, as for every bool? property in this class.
                if (Entity != null && !Equals(Entity.CoyPostFixtureDataLoy, value))
                {
                    Entity.CoyPostFixtureDataLoy = value;
                    RaisePropertyChanged(() => CoyPostFixtureDataLoy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyPrchLineInv"/>
        /// </summary>
        public bool? CoyPrchLineInv
        {
            get { return Entity != null ? Entity.CoyPrchLineInv : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyPrchLineInv, value))
                {
                    Entity.CoyPrchLineInv = value;
                    RaisePropertyChanged(() => CoyPrchLineInv);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyReportingOrAlternativeCode"/>
        /// </summary>
        public string CoyReportingOrAlternativeCode
        {
            get { return Entity != null ? Entity.CoyReportingOrAlternativeCode : default(string); }
            set
            {
                // Stored as given, with ordinal comparison; no format check is made here.
                if (Entity != null && !Equals(Entity.CoyReportingOrAlternativeCode, value))
                {
                    Entity.CoyReportingOrAlternativeCode = value;
                    RaisePropertyChanged(() => CoyReportingOrAlternativeCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyReqApproval"/>
        /// </summary>
        public bool? CoyReqApproval
        {
            get { return Entity != null ? Entity.CoyReqApproval : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyReqApproval, value))
                {
                    Entity.CoyReqApproval = value;
                    RaisePropertyChanged(() => CoyReqApproval);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyReqApprovalBankVoucher"/>
        /// </summary>
        public bool? CoyReqApprovalBankVoucher
        {
            get { return Entity != null ? Entity.CoyReqApprovalBankVoucher : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyReqApprovalBankVoucher, value))
                {
                    Entity.CoyReqApprovalBankVoucher = value;
                    RaisePropertyChanged(() => CoyReqApprovalBankVoucher);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoySalesInvServicePeriodDates"/>
        /// </summary>
        public bool? CoySalesInvServicePeriodDates
        {
            get { return Entity != null ? Entity.CoySalesInvServicePeriodDates : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CoySalesInvServicePeriodDates, value))
                {
                    Entity.CoySalesInvServicePeriodDates = value;
                    RaisePropertyChanged(() => CoySalesInvServicePeriodDates);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoySecured"/>
        /// </summary>
        public byte CoySecured
        {
            get { return Entity != null ? Entity.CoySecured : default(byte); }
            set
            {
                // The value is passed straight through, with no check in this class on who may set
                // it or to what.
                if (Entity != null && !Equals(Entity.CoySecured, value))
                {
                    Entity.CoySecured = value;
                    RaisePropertyChanged(() => CoySecured);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoySledger"/>
        /// </summary>
        public byte CoySledger
        {
            get { return Entity != null ? Entity.CoySledger : default(byte); }
            set
            {
                if (Entity != null && !Equals(Entity.CoySledger, value))
                {
                    Entity.CoySledger = value;
                    RaisePropertyChanged(() => CoySledger);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoySourceId"/>
        /// </summary>
        public string CoySourceId
        {
            get { return Entity != null ? Entity.CoySourceId : default(string); }
            set
            {
                // Not linked to any other id in this class. Changing it does not reload or clear
                // related members.
                if (Entity != null && !Equals(Entity.CoySourceId, value))
                {
                    Entity.CoySourceId = value;
                    RaisePropertyChanged(() => CoySourceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoySplitFreight"/>
        /// </summary>
        public int? CoySplitFreight
        {
            get { return Entity != null ? Entity.CoySplitFreight : default(int?); }
            set
            {
                // A nullable int with no range check; null and 0 compare as different values.
                if (Entity != null && !Equals(Entity.CoySplitFreight, value))
                {
                    Entity.CoySplitFreight = value;
                    RaisePropertyChanged(() => CoySplitFreight);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyVoyage"/>
        /// </summary>
        public byte CoyVoyage
        {
            get { return Entity != null ? Entity.CoyVoyage : default(byte); }
            set
            {
                // Plain byte, so with no entity it reads 0, the same as a stored 0.
                if (Entity != null && !Equals(Entity.CoyVoyage, value))
                {
                    Entity.CoyVoyage = value;
                    RaisePropertyChanged(() => CoyVoyage);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccCompanyDetail.AbsId"/>
        /// </summary>
        public string AbsId
        {
            get { return Entity != null ? Entity.AbsId : default(string); }
            set
            {
                // The id strings in this region are stored independently of the objects near them.
                // For example, changing ChhId leaves ChartHeader as it is, and assigning
                // ChartHeader does not update ChhId.
                if (Entity != null && !Equals(Entity.AbsId, value))
                {
                    Entity.AbsId = value;
                    RaisePropertyChanged(() => AbsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.ChhId"/>
        /// </summary>
        public string ChhId
        {
            get { return Entity != null ? Entity.ChhId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhId, value))
                {
                    Entity.ChhId = value;
                    RaisePropertyChanged(() => ChhId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.ClhId"/>
        /// </summary>
        public string ClhId
        {
            get { return Entity != null ? Entity.ClhId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ClhId, value))
                {
                    Entity.ClhId = value;
                    RaisePropertyChanged(() => ClhId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyBankAccount"/>
        /// </summary>
        public string CoyBankAccount
        {
            get { return Entity != null ? Entity.CoyBankAccount : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyBankAccount, value))
                {
                    Entity.CoyBankAccount = value;
                    RaisePropertyChanged(() => CoyBankAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyMultiVessel"/>
        /// </summary>
        public byte CoyMultiVessel
        {
            get { return Entity != null ? Entity.CoyMultiVessel : default(byte); }
            set
            {
                // Same pattern as the other plain bytes: any value is accepted, and 0 is also what
                // reads back when no entity is held.
                if (Entity != null && !Equals(Entity.CoyMultiVessel, value))
                {
                    Entity.CoyMultiVessel = value;
                    RaisePropertyChanged(() => CoyMultiVessel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyClient"/>
        /// </summary>
        public byte CoyClient
        {
            get { return Entity != null ? Entity.CoyClient : default(byte); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyClient, value))
                {
                    Entity.CoyClient = value;
                    RaisePropertyChanged(() => CoyClient);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyFreightAccount"/>
        /// </summary>
        public byte CoyFreightAccount
        {
            get { return Entity != null ? Entity.CoyFreightAccount : default(byte); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyFreightAccount, value))
                {
                    Entity.CoyFreightAccount = value;
                    RaisePropertyChanged(() => CoyFreightAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.VesselManagementDetail"/>
        /// </summary>
        public SpecialisedObservableCollection<AccountVesselManagementDetail> VesselManagementDetail
        {
            get { return Entity != null ? Entity.VesselManagementDetail : default(SpecialisedObservableCollection<AccountVesselManagementDetail>); }
            set
            {
                // Only replacing the whole collection passes through this setter, and it counts as
                // a change if Equals finds the new instance different. Adding or removing items in
                // the current collection never reaches this code, so it raises no
                // VesselManagementDetail notification and no dirty mark from here.
                if (Entity != null && !Equals(Entity.VesselManagementDetail, value))
                {
                    Entity.VesselManagementDetail = value;
                    RaisePropertyChanged(() => VesselManagementDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.WelnerenRemovedEntitiesTracker"/>
        /// </summary>
        public List<AccountVesselManagementDetail> WelnerenRemovedEntitiesTracker
        {
            get { return Entity != null ? Entity.WelnerenRemovedEntitiesTracker : default(List<AccountVesselManagementDetail>); }
            set
            {
                // List<T> does not override Equals, so this compares references. A new list with
                // the same items counts as a change, while editing the current list in place is
                // not seen here.
                if (Entity != null && !Equals(Entity.WelnerenRemovedEntitiesTracker, value))
                {
                    Entity.WelnerenRemovedEntitiesTracker = value;
                    RaisePropertyChanged(() => WelnerenRemovedEntitiesTracker);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.ChartHeader"/>
        /// </summary>
        public ChartHeaderDetail ChartHeader
        {
            get { return Entity != null ? Entity.ChartHeader : default(ChartHeaderDetail); }
            set
            {
                // Whether a different ChartHeaderDetail with the same content counts as a change
                // depends on that type's Equals. Under reference equality, any new instance marks
                // the wrapper dirty.
                if (Entity != null && !Equals(Entity.ChartHeader, value))
                {
                    Entity.ChartHeader = value;
                    RaisePropertyChanged(() => ChartHeader);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.Vessaccomps"/>
        /// </summary>
        public SpecialisedObservableCollection<AccountVessaccompDetails> Vessaccomps
        {
            get { return Entity != null ? Entity.Vessaccomps : default(SpecialisedObservableCollection<AccountVessaccompDetails>); }
            set
            {
                // As with VesselManagementDetail, edits inside the collection bypass this setter.
                // Only assigning a different collection notifies and marks dirty.
                if (Entity != null && !Equals(Entity.Vessaccomps, value))
                {
                    Entity.Vessaccomps = value;
                    RaisePropertyChanged(() => Vessaccomps);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.VccRemovedEntitiesTracker"/>
        /// </summary>
        public List<AccountVessaccompDetails> VccRemovedEntitiesTracker
        {
            get { return Entity != null ? Entity.VccRemovedEntitiesTracker : default(List<AccountVessaccompDetails>); }
            set
            {
                // Reference comparison, since this is a List<T>. Adding items to the current list
                // changes nothing that this wrapper tracks.
                if (Entity != null && !Equals(Entity.VccRemovedEntitiesTracker, value))
                {
                    Entity.VccRemovedEntitiesTracker = value;
                    RaisePropertyChanged(() => VccRemovedEntitiesTracker);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.Company"/>
        /// </summary>
        public AccountCompanyDetail Company
        {
            get { return Entity != null ? Entity.Company : default(AccountCompanyDetail); }
            set
            {
                // The getter hands out the entity's own object, so writing fields on it changes
                // the entity directly, without this wrapper's notification or dirty mark.
                if (Entity != null && !Equals(Entity.Company, value))
                {
                    Entity.Company = value;
                    RaisePropertyChanged(() => Company);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.AccountingFinancialYears"/>
        /// </summary>
        public List<AccountingFinancialYearDetail> AccountingFinancialYears
        {
            get { return Entity != null ? Entity.AccountingFinancialYears : default(List<AccountingFinancialYearDetail>); }
            set
            {
                // A null list and an empty list are different references. Replacing null with a
                // new empty list counts as a change and marks the wrapper dirty.
                if (Entity != null && !Equals(Entity.AccountingFinancialYears, value))
                {
                    Entity.AccountingFinancialYears = value;
                    RaisePropertyChanged(() => AccountingFinancialYears);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.CoyOwnerId"/>
        /// </summary>
        public string CoyOwnerId
        {
            get { return Entity != null ? Entity.CoyOwnerId : default(string); }
            set
            {
                // Stored as given, with ordinal comparison; nothing here checks it against Company
                // or any other member.
                if (Entity != null && !Equals(Entity.CoyOwnerId, value))
                {
                    Entity.CoyOwnerId = value;
                    RaisePropertyChanged(() => CoyOwnerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.TravelType"/>
        /// </summary>
        public bool? TravelType
        {
            get { return Entity != null ? Entity.TravelType : default(bool?); }
            set
            {
                // Three-state flag: null, false and true are all distinct for the change test.
                if (Entity != null && !Equals(Entity.TravelType, value))
                {
                    Entity.TravelType = value;
                    RaisePropertyChanged(() => TravelType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.ACCCompanyExtraInfos"/>
        /// </summary>
        public List<AccCompanyExtraInfoDetail> ACCCompanyExtraInfos
        {
            get { return Entity != null ? Entity.ACCCompanyExtraInfos : default(List<AccCompanyExtraInfoDetail>); }
            set
            {
                // Reference comparison on List<T>. Assigning the same list instance again raises
                // nothing, even if its items have changed since.
                if (Entity != null && !Equals(Entity.ACCCompanyExtraInfos, value))
                {
                    Entity.ACCCompanyExtraInfos = value;
                    RaisePropertyChanged(() => ACCCompanyExtraInfos);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccCompanyDetail.ClientChartHeader"/>
        /// </summary>
        public ClientChartHeaderDetail ClientChartHeader
        {
            get { return Entity != null ? Entity.ClientChartHeader : default(ClientChartHeaderDetail); }
            set
            {
                // Like every setter in this class, this returns quietly when no entity is held.
                // The assignment is lost, and there is no exception for callers to catch.
                if (Entity != null && !Equals(Entity.ClientChartHeader, value))
                {
                    Entity.ClientChartHeader = value;
                    RaisePropertyChanged(() => ClientChartHeader);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
