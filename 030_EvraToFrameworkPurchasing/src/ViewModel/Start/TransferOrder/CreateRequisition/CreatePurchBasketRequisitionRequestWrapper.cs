/*
 * Holds the editable state behind a requisition request form and turns the user's picks into ids
 * and details on the base request and its Entity. Setters chain into one another: a change of
 * vessel can clear order lines and starts currency and vessel position loads, a delivery date
 * reloads positions, and each port mode flag wipes the other port selections. Order type and a
 * fetched client portfolio decide the spare part type and whether it stays editable. Urgent or
 * Fast Track priority needs a confirmation dialog and reason fields. Background loads share the
 * base class's current cancellation token.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.DataServices.Shared.Enumerations.EnumsHelper;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.CreateRequisition
{
    /// <summary>
    /// Extends CreateRequisitionRequestViewModel. Members not declared here, such as Entity,
    /// VesselId, ExpectedPortId, Auxiliaries, ValidationRules, AddIsDirty and the cancellation
    /// token helpers, come from that base, and most setters here copy selected objects into those
    /// base members.
    /// </summary>
    public class CreatePurchBasketRequisitionRequestWrapper : CreateRequisitionRequestViewModel
    {
        #region Private Fields

        /// <summary>
        /// Callback supplied by the owner and run from OnIsDirtyChanged so the owner can refresh
        /// its command states; null after Cleanup.
        /// </summary>
        private Action _raiseCommandChangesAction;
        private bool _isVesWarehouseType;
        private bool _isPositionList;
        private DefaultHomePortResponseViewModel _selectedDefaultPort;
        private SpecialisedObservableCollection<DefaultHomePortResponseViewModel> _defaultHomePortList;
        private string _consumablePrefId;
        private string _sparePartPrefId;
        #endregion Private Fields
        #region Public Properties

        public bool IsVesWarehouseType
        {
            get => _isVesWarehouseType;
            set => Set(() => IsVesWarehouseType, ref _isVesWarehouseType, value);
        }

        /// <summary>
        /// One of three port entry modes, along with IsDefaultHomePort and IsNewPort; switching it
        /// clears every port selection so no port chosen under the previous mode survives.
        /// </summary>
        public bool IsPositionList
        {
            get => _isPositionList;
            set
            {
                if (Set(() => IsPositionList, ref _isPositionList, value))
                {
                    if (PortLookupControl != null)
                    {
                        // Clearing the lookup keeps it from showing a port that is no longer the
                        // expected port.
                        PortLookupControl.SelectedItem = null;
                    }

                    // Setting SelectedDefaultPort to null does not clear the expected port,
                    // because its setter only copies non-null values, so ExpectedPortId and
                    // ExpectedPort are cleared explicitly below.
                    SelectedDefaultPort = null;
                    ExpectedPortId = null;
                    ExpectedPort = null;

                    // Unlike IsDefaultHomePort and IsNewPort, this mode switch itself marks the
                    // request dirty and refreshes command states.
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }
        /// <summary>
        /// Home port chosen from DefaultHomePortList; a non-null pick sets ExpectedPortId and
        /// builds a new PortDetail from its Country, PortId and PortName.
        /// </summary>
        public DefaultHomePortResponseViewModel SelectedDefaultPort
        {
            get => _selectedDefaultPort;
            set
            {
                if (Set(() => SelectedDefaultPort, ref _selectedDefaultPort, value))
                {
                    // A null value leaves ExpectedPortId and ExpectedPort as they were; the port
                    // mode setters clear them separately.
                    if (SelectedDefaultPort != null)
                    {
                        ExpectedPortId = SelectedDefaultPort.PortId;
                        ExpectedPort = new EvraTo.DataServices.Shared.Contracts.Common.PortDetail()
                        {
                            CountryCode = SelectedDefaultPort.Country,
                            PortIdentifier = SelectedDefaultPort.PortId,
                            PortName = SelectedDefaultPort.PortName
                        };
                    }

                    // Dirty marking and the command refresh happen on any actual change, including
                    // a change to null.
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }
        public SpecialisedObservableCollection<DefaultHomePortResponseViewModel> DefaultHomePortList
        {
            get => _defaultHomePortList;
            set => Set(() => DefaultHomePortList, ref _defaultHomePortList, value);
        }
        public string ConsumablePrefId
        {
            get => _consumablePrefId;
            set => Set(() => ConsumablePrefId, ref _consumablePrefId, value);
        }

        public string SparePartPrefId
        {
            get => _sparePartPrefId;
            set => Set(() => SparePartPrefId, ref _sparePartPrefId, value);
        }
        #endregion Public Properties
        #region Public Constructors
        /// <summary>
        /// Wires the port lookup, selects position list mode and Normal priority, then starts the
        /// priority reason and alert message loads without awaiting them and registers the
        /// validation rules.
        /// </summary>
        public CreatePurchBasketRequisitionRequestWrapper(EvraTo.DataServices.Shared.Contracts.Purchasing.CreateRequisitionRequest entity, Common.Services.INavigationContext context, bool isStartMarkingDirty, Action raiseCommandChangesAction) : base(entity, context, isStartMarkingDirty)
        {
            // The fourth argument routes lookup selections to
            // PortLookupControl_SelectedItemChanged, which copies the chosen port into
            // ExpectedPortId and ExpectedPort.
            PortLookupControl = new EvraTo.Framework.Common.Module.ViewModel.Lookups.PortLookupControlViewModel(context,null
                                                                                                                , null
                                                                                                                , PortLookupControl_SelectedItemChanged);
            // The backing field starts false, so this runs the IsPositionList setter during
            // construction: the new lookup's selection and the expected port are cleared, and
            // AddIsDirty and RaiseCommandChanges are called.
            IsPositionList = true;

            // Stored only after IsPositionList is set, so an OnIsDirtyChanged raised by that
            // setter finds no callback and does nothing.
            _raiseCommandChangesAction = raiseCommandChangesAction;
            // The field starts null, so this is a real change and runs ChangedOrderPriority with
            // Normal, which hides the reason and justification fields without showing a dialog.
            SelectedOrderPriority = PurchaseOrderPriority.Normal;
            // Releases any earlier token and creates a new current one, so both loads below share
            // a token that later calls such as GetVesselClientPortfolioDetailsAsync can replace.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Both lookups run concurrently and the combined task is discarded, so the constructor
            // returns before OrderPriorityReason and OrderPriorityAlertMessageList are filled;
            // until then ChangedOrderPriority falls back to its built-in alert texts.
            _ = Task.WhenAll(GetOrderPriorityAlertMessage(token), GetAttributeByLookupCode(token));
            // Each rule is a closure that reads property values only when the base evaluates it,
            // so registering them here checks nothing yet.
            AddValidationRules();
        }
        #endregion Public Constructors
        #region Public Methods

        /// <summary>
        /// Tears the view model down. Each held child view model gets its own Cleanup call, lists
        /// are cleared, and every reference is set to null before the base cleans up. Backing
        /// fields are written directly, so setter cascades such as port clearing or dirty marking
        /// do not run during teardown.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedAccountCode != null)
            {
                _selectedAccountCode = null;
            }

            if (_selectedVessel != null)
            {
                _selectedVessel = null;
            }

            if (_selectedOrderPriority != null)
            {
                _selectedOrderPriority = null;
            }

            if (_selectedOrderType != null)
            {
                _selectedOrderType = null;
            }

            if (_selectedSparePartType != null)
            {
                _selectedSparePartType = null;
            }

            if (_defaultSparePartType != null)
            {
                _defaultSparePartType = null;
            }

            if (_sparePartTypeList != null)
            {
                _sparePartTypeList.Clear();
                _sparePartTypeList = null;
            }

            if (_selectedDepartment != null)
            {
                _selectedDepartment = null;
            }

            if (_expectedPort != null)
            {
                _expectedPort = null;
            }

            if (_selectedComponentDetails != null)
            {
                _selectedComponentDetails = null;
            }

            if (_orderLines != null)
            {
                // Order lines are view models themselves, so the collection is cleaned before it
                // is emptied and dropped.
                _orderLines.Cleanup();
                _orderLines.Clear();
                _orderLines = null;
            }

            if (_applicableAuxFlags != null)
            {
                _applicableAuxFlags = null;
            }
            if (_vesselPositionList != null)
            {
                _vesselPositionList.Cleanup();
                _vesselPositionList = null;
            }

            if (_selectedPort != null)
            {
                _selectedPort.Cleanup();
                _selectedPort = null;
            }

            if (_portLookupControl != null)
            {
                _portLookupControl.Cleanup();
                _portLookupControl = null;
            }
            if (_catalogueIds != null)
            {
                _catalogueIds.Clear();
                _catalogueIds = null;
            }
            if (_catalogueOrderLine != null)
            {

                // Each catalogue order line view model is cleaned on its own before the list is
                // cleared.
                _catalogueOrderLine.ForEach(x => x.Cleanup());
                _catalogueOrderLine.Clear();
                _catalogueOrderLine = null;
            }
            if (_orderPriorityReason != null)
            {
                _orderPriorityReason.Clear();
                _orderPriorityReason = null;
            }
            if (_orderPriorityReasonList != null)
            {
                _orderPriorityReasonList.Cleanup();
                _orderPriorityReasonList = null;
            }
            if (_orderPriorityAlertMessageList != null)
            {
                _orderPriorityAlertMessageList.Cleanup();
                _orderPriorityAlertMessageList = null;
            }
            if (_selectedDefaultPort != null)
            {
                _selectedDefaultPort.Cleanup();
                _selectedDefaultPort = null;
            }
            if (_defaultHomePortList != null)
            {
                _defaultHomePortList.Cleanup();
                _defaultHomePortList = null;
            }
            if (_inventoryDetails != null)
            {
                _inventoryDetails.Clear();
                _inventoryDetails = null;
            }
            // With the owner's callback dropped, any later IsDirty change no longer reaches the
            // owner.
            _raiseCommandChangesAction = null;
            // The base cleanup runs after the fields declared here are released.
            base.Cleanup();
        }

        #endregion Public Methods
        #region private Method
        /// <summary>
        /// Method to handle the onSelectedordertype changed event.
        /// </summary>
        private void OnSelectedOrderTypeChanged()
        {
            // Called from the SelectedOrderType setter after a committed change, and from
            // GetVesselClientPortfolioDetailsAsync once the portfolio has loaded.
            AddConditionalIsDirty();
            // A cleared selection still leaves the request with SpareParts as its order type.
            OrderType = SelectedOrderType ?? PurchaseOrderType.SpareParts;
            // When a default spare part type exists, any non-Consumable order type forces that
            // default and locks the choice.
            if (DefaultSparePartType != null && SelectedOrderType != PurchaseOrderType.Consumable)
            {
                SelectedSparePartType = DefaultSparePartType;
                CanSelectSparePartType = false;
            }
            else if (SelectedOrderType != PurchaseOrderType.Consumable)
            {
                // Without a default, a non-Consumable type (null included) leaves the spare part
                // type editable and keeps the current pick.
                CanSelectSparePartType = true;
            }
            else if (SelectedOrderType == PurchaseOrderType.Consumable)
            {
                CanSelectSparePartType = false;
                // Consumable orders lock the choice to the list entry with a fixed SptId. If the
                // list is null or lacks that entry, the selection becomes null and the mandatory
                // spare part rule fails.
                SelectedSparePartType = SparePartTypeList?.Where(partType => partType.SptId == "GLAS00000005").FirstOrDefault();
            }
            else if (SelectedOrderType == PurchaseOrderType.SpareParts && SparePartPrefId != null)
            {
                SelectedSparePartType = SparePartTypeList?.Where(partType => partType.SptId == SparePartPrefId).FirstOrDefault();
                CanSelectSparePartType = true;
            }
            else if (SelectedOrderType == PurchaseOrderType.Lubricants && ConsumablePrefId != null)
            {
                SelectedSparePartType = SparePartTypeList?.Where(partType => partType.SptId == ConsumablePrefId).FirstOrDefault();
                CanSelectSparePartType = true;
            }
            else if (SelectedOrderType == PurchaseOrderType.ShellVPSDrydock)
            {
                SelectedSparePartType = null;
                CanSelectSparePartType = true;
            }
            else
            {
                CanSelectSparePartType = true;
            }
            // Portfolio ids are applied after the branches above. For SpareParts or Lubricants
            // orders, a non-blank portfolio id overrides any default type and locks the selection.
            if (SelectedOrderType == PurchaseOrderType.SpareParts && _clientPortFolio != null)
            {
                if (!string.IsNullOrWhiteSpace(_clientPortFolio.SparePartTypeId))
                {
                    // If no list entry matches the portfolio id, the selection becomes null and
                    // stays locked.
                    SelectedSparePartType = SparePartTypeList?.Where(x => x.SptId == _clientPortFolio.SparePartTypeId)?.FirstOrDefault();
                    CanSelectSparePartType = false;
                }
            }
            else if (SelectedOrderType == PurchaseOrderType.Lubricants && _clientPortFolio != null)
            {
                if (!string.IsNullOrWhiteSpace(_clientPortFolio.ConsumableQualityId))
                {
                    SelectedSparePartType = SparePartTypeList?.Where(x => x.SptId == _clientPortFolio.ConsumableQualityId)?.FirstOrDefault();
                    CanSelectSparePartType = false;
                }

            }
            // Catalogues gathered for the previous order type are emptied; the list object itself
            // is kept.
            if (CatalogueIds != null && CatalogueIds.Any())
            {
                CatalogueIds.Clear();
            }
        }

        /// <summary>
        /// Method to handle the portlookup selected event.
        /// </summary>
        /// <param name="portLookupWrapper"></param>
        private void PortLookupControl_SelectedItemChanged(Common.Module.ViewModel.Lookups.Data.PortLookupWrapper portLookupWrapper)
        {
            // A null wrapper or a null wrapper entity clears both values. Otherwise the lookup's
            // own PortDetail object becomes ExpectedPort, whereas SelectedPort and
            // SelectedDefaultPort build a new PortDetail.
            ExpectedPortId = portLookupWrapper != null && portLookupWrapper.Entity != null ? portLookupWrapper.Entity.PortIdentifier : null;
            ExpectedPort = portLookupWrapper != null && portLookupWrapper.Entity != null ? portLookupWrapper.Entity : null;
        }

        /// <summary>
        /// Method to load the vesselposition List.
        /// </summary>
        /// <param name="cancllationToken"></param>
        private async Task LoadVesselPositionList(System.Threading.CancellationToken cancllationToken)
        {
            // The collection is created once and cleared on later calls, so a bound view keeps the
            // same instance and always loses positions from the previous vessel or date.
            if (VesselPositionList == null)
            {
                VesselPositionList = new SpecialisedObservableCollection<VesselPositionLookupViewModel>();
            }
            else
            {
                VesselPositionList.Clear();
            }
            // Positions are requested only when both a vessel and a delivery date are set;
            // otherwise the list stays empty.
            if (!string.IsNullOrWhiteSpace(VesselId) && DeliveryDate.HasValue)
            {
                List<VesselPositionLookup> positionList = null;
                // The busy counter is raised around the call and lowered in finally, so a
                // cancelled request still releases it.
                AddIsBusy();
                try
                {
                    positionList = await VMService.DataService.VesselServiceCoreAPI.GetVesPositionForRequisition(new Common.Model.VesselDetails.GetVesPositionForRequisitionRequest()
                    {
                        VesselId = VesselId,
                        ExpectedDelieveryDate = DeliveryDate.Value
                    }, cancllationToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled request leaves positionList null, so nothing is added; each returned
                // position is wrapped in its own lookup view model.
                if (positionList != null && positionList.Any())
                {
                    VesselPositionList.AddRange(positionList.Select(x => new VesselPositionLookupViewModel(x, NavigationContext)).ToList());
                }
            }
        }

        /// <summary>
        /// Method to get the vessel currency based on Accounting companyId.
        /// </summary>
        /// <param name="cancllationToken"></param>
        private async Task GetVesselCurrency(System.Threading.CancellationToken cancllationToken)
        {
            // Skipped when the selected vessel has no accounting company; VesselCurrency then
            // keeps its earlier value.
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                AccCompanyDetail Acccompany = null;
                AddIsBusy();
                try
                {
                    Acccompany = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(AccountingCompanyId, cancllationToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // On cancellation, or when no company is returned, the currency is left unchanged
                // rather than cleared.
                if (Acccompany != null)
                {
                    VesselCurrency = Acccompany.CoyCurr;
                }
            }
        }

        /// <summary>
        /// Method to handle the change of selected vessel.
        /// </summary>
        private void OnSelectedVesselChanged()
        {
            // When the picked vessel differs from the one on Entity, the selected component and
            // the entity's order lines are cleared. Choosing null skips this because
            // SelectedVessel must be non-null.
            if (Entity != null && SelectedVessel != null && Entity.VesselId != SelectedVessel.VesselId)
            {
                SelectedComponentDetails = null;
                if (Entity != null && Entity.OrderLineDetails != null && Entity.OrderLineDetails.Any())
                {
                    Entity.OrderLineDetails.Clear();
                }
            }
            // These base values are written before the loads start because LoadVesselPositionList
            // reads VesselId and GetVesselCurrency reads AccountingCompanyId.
            VesselId = SelectedVessel?.VesselId;
            VesselName = SelectedVessel?.VesselName;
            AccountingCompanyId = SelectedVessel?.AccountingCompanyId;
            // Reuses the existing current token instead of creating one, so these loads share the
            // token created in the constructor or by the latest portfolio fetch.
            System.Threading.CancellationToken cancllationToken = GetCurrentCancellationToken();
            // Currency and positions load concurrently; the combined task is discarded, so the
            // vessel setter returns at once.
            _ = Task.WhenAll(GetVesselCurrency(cancllationToken), LoadVesselPositionList(cancllationToken));
        }

        #region Misc

        /// <summary>
        /// Method to handle what hapens when the account code is changed.
        /// </summary>
        private void OnSelectedAccountCodeChanged()
        {
            // A chosen account code fills the account id, its description and the order title.
            // Clearing it clears the id and description but leaves OrderName as it was.
            if (SelectedAccountCode != null)
            {
                AccountId = SelectedAccountCode.Identifier;
                AccountCodeDescription = SelectedAccountCode.Description;
                OrderName = SelectedAccountCode.Description;
            }
            else
            {
                AccountId = null;
                AccountCodeDescription = null;

            }
        }

        /// <summary>
        /// Method to trigger the command raise method.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            // Overrides the base hook for dirty-state changes and forwards it to the owner's
            // callback so the owner can re-evaluate its commands.
            _raiseCommandChangesAction?.Invoke();
        }

        #endregion
        #region AddValidationRules

        /// <summary>
        /// Registers one rule per property name; each returns an error message when the value fails
        /// and null when it passes.
        /// </summary>
        private void AddValidationRules()
        {
            // Vessel, account, title, priority, order type, spare part type and delivery date are
            // always required.
            ValidationRules.Add(nameof(VesselId), () =>
            {
                if (string.IsNullOrWhiteSpace(VesselId))
                {
                    return "Vessel is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(nameof(AccountId), () =>
            {
                if (string.IsNullOrWhiteSpace(AccountId))
                {
                    return "Account code is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(nameof(OrderName), () =>
            {
                if (string.IsNullOrWhiteSpace(OrderName))
                {
                    return "Order title is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(nameof(SelectedOrderPriority), () =>
            {
                if (!SelectedOrderPriority.HasValue)
                {
                    return "Priority is mandatory.";
                }

                return null;
            });
            ValidationRules.Add(nameof(SelectedOrderType), () =>
            {
                if (!SelectedOrderType.HasValue)
                {
                    return "Order type is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(nameof(SelectedSparePartType), () =>
            {
                if (SelectedSparePartType == null)
                {
                    return "Spare part type is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(nameof(DeliveryDate), () =>
            {
                if (!DeliveryDate.HasValue)
                {
                    return "The requested delivery date is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(nameof(ClaimsId), () =>
            {
                // Auxiliary fields are required only when ApplicableAuxFlags is loaded and its
                // matching flag is true; while no flags are loaded, none of them is mandatory.
                if (ApplicableAuxFlags != null && (ApplicableAuxFlags.AuxClaims) == true && string.IsNullOrWhiteSpace(ClaimsId))
                {
                    return "Insurance claim is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(nameof(CrewRankId), () =>
            {
                if (ApplicableAuxFlags != null && (ApplicableAuxFlags.AuxRank) == true && string.IsNullOrWhiteSpace(CrewRankId))
                {
                    return "Rank is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(nameof(General1Id), () =>
            {
                if (ApplicableAuxFlags != null && (ApplicableAuxFlags.AuxGeneral1) == true && string.IsNullOrWhiteSpace(General1Id))
                {
                    return "General 1 is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(nameof(General3Id), () =>
            {
                if (ApplicableAuxFlags != null && (ApplicableAuxFlags.AuxGeneral3) == true && string.IsNullOrWhiteSpace(General3Id))
                {
                    return "General 3 is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(nameof(NationalityId), () =>
            {
                if (ApplicableAuxFlags != null && (ApplicableAuxFlags.AuxNationality) == true && string.IsNullOrWhiteSpace(NationalityId))
                {
                    return "Nationality is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(nameof(SeasonalId), () =>
            {
                if (ApplicableAuxFlags != null && (ApplicableAuxFlags.AuxSeasonal) == true && string.IsNullOrWhiteSpace(SeasonalId))
                {
                    return "Seasonal is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(nameof(VesselManagementId), () =>
            {
                if (ApplicableAuxFlags != null && (ApplicableAuxFlags.AuxVessel) == true && string.IsNullOrWhiteSpace(VesselManagementId))
                {
                    return "Vessel aux is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(nameof(PatIdPriorityReason), () =>
            {
                // Reason and justification are required only while CanShowReasonAndJustification
                // is true, which ChangedOrderPriority sets for Urgent and Fast Track.
                if (CanShowReasonAndJustification && PatIdPriorityReason == null)
                {
                    return "Priority reason is mandatory.";
                }
                return null;
            });

            ValidationRules.Add(nameof(PriorityJustification), () =>
            {
                if (CanShowReasonAndJustification && string.IsNullOrWhiteSpace(PriorityJustification))
                {
                    return "Justification is mandatory.";
                }
                return null;
            });
        }
        #endregion

        /// <summary>
        /// Method to Get vessel client port folio details.
        /// </summary>
        /// <param name="coyId"></param>
        /// <param name="vesId"></param>
        public async void GetVesselClientPortfolioDetailsAsync(string coyId, string vesId)
        {
            // Replaces the current cancellation token first, so loads started afterwards by vessel
            // and delivery date changes use the new token. The method returns void, so callers
            // cannot await it or observe its completion.
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // On cancellation the earlier _clientPortFolio value is kept.
                _clientPortFolio = await VMService.DataService.PurchasingDataserviceAPI.GetVesselClientPortFolio(new Common.Model.Purchasing.GetVesselClientPortFolioRequest() { CoyId = coyId, VesId = vesId }, cancelToken);
            }
            catch (OperationCanceledException) { }
            // The busy counter is lowered after the call, whether it finished or was cancelled.
            RemoveIsBusy();
            // Re-running the order type logic applies the portfolio's spare part type or
            // consumable quality id to the current order type.
            OnSelectedOrderTypeChanged();
        }

        #region Private Fields

        /// <summary>
        /// Starts true, so the spare part type is editable until the order type or default type
        /// logic locks it.
        /// </summary>
        private bool _canSelectSparePartType = true;
        #endregion Private Fields

        #region Public Properties
        public bool CanSelectSparePartType
        {
            get => _canSelectSparePartType;
            set => Set(() => CanSelectSparePartType, ref _canSelectSparePartType, value);
        }

        /// <summary>
        /// Another port mode flag. Switching it clears the lookup selection, SelectedPort and the
        /// expected port, but unlike IsPositionList it does not itself mark the request dirty or
        /// refresh commands.
        /// </summary>
        public bool IsDefaultHomePort
        {
            get => _isDefaultHomePort;
            set
            {
                if (Set(() => IsDefaultHomePort, ref _isDefaultHomePort, value))
                {
                    if (PortLookupControl != null)
                    {
                        PortLookupControl.SelectedItem = null;
                    }
                    // SelectedPort's setter ignores null for the expected port, hence the explicit
                    // clears that follow.
                    SelectedPort = null;
                    ExpectedPortId = null;
                    ExpectedPort = null;
                }
            }
        }
        #endregion Public Properties

        /// <summary>
        /// Resets the reason, justification and alert text on every priority change. Urgent or Fast
        /// Track then shows the reason fields and a Yes/No confirmation; any other priority hides
        /// them.
        /// </summary>
        private void ChangedOrderPriority(PurchaseOrderPriority? purchaseOrderPriority)
        {
            if (PatIdPriorityReason != null)
            {
                PatIdPriorityReason = null;
            }
            // Clearing these first means a move from Urgent to Fast Track, or back to Normal,
            // never keeps the old reason or justification.
            PriorityJustification = null;
            OrderPriorityAlertMessage = null;
            if (purchaseOrderPriority == PurchaseOrderPriority.Urgent)
            {
                CanShowReasonAndJustification = true;
                // Takes MlaParams from the alert entry whose AttributeId matches Urgent. The
                // built-in text is used only when the list is missing or empty, so a loaded list
                // with no Urgent entry gives a null message.
                OrderPriorityAlertMessage = (OrderPriorityAlertMessageList != null && OrderPriorityAlertMessageList.Any()) ?
                    OrderPriorityAlertMessageList.Where(x => x.AttributeId == EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.OrderPriorityAlertMessage.Urgent.GetKeyValue())
                    .Select(x => x.MlaParams).FirstOrDefault() : "Urgent is to be used when a risk has been observed that could affect future commercial viability, operational safety, or crew welfare.\nUrgent orders will be prioritized to ensure supply at the first convenient port therefore may generate higher freight and delivery costs.";
                // The priority is already Urgent when the dialog opens; the Closed callback either
                // keeps it or reverts it.
                DialogParameters confirm = new DialogParameters()
                {
                    Content = "Urgent is to be used when a risk has been observed that could affect future commercial viability, operational safety, or crew welfare.\n\nUrgent orders will be prioritized to ensure supply at the first convenient port therefore may generate higher freight and delivery costs.\n\nAre you sure you want to proceed with Urgent status?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = new Action<bool?>((value) =>
                    {
                        // A null result is treated the same as No.
                        if (Equals(value,true))
                        {
                            // Yes narrows the reason choices to the entries loaded by
                            // GetAttributeByLookupCode whose LookupCode is the Urgent reason code.
                            OrderPriorityReasonList = new SpecialisedObservableCollection<PurchasingAttributeLookupCodeDetail>(OrderPriorityReason.Where(x => x.LookupCode == PurchAttributeLookupCode.OrderPriorityReasonUrgent.GetKeyValue()).ToList());
                        }
                        else
                        {
                            // No reverts to Normal through the property setter, which runs this
                            // method again with Normal and hides the reason fields.
                            SelectedOrderPriority = PurchaseOrderPriority.Normal;
                        }
                    })
                };
                VMService.DialogService.Confirm(confirm);
            }
            else if (purchaseOrderPriority == PurchaseOrderPriority.FastTrack)
            {
                // Same flow as Urgent, using the Fast Track alert attribute, dialog text and
                // reason lookup code.
                CanShowReasonAndJustification = true;
                OrderPriorityAlertMessage = (OrderPriorityAlertMessageList != null && OrderPriorityAlertMessageList.Any()) ?
                        OrderPriorityAlertMessageList.Where(x => x.AttributeId == EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.OrderPriorityAlertMessage.FastTrack.GetKeyValue())
                        .Select(x => x.MlaParams).FirstOrDefault() : "Fast Track is to be used for Critical, Safety and Environmental orders where commercial viability, operational safety, or crew welfare are at immediate risk.\nFast Track orders will be prioritized to ensure supply at first opportunity therefore will generate higher freight and delivery costs.";
                DialogParameters confirm = new DialogParameters()
                {
                    Content = "Fast Track is to be used for Critical, Safety and Environmental orders where commercial viability, operational safety, or crew welfare are at immediate risk.\n\nFast Track orders will be prioritized to ensure supply at first opportunity therefore will generate higher freight and delivery costs.\n\nAre you sure you want to proceed with Fast Track status?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = new Action<bool?>((value) =>
                    {
                        if (Equals(value, true))
                        {
                            OrderPriorityReasonList = new SpecialisedObservableCollection<PurchasingAttributeLookupCodeDetail>(OrderPriorityReason.Where(x => x.LookupCode == PurchAttributeLookupCode.OrderPriorityReasonFastTrack.GetKeyValue()).ToList());
                        }
                        else
                        {
                            SelectedOrderPriority = PurchaseOrderPriority.Normal;
                        }
                    })
                };
                VMService.DialogService.Confirm(confirm);
            }
            else
            {
                // Normal and null priorities hide the reason fields, so their validation rules
                // pass.
                CanShowReasonAndJustification = false;
            }

        }
        /// <summary>
        /// Method to get the attribute list for Urgent and fast tract Override 
        /// </summary>
        /// <param name="token"></param>
        public async Task GetAttributeByLookupCode(System.Threading.CancellationToken token)
        {
            // Loads the reasons for both Urgent and Fast Track in one call; the confirmation
            // callbacks later filter this combined list by lookup code.
            List<PurchasingAttributeLookupCodeDetail> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.PurchasingDataserviceAPI.GetPurchAttributeByLookupCode(new EvraTo.Framework.Common.Model.Purchasing.GetPurchAttributeByLookupCodeRequest()
                {
                    LookupCodeList = new List<PurchAttributeLookupCode>(){
                        PurchAttributeLookupCode.OrderPriorityReasonUrgent,
                        PurchAttributeLookupCode.OrderPriorityReasonFastTrack
                    }
                }, token);
            }
            catch (OperationCanceledException) { } finally
            {
                RemoveIsBusy();
            }

            // An empty or cancelled result leaves OrderPriorityReason as it was; a non-empty one
            // is copied into a new list.
            if (response != null && response.Any())
            {
                OrderPriorityReason = new List<PurchasingAttributeLookupCodeDetail>(response);
            }
        }
        /// <summary>
        /// Method to get the order priority alert message for fast track and urgent
        /// </summary>
        /// <param name="token"></param>
        private async Task GetOrderPriorityAlertMessage(System.Threading.CancellationToken token)
        {
            // Fetches the alert message entries that ChangedOrderPriority uses for the Urgent and
            // Fast Track texts.
            List<MaintenanceAttributeLookup> orderPriorityAlertMessage = null;
            AddIsBusy();
            try
            {
                orderPriorityAlertMessage = await VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes(new List<EvraTo.DataServices.Shared.Enumerations.Vessel.MaintenanceAttributeLookupCode>()
                {
                    EvraTo.DataServices.Shared.Enumerations.Vessel.MaintenanceAttributeLookupCode.OrderPriorityAlertMessage
                }, token);
            }
            catch (OperationCanceledException) { } finally
            {
                RemoveIsBusy();

            }
            // A non-empty result replaces any earlier collection with a new empty one, which the
            // AddRange below then fills.
            if (orderPriorityAlertMessage != null && orderPriorityAlertMessage.Any())
            {
                OrderPriorityAlertMessageList = new SpecialisedObservableCollection<MaintenanceAttributeLookup>();
            }

            if (OrderPriorityAlertMessageList != null)
            {
                OrderPriorityAlertMessageList.AddRange(orderPriorityAlertMessage);
            }
        }
        #endregion
        #region Public Properties
        public SpecialisedObservableCollection<VesselPositionLookupViewModel> VesselPositionList
        {
            get => _vesselPositionList;
            set => Set(() => VesselPositionList, ref _vesselPositionList, value);
        }
        /// <summary>
        /// Vessel position picked from VesselPositionList. A non-null pick sets ExpectedPortId and
        /// builds a new PortDetail from its CountryCode, PortId and Port.
        /// </summary>
        public VesselPositionLookupViewModel SelectedPort
        {
            get => _selectedPort;
            set
            {
                if (Set(() => SelectedPort, ref _selectedPort, value))
                {
                    if (SelectedPort != null)
                    {
                        ExpectedPortId = SelectedPort.PortId;
                        ExpectedPort = new EvraTo.DataServices.Shared.Contracts.Common.PortDetail()
                        {
                            CountryCode = SelectedPort.CountryCode,
                            PortIdentifier = SelectedPort.PortId,
                            PortName = SelectedPort.Port
                        };
                    }

                    // Null still counts as a change and marks the request dirty, but leaves the
                    // expected port as it was.
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }
        /// <summary>
        /// Changing the date copies it to ExpectedDeliveryDate and reloads vessel positions, which
        /// are requested by vessel and date.
        /// </summary>
        public DateTime? DeliveryDate
        {
            get => _deliveryDate;
            set
            {
                if (Set(() => DeliveryDate, ref _deliveryDate, value))
                {
                    AddConditionalIsDirty();
                    // Clearing the date leaves ExpectedDeliveryDate at its previous value; the
                    // reload then empties the position list because a date is required.
                    if (DeliveryDate.HasValue)
                    {
                        ExpectedDeliveryDate = DeliveryDate.Value;
                    }
                    // The reload is not awaited and uses the shared current token.
                    var cancllationToken = GetCurrentCancellationToken();
                    _ = LoadVesselPositionList(cancllationToken);
                }
            }
        }
        /// <summary>
        /// Auxiliary value stored on Entity.Auxiliaries, which is created on first write. The
        /// getter reads the base Auxiliaries and returns null while it is absent. Writing does
        /// nothing, not even a change notification, when Entity is null.
        /// </summary>
        public string ClaimsId
        {
            get => Auxiliaries?.ClaimsId;
            set
            {
                if (Entity != null)
                {
                    if (Entity.Auxiliaries == null)
                    {
                        Entity.Auxiliaries = new EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryDetail();
                    }
                    // The request is marked dirty only when the stored value actually changes.
                    if (!Equals(Entity.Auxiliaries.ClaimsId, value))
                    {
                        Entity.Auxiliaries.ClaimsId = value;
                        AddConditionalIsDirty();
                    }
                    // The notification is raised even for an unchanged value, so bound controls
                    // re-read it.
                    RaisePropertyChanged(() => ClaimsId);
                }
            }
        }
        /// <summary>
        /// This and the following auxiliary properties follow the same pattern as ClaimsId, for the
        /// rank, general, nationality, seasonal and vessel auxiliaries.
        /// </summary>
        public string CrewRankId
        {
            get => Auxiliaries?.CrewRankId;
            set
            {
                if (Entity != null)
                {

                    if (Entity.Auxiliaries == null)
                    {
                        Entity.Auxiliaries = new EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryDetail();
                    }
                    if (!Equals(Entity.Auxiliaries.CrewRankId, value))
                    {
                        Entity.Auxiliaries.CrewRankId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewRankId);
                }
            }
        }
        public string General1Id
        {
            get => Auxiliaries?.General1Id;
            set
            {
                if (Entity != null)
                {
                    if (Entity.Auxiliaries == null)
                    {
                        Entity.Auxiliaries = new EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryDetail();
                    }
                    if (!Equals(Entity.Auxiliaries.General1Id, value))
                    {
                        Entity.Auxiliaries.General1Id = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => General1Id);
                }
            }
        }
        public string General3Id
        {
            get => Auxiliaries?.General3Id;
            set
            {
                if (Entity != null)
                {
                    if (Entity.Auxiliaries == null)
                    {
                        Entity.Auxiliaries = new EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryDetail();
                    }
                    if (!Equals(Entity.Auxiliaries.General3Id, value))
                    {
                        Entity.Auxiliaries.General3Id = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => General3Id);
                }
            }
        }
        public string NationalityId
        {
            get => Auxiliaries?.NationalityId;
            set
            {
                if (Entity != null)
                {
                    if (Entity.Auxiliaries == null)
                    {
                        Entity.Auxiliaries = new EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryDetail();
                    }
                    if (!Equals(Entity.Auxiliaries.NationalityId, value))
                    {
                        Entity.Auxiliaries.NationalityId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => NationalityId);
                }
            }
        }
        public string SeasonalId
        {
            get => Auxiliaries?.SeasonalId;
            set
            {
                if (Entity != null)
                {
                    if (Entity.Auxiliaries == null)
                    {
                        Entity.Auxiliaries = new EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryDetail();
                    }
                    if (!Equals(Entity.Auxiliaries.SeasonalId, value))
                    {
                        Entity.Auxiliaries.SeasonalId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => SeasonalId);
                }
            }
        }
        public string VesselManagementId
        {
            get => Auxiliaries?.VesselManagementId;
            set
            {
                if (Entity != null)
                {
                    if (Entity.Auxiliaries == null)
                    {
                        Entity.Auxiliaries = new EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryDetail();
                    }
                    if (!Equals(Entity.Auxiliaries.VesselManagementId, value))
                    {
                        Entity.Auxiliaries.VesselManagementId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => VesselManagementId);
                }
            }
        }
        /// <summary>
        /// Order matters: OnSelectedVesselChanged updates the ids and starts the loads before the
        /// dirty mark and the command refresh.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.ManagementVesselDetail SelectedVessel
        {
            get => _selectedVessel;
            set
            {
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    OnSelectedVesselChanged();
                    AddConditionalIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedAccountCode
        {
            get => _selectedAccountCode;
            set
            {
                // The account id, description and title are updated only on an actual change of
                // the selected code.
                if (Set(() => SelectedAccountCode, ref _selectedAccountCode, value))
                {
                    OnSelectedAccountCodeChanged();
                }
            }
        }

        public PurchaseOrderPriority? SelectedOrderPriority
        {
            get => _selectedOrderPriority;
            set
            {
                if (Set(() => SelectedOrderPriority, ref _selectedOrderPriority, value))
                {
                    // The base OrderPriority never holds null; a cleared selection maps to Normal.
                    OrderPriority = _selectedOrderPriority ?? PurchaseOrderPriority.Normal;
                    // Runs the reason, alert and confirmation logic; reverting to Normal from a
                    // dialog re-enters this setter.
                    ChangedOrderPriority(_selectedOrderPriority);
                }
            }
        }

        /// <summary>
        /// When order lines exist, the new value is stored only after the user confirms in a
        /// dialog; without lines it is stored at once.
        /// </summary>
        public PurchaseOrderType? SelectedOrderType
        {
            get => _selectedOrderType;
            set
            {
                // A null or empty OrderLines skips the confirmation.
                if (OrderLines != null && (OrderLines.Any()))
                {
                    VMService.DialogService.Confirm("If the order type is changed the added orderliness will be removed.\r\nDo you want to continue?", obj =>
                    {
                        if (obj.HasValue && obj.Value)
                        {
                            // On Yes the value is stored and the order type logic runs;
                            // CanOrderRemove is set only when the value actually changed.
                            if (Set(() => SelectedOrderType, ref _selectedOrderType, value))
                            {
                                OnSelectedOrderTypeChanged();
                                CanOrderRemove = true;
                            }
                        }
                        else
                        {
                            // On No the field keeps its old value, and a change notification makes
                            // bound controls show that value again.
                            this.RaisePropertyChanged(() => SelectedOrderType);
                            CanOrderRemove = false;
                        }
                    });
                }
                else
                {
                    if (Set(() => SelectedOrderType, ref _selectedOrderType, value))
                    {
                        OnSelectedOrderTypeChanged();
                        CanOrderRemove = true;
                    }
                }
            }
        }

        public SpecialisedObservableCollection<SparePartType> SparePartTypeList
        {
            get => _sparePartTypeList;
            set => Set(() => SparePartTypeList, ref _sparePartTypeList, value);
        }

        /// <summary>
        /// Keeps SparePartTypeId and SparePartTypeDescription in step with the chosen type; null
        /// clears both.
        /// </summary>
        public SparePartType SelectedSparePartType
        {
            get => _selectedSparePartType;
            set
            {
                if (Set(() => SelectedSparePartType, ref _selectedSparePartType, value))
                {
                    SparePartTypeId = SelectedSparePartType?.SptId;
                    SparePartTypeDescription = SelectedSparePartType?.SptName;
                }
            }
        }

        /// <summary>
        /// Assigning a default applies the first two rules of OnSelectedOrderTypeChanged: for a
        /// non-Consumable order type it selects the default and locks the choice.
        /// </summary>
        public SparePartType DefaultSparePartType
        {
            get => _defaultSparePartType;
            set
            {
                if (Set(() => DefaultSparePartType, ref _defaultSparePartType, value))
                {
                    if (DefaultSparePartType != null && SelectedOrderType != PurchaseOrderType.Consumable)
                    {
                        SelectedSparePartType = DefaultSparePartType;
                        CanSelectSparePartType = false;
                    }
                    else if (SelectedOrderType != PurchaseOrderType.Consumable)
                    {
                        // Clearing the default while the order type is non-Consumable unlocks the
                        // selection but keeps the current pick.
                        CanSelectSparePartType = true;
                    }
                }
            }
        }
        public Common.Module.ViewModel.Lookups.PortLookupControlViewModel PortLookupControl
        {
            get => _portLookupControl;
            set => Set(() => PortLookupControl, ref _portLookupControl, value);
        }


        /// <summary>
        /// DepartmentId follows the selected department's Identifier and is cleared along with it.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedDepartment
        {
            get => _selectedDepartment;
            set
            {
                if (Set(() => SelectedDepartment, ref _selectedDepartment, value))
                {
                    if (SelectedDepartment != null)
                    {
                        DepartmentId = SelectedDepartment.Identifier;
                    }
                    else
                    {
                        DepartmentId = null;
                    }
                }
            }
        }

        /// <summary>
        /// Order line collection that the SelectedOrderType setter checks before it allows a
        /// change; Cleanup cleans, empties and drops it.
        /// </summary>
        public OrderLinesCollectionViewModel OrderLines
        {
            get => _orderLines;
            set => Set(() => OrderLines, ref _orderLines, value);
        }

        public string VesselCurrency
        {
            get => _vesselCurrency;
            set => Set(() => VesselCurrency, ref _vesselCurrency, value);
        }

        /// <summary>
        /// Set from the lookup, from a vessel position or from a default home port, and cleared by
        /// each port mode switch.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.PortDetail ExpectedPort
        {
            get => _expectedPort;
            set => Set(() => ExpectedPort, ref _expectedPort, value);
        }

        public string VesselName
        {
            get => _vesselName;
            set => Set(() => VesselName, ref _vesselName, value);
        }

        public string AccountCodeDescription
        {
            get => _accountCodeDescription;
            set => Set(() => AccountCodeDescription, ref _accountCodeDescription, value);
        }

        public string SparePartTypeDescription
        {
            get => _sparePartTypeDescription;
            set => Set(() => SparePartTypeDescription, ref _sparePartTypeDescription, value);
        }

        public EvraTo.DataServices.Shared.Contracts.Purchasing.ComponentDetail SelectedComponentDetails
        {
            get => _selectedComponentDetails;
            set => Set(() => SelectedComponentDetails, ref _selectedComponentDetails, value);
        }

        public bool IsComponentChanged
        {
            get => _isComponentChanged;
            set
            {
                Set(() => IsComponentChanged, ref _isComponentChanged, value);
            }
        }
        public string ProjectDescription
        {
            get => _projectDescription;
            set => Set(() => ProjectDescription, ref _projectDescription, value);
        }

        public EvraTo.DataServices.Shared.Contracts.Accounts.ApplicableAccountAuxiliaries ApplicableAuxFlags
        {
            get => _applicableAuxFlags;
            set => Set(() => ApplicableAuxFlags, ref _applicableAuxFlags, value);
        }

        public bool IsCatalogueId
        {
            get => _isCatalogueId;
            set
            {
                Set(() => IsCatalogueId, ref _isCatalogueId, value);
            }
        }

        /// <summary>
        /// Emptied, not replaced, whenever the order type logic runs.
        /// </summary>
        public List<AvailableCatalogResponseViewModel> CatalogueIds
        {
            get => _catalogueIds;
            set => Set(() => CatalogueIds, ref _catalogueIds, value);
        }

        public bool IsFromInventory
        {
            get => _isFromInventory;
            set {
                Set(() => IsFromInventory, ref _isFromInventory, value);
            }
        }
        public List<CatalogueDetailsResponseViewModel> CatalogueOrderLine
        {
            get => _catalogueOrderLine;
            set => Set(() => CatalogueOrderLine, ref _catalogueOrderLine, value);
        } 
        #endregion Public Properties
        /// <summary>
        /// Set true after an order type change is committed and false when the user declines the
        /// change dialog.
        /// </summary>
        public bool CanOrderRemove
        {
            get => _canOrderRemove;
            set => Set(() => CanOrderRemove, ref _canOrderRemove, value);
        }
        /// <summary>
        /// Controls whether the reason and justification fields show and whether their validation
        /// rules apply.
        /// </summary>
        public bool CanShowReasonAndJustification
        {
            get => _canShowReasonAndJustification;
            set => Set(() => CanShowReasonAndJustification, ref _canShowReasonAndJustification, value);
        }

        /// <summary>
        /// Combined Urgent and Fast Track reasons from GetAttributeByLookupCode; the source that
        /// OrderPriorityReasonList is filtered from.
        /// </summary>
        public List<PurchasingAttributeLookupCodeDetail> OrderPriorityReason
        {
            get => _orderPriorityReason;
            set => Set(() => OrderPriorityReason, ref _orderPriorityReason, value);
        }

        /// <summary>
        /// Reasons for the confirmed priority only, rebuilt each time a priority dialog is answered
        /// Yes.
        /// </summary>
        public SpecialisedObservableCollection<PurchasingAttributeLookupCodeDetail> OrderPriorityReasonList
        {
            get => _orderPriorityReasonList;
            set => Set(() => OrderPriorityReasonList, ref _orderPriorityReasonList, value);
        }

        /// <summary>
        /// Alert entries from GetOrderPriorityAlertMessage; while this is null or empty,
        /// ChangedOrderPriority uses its built-in alert texts.
        /// </summary>
        public SpecialisedObservableCollection<MaintenanceAttributeLookup> OrderPriorityAlertMessageList
        {
            get => _orderPriorityAlertMessageList;
            set => Set(() => OrderPriorityAlertMessageList, ref _orderPriorityAlertMessageList, value);
        }

        /// <summary>
        /// Alert text for the current priority; cleared on every priority change and left null for
        /// Normal.
        /// </summary>
        public string OrderPriorityAlertMessage
        {
            get => _orderPriorityAlertMessage;
            set => Set(() => OrderPriorityAlertMessage, ref _orderPriorityAlertMessage, value);
        }

        public bool? IsMarketplace
        {
            get => _isMarketplace; set
            {
                Set(() => IsMarketplace, ref _isMarketplace, value);
            }
        }

        public string MarketPlaceEnableText
        {
            get => _marketPlaceEnableText; set
            {
                Set(() => MarketPlaceEnableText, ref _marketPlaceEnableText, value);
            }
        }

        public string MarketPlaceActivatedText
        {
            get => _marketPlaceActivatedText; set
            {
                Set(() => MarketPlaceActivatedText, ref _marketPlaceActivatedText, value);
            }
        }

        public string MarketPlaceItemMappedText
        {
            get => _marketPlaceItemMappedText; set
            {
                Set(() => MarketPlaceItemMappedText, ref _marketPlaceItemMappedText, value);
            }
        }

        public string ComponentId
        {
            get => _componentId;
            set
            {
                Set(() => ComponentId, ref _componentId, value);
            }
        }

        public string ComponentName
        {
            get => _componentName;
            set
            {
                Set(() => ComponentName, ref _componentName, value);
            }
        }

        public List<PurchaseBasketResponseViewModel> InventoryDetails
        {
            get => _inventoryDetails;
            set
            {
                Set(() => InventoryDetails, ref _inventoryDetails, value);
            }
        }

        #region PrivateFields

        private bool _hideDryDock;
        private EvraTo.DataServices.Shared.Contracts.Common.ManagementVesselDetail _selectedVessel;
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedAccountCode;
        private PurchaseOrderPriority? _selectedOrderPriority;
        private PurchaseOrderType? _selectedOrderType;
        private SpecialisedObservableCollection<SparePartType> _sparePartTypeList;
        private SparePartType _selectedSparePartType;
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedDepartment;
        private EvraTo.Framework.Purchasing.ViewModel.Data.OrderLinesCollectionViewModel _orderLines;
        private string _vesselCurrency;
        private EvraTo.DataServices.Shared.Contracts.Common.PortDetail _expectedPort;
        private string _vesselName;
        private string _accountCodeDescription;
        private string _sparePartTypeDescription;
        private EvraTo.DataServices.Shared.Contracts.Purchasing.ComponentDetail _selectedComponentDetails;
        private bool _isComponentChanged = false;
        private string _projectDescription;
        private EvraTo.DataServices.Shared.Contracts.Accounts.ApplicableAccountAuxiliaries _applicableAuxFlags;
        private bool _isCatalogueId;
        private List<AvailableCatalogResponseViewModel> _catalogueIds;
        private bool _isFromInventory;
        private List<CatalogueDetailsResponseViewModel> _catalogueOrderLine;
        private bool _canOrderRemove;
        /// <summary>
        /// Portfolio returned by GetVesselClientPortfolioDetailsAsync; its spare part type and
        /// consumable quality ids override the order type defaults.
        /// </summary>
        private ClientPortFolioDetails _clientPortFolio;
        private bool _canShowReasonAndJustification = false;
        private List<PurchasingAttributeLookupCodeDetail> _orderPriorityReason;
        private SpecialisedObservableCollection<PurchasingAttributeLookupCodeDetail> _orderPriorityReasonList;
        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _orderPriorityAlertMessageList;
        private string _orderPriorityAlertMessage;
        private bool? _isMarketplace;
        private string _marketPlaceEnableText;
        private string _marketPlaceActivatedText;
        private string _marketPlaceItemMappedText;
        private string _componentId;
        private string _componentName;
        private List<PurchaseBasketResponseViewModel> _inventoryDetails;
        #endregion PrivateFields

        #region Observable Properties

        public bool HideDryDock
        {
            get => _hideDryDock;
            set => Set(() => HideDryDock, ref _hideDryDock, value);
        }
        #endregion
        private VesselPositionLookupViewModel _selectedPort;
        private Common.Module.ViewModel.Lookups.PortLookupControlViewModel _portLookupControl;
        private SparePartType _defaultSparePartType;
        private bool _isDefaultHomePort;
        private bool _isNewPort;
        /// <summary>
        /// Backing field of DeliveryDate; the date copy and the position reload run only when the
        /// value is assigned through the property.
        /// </summary>
        public DateTime? _deliveryDate;
        private SpecialisedObservableCollection<VesselPositionLookupViewModel> _vesselPositionList;

        #region Public Properties
        /// <summary>
        /// Third port mode flag. Switching it clears SelectedPort and SelectedDefaultPort, whose
        /// setters mark the request dirty only if they held a value, and then clears the expected
        /// port.
        /// </summary>
        public bool IsNewPort
        {
            get => _isNewPort;
            set
            {
                if (Set(() => IsNewPort, ref _isNewPort, value))
                {
                    SelectedPort = null;
                    SelectedDefaultPort = null;
                    // Both port setters ignore null for the expected port, so it is cleared here.
                    ExpectedPortId = null;
                    ExpectedPort = null;
                }
            }
        }
        #endregion Public Properties
    }
}
