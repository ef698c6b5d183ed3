/*
 * Rebuilds the summary step of a requisition wizard from the shared wizard data each time the step
 * is selected, then writes the user's edits back when the wizard moves on or back. OnSelected
 * empties and refills the order-line and service-line collections, then picks an account for each
 * order line. Validate checks every line. GoNext and GoBack call UpdateQuantity, which copies
 * quantity, account and auxiliary details from the line view models onto the shared entity's
 * lines. Two fields carry state between visits: the account remembered for each line id, and the
 * order type seen on the last visit. A change of order type discards the remembered accounts, so
 * lines fall back to the header account.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.CreateRequisition
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.Custom.EntityPurchasing;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.DataServices.Shared.Enumerations.Purchasing;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.Model;
    using EvraTo.Framework.Common.Module.Patterns.Wizard;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses;
    using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

    /// <summary>
    ///     This view model is used to view summary of create requestion details. 
    /// </summary>
    public class RequisitionSummaryWizardStepViewModel
        : WizardStepViewModel<CreateEntityRequisitionDetailViewModel>
    {
        #region Instance variables

        /// <summary>
        /// Account chosen for each order line, keyed by the line's EolId, kept across visits to
        /// this step. While the order type stays the same, a line found here gets this account back
        /// instead of the header default. OnSelected and UpdateQuantity both add entries or
        /// overwrite them; Cleanup sets the field to null, and OnSelected creates it again.
        /// </summary>
        private Dictionary<string, ChartAccountDetailResponse> orderLineAcc;

        /// <summary>
        /// Order type recorded at the end of the last OnSelected and compared with the current one
        /// to see whether the type changed between visits. It is null before the first selection,
        /// so that visit counts as a change whenever an order type is set.
        /// </summary>
        private string _previousStatus;

        #endregion

        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the
        ///     <see cref="RequisitionSummaryWizardStepViewModel" />
        ///     class.
        /// </summary>
        /// <param name="navigationContext">
        ///     The navigation context used to gain access to the services provided by
        ///     the navigation context.
        /// </param>
        /// <param name="requisition">
        ///     The entity requisition detail shared data which contains data shared
        ///     across the wizard.
        /// </param>
        public RequisitionSummaryWizardStepViewModel(
            INavigationContext navigationContext,
            CreateEntityRequisitionDetailViewModel requisition)
            : base(navigationContext, "Summary", null, requisition, 3)
        {
            // Created here and again in OnSelected, because Cleanup sets it to null.
            this.orderLineAcc = new Dictionary<string, ChartAccountDetailResponse>();
        }

        /// <summary>
        ///     Initializes a new instance of the
        ///     <see cref="RequisitionSummaryWizardStepViewModel" />
        ///     class.
        /// </summary>
        /// <remarks>
        ///     This constructor is only used by XAML designer and must not be called
        ///     at runtime.
        /// </remarks>
        [DebuggerNonUserCode]
        public RequisitionSummaryWizardStepViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Add Order Lines", null, new CreateEntityRequisitionDetailViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()), 3)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Backing field for the order-line view models. OnSelected rebuilds it on every selection
        /// and Cleanup releases it and sets it to null.
        /// </summary>
        private EntityOrderLinesEditableCollectionViewModel _orderLines;

        /// <summary>
        ///     Gets or sets the ship inventory collection used to view and update
        ///     ship inventory .
        /// </summary>
        public EntityOrderLinesEditableCollectionViewModel OrderLines
        {
            get
            {
                return this._orderLines;
            }
            set
            {
                this.Set(() => this.OrderLines, ref this._orderLines, value);
            }
        }

        /// <summary>
        /// Backing field for the service lines shown in the summary. Each selection rebuilds them
        /// as new objects from the shared service line items.
        /// </summary>
        private SpecialisedObservableCollection<EntityPartSearchResponse> _serviceLines;

        /// <summary>
        ///     Gets or sets the Requestion order line equipment collection for view.
        /// </summary>
        public SpecialisedObservableCollection<EntityPartSearchResponse> ServiceLines
        {
            get
            {
                return this._serviceLines;
            }

            set
            {
                this.Set(() => this.ServiceLines, ref this._serviceLines, value);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        ///     This method is called whenever the wizard step is selected.
        /// </summary>
        protected override void OnSelected()
        {
            // The Stores order type forces the inventory flag on. For other types the existing
            // value is kept, so this line never turns the flag off.
            this.SharedData.IsFromInventory = this.SharedData.PatIdOrderType == EntityPurchaseOrderType.Stores.GetKeyValue<EntityPurchaseOrderType>() || this.SharedData.IsFromInventory;
            if (this.orderLineAcc == null)
            {
                this.orderLineAcc = new Dictionary<string, ChartAccountDetailResponse>();
            }

            // The collection is created if it is missing, then emptied below, so each visit
            // rebuilds it from the shared data instead of adding duplicates on top of the last
            // visit's lines.
            if (this.OrderLines == null)
            {
                this.OrderLines = new EntityOrderLinesEditableCollectionViewModel(this.NavigationContext);
            }

            if (this.OrderLines != null)
            {
                // Items are cleaned up before Clear so the old line view models are released and
                // not just dropped from the list.
                this.OrderLines.CleanupItems();
                this.OrderLines.Clear();
            }

            // Same create-then-empty handling as the order lines, using the backing field
            // directly.
            if (this._serviceLines == null)
            {
                this.ServiceLines = new SpecialisedObservableCollection<EntityPartSearchResponse>(this.NavigationContext);
            }

            if (this._serviceLines != null)
            {
                this._serviceLines.CleanupItems();
                this._serviceLines.Clear();
            }

            // Both branches below are guarded on the entity's order lines being non-empty, even
            // though the non-inventory branch reads SharedData.OrderLines.
            if (this.SharedData != null && this.SharedData.Entity != null && this.SharedData.Entity.OrderLines != null && this.SharedData.Entity.OrderLines.Any() && this.OrderLines != null)
            {
                // Builds the component view models once from the entity lines. Each line view
                // model then gets the component whose EppId matches its own equipment, or null
                // when the line has no equipment.
                var components = this.SetComponentList(this.SharedData.Entity.OrderLines);
                if (this.SharedData.IsFromInventory)
                {
                    // Inventory path. View models wrap clones of the entity lines, so edits made
                    // in this step do not reach the shared lines until UpdateQuantity copies
                    // selected fields back.
                    this.OrderLines.AddRange(
                        this.SharedData.Entity.OrderLines
                            .Where(x => x != null)
                            .Select(
                                y =>
                                    new EntityRequisitionOrderLineDetailViewModel(
                                        this.CloneEntity(y),
                                        this.NavigationContext,
                                        components.FirstOrDefault(z => y.EquipmentDetail != null && z.EppId == y.EquipmentDetail.EppId),
                                        this.SharedData.AccountingCompanyId,
                                        true)).ToList());
                }
                else
                {
                    // Non-inventory path. View models are built from the shared order-line view
                    // models, cloning each one's entity and carrying its EciId across.
                    this.OrderLines.AddRange(
                        this.SharedData.OrderLines.Where(x => x != null)
                            .Select(
                                y =>
                                    new EntityRequisitionOrderLineDetailViewModel(
                                        this.CloneEntity(y.Entity),
                                        this.NavigationContext,
                                        components.FirstOrDefault(z => y.EquipmentDetail != null && z.EppId == y.EquipmentDetail.EppId),
                                        this.SharedData.AccountingCompanyId,
                                        true) { EciId = y.EciId }).ToList());
                }

                // Each line gets an account lookup filter, then either the header's default
                // account or the account remembered for that line.
                foreach (EntityRequisitionOrderLineDetailViewModel item in this.OrderLines)
                {
                    // Set account code list filter
                    item.AccountCodeLookup.Filter = new ChartAccountDetailRequest()
                    {
                        ChdPosting = AccountType.Profit_and_Loss.GetKeyValue<AccountType>(),
                        IsPayingAccount = false,
                        FetchOnlyActiveAccounts = true,
                        ChartHeaderId = this.SharedData.ChhID
                    };
                    // Runs after the base filter has been assigned, so the order-type-specific
                    // adjustment applies to the new filter object.
                    SharedFunctions.SetChartDetailAccountLookupFilter(this.SharedData.PatIdOrderType, item.AccountCodeLookup);
                    // When the order type differs from the last visit, the remembered accounts are
                    // discarded, because those lines take the header account below.
                    if (this._previousStatus != this.SharedData.PatIdOrderType)
                    {
                        if (this.orderLineAcc != null && this.orderLineAcc.Any())
                        {
                            this.orderLineAcc.Clear();
                        }
                    }

                    // The header default applies when the order type has changed or when this line
                    // has no remembered account, for example on the first visit or for a line
                    // newly added in an earlier step.
                    if (this._previousStatus != this.SharedData.PatIdOrderType || !(this.orderLineAcc.ContainsKey(item.EolId)))
                    {
                        // The account is built from the header's account id and description, and
                        // the header's auxiliary details are applied to the line.
                        item.AccountCodeLookup.SelectedItem = new ChartAccountDetailResponseViewModel(
                            new ChartAccountDetailResponse { AccountId = this.SharedData.AccId, ChartDescription = this.SharedData.AccountCodeDescription },
                            this.NavigationContext);
                        item.SetAuxiliaryDetailsFromHeader(this.SharedData);
                    }
                    else if (this._previousStatus == this.SharedData.PatIdOrderType && this.orderLineAcc.ContainsKey(item.EolId))
                    {
                        // Remembered path. The line's own auxiliary ids are copied into a
                        // temporary header-shaped object, so that SetAuxiliaryDetailsFromHeader
                        // applies the line's values again instead of the header's.
                        var createEntityRequisitionDetailViewModel = new CreateEntityRequisitionDetailViewModel
                        {
                            Aux7ShortCode = item.AuxiliaryDetail.Aux7Id,
                            Aux8ShortCode = item.AuxiliaryDetail.Aux8Id,
                            Aux9ShortCode = item.AuxiliaryDetail.Aux9Id,
                            DepartmentShortCode = item.AuxiliaryDetail.DepartmentId,
                            EmployeeShortCode = item.AuxiliaryDetail.EmployeeId,
                            EntityVesselShortCode = item.AuxiliaryDetail.EntityVesselId,
                            ExpenseShortCode = item.AuxiliaryDetail.ExpenseId,
                            GroupShortCode = item.AuxiliaryDetail.GroupId,
                            HfmC1ShortCode = item.AuxiliaryDetail.Hfmc1ShortCode,
                            HfmC3ShortCode = item.AuxiliaryDetail.Hfmc3ShortCode,
                            ProjectAuxShortCode = item.AuxiliaryDetail.ProjectId
                        };

                        // The indexer is reached only when ContainsKey has just succeeded for this
                        // EolId, so the lookup cannot miss.
                        item.AccountCodeLookup.SelectedItem = new ChartAccountDetailResponseViewModel(orderLineAcc[item.EolId], this.NavigationContext);
                        item.SetAuxiliaryDetailsFromHeader(createEntityRequisitionDetailViewModel);
                    }

                    // Whatever account the line ends up with is recorded: an existing entry is
                    // overwritten, otherwise one is added. The next visit with the same order type
                    // can then restore it.
                    if (item.AccountCodeLookup.SelectedItem != null)
                    {
                        if (this.orderLineAcc != null && this.orderLineAcc.ContainsKey(item.EolId))
                        {
                            this.orderLineAcc[item.EolId] = item.AccountCodeLookup.SelectedItem.Entity;
                        }
                        else if (this.orderLineAcc != null)
                        {
                            this.orderLineAcc.Add(item.EolId, item.AccountCodeLookup.SelectedItem.Entity);
                        }
                    }
                }
            }

            // Service lines are copied field by field into new response objects. The component
            // detail is rebuilt only when the source line has one and stays null otherwise.
            if (this.SharedData != null && this.SharedData.ServiceLinesItems != null)
            {
                foreach (var line in this.SharedData.ServiceLinesItems)
                {
                    this.ServiceLines.Add(
                        new EntityPartSearchResponse
                            {
                                EpiId = line.EpiId,
                                PartName = line.PartName,
                                MakersReference = line.MakersReference,
                                DrawingPosition = line.DrawingPosition,
                                UnitOfMeasurement = line.UnitOfMeasurement,
                                Comment = line.Comment,
                                ComponentId = line.ComponentId,
                                Component = line.Component == null ? null : new EntityOrderLineEquipmentDetail
                                {
                                    EppId = line.Component.EppId,
                                    ComponentName = line.Component.ComponentName,
                                    MakerName = line.Component.MakerName,
                                    Type = line.Component.Type,
                                    Designer = line.Component.Designer,
                                    ComponentNotes = line.Component.ComponentNotes,
                                    IsCritical = line.Component.IsCritical,
                                    MakerId = line.Component.MakerId,
                                    SerialNumber = line.Component.SerialNumber,
                                    WarrentyEndDate = line.Component.WarrentyEndDate,
                                    ClassCode = line.Component.ClassCode,
                                    ComponentPosition = line.Component.ComponentPosition
                                },
                                IsCritical = line.IsCritical,
                                UnitPrice = line.UnitPrice
                            });
                }
            }

            if (this.SharedData != null)
            {
                // Clears the changed flag now that the service lines have been read into this
                // step.
                this.SharedData.IsServiceLineChanged = false;
            }
            // Recorded after the loop, so every line in this pass was compared with the previous
            // visit's order type, not the current one.
            this._previousStatus = this.SharedData.PatIdOrderType;
        }

        /// <summary>
        ///     This method used to validate changes to modal.
        /// </summary>
        /// <returns>A value indicating whether the modal is valid</returns>
        public override bool Validate()
        {
            // Starting value is true only for the Stores order type. With no lines, a Stores
            // requisition passes (subject to base validation) and any other type fails. When lines
            // exist, this value is replaced by the per-line result.
            var isValid = this.SharedData != null &&
                          this.SharedData.PatIdOrderType ==
                          EntityPurchaseOrderType.Stores
                              .GetKeyValue<EntityPurchaseOrderType>();

            if (this.SharedData != null)
            {
                if (this.OrderLines != null && this.OrderLines.Any())
                {
                    bool isPartValid = true;
                    foreach (var item in this.OrderLines)
                    {
                        // Account id checking is turned on for each line before that line
                        // validates.
                        item.ValidateAccId = true; 
                        // The compound &= does not short-circuit, so every line's Validate runs
                        // and each invalid line can show its own errors.
                        isPartValid &= item.Validate();
                    }

                    isValid = isPartValid;

                    // The quantity alert shows only when validation failed and some line has a
                    // quantity of zero or less. For example, lines with quantities 2 and 0 produce
                    // this message.
                    if (!isValid && this.OrderLines.Any(x => x.ReqestedQuantity <= 0))
                    {
                        this.VMService.DialogService.AlertOnUI(
                            MessageType.Error,
                            "Quantity requested should be greater than zero for all order line.");
                    }
                }
                else
                {
                    // Stores requisitions with no lines pass without an alert, which matches the
                    // starting value above.
                    if (this.SharedData.PatIdOrderType !=
                        EntityPurchaseOrderType.Stores
                            .GetKeyValue<EntityPurchaseOrderType>())
                    {
                        this.VMService.DialogService.AlertOnUI(
                            MessageType.Error,
                            "Add at least one order line.");
                    }
                }
            }

            // Base validation is combined with & so it always runs, even when the lines already
            // failed.
            isValid &= base.Validate();

            return isValid;
        }

        /// <summary>
        ///     This method is called when the command to go to the next step is
        ///     raised.
        /// </summary>
        public override void GoNext()
        {
            // Edits are copied back first, while line ids still match. The ids on the shared
            // entity are cleared at the end of this method.
            this.UpdateQuantity();

            if (this.SharedData != null)
            {
                // Stores orders trim the notes and cap them at 6000 characters, and
                // whitespace-only notes become null. For example, 6010 characters after trimming
                // keep the first 6000.
                if (this.SharedData.PatIdOrderType == EntityPurchaseOrderType.Stores.GetKeyValue<EntityPurchaseOrderType>())
                {
                    if (!string.IsNullOrWhiteSpace(this.SharedData.OrderNotes))
                    {
                        this.SharedData.OrderNotes = this.SharedData.OrderNotes.Trim();
                        if (this.SharedData.OrderNotes.Length > 6000)
                        {
                            this.SharedData.OrderNotes = this.SharedData.OrderNotes.Substring(
                                0,
                                6000);
                        }
                    }
                    else
                    {
                        this.SharedData.OrderNotes = null;
                    }
                }
                else
                {
                    // Other order types append the user notes to the order notes with no
                    // separator. A null OrderNotes acts as an empty string in the concatenation.
                    this.SharedData.OrderNotes += string.IsNullOrEmpty(
                        this.SharedData.UserNotes)
                                                      ? ""
                                                      : this.SharedData.UserNotes;
                }

                if (this.SharedData.Entity != null && this.SharedData.Entity.OrderLines != null && this.SharedData.Entity.OrderLines.Any())
                {
                    // Line ids on the shared entity are cleared when moving forward. This happens
                    // after UpdateQuantity runs.
                    this.SharedData.Entity.OrderLines.ForEach(x => x.EolId = null);
                }
            }
        }

        /// <summary>
        /// This method is called when the command to go to the previous step is
        /// raised.
        /// </summary>
        public override void GoBack()
        {
            // Copies edits back to the shared entity without changing notes or line ids.
            this.UpdateQuantity();
        }

        /// <summary>
        /// This method updates the entity part quantity.
        /// </summary>
        private void UpdateQuantity()
        {
            // Runs only when both the shared entity lines and the view models exist and are
            // non-empty. Otherwise nothing is copied.
            if (this.SharedData != null &&
                this.SharedData.Entity != null &&
                this.SharedData.Entity.OrderLines != null &&
                this.SharedData.Entity.OrderLines.Any() &&
                this.OrderLines != null &&
                this.OrderLines.Any())
            {
                // Each shared line is matched to a view model by part id together with equipment
                // EppId. A line with no equipment detail on either side finds no match here.
                foreach (
                    EntityRequisitionOrderLineDetail item in
                    this.SharedData.Entity.OrderLines)
                {
                    EntityRequisitionOrderLineDetailViewModel entityRequisitionOrderLine =
                        null;
                    entityRequisitionOrderLine = this.OrderLines.FirstOrDefault(
                        x => x.EpiId == item.EpiId && x.EquipmentDetail != null && item.EquipmentDetail != null && x.EquipmentDetail.EppId == item.EquipmentDetail.EppId);

                    // For non-inventory lines without a part id, the match by EolId replaces the
                    // first attempt, since such lines cannot be matched by part id.
                    if (!this.SharedData.IsFromInventory && string.IsNullOrWhiteSpace(item.EpiId))
                    {
                        entityRequisitionOrderLine = this.OrderLines.FirstOrDefault(x => x.EolId == item.EolId);
                    }                 
                    if (entityRequisitionOrderLine != null)
                    {
                        // Quantity, account id and auxiliary details flow from the view model onto
                        // the shared line. Unmatched lines keep their old values.
                        item.ReqestedQuantity =
                            entityRequisitionOrderLine.ReqestedQuantity;
                        item.AccId = entityRequisitionOrderLine.AccId;
                        item.AuxiliaryDetail =
                            entityRequisitionOrderLine.AuxiliaryDetail;
                        // The selected account is also remembered under the view model's EolId,
                        // using the same overwrite-or-add rule as OnSelected.
                        if (entityRequisitionOrderLine.AccountCodeLookup.SelectedItem != null)
                        {
                            if (this.orderLineAcc != null && this.orderLineAcc.ContainsKey(entityRequisitionOrderLine.EolId))
                            {
                                this.orderLineAcc[entityRequisitionOrderLine.EolId] = entityRequisitionOrderLine.AccountCodeLookup.SelectedItem.Entity;
                            }
                            else if (this.orderLineAcc != null)
                            {
                                this.orderLineAcc.Add(entityRequisitionOrderLine.EolId, entityRequisitionOrderLine.AccountCodeLookup.SelectedItem.Entity);
                            }
                        }       
                    }
                }
            }
        }

        /// <summary>
        ///     set up component drop down list for spare parts.
        /// </summary>
        /// <param name="spareParts">
        ///     List of spare parts.
        /// </param>
        /// <returns>
        ///     returns a component list.
        /// </returns>
        private List<EntityOrderLineEquipmentDetailViewModel> SetComponentList(
            List<EntityRequisitionOrderLineDetail> spareParts)
        {
            // Builds one component view model per distinct EppId, taking its details from the
            // first line that carries that EppId. For example, lines with EppIds A, B, A give two
            // view models, A and B. With no equipment on any line, an empty list is returned.
            var list = new List<EntityOrderLineEquipmentDetailViewModel>();

            if (list != null && spareParts != null && spareParts.Any(
                x => x.EquipmentDetail != null && !string.IsNullOrWhiteSpace(x.EquipmentDetail.EppId)))
            {
                var equipmentIdList = spareParts.Where(
                        x =>
                        x.EquipmentDetail != null
                        && !string.IsNullOrWhiteSpace(x.EquipmentDetail.EppId))
                    .Select(y => y.EquipmentDetail.EppId).ToList();

                if (equipmentIdList != null && equipmentIdList.Any())
                {
                    foreach (string equipmentId in equipmentIdList)
                    {
                        // Skips an EppId that already has a view model, which keeps the list free
                        // of duplicates.
                        var equipementVM =
                            list.FirstOrDefault(x => x.EppId == equipmentId);

                        if (equipementVM == null)
                        {
                            EntityOrderLineEquipmentDetail componentEntity =
                                spareParts.Where(
                                    x =>
                                    x.EquipmentDetail != null
                                    && x.EquipmentDetail.EppId == equipmentId)
                                    .Select(y => y.EquipmentDetail)
                                    .FirstOrDefault();

                            if (componentEntity != null)
                            {
                                list.Add(new EntityOrderLineEquipmentDetailViewModel(
                                    componentEntity,
                                    this.NavigationContext));
                            }
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        ///     Clones an entity.
        /// </summary>
        /// <param name="originalEntity">The original entity.</param>
        /// <returns>Cloned entity</returns>
        private EntityRequisitionOrderLineDetail CloneEntity(
            EntityRequisitionOrderLineDetail originalEntity)
        {
            // A null input returns a new blank detail instead of null, so the view model
            // constructors always get an object.
            var detail = new EntityRequisitionOrderLineDetail();
            if (originalEntity != null)
            {
                detail.EpiId = originalEntity.EpiId;
                detail.EolId = originalEntity.EolId;
                detail.DrawingPosition = originalEntity.DrawingPosition;
                detail.IsCertificateRequired = originalEntity.IsCertificateRequired;
                detail.IsHazardousMaterial = originalEntity.IsHazardousMaterial;
                detail.MakerRefNumber = originalEntity.MakerRefNumber;
                detail.MappedComponentCount = originalEntity.MappedComponentCount;
                detail.MunId = originalEntity.MunId;
                detail.PartName = originalEntity.PartName;
                detail.PartNotes = originalEntity.PartNotes;
                detail.PendingOrdersCount = originalEntity.PendingOrdersCount;
                detail.PlateSheetNumber = originalEntity.PlateSheetNumber;
                detail.RecommendedQuantity = originalEntity.RecommendedQuantity;
                detail.RemainingOnBoard = originalEntity.RemainingOnBoard;
                detail.ReqestedQuantity = originalEntity.ReqestedQuantity;
                detail.AccId = originalEntity.AccId;
                // The equipment detail is always a new object, so the clone's EquipmentDetail is
                // non-null even when the original's is null. In that case its fields stay at their
                // defaults.
                detail.EquipmentDetail = new EntityOrderLineEquipmentDetail();
                if (originalEntity.EquipmentDetail != null)
                {
                    detail.EquipmentDetail.EppId
                        = originalEntity.EquipmentDetail.EppId;
                    detail.EquipmentDetail.ComponentName
                        = originalEntity.EquipmentDetail.ComponentName;
                    detail.EquipmentDetail.ComponentNotes
                        = originalEntity.EquipmentDetail.ComponentNotes;
                    detail.EquipmentDetail.Designer
                        = originalEntity.EquipmentDetail.Designer;
                    detail.EquipmentDetail.IsCritical
                        = originalEntity.EquipmentDetail.IsCritical;
                    detail.EquipmentDetail.MakerId
                        = originalEntity.EquipmentDetail.MakerId;
                    detail.EquipmentDetail.MakerName
                        = originalEntity.EquipmentDetail.MakerName;
                    detail.EquipmentDetail.SerialNumber
                        = originalEntity.EquipmentDetail.SerialNumber;
                    detail.EquipmentDetail.Type
                        = originalEntity.EquipmentDetail.Type;
                    detail.EquipmentDetail.WarrentyEndDate
                        = originalEntity.EquipmentDetail.WarrentyEndDate;
                }

                // Assigned directly instead of being rebuilt field by field like the equipment
                // detail.
                detail.AuxiliaryDetail = originalEntity.AuxiliaryDetail;
            }

            return detail;
        }

        /// <summary>
        /// Clean up of RequisitionSummaryWizardStepViewModel.
        /// </summary>
        public override void Cleanup()
        {
            // Each resource is cleaned up and then set to null. OnSelected creates them again if
            // the step is selected after cleanup, and base cleanup runs last.
            if (this._orderLines != null)
            {
                this._orderLines.Cleanup();
                this._orderLines = null;
            }

            if (this._serviceLines != null)
            {
                this._serviceLines.Cleanup();
                this._serviceLines = null;
            }
            if (this.orderLineAcc != null)
            {
                this.orderLineAcc.Clear();
                this.orderLineAcc = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
