/*
 * Runs the order-details step of a copy-order wizard. The user chooses the vessel, account code,
 * order type, spare part type, project and auxiliary codes for the new order, and GoNext copies
 * those choices into SharedData. Assigning PurchaseOrderDetails starts UpdateOrderDetails, which
 * checks the vessel with the data service, rebuilds the vessel, account and project lookups and
 * loads spare part types. Lookup callbacks chain onward: a vessel change re-scopes and rechecks
 * the account code, and an account change reloads the applicable auxiliaries and rebuilds their
 * seven lookups. Most service calls run fire-and-forget and share the base class's single current
 * cancellation token, while spare part loading has its own token source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CopyOrder
{
    /// <summary>
    /// Wizard step titled "Order Details" whose shared data is a CopyOrderRequestViewModel. It
    /// keeps a working order, a snapshot of that order as first shown, and one lookup view model
    /// per editable reference field, and it rewires them whenever the vessel, account or order type
    /// changes.
    /// </summary>
    public class CopyOrderDetailsViewModel : WizardStepViewModel<CopyOrderRequestViewModel>
    {
        #region PRIVATE PROPERTIES

        /// <summary>
        /// Copy of the order as first shown, built once in OnSelected from the entity of
        /// PurchaseOrderDetails. SetAuxiliariesDefaultValues reads the auxiliary ids from here, so
        /// before OnSelected has run it restores nothing and leaves the fresh lookups empty.
        /// </summary>
        private OrderDetailsViewModel _sourcePurchaseOrderDetails;
        /// <summary>
        /// Working order that the step edits; every lookup callback writes its identifiers into
        /// this object, and GoNext reads them back out.
        /// </summary>
        private OrderDetailsViewModel _purchaseOrderDetails;

        /// <summary>
        /// The seven auxiliary lookups are replaced together by GetAuxCodeDetails each time an
        /// account code is chosen, and each new instance is wired to its own
        /// Raise...AuxilaryValueChanged callback.
        /// </summary>
        private AuxiliaryListLookupControlViewModel _insuranceClaimAuxLookup;
        private AuxiliaryListLookupControlViewModel _seasonalAuxLookup;
        private AuxiliaryListLookupControlViewModel _nationalityAuxLookup;
        private AuxiliaryListLookupControlViewModel _rankAuxLookup;
        private AuxiliaryListLookupControlViewModel _vesselAuxLookup;
        private AuxiliaryListLookupControlViewModel _general1AuxLookup;
        private AuxiliaryListLookupControlViewModel _general3AuxLookup;
        /// <summary>
        /// Becomes true only when at least one of the seven applicable-auxiliary flags for the
        /// chosen account equals true; GoNext sends auxiliaries only while it is set.
        /// </summary>
        private bool _isAuxillaryApplicable;
        /// <summary>
        /// All PurchaseOrderType values, ordered by their display description in the runtime
        /// constructor.
        /// </summary>
        private List<PurchaseOrderType> _orderTypeList;

        /// <summary>
        /// Recreated with no selection by UpdateOrderDetails each time a new order is assigned; its
        /// selection change runs VesselLookupControl_SelectedItemChanged.
        /// </summary>
        private VesselLookupControlViewModel _vesselLookupControl;
        private MarineProjectLookupControlViewModel _projectLookupControl;
        /// <summary>
        /// Rebuilt by UpdateOrderDetails, scoped to the order's vessel and accounting company when
        /// the vessel is under purchasing management and left unscoped otherwise.
        /// </summary>
        private AccountCodeLookupControlViewModel _accountLookupControl;
        /// <summary>
        /// The subset of allSparesPartTypes whose order-type mappings include the currently
        /// selected order type; this is the list the user picks from.
        /// </summary>
        private SpecialisedObservableCollection<SparePartType> _sparePartTypeList;
        /// <summary>
        /// Every spare part type returned for the four order types requested in UpdateOrderDetails,
        /// kept so that an order-type change can refilter locally without another service call.
        /// </summary>
        private List<SparePartType> allSparesPartTypes;
        /// <summary>
        /// Belongs only to the spare part fetch: each UpdateOrderDetails run cancels the previous
        /// source and starts a new one, and Cleanup cancels the last one.
        /// </summary>
        private CancellationTokenSource _sparePartTypesTokenSource;

        private SparePartType _selectedSparePartType;
        private bool _isSparePartTypeDisabled;
        /// <summary>
        /// Starts true and is cleared the first time either GetAuxCodeDetails completes or the
        /// vessel check fails, so SetStartMarkDirty is called on the order only once.
        /// </summary>
        bool _isInitialLoad = true;
        /// <summary>
        /// Set true only after a vessel with a non-blank id is chosen, and set false when the
        /// vessel selection is cleared.
        /// </summary>
        private bool _isProjectEditable = false;
        #endregion

        #region BINDABLE PROPERTIES
        public OrderDetailsViewModel PurchaseOrderDetails
        {
            get { return _purchaseOrderDetails; }
            set
            {
                // Set returns true only when a different instance is assigned, so assigning the
                // same order again does not reload anything; the discard starts UpdateOrderDetails
                // without waiting, and the setter returns before its service calls finish.
                if (Set(() => PurchaseOrderDetails, ref _purchaseOrderDetails, value))
                {
                    // Assigning null, as Cleanup does, also starts UpdateOrderDetails, which
                    // returns at once on its null check.
                    _ = UpdateOrderDetails();
                }
            }
        }

        public AuxiliaryListLookupControlViewModel InsuranceClaimAuxLookup
        {
            get { return _insuranceClaimAuxLookup; }
            set { Set(() => InsuranceClaimAuxLookup, ref _insuranceClaimAuxLookup, value); }
        }

        public AuxiliaryListLookupControlViewModel SeasonalAuxLookup
        {
            get { return _seasonalAuxLookup; }
            set { Set(() => SeasonalAuxLookup, ref _seasonalAuxLookup, value); }
        }

        public AuxiliaryListLookupControlViewModel NationalityAuxLookup
        {
            get { return _nationalityAuxLookup; }
            set { Set(() => NationalityAuxLookup, ref _nationalityAuxLookup, value); }
        }

        public AuxiliaryListLookupControlViewModel RankAuxLookup
        {
            get { return _rankAuxLookup; }
            set { Set(() => RankAuxLookup, ref _rankAuxLookup, value); }
        }

        public AuxiliaryListLookupControlViewModel VesselAuxLookup
        {
            get { return _vesselAuxLookup; }
            set { Set(() => VesselAuxLookup, ref _vesselAuxLookup, value); }
        }

        public AuxiliaryListLookupControlViewModel General1AuxLookup
        {
            get { return _general1AuxLookup; }
            set { Set(() => General1AuxLookup, ref _general1AuxLookup, value); }
        }

        public AuxiliaryListLookupControlViewModel General3AuxLookup
        {
            get { return _general3AuxLookup; }
            set { Set(() => General3AuxLookup, ref _general3AuxLookup, value); }
        }

        public bool IsAuxillaryApplicable
        {
            get { return _isAuxillaryApplicable; }
            set { Set(() => IsAuxillaryApplicable, ref _isAuxillaryApplicable, value); }
        }

        public List<PurchaseOrderType> OrderTypeList
        {
            get { return _orderTypeList; }
            set { Set(() => OrderTypeList, ref _orderTypeList, value); }
        }

        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        public MarineProjectLookupControlViewModel ProjectLookupControl
        {
            get { return _projectLookupControl; }
            set { Set(() => ProjectLookupControl, ref _projectLookupControl, value); }
        }

        public AccountCodeLookupControlViewModel AccountLookupControl
        {
            get { return _accountLookupControl; }
            set { Set(() => AccountLookupControl, ref _accountLookupControl, value); }
        }

        public SpecialisedObservableCollection<SparePartType> SparePartTypeList
        {
            get { return _sparePartTypeList; }
            set { Set(() => SparePartTypeList, ref _sparePartTypeList, value); }
        }

        /// <summary>
        /// Read by the validation message, so a missing choice on a PartsStock order reads
        /// "Consumable Quality is mandatory." and on any other order type reads "Spare Part Type is
        /// mandatory."; OnPurchaseOrderDetailsPropChanged raises a change for it whenever the order
        /// type changes.
        /// </summary>
        public string SparePartTypeLabel
        {
            get
            {
                if (PurchaseOrderDetails != null && PurchaseOrderDetails.SelectedOrderType == PurchaseOrderType.PartsStock)
                {
                    return "Consumable Quality";
                }
                return "Spare Part Type";
            }
        }

        public SparePartType SelectedSparePartType
        {
            get { return _selectedSparePartType; }
            // Keeps the order's SparePartTypeId in step with the selection; a null selection
            // writes nothing, so the order keeps the id it already had.
            set
            {
                Set(() => SelectedSparePartType, ref _selectedSparePartType, value);
                if (PurchaseOrderDetails != null && SelectedSparePartType != null)
                {
                    PurchaseOrderDetails.SparePartTypeId = SelectedSparePartType.SptId;
                }
                // Runs on every assignment, even when Set found the value unchanged, so command
                // availability is re-evaluated each time.
                RaiseCommandChanges();
            }
        }

        public bool IsSparePartTypeDisabled
        {
            get { return _isSparePartTypeDisabled; }
            set { Set(() => IsSparePartTypeDisabled, ref _isSparePartTypeDisabled, value); }
        }
        public bool IsProjectEditable
        {
            get { return _isProjectEditable; }
            set { Set(() => IsProjectEditable, ref _isProjectEditable, value); }
        }

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Runtime constructor: it passes the step title, the command-refresh callback and the
        /// shared copy request to the base step, then only fills the order type list; the lookups
        /// are built later, once an order is assigned.
        /// </summary>
        public CopyOrderDetailsViewModel(INavigationContext context, Action raiseCommandChangesAction, CopyOrderRequestViewModel copyOrderRequest, int stepNumber) : base(context, "Order Details", raiseCommandChangesAction, copyOrderRequest, stepNumber)
        {

            var ortList = EnumsHelper.GetValues<PurchaseOrderType>();
            OrderTypeList = new List<PurchaseOrderType>();
            // A null or empty result from EnumsHelper leaves OrderTypeList as an empty list rather
            // than null.
            if (ortList != null && ortList.Any())
            {
                OrderTypeList.AddRange(ortList);
                // Sorting by EnumsHelper's description orders the list by the text the user sees
                // instead of by enum declaration order; the sorted copy replaces the list that was
                // just filled.
                OrderTypeList = OrderTypeList.OrderBy(x => EnumsHelper.GetDescription(x)).ToList();
            }
        }
        #endregion

        #region DESIGN-TIME CONSTRUCTOR
        /// <summary>
        /// Designer-only constructor: it fills every bindable property with sample values so the
        /// view can be laid out, and at run time, outside design mode, it leaves them unset.
        /// </summary>
        public CopyOrderDetailsViewModel() : base(NavigationContext.DesignContext(), "Order Details", null, null, 1)
        {
            if (IsInDesignMode)
            {
                _sourcePurchaseOrderDetails = new OrderDetailsViewModel()
                {
                    AccountingCompanyId = "101",
                    OrderTitle = "Order title",
                    VesselId = "GLAS001",
                    VesselName = "Lady Astrid"
                };
                // The vessel lookup gets a preselected sample vessel built from the same sample
                // order, so the vessel, account and order fields show consistent values in the
                // designer.
                VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, null, new VesselLookupParameter
                {
                    ShowPurchasingDateColumns = true,
                    IsVesselsInPurchasingManagement = true,
                }, false)
                {
                    SelectedItem = new BaseScrollItem<VesselLookupWrapper>
                    {
                        Entity = new VesselLookupWrapper(new ManagementVesselDetail { VesselId = _sourcePurchaseOrderDetails.VesselId, VesselName = _sourcePurchaseOrderDetails.VesselName, AccountingCompanyId = _sourcePurchaseOrderDetails.AccountingCompanyId })
                    }
                };
                AccountLookupControl = new AccountCodeLookupControlViewModel(NavigationContext, AccountLookupControl_SelectedItemChanged, new AccountCodeLookupParameter { VesselId = _sourcePurchaseOrderDetails.VesselId, AccountingCompanyId = _sourcePurchaseOrderDetails.AccountingCompanyId, IsVesselsInPurchasingManagement = true })
                {
                    SelectedItem = new BaseScrollItem<AccountLookupWrapper>
                    {
                        Entity = new AccountLookupWrapper(new Lookup { Identifier = "5430200", Description = "DECK MACHINERY" })
                    }
                };
                // Assigning PurchaseOrderDetails here goes through the setter, so
                // UpdateOrderDetails also starts for the sample order.
                PurchaseOrderDetails = new OrderDetailsViewModel();
                PurchaseOrderDetails.OrderName = AccountLookupControl.SelectedItem.Entity.Description;
                var ortList = EnumsHelper.GetValues<PurchaseOrderType>();
                OrderTypeList = new List<PurchaseOrderType>(ortList);
                PurchaseOrderDetails.SelectedOrderType = SharedData.OrderType;
                // Every applicable-auxiliary flag is set true so that the designer shows all seven
                // auxiliary lookups at once.
                IsAuxillaryApplicable = true;
                PurchaseOrderDetails.ApplicableAuxFlags = new ApplicableAccountAuxiliaries();
                PurchaseOrderDetails.ApplicableAuxFlags.AuxClaims = true;
                PurchaseOrderDetails.ApplicableAuxFlags.AuxGeneral1 = true;
                PurchaseOrderDetails.ApplicableAuxFlags.AuxGeneral3 = true;
                PurchaseOrderDetails.ApplicableAuxFlags.AuxNationality = true;
                PurchaseOrderDetails.ApplicableAuxFlags.AuxRank = true;
                PurchaseOrderDetails.ApplicableAuxFlags.AuxSeasonal = true;
                PurchaseOrderDetails.ApplicableAuxFlags.AuxVessel = true;
                InsuranceClaimAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, new AuxiliaryListLookupWrapper(new AuxiliaryResponse() { Description = "Insurance claim" }, Auxiliary.Claims), Auxiliary.Claims, "", param: null, true);
                SeasonalAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, new AuxiliaryListLookupWrapper(new AuxiliaryResponse() { Description = "Bank 4.3" }, Auxiliary.Seasonal), Auxiliary.Seasonal, "", param: null, true);
                NationalityAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, new AuxiliaryListLookupWrapper(new AuxiliaryResponse() { Description = "India" }, Auxiliary.Nationality), Auxiliary.Nationality, "", param: null, true);
                RankAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, new AuxiliaryListLookupWrapper(new AuxiliaryResponse() { Description = "Rank" }, Auxiliary.Rank), Auxiliary.Rank, "", param: null, true);
                VesselAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, new AuxiliaryListLookupWrapper(new AuxiliaryResponse() { Description = "Silver Cloud" }, Auxiliary.Vessel), Auxiliary.Vessel, "", param: null, true);
                General1AuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, new AuxiliaryListLookupWrapper(new AuxiliaryResponse() { Description = "Genaral 1" }, Auxiliary.General1), Auxiliary.General1, "", param: null, true);
                General3AuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, new AuxiliaryListLookupWrapper(new AuxiliaryResponse() { Description = "General 3" }, Auxiliary.General3), Auxiliary.General3, "", param: null, true);
            }

        }
        #endregion

        #region PRIVATE METHODS

        /// <summary>
        /// According to source request object, we are setting default aux values
        /// </summary>
        private void SetAuxiliariesDefaultValues()
        {
            // Must run after GetAuxCodeDetails has built the seven lookups, since it sets their
            // SelectedItem without null checks. Each auxiliary follows the same pattern: a
            // non-blank id in the snapshot preselects a wrapper carrying that id and description,
            // and a blank id clears the matching identifier on the working order. For example, a
            // snapshot with a non-blank ClaimsId and a blank SeasonalId preselects the claim and
            // sets SeasonalIdentifier to null.
            if (_sourcePurchaseOrderDetails != null && _sourcePurchaseOrderDetails.Auxiliaries != null)
            {
                //Insurance Claim
                if (!string.IsNullOrWhiteSpace(_sourcePurchaseOrderDetails.Auxiliaries.ClaimsId))
                {
                    // Only the insurance claim wrapper also carries the snapshot's short code; the
                    // other six carry an identifier and a description.
                    InsuranceClaimAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper(
                        new AuxiliaryResponse()
                        {
                            Identifier = _sourcePurchaseOrderDetails.Auxiliaries.ClaimsId,
                            Description = _sourcePurchaseOrderDetails.Auxiliaries.ClaimsDescription,
                            ShortCode = _sourcePurchaseOrderDetails.Auxiliaries.ClaimsShortCode
                        },
                        Auxiliary.Claims);

                }
                else
                {
                    // The working order's identifier is cleared only when its Auxiliaries object
                    // exists, which is the same guard the value-changed callbacks use before they
                    // write.
                    if (PurchaseOrderDetails != null && PurchaseOrderDetails.Auxiliaries != null)
                    {
                        PurchaseOrderDetails.ClaimsIdentifier = null;
                    }
                }
                //Seasonal
                if (!string.IsNullOrWhiteSpace(_sourcePurchaseOrderDetails.Auxiliaries.SeasonalId))
                {
                    SeasonalAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper(
                        new AuxiliaryResponse()
                        {
                            Identifier = _sourcePurchaseOrderDetails.Auxiliaries.SeasonalId,
                            Description = _sourcePurchaseOrderDetails.Auxiliaries.SeasonalDescription
                        },
                        Auxiliary.Seasonal);
                }
                else
                {
                    if (PurchaseOrderDetails != null && PurchaseOrderDetails.Auxiliaries != null)
                    {
                        PurchaseOrderDetails.SeasonalIdentifier = null;
                    }
                }
                //Nationality
                if (!string.IsNullOrWhiteSpace(_sourcePurchaseOrderDetails.Auxiliaries.NationalityId))
                {
                    NationalityAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper(
                        new AuxiliaryResponse()
                        {
                            Identifier = _sourcePurchaseOrderDetails.Auxiliaries.NationalityId,
                            Description = _sourcePurchaseOrderDetails.Auxiliaries.NationalityDescription
                        },
                        Auxiliary.Nationality);
                }
                else
                {
                    if (PurchaseOrderDetails != null && PurchaseOrderDetails.Auxiliaries != null)
                    {
                        PurchaseOrderDetails.NationalityIdentifier = null;
                    }
                }
                //Rank
                if (!string.IsNullOrWhiteSpace(_sourcePurchaseOrderDetails.Auxiliaries.CrewRankId))
                {
                    RankAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper(
                        new AuxiliaryResponse()
                        {
                            Identifier = _sourcePurchaseOrderDetails.Auxiliaries.CrewRankId,
                            Description = _sourcePurchaseOrderDetails.Auxiliaries.CrewRankDescription
                        },
                        Auxiliary.Rank);
                }
                else
                {
                    if (PurchaseOrderDetails != null && PurchaseOrderDetails.Auxiliaries != null)
                    {
                        PurchaseOrderDetails.CrewRankIdentifier = null;
                    }
                }
                //Vessel
                if (!string.IsNullOrWhiteSpace(_sourcePurchaseOrderDetails.Auxiliaries.VesselManagementId))
                {
                    VesselAuxLookup.SelectedItem = new AuxiliaryListLookupWrapper(
                        new AuxiliaryResponse()
                        {
                            Identifier = _sourcePurchaseOrderDetails.Auxiliaries.VesselManagementId,
                            Description = _sourcePurchaseOrderDetails.Auxiliaries.VesselName
                        },
                        Auxiliary.Vessel);
                }
                else
                {
                    if (PurchaseOrderDetails != null && PurchaseOrderDetails.Auxiliaries != null)
                    {
                        PurchaseOrderDetails.VesselManagementIdentifier = null;
                    }
                }
                //General1
                if (!string.IsNullOrWhiteSpace(_sourcePurchaseOrderDetails.Auxiliaries.General1Id))
                {
                    General1AuxLookup.SelectedItem = new AuxiliaryListLookupWrapper(
                        new AuxiliaryResponse()
                        {
                            Identifier = _sourcePurchaseOrderDetails.Auxiliaries.General1Id,
                            Description = _sourcePurchaseOrderDetails.Auxiliaries.General1Description
                        },
                        Auxiliary.General1);
                }
                else
                {
                    if (PurchaseOrderDetails != null && PurchaseOrderDetails.Auxiliaries != null)
                    {
                        PurchaseOrderDetails.General1Identifier = null;
                    }
                }
                //General3
                if (!string.IsNullOrWhiteSpace(_sourcePurchaseOrderDetails.Auxiliaries.General3Id))
                {
                    General3AuxLookup.SelectedItem = new AuxiliaryListLookupWrapper(
                        new AuxiliaryResponse()
                        {
                            Identifier = _sourcePurchaseOrderDetails.Auxiliaries.General3Id,
                            Description = _sourcePurchaseOrderDetails.Auxiliaries.General3Description
                        },
                        Auxiliary.General3);
                }
                else
                {
                    if (PurchaseOrderDetails != null && PurchaseOrderDetails.Auxiliaries != null)
                    {
                        PurchaseOrderDetails.General3Identifier = null;
                    }
                }
            }
        }

        #region GET AUXILIARIES
        /// <summary>
        /// Runs after each non-null account selection. It fetches which auxiliaries apply to the
        /// account code and accounting company, replaces all seven auxiliary lookups with empty
        /// ones bound to the company, recomputes IsAuxillaryApplicable and then restores the
        /// snapshot's auxiliary values. Without an account code or company it skips all of that and
        /// only refreshes commands.
        /// </summary>
        private async Task GetAuxCodeDetails()
        {
            // Drops the auxiliaries held on the shared request entity before the new account's
            // rules are loaded, so that entity stops carrying the previous account's auxiliary
            // codes.
            if (SharedData != null && SharedData.Entity != null && SharedData.Entity.Auxiliaries != null)
            {
                SharedData.Entity.Auxiliaries = null;
            }
            if (PurchaseOrderDetails != null && !string.IsNullOrWhiteSpace(PurchaseOrderDetails.AccountCode) && !string.IsNullOrWhiteSpace(PurchaseOrderDetails.AccountingCompanyId))
            {
                AddIsBusy();
                // Releasing the shared slot and creating a new token means this request now owns
                // the step's current token, the same slot used by the vessel check, the account
                // description fetch and the account revalidation.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                try
                {
                    // A cancelled request is swallowed and leaves ApplicableAuxFlags as it was, so
                    // the lookups below are still rebuilt using the older flags.
                    PurchaseOrderDetails.ApplicableAuxFlags = await VMService.DataService.AccountsServiceCoreAPI.GetAuxByAccCodeAndCoyId(PurchaseOrderDetails.AccountCode, PurchaseOrderDetails.AccountingCompanyId, token);
                }
                catch (OperationCanceledException)
                { }
                RemoveIsBusy();
                // Each new lookup starts with no selection and is bound to the order's accounting
                // company; its callback copies later selections into the matching identifier on
                // the order.
                InsuranceClaimAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, selectedItem: null, auxlistName: Auxiliary.Claims, PurchaseOrderDetails.AccountingCompanyId, RaiseInsuranceClaimAuxilaryValueChanged, false);
                SeasonalAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, selectedItem: null, auxlistName: Auxiliary.Seasonal, PurchaseOrderDetails.AccountingCompanyId, RaiseSeasonalAuxilaryValueChanged, false);
                NationalityAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, selectedItem: null, auxlistName: Auxiliary.Nationality, PurchaseOrderDetails.AccountingCompanyId, RaiseNationalityAuxilaryValueChanged, false);
                RankAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, selectedItem: null, auxlistName: Auxiliary.Rank, PurchaseOrderDetails.AccountingCompanyId, RaiseRankAuxilaryValueChanged, false);
                VesselAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, selectedItem: null, auxlistName: Auxiliary.Vessel, PurchaseOrderDetails.AccountingCompanyId, RaiseVesselAuxilaryValueChanged, false);
                General1AuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, selectedItem: null, auxlistName: Auxiliary.General1, PurchaseOrderDetails.AccountingCompanyId, RaiseGeneral1AuxilaryValueChanged, false);
                General3AuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, selectedItem: null, auxlistName: Auxiliary.General3, PurchaseOrderDetails.AccountingCompanyId, RaiseGeneral3AuxilaryValueChanged, false);
                // A flag counts only when it equals true. For example, flags with only AuxRank
                // true make the result true, while all flags false or no flags object at all make
                // it false, which then makes GoNext send null auxiliaries.
                IsAuxillaryApplicable = PurchaseOrderDetails != null
                                        && PurchaseOrderDetails.ApplicableAuxFlags != null &&
                                        (PurchaseOrderDetails.ApplicableAuxFlags.AuxClaims == true
                                        || PurchaseOrderDetails.ApplicableAuxFlags.AuxGeneral1 == true
                                        || PurchaseOrderDetails.ApplicableAuxFlags.AuxGeneral3 == true
                                        || PurchaseOrderDetails.ApplicableAuxFlags.AuxNationality == true
                                        || PurchaseOrderDetails.ApplicableAuxFlags.AuxRank == true
                                        || PurchaseOrderDetails.ApplicableAuxFlags.AuxSeasonal == true
                                        || PurchaseOrderDetails.ApplicableAuxFlags.AuxVessel == true);
                // Runs after the lookups are rebuilt so that the snapshot's values land on the new
                // instances and not on the ones just replaced.
                SetAuxiliariesDefaultValues();
            }
            // Called whether or not the account branch ran, so commands are refreshed even when no
            // account code is set.
            RaiseCommandChanges();
            // First completion only: marking the start of dirty tracking here means the defaults
            // loaded above do not count as user edits.
            if (_isInitialLoad)
            {
                _isInitialLoad = false;
                PurchaseOrderDetails.SetStartMarkDirty();
            }
        }

        /// <summary>
        /// Writes the chosen nationality into NationalityIdentifier only when the order has
        /// Auxiliaries and the account's AuxNationality flag is true; in every other case the
        /// identifier is set to null. The choice is read back from NationalityAuxLookup, so a
        /// lookup with no selected entity also yields null.
        /// </summary>
        private void RaiseNationalityAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchaseOrderDetails != null && PurchaseOrderDetails.Auxiliaries != null && PurchaseOrderDetails.ApplicableAuxFlags != null && PurchaseOrderDetails.ApplicableAuxFlags.AuxNationality == true)
            {
                if (NationalityAuxLookup != null && NationalityAuxLookup.SelectedItem != null
                && NationalityAuxLookup.SelectedItem.Entity != null)
                {
                    PurchaseOrderDetails.NationalityIdentifier = NationalityAuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    PurchaseOrderDetails.NationalityIdentifier = null;
                }
            }
            else
            {
                if (PurchaseOrderDetails != null && PurchaseOrderDetails.Auxiliaries != null)
                {
                    PurchaseOrderDetails.NationalityIdentifier = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Same rule as the nationality callback, applied to SeasonalIdentifier and the AuxSeasonal
        /// flag: a seasonal choice made while the flag is false is stored as null.
        /// </summary>
        private void RaiseSeasonalAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchaseOrderDetails != null && PurchaseOrderDetails.Auxiliaries != null && PurchaseOrderDetails.ApplicableAuxFlags != null && PurchaseOrderDetails.ApplicableAuxFlags.AuxSeasonal == true)
            {
                if (SeasonalAuxLookup != null && SeasonalAuxLookup.SelectedItem != null
                && SeasonalAuxLookup.SelectedItem.Entity != null)
                {
                    PurchaseOrderDetails.SeasonalIdentifier = SeasonalAuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    PurchaseOrderDetails.SeasonalIdentifier = null;
                }
            }
            else
            {
                if (PurchaseOrderDetails != null && PurchaseOrderDetails.Auxiliaries != null)
                {
                    PurchaseOrderDetails.SeasonalIdentifier = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Same rule applied to ClaimsIdentifier, gated on the AuxClaims flag and on a selected
        /// entity in InsuranceClaimAuxLookup.
        /// </summary>
        private void RaiseInsuranceClaimAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchaseOrderDetails != null && PurchaseOrderDetails.Auxiliaries != null && PurchaseOrderDetails.ApplicableAuxFlags != null && PurchaseOrderDetails.ApplicableAuxFlags.AuxClaims == true)
            {
                if (InsuranceClaimAuxLookup != null && InsuranceClaimAuxLookup.SelectedItem != null
                && InsuranceClaimAuxLookup.SelectedItem.Entity != null)
                {
                    PurchaseOrderDetails.ClaimsIdentifier = InsuranceClaimAuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    PurchaseOrderDetails.ClaimsIdentifier = null;
                }
            }
            else
            {
                if (PurchaseOrderDetails != null && PurchaseOrderDetails.Auxiliaries != null)
                {
                    PurchaseOrderDetails.ClaimsIdentifier = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Same rule applied to CrewRankIdentifier, gated on the AuxRank flag; the lookup is named
        /// rank while the order field is named crew rank.
        /// </summary>
        private void RaiseRankAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchaseOrderDetails != null && PurchaseOrderDetails.Auxiliaries != null && PurchaseOrderDetails.ApplicableAuxFlags != null && PurchaseOrderDetails.ApplicableAuxFlags.AuxRank == true)
            {
                if (RankAuxLookup != null && RankAuxLookup.SelectedItem != null
                && RankAuxLookup.SelectedItem.Entity != null)
                {
                    PurchaseOrderDetails.CrewRankIdentifier = RankAuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    PurchaseOrderDetails.CrewRankIdentifier = null;
                }
            }
            else
            {
                if (PurchaseOrderDetails != null && PurchaseOrderDetails.Auxiliaries != null)
                {
                    PurchaseOrderDetails.CrewRankIdentifier = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Same rule applied to VesselManagementIdentifier, gated on the AuxVessel flag; this
        /// auxiliary vessel code is separate from the vessel chosen in VesselLookupControl.
        /// </summary>
        private void RaiseVesselAuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchaseOrderDetails != null && PurchaseOrderDetails.Auxiliaries != null && PurchaseOrderDetails.ApplicableAuxFlags != null && PurchaseOrderDetails.ApplicableAuxFlags.AuxVessel == true)
            {
                if (VesselAuxLookup != null && VesselAuxLookup.SelectedItem != null
                && VesselAuxLookup.SelectedItem.Entity != null)
                {
                    PurchaseOrderDetails.VesselManagementIdentifier = VesselAuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    PurchaseOrderDetails.VesselManagementIdentifier = null;
                }
            }
            else
            {
                if (PurchaseOrderDetails != null && PurchaseOrderDetails.Auxiliaries != null)
                {
                    PurchaseOrderDetails.VesselManagementIdentifier = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Same rule applied to General1Identifier, gated on the AuxGeneral1 flag.
        /// </summary>
        private void RaiseGeneral1AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchaseOrderDetails != null && PurchaseOrderDetails.Auxiliaries != null && PurchaseOrderDetails.ApplicableAuxFlags != null && PurchaseOrderDetails.ApplicableAuxFlags.AuxGeneral1 == true)
            {
                if (General1AuxLookup != null && General1AuxLookup.SelectedItem != null
                && General1AuxLookup.SelectedItem.Entity != null)
                {
                    PurchaseOrderDetails.General1Identifier = General1AuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    PurchaseOrderDetails.General1Identifier = null;
                }
            }
            else
            {
                if (PurchaseOrderDetails != null && PurchaseOrderDetails.Auxiliaries != null)
                {
                    PurchaseOrderDetails.General1Identifier = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Same rule applied to General3Identifier, gated on the AuxGeneral3 flag; each callback
        /// ends with RaiseCommandChanges so commands reflect the new value.
        /// </summary>
        private void RaiseGeneral3AuxilaryValueChanged(Auxiliary auxType, AuxiliaryListLookupWrapper param)
        {
            if (PurchaseOrderDetails != null && PurchaseOrderDetails.Auxiliaries != null && PurchaseOrderDetails.ApplicableAuxFlags != null && PurchaseOrderDetails.ApplicableAuxFlags.AuxGeneral3 == true)
            {
                if (General3AuxLookup != null && General3AuxLookup.SelectedItem != null
                && General3AuxLookup.SelectedItem.Entity != null)
                {
                    PurchaseOrderDetails.General3Identifier = General3AuxLookup.SelectedItem.Entity.Identifier;
                }
                else
                {
                    PurchaseOrderDetails.General3Identifier = null;
                }
            }
            else
            {
                if (PurchaseOrderDetails != null && PurchaseOrderDetails.Auxiliaries != null)
                {
                    PurchaseOrderDetails.General3Identifier = null;
                }
            }
            RaiseCommandChanges();
        }
        #endregion

        /// <summary>
        /// Rebuilds every lookup from the order just assigned. This runs fire-and-forget from the
        /// PurchaseOrderDetails setter, so its awaits can finish after the user has started
        /// editing. The vessel check takes a new token from the shared current-token slot, so only
        /// one of those requests is tracked at a time. The spare-part fetch uses its own token.
        /// </summary>
        private async Task UpdateOrderDetails()
        {
            if (PurchaseOrderDetails != null)
            {
                // The editable order type starts from the order's stored type; the spare part
                // filtering below depends on it.
                PurchaseOrderDetails.SelectedOrderType = PurchaseOrderDetails.OrderType;
                // The vessel lookup is replaced with an empty one; it receives a selection below
                // only when the vessel is still under purchasing management.
                VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, new VesselLookupParameter
                {
                    ShowPurchasingDateColumns = true,
                    IsVesselsInPurchasingManagement = true
                }, false);

                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                AddIsBusy();
                var IsVesselInPurchasingManagement = false;
                try
                {
                    // A cancelled check is swallowed and leaves the flag false, so it takes the
                    // same branch as a vessel outside purchasing management.
                    IsVesselInPurchasingManagement =
                       await VMService.DataService.VesselServiceCoreAPI.CheckVesselIsInPurchasingManagement(
                           new CheckVesselIsInPurchasingManagementRequest
                           {
                               AccountingCompanyId = PurchaseOrderDetails.AccountingCompanyId,
                               VesselId = PurchaseOrderDetails.VesselId,
                               CheckPrefundingFlag = false
                           }, cancelToken);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }


                if (IsVesselInPurchasingManagement)
                {
                    // The account code lookup is limited to codes for the order's vessel and
                    // accounting company.
                    AccountLookupControl = new AccountCodeLookupControlViewModel(NavigationContext, AccountLookupControl_SelectedItemChanged, new AccountCodeLookupParameter { VesselId = PurchaseOrderDetails.VesselId, AccountingCompanyId = PurchaseOrderDetails.AccountingCompanyId, IsVesselsInPurchasingManagement = true });

                    // Setting the vessel selection here shows the order's vessel in the lookup.
                    VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper>
                    {
                        Entity = new VesselLookupWrapper(new ManagementVesselDetail { VesselId = PurchaseOrderDetails.VesselId, VesselName = PurchaseOrderDetails.VesselName, AccountingCompanyId = PurchaseOrderDetails.AccountingCompanyId })
                    };
                    // The description request is not awaited, so this method carries on while it
                    // runs; it also takes over the shared current token that the vessel check just
                    // used.
                    _ = GetAccountDescription(PurchaseOrderDetails.AccountingCompanyId, PurchaseOrderDetails.OrderNumber, PurchaseOrderDetails.AccountCode);
                }
                else
                {
                    // Clearing the account code and vessel leaves the copy without either until
                    // the user picks a vessel again through the lookup.
                    PurchaseOrderDetails.AccountCode = null;
                    PurchaseOrderDetails.VesselId = null;
                    AccountLookupControl = new AccountCodeLookupControlViewModel(NavigationContext, AccountLookupControl_SelectedItemChanged, new AccountCodeLookupParameter { VesselId = null, AccountingCompanyId = null, IsVesselsInPurchasingManagement = true });

                    VMService.DialogService.Alert("The management contract has ended, no further actions can be completed under this contract.");
                    // Marks the start of dirty tracking on first load in this branch, because
                    // GetAuxCodeDetails, which would otherwise do it, is not reached without an
                    // account code.
                    if (_isInitialLoad)
                    {
                        _isInitialLoad = false;
                        PurchaseOrderDetails.SetStartMarkDirty();
                    }
                }

                AddIsBusy();
                // Cancelling the previous source first means only the latest UpdateOrderDetails
                // run can still be waiting on a spare part fetch.
                _sparePartTypesTokenSource?.Cancel();
                _sparePartTypesTokenSource = new CancellationTokenSource();
                var token = _sparePartTypesTokenSource.Token;
                // One request asks for the spare part types of the JobRequest, NonStock,
                // NonStockSundries and PartsStock order types together; the per-type filtering
                // then happens locally.
                var request = new SparePartType { OrderTypes = new List<string> { EnumsHelper.GetKeyValue(PurchaseOrderType.JobRequest), EnumsHelper.GetKeyValue(PurchaseOrderType.NonStock), EnumsHelper.GetKeyValue(PurchaseOrderType.NonStockSundries), EnumsHelper.GetKeyValue(PurchaseOrderType.PartsStock) } };
                try
                {
                    // On cancellation the assignment is skipped, so allSparesPartTypes keeps
                    // whatever an earlier run loaded, or null on the first run, which yields an
                    // empty list below.
                    allSparesPartTypes = await VMService.DataService.PurchasingDataserviceAPI.GetSparePartTypeByOrdTypes(request, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
                // A new collection is created on each run; OnPurchaseOrderDetailsPropChanged later
                // refills this same instance in place.
                SparePartTypeList = new SpecialisedObservableCollection<SparePartType>();
                if (allSparesPartTypes != null && PurchaseOrderDetails.SelectedOrderType != null)
                {
                    foreach (var item in allSparesPartTypes)
                    {
                        // Keeps a type only when one of its order-type mappings has the key of the
                        // selected order type; for example, with NonStock selected, a type whose
                        // mappings list only PartsStock is left out. Each item's mapping list must
                        // be non-null.
                        if (item.OrderTypeSparePartMappings.Where(y => y.OspOrderType == EnumsHelper.GetKeyValue(PurchaseOrderDetails.SelectedOrderType.Value)).Any())
                        {
                            SparePartTypeList.Add(item);
                        }
                    }
                }
                // Restores the order's stored spare part type when it is in the filtered list and
                // yields null otherwise.
                SelectedSparePartType = SparePartTypeList.Where(x => x.SptId == PurchaseOrderDetails.SparePartTypeId).FirstOrDefault();
                // NonStockSundries orders lock the field and select the type whose code is "N/A",
                // or nothing when the filtered list has no such type.
                if (PurchaseOrderDetails.SelectedOrderType == PurchaseOrderType.NonStockSundries)
                {
                    IsSparePartTypeDisabled = true;
                    SelectedSparePartType = SparePartTypeList.Where(x => x.SptCode == "N/A").FirstOrDefault();
                }
                // The project lookup is scoped to the order's vessel and shows the order's current
                // project id and name as its selection.
                ProjectLookupControl = new MarineProjectLookupControlViewModel(NavigationContext, PurchaseOrderDetails.VesselId);
                ProjectLookupControl.SelectedItem = new ProjectLookupSearchResponseViewModel(new ProjectLookupSearchResponse() { ProjectId = PurchaseOrderDetails.ProjectId, Description = PurchaseOrderDetails.ProjectName }, NavigationContext);
                // Runs last, after the account lookup exists, to check the selected account code
                // against the order's vessel.
                SetAccountCodeBySelectedVessel();
            }
        }

        #region LOOKUOP SELECTED ITEM CHANGED EVENT METHODS

        /// <summary>
        /// Runs when the user changes the vessel. A vessel with a non-blank id gets a new project
        /// lookup for that vessel, which discards any earlier project choice, and the project
        /// becomes editable; otherwise the project is locked and its selection cleared.
        /// </summary>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            if (selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.VesselId))
            {
                ProjectLookupControl = new MarineProjectLookupControlViewModel(NavigationContext, selectedVessel.Entity.VesselId);
                IsProjectEditable = true;
            }
            else
            {
                IsProjectEditable = false;
                if (ProjectLookupControl != null)
                {
                    ProjectLookupControl.SelectedItem = null;
                }
            }
            if (PurchaseOrderDetails != null)
            {
                // The vessel id and accounting company are read from VesselLookupControl's current
                // selection, so clearing the vessel clears both on the order.
                PurchaseOrderDetails.VesselId = VesselLookupControl.SelectedItem != null && VesselLookupControl.SelectedItem.Entity != null ? VesselLookupControl.SelectedItem.Entity.VesselId : null;
                PurchaseOrderDetails.AccountingCompanyId = VesselLookupControl.SelectedItem != null && VesselLookupControl.SelectedItem.Entity != null ? VesselLookupControl.SelectedItem.Entity.AccountingCompanyId : null;
            }
            // Re-scopes the account code lookup to the newly chosen vessel and checks the current
            // account code against it.
            SetAccountCodeBySelectedVessel();
        }

        private void SetAccountCodeBySelectedVessel()
        {
            // When user selects a vessel from lookup, the AccountCode lookup should only display codes that are valid for that vessel.
            if (PurchaseOrderDetails != null)
            {
                // AccountLookupControl must already exist here, in both branches.
                AccountLookupControl.VesselId = PurchaseOrderDetails.VesselId;
                AccountLookupControl.AccountingCompanyId = PurchaseOrderDetails.AccountingCompanyId;
                // Not awaited; the check runs only when a vessel id and an account selection are
                // both present.
                _ = GetAccCodeDetailsForVesByAccIdSync(PurchaseOrderDetails.AccountingCompanyId, PurchaseOrderDetails.VesselId);
            }
            else
            {
                AccountLookupControl.VesselId = null;
                AccountLookupControl.AccountingCompanyId = null;
            }
        }

        /// <summary>
        /// Checks whether the currently selected account code exists for the given vessel and
        /// company. A match replaces the selection with the code and description returned by the
        /// service. No match clears the selection, with an alert when the order has an account
        /// code.
        /// </summary>
        private async Task GetAccCodeDetailsForVesByAccIdSync(string coyId, string vesselId)
        {
            // The selection's Entity is dereferenced without a null check, so a selection must
            // always carry an entity when this runs.
            if (!string.IsNullOrEmpty(vesselId) && AccountLookupControl != null && AccountLookupControl.SelectedItem != null && !string.IsNullOrEmpty(AccountLookupControl.SelectedItem.Entity.Identifier))
            {
                Lookup accountCodeDetails = null;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                // Takes over the shared current token, the same slot used by the account
                // description fetch that UpdateOrderDetails may have just started.
                var cancelToken = CreateCurrentCancelationToken();
                try
                {
                    // A cancelled request leaves accountCodeDetails null, so it follows the same
                    // path as a code not found for the vessel, including the alert.
                    accountCodeDetails = await VMService.DataService.AccountsServiceCoreAPI.GetAccCodeDetailsForVesByAccId(coyId, vesselId, AccountLookupControl.SelectedItem.Entity.Identifier, cancelToken);
                }
                catch (OperationCanceledException)
                { }
                RemoveIsBusy();
                if (accountCodeDetails != null)
                {
                    // A fresh selection object is assigned even when the code is unchanged, so the
                    // description shown is the one returned for this vessel.
                    AccountLookupControl.SelectedItem = new BaseScrollItem<AccountLookupWrapper>
                    {
                        Entity = new AccountLookupWrapper(new Lookup { Identifier = accountCodeDetails.Identifier, Description = accountCodeDetails.Description })
                    };
                }
                else
                {
                    // If the existing AccountCode of the Requisition is not valid for the newly selected vessel, 
                    // the user should be alerted that their selected AccountCode is not valid for the selected vessel, 
                    // the AccountCode should be blanked and they should be asked to choose a valid AccountCode for the selected vessel.
                    string existingAccountCode = (PurchaseOrderDetails != null && PurchaseOrderDetails.AccountCode != null) ? PurchaseOrderDetails.AccountCode : "";
                    // The alert is skipped when the order has no account code, and the selection
                    // is still cleared.
                    if (!string.IsNullOrEmpty(existingAccountCode))
                    {
                        string message = string.Format("Account code {0}  doesn't exist for the vessel. Please select another account code.", existingAccountCode);
                        VMService.DialogService.Alert(message);
                    }
                    AccountLookupControl.SelectedItem = null;
                }
            }
        }

        /// <summary>
        /// Copies the selected account's identifier into AccountCode and its description into
        /// OrderName, or null into both when nothing is selected.
        /// </summary>
        private void AccountLookupControl_SelectedItemChanged(BaseScrollItem<AccountLookupWrapper> selectedAccountCod)
        {
            if (PurchaseOrderDetails != null)
            {
                PurchaseOrderDetails.AccountCode = AccountLookupControl.SelectedItem != null && AccountLookupControl.SelectedItem.Entity != null ? AccountLookupControl.SelectedItem.Entity.Identifier : null;
                PurchaseOrderDetails.OrderName = AccountLookupControl.SelectedItem != null && AccountLookupControl.SelectedItem.Entity != null ? AccountLookupControl.SelectedItem.Entity.Description : null;
            }
            // The auxiliary section is hidden at once and shown again only when GetAuxCodeDetails
            // finds an applicable flag for the new account.
            IsAuxillaryApplicable = false;
            RaiseCommandChanges();
            // Clearing the account selection therefore leaves the auxiliaries hidden and their
            // lookups untouched.
            if (AccountLookupControl != null && AccountLookupControl.SelectedItem != null)
            {
                _ = GetAuxCodeDetails();
            }
        }

        /// <summary>
        /// Shows the order's account code with the description stored against the source order; it
        /// does nothing unless the company, order number and account id are all non-null.
        /// </summary>
        private async Task GetAccountDescription(string accountingCompanyId, string orderNumber, string accountId)
        {
            if ((accountingCompanyId != null) && (orderNumber != null) && (accountId != null))
            {
                string accountCodeDesciption = "";
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                try
                {
                    // The lookup is keyed by company and order number only; accountId is used
                    // solely as the identifier shown in the selection.
                    accountCodeDesciption = await VMService.DataService.PurchasingDataserviceAPI.GetOrderAccountCodeDescription(new GetOrderAccountCodeDescriptionRequest { AcocuntingCompanyId = accountingCompanyId, OrderNumber = orderNumber }, cancelToken);
                }
                catch (OperationCanceledException)
                { }
                RemoveIsBusy();
                // After a cancellation the description is still the empty string it started with,
                // so the selection shows the account id with a blank description.
                AccountLookupControl.SelectedItem = new BaseScrollItem<AccountLookupWrapper>
                {
                    Entity = new AccountLookupWrapper(new Lookup { Identifier = accountId ?? "", Description = accountCodeDesciption ?? "" })
                };
            }
        }
        #endregion

        #region FIELD VALIDATIONS
        /// <summary>
        /// Registers the rule for the mandatory spare part type; the message is built when the rule
        /// is evaluated, so it uses the label current at that moment.
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => SelectedSparePartType, () => SelectedSparePartType == null ? string.Format("{0} is mandatory.", SparePartTypeLabel) : null);
        }
        #endregion

        #endregion

        #region PUBLIC METHODS
        /// <summary>
        /// Copies this step's choices into SharedData for the following steps; nothing is copied
        /// while PurchaseOrderDetails is null.
        /// </summary>
        public override void GoNext()
        {
            if (PurchaseOrderDetails != null)
            {
                SharedData.DestinationAccountingCompanyId = PurchaseOrderDetails.AccountingCompanyId;
                SharedData.VesselId = PurchaseOrderDetails.VesselId;
                SharedData.AccountId = PurchaseOrderDetails.AccountCode;
                SharedData.OrderName = PurchaseOrderDetails.OrderName;
                // SelectedOrderType and DeliveryDate are read through .Value, so both must hold a
                // value when this runs.
                SharedData.OrderType = PurchaseOrderDetails.SelectedOrderType.Value;
                // The project comes from the project lookup's selection rather than from the
                // order, so a project cleared after a vessel change is sent as null.
                SharedData.ProjectId = ProjectLookupControl != null && ProjectLookupControl.SelectedItem != null ? ProjectLookupControl.SelectedItem.ProjectId : null;
                SharedData.SparePartTypeId = PurchaseOrderDetails.SparePartTypeId;
                // Auxiliary ids are sent only while IsAuxillaryApplicable is true; otherwise
                // SharedData.Auxiliaries is set to null even if identifiers remain on the order.
                if (IsAuxillaryApplicable == true)
                {
                    SharedData.Auxiliaries = new AuxiliaryDetail();
                    SharedData.Auxiliaries.ClaimsId = PurchaseOrderDetails.ClaimsIdentifier;
                    SharedData.Auxiliaries.CrewRankId = PurchaseOrderDetails.CrewRankIdentifier;
                    SharedData.Auxiliaries.General1Id = PurchaseOrderDetails.General1Identifier;
                    SharedData.Auxiliaries.General3Id = PurchaseOrderDetails.General3Identifier;
                    SharedData.Auxiliaries.NationalityId = PurchaseOrderDetails.NationalityIdentifier;
                    SharedData.Auxiliaries.SeasonalId = PurchaseOrderDetails.SeasonalIdentifier;
                    SharedData.Auxiliaries.VesselManagementId = PurchaseOrderDetails.VesselManagementIdentifier;
                }
                else
                {
                    SharedData.Auxiliaries = null;
                }
                SharedData.ExpectedDeliveryDate = PurchaseOrderDetails.DeliveryDate.Value;
            }
        }
        #endregion

        #region WIZARD EVENT METHODS
        /// <summary>
        /// Runs each time the step is selected, adding the spare part rule each time. The snapshot
        /// and the order-type subscription are created only on the first selection that finds an
        /// order, because afterwards the snapshot is no longer null.
        /// </summary>
        protected override async void OnSelected()
        {
            AddValidationRules();
            if (_sourcePurchaseOrderDetails == null && PurchaseOrderDetails != null)
            {
                // The snapshot wraps the order's entity, giving SetAuxiliariesDefaultValues a
                // source for the original auxiliary values that does not change as the user edits
                // the working order.
                _sourcePurchaseOrderDetails = new OrderDetailsViewModel(PurchaseOrderDetails.Entity, NavigationContext);

                // Capture OrderType change
                PurchaseOrderDetails.PropertyChanged += OnPurchaseOrderDetailsPropChanged;
            }
        }

        // Capture spare part type changes based on selected order type
        private void OnPurchaseOrderDetailsPropChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Reacts only to changes of the order's SelectedOrderType; every other property change
            // on the order is ignored.
            if (e != null && e.PropertyName == ObservableObject.GetPropertyName(() => PurchaseOrderDetails.SelectedOrderType))
            {
                if (PurchaseOrderDetails.SelectedOrderType.HasValue && SparePartTypeList != null)
                {
                    // The previous selection is saved before the list is cleared, so it can be put
                    // back if the new order type still allows it.
                    SparePartType existingSelectedSparePartType = SelectedSparePartType;
                    // The list is cleared and refilled in place, so the view keeps the same
                    // collection instance.
                    SparePartTypeList.Clear();
                    if (allSparesPartTypes != null && PurchaseOrderDetails.SelectedOrderType != null)
                    {
                        foreach (var item in allSparesPartTypes)
                        {
                            if (item.OrderTypeSparePartMappings.Where(y => y.OspOrderType == EnumsHelper.GetKeyValue(PurchaseOrderDetails.SelectedOrderType.Value)).Any())
                            {
                                SparePartTypeList.Add(item);
                            }
                        }
                    }
                    // Contains uses SparePartType's equality; the previous choice is put back only
                    // when that same item is in the refiltered list.
                    if (SparePartTypeList.Contains(existingSelectedSparePartType))
                    {
                        SelectedSparePartType = existingSelectedSparePartType;
                    }
                    // Switching to NonStockSundries locks the field on "N/A", and switching to any
                    // other type unlocks it.
                    if (PurchaseOrderDetails.SelectedOrderType == PurchaseOrderType.NonStockSundries)
                    {
                        IsSparePartTypeDisabled = true;
                        SelectedSparePartType = SparePartTypeList.Where(x => x.SptCode == "N/A").FirstOrDefault();
                    }
                    else
                    {
                        IsSparePartTypeDisabled = false;
                    }
                }
                // Raised even when the list was not rebuilt, so the label switches between
                // "Consumable Quality" and "Spare Part Type" on every order type change.
                RaisePropertyChanged(() => SparePartTypeLabel);
            }
        }
        #endregion

        #region VALIDATION METHODS

        public override bool Validate()
        {
            // The non-short-circuit & runs base.Validate even when the order is null or invalid,
            // so the step's own messages appear alongside the order's; a null order makes the
            // result false.
            return (PurchaseOrderDetails != null && PurchaseOrderDetails.Validate()) & base.Validate();
        }

        /// <summary>
        /// Clears the dirty state of the working order first, then the step's own dirty state.
        /// </summary>
        public override void ClearStepIsDirty()
        {
            if (PurchaseOrderDetails != null)
            {
                PurchaseOrderDetails.ClearIsDirty();
            }
            base.ClearStepIsDirty();
        }

        #endregion

        #region CLEANUP METHod

        /// <summary>
        /// Releases every lookup, list and token source the step created. PurchaseOrderDetails is
        /// nulled first, so clearing SelectedSparePartType later has no order to write into, and
        /// UpdateOrderDetails, started by that setter, returns at once.
        /// </summary>
        public override void Cleanup()
        {
            if (PurchaseOrderDetails != null)
            {
                PurchaseOrderDetails.Cleanup();
                PurchaseOrderDetails = null;
            }
            if (_sourcePurchaseOrderDetails != null)
            {
                _sourcePurchaseOrderDetails.Cleanup();
                _sourcePurchaseOrderDetails = null;
            }
            if (AccountLookupControl != null)
            {
                AccountLookupControl.Cleanup();
                AccountLookupControl = null;
            }
            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }
            if (OrderTypeList != null)
            {
                OrderTypeList.Clear();
                OrderTypeList = null;
            }
            if (ProjectLookupControl != null)
            {
                ProjectLookupControl.Cleanup();
                ProjectLookupControl = null;
            }
            if (SparePartTypeList != null)
            {
                SparePartTypeList.Cleanup();
                SparePartTypeList.Clear();
                SparePartTypeList = null;
            }
            if (SelectedSparePartType != null)
            {
                SelectedSparePartType = null;
            }
            if (allSparesPartTypes != null)
            {
                allSparesPartTypes.Clear();
                allSparesPartTypes = null;
            }
            // Cancelling here ends any spare part fetch still waiting from the last
            // UpdateOrderDetails run.
            if (_sparePartTypesTokenSource != null)
            {
                _sparePartTypesTokenSource.Cancel();
                _sparePartTypesTokenSource = null;
            }
            // Auxiliary lookups are released last, just before the base step cleans up.
            CleanupAuxillaries();
            base.Cleanup();
        }

        /// <summary>
        /// Cleans up and nulls each of the seven auxiliary lookups that exists, skipping those
        /// never created because no account code was chosen.
        /// </summary>
        private void CleanupAuxillaries()
        {
            if (InsuranceClaimAuxLookup != null)
            {
                InsuranceClaimAuxLookup.Cleanup();
                InsuranceClaimAuxLookup = null;
            }
            if (SeasonalAuxLookup != null)
            {
                SeasonalAuxLookup.Cleanup();
                SeasonalAuxLookup = null;
            }
            if (NationalityAuxLookup != null)
            {
                NationalityAuxLookup.Cleanup();
                NationalityAuxLookup = null;
            }
            if (RankAuxLookup != null)
            {
                RankAuxLookup.Cleanup();
                RankAuxLookup = null;
            }
            if (VesselAuxLookup != null)
            {
                VesselAuxLookup.Cleanup();
                VesselAuxLookup = null;
            }

            if (General1AuxLookup != null)
            {
                General1AuxLookup.Cleanup();
                General1AuxLookup = null;
            }
            if (General3AuxLookup != null)
            {
                General3AuxLookup.Cleanup();
                General3AuxLookup = null;
            }
        }

        #endregion
    }

}
