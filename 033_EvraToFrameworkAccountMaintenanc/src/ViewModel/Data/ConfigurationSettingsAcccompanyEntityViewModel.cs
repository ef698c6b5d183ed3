/*
 * Binds company configuration settings to the UI. Many boolean properties convert between a UI
 * boolean and a nullable byte or nullable bool column on the base-class entity, and read as false
 * when no entity is loaded. A second group keeps its settings in the first item of
 * Entity.ACCCompanyExtraInfos: it creates that item on the first write and marks the view model
 * dirty. When the base class reports a new entity, OnEntityChanged raises change notifications for
 * the wrapper properties so bindings read them again. The constructor stores the company kind,
 * which decides which approval options are shown, and registers a file-name check on the payment
 * file suffix.
 */
using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    /// <summary>
    /// Builds on AccCompanyDetailViewModel, which supplies Entity, the Coy* column properties,
    /// AddIsDirty and ValidationRules. Those are used here but not declared.
    /// </summary>
    public class ConfigurationSettingsAcccompanyEntityViewModel : AccCompanyDetailViewModel
    {
        #region "Variables"

        bool _isEntityCompany = false;
        private const int _numberOfDecimals = 7;
        private bool _isCustomFinancialYearEnabled;
        /// <summary>
        /// Set once in the constructor and never changed. It is the only input to the two
        /// approval-visibility properties.
        /// </summary>
        private VesselEntityType _coyType;
        /// <summary>
        /// Controls only whether the custom-rates option is visible. The stored setting itself is
        /// IsAddCustomisedRates.
        /// </summary>
        private bool _isAddCustomisedRatesVisible;
        #endregion

        #region "Constructor"

        /// <summary>
        /// The base constructor runs before this body, so ValidationRules already exists when
        /// AddValidationRules adds to it.
        /// </summary>
        public ConfigurationSettingsAcccompanyEntityViewModel(INavigationContext navigationContext, VesselEntityType coyType)
            : base(navigationContext)
        {
            _coyType = coyType;
            AddValidationRules();
        }

        #endregion

        #region "Properties"

        public bool IsEntityCompany
        {
            set
            {
                Set(() => IsEntityCompany, ref _isEntityCompany, value);
            }
            get
            {
                return _isEntityCompany;
            }
        }


        /// <summary>
        /// True only when AscId matches the key of AccountingCompanyStatus.FullyActivated or
        /// Customized. A null or whitespace AscId returns false without comparing. The property has
        /// no setter, so the view learns of changes through RaisePropertyChanges.
        /// </summary>
        public bool IsActivated
        {
            get
            {
                if (string.IsNullOrWhiteSpace(AscId))
                {
                    return false;
                }

                return (AscId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.AccountingCompanyStatus.FullyActivated) ||
                        AscId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.AccountingCompanyStatus.Customized));
            }
        }

        public bool IsCustomFinancialYearEnabled
        {
            get { return _isCustomFinancialYearEnabled; }
            set { Set(() => IsCustomFinancialYearEnabled, ref _isCustomFinancialYearEnabled, value); }
        }

        /// <summary>
        /// Reads the global setting on each get and raises no change notification, so the value is
        /// treated as fixed while the view is open.
        /// </summary>
        public bool IsExcelUploadFunctionalitlyVisible
        {
            get { return VMService.ModuleService.GlobalSettings.IsLedgerExcelUploadAvailable; }
        }

        /// <summary>
        /// A Vessel company reads the vessel ledger-approval setting and an Entity company reads
        /// the entity one. Any other VesselEntityType returns false.
        /// </summary>
        public bool IsRequireApprovalFunctionalitlyVisible
        {
            get
            {
                if (_coyType == VesselEntityType.Vessel)
                {
                    return VMService.ModuleService.GlobalSettings.IsVesselLedgerApprovalAvailable;
                }
                else if (_coyType == VesselEntityType.Entity)
                {
                    return VMService.ModuleService.GlobalSettings.IsEntityLedgerApprovalAvailable;
                }
                return false;
            }
        }

        /// <summary>
        /// Depends only on the company kind: true for Entity, false for Vessel or any other value.
        /// </summary>
        public bool IsRequireBankVoucherApprovalFunctionalitlyVisible
        {
            get
            {
                if (_coyType == VesselEntityType.Vessel)
                {
                    return false;
                }
                else if (_coyType == VesselEntityType.Entity)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// The setter writes two columns: CoySplitFreight as an int 1/0 and CoySledger as a byte
        /// 1/0. Setting true gives 1 and 1. With no entity the write is dropped. The getter looks
        /// only at CoySplitFreight, where a null value reads as false and any nonzero value reads
        /// as true.
        /// </summary>
        public bool IsCoySplitFreight
        {
            set
            {
                if (Entity != null)
                {
                    CoySplitFreight = value ? 1 : 0;
                    CoySledger = value ? (byte)1 : (byte)0;
                }
            }
            get
            {
                return (Entity != null && CoySplitFreight.HasValue && CoySplitFreight.Value != 0);
            }
        }

        /// <summary>
        /// Stores the flag as byte 1 or 0. On read, null reads as false and any nonzero byte reads
        /// as true, so a stored 2 still shows as checked.
        /// </summary>
        public bool IsCoyPoreceivedOnly
        {
            set
            {
                if (Entity != null)
                {
                    CoyPoreceivedOnly = value ? (byte)1 : (byte)0;
                }
            }
            get
            {
                return (Entity != null && CoyPoreceivedOnly.HasValue && CoyPoreceivedOnly.Value != 0);
            }
        }

        public bool IsCoyPledger
        {
            set
            {
                if (Entity != null)
                {
                    CoyPledger = value ? (byte)1 : (byte)0;
                }
            }
            get
            {
                return (Entity != null && CoyPledger != 0);
            }
        }

        public bool IsCoyEntityApvalid
        {
            set
            {
                if (Entity != null)
                {
                    CoyEntityApvalid = value ? (byte)1 : (byte)0;
                }
            }
            get
            {
                return (Entity != null && CoyEntityApvalid.HasValue && CoyEntityApvalid != 0);
            }
        }

        public bool IsCoyVoyage
        {
            set
            {
                if (Entity != null)
                {
                    CoyVoyage = value ? (byte)1 : (byte)0;
                }
            }
            get
            {
                return (Entity != null && CoyVoyage != 0);
            }
        }

        /// <summary>
        /// Clearing this flag also clears CoyClientCurr and FixedRate, so turning client rates off
        /// drops the currency and rate together. FixedRate is notified explicitly so the rate box
        /// empties. Setting true leaves any existing currency and rate untouched.
        /// </summary>
        public bool IsCoyClientRates
        {
            set
            {
                if (Entity != null)
                {
                    CoyClientRates = value;
                    if (CoyClientRates.HasValue && !CoyClientRates.Value)
                    {
                        CoyClientCurr = null;
                        FixedRate = null;
                        RaisePropertyChanged(() => FixedRate);
                    }
                }

            }
            get
            {
                return (Entity != null && CoyClientRates.HasValue && CoyClientRates.Value);
            }
        }

        /// <summary>
        /// Backed by CoyClientRate, and null means no fixed rate. The setter first resets the
        /// column to null, then stores the value if one is given. Setting 1.25 stores 1.25f and
        /// raises FixedRate. Setting null leaves the column null and raises nothing here, so
        /// callers that clear it raise the notification themselves, as IsCoyClientRates does.
        /// </summary>
        public float? FixedRate
        {
            get { return (CoyClientRate ?? default(float?)); }
            set
            {
                CoyClientRate = default(float?);

                if (value.HasValue)
                {
                    CoyClientRate = value.Value;
                    RaisePropertyChanged(() => FixedRate);
                }
            }
        }

        public bool IsCoyEnableExcel
        {
            set
            {
                if (Entity != null)
                {
                    CoyEnableExcel = value;
                }
            }
            get
            {
                return (Entity != null && CoyEnableExcel.HasValue && CoyEnableExcel.Value);
            }
        }

        public bool IsCoyReqApproval
        {
            set
            {
                if (Entity != null)
                {
                    CoyReqApproval = value;
                }
            }
            get
            {
                return (Entity != null && CoyReqApproval.HasValue && CoyReqApproval.Value);
            }
        }

        public bool IsReqApprovalForBankVoucher
        {
            set
            {
                if (Entity != null)
                {
                    CoyReqApprovalBankVoucher = value;
                }
            }
            get
            {
                return (Entity != null && CoyReqApprovalBankVoucher.HasValue && CoyReqApprovalBankVoucher.Value);
            }
        }

        public bool IsSecureCompany
        {
            set
            {
                if (Entity != null)
                {
                    CoySecured = value ? (byte)1 : (byte)0;
                }
            }
            get
            {
                return (Entity != null && CoySecured != 0);
            }
        }

        public bool IsInterCompanySettelment
        {
            set
            {
                if (Entity != null)
                {
                    CoyGrpIntCmpStlmntPart = value ? (byte)1 : (byte)0;
                }
            }
            get
            {
                return (Entity != null && CoyGrpIntCmpStlmntPart.HasValue && CoyGrpIntCmpStlmntPart != 0);
            }
        }

        public bool DocForVoucherSubmitRequired
        {
            set
            {
                if (Entity != null)
                {
                    CoyDocForVoucherSubmitRequired = value;
                }
            }
            get
            {
                return (Entity != null && CoyDocForVoucherSubmitRequired.HasValue && CoyDocForVoucherSubmitRequired.Value);
            }
        }

        public bool CoyTravelEntity
        {
            set
            {
                if (Entity != null)
                {
                    TravelType = value;
                }
            }
            get
            {
                return (Entity != null && TravelType.HasValue && TravelType.Value);
            }
        }

        public bool IsPostFixDataLoy
        {
            set
            {
                if (Entity != null)
                {
                    CoyPostFixtureDataLoy = value;
                }
            }
            get
            {
                return (Entity != null && CoyPostFixtureDataLoy.HasValue && CoyPostFixtureDataLoy.Value);
            }
        }

        public bool IsApSupplierGroup
        {
            set
            {
                if (Entity != null)
                {
                    CoyApsupplierGroup = value;
                }
            }
            get
            {
                return (Entity != null && CoyApsupplierGroup.HasValue && CoyApsupplierGroup.Value);
            }
        }

        /// <summary>
        /// Unlike the flags above, neither accessor checks Entity for null. A null column reads as
        /// false.
        /// </summary>
        public bool EnableLineItemInvoicing
        {
            set
            {

                CoyPrchLineInv = value;

            }
            get
            {
                return CoyPrchLineInv.HasValue ? CoyPrchLineInv.Value : false;

            }
        }

        /// <summary>
        /// Settings in this group live on the first ACCCompanyExtraInfos record, not on a
        /// base-class column, and AddIsDirty is called before every write. If the collection is
        /// empty, a new AccCompanyExtraInfoDetail is added carrying only this value. The other
        /// extra-info setters then find and reuse that record instead of adding a second one.
        /// Entity must be non-null here because both accessors dereference it directly. The getter
        /// returns false when there is no record or the stored value is null.
        /// </summary>
        public bool IsPayrollSubmission
        {
            set
            {
                AddIsDirty();
                if (Entity.ACCCompanyExtraInfos.Any())
                {
                    Entity.ACCCompanyExtraInfos.FirstOrDefault().CoyPayrollSubmissionStatus5 = value;
                }
                else
                {
                    Entity.ACCCompanyExtraInfos.Add(new EvraTo.Contracts.Custom.Accounts.AccCompanyExtraInfoDetail
                    {
                        CoyPayrollSubmissionStatus5 = value
                    });
                }
            }
            get
            {
                return Entity.ACCCompanyExtraInfos.Any() ? Entity.ACCCompanyExtraInfos.FirstOrDefault().CoyPayrollSubmissionStatus5 ?? false : false;
            }
        }
        public bool EnableSalesInvServicePeriodDates
        {
            set
            {
                CoySalesInvServicePeriodDates = value;

            }
            get
            {
                return CoySalesInvServicePeriodDates.HasValue ? CoySalesInvServicePeriodDates.Value : false;
            }
        }

        public bool ExcludeFromAutoScheduleClose
        {
            set
            {
                CoyExcludeFromAutoScheduleClose = value;

            }
            get
            {
                return CoyExcludeFromAutoScheduleClose.HasValue ? CoyExcludeFromAutoScheduleClose.Value : false;
            }
        }

        /// <summary>
        /// Uses the same first-extra-info-record pattern as IsPayrollSubmission: dirty first,
        /// create the record if missing, read false when absent.
        /// </summary>
        public bool IsExcludeFromDashboardsReports
        {
            set
            {
                AddIsDirty();
                if (Entity.ACCCompanyExtraInfos.Any())
                {
                    Entity.ACCCompanyExtraInfos.FirstOrDefault().CoyExcludeFromDashboardsReports = value;
                }
                else
                {
                    Entity.ACCCompanyExtraInfos.Add(new EvraTo.Contracts.Custom.Accounts.AccCompanyExtraInfoDetail
                    {
                        CoyExcludeFromDashboardsReports = value
                    });
                }
            }
            get
            {
                return Entity.ACCCompanyExtraInfos.Any() ? Entity.ACCCompanyExtraInfos.FirstOrDefault().CoyExcludeFromDashboardsReports ?? false : false;
            }
        }

        /// <summary>
        /// Uses the same extra-info pattern, but the getter returns null, not a default, when no
        /// record exists. The validation rule in AddValidationRules reads this getter.
        /// </summary>
        public string PaymentFileSuffix
        {
            set
            {
                AddIsDirty();
                if (Entity.ACCCompanyExtraInfos.Any())
                {
                    Entity.ACCCompanyExtraInfos.FirstOrDefault().AcePaymentFileSuffix = value;
                }
                else
                {
                    Entity.ACCCompanyExtraInfos.Add(new EvraTo.Contracts.Custom.Accounts.AccCompanyExtraInfoDetail
                    {
                        AcePaymentFileSuffix = value
                    });
                }
            }
            get
            {
                return Entity.ACCCompanyExtraInfos.Any()?
                    Entity.ACCCompanyExtraInfos.FirstOrDefault().AcePaymentFileSuffix:
                    null;
            }
        }

        public bool IsCoyConsolidateDetItems
        {
            set
            {
                CoyConsolidateDetItems = value;

            }
            get
            {
                return CoyConsolidateDetItems.HasValue ? CoyConsolidateDetItems.Value : false;
            }
        }

        /// <summary>
        /// Uses the same first-extra-info-record pattern as IsPayrollSubmission.
        /// </summary>
        public bool IsIncludeMonthlyDistrReport
        {
            set
            {
                AddIsDirty();
                if (Entity.ACCCompanyExtraInfos.Any())
                {
                    Entity.ACCCompanyExtraInfos.FirstOrDefault().CoyIncludeMonthlyDistrReport = value;
                }
                else
                {
                    Entity.ACCCompanyExtraInfos.Add(new EvraTo.Contracts.Custom.Accounts.AccCompanyExtraInfoDetail
                    {
                        CoyIncludeMonthlyDistrReport = value
                    });
                }
            }
            get
            {
                return Entity.ACCCompanyExtraInfos.Any() ? Entity.ACCCompanyExtraInfos.FirstOrDefault().CoyIncludeMonthlyDistrReport ?? false : false;
            }
        }

        /// <summary>
        /// Uses the same first-extra-info-record pattern as IsPayrollSubmission.
        /// </summary>
        public bool IsIncludeMonthlyDistrPurchasing
        {
            set
            {
                AddIsDirty();
                if (Entity.ACCCompanyExtraInfos.Any())
                {
                    Entity.ACCCompanyExtraInfos.FirstOrDefault().CoyIncludeMonthlyDistrPurchasing = value;
                }
                else
                {
                    Entity.ACCCompanyExtraInfos.Add(new EvraTo.Contracts.Custom.Accounts.AccCompanyExtraInfoDetail
                    {
                        CoyIncludeMonthlyDistrPurchasing = value
                    });
                }
            }
            get
            {
                return Entity.ACCCompanyExtraInfos.Any() ? Entity.ACCCompanyExtraInfos.FirstOrDefault().CoyIncludeMonthlyDistrPurchasing ?? false : false;
            }
        }

        public bool IsAddCustomisedRatesVisible
        {
            get { return _isAddCustomisedRatesVisible; }
            set { Set(() => IsAddCustomisedRatesVisible, ref _isAddCustomisedRatesVisible, value); }
        }

        /// <summary>
        /// Stored on the first extra-info record like IsPayrollSubmission. Its visibility is
        /// governed separately by IsAddCustomisedRatesVisible.
        /// </summary>
        public bool IsAddCustomisedRates
        {
            set
            {
                AddIsDirty();
                if (Entity.ACCCompanyExtraInfos.Any())
                {
                    Entity.ACCCompanyExtraInfos.FirstOrDefault().CoyAllowCustomCurrencyRates = value;
                }
                else
                {
                    Entity.ACCCompanyExtraInfos.Add(new EvraTo.Contracts.Custom.Accounts.AccCompanyExtraInfoDetail
                    {
                        CoyAllowCustomCurrencyRates = value
                    });
                }
            }
            get
            {
                return Entity.ACCCompanyExtraInfos.Any() ? Entity.ACCCompanyExtraInfos.FirstOrDefault().CoyAllowCustomCurrencyRates ?? false : false;
            }
        }

        public bool IsCoyExcludeVesNameInPaymentXml
        {
            set
            {
                CoyExcludeVesNameInPaymentXml = value;
            }
            get
            {
                return CoyExcludeVesNameInPaymentXml.HasValue ? CoyExcludeVesNameInPaymentXml.Value : false;
            }
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Returns early on a null entity because several getters dereference
        /// Entity.ACCCompanyExtraInfos directly and would throw if notified with no entity loaded.
        /// </summary>
        protected override void OnEntityChanged()
        {
            if (Entity == null)
            {
                return;
            }
            RaisePropertyChanges();


        }

        /// <summary>
        /// Raises notifications for the wrappers and for a few base-class columns (CoyId,
        /// CoyClientGrp1, CoyClientGrp2, CoyClientCurr). This includes IsActivated, which has no
        /// setter of its own. A new entity-backed property needs a line here, or the view keeps
        /// showing the old entity's value after a switch.
        /// </summary>
        private void RaisePropertyChanges()
        {
            RaisePropertyChanged(() => CoyId);
            RaisePropertyChanged(() => IsCoySplitFreight);
            RaisePropertyChanged(() => IsCoyPoreceivedOnly);
            RaisePropertyChanged(() => IsCoyPledger);
            RaisePropertyChanged(() => IsCoyEntityApvalid);
            RaisePropertyChanged(() => CoyClientGrp1);
            RaisePropertyChanged(() => CoyClientGrp2);
            RaisePropertyChanged(() => IsCoyVoyage);
            RaisePropertyChanged(() => IsCoyClientRates);
            RaisePropertyChanged(() => CoyClientCurr);
            RaisePropertyChanged(() => FixedRate);
            RaisePropertyChanged(() => IsCoyEnableExcel);
            RaisePropertyChanged(() => IsCoyReqApproval);
            RaisePropertyChanged(() => IsReqApprovalForBankVoucher);
            RaisePropertyChanged(() => IsActivated);
            RaisePropertyChanged(() => IsSecureCompany);
            RaisePropertyChanged(() => IsInterCompanySettelment);
            RaisePropertyChanged(() => DocForVoucherSubmitRequired);
            RaisePropertyChanged(() => CoyTravelEntity);
            RaisePropertyChanged(() => IsPostFixDataLoy);
            RaisePropertyChanged(() => EnableLineItemInvoicing);
            RaisePropertyChanged(() => IsApSupplierGroup);
            RaisePropertyChanged(() => EnableSalesInvServicePeriodDates);
            RaisePropertyChanged(() => ExcludeFromAutoScheduleClose);
            RaisePropertyChanged(() => IsPayrollSubmission);
            RaisePropertyChanged(() => IsExcludeFromDashboardsReports);
            RaisePropertyChanged(() => PaymentFileSuffix);
            RaisePropertyChanged(() => IsCoyConsolidateDetItems);
            RaisePropertyChanged(() => IsIncludeMonthlyDistrReport);
            RaisePropertyChanged(() => IsIncludeMonthlyDistrPurchasing);
            RaisePropertyChanged(() => IsAddCustomisedRates);
            RaisePropertyChanged(() => IsCoyExcludeVesNameInPaymentXml);
        }

        /// <summary>
        /// Keys the rule by property name through ObservableObject.GetPropertyName. A returned
        /// string is the error message and null means valid.
        /// </summary>
        private void AddValidationRules()
        {

            ValidationRules.Add(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => PaymentFileSuffix), () =>
            {
                // The rule rejects a suffix containing any character from
                // Path.GetInvalidFileNameChars. For example, "A/B" fails on '/'. An empty or
                // whitespace suffix passes without checking.
                char[] invalidChar = Path.GetInvalidFileNameChars();
                if (!string.IsNullOrWhiteSpace(PaymentFileSuffix) && invalidChar.Any(x => PaymentFileSuffix.Contains(x)))
                {
                    return "Only alphanumeric characters are allowed in Payment File Suffix.";
                }
                else
                {
                    return null;
                }
            });
        }

        #endregion

    }
}
