/*
 * Extends the accounting company preview with display values for receivables screens. Labels,
 * titles and management descriptions are derived on each read from the entity's vessel management
 * list and its multi-vessel flag. The receivables status ID mirrors the base status ID: it is
 * seeded from it on first read, and writes are pushed back to it. The management icon getter
 * computes its value from the status, so the status setter runs it back through the private setter
 * to raise a change notification. A parameterless constructor fills a fixed single-vessel sample
 * entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations;


namespace EvraTo.Framework.AccountsReceivable.ViewModel.Data
{
    public class AccountsReceivableAccountingCompanyPreviewViewModel : AccountingCompanyPreviewViewModel
    {
        /// <summary>
        /// Cached vessel ID; it is recomputed only while the entity and its management list are
        /// present, and otherwise the last value is returned.
        /// </summary>
        private string _vesselID;
        #region [Properties]
        
        public string VesselId
        {
            get
            {
                if (Entity != null && Entity.VesselManagements != null)
                {
                    if (Entity.IsMultiVesselCompany)
                    {
                        // A multi-vessel company has no single vessel, so no ID is exposed.
                        _vesselID = null;
                    }
                    else
                    {
                        // Single-vessel companies take the first management's vessel, or null when
                        // the list is empty.
                        _vesselID = Entity.VesselManagements.FirstOrDefault()?.VesselId;
                    }
                    
                }
                return _vesselID;
            }
        }
        public bool IsMultiVesselCompany
        {
            get
            {
                return Entity != null ? Entity.IsMultiVesselCompany : false;
            }
        }

        private string _accountsReceivableAccountingCompanyStatusId;
        public string AccountsReceivableAccountingCompanyStatusId
        {
            get
            {
                // Lazily copies the base status the first time it is read while still null.
                if (_accountsReceivableAccountingCompanyStatusId == null)
                {
                    _accountsReceivableAccountingCompanyStatusId = AccountingCompanyStatusId;
                }

                return _accountsReceivableAccountingCompanyStatusId;
            }
            set
            {
                if (Set<string>(ref _accountsReceivableAccountingCompanyStatusId, value, nameof(AccountsReceivableAccountingCompanyStatusId)))
                {
                    // Set the base company status ID as well
                    AccountingCompanyStatusId = value;
                    // To refresh the Management Icon
                    KPI btmp = AccountingCompanyManagement;
                    AccountingCompanyManagement = btmp;
                }
            }
        }

        public string AccountingCompanyTitle
        {
            get
            {
                if (Entity != null && Entity.VesselManagements != null)
                {
                    if (IsMultiVesselCompany)
                    {
                        // Multi-vessel companies show this fixed label instead of a vessel name.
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

        /// <summary>
        /// Gets the management type description.
        /// </summary>
        /// <value>
        /// The management type description. Wrap the text if there are multi managements
        /// </value>
        public string ManagementTypeDescription
        {
            get
            {
                if (Entity != null && Entity.VesselManagements != null)
                {
                    var managementDescriptions = GetManagementDescriptions();

                    // Two or more distinct descriptions are shown one per line, e.g. two
                    // management types become two lines.
                    if(managementDescriptions.Length > 1)
                    {
                        return String.Join("\n", managementDescriptions);
                    }
                    else if (Entity.VesselManagements.Any())
                    {
                        // With one distinct description, the first entry's text is used, which
                        // matches every entry.
                        return Entity.VesselManagements[0].ManagementTypeDescription;
                    }
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Callers check Entity and VesselManagements for null before calling this.
        /// </summary>
        private string[] GetManagementDescriptions()
        {
            // To display distinct list of management
            var btmp = 
                    Entity.
                    VesselManagements.
                    GroupBy(vm => vm.ManagementTypeDescription).
                    Select(grp => grp.Key).
                    ToArray();
       
            // Grouping by description yields each distinct value once, in the order it first
            // appears.
            return btmp;
        }

        private KPI _accountingCompanyManagement;
        public KPI AccountingCompanyManagement
        {
            get
            {
                // Closed, suspended and future companies each map to their own icon; any other
                // status, including null, shows the managed icon.
                if (AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Closed))
                {
                    return KPI.MGMT_Without;
                }
                else if (AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Company_Suspended))
                {
                    return KPI.MGMT_CompanySuspended;
                }
                else if (AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Company_Future))
                {
                    return KPI.MGMT_FutureCompany;
                }
                else
                    return KPI.MGMT_With;

            }
            // Private so only the status setter triggers the refresh.
            private set
            {
                Set<KPI>(ref _accountingCompanyManagement, value, nameof(AccountingCompanyManagement));

            }
        }
        public string AccountingCompanyDisplay
        {
            get
            {
                if (!string.IsNullOrEmpty(AccountingCompanyTitle))
                {
                    // e.g. an ID with a multi-vessel company reads "ID - Multi vessel"; an empty
                    // title leaves just the ID.
                    return $"{AccountingCompanyId} - {AccountingCompanyTitle}";
                }
                else
                    return AccountingCompanyId;
            }
        }

        /// <summary>
        /// A plain field, so assigning it raises no change notification.
        /// </summary>
        public System.DateTime? SalesLedgerCutoffDate;

        public string CoyAndCoyNameDisplay
        {
            get
            {
                if (!string.IsNullOrEmpty(AccountingCompanyName))
                {
                    // The name is trimmed so padded values don't leave trailing spaces in the
                    // label.
                    return $"{AccountingCompanyId} - {AccountingCompanyName.Trim()}";
                }
                else
                    return AccountingCompanyId;
            }
        }

        public string StatusId
        {
            get
            {
                if (!string.IsNullOrEmpty(AccountingCompanyStatusId))
                {
                    // The status key is mapped to the enum member's name, parsed, and turned into
                    // its description; Enum.Parse throws if the lookup gives no member name.
                    return EnumsHelper.GetDescription((AccountingCompanyDisplayStatus)Enum.Parse(typeof(AccountingCompanyDisplayStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(AccountingCompanyDisplayStatus), AccountsReceivableAccountingCompanyStatusId)));
                }
                else
                    return "";
            }
        }

        #endregion
        #region [Constructors]        
        public AccountsReceivableAccountingCompanyPreviewViewModel(AccountingCompanyPreview entity, INavigationContext context) : base(entity, context) { }

        // This one is for Dummy data - to allow designer to use
        public AccountsReceivableAccountingCompanyPreviewViewModel() : base()
        {
            // Builds one single-vessel management, so the title resolves to VesselName and the
            // management text to that entry's description.
            this.Entity = new AccountingCompanyPreview();
            this.Entity.VesselManagements = new List<VesManagementDetail>();
            this.Entity.VesselManagements.Add(new VesManagementDetail()
            {
                AccountingCompanyId = "TQAH",
                ManagementId = "GLAS00000003",
                ManagementTypeDescription = "Full Management"
            });
            this.Entity.VesselName = "TQAHA";
            this.Entity.IsMultiVesselCompany = false;
            this.Entity.AccountingCompanyStatusId = "GLAS00000003";
            this.Entity.AccountingCompanyId = "TQAH";
            this.Entity.AccountingCompanyStatusDescription = "Active";
        }

        #endregion
    }
}
