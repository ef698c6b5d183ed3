/*
 * Drives the summary page of a service requisition wizard. Each time the page is selected, it
 * rebuilds its contents from the wizard's SharedData: the combined order notes, technical-document
 * wrappers made from the attachments, editable order-line view models over clones of the
 * requisition's lines, and one service line for the part under service. Users edit requested
 * quantities on the cloned lines. Validate checks every line and shows a single alert if any fail,
 * and moving forward or back copies the edited quantities onto the shared lines, matched by part
 * and equipment ids. The three collections are created on first selection, emptied and refilled on
 * later ones, and released in Cleanup.
 */
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses;
using EvraTo.Contracts.Custom;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.CreateServiceReq
{
    // Summary step of the service requisition wizard
    public class ServiceRequisitionSummaryWizardStepViewModel : WizardStepViewModel<CreateEntityServiceRequisitionDetailViewModel>
    {
        #region Local Variable
        /// <summary>
        /// Editable order-line view models shown on this step; created on the first OnSelected,
        /// refilled on each later one, and released in Cleanup.
        /// </summary>
        private EntityOrderLinesEditableCollectionViewModel _orderLines;
        /// <summary>
        /// Holds at most one entry per selection, built from SharedData.ServiceDetails.
        /// </summary>
        private SpecialisedObservableCollection<EntityPartSearchResponse> _serviceLines;
        /// <summary>
        /// Technical-document wrappers, rebuilt from SharedData.Attachments every time the step is
        /// selected.
        /// </summary>
        private EntityServiceReqDocumentCollection _items;
        #endregion

        #region Properties
        public EntityOrderLinesEditableCollectionViewModel OrderLines
        {
            get
            {
                return _orderLines;
            }
            set
            {
                Set(() => OrderLines, ref _orderLines, value);
            }
        }

        public SpecialisedObservableCollection<EntityPartSearchResponse> ServiceLines
        {
            get
            {
                return _serviceLines;
            }
            set
            {
                Set(() => ServiceLines, ref _serviceLines, value);
            }
        }
        public EntityServiceReqDocumentCollection Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }
        #endregion

        #region constructor
        /// <summary>
        /// Passes the step title "Summary" and the shared requisition to the wizard base; the
        /// remaining arguments are forwarded as given.
        /// </summary>
        public ServiceRequisitionSummaryWizardStepViewModel(INavigationContext navigationContext, CreateEntityServiceRequisitionDetailViewModel requisition)
          : base(navigationContext, "Summary", null, requisition, 5)
        {
        }

        /// <summary>
        /// Constructor to support the ViewModel.DesignInstance that creates a ViewModel instance at design time
        /// </summary>
        public ServiceRequisitionSummaryWizardStepViewModel()
          : base(NavigationContext.DesignContext(), "Summary", null, new CreateEntityServiceRequisitionDetailViewModel(NavigationContext.DesignContext()), 5)
        {
        }
        #endregion

        #region On Selected override
        /// <summary>
        /// Rebuilds everything shown on this step from SharedData on every selection, so returning
        /// from another step shows current data rather than a stale copy. When SharedData is null,
        /// the notes and documents are skipped, but the order and service collections are still
        /// created and emptied.
        /// </summary>
        protected override void OnSelected()
        {
            if (SharedData != null)
            {
                //Ordernotes binding from service description and user notes
                SharedData.OrderNotes = string.IsNullOrEmpty(SharedData.SelectedServiceDescription) ? "" : SharedData.SelectedServiceDescription + "\n\n\n";
                // OrderNotes is first reassigned and then appended to, so revisiting the step
                // starts from scratch instead of adding the same text twice. Each non-empty part
                // is followed by three newlines.
                SharedData.OrderNotes += string.IsNullOrEmpty(SharedData.UserNotes) ? "" : SharedData.UserNotes + "\n\n\n";
                if (SharedData.AccessoryWorkList != null && SharedData.AccessoryWorkList.Any())
                {
                    // Example: description "Pump overhaul", no user notes, part "P1" and one
                    // accessory "Gasket" give "Pump overhaul\n\n\n\n\nAccessory Work for P1\n-
                    // Gasket\n" before trimming.
                    SharedData.OrderNotes += string.Format("\n\nAccessory Work for {0}\n", SharedData.ServiceDetails.PartName);
                    foreach (TableAttributeViewModel viewmodel in SharedData.AccessoryWorkList)
                    {
                        SharedData.OrderNotes += string.Format("- {0}\n", viewmodel.AttributeDescription);
                    }
                }
                // Trimming removes the trailing newlines added above. The example becomes "Pump
                // overhaul\n\n\n\n\nAccessory Work for P1\n- Gasket".
                if (!string.IsNullOrWhiteSpace(SharedData.OrderNotes))
                {
                    SharedData.OrderNotes = SharedData.OrderNotes.Trim();
                    // The cap applies after trimming and keeps the first 6000 characters, so text
                    // at the end, such as the accessory list, is what gets cut.
                    if (SharedData.OrderNotes.Length > 6000)
                    {
                        SharedData.OrderNotes = SharedData.OrderNotes.Substring(0, 6000);
                    }
                }
                else
                {
                    // Notes that are empty or whitespace only are stored as null rather than as an
                    // empty string.
                    SharedData.OrderNotes = null;
                }


                // to load Service Technical documents in the collection

                if (Items == null)
                {
                    // The collection is created with this step's ID, and the same ID is passed to
                    // each wrapper added below.
                    Items = new EntityServiceReqDocumentCollection(NavigationContext, ID, null);
                }
                if (Items != null)
                {
                    // Existing wrappers are cleaned up before Clear drops them, so each visit
                    // releases the previous set before building a new one.
                    if (Items.Any())
                    {
                        //APW-3338 - Implementing Dispose Method for ViewModel
                        Items.CleanupItems();
                        Items.Clear();
                    }

                    //adding service technical documents in Items collection from Attachments 
                    if (SharedData.Attachments != null && SharedData.Attachments.Any())
                    {
                        // Each attachment is copied field by field into a new
                        // EntityTechnicalDocument. The collection holds wrappers around these
                        // copies, not the attachment objects themselves.
                        Items.AddRange((SharedData.Attachments.Select(x => new EntityServiceTechnicalDocumentWrapper(NavigationContext, new EntityTechnicalDocument()
                        {
                            FileName = x.FileName,
                            Title = x.Title,
                            CategoryId = x.CategoryId,
                            CategoryName = x.CategoryName,
                            Description = x.Description,
                            CreatedOn = x.CreatedOn,
                            CloudStatus = x.CloudStatus

                        }, ID))).ToList());
                    }
                }

            }

            // The field is tested, but creation goes through the property so that Set records the
            // new collection.
            if (_orderLines == null)
            {
                OrderLines = new EntityOrderLinesEditableCollectionViewModel(NavigationContext);
            }

            if (_orderLines != null)
            {
                //APW-3338 - Implementing Dispose Method for ViewModel
                _orderLines.CleanupItems();
                // Emptied on every selection, so the lines always mirror the current
                // SharedData.Entity.OrderLines.
                _orderLines.Clear();

            }

            if (_serviceLines == null)
            {
                ServiceLines = new SpecialisedObservableCollection<EntityPartSearchResponse>(NavigationContext);
            }
            if (_serviceLines != null)
            {
                //APW-3338 - Implementing Dispose Method for ViewModel 

                _serviceLines.CleanupItems();
                // Same cleanup-then-clear as the order lines; the single service line is added
                // again below.
                _serviceLines.Clear();
            }

            //added OrderLines binding from SharedData
            if (SharedData != null
                && SharedData.Entity != null
                && SharedData.Entity.OrderLines != null
                && SharedData.Entity.OrderLines.Any()
                && OrderLines != null)
            {
                // The components are built once for all lines, so lines with the same EppId share
                // one component view model instead of each getting its own.
                List<EntityOrderLineEquipmentDetailViewModel> components = SetComponentList(SharedData.Entity.OrderLines);
                // Null lines are skipped. Each view model wraps a clone, so quantity edits stay
                // off SharedData.Entity until UpdateQuantity copies them back. The component is
                // null when the line has no EquipmentDetail or its EppId is blank, because
                // SetComponentList leaves those out.
                OrderLines.AddRange(SharedData.Entity.OrderLines.Where(x => x != null)
                    .Select(y => new EntityRequisitionOrderLineDetailViewModel(CloneEntity(y), this.NavigationContext, components.FirstOrDefault(z => y.EquipmentDetail != null && z.EppId == y.EquipmentDetail.EppId), SharedData.AccountingCompanyId, isMapComponentsEnabled: true))
                    .ToList());
            }

            //added binding for Service Lines UnderService
            if (SharedData != null
                && SharedData.ServiceDetails != null)
            {
                // Copies the service details into a fresh search response. The nested Component is
                // copied only when present and is otherwise left null.
                ServiceLines.Add(new EntityPartSearchResponse()
                {
                    EpiId = SharedData.ServiceDetails.EpiId,
                    PartName = SharedData.ServiceDetails.PartName,
                    MakersReference = SharedData.ServiceDetails.MakersReference,
                    DrawingPosition = SharedData.ServiceDetails.DrawingPosition,
                    UnitOfMeasurement = SharedData.ServiceDetails.UnitOfMeasurement,
                    Comment = SharedData.ServiceDetails.Comment,
                    ComponentId = SharedData.ServiceDetails.ComponentId,
                    Component = SharedData.ServiceDetails.Component == null ? null : new EntityOrderLineEquipmentDetail
                    {
                        EppId = SharedData.ServiceDetails.Component.EppId,
                        ComponentName = SharedData.ServiceDetails.Component.ComponentName,
                        MakerName = SharedData.ServiceDetails.Component.MakerName,
                        Type = SharedData.ServiceDetails.Component.Type,
                        Designer = SharedData.ServiceDetails.Component.Designer,
                        ComponentNotes = SharedData.ServiceDetails.Component.ComponentNotes,
                        IsCritical = SharedData.ServiceDetails.Component.IsCritical,
                        MakerId = SharedData.ServiceDetails.Component.MakerId,
                        SerialNumber = SharedData.ServiceDetails.Component.SerialNumber,
                        WarrentyEndDate = SharedData.ServiceDetails.Component.WarrentyEndDate,
                        ClassCode = SharedData.ServiceDetails.Component.ClassCode,
                        ComponentPosition = SharedData.ServiceDetails.Component.ComponentPosition
                    },
                    IsCritical = SharedData.ServiceDetails.IsCritical
                });
            }
        }
        #endregion

        #region Validate override
        /// <summary>
        /// Returns false if any order line fails its own validation or the base validation fails.
        /// With no SharedData or no order lines, only the base decides.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;

            if (SharedData != null)
            {
                //Added validation method to validate all child view for Quantity Requested
                if (this.OrderLines != null && this.OrderLines.Any())
                {
                    bool temp = true;
                    foreach (EntityRequisitionOrderLineDetailViewModel viewModel in OrderLines)
                    {
                        // The &= operator is not short-circuiting, so every line's Validate runs
                        // even after one fails. Each line can then mark itself, and the alert
                        // below is shown only once.
                        temp &= viewModel.Validate();
                    }

                    isValid = temp;
                    if (!isValid)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Quantity requested should be greater than zero for all order line.");
                    }
                }
            }

            // The single & makes base.Validate run even when the order lines already failed.
            return isValid & base.Validate();
        }
        #endregion

        #region override methods
        /// <summary>
        /// Copies the edited quantities back before leaving the step, the same as GoBack.
        /// </summary>
        public override void GoNext()
        {
            UpdateQuantity();
        }


        public override void GoBack()
        {
            UpdateQuantity();
        }
        #endregion

        #region methods
        //To update quantity in SharedData.Entity order lines
        private void UpdateQuantity()
        {
            // Does nothing unless both the shared lines and this step's view models exist and are
            // non-empty.
            if (
                SharedData != null
                && SharedData.Entity != null
                && SharedData.Entity.OrderLines != null
                && SharedData.Entity.OrderLines.Any()
                && this.OrderLines != null
                && this.OrderLines.Any())
            {
                foreach (EntityRequisitionOrderLineDetail item in SharedData.Entity.OrderLines)
                {
                    // A shared line matches the first view model with the same EpiId and the same
                    // EquipmentDetail.EppId. A shared line whose EquipmentDetail is null never
                    // matches, so it keeps its earlier ReqestedQuantity.
                    EntityRequisitionOrderLineDetailViewModel itemToUse = this.OrderLines.FirstOrDefault(x => x.EpiId == item.EpiId && x.EquipmentDetail != null && item.EquipmentDetail != null && x.EquipmentDetail.EppId == item.EquipmentDetail.EppId);
                    if (itemToUse != null)
                    {
                        item.ReqestedQuantity = itemToUse.ReqestedQuantity;
                    }
                }
            }
        }

        /// <summary>
        /// This method creates a list of components from spare parts list.
        /// </summary>
        /// <param name="spareParts"></param>
        /// <returns></returns>
        private List<EntityOrderLineEquipmentDetailViewModel> SetComponentList(List<EntityRequisitionOrderLineDetail> spareParts)
        {
            // Builds one component view model per distinct non-blank EppId, using the first line
            // that carries that id. Lines with no EquipmentDetail or a blank EppId add nothing,
            // and an empty or null list returns an empty list.
            List<EntityOrderLineEquipmentDetailViewModel> components = new List<EntityOrderLineEquipmentDetailViewModel>();
            if (components != null && spareParts != null && spareParts.Any(x => x.EquipmentDetail != null && !string.IsNullOrWhiteSpace(x.EquipmentDetail.EppId)))
            {
                List<string> equipmentIds = spareParts.Where(x => x.EquipmentDetail != null && !string.IsNullOrWhiteSpace(x.EquipmentDetail.EppId)).Select(y => y.EquipmentDetail.EppId).ToList();
                if (equipmentIds != null && equipmentIds.Any())
                {
                    foreach (string equipmentId in equipmentIds)
                    {
                        // Repeated ids are skipped. Example: lines with EppIds "A", "B", "A"
                        // produce two components, A taken from the first line and B.
                        EntityOrderLineEquipmentDetailViewModel itemToUse = components.FirstOrDefault(x => x.EppId == equipmentId);
                        if (itemToUse == null)
                        {
                            EntityOrderLineEquipmentDetail detail = spareParts.Where(x => x.EquipmentDetail != null && x.EquipmentDetail.EppId == equipmentId).Select(y => y.EquipmentDetail).FirstOrDefault();
                            if (detail != null)
                            {
                                components.Add(new EntityOrderLineEquipmentDetailViewModel(detail, NavigationContext));
                            }
                        }
                    }
                }
            }

            return components;
        }

        /// <summary>
        /// Returns a new detail carrying copies of the listed fields, so view models never edit the
        /// shared entity directly. A null input gives an empty detail rather than null.
        /// </summary>
        private EntityRequisitionOrderLineDetail CloneEntity(EntityRequisitionOrderLineDetail originalEntity)
        {
            EntityRequisitionOrderLineDetail itemToReturn = new EntityRequisitionOrderLineDetail();
            if (originalEntity != null)
            {
                itemToReturn.EpiId = originalEntity.EpiId;
                itemToReturn.EolId = originalEntity.EolId;
                itemToReturn.DrawingPosition = originalEntity.DrawingPosition;
                itemToReturn.IsCertificateRequired = originalEntity.IsCertificateRequired;
                itemToReturn.IsHazardousMaterial = originalEntity.IsHazardousMaterial;
                itemToReturn.MakerRefNumber = originalEntity.MakerRefNumber;
                itemToReturn.MappedComponentCount = originalEntity.MappedComponentCount;
                itemToReturn.MunId = originalEntity.MunId;
                itemToReturn.PartName = originalEntity.PartName;
                itemToReturn.PartNotes = originalEntity.PartNotes;
                itemToReturn.PendingOrdersCount = originalEntity.PendingOrdersCount;
                itemToReturn.PlateSheetNumber = originalEntity.PlateSheetNumber;
                itemToReturn.RecommendedQuantity = originalEntity.RecommendedQuantity;
                itemToReturn.RemainingOnBoard = originalEntity.RemainingOnBoard;
                itemToReturn.ReqestedQuantity = originalEntity.ReqestedQuantity;
                // The clone always gets an EquipmentDetail, even if the original has none. Its
                // fields are filled only when the original has one.
                itemToReturn.EquipmentDetail = new EntityOrderLineEquipmentDetail();
                if (originalEntity.EquipmentDetail != null)
                {
                    itemToReturn.EquipmentDetail.EppId = originalEntity.EquipmentDetail.EppId;
                    itemToReturn.EquipmentDetail.ComponentName = originalEntity.EquipmentDetail.ComponentName;
                    itemToReturn.EquipmentDetail.ComponentNotes = originalEntity.EquipmentDetail.ComponentNotes;
                    itemToReturn.EquipmentDetail.Designer = originalEntity.EquipmentDetail.Designer;
                    itemToReturn.EquipmentDetail.IsCritical = originalEntity.EquipmentDetail.IsCritical;
                    itemToReturn.EquipmentDetail.MakerId = originalEntity.EquipmentDetail.MakerId;
                    itemToReturn.EquipmentDetail.MakerName = originalEntity.EquipmentDetail.MakerName;
                    itemToReturn.EquipmentDetail.SerialNumber = originalEntity.EquipmentDetail.SerialNumber;
                    itemToReturn.EquipmentDetail.Type = originalEntity.EquipmentDetail.Type;
                    itemToReturn.EquipmentDetail.WarrentyEndDate = originalEntity.EquipmentDetail.WarrentyEndDate;
                }
            }

            return itemToReturn;
        }
        #endregion

        #region Dispose Method
        /// <summary>
        /// Cleans up each collection and then nulls its field, so a later OnSelected would create
        /// fresh ones. base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_orderLines != null)
            {
                _orderLines.Cleanup();
                _orderLines = null;
            }
            if (_serviceLines != null)
            {
                _serviceLines.Cleanup();
                _serviceLines = null;
            }

            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
