/*
 * Holds view models for account maintenance screens. AccountingCompanyViewModel turns its
 * AccountingCompanyPreview entity into display values: a title, management type text and letter,
 * and a KPI colour chosen from the status id. It reads the status id and description from the
 * entity on first use and writes changes back to the entity, and OnActivate and OnDeactivate
 * change status through those setters. AccountMaintenanceBankViewModel is a selectable holder for
 * a bank Lookup. VessaccompEntityViewModel maps VessaccompEntity fields, with setters that guard
 * against a missing entity, compare, write, mark dirty and then notify.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    /// <summary>
    /// ViewModel for Accounting Company
    /// </summary>
    public class AccountingCompanyViewModel : AccountingCompanyPreviewViewModel
    {
        /// <summary>
        /// The owner, financial year, management date, status display date and inactive fields are
        /// plain notifying state that is never tied to Entity. _vesselID and the two status fields
        /// cache values read from Entity.
        /// </summary>
        private string _ownerName;
        private DateTime? _coyFinYearStart;
        private DateTime? _coyFinYearEnd;
        private DateTime? _managementStartDate;
        private DateTime? _managementEndDate;
        private string _vesselID;
        private string _statusDisplayDate;
        private string _accountingCompanyStatusDescription;
        private string _accountingCompanyStatusId;
        private bool _isEntity;
        private bool _isCoyInactive;

        #region Properties

        public string OwnerName
        {
            get
            {
                return this._ownerName;
            }
            set
            {
                // MVVM Light's Set stores the value and raises PropertyChanged only when the new
                // value differs from the stored one.
                Set(() => OwnerName, ref _ownerName, value);
            }
        }
        public DateTime? CoyFinYearStart
        {
            get
            {
                return this._coyFinYearStart;
            }
            set
            {
                Set(() => CoyFinYearStart, ref _coyFinYearStart, value);
            }
        }
        public DateTime? CoyFinYearEnd
        {
            get
            {
                return this._coyFinYearEnd;
            }
            set
            {
                Set(() => CoyFinYearEnd, ref _coyFinYearEnd, value);
            }
        }
        public DateTime? ManagementStartDate
        {
            get
            {
                return this._managementStartDate;
            }
            set
            {
                Set(() => ManagementStartDate, ref _managementStartDate, value);
            }
        }
        public DateTime? ManagementEndDate
        {
            get
            {
                return this._managementEndDate;
            }
            set
            {
                Set(() => ManagementEndDate, ref _managementEndDate, value);
            }
        }
        public string VesselId
        {
            get
            {
                // Recomputed on every read while Entity and its management list exist. If either
                // is null, the value stored last is returned, and it starts as null.
                if (Entity != null && Entity.VesselManagements != null)
                {
                    if (Entity.IsMultiVesselCompany)
                    {
                        this._vesselID = null;
                    }
                    else
                    {
                        // For a single-vessel company this is the first management's VesselId, or
                        // null when the list is empty. VesselId raises no notification of its own,
                        // and OnEntityChanged does not include it.
                        this._vesselID = Entity.VesselManagements.FirstOrDefault()?.VesselId;
                    }
                }

                return this._vesselID;
            }
        }
        public bool IsMultiVesselCompany
        {
            get
            {
                // A null Entity makes the lifted comparison false, so this returns false instead
                // of throwing.
                return Entity?.IsMultiVesselCompany == true ? true : false;
            }
        }
        public string StatusDisplayDate
        {
            get
            {
                return this._statusDisplayDate;
            }
            set
            {
                Set(() => StatusDisplayDate, ref _statusDisplayDate, value);
            }
        }
        public string AccountingCompanyStatusDescription
        {
            get
            {
                // Null is the marker for "not loaded", so the value is read from Entity on first
                // access. Once the field holds a value, later changes to Entity are not seen until
                // the setter runs, and an entity value of null is re-read on every access.
                if (this._accountingCompanyStatusDescription == null)
                {
                    if (Entity != null)
                    {
                        this._accountingCompanyStatusDescription = Entity.AccountingCompanyStatusDescription;
                    }
                }
                return this._accountingCompanyStatusDescription;
            }
            set
            {
                // Set returns true only on an actual change, so the entity is written only then.
                // Entity must be non-null at that point.
                if (Set(ref _accountingCompanyStatusDescription, value, "AccountingCompanyStatusDescription"))
                {
                    Entity.AccountingCompanyStatusDescription = value;
                }
            }
        }
        public string AccountingCompanyStatusId
        {
            get
            {
                // Uses the same lazy read as the description, with null meaning "not yet read from
                // Entity".
                if (this._accountingCompanyStatusId == null)
                {
                    if (Entity != null)
                    {
                        this._accountingCompanyStatusId = Entity.AccountingCompanyStatusId;
                    }
                }
                return this._accountingCompanyStatusId;
            }
            set
            {
                if (Set(ref _accountingCompanyStatusId, value, "AccountingCompanyStatusId"))
                {
                    // The new id is pushed to the entity. AccountingCompanyManagement is
                    // re-notified because its colour depends only on this id, while the
                    // description is left for the caller to set.
                    Entity.AccountingCompanyStatusId = value;
                    RaisePropertyChanged(() => this.AccountingCompanyManagement);
                }
            }
        }
        public string AccountingCompanyStatusCode
        {
            get
            {
                // The key value is mapped to an AccountingCompanyDisplayStatus member name, parsed
                // into that enum, and its description returned. Enum.Parse throws if the name is
                // not a member, and a null or empty id gives an empty string.
                if (!string.IsNullOrEmpty(AccountingCompanyStatusId))
                    return EnumsHelper.GetDescription((AccountingCompanyDisplayStatus)(Enum.Parse(typeof(AccountingCompanyDisplayStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(AccountingCompanyDisplayStatus), AccountingCompanyStatusId))));
                else return string.Empty;
            }
        }
        public string AccountingCompanyTitle
        {
            get
            {
                // Returns "Multi vessel" for a multi-vessel company, or VesselName when at least
                // one management exists. Otherwise, including when the entity or list is null, it
                // returns empty. AccountingCompanyDisplay is built from this result.
                if (Entity != null && Entity.VesselManagements != null)
                {
                    if (Entity.IsMultiVesselCompany)
                    {
                        return "Multi vessel";
                    }
                    else if (Entity.VesselManagements.Any())
                    {
                        return Entity.VesselName;
                    }
                }
                return string.Empty;
            }
        }
        public string ManagementTypeDescription
        {
            get
            {
                if (Entity != null && Entity.VesselManagements != null)
                {
                    // Lists each distinct management type once. For example, Full, Crew, Full
                    // gives two entries, which are joined as "Full Management\nCrew Management".
                    string[] ManagementDescriptions = GetManagementDescriptions();
                    if (ManagementDescriptions.Length > 1)
                    {
                        return string.Join("\n", ManagementDescriptions);
                    }
                    else if (Entity.VesselManagements.Any())
                    {
                        // With a single distinct type, the first management's description equals
                        // that type, so it is returned directly.
                        return Entity.VesselManagements[0].ManagementTypeDescription;
                    }
                }
                return string.Empty;
            }
        }
        public string ManagementTypeShortName
        {
            get
            {
                if (Entity != null && Entity.VesselManagements != null)
                {
                    // Returns "M" when there are two or more distinct types. Otherwise the first
                    // description decides: any text containing "Crew" (a case-sensitive match)
                    // gives "C", and anything else gives its first letter upper-cased. For
                    // example, "Full Management" gives "F".
                    string[] ManagementDescriptions = GetManagementDescriptions();
                    if (ManagementDescriptions.Length > 1)
                    {
                        return "M";
                    }
                    else if (ManagementDescriptions.Any())
                    {
                        if (Entity.VesselManagements[0].ManagementTypeDescription.Contains("Crew"))
                        {
                            return "C";
                        }
                        else
                        {
                            return Entity.VesselManagements[0].ManagementTypeDescription.Substring(0, 1).ToUpper();
                        }
                    }
                }
                return string.Empty;
            }
        }
        public KPI AccountingCompanyManagement
        {
            get
            {
                // The id is compared, in order, with the key values of Inactive (Red), Replacing
                // (White), Declined (Grey) and Offboarding (Amber). Any other id, including null,
                // falls through to Green. Reading the property triggers the lazy load of the id.
                if (AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Inactive))
                {
                    return KPI.Red;
                }
                else if (AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Replacing))
                {
                    return KPI.White;
                }
                else if (AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Declined))
                {
                    return KPI.Grey;
                }
                else if (AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Offboarding))
                {
                    return KPI.Amber;
                }
                else
                    return KPI.Green;
            }
        }
        public string AccountingCompanyDisplay
        {
            get
            {
                // For example, id "X1" with title "Multi vessel" gives "X1 - Multi vessel", and an
                // empty title gives just the id.
                if (!string.IsNullOrEmpty(AccountingCompanyTitle))
                {
                    return string.Format("{0} - {1}", AccountingCompanyId, AccountingCompanyTitle);
                }
                else
                {
                    return AccountingCompanyId;
                }
            }
        }
        public bool IsEntity
        {
            // True when SetAccountingCompanyTypeAsEntity has been called or when the type key
            // matches AccountingCompanyType.Entity. Nothing here clears the flag again.
            get { return this._isEntity || AccountingCompanyType == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.AccountingCompanyType.Entity); }

        }
        public string CoyAndCoyNameDisplay
        {
            get
            {
                // When the entity has a non-empty name, the id is joined to the trimmed name, and
                // otherwise the id is returned alone. Entity must be non-null.
                if (!string.IsNullOrEmpty(Entity.AccountingCompanyName))
                {
                    return string.Format("{0} - {1}", AccountingCompanyId, AccountingCompanyName.Trim());
                }
                else
                {
                    return AccountingCompanyId;
                }

            }
        }
        public bool IsCoyInActive
        {
            get
            {
                return this._isCoyInactive;
            }
            set
            {
                Set(() => IsCoyInActive, ref _isCoyInactive, value);
            }
        }
        #endregion

        #region Constructor
        public AccountingCompanyViewModel(AccountingCompanyPreview entity, INavigationContext context)
            : base(entity, context)
        {
        }
        #endregion

        /// <summary>
        /// Builds its own entity with fixed values: one "Full Management" record, single-vessel,
        /// status "Active". Derived properties therefore resolve without a supplied entity; for
        /// example, ManagementTypeShortName gives "F" and AccountingCompanyTitle gives the
        /// VesselName set here.
        /// </summary>
        public AccountingCompanyViewModel()
            : base()
        {
            Entity = new AccountingCompanyPreview();
            Entity.VesselManagements = new List<VesManagementDetail>();
            Entity.VesselManagements.Add(new VesManagementDetail { AccountingCompanyId = "TQAH", ManagementId = "GLAS00000003", ManagementTypeDescription = "Full Management" });
            Entity.VesselName = "TQAHA";
            Entity.IsMultiVesselCompany = false;
            Entity.AccountingCompanyStatusId = "GLAS00000003";
            Entity.AccountingCompanyId = "TQAH";
            Entity.AccountingCompanyStatusDescription = "Active";
        }

        public void SetAccountingCompanyTypeAsEntity()
        {
            // A one-way switch; IsEntity stays true from then on.
            _isEntity = true;
        }

        /// <summary>
        /// Change Status to Active
        /// </summary>
        public void OnActivate()
        {
            // The id is set before the description. Both go through their setters, so the entity
            // is updated and AccountingCompanyManagement is re-notified.
            this.AccountingCompanyStatusId = EnumsHelper.GetKeyValue(AccountingCompanyStatus.Active);
            this.AccountingCompanyStatusDescription = EnumsHelper.GetDescription(AccountingCompanyStatus.Active);
        }

        /// <summary>
        /// Change Status to InActive
        /// </summary>
        public void OnDeactivate()
        {
            // Follows the same order as OnActivate, and the KPI becomes Red because the id now
            // equals the Inactive key.
            this.AccountingCompanyStatusId = EnumsHelper.GetKeyValue(AccountingCompanyStatus.Inactive);
            this.AccountingCompanyStatusDescription = EnumsHelper.GetDescription(AccountingCompanyStatus.Inactive);
        }

        private string[] GetManagementDescriptions()
        {
            // Grouping keys come out in first-occurrence order, so this is the distinct
            // descriptions in list order.
            string[] Descriptions = Entity.VesselManagements.GroupBy(vm => vm.ManagementTypeDescription).Select(grp => grp.Key).ToArray();
            return Descriptions;
        }

        protected override void OnEntityChanged()
        {
            // With no entity, none of the derived properties can be computed, so nothing is
            // notified.
            if (Entity == null)
                return;

            // Re-notifies the properties derived from Entity. The cached status id and description
            // are not cleared here, so they keep the values read from the earlier entity.
            RaisePropertyChanged(() => ManagementTypeShortName);
            RaisePropertyChanged(() => ManagementTypeDescription);
            RaisePropertyChanged(() => AccountingCompanyTitle);
            RaisePropertyChanged(() => AccountingCompanyDisplay);
            RaisePropertyChanged(() => CoyAndCoyNameDisplay);
            RaisePropertyChanged(() => AccountingCompanyId);
        }
    }

    /// <summary>
    /// Pairs a bank Lookup with a selection flag for list binding. Both properties notify only when
    /// their value changes.
    /// </summary>
    public class AccountMaintenanceBankViewModel : ObservableObject
    {
        private bool _isSelected;
        private Lookup _bankDetails;

        public bool IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                Set(() => IsSelected, ref _isSelected, value);
            }
        }

        public Lookup BankDetails
        {
            get
            {
                return this._bankDetails;
            }
            set
            {
                Set(() => BankDetails, ref _bankDetails, value);
            }
        }
    }

    /// <summary>
    /// View model for Company entity
    /// </summary>
    public class AccountMaintenanceCompanyEntityViewModel : AccountCompanyDetailViewModel
    {
        #region Constructors

        /// <summary>
        /// Creates an instance of the viewmodel for a completely new Company entity
        /// </summary>
        public AccountMaintenanceCompanyEntityViewModel(INavigationContext navigationContext) : base(navigationContext) {  }

        #endregion

        protected override void OnEntityChanged()
        {
            // Only CmpAlternateCode is re-notified when the entity changes, and there is no null
            // check on Entity.
            RaisePropertyChanged(() => CmpAlternateCode);
        }
    }

    #region " Class : VessaccompEntityViewModel "

    /// <summary>
    /// View model for Vessaccomp entity
    /// </summary>
    public class VessaccompEntityViewModel : BaseEntityWrapper<VessaccompEntity>
    {
        #region Constructors
        /// <summary>
        /// Wraps an existing entity and runs OnInitialised but not OnCreated, so creation-only
        /// setup is skipped for fetched records.
        /// </summary>
        public VessaccompEntityViewModel(VessaccompEntity entity, INavigationContext context) : base(entity, context, false, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Creates an instance of the viewmodel for a completely new Vessaccomp entity
        /// </summary>
        public VessaccompEntityViewModel(INavigationContext context) : base(new VessaccompEntity(), context, true, true)
        {
            // For a brand-new entity, OnCreated runs before OnInitialised, so initialisation can
            // rely on creation setup.
            OnCreated();
            OnInitialised();
        }
        /// <summary>
        /// No entity is assigned by this class here, so the getters return null and the setters do
        /// nothing until one is.
        /// </summary>
        public VessaccompEntityViewModel() { }
        #endregion

        #region " Notification methods "
        /// <summary>
        /// This method gets called when the viewmodel is spawned, but not when the viewmodel is constructed from a repository.
        /// </summary>
        protected virtual void OnCreated()
        { }

        /// <summary>
        /// This method gets called after the viewmodel has been constructed for either a new entity or an entity fetched from a repository.
        /// </summary>
        protected virtual void OnInitialised()
        { }
        #endregion

        #region " Property & event methods: CoyId"
        /// <summary>
        /// Property mapped on Vessaccomp Entity Field : 'CoyId'
        /// </summary>
        public string CoyId
        {
            get { return (Entity != null) ? Entity.CoyId : null; }
            set
            {
                // Every setter below follows this pattern: the Changing hook may rewrite the value
                // before the comparison. Only a real change writes the entity, calls AddIsDirty
                // and fires the Changed hook, while PropertyChanged is raised whenever an entity
                // exists, even when nothing changed.
                if (Entity != null) // skip if no entity is assigned
                {
                    OnCoyIdChanging(ref value);
                    if (!object.Equals(Entity.CoyId, value))
                    {
                        Entity.CoyId = value;
                        AddIsDirty();
                        OnCoyIdChanged();
                    }
                    RaisePropertyChanged(() => this.CoyId);
                }
            }
        }
        /// <summary>
        /// These hooks are empty, so the value passes through unchanged.
        /// </summary>
        private void OnCoyIdChanging(ref string value)
        { }
        private void OnCoyIdChanged()
        { }

        #endregion

        #region " Property & event methods: VesId"
        /// <summary>
        /// Property mapped on Vessaccomp Entity Field : 'VesId'
        /// </summary>
        public string VesId
        {
            get { return (Entity != null) ? Entity.VesId : null; }
            set
            {
                if (Entity != null) // skip if no entity is assigned
                {
                    OnVesIdChanging(ref value);
                    if (!object.Equals(Entity.VesId, value))
                    {
                        Entity.VesId = value;
                        AddIsDirty();
                        OnVesIdChanged();
                    }
                    RaisePropertyChanged(() => this.VesId);
                }
            }
        }
        private void OnVesIdChanging(ref string value)
        { }
        private void OnVesIdChanged()
        { }

        #endregion

        #region " Property & event methods: VccRunMgmtEnd"
        /// <summary>
        /// Property mapped on Vessaccomp Entity Field : 'VccRunMgmtEnd'
        /// </summary>
        public DateTime? VccRunMgmtEnd
        {
            // new DateTime?() is null, so a missing entity reads as no date.
            get { return (Entity != null) ? Entity.VccRunMgmtEnd : new DateTime?(); }
            set
            {
                if (Entity != null) // skip if no entity is assigned
                {
                    OnVccRunMgmtEndChanging(ref value);
                    // object.Equals on boxed nullables treats two nulls or two identical dates as
                    // equal, so re-setting the same date does not mark the record dirty.
                    if (!object.Equals(Entity.VccRunMgmtEnd, value))
                    {
                        Entity.VccRunMgmtEnd = value;
                        AddIsDirty();
                        OnVccRunMgmtEndChanged();
                    }
                    RaisePropertyChanged(() => this.VccRunMgmtEnd);
                }
            }
        }
        private void OnVccRunMgmtEndChanging(ref DateTime? value)
        { }
        private void OnVccRunMgmtEndChanged()
        { }

        #endregion

        #region " Property & event methods: VccRunMgmtStart"
        /// <summary>
        /// Property mapped on Vessaccomp Entity Field : 'VccRunMgmtStart'
        /// </summary>
        public DateTime? VccRunMgmtStart
        {
            get { return (Entity != null) ? Entity.VccRunMgmtStart : new DateTime?(); }
            set
            {
                if (Entity != null) // skip if no entity is assigned
                {
                    OnVccRunMgmtStartChanging(ref value);
                    // The run-management start is a separate field from VccMgmtStart, and each is
                    // written independently.
                    if (!object.Equals(Entity.VccRunMgmtStart, value))
                    {
                        Entity.VccRunMgmtStart = value;
                        AddIsDirty();
                        OnVccRunMgmtStartChanged();
                    }
                    RaisePropertyChanged(() => this.VccRunMgmtStart);
                }
            }
        }
        private void OnVccRunMgmtStartChanging(ref DateTime? value)
        { }
        private void OnVccRunMgmtStartChanged()
        { }

        #endregion

        #region " Property & event methods: VccShortCode"
        /// <summary>
        /// Property mapped on Vessaccomp Entity Field : 'VccShortCode'
        /// </summary>
        public string VccShortCode
        {
            get { return (Entity != null) ? Entity.VccShortCode : null; }
            set
            {
                if (Entity != null) // skip if no entity is assigned
                {
                    OnVccShortCodeChanging(ref value);
                    // The comparison is exact and case-sensitive, so changing only the letter case
                    // counts as a change and marks the record dirty.
                    if (!object.Equals(Entity.VccShortCode, value))
                    {
                        Entity.VccShortCode = value;
                        AddIsDirty();
                        OnVccShortCodeChanged();
                    }
                    RaisePropertyChanged(() => this.VccShortCode);
                }
            }
        }
        private void OnVccShortCodeChanging(ref string value)
        { }
        private void OnVccShortCodeChanged()
        { }

        #endregion

        #region " Property & event methods: VccVesName"
        /// <summary>
        /// Property mapped on Vessaccomp Entity Field : 'VccVesName'
        /// </summary>
        public string VccVesName
        {
            get { return (Entity != null) ? Entity.VccVesName : null; }
            set
            {
                if (Entity != null) // skip if no entity is assigned
                {
                    OnVccVesNameChanging(ref value);
                    // Setting null on a name that is already null is not a change. Empty and null
                    // strings differ, though, so switching between them marks the record dirty.
                    if (!object.Equals(Entity.VccVesName, value))
                    {
                        Entity.VccVesName = value;
                        AddIsDirty();
                        OnVccVesNameChanged();
                    }
                    RaisePropertyChanged(() => this.VccVesName);
                }
            }
        }
        private void OnVccVesNameChanging(ref string value)
        { }
        private void OnVccVesNameChanged()
        { }

        #endregion

        #region " Property & event methods: VccVcode"
        /// <summary>
        /// Property mapped on Vessaccomp Entity Field : 'VccVcode'
        /// </summary>
        public string VccVcode
        {
            get { return (Entity != null) ? Entity.VccVcode : null; }
            set
            {
                if (Entity != null) // skip if no entity is assigned
                {
                    OnVccVcodeChanging(ref value);
                    // Follows the same guard, compare, dirty and notify order as the fields above.
                    if (!object.Equals(Entity.VccVcode, value))
                    {
                        Entity.VccVcode = value;
                        AddIsDirty();
                        OnVccVcodeChanged();
                    }
                    RaisePropertyChanged(() => this.VccVcode);
                }
            }
        }
        private void OnVccVcodeChanging(ref string value)
        { }
        private void OnVccVcodeChanged()
        { }

        #endregion

        #region " Property & event methods: VccMgmtStart"
        /// <summary>
        /// Property mapped on Vessaccomp Entity Field : 'VccMgmtStart'
        /// </summary>
        public DateTime? VccMgmtStart
        {
            get { return (Entity != null) ? Entity.VccMgmtStart : new DateTime?(); }
            set
            {
                if (Entity != null) // skip if no entity is assigned
                {
                    OnVccMgmtStartChanging(ref value);
                    // Start and end are set independently, and nothing here relates VccMgmtStart
                    // to VccMgmtEnd.
                    if (!object.Equals(Entity.VccMgmtStart, value))
                    {
                        Entity.VccMgmtStart = value;
                        AddIsDirty();
                        OnVccMgmtStartChanged();
                    }
                    RaisePropertyChanged(() => this.VccMgmtStart);
                }
            }
        }
        private void OnVccMgmtStartChanged()
        { }
        private void OnVccMgmtStartChanging(ref DateTime? value)
        { }

        #endregion

        #region " Property & event methods: VccMgmtEnd"
        /// <summary>
        /// Property mapped on Vessaccomp Entity Field : 'VccMgmtEnd'
        /// </summary>
        public DateTime? VccMgmtEnd
        {
            get { return (Entity != null) ? Entity.VccMgmtEnd : new DateTime?(); }
            set
            {
                if (Entity != null) // skip if no entity is assigned
                {
                    OnVccMgmtEndChanging(ref value);
                    // Clearing the end date to null counts as a change when a date was stored, so
                    // it marks the record dirty.
                    if (!object.Equals(Entity.VccMgmtEnd, value))
                    {
                        Entity.VccMgmtEnd = value;
                        AddIsDirty();
                        OnVccMgmtEndChanged();
                    }
                    RaisePropertyChanged(() => this.VccMgmtEnd);
                }
            }
        }
        private void OnVccMgmtEndChanged()
        { }
        private void OnVccMgmtEndChanging(ref DateTime? value)
        { }

        #endregion

    }
    #endregion
}
