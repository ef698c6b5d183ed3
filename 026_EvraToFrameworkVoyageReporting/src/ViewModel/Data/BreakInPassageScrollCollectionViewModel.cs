/*
 * Holds the editable list of sea-passage break rows for a voyage report, and the fuel consumption
 * columns shown beside them. The constructor builds one row view model per saved break, looks up
 * reason and type descriptions from the lookup lists, and builds the fuel columns. It then starts
 * background lookups that attach linked work orders, defects and hazocc incidents to rows by
 * matching SpbId. Add and edit open a dialog that calls back into SaveBreakInPassage and
 * ValidateBreakInPassage, and row events are re-raised from the collection once they are
 * subscribed. Deletion only flags rows, so removed rows stay in the list until GetCollectionToSave
 * turns the dirty rows into entities.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.Resource.Controls;
using VesModuleAssociationDetail = EvraTo.Framework.Common.Model.Marine.VesModuleAssociationDetail;
using LinkedModuleDetailRequest = EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedModuleDetailRequest;
using LinkedDefectWorkOrderDetail = EvraTo.Framework.Common.Model.Marine.PMSWorkBasket.LinkedDefectWorkOrderDetail;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    /// <summary>
    /// Represents scroll collection view model Break in Passage
    /// </summary>
    public class BreakInPassageScrollCollectionViewModel : BaseScrollCollection<SeaPassageBreakViewModel>
    {
        #region Props
        /// <summary>
        /// Copied into each new row by CreateBreakInPassage; the owner sets it, as the constructor
        /// does not take it.
        /// </summary>
        public string PosId { get; set; }
        /// <summary>
        /// Vessel id used for the fuel columns, the link lookup requests and the link view models.
        /// The constructor assigns it before building columns so each column gets it.
        /// </summary>
        public string VesId { get; set; }
        /// <summary>
        /// Not set by the constructor. SetActionsEvents copies it onto every row, so set it before
        /// calling that method.
        /// </summary>
        public string VesName { get; set; }
        /// <summary>
        /// Called by CreateBreakInPassage to fill a new row's CurrentNoonDate. The call is
        /// null-conditional, so an unset delegate gives a null date instead of throwing.
        /// </summary>
        public Func<DateTime?> GetCurrentDate;
        /// <summary>
        /// Each row subscribes the delegate that this field holds at the moment of wiring.
        /// Delegates are immutable, so a later reassignment does not reach rows already wired, and
        /// a null value at wiring time adds nothing.
        /// </summary>
        public Action<BunkeringFuelAdditionalColumn> OnFuelValuesChanged;
        public DateTime? PreviousReportDate { get; set; }
        //added for DML Location
        public Action<SeaPassageBreakViewModel> InvokePropertyChangesAction;
        /// <summary>
        /// _fuelTypes drives the consumption columns built by AddAdditionalColumns.
        /// _fuelConsumptions is the per-row fuel template, cloned with its PpeId values cleared.
        /// </summary>
        List<PortEventAttributeDetail> _fuelTypes, _fuelConsumptions;
        /// <summary>
        /// Passed to every column and to the dialog. When true, the constructor also runs
        /// RemoveZeroConsumptionColumns after loading rows.
        /// </summary>
        private bool _isReadOnly;
        /// <summary>
        /// Set to false when the add dialog opens and to true when the edit dialog opens.
        /// </summary>
        private bool _isEditMode;
        /// <summary>
        /// Lookup list searched by Identifier to turn a row's break type key and off-hire type key
        /// into descriptions.
        /// </summary>
        List<Lookup> _attributeTypes;
        /// <summary>
        /// Reason lookup searched by Id against a row's PlaId when the saved row has no
        /// ActivityTypeName.
        /// </summary>
        List<PosActivityType> _reasons;
        /// <summary>
        /// Source of the sea passage dates, voyage number, charter id, loaded flag and activity
        /// name that CreateBreakInPassage copies into new rows.
        /// </summary>
        private VoyageActivityReport _voyageActivity;
        /// <summary>
        /// Wrapped from the constructor's portDetails argument; it supplies charter dates, name and
        /// number to new rows. It stays null when no port details were given.
        /// </summary>
        private PortActivityDetailsViewModel _portDetails;
        /// <summary>
        /// Passed to each row's SetFuelTypeName and handed to the dialog as a clone.
        /// </summary>
        private List<PortEventAttributeDetail> _tankList;
        /// <summary>
        /// Only handed to the dialog, and always as a clone, so edits there do not change this
        /// list.
        /// </summary>
        private List<PortEventAttributeMappingDetail> _consumptionList;

        /// <summary>
        /// Backing field for the number of rows not flagged deleted. UpdateActualItemsCount
        /// recomputes it after every add, save and remove.
        /// </summary>
        private int _actualItemsCount;
        public int ActualItemsCount
        {
            get
            {
                return _actualItemsCount;
            }
            set
            {
                Set(() => ActualItemsCount, ref _actualItemsCount, value);
            }
        }

        /// <summary>
        /// Set to true once saved rows and their columns have been set up in the constructor; it
        /// stays false when no saved rows were passed.
        /// </summary>
        private bool _isColumnLoaded;
        public bool IsColumnLoaded
        {
            get
            {
                return _isColumnLoaded;
            }
            set
            {
                Set(() => IsColumnLoaded, ref _isColumnLoaded, value);
            }
        }

        /// <summary>
        /// Consumption columns: one per fuel type, one for LSGO if missing, and one for each extra
        /// fuel found with a positive value in saved data.
        /// </summary>
        private SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> _additionalColumns;
        public SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> AdditionalColumns
        {
            get
            {
                return _additionalColumns;
            }
            set
            {
                Set(() => AdditionalColumns, ref _additionalColumns, value);
            }
        }


        /// <summary>
        /// Passed to the add and edit dialogs; the collection itself does not use it.
        /// </summary>
        private string _spaId;
        public string SpaId
        {
            get
            {
                return _spaId;
            }
            set
            {
                Set(() => SpaId, ref _spaId, value);
            }
        }

        /// <summary>
        /// Forwarded to the dialog as ISDataCorrectionView.
        /// </summary>
        private bool _isDataCorrectionView;
        public bool IsDataCorrectionView
        {
            get
            {
                return _isDataCorrectionView;
            }
            set
            {
                Set(() => IsDataCorrectionView, ref _isDataCorrectionView, value);
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Collection-level events. Each is raised with this collection as the sender, except
        /// IsDeletedChanged, which passes on the row that changed.
        /// </summary>
        public event EventHandler BreakTypeChanged;
        public event EventHandler BreakTimeChanged;
        public event EventHandler BreakDistanceChanged;
        public event EventHandler IsOutOfServiceChanged;
        public event EventHandler IsDeletedChanged;
        /// <summary>
        /// Raised with null event args whenever any wired row raises PropertyChanged, so listeners
        /// get no property name.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion

        /// <summary>
        /// Builds the collection from saved breaks. Columns are built first, then rows, then link
        /// lookups are started, then the fuel columns are extended from the saved data. Row event
        /// handlers are not attached here; the owner must call SetActionsEvents afterwards.
        /// </summary>
        public BreakInPassageScrollCollectionViewModel(List<SeaPassageBreak> seaPassageBreaks, List<Lookup> attributeTypes, DateTime? previousReportDate, DateTime? currentNoonDate, List<PosActivityType> reasons,
            List<PortEventAttributeDetail> fuels, bool isReadOnly, INavigationContext context, Action<SeaPassageBreakViewModel> invokePropertyChanges, string vesId, VoyageActivityReport voyageActivity, PortActivityDetails portDetails,
            List<PortEventAttributeDetail> fuelConsumptions, List<PortEventAttributeDetail> tankList, List<PortEventAttributeMappingDetail> consumptionList)
            : base(context, false)
        {
            _reasons = reasons;
            _attributeTypes = attributeTypes;
            PreviousReportDate = previousReportDate;
            _fuelTypes = fuels;
            _isReadOnly = isReadOnly;
            _tankList = tankList;
            _consumptionList = consumptionList;
            // An empty fuelConsumptions list is treated like null. Only a non-empty list becomes a
            // cloned template, so changes made per row never reach the caller's list.
            _fuelConsumptions = (fuelConsumptions != null && fuelConsumptions.Any()) ? fuelConsumptions.Select(x => x.GetClone()).ToList() : null;
            if (_fuelConsumptions != null && _fuelConsumptions.Any())
            {
                // Clearing PpeId keeps template-based fuel rows from carrying over a saved
                // attribute id, so they count as new when a row built from the template is saved.
                _fuelConsumptions.ForEach(x => x.PpeId = null);
            }

            VesId = vesId;
            // Columns must exist before rows are added, because SetOldDataForNotApplicableFuels
            // compares saved fuels against the existing column ids.
            if (AdditionalColumns == null || !AdditionalColumns.Any())
            {
                AddAdditionalColumns();
            }

            // An empty or null break list skips all row set-up, including the link lookups and
            // IsColumnLoaded.
            if (seaPassageBreaks != null && seaPassageBreaks.Any())
            {
                // A row's FuelConsumption comes from its own saved attributes when it has any.
                // Otherwise it gets a fresh clone of the template, or, when no template exists,
                // the caller's list, which then is null or empty. A description is taken from the
                // first lookup whose key matches, or is left null when nothing matches.
                AddRange(seaPassageBreaks.Select(obj => new SeaPassageBreakViewModel(obj, NavigationContext, false)
                {
                    FuelConsumption = (obj.FuelConsumptionsAttribute != null && obj.FuelConsumptionsAttribute.Any()) ? SetPortAttribute(obj.FuelConsumptionsAttribute) : (_fuelConsumptions != null ? _fuelConsumptions.Select(x => x.GetClone()).ToList() : fuelConsumptions),
                    CurrentNoonDate = currentNoonDate,
                    SelectedReason = new PosActivityType
                    {
                        Description = (!string.IsNullOrWhiteSpace(obj.ActivityTypeName) ? obj.ActivityTypeName :
                        (_reasons != null && _reasons.Any(lookup => object.Equals(lookup.Id, obj.PlaId)) ? _reasons.First(lookup => object.Equals(lookup.Id, obj.PlaId)).Description : null))
                    },
                    SelectedBreakType = new Lookup
                    {
                        Description = _attributeTypes != null && _attributeTypes.Any(lookup => object.Equals(lookup.Identifier, obj.PlkIdBreakInPassageType)) ? _attributeTypes.First(lookup => object.Equals(lookup.Identifier, obj.PlkIdBreakInPassageType)).Description : null
                    },
                    SelectedOffHireType = new Lookup
                    {
                        Description = _attributeTypes != null && _attributeTypes.Any(lookup => object.Equals(lookup.Identifier, obj.PlkIdOffHireType)) ? _attributeTypes.First(lookup => object.Equals(lookup.Identifier, obj.PlkIdOffHireType)).Description : null
                    },
                    BreakTimeD = GetBreakTime(obj.SpbOutServ)
                }));
                // Assigns fuel names and consumption columns per row, then starts the work order,
                // defect and hazocc lookups.
                SetSeaPassageBreaksDetails();
                // Set Old data for FO1, FO2 & DO columns if these columns are not applicable
                SetOldDataForNotApplicableFuels();
                IsColumnLoaded = true;

                // In read-only mode, columns whose fuel sums to zero are meant to be dropped from
                // the view.
                if (_isReadOnly)
                {
                    RemoveZeroConsumptionColumns();
                }
                // Counts rows not flagged deleted; on load that is normally every row.
                UpdateActualItemsCount();
                if (BreakTimeChanged != null)
                {
                    BreakTimeChanged.Invoke(this, EventArgs.Empty);
                }
            }

            // Assigned after the rows are built, so the row set-up above never calls it.
            InvokePropertyChangesAction = invokePropertyChanges;

            _voyageActivity = voyageActivity;
            // With no port details, new rows get no charter start, end, name or number.
            if (portDetails != null)
            {
                _portDetails = new PortActivityDetailsViewModel(portDetails, NavigationContext);
            }
        }


        /// <summary>
        /// Turns a stored out-of-service text into a decimal in which the part after the colon
        /// becomes hundredths. For example, "12:30" gives 12 + 30 × 0.01 = 12.30, and "7.5" goes
        /// through Convert.ToDecimal as 7.5. Blank text gives null.
        /// </summary>
        private decimal? GetBreakTime(string spbOutServ)
        {
            // In the colon form, exactly the two characters after the colon are read, so input
            // such as "5:7" does not fit this format.
            return string.IsNullOrWhiteSpace(spbOutServ) ? default(decimal?) :
                spbOutServ.Contains(":") ?
                (Convert.ToInt32(spbOutServ.Substring(0, spbOutServ.IndexOf(":"))) + (Convert.ToInt32(spbOutServ.Substring(spbOutServ.IndexOf(":") + 1, 2)) * 0.01M)) :
                Convert.ToDecimal(spbOutServ);
        }


        /// <summary>
        /// Paging supplies nothing. All rows come from the constructor and the add dialog.
        /// </summary>
        protected override async Task<ScrollResult<List<SeaPassageBreakViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            return ScrollResult<List<SeaPassageBreakViewModel>>.EmptyResult();
        }

        #region Private Methods
        /// <summary>
        /// Runs only when there are rows. The three link lookups run as fire-and-forget tasks, so
        /// this method returns before any link is attached.
        /// </summary>
        private void SetSeaPassageBreaksDetails()
        {
            if (Items != null && Items.Any())
            {
                // Assign Fuel Name 
                foreach (var breakInPassage in Items)
                {
                    if ((breakInPassage != null) && (breakInPassage.FuelConsumption != null) && breakInPassage.FuelConsumption.Any())
                    {
                        // Fuel names are resolved against the tank list before the row builds its
                        // consumption columns from the same list.
                        breakInPassage.SetFuelTypeName(breakInPassage.FuelConsumption, _tankList);
                        breakInPassage.SetFuelConsumptionColumns(breakInPassage.FuelConsumption);
                    }
                }

                // Assign Linked WO details
                var assignWOTask = SetLinkedWorkOrderDetails();
                // Assign Defects
                var assignDefectTask = SetLinkedDefectDetails();
                // Assign HAZOCC
                var assignHazoccTask = SetLinkedHazoccDetails();

            }
        }

        /// <summary>
        /// Maps saved sea-break attribute rows into the PortEventAttributeDetail shape that rows
        /// use for FuelConsumption. SbaId becomes PpeId, so mapped rows keep their saved ids.
        /// </summary>
        private List<PortEventAttributeDetail> SetPortAttribute(List<POSSeaBreakAttributeData> fuelListToSave)
        {
            // When no attribute carries either an attribute key or a tank id, every one is stamped
            // with the Consumption category key. This changes the caller's list in place. One
            // attribute with either value set leaves all of them unchanged.
            if (fuelListToSave != null && fuelListToSave.All(x => string.IsNullOrWhiteSpace(x.PlkIdAttribute) && string.IsNullOrWhiteSpace(x.SbaTankId)))
            {
                fuelListToSave.ForEach(x => x.PlkIdAttribute = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Consumption));
            }

            List<PortEventAttributeDetail> fuelList = new List<PortEventAttributeDetail>();
            // Called only with a non-empty list from the constructor. The output keeps the input
            // order, one detail per attribute.
            foreach (var fuel in fuelListToSave)
            {
                fuelList.Add(new PortEventAttributeDetail
                {
                    PpeId = fuel.SbaId,
                    RobTypeId = fuel.PlkIdFuelType,
                    Value = fuel.SbaValue,
                    AttributeId = fuel.PlkIdAttribute,
                    TankId = fuel.SbaTankId,
                    GrdId = fuel.SbaGradeId,
                    Reason = fuel.SbaReason,
                    TankName = fuel.TankName,
                    GradeName = fuel.GradeName,
                    AttributeName = fuel.AttributeName,
                    IsReadOnly = fuel.IsReadOnly,
                    IsViewOnly = fuel.IsViewOnly,
                    TankCapacity = fuel.TankCapacity,
                    SortIndex = fuel.SortIndex,
                    FuelTypeName = fuel.FuelTypeName
                });
            }
            return fuelList;
        }

        /// <summary>
        /// Fetches the work orders linked to this report's break rows and sets each matching row's
        /// ActiveLink to a work order link.
        /// </summary>
        private async Task SetLinkedWorkOrderDetails()
        {
            // Busy state is raised here and always lowered in the finally block, including when
            // the call is cancelled or throws.
            AddIsBusy();

            CancellationToken token = GetCurrentCancellationToken();
            List<LinkedWorkOrderDetailResponse> response = new List<LinkedWorkOrderDetailResponse>();
            // Get linked to workorder details

            VesModuleAssociationDetail request = GetVesModuleAssociationDetailRequestForWO();
            try
            {
                // A cancellation is swallowed and leaves the response empty, so no links are set.
                // Other exceptions are not caught here.
                response = await VMService.DataService.SSMarineWorkBasketAPI.GetLinkedWorkOrderDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            //done for performance optimisation PMS-9837
            if (response != null && response.Any())
            {
                // For each row, only the first response whose AssociationRelatedId equals the
                // row's SpbId is used; rows without a match keep their current link.
                List<SeaPassageBreakViewModel> seaPassageList = new List<SeaPassageBreakViewModel>();
                Items.ForEach(x =>
                {
                    var linkedWO = response.FirstOrDefault(y => x.SpbId == y.AssociationRelatedId);
                    if (linkedWO != null)
                    {
                        string status = null;
                        // Overdue and not-completed-on-time work orders are both shown with the
                        // NotCompletedOnTime description, and every other status is shown as Open.
                        // For example, a linked work order whose StatusId is the OverDue key gets
                        // the NotCompletedOnTime description as its LinkType.
                        if (linkedWO.StatusId.Equals(EnumsHelper.GetKeyValue(JobStatus.OverDue))
                            || linkedWO.StatusId.Equals(EnumsHelper.GetKeyValue(JobStatus.NotCompletedOnTime)))
                        {
                            status = EnumsHelper.GetDescription(JobStatus.NotCompletedOnTime);
                        }
                        else
                        {
                            status = EnumsHelper.GetDescription(JobStatus.Open);
                        }

                        // The equipment name comes from the row, while ids, name, status code, due
                        // date and responsibility come from the work order response.
                        x.ActiveLink = new BreakInPassageWorkOrderLinkViewModel(NavigationContext, linkedWO.WorkOrderId, linkedWO.WorkOrderName, linkedWO.StatusShortCode, linkedWO.DueDate, linkedWO.ResponsibilityRankDescription, x.EquipmentName, linkedWO.VmaId)
                        {
                            ScheduledTaskId = linkedWO.PstId,
                            VesId = VesId,
                            PtrId = x.PtrId,
                            VesName = VesName,
                            SystemAreaId = linkedWO.PgrId,
                            DwoId = linkedWO.DwoId,
                            WorkorderIndicationTypeId = linkedWO.IndicationTypeId,
                            ParentPtrId = linkedWO.ParentPtrId,
                            LinkType = status
                        };
                    }
                });
            }
        }

        /// <summary>
        /// Fetches hazocc incidents linked to the break rows and attaches them as
        /// LinkedOffhireIncident.
        /// </summary>
        private async Task SetLinkedHazoccDetails()
        {
            AddIsBusy();

            CancellationToken token = GetCurrentCancellationToken();
            List<HazoccLinkResponse> response = null;

            // Get linked to hazocc details
            List<string> relatedToIds = new List<string>();
            //done for PMS-19485
            relatedToIds.AddRange((Items != null && Items.Any()) ? Items.Select(x => x.SpbId).Distinct() : null);
            // Related ids are the distinct SpbId values of the rows, so two rows with the same
            // SpbId are sent once.
            LinkedHazoccListRequest request = new LinkedHazoccListRequest
            {
                VesselId = VesId,
                RelatedToIds = (Items != null && Items.Any()) ? new List<string>(Items.Select(x => x.SpbId).Distinct()) : null,
                RelatedEntity = EvraTo.DataServices.Shared.Enumerations.Common.VesselModuleAssociationTable.VES_SPA,
                VlkAssociationType = EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Common.VesselModuleAssociationType.HazoccActivity)
            };
            try
            {
                // The service is called only with a vessel id and at least one related id;
                // otherwise response stays null and nothing is attached.
                if (request != null && !string.IsNullOrWhiteSpace(request.VesselId) && request.RelatedToIds != null && request.RelatedToIds.Any())
                {
                    response = await VMService.DataService.VesselPMSService.GetLinkedHazoccDefectDetails(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            //done for performance optimisation PMS-9837
            if (response != null && response.Any())
            {
                // A row with no match keeps any incident it already had.
                Items.ForEach(x =>
                {
                    HazoccLinkResponse obj = response.FirstOrDefault(y => x.SpbId == y.AssociationRelatedId);
                    if (obj != null)
                    {
                        x.LinkedOffhireIncident = new HazoccLinkResponseViewModel(obj, NavigationContext);
                    }

                    // Any row that now has an incident, new or existing, gets the row's
                    // OnHazoccDeleted callback, so deleting the incident reaches its row.
                    if (x.LinkedOffhireIncident != null)
                    {
                        x.LinkedOffhireIncident.OnDeleted = x.OnHazoccDeleted;
                    }
                });
            }
        }

        /// <summary>
        /// Fetches defects linked to the break rows and sets each matching row's ActiveLink to a
        /// defect link.
        /// </summary>
        private async Task SetLinkedDefectDetails()
        {
            AddIsBusy();

            CancellationToken token = GetCurrentCancellationToken();
            List<LinkedDefectWorkOrderDetail> response = new List<LinkedDefectWorkOrderDetail>();
            // Get linked to Defect Details
            LinkedModuleDetailRequest request = GetVesModuleAssociationDetailRequestForDefect();
            try
            {
                // As with work orders, a cancellation leaves the response empty and no rows
                // change.
                response = await VMService.DataService.SSMarineAPI.GetLinkedDefectWorkOrders(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            //done for performance optimisation PMS-9837
            if (response != null && response.Any())
            {
                List<LinkedDefectWorkOrderDetail> seaPassageList = new List<LinkedDefectWorkOrderDetail>();
                // Matching is by SpbId against AssociationRelatedId, and only the first defect
                // found per row is used.
                Items.ForEach(x =>
                {
                    LinkedDefectWorkOrderDetail obj = response.FirstOrDefault(y => x.SpbId == y.AssociationRelatedId);
                    if (obj != null)
                    {
                        // The system area comes from the row's PgrId, unlike work order links,
                        // which take it from the response.
                        x.ActiveLink = new BreakInPassageDefectLinkViewModel(NavigationContext, obj.DefectId, obj.DefectTitle, obj.DefectStatus, obj.CurrentDueDate, obj.Responsibility, x.EquipmentName, obj.VmaId)
                        {
                            VesId = VesId,
                            PtrId = x.PtrId,
                            VesName = VesName,
                            SystemAreaId = x.PgrId
                        };
                    }
                });
            }
        }

        /// <summary>
        /// Request for work order associations: work orders as source, sea passage as target,
        /// Activity association type, and the distinct row SpbId values as related ids.
        /// </summary>
        private VesModuleAssociationDetail GetVesModuleAssociationDetailRequestForWO()
        {
            VesModuleAssociationDetail request = new VesModuleAssociationDetail
            {
                VesId = VesId,
                SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.VES_WOR),
                RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.VES_SPA),
                AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.Activity),
                RelatedIds = new List<string>(Items.Select(x => x.SpbId).Distinct()),
                IsSource = true
            };
            return request;
        }

        /// <summary>
        /// Request for defect associations: defects as source, sea passage as target, Breakouts
        /// association type, and the distinct row SpbId values as related ids.
        /// </summary>
        private LinkedModuleDetailRequest GetVesModuleAssociationDetailRequestForDefect()
        {
            LinkedModuleDetailRequest request = new LinkedModuleDetailRequest()
            {
                VesselId = VesId,
                SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.VES_DEF),
                RelatedToName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.VES_SPA),
                AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.Breakouts),
                RelatedIds = new List<string>(Items.Select(x => x.SpbId).Distinct()),
                IsSource = true
            };
            return request;
        }

        /// <summary>
        /// Factory the dialog calls to start a new break. The row is prefilled with report dates,
        /// voyage data and charter data, and is wired to the same handlers as SetActionsEvents.
        /// </summary>
        private object CreateBreakInPassage()
        {
            var obj = new SeaPassageBreakViewModel(NavigationContext, false)
            {
                PosId = PosId,
                VesId = VesId,
                From = PreviousReportDate,
                PrevReportDate = PreviousReportDate,
                CurrentNoonDate = GetCurrentDate?.Invoke()
            };

            // Without a voyage activity, the new row's sea passage dates, voyage number, charter
            // id, loaded flag and activity name stay unset.
            if (_voyageActivity != null)
            {
                obj.SeaPassageStartDate = _voyageActivity.Date1;
                obj.SeaPassageEndDate = _voyageActivity.LastReportEventDate;
                obj.VoyageNumber = _voyageActivity.ShipVoyageNumber;
                obj.ChtId = _voyageActivity.ChtId;
                obj.IsVesselLoadedFlag = _voyageActivity.IsVesselLoadedFlag;
                obj.ActivityName = _voyageActivity.ActivityDescription;
            }

            // Charter dates come from the port's berthed and unberthed times.
            if (_portDetails != null)
            {
                obj.CharterStartDate = _portDetails.Berthed;
                obj.CharterEndDate = _portDetails.UnBerthed;
                obj.ChartererName = _portDetails.ChtCompany;
                obj.CharterNumber = _portDetails.OfficeVoyage;
            }

            // This row lives in the dialog. When it is saved in add mode, SaveBreakInPassage adds
            // a copy with its own handlers, not this instance.
            obj.PropertyChanged += this.OnPropertyChanged;
            obj.IsOutOfServiceChanged += OnIsOutOfServiceChanged;
            obj.BreakTimeChanged += OnBreakTimeChanged;
            obj.BreakDistanceChanged += Obj_BreakDistanceChanged;
            obj.IsDeletedChanged += OnIsDeletedChanged;
            //PRS-3177 credit card toll gate off hire
            obj.BreakTypeChanged += Obj_BreakTypeChanged;
            obj.OnFuelValuesChanged += OnFuelValuesChanged;
            return obj;
        }

        /// <summary>
        /// Subscribes the collection's handlers on every row and copies VesName onto it. Each call
        /// adds the handlers again, so calling it twice makes each row event fire its handler
        /// twice.
        /// </summary>
        public void SetActionsEvents()
        {
            this.ToList().ForEach(obj =>
            {
                obj.PropertyChanged += this.OnPropertyChanged;
                obj.IsOutOfServiceChanged += OnIsOutOfServiceChanged;
                obj.BreakTimeChanged += OnBreakTimeChanged;
                obj.BreakDistanceChanged += Obj_BreakDistanceChanged;
                obj.IsDeletedChanged += OnIsDeletedChanged;
                obj.BreakTypeChanged += Obj_BreakTypeChanged;
                obj.OnFuelValuesChanged += OnFuelValuesChanged;
                // VesName must be set before this call, because the constructor does not copy it
                // into the rows.
                obj.VesName = VesName;
                // Rows start dirty tracking here, after the set-up above.
                obj.SetStartMarkDirty();
            });
        }

        // PRS-3177 credit card toll gate off hire
        private void Obj_BreakTypeChanged(object sender, EventArgs eventOccurred)
        {
            if (BreakTypeChanged != null)
            {
                BreakTypeChanged.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Re-raises a row's distance change as a collection-level event, with the collection as
        /// sender.
        /// </summary>
        private void Obj_BreakDistanceChanged(object sender, EventArgs occurred)
        {
            if (BreakDistanceChanged != null)
            {
                BreakDistanceChanged.Invoke(this, EventArgs.Empty);
            }
        }
        //added for DML Location
        void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any row property change becomes one collection-level notification with null args.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, null);
            }
        }

        /// <summary>
        /// Unlike the other handlers, this one passes on the row that changed as the sender, so
        /// listeners can tell which row it was.
        /// </summary>
        private void OnIsDeletedChanged(object sender, EventArgs e)
        {
            if (IsDeletedChanged != null)
            {
                IsDeletedChanged.Invoke(sender, EventArgs.Empty);
            }
        }

        private void OnIsOutOfServiceChanged(object sender, EventArgs e)
        {
            // Changes to the out-of-service flag are passed on only while that row is in edit
            // mode; other changes are ignored.
            if (sender is SeaPassageBreakViewModel && (sender as SeaPassageBreakViewModel).IsEditMode)
            {
                if (IsOutOfServiceChanged != null)
                {
                    IsOutOfServiceChanged.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Re-raises a row's break time change from the collection, so listeners can recompute
        /// totals.
        /// </summary>
        private void OnBreakTimeChanged(object sender, EventArgs e)
        {
            if (BreakTimeChanged != null)
            {
                BreakTimeChanged.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Deletion only flags the row and everything hanging from it: its incident, its active
        /// link and its fuel rows. The row stays in the list, so GetCollectionToSave can still send
        /// the deletion for saved rows.
        /// </summary>
        private void RemoveBreakInPassage(SeaPassageBreakViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                // Setting IsDeleted is expected to raise the row's IsDeletedChanged, which
                // OnIsDeletedChanged passes on.
                selectedItem.IsDeleted = true;
                if (selectedItem.LinkedOffhireIncident != null)
                {
                    selectedItem.LinkedOffhireIncident.IsDeleted = true;
                }

                if (selectedItem.ActiveLink != null)
                {
                    selectedItem.ActiveLink.IsDeleted = true;
                }
                if (selectedItem.FuelConsumption != null && selectedItem.FuelConsumption.Any())
                {
                    selectedItem.FuelConsumption.ForEach(x => x.IsDeleted = true);
                }

                // The parameter is reused to hold the first row not flagged deleted, or null when
                // none is left. That row, not the removed one, is what InvokePropertyChangesAction
                // receives.
                selectedItem = this.FirstOrDefault(obj => obj.IsDeleted != true);
                UpdateActualItemsCount();

                //added for DML Location
                if (InvokePropertyChangesAction != null)
                {
                    // The action runs after the count update, so it sees the new ActualItemsCount.
                    InvokePropertyChangesAction(selectedItem);
                }
            }
        }

        private void UpdateActualItemsCount()
        {
            // Rows whose IsDeleted is null count as present. For example, three rows with one
            // flagged deleted give 2.
            ActualItemsCount = this.Count(obj => obj.IsDeleted != true);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Collects the rows that need sending. Only dirty rows are kept, and a row flagged deleted
        /// is kept only if it has an SpbId. A row added and then removed before saving is never
        /// sent.
        /// </summary>
        public List<SeaPassageBreak> GetCollectionToSave()
        {
            // The condition reads as: dirty, and either saved before (has SpbId) or not deleted.
            // For example, a saved deleted dirty row is sent, and a new deleted dirty row is
            // skipped.
            List<SeaPassageBreakViewModel> tempItems = this.Where(obj => (!string.IsNullOrWhiteSpace(obj.SpbId) || obj.IsDeleted != true) && obj.IsDirty).ToList();

            tempItems.ToList().ForEach(obj =>
            {
                // SetDataForSave must run before Entity is read, so that each entity reflects the
                // row's current values.
                obj.SetDataForSave();
            });
            // Returns null, not an empty list, when nothing qualifies.
            return (tempItems != null && tempItems.Any()) ? tempItems.Select(x => x.Entity).ToList() : null;
        }

        /// <summary>
        /// Clears dirty tracking on every row, including rows flagged deleted.
        /// </summary>
        public void ClearAllIsDirty()
        {
            this.ToList().ForEach(obj =>
            {
                obj.ClearIsDirty();
            });
        }

        public IEnumerable<IGrouping<string, POSSeaBreakAttributeData>> GetFuelGroupedCellData()
        {
            List<POSSeaBreakAttributeData> cellValues = new List<POSSeaBreakAttributeData>();
            IEnumerable<IGrouping<string, POSSeaBreakAttributeData>> fuelGroup = null;

            if (cellValues != null && cellValues.Any())
            {
                if (cellValues != null && cellValues.Any())
                {
                    fuelGroup = cellValues.GroupBy(x => x.PlkIdFuelType);
                }
            }

            return fuelGroup;
        }
        #endregion
        //Public Methods 
        #region Command Actions

        private void AddBreakInPassage()
        {
            _isEditMode = false;
            // Opens the dialog in add mode. With no SharedObject, the dialog is expected to call
            // CreateBreakInPassage for a fresh row. Consumption and tank lists are cloned for the
            // dialog, while the fuel template is passed as the same list.
            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditBreakInPassageDialog(NavigationContext, new VoyageListParameter
            {
                AddEditAction = SaveBreakInPassage,
                ValidateFunc = ValidateBreakInPassage,
                CreateBreakInPassage = CreateBreakInPassage,
                VesselId = VesId,
                VesName = VesName,
                Reasons = _reasons,
                AttributeTypes = _attributeTypes,
                IsReadOnly = _isReadOnly,
                SpaId = SpaId,
                FuelType = _fuelConsumptions,
                ConsumptionList = _consumptionList.GetClone(),
                TankList = _tankList.GetClone(),
                ISDataCorrectionView = _isDataCorrectionView
            });
        }

        /// <summary>
        /// Callback from the dialog. In add mode a detached copy of the dialog row is appended; in
        /// edit mode the fields are copied onto the row whose ID matches the dialog row's LocalID.
        /// Anything that is not a SeaPassageBreakViewModel is ignored.
        /// </summary>
        private void SaveBreakInPassage(object obj)
        {
            if (obj != null && obj is SeaPassageBreakViewModel)
            {
                SeaPassageBreakViewModel breakInPassage = obj as SeaPassageBreakViewModel;
                if (breakInPassage != null)
                {
                    // IsEditMode was set by EditBreakInPassage, so a row from CreateBreakInPassage
                    // always takes the add path.
                    if (!breakInPassage.IsEditMode)
                    {
                        // The dialog row is copied, not added, so the dialog's own handlers and
                        // state are not carried into the collection.
                        SeaPassageBreakViewModel breakObj = GetBreakInPassageClone(breakInPassage);
                        breakObj.SetFuelConsumptionColumns(breakInPassage.FuelConsumption);
                        // The clone has no handlers yet, so they are subscribed here.
                        breakObj.PropertyChanged += this.OnPropertyChanged;
                        breakObj.IsOutOfServiceChanged += OnIsOutOfServiceChanged;
                        breakObj.BreakTimeChanged += OnBreakTimeChanged;
                        breakObj.BreakDistanceChanged += Obj_BreakDistanceChanged;
                        breakObj.IsDeletedChanged += OnIsDeletedChanged;
                        breakObj.BreakTypeChanged += Obj_BreakTypeChanged;
                        breakObj.OnFuelValuesChanged += OnFuelValuesChanged;
                        Add(breakObj);
                    }
                    else
                    {
                        // If no row's ID matches LocalID, nothing is updated, but the
                        // notifications and count below still run.
                        if (Items != null && Items.Any())
                        {
                            Items.ForEach(x =>
                            {
                                // Rows are matched on the row's ID against the dialog row's
                                // LocalID, so the dialog works on an object whose LocalID is the
                                // edited row's ID.
                                if (x.ID == breakInPassage.LocalID)
                                {
                                    x.PosId = breakInPassage.PosId;
                                    x.VesId = breakInPassage.VesId;
                                    x.PrevReportDate = breakInPassage.PrevReportDate;
                                    x.CurrentNoonDate = breakInPassage.CurrentNoonDate;
                                    x.PlkIdBreakInPassageType = breakInPassage.PlkIdBreakInPassageType;
                                    x.SelectedBreakType = breakInPassage.SelectedBreakType;
                                    x.From = breakInPassage.From;
                                    x.To = breakInPassage.To;
                                    x.OutDistance = breakInPassage.OutDistance;
                                    x.IsOutOfService = breakInPassage.IsOutOfService;
                                    x.PlkIdOffHireType = breakInPassage.PlkIdOffHireType;
                                    x.SelectedOffHireType = breakInPassage.SelectedOffHireType;
                                    x.BreakTimeD = breakInPassage.BreakTimeD;
                                    x.PlaId = breakInPassage.PlaId;
                                    x.SelectedReason = breakInPassage.SelectedReason;
                                    x.EquipmentName = breakInPassage.EquipmentName;
                                    x.PgrId = breakInPassage.PgrId;
                                    x.PtrId = breakInPassage.PtrId;
                                    x.Comments = breakInPassage.Comments;
                                    x.IsEditMode = false;
                                    x.BreakGuid = breakInPassage.BreakGuid;
                                    // Links are rebuilt with this collection's VesId and VesName,
                                    // keeping the dialog link's id, name, status, due date,
                                    // responsibility, VmaId and LinkType. A link of any other type
                                    // is left as it was.
                                    if (breakInPassage.ActiveLink != null)
                                    {
                                        if (breakInPassage.ActiveLink is BreakInPassageWorkOrderLinkViewModel)
                                        {
                                            x.ActiveLink = new BreakInPassageWorkOrderLinkViewModel(NavigationContext, breakInPassage.ActiveLink.LinkId, breakInPassage.ActiveLink.LinkName, breakInPassage.ActiveLink.LinkStatus, breakInPassage.ActiveLink.DueDate, breakInPassage.ActiveLink.Responsibility, breakInPassage.EquipmentName, breakInPassage.ActiveLink.VmaId)
                                            {
                                                VesId = VesId,
                                                PtrId = breakInPassage.PtrId,
                                                VesName = VesName,
                                                SystemAreaId = breakInPassage.PgrId,
                                                LinkType = breakInPassage.ActiveLink.LinkType
                                            };
                                        }
                                        else if (breakInPassage.ActiveLink is BreakInPassageDefectLinkViewModel)
                                        {
                                            x.ActiveLink = new BreakInPassageDefectLinkViewModel(NavigationContext, breakInPassage.ActiveLink.LinkId, breakInPassage.ActiveLink.LinkName, breakInPassage.ActiveLink.LinkStatus, breakInPassage.ActiveLink.DueDate, breakInPassage.ActiveLink.Responsibility, breakInPassage.EquipmentName, breakInPassage.ActiveLink.VmaId)
                                            {
                                                VesId = VesId,
                                                PtrId = breakInPassage.PtrId,
                                                VesName = VesName,
                                                SystemAreaId = breakInPassage.PgrId,
                                                LinkType = breakInPassage.ActiveLink.LinkType
                                            };
                                        }
                                    }
                                    else
                                    {
                                        x.ActiveLink = null;
                                    }

                                    // A missing or empty Links list on the dialog row leaves the
                                    // existing links in place; a non-empty one is copied into a
                                    // new list.
                                    if (breakInPassage.Links != null && breakInPassage.Links.Any())
                                    {
                                        x.Links = new List<BreakInPassageLinksViewModel>(breakInPassage.Links);
                                    }
                                    // A null incident on the dialog row does not clear an incident
                                    // that is already linked.
                                    if (breakInPassage.LinkedOffhireIncident != null)
                                    {
                                        x.LinkedOffhireIncident = breakInPassage.LinkedOffhireIncident;
                                    }

                                    // LinkedItemGuid is set from the dialog row's BreakGuid, not
                                    // from its LinkedItemGuid as in GetBreakInPassageClone.
                                    x.LinkedItemGuid = breakInPassage.BreakGuid;
                                    x.CharterStartDate = breakInPassage.CharterStartDate;
                                    x.CharterEndDate = breakInPassage.CharterEndDate;
                                    x.ChartererName = breakInPassage.ChartererName;
                                    x.CharterNumber = breakInPassage.CharterNumber;
                                    x.SeaPassageStartDate = breakInPassage.SeaPassageStartDate;
                                    x.SeaPassageEndDate = breakInPassage.SeaPassageEndDate;
                                    x.VoyageNumber = breakInPassage.VoyageNumber;
                                    x.IsVesselLoadedFlag = breakInPassage.IsVesselLoadedFlag;
                                    x.ChtId = breakInPassage.ChtId;
                                    x.SpaId = breakInPassage.SpaId;
                                    x.VesName = breakInPassage.VesName;
                                    // The row takes the dialog's fuel list itself, not a copy, and
                                    // then rebuilds its consumption columns from it.
                                    x.FuelConsumption = breakInPassage.FuelConsumption;
                                    //PRS-2919
                                    x.ApprovedHrs = breakInPassage.ApprovedHrs;
                                    x.SetFuelConsumptionColumns(breakInPassage.FuelConsumption);
                                }
                            });
                        }
                    }

                    // A change notice for Items refreshes bindings after a row was changed in
                    // place, since no item was added or removed.
                    RaisePropertyChanged(() => this.Items);

                    //added for DML Location
                    if (InvokePropertyChangesAction != null)
                    {
                        InvokePropertyChangesAction(breakInPassage);
                    }
                    // The count is refreshed last, after the action has run with the saved row.
                    UpdateActualItemsCount();
                }
            }
        }

        /// <summary>
        /// Builds a new row from a dialog row for the add path, with IsEditMode forced to false.
        /// Links are rebuilt, while the incident and the fuel list are shared with the source.
        /// </summary>
        private SeaPassageBreakViewModel GetBreakInPassageClone(SeaPassageBreakViewModel item)
        {
            // This constructor overload is given only the context, unlike the (context, false) one
            // used by CreateBreakInPassage.
            SeaPassageBreakViewModel obj = new SeaPassageBreakViewModel(NavigationContext);
            obj.PosId = item.PosId;
            obj.VesId = item.VesId;
            obj.PrevReportDate = item.PrevReportDate;
            obj.CurrentNoonDate = item.CurrentNoonDate;
            obj.PlkIdBreakInPassageType = item.PlkIdBreakInPassageType;
            obj.SelectedBreakType = item.SelectedBreakType;
            obj.From = item.From;
            obj.To = item.To;
            obj.OutDistance = item.OutDistance;
            obj.IsOutOfService = item.IsOutOfService;
            obj.PlkIdOffHireType = item.PlkIdOffHireType;
            obj.SelectedOffHireType = item.SelectedOffHireType;
            obj.BreakTimeD = item.BreakTimeD;
            obj.PlaId = item.PlaId;
            obj.SelectedReason = item.SelectedReason;
            obj.EquipmentName = item.EquipmentName;
            obj.PgrId = item.PgrId;
            obj.PtrId = item.PtrId;
            obj.Comments = item.Comments;
            // Only work order and defect links are copied. A link of any other type leaves
            // ActiveLink unset on the copy.
            if (item.ActiveLink != null)
            {
                if (item.ActiveLink is BreakInPassageWorkOrderLinkViewModel)
                {
                    obj.ActiveLink = new BreakInPassageWorkOrderLinkViewModel(NavigationContext, item.ActiveLink.LinkId, item.ActiveLink.LinkName, item.ActiveLink.LinkStatus, item.ActiveLink.DueDate, item.ActiveLink.Responsibility, item.EquipmentName, item.ActiveLink.VmaId)
                    {
                        VesId = VesId,
                        PtrId = item.PtrId,
                        VesName = VesName,
                        SystemAreaId = item.PgrId,
                        LinkType = item.ActiveLink.LinkType
                    };
                }
                else if (item.ActiveLink is BreakInPassageDefectLinkViewModel)
                {
                    obj.ActiveLink = new BreakInPassageDefectLinkViewModel(NavigationContext, item.ActiveLink.LinkId, item.ActiveLink.LinkName, item.ActiveLink.LinkStatus, item.ActiveLink.DueDate, item.ActiveLink.Responsibility, item.EquipmentName, item.ActiveLink.VmaId)
                    {
                        VesId = VesId,
                        PtrId = item.PtrId,
                        VesName = VesName,
                        SystemAreaId = item.PgrId,
                        LinkType = item.ActiveLink.LinkType
                    };
                }
            }

            // The incident object is shared, not copied, so a later change to it shows in both
            // rows.
            if (item.LinkedOffhireIncident != null)
            {
                obj.LinkedOffhireIncident = item.LinkedOffhireIncident;
            }

            if (item.Links != null && item.Links.Any())
            {
                obj.Links = new List<BreakInPassageLinksViewModel>(item.Links);
            }

            obj.BreakGuid = item.BreakGuid;
            obj.LinkedItemGuid = item.LinkedItemGuid;
            obj.VesName = item.VesName;
            obj.CharterStartDate = item.CharterStartDate;
            obj.CharterEndDate = item.CharterEndDate;
            obj.ChartererName = item.ChartererName;
            obj.CharterNumber = item.CharterNumber;
            obj.SeaPassageStartDate = item.SeaPassageStartDate;
            obj.SeaPassageEndDate = item.SeaPassageEndDate;
            obj.VoyageNumber = item.VoyageNumber;
            obj.ChtId = item.ChtId;
            obj.IsVesselLoadedFlag = item.IsVesselLoadedFlag;
            obj.SpaId = item.SpaId;
            obj.IsEditMode = false;
            // The fuel list is shared with the dialog row. SaveBreakInPassage then builds the
            // copy's columns from the same list.
            obj.FuelConsumption = item.FuelConsumption;
            //PRS-2919
            obj.ApprovedHrs = item.ApprovedHrs;
            return obj;
        }

        /// <summary>
        /// Marks the row as being edited before opening the dialog. The duplicate check then skips
        /// it, and SaveBreakInPassage takes the update path.
        /// </summary>
        private void EditBreakInPassage(SeaPassageBreakViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                _isEditMode = true;
                // IsEditMode stays true until SaveBreakInPassage clears it on the matching row, so
                // a dialog closed without saving leaves the row flagged.
                selectedItem.IsEditMode = _isEditMode;
                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditBreakInPassageDialog(NavigationContext, new VoyageListParameter
                {
                    SharedObject = selectedItem,
                    AddEditAction = SaveBreakInPassage,
                    ValidateFunc = ValidateBreakInPassage,
                    CreateBreakInPassage = CreateBreakInPassage,
                    VesselId = VesId,
                    VesName = VesName,
                    Reasons = _reasons,
                    AttributeTypes = _attributeTypes,
                    IsReadOnly = _isReadOnly,
                    SpaId = SpaId,
                    FuelType = _fuelConsumptions,
                    ConsumptionList = _consumptionList.GetClone(),
                    TankList = _tankList.GetClone(),
                    ISDataCorrectionView = _isDataCorrectionView
                });
            }
        }

        /// <summary>
        /// Dialog check for one row. It returns false for anything that is not a row and true for a
        /// row flagged deleted. Otherwise it sets IsDuplicate and IsStoppageExceeded and returns
        /// the row's own Validate result.
        /// </summary>
        private bool ValidateBreakInPassage(object obj)
        {
            if (obj != null && obj is SeaPassageBreakViewModel)
            {
                SeaPassageBreakViewModel item = obj as SeaPassageBreakViewModel;
                if (item != null && item.IsDeleted != true)
                {
                    // Overlap is checked only for in-passage breaks that have both From and To;
                    // any other type, or a missing date, clears IsDuplicate.
                    if (Items != null && Items.Any() && item.From.HasValue && item.To.HasValue && !string.IsNullOrWhiteSpace(item.PlkIdBreakInPassageType) && item.PlkIdBreakInPassageType == EnumsHelper.GetKeyValue(BreakInPassageType.InPassage))
                    {
                        // A clash needs another in-passage row that is not the same object, not in
                        // edit mode and not deleted, and whose range overlaps or shares a start or
                        // an end. For example, a 10:00–12:00 break clashes with 11:00–13:00,
                        // because 12:00 falls inside it. A 08:00–10:00 break next to 10:00–12:00
                        // does not clash, since only the borders touch.
                        item.IsDuplicate = Items.Any(x => !object.ReferenceEquals(x, item) && x.PlkIdBreakInPassageType == EnumsHelper.GetKeyValue(BreakInPassageType.InPassage) && !x.IsEditMode && x.IsDeleted != true && ((item.From > x.From && item.From < x.To) || (item.To > x.From && item.To < x.To) || (x.From > item.From && x.From < item.To) || (x.To > item.From && x.To < item.To) || (x.From == item.From || x.To == item.To)));
                    }
                    else
                    {
                        item.IsDuplicate = false;
                    }

                    // For in-passage breaks, the stoppage limit applies to the sum of all
                    // in-passage break times, not to this row alone.
                    if (!string.IsNullOrWhiteSpace(item.PlkIdBreakInPassageType) && item.PlkIdBreakInPassageType == EnumsHelper.GetKeyValue(BreakInPassageType.InPassage))
                    {
                        // Consider Time Stoppages should not be longer than the Business Time
                        TimeSpan breakTime = new TimeSpan();
                        // The row being edited is still in the list and is not excluded here, so
                        // its saved time is added alongside the dialog row's time.
                        var records = Items.Where(x => !object.ReferenceEquals(x, item) && x.PlkIdBreakInPassageType == EnumsHelper.GetKeyValue(BreakInPassageType.InPassage) && x.IsDeleted != true);
                        foreach (var x in records)
                        {
                            if (x.BreakTime != null)
                            {
                                breakTime = breakTime + x.BreakTime.Value;
                            }
                        }

                        if (item.BreakTime != null)
                        {
                            breakTime = breakTime + item.BreakTime.Value;
                        }

                        // For example, with a business time of 24 h, 10 h of other in-passage
                        // breaks and 15 h on this row, the 25 h total is over the limit and the
                        // flag is set.
                        item.IsStoppageExceeded = (item.BusinessTime != null && item.BusinessTime.Value.TotalHours < breakTime.TotalHours);
                    }
                    else
                    {
                        // Other break types compare only their own break time with the business
                        // time. A missing value on either side clears the flag.
                        item.IsStoppageExceeded = (item.BusinessTime != null && item.BreakTime != null && item.BusinessTime.Value.TotalHours < item.BreakTime.Value.TotalHours);
                    }

                    // The row's own validation runs after both flags are set, so it can take them
                    // into account.
                    return item.Validate();
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Adds a column for each fuel type that has a positive saved value but no column yet, so
        /// older data stays visible when that fuel is not in the current fuel type list.
        /// </summary>
        private void SetOldDataForNotApplicableFuels()
        {
            // Nothing happens unless at least one saved row has a positive consumption value.
            if (Items != null && Items.Any() && Items.Any(x => x.Entity != null && x.Entity.FuelConsumptionsAttribute != null && x.Entity.FuelConsumptionsAttribute.Any(f => f.SbaValue > 0)))
            {
                // Existing column ids, taken from AdditionalColumns as built before the rows were
                // added.
                var fuelIds = AdditionalColumns.Select(x => x.PlkId).ToList();
                if (fuelIds != null && fuelIds.Any())
                {
                    var columnsToAdd = new List<BunkeringFuelAdditionalColumn>();
                    Items.Where(x => x.Entity != null && x.Entity.FuelConsumptionsAttribute != null && x.Entity.FuelConsumptionsAttribute.Any()).ToList().ForEach(breakin =>
                    {
                        // Zero, negative and null values are skipped, as are fuels that already
                        // have a column.
                        var lstFuelConsumptions = breakin.Entity.FuelConsumptionsAttribute.Where(attribute => attribute.SbaValue > 0 && !fuelIds.Contains(attribute.PlkIdFuelType)).ToList();
                        lstFuelConsumptions.ForEach(attribute =>
                        {
                            // Each missing fuel type gets one column, even if several rows carry
                            // it.
                            if (!columnsToAdd.Select(column => column.PlkId).ToList().Contains(attribute.PlkIdFuelType))
                            {
                                // The fuel key must map to a FuelType member, since Enum.Parse
                                // throws for a name it cannot find.
                                string fuelName = EnumsHelper.GetDescription((FuelType)Enum.Parse(typeof(FuelType), EnumsHelper.GetEnumItemFromKeyValue(typeof(FuelType), attribute.PlkIdFuelType)));
                                var newAdditionalColumn = new BunkeringFuelAdditionalColumn(NavigationContext)
                                {
                                    VesselId = VesId,
                                    PlkId = attribute.PlkIdFuelType,
                                    Identifier = attribute.PlkIdFuelType,
                                    PlkDescription = fuelName,
                                    PlkName = fuelName,
                                    Header = (!string.IsNullOrWhiteSpace(fuelName) ? fuelName : string.Empty),
                                    ContentEditTemplate = "BunkeringFuelAdditionalColumnEditCellTemplate",
                                    ContentTemplate = "BunkeringFuelAdditionalColumnCellValueTemplate",
                                    HeaderGroupName = "ConsumptionGroup",
                                    HeaderGroupText = "CONSUMPTION (mt)",
                                    HeaderGroupNameWrapping = TextWrapping.Wrap,
                                    HeaderStyle = "ConsumptionHeaderStyle",
                                    IsReadOnly = _isReadOnly
                                };
                                columnsToAdd.Add(newAdditionalColumn);
                            }
                        });
                    });
                    // The new columns are added together after all rows are scanned, so the list
                    // of existing ids above does not change during the scan.
                    AdditionalColumns.AddRange(columnsToAdd);
                }
            }
        }

        /// <summary>
        /// Run only in read-only mode from the constructor. For each fuel group whose values sum to
        /// zero or less, the first column with that fuel id is removed.
        /// </summary>
        private void RemoveZeroConsumptionColumns()
        {
            //PRS-2864 - Remove consumption data which have zero value
            var fuelGroups = GetFuelGroupedCellData();
            if (fuelGroups != null)
            {
                foreach (var item in fuelGroups)
                {
                    decimal value = item.Sum(x => x.SbaValue.GetValueOrDefault());
                    if (value <= 0)
                    {
                        AdditionalColumns.Remove(AdditionalColumns.FirstOrDefault(x => x.PlkId == item.Key));
                    }
                }
            }
        }

        /// <summary>
        /// Public, and it appends without clearing, so calling it again after construction adds a
        /// second set of columns. An empty fuel type list returns early with no columns, not even
        /// LSGO.
        /// </summary>
        public void AddAdditionalColumns()
        {
            // Checks the backing field, so an existing collection is kept and added to.
            if (_additionalColumns == null)
            {
                AdditionalColumns = new SpecialisedObservableCollection<BunkeringFuelAdditionalColumn>(NavigationContext);
            }

            if (_fuelTypes == null || !_fuelTypes.Any())
            {
                return;
            }
            else
            {
                // Columns follow the order of _fuelTypes, one per fuel type, keyed by RobTypeId. A
                // blank fuel name gives an empty header.
                foreach (PortEventAttributeDetail fuel in _fuelTypes)
                {
                    BunkeringFuelAdditionalColumn column = new BunkeringFuelAdditionalColumn(NavigationContext)
                    {
                        VesselId = VesId,
                        PlkId = fuel.RobTypeId,
                        Identifier = fuel.RobTypeId,
                        PlkDescription = fuel.FuelTypeName,
                        PlkName = fuel.FuelTypeName,
                        Header = (!string.IsNullOrWhiteSpace(fuel.FuelTypeName) ? fuel.FuelTypeName : string.Empty),
                        ContentEditTemplate = "BunkeringFuelAdditionalColumnEditCellTemplate",
                        ContentTemplate = "BunkeringFuelAdditionalColumnCellValueTemplate",
                        HeaderGroupName = "ConsumptionGroup",
                        HeaderGroupText = "CONSUMPTION (mt)",
                        HeaderGroupNameWrapping = TextWrapping.Wrap,
                        HeaderStyle = "ConsumptionHeaderStyle",
                        IsReadOnly = _isReadOnly
                    };

                    AdditionalColumns.Add(column);
                }
                // An LSGO column is added after the listed fuels when none of them has the LSGO
                // key, so LSGO is always shown when any fuel type exists.
                if (!AdditionalColumns.Any(x => x.PlkId == EnumsHelper.GetKeyValue(FuelType.LSGO)))
                {
                    BunkeringFuelAdditionalColumn column = new BunkeringFuelAdditionalColumn(NavigationContext)
                    {
                        VesselId = VesId,
                        PlkId = EnumsHelper.GetKeyValue(FuelType.LSGO),
                        Identifier = EnumsHelper.GetKeyValue(FuelType.LSGO),
                        PlkDescription = EnumsHelper.GetDescription(FuelType.LSGO),
                        PlkName = EnumsHelper.GetDescription(FuelType.LSGO),
                        Header = (!string.IsNullOrWhiteSpace(EnumsHelper.GetDescription(FuelType.LSGO)) ? EnumsHelper.GetDescription(FuelType.LSGO) : string.Empty),
                        ContentEditTemplate = "BunkeringFuelAdditionalColumnEditCellTemplate",
                        ContentTemplate = "BunkeringFuelAdditionalColumnCellValueTemplate",
                        HeaderGroupName = "ConsumptionGroup",
                        HeaderGroupText = "CONSUMPTION (mt)",
                        HeaderGroupNameWrapping = TextWrapping.Wrap,
                        HeaderStyle = "ConsumptionHeaderStyle",
                        IsReadOnly = _isReadOnly
                    };

                    AdditionalColumns.Add(column);
                }
            }
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // The commands are cleared so that the lazy getters below would build new ones on next
            // access.
            this._removeCommand = null;
            this._addCommand = null;
            this._editCommand = null;

            OnFuelValuesChanged = null;

            //added for DML Location
            InvokePropertyChangesAction = null;

            // Each collection event is emptied by removing every subscriber and then setting it to
            // null, so outside listeners no longer keep this collection alive.
            if (BreakTimeChanged != null)
            {
                foreach (EventHandler del in BreakTimeChanged.GetInvocationList())
                {
                    BreakTimeChanged -= del;
                }
                BreakTimeChanged = null;
            }
            if (IsOutOfServiceChanged != null)
            {
                foreach (EventHandler del in IsOutOfServiceChanged.GetInvocationList())
                {
                    IsOutOfServiceChanged -= del;
                }
                IsOutOfServiceChanged = null;
            }

            // PRS-3177 credit card toll gate off hire
            if (BreakTypeChanged != null)
            {
                foreach (EventHandler del in BreakTypeChanged.GetInvocationList())
                {
                    BreakTypeChanged -= del;
                }
                BreakTypeChanged = null;
            }
            // PRS-3177 credit card toll gate off hire
            if (BreakDistanceChanged != null)
            {
                foreach (EventHandler del in BreakDistanceChanged.GetInvocationList())
                {
                    BreakDistanceChanged -= del;
                }
                BreakDistanceChanged = null;
            }
            if (PropertyChanged != null)
            {
                foreach (System.ComponentModel.PropertyChangedEventHandler del in PropertyChanged.GetInvocationList())
                {
                    PropertyChanged -= del;
                }
                PropertyChanged = null;
            }

            if (IsDeletedChanged != null)
            {
                foreach (EventHandler del in IsDeletedChanged.GetInvocationList())
                {
                    IsDeletedChanged -= del;
                }
                IsDeletedChanged = null;
            }

            if (GetCurrentDate != null)
            {
                foreach (var del in GetCurrentDate.GetInvocationList())
                {
                    GetCurrentDate -= (Func<DateTime?>)del;
                }
                GetCurrentDate = null;
            }

            // Handlers are also removed from every row, including rows flagged deleted, which
            // remain in the list.
            this.ToList().ForEach(obj =>
            {
                obj.PropertyChanged -= this.OnPropertyChanged;
                obj.IsOutOfServiceChanged -= OnIsOutOfServiceChanged;
                obj.BreakTimeChanged -= OnBreakTimeChanged;
                obj.BreakDistanceChanged -= Obj_BreakDistanceChanged;
                obj.BreakTypeChanged -= Obj_BreakTypeChanged;
                obj.IsDeletedChanged -= OnIsDeletedChanged;
                obj.OnFuelValuesChanged -= OnFuelValuesChanged;
            });
            if (_fuelTypes != null)
            {
                _fuelTypes = null;
            }

            if (_attributeTypes != null)
            {
                _attributeTypes = null;
            }

            if (_reasons != null)
            {
                _reasons = null;
            }

            // The column collection is cleaned up before being released.
            if (_additionalColumns != null)
            {
                _additionalColumns.Cleanup();
                _additionalColumns = null;
            }

            if (_voyageActivity != null)
            {
                _voyageActivity = null;
            }

            if (_portDetails != null)
            {
                _portDetails = null;
            }

            // The base cleanup runs last, after this class has released what it holds.
            base.Cleanup();
        }

        /// <summary>
        /// Remove Break In Passage RelayCommand
        /// </summary>
        private RelayCommand<SeaPassageBreakViewModel> _removeCommand;
        /// <summary>
        /// Created on first access. Passes the clicked row to RemoveBreakInPassage, which ignores
        /// null.
        /// </summary>
        public RelayCommand<SeaPassageBreakViewModel> RemoveCommand
        {
            get
            {
                return this._removeCommand ?? (this._removeCommand = new RelayCommand<SeaPassageBreakViewModel>(this.RemoveBreakInPassage));
            }
        }

        /// <summary>
        /// Add Break In Passage RelayCommand
        /// </summary>
        private RelayCommand _addCommand;
        /// <summary>
        /// Created on first access; opens the dialog in add mode.
        /// </summary>
        public RelayCommand AddCommand
        {
            get
            {
                return this._addCommand ?? (this._addCommand = new RelayCommand(this.AddBreakInPassage));
            }
        }

        /// <summary>
        /// Edit Break In Passage RelayCommand
        /// </summary>
        private RelayCommand<SeaPassageBreakViewModel> _editCommand;
        /// <summary>
        /// Created on first access. Passes the clicked row to EditBreakInPassage, which ignores
        /// null.
        /// </summary>
        public RelayCommand<SeaPassageBreakViewModel> EditCommand
        {
            get
            {
                return this._editCommand ?? (this._editCommand = new RelayCommand<SeaPassageBreakViewModel>(this.EditBreakInPassage));
            }
        }
        #endregion
    }
}
