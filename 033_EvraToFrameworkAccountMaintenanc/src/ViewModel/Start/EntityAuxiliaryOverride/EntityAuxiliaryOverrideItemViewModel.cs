/*
 * Wraps one accounting company preview for list and detail display. It derives labels and a status
 * colour from the inherited company fields and from Entity. The status id and status description
 * are read lazily from Entity and cached, and setting either one writes back to Entity. Display
 * strings join the company id with a name, vessel title or management types, and fall back to the
 * bare id or an empty string when Entity or its vessel list is missing. The remaining properties
 * are plain change-notifying values.
 */
using System;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAuxiliaryOverride
{
    public class EntityAuxiliaryOverrideItemViewModel : AccountingCompanyPreviewViewModel
    {
        #region Properties
        private KPI _accountingCompanyManagement;
        /// <summary>
        /// Colour for the company status, computed on every read by comparing
        /// AccountingCompanyStatusId with the enum key values: Deactivated gives NORED,
        /// PendingActive gives YELLOW, Activated gives GREEN, and any other value, null included,
        /// gives NEUTRAL.
        /// </summary>
        public KPI AccountingCompanyManagement
        {
            get
            {
                if (AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Deactivated))
                {
                    return KPI.NORED;
                }
                else if (AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.PendingActive))
                {

                    return KPI.YELLOW;
                }
                else if (AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Activated))
                {
                    return KPI.GREEN;
                }
                else
                {
                    return KPI.NEUTRAL;
                }
            }
            private set { Set(ref _accountingCompanyManagement, value); }
        }


        /// <summary>
        /// Joins the id and the trimmed name, e.g. id "C01" and name " Alpha " give "C01 - Alpha";
        /// a null or empty name gives just "C01".
        /// </summary>
        public string CoyAndCoyNameDisplay
        {
            get
            {
                if (!string.IsNullOrEmpty(AccountingCompanyName))
                {
                    return string.Format("{0} - {1}", AccountingCompanyId, AccountingCompanyName?.Trim());
                }
                return AccountingCompanyId;
            }
        }
        /// <summary>
        /// Same shape as CoyAndCoyNameDisplay but uses the untrimmed vessel title; an empty title
        /// leaves only the company id.
        /// </summary>
        public string VesselAccountingCompanyDisplay
        {
            get
            {
                if (!string.IsNullOrEmpty(VesselAccountingCompanyTitle))
                {
                    return string.Format("{0} - {1}", AccountingCompanyId, VesselAccountingCompanyTitle);
                }
                return AccountingCompanyId;
            }
        }

        /// <summary>
        /// The multi-vessel flag takes precedence over the list contents, and any vessel entry
        /// otherwise yields the inherited VesselName. A null Entity or null VesselManagements
        /// returns an empty string before the flag is checked.
        /// </summary>
        public string VesselAccountingCompanyTitle
        {
            get
            {
                if (Entity != null && Entity.VesselManagements != null)
                {
                    if (Entity.IsMultiVesselCompany)
                    {
                        return "Multi vessel";
                    }
                    else if (Entity.VesselManagements.Any())
                    {
                        return VesselName;
                    }
                }
                return string.Empty;
            }
        }

        private DateTime? _vesselManagementStartDate;
        public DateTime? VesselManagementStartDate
        {
            get { return _vesselManagementStartDate; }
            set { Set(() => VesselManagementStartDate, ref _vesselManagementStartDate, value); }
        }

        private string _activeStatusId;
        public string ActiveStatusId
        {
            get
            {
                // While the cache is null it is filled from Entity on each read, so a null Entity
                // returns null and the next read tries again; once filled, later changes made
                // directly on Entity are not picked up.
                if (_activeStatusId == null)
                {
                    if (Entity != null)
                    {
                        _activeStatusId = Entity.AccountingCompanyStatusId;
                    }
                }
                return _activeStatusId;
            }
            set
            {
                // Set returns true only on a real change, so only then is Entity written and the
                // colour re-notified; Entity must be non-null here.
                if (Set(ref _activeStatusId, value))
                {
                    Entity.AccountingCompanyStatusId = value;
                    RaisePropertyChanged(() => AccountingCompanyManagement);
                }
            }
        }

        public string StatusId
        {
            get
            {
                // Turns the stored key value into the enum member name, parses that name into
                // AccountingCompanyDisplayStatus and returns its description; a null or empty
                // status yields "".
                if (!string.IsNullOrEmpty(AccountingCompanyStatusId))
                {
                    return EnumsHelper.GetDescription((AccountingCompanyDisplayStatus)Enum.Parse(typeof(AccountingCompanyDisplayStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(AccountingCompanyDisplayStatus), AccountingCompanyStatusId)));
                }
                return "";
            }
        }

        private string _accountingCompanyStatusDescription;

        public string ActiveStatusDescription
        {
            get
            {
                // Same lazy, cache-once pattern as ActiveStatusId, reading the description from
                // Entity.
                if (_accountingCompanyStatusDescription == null)
                {
                    if (Entity != null)
                    {
                        _accountingCompanyStatusDescription = Entity.AccountingCompanyStatusDescription;
                    }
                }
                return _accountingCompanyStatusDescription;
            }
            set
            {
                // Writes through to Entity only on a real change; unlike ActiveStatusId, no other
                // property is re-notified.
                if (Set(ref _accountingCompanyStatusDescription, value))
                {
                    Entity.AccountingCompanyStatusDescription = value;
                }
            }
        }

        public string ManagementTypeDescription
        {
            get
            {
                if (Entity != null && Entity.VesselManagements != null)
                {
                    var managementDescriptions = GetManagementDescriptions();
                    // One line per distinct type, e.g. entries "Full", "Full", "Crew" give
                    // "Full\nCrew". With a single distinct type the first entry's description is
                    // returned, and an empty list gives an empty string.
                    if (managementDescriptions.Length > 1)
                    {
                        return string.Join("\n", managementDescriptions);
                    }
                    else if (Entity.VesselManagements.Any())
                    {
                        return Entity.VesselManagements[0].ManagementTypeDescription;
                    }
                }
                return string.Empty;
            }
        }

        private string[] GetManagementDescriptions()
        {
            // GroupBy keeps keys in the order they first appear, so the text follows the vessel
            // list order; callers check Entity and VesselManagements for null first.
            var managementDescriptions = Entity.VesselManagements
                .GroupBy(vm => vm.ManagementTypeDescription)
                .Select(grp => grp.Key)
                .ToArray();
            return managementDescriptions;
        }


        /// <summary>
        /// Last accrual dates per accrual kind; like Owner and ManagementStartDate, these have no
        /// link to Entity.
        /// </summary>
        private DateTime? _accLastCrwTAccrual;
        public DateTime? AccLastCrwTAccrual
        {
            get { return _accLastCrwTAccrual; }
            set { Set(() => AccLastCrwTAccrual, ref _accLastCrwTAccrual, value); }
        }

        private DateTime? _accLastCrwWAccrual;
        public DateTime? AccLastCrwWAccrual
        {
            get { return _accLastCrwWAccrual; }
            set { Set(() => AccLastCrwWAccrual, ref _accLastCrwWAccrual, value); }
        }

        private DateTime? _accLastCashAccrual;
        public DateTime? AccLastCashAccrual
        {
            get { return _accLastCashAccrual; }
            set { Set(() => AccLastCashAccrual, ref _accLastCashAccrual, value); }
        }

        private DateTime? _accLastDisbAccrual;
        public DateTime? AccLastDisbAccrual
        {
            get { return _accLastDisbAccrual; }
            set { Set(() => AccLastDisbAccrual, ref _accLastDisbAccrual, value); }
        }
        private DateTime? _accLastSDryAccrual;
        public DateTime? AccLastSDryAccrual
        {
            get { return _accLastSDryAccrual; }
            set { Set(() => AccLastSDryAccrual, ref _accLastSDryAccrual, value); }
        }
        private DateTime? _accLastInvAccrual;
        public DateTime? AccLastInvAccrual
        {
            get { return _accLastInvAccrual; }
            set { Set(() => AccLastInvAccrual, ref _accLastInvAccrual, value); }
        }

        private string _owner;
        public string Owner
        {
            get { return _owner; }
            set { Set(() => Owner, ref _owner, value); }
        }

        private DateTime? _managementStartDate;
        public DateTime? ManagementStartDate
        {
            get { return _managementStartDate; }
            set { Set(() => ManagementStartDate, ref _managementStartDate, value); }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// The arguments reach the base in swapped order, entity first.
        /// </summary>
        public EntityAuxiliaryOverrideItemViewModel(INavigationContext context, AccountingCompanyPreview entity) : base(entity, context)
        {
        }

        public EntityAuxiliaryOverrideItemViewModel()
        {

        }
        #endregion
    }
}
