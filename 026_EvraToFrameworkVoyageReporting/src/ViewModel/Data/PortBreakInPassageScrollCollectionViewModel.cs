/*
 * Holds the break-in-passage rows of a position report as POSPortBreakViewModel items, together
 * with the fuel consumption columns shown beside them. The constructor turns saved POSPortBreak
 * records into rows, builds columns from the fuel types plus diesel and any other fuel type with a
 * saved positive value, and starts three service lookups that attach linked work orders, defects
 * and hazard occurrences to rows by break id. Add and edit open a dialog that gets
 * CreateBreakInPassage, ValidateBreakInPassage and SaveBreakInPassage as callbacks; a save either
 * appends a copy or writes the values back into the matching row. Row events reach the
 * collection's own events once SetActionsEvents or a save has subscribed them, removal only flags
 * rows as deleted, and GetCollectionToSave returns the dirty entities to persist.
 */
#region Application using statements
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Controls;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting;
using DataEnumerations = EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using VesModuleAssociationDetail = EvraTo.Framework.Common.Model.Marine.VesModuleAssociationDetail;
using LinkedModuleDetailRequest = EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedModuleDetailRequest;
using LinkedDefectWorkOrderDetail = EvraTo.Framework.Common.Model.Marine.PMSWorkBasket.LinkedDefectWorkOrderDetail;

#endregion

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    /// <summary>
    /// Rows come only from the constructor and from dialog saves; GetItems returns an empty result,
    /// so base-class paging never adds any.
    /// </summary>
    public class PortBreakInPassageScrollCollectionViewModel : BaseScrollCollection<POSPortBreakViewModel>
    {
        #region Public Properties

        /// <summary>
        /// PosId and VesId are copied onto each row made by CreateBreakInPassage. VesId also goes
        /// into the link lookup requests and into each fuel column's VesselId.
        /// </summary>
        public string PosId { get; set; }
        public string VesId { get; set; }
        /// <summary>
        /// Not set by the constructor. SetActionsEvents copies it onto the loaded rows, and link
        /// view models built later take it as well.
        /// </summary>
        public string VesName { get; set; }
        /// <summary>
        /// Seeds both From and PrevReportDate of each new row made by CreateBreakInPassage.
        /// </summary>
        public DateTime? PreviousReportDate { get; set; }
        /// <summary>
        /// Called once for each new row to fill CurrentNoonDate; while it is null, new rows get no
        /// noon date.
        /// </summary>
        public Func<DateTime?> GetCurrentDate;

        private int _actualItemsCount;
        /// <summary>
        /// Counts rows whose IsDeleted is not true. Deleted rows stay in the collection until
        /// saved, so this can be lower than the collection's Count.
        /// </summary>
        public int ActualItemsCount
        {
            get { return _actualItemsCount; }
            set { Set(() => ActualItemsCount, ref _actualItemsCount, value); }
        }
        private bool _isColumnLoaded;
        /// <summary>
        /// Set to true only by the constructor, after rows are loaded and the extra fuel columns
        /// are added; it stays false when no breaks are passed in.
        /// </summary>
        public bool IsColumnLoaded
        {
            get { return _isColumnLoaded; }
            set { Set(() => IsColumnLoaded, ref _isColumnLoaded, value); }
        }
        private SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> _additionalColumns;

        /// <summary>
        /// Consumption columns: one per fuel type entry, a diesel column when none of those has the
        /// diesel key, and any fuel type not yet present that has a positive saved value.
        /// </summary>
        public SpecialisedObservableCollection<BunkeringFuelAdditionalColumn> AdditionalColumns
        {
            get { return _additionalColumns; }
            set { Set(() => AdditionalColumns, ref _additionalColumns, value); }
        }
        private string _psfId;

        /// <summary>
        /// Handed to the add and edit dialogs as SpaId.
        /// </summary>
        public string PsfId
        {
            get { return _psfId; }
            set { Set(() => PsfId, ref _psfId, value); }
        }

        /// <summary>
        /// Handed to the add and edit dialogs as ISDataCorrectionView.
        /// </summary>
        public bool IsDataCorrectionView
        {
            get { return _isDataCorrectionView; }
            set { Set(() => IsDataCorrectionView, ref _isDataCorrectionView, value); }
        }

        /// <summary>
        /// Together with LastRobEvent this decides edit mode in EditBreakInPassage. A row is edited
        /// in place only when LastRobEvent is true and IsViewMode is false; otherwise saving from
        /// the dialog appends a copy.
        /// </summary>
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        public bool LastRobEvent
        {
            get { return _lastRobEvent; }
            set { Set(() => LastRobEvent, ref _lastRobEvent, value); }
        }
        /// <summary>
        /// Subscribed to each row's OnFuelValuesChanged event. The += uses the delegate held at
        /// that moment, so a later assignment to this field does not reach rows that are already
        /// subscribed, and a null value subscribes nothing.
        /// </summary>
        public Action<BunkeringFuelAdditionalColumn> OnFuelValuesChanged;
        /// <summary>
        /// Called after a removal with the first row that is still not deleted, or with null when
        /// none remain, and after a save with the saved item.
        /// </summary>
        public Action<POSPortBreakViewModel> InvokePropertyChangesAction;
        #endregion
        #region

        /// <summary>
        /// Fuel types that AddAdditionalColumns turns into consumption columns, keyed on RobTypeId.
        /// </summary>
        private List<PortEventAttributeDetail> _fuelTypes;
        private bool _isReadOnly;
        private bool _isDataCorrectionView;
        private bool _isViewMode;
        private bool _lastRobEvent;
        private bool _isEditMode;
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _attributeTypes;
        private List<PosActivityType> _reasons;
        private EvraTo.Contracts.Custom.VoyageReporting.VoyageActivityReport _voyageActivity;
        private EvraTo.Framework.Common.Module.ViewModelBase.PortActivityDetailsViewModel _portDetails;
        /// <summary>
        /// Template fuel list with every PpeId cleared. It is handed to the dialogs as FuelType,
        /// and each loaded break that has no saved fuel data gets its own clone of it.
        /// </summary>
        private List<PortEventAttributeDetail> _fuelConsumptions;
        private List<PortEventAttributeDetail> _tankList;
        private List<PortEventAttributeMappingDetail> _consumptionList;
        #endregion

        #region Public events


        /// <summary>
        /// These events re-raise row events with the collection as sender, except IsDeletedChanged,
        /// which passes on the row that raised it. They fire only for rows whose handlers have been
        /// subscribed.
        /// </summary>
        public event EventHandler BreakTypeChanged;
        public event EventHandler BreakTimeChanged;
        public event EventHandler BreakDistanceChanged;
        public event EventHandler IsOutOfServiceChanged;
        public event EventHandler IsDeletedChanged;
        /// <summary>
        /// Raised with null event arguments whenever any subscribed row raises PropertyChanged, so
        /// listeners cannot tell which property changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Commands

        private RelayCommand<POSPortBreakViewModel> _removeCommand;
        /// <summary>
        /// Created on first read and cached. Cleanup drops the cached instance, so a later read
        /// builds a new command.
        /// </summary>
        public RelayCommand<POSPortBreakViewModel> RemoveCommand
        {
            get
            {
                return _removeCommand
                    ?? (_removeCommand = new RelayCommand<POSPortBreakViewModel>(RemoveBreakInPassage));
            }
        }

        private RelayCommand _addCommand;
        public RelayCommand AddCommand
        {
            get
            {
                return _addCommand ??
                    (_addCommand = new RelayCommand(AddBreakInPassage));
            }
        }

        private RelayCommand<POSPortBreakViewModel> _editCommand;
        public RelayCommand<POSPortBreakViewModel> EditCommand
        {
            get
            {
                return _editCommand
                    ?? (_editCommand = new RelayCommand<POSPortBreakViewModel>(EditBreakInPassage));
            }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// The order matters here. Lookups and fuel data are stored and the columns are built
        /// before any row is created, because rows receive fuel lists and
        /// SetOldDataForNotApplicableFuels compares saved values against the existing column ids.
        /// No row handlers are subscribed here; SetActionsEvents does that for the loaded rows.
        /// </summary>
        public PortBreakInPassageScrollCollectionViewModel(
            List<POSPortBreak> seaPassageBreaks,
            List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> attributeTypes,
            DateTime? previousReportDate,
            DateTime? currentNoonDate,
            List<PosActivityType> reasons,
            List<PortEventAttributeDetail> fuels,
            bool isReadOnly,
            INavigationContext context,
            Action<POSPortBreakViewModel> invokePropertyChanges,
            string vesId,
            EvraTo.Contracts.Custom.VoyageReporting.VoyageActivityReport voyageActivity,
            EvraTo.Contracts.Custom.VoyageReporting.PortActivityDetails portDetails,
            List<PortEventAttributeDetail> fuelConsumptions,
            List<PortEventAttributeDetail> tankList,
            List<PortEventAttributeMappingDetail> consumptionList)
            : base(context, false)
        {
            _reasons = reasons;
            _attributeTypes = attributeTypes;
            PreviousReportDate = previousReportDate;
            _fuelTypes = fuels;
            _isReadOnly = isReadOnly;
            _tankList = tankList;
            _consumptionList = consumptionList;
            // Fuel consumptions are cloned and their PpeId is cleared. New breaks then start from
            // a template that carries no saved row ids, and the caller's list is not changed.
            // Breaks loaded without their own fuel attributes each receive their own copy of this
            // clone.
            _fuelConsumptions = fuelConsumptions != null && fuelConsumptions.Any() ? fuelConsumptions.Select(x => x.GetClone()).ToList() : null;
            if (_fuelConsumptions != null && _fuelConsumptions.Any())
            {
                _fuelConsumptions.ForEach(x => x.PpeId = null);
            }
            VesId = vesId;
            // VesId is already set at this point, which each column needs because it copies VesId
            // into VesselId.
            if (AdditionalColumns == null || !AdditionalColumns.Any())
            {
                AddAdditionalColumns();
            }
            if (seaPassageBreaks != null && seaPassageBreaks.Any())
            {
                // Each row's fuel list is chosen in this order: its saved attributes converted by
                // SetPortAttribute; otherwise its own clone of the template; otherwise the
                // caller's list, which is then null or empty. Reason text prefers the saved
                // ActivityTypeName and falls back to the reason whose Id matches PlaId. Break and
                // off-hire types are matched on Identifier, and a key with no match gives a null
                // Description.
                this.AddRange(seaPassageBreaks.Select(obj => new POSPortBreakViewModel(obj, NavigationContext, false)
                {
                    FuelConsumption = obj.FuelConsumptionsAttribute != null
                    && obj.FuelConsumptionsAttribute.Any() ? SetPortAttribute(obj.FuelConsumptionsAttribute) : _fuelConsumptions != null ? _fuelConsumptions.Select(x => x.GetClone()).ToList() : fuelConsumptions,
                    CurrentNoonDate = currentNoonDate,
                    SelectedReason = new PosActivityType()
                    {
                        Description = !string.IsNullOrWhiteSpace(obj.ActivityTypeName) ? obj.ActivityTypeName :
                          _reasons != null && _reasons.Any(lookup => object.Equals(lookup.Id, obj.PlaId))
                          ? _reasons.First(lookup => object.Equals(lookup.Id, obj.PlaId)).Description : null
                    },
                    SelectedBreakType = new Lookup()
                    {
                        Description = _attributeTypes != null && _attributeTypes.Any(lookup => object.Equals(lookup.Identifier, obj.PlkIdBreakInPassageType))
                        ? _attributeTypes.First(lookup => object.Equals(lookup.Identifier, obj.PlkIdBreakInPassageType)).Description : null
                    },
                    SelectedOffHireType = new Lookup()
                    {
                        Description = _attributeTypes != null && _attributeTypes.Any(lookup => object.Equals(lookup.Identifier, obj.PlkIdOffHireType))
                        ? _attributeTypes.First(lookup => object.Equals(lookup.Identifier, obj.PlkIdOffHireType)).Description : null
                    },
                    BreakTimeD = GetBreakTime(obj.PpbOutServ)
                }));
                // Fuel names and per-row columns are set and the link lookups are started before
                // the extra fuel columns are added.
                SetSeaPassageBreaksDetails();
                SetOldDataForNotApplicableFuels();
                IsColumnLoaded = true;
                // Columns whose consumption sums to zero are pruned only in read-only mode.
                if (_isReadOnly)
                {
                    RemoveZeroConsumptionColumns();
                }
                UpdateActualItemsCount();
                if (BreakTimeChanged != null)
                {
                    BreakTimeChanged?.Invoke(this, EventArgs.Empty);
                }
            }
            // Assigned after the rows are built; removals and saves later call it.
            InvokePropertyChangesAction = invokePropertyChanges;
            _voyageActivity = voyageActivity;
            // The port details are wrapped once here; CreateBreakInPassage reads the charter
            // dates, company and office voyage from this wrapper.
            if (portDetails != null)
            {
                _portDetails = new EvraTo.Framework.Common.Module.ViewModelBase.PortActivityDetailsViewModel(portDetails, NavigationContext);
            }
        }

        /// <summary>
        /// Always returns an empty page, because all rows are supplied in memory.
        /// </summary>
        protected override async System.Threading.Tasks.Task<EvraTo.Framework.Common.ViewModel.ScrollResult<List<EvraTo.Framework.Common.Module.ViewModel.Voyage.POSPortBreakViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            return EvraTo.Framework.Common.ViewModel.ScrollResult<List<EvraTo.Framework.Common.Module.ViewModel.Voyage.POSPortBreakViewModel>>.EmptyResult();
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Converts stored out-of-service text to a decimal. With a colon, the hours before it are
        /// added to the two characters after it divided by 100, so "5:30" gives 5.30 and "1:45"
        /// gives 1.45, not 1.75. At least two characters must follow the colon, or Substring
        /// throws. Without a colon, Convert.ToDecimal parses the whole text, so "2.5" gives 2.5
        /// under a culture that uses a dot separator. Blank or null text gives null.
        /// </summary>
        private decimal? GetBreakTime(string ppbOutServ)
        {
            return string.IsNullOrWhiteSpace(ppbOutServ) ? (decimal?)null
                : ppbOutServ.Contains(":") ? Convert.ToInt32(ppbOutServ.Substring(0, ppbOutServ.IndexOf(":"))) + Convert.ToInt32(ppbOutServ.Substring(ppbOutServ.IndexOf(":") + 1, 2)) * 0.01m : Convert.ToDecimal(ppbOutServ);
        }

        /// <summary>
        /// Finishes row setup after loading. It resolves fuel details for each row and then starts
        /// the three link lookups; it does nothing when there are no rows.
        /// </summary>
        private void SetSeaPassageBreaksDetails()
        {
            if (Items != null && Items.Any())
            {
                foreach (var item in Items)
                {
                    // Rows without fuel entries are skipped. The rest get fuel type names resolved
                    // against the tank list and their own consumption columns.
                    if (item != null && item.FuelConsumption != null && item.FuelConsumption.Any())
                    {
                        item.SetFuelTypeName(item.FuelConsumption, _tankList);
                        item.SetFuelConsumptionColumns(item.FuelConsumption);
                    }
                }
                // The three lookups run without being awaited, and each updates rows when its
                // response arrives. The work order and defect lookups both write ActiveLink, so a
                // row matched by both keeps whichever result is applied last.
                Task t1 = SetLinkedWorkOrderDetails();
                Task t2 = SetLinkedDefectDetails();
                Task t3 = SetLinkedHazoccDetails();
            }
        }

        /// <summary>
        /// Maps saved break attribute data to the PortEventAttributeDetail shape that rows use for
        /// fuel consumption.
        /// </summary>
        private List<PortEventAttributeDetail> SetPortAttribute(List<POSPortBreakAttributeData> fuelListToSave)
        {
            // When no entry carries an attribute key or a tank id, every entry is tagged with the
            // Total consumption attribute. This writes into the passed list itself, so the saved
            // attribute data changes too.
            if (fuelListToSave != null && fuelListToSave.All(x => string.IsNullOrWhiteSpace(x.PlkIdAttribute) && string.IsNullOrWhiteSpace(x.PbaTankId)))
            {
                fuelListToSave.ForEach(x => x.PlkIdAttribute = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.Total));
            }
            var list = new List<PortEventAttributeDetail>();
            // The constructor passes only non-empty lists; a null list would throw here.
            foreach (var datum in fuelListToSave)
            {
                // PbaId is carried over as PpeId, so loaded entries keep their saved row id,
                // unlike the cleared template.
                list.Add(new PortEventAttributeDetail
                {
                    PpeId = datum.PbaId,
                    RobTypeId = datum.PlkIdFuelType,
                    Value = datum.PbaValue,
                    AttributeId = datum.PlkIdAttribute,
                    TankId = datum.PbaTankId,
                    GrdId = datum.PbaGradeId,
                    Reason = datum.PbaReason,
                    TankName = datum.TankName,
                    GradeName = datum.GradeName,
                    AttributeName = datum.AttributeName,
                    IsReadOnly = datum.IsReadOnly,
                    IsViewOnly = datum.IsViewOnly,
                    TankCapacity = datum.TankCapacity,
                    SortIndex = datum.SortIndex,
                    FuelTypeName = datum.FuelTypeName
                });
            }
            return list;
        }
        /// <summary>
        /// Fetches work orders linked to the loaded breaks and sets each matching row's ActiveLink
        /// to a work order link.
        /// </summary>
        private async Task SetLinkedWorkOrderDetails()
        {
            // The busy counter goes up before the call and comes down in finally, so it stays
            // balanced on cancellation as well as on success.
            AddIsBusy();
            var token = GetCurrentCancellationToken();
            List<LinkedWorkOrderDetailResponse> response = new List<LinkedWorkOrderDetailResponse>();
            var request = GetVesModuleAssociationDetailRequestForWO();
            try
            {
                // A cancelled call is swallowed and leaves the empty response in place, so no row
                // is updated.
                response = await VMService.DataService.SSMarineWorkBasketAPI.GetLinkedWorkOrderDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (response != null && response.Any())
            {
                var seaPassageList = new List<POSPortBreakViewModel>();
                Items.ForEach(x =>
                {
                    // Rows are matched by PpbId against AssociationRelatedId. Only the first
                    // matching link is used for each row, and rows without a match keep their
                    // current ActiveLink.
                    var linkIncident = response.FirstOrDefault(y => x.PpbId == y.AssociationRelatedId);
                    if (linkIncident != null)
                    {
                        string linkType = null;
                        // A Deferred or Reinstated status is shown with the Reinstated
                        // description, and every other status with Due. For example, a link with
                        // Deferred status gets the Reinstated text as its LinkType.
                        if (linkIncident.StatusId.Equals(EnumsHelper.GetKeyValue(JobStatus.Deferred)) || linkIncident.StatusId.Equals(EnumsHelper.GetKeyValue(JobStatus.Reinstated)))
                        {
                            linkType = EnumsHelper.GetDescription(JobStatus.Reinstated);
                        }
                        else
                        {
                            linkType = EnumsHelper.GetDescription(JobStatus.Due);
                        }
                        // The system area comes from the link response here, while the defect
                        // lookup takes it from the row.
                        x.ActiveLink = new BreakInPassageWorkOrderLinkViewModel(NavigationContext, linkIncident.WorkOrderId, linkIncident.WorkOrderName, linkIncident.StatusShortCode, linkIncident.DueDate, linkIncident.ResponsibilityRankDescription, x.EquipmentName, linkIncident.VmaId)
                        {
                            ScheduledTaskId = linkIncident.PstId,
                            VesId = VesId,
                            PtrId = x.PtrId,
                            VesName = VesName,
                            SystemAreaId = linkIncident.PgrId,
                            DwoId = linkIncident.DwoId,
                            WorkorderIndicationTypeId = linkIncident.IndicationTypeId,
                            ParentPtrId = linkIncident.ParentPtrId,
                            LinkType = linkType
                        };
                    }
                });
            }
        }

        /// <summary>
        /// Fetches hazard occurrences linked to the loaded breaks and attaches each one to its row
        /// as LinkedOffhireIncident.
        /// </summary>
        private async Task SetLinkedHazoccDetails()
        {
            AddIsBusy();
            var token = GetCurrentCancellationToken();
            List<HazoccLinkResponse> response = null;
            List<string> relatedToIds = new List<string>();

            relatedToIds.AddRange(Items != null && Items.Any() ? Items.Select(x => x.PpbId).Distinct() : null);

            // RelatedToIds holds each distinct break id once, so rows sharing a PpbId share one
            // lookup entry.
            var request = new LinkedHazoccListRequest()
            {
                VesselId = VesId,
                RelatedToIds = Items != null && Items.Any() ? Items.Select(x => x.PpbId).Distinct().ToList() : null,
                RelatedEntity = VesselModuleAssociationTable.VoyageDtlPreBreakInPassage,
                VlkAssociationType = EnumsHelper.GetKeyValue(VesselModuleAssociationType.VesselHazoccAssVoyageDtlPreBreakInPassage)
            };
            try
            {
                // The service is called only with a vessel id and at least one break id; otherwise
                // the response stays null and rows are left unchanged.
                if (request != null && !string.IsNullOrWhiteSpace(request.VesselId) && request.RelatedToIds != null && request.RelatedToIds.Any())
                {
                    response = await VMService.DataService.VesselPMSService.GetLinkedHazoccDefectDetails(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (response != null && response.Any())
            {
                Items.ForEach(x =>
                {
                    var createdHazoccInWO = response.FirstOrDefault(y => x.PpbId == y.AssociationRelatedId);
                    if (createdHazoccInWO != null)
                    {
                        // The first incident whose AssociationRelatedId equals the row's PpbId
                        // replaces the row's LinkedOffhireIncident.
                        x.LinkedOffhireIncident = new HazoccLinkResponseViewModel(createdHazoccInWO, NavigationContext);
                    }
                    // OnDeleted is wired for every row that has an incident, including one set
                    // before this lookup, so deleting the incident reaches the row's
                    // OnHazoccDeleted.
                    if (x.LinkedOffhireIncident != null)
                    {
                        x.LinkedOffhireIncident.OnDeleted = x.OnHazoccDeleted;
                    }
                });
            }
        }

        /// <summary>
        /// Fetches defects linked to the loaded breaks and sets each matching row's ActiveLink to a
        /// defect link.
        /// </summary>
        private async Task SetLinkedDefectDetails()
        {
            AddIsBusy();
            var token = GetCurrentCancellationToken();
            List<LinkedDefectWorkOrderDetail> response = new List<LinkedDefectWorkOrderDetail>();
            var request = GetVesModuleAssociationDetailRequestForDefect();
            try
            {
                response = await VMService.DataService.SSMarineAPI.GetLinkedDefectWorkOrders(request, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (response != null && response.Any())
            {
                var seaPassageList = new List<LinkedDefectWorkOrderDetail>();
                Items.ForEach(x =>
                {
                    var linkIncident = response.FirstOrDefault(y => x.PpbId == y.AssociationRelatedId);
                    if (linkIncident != null)
                    {
                        // The matching is the same as in the work order lookup; here the system
                        // area is taken from the row's PgrId.
                        x.ActiveLink = new BreakInPassageDefectLinkViewModel(NavigationContext, linkIncident.DefectId, linkIncident.DefectTitle, linkIncident.DefectStatus, linkIncident.CurrentDueDate, linkIncident.Responsibility, x.EquipmentName, linkIncident.VmaId)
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
        /// Builds the work order association request with breaks as the source and PMS jobs as the
        /// related entity, listing each distinct break id once.
        /// </summary>
        private VesModuleAssociationDetail GetVesModuleAssociationDetailRequestForWO()
        {
            return new VesModuleAssociationDetail()
            {
                VesId = VesId,
                SourceName = EnumsHelper.GetKeyValue(DataEnumerations.VesselModuleAssociationTable.VoyagePreBreakInPassage),
                RelatedTo = EnumsHelper.GetKeyValue(DataEnumerations.VesselModuleAssociationTable.PmsJob),
                AssociationTypeId = EnumsHelper.GetKeyValue(DataEnumerations.VesselModuleAssociationType.VesselPmsJobBreakInPassage),
                RelatedIds = Items.Select(x => x.PpbId).Distinct().ToList(),
                IsSource = true
            };
        }

        /// <summary>
        /// Differs from the work order request only in the source table key and the association
        /// type; break ids are collected the same way.
        /// </summary>
        private LinkedModuleDetailRequest GetVesModuleAssociationDetailRequestForDefect()
        {
            return new LinkedModuleDetailRequest()
            {
                VesselId = VesId,
                SourceName = EnumsHelper.GetKeyValue(DataEnumerations.VesselModuleAssociationTable.VoyageDtlPreBreakInPassage),
                RelatedToName = EnumsHelper.GetKeyValue(DataEnumerations.VesselModuleAssociationTable.PmsJob),
                AssociationTypeId = EnumsHelper.GetKeyValue(DataEnumerations.VesselModuleAssociationType.VesselPMSDefectBreakInPassage),
                RelatedIds = Items.Select(x => x.PpbId).Distinct().ToList(),
                IsSource = true
            };
        }
        /// <summary>
        /// Factory handed to the dialogs for new breaks. The row starts at the previous report date
        /// and takes voyage and charter details when those were supplied. Handlers are subscribed
        /// here as well, but SaveBreakInPassage adds a clone of the item it receives and subscribes
        /// that clone separately.
        /// </summary>
        private object CreateBreakInPassage()
        {
            var item = new POSPortBreakViewModel(NavigationContext, false)
            {
                PosId = PosId,
                VesId = VesId,
                From = PreviousReportDate,
                PrevReportDate = PreviousReportDate,
                CurrentNoonDate = GetCurrentDate != null ? GetCurrentDate() : null,
            };
            // Sea passage dates, voyage number, charter id, loaded flag and activity name come
            // from the voyage activity when one was passed in.
            if(_voyageActivity != null)
            {
                item.SeaPassageStartDate = _voyageActivity.Date1;
                item.SeaPassageEndDate = _voyageActivity.LastReportEventDate;
                item.VoyageNumber = _voyageActivity.ShipVoyageNumber;
                item.ChtId = _voyageActivity.ChtId;
                item.IsVesselLoadedFlag = _voyageActivity.IsVesselLoadedFlag;
                item.ActivityName = _voyageActivity.ActivityDescription;
            }
            // The charter window runs from the berthed time to the unberthed time in the port
            // details.
            if (_portDetails != null)
            {
                item.CharterStartDate = _portDetails.Berthed;
                item.CharterEndDate = _portDetails.UnBerthed;
                item.ChartererName = _portDetails.ChtCompany;
                item.CharterNumber = _portDetails.OfficeVoyage;
            }
            item.PropertyChanged += OnPropertyChanged;
            item.IsOutOfServiceChanged += OnIsOutOfServiceChanged;
            item.BreakTimeChanged += OnBreakTimeChanged;
            item.BreakDistanceChanged += Obj_BreakDistanceChanged;
            item.IsDeletedChanged += OnIsDeletedChanged;
            item.BreakTypeChanged += Obj_BreakTypeChanged;
            item.OnFuelValuesChanged += OnFuelValuesChanged;
            return item;
        }
        /// <summary>
        /// Subscribes the collection to every row present, copies VesName onto each row and calls
        /// SetStartMarkDirty on it. Each call subscribes again with +=, so a second call would make
        /// every row event be forwarded twice.
        /// </summary>
        public void SetActionsEvents()
        {
            Items.ToList().ForEach(obj =>
            {
                obj.PropertyChanged += OnPropertyChanged;
                obj.IsOutOfServiceChanged += OnIsOutOfServiceChanged;
                obj.BreakTimeChanged += OnBreakTimeChanged;
                obj.BreakDistanceChanged += Obj_BreakDistanceChanged;
                obj.IsDeletedChanged += OnIsDeletedChanged;
                obj.BreakTypeChanged += Obj_BreakTypeChanged;
                obj.OnFuelValuesChanged += OnFuelValuesChanged;
                obj.VesName = VesName;
                obj.SetStartMarkDirty();
            });
        }

        /// <summary>
        /// Re-raises a row's break type change with the collection as sender; the row's identity is
        /// not passed on.
        /// </summary>
        private void Obj_BreakTypeChanged(object sender, EventArgs eventOccurred)
        {
            if (BreakTypeChanged != null)
            {
                BreakTypeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void Obj_BreakDistanceChanged(object sender, EventArgs occurred)
        {
            if (BreakDistanceChanged != null)
            {
                BreakDistanceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Re-raises with the collection as sender and null arguments for any property change on
        /// any subscribed row.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged?.Invoke(this, null);
            }
        }

        /// <summary>
        /// Unlike the other forwarders, this one keeps the row as sender, so listeners can see
        /// which row changed.
        /// </summary>
        private void OnIsDeletedChanged(object sender, EventArgs e)
        {
            if (IsDeletedChanged != null)
            {
                IsDeletedChanged?.Invoke(sender, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Forwarded only for a row in edit mode. Changes on other rows, and from a sender that is
        /// not a POSPortBreakViewModel, are dropped.
        /// </summary>
        private void OnIsOutOfServiceChanged(object sender, EventArgs e)
        {
            var obj = sender as POSPortBreakViewModel;
            if (obj != null && obj.IsEditMode)
            {
                if (IsOutOfServiceChanged != null)
                {
                    IsOutOfServiceChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
        private void OnBreakTimeChanged(object sender, EventArgs e)
        {
            if (BreakTimeChanged != null)
            {
                BreakTimeChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Soft delete: the row, its hazard occurrence link, its active link and each fuel entry
        /// are flagged. The row stays in the collection, so GetCollectionToSave can send the
        /// deletion for rows that were already saved.
        /// </summary>
        private void RemoveBreakInPassage(POSPortBreakViewModel selectedItem)
        {
            if (selectedItem != null)
            {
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
                // selectedItem is reused for the first row that is still not deleted, or null if
                // none is left; that row is what InvokePropertyChangesAction receives.
                selectedItem = this.FirstOrDefault(obj => !obj.IsDeleted.GetValueOrDefault());
                UpdateActualItemsCount();
                if (InvokePropertyChangesAction != null)
                {
                    InvokePropertyChangesAction(selectedItem);
                }
            }



        }
        /// <summary>
        /// A null IsDeleted counts as not deleted. For example, rows with IsDeleted null, false and
        /// true give a count of 2.
        /// </summary>
        private void UpdateActualItemsCount()
        {
            ActualItemsCount = this.Count(obj => !obj.IsDeleted.GetValueOrDefault());
        }

        /// <summary>
        /// Picks dirty rows that are either saved already (they have a PpbId) or not deleted.
        /// Example: a dirty, deleted row with PpbId "1" is sent so the deletion persists; a dirty,
        /// deleted row without a PpbId is dropped because it was never stored; a clean row is never
        /// sent.
        /// </summary>
        public List<POSPortBreak> GetCollectionToSave()
        {
            var itemsToSave = this.Where(obj => (!string.IsNullOrWhiteSpace(obj.PpbId) || !obj.IsDeleted.GetValueOrDefault()) && obj.IsDirty).ToList();
            itemsToSave.ToList().ForEach(obj =>
            {
                // Each selected row is stamped with the break-in-passage source key and prepares
                // its entity before Entity is read below.
                obj.PpbSource = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.VoyagePreBreakInPassage);
                obj.SetDataForSave();
            });
            // An empty selection gives null, not an empty list.
            return itemsToSave != null && itemsToSave.Any() ? itemsToSave.Select(x => x.Entity).ToList() : null;
        }

        /// <summary>
        /// Clears IsDirty on every row, deleted ones included, so none is returned by
        /// GetCollectionToSave until it changes again.
        /// </summary>
        public void ClearAllIsDirty()
        {
            this.ToList().ForEach(obj => obj.ClearIsDirty());
        }
        public IEnumerable<IGrouping<string, POSPortBreakAttributeData>> GetFuelGroupedCellData()
        {
            List<POSPortBreakAttributeData> fuelData = new List<POSPortBreakAttributeData>();
            IEnumerable<IGrouping<string, POSPortBreakAttributeData>> groups = null;
            if (fuelData != null && fuelData.Any())
            {
                if (fuelData != null && fuelData.Any())
                {
                    groups = fuelData.GroupBy(x => x.PlkIdFuelType);
                }
            }
            return groups;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Opens the add dialog with no SharedObject, which is what sets this call apart from
        /// EditBreakInPassage. The template fuel list is passed as it is, while the consumption and
        /// tank lists are cloned for the dialog.
        /// </summary>
        private void AddBreakInPassage()
        {
            _isEditMode = false;
            VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditPortBreakInPassageDialog(NavigationContext, new VoyageListParameter()
            {
                AddEditAction = SaveBreakInPassage,
                ValidateFunc = ValidateBreakInPassage,
                CreateBreakInPassage = CreateBreakInPassage,
                VesselId = VesId,
                VesName = VesName,
                Reasons = _reasons,
                AttributeTypes = _attributeTypes,
                IsReadOnly = _isReadOnly,
                SpaId = PsfId,
                FuelType = _fuelConsumptions,
                ConsumptionList = _consumptionList.GetClone(),
                TankList = _tankList.GetClone(),
                ISDataCorrectionView = _isDataCorrectionView
            });
        }

        /// <summary>
        /// Edit mode is set on the row before the dialog opens because SaveBreakInPassage branches
        /// on the row's IsEditMode: true updates the matching row in place, false appends a copy.
        /// With LastRobEvent false or IsViewMode true the flag is false, and saving appends a copy.
        /// </summary>
        private void EditBreakInPassage(POSPortBreakViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                _isEditMode = LastRobEvent && !IsViewMode;
                selectedItem.IsEditMode = _isEditMode;
                // The selected row itself is passed as SharedObject.
                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditPortBreakInPassageDialog(NavigationContext, new VoyageListParameter()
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
                    SpaId = PsfId,
                    FuelType = _fuelConsumptions,
                    ConsumptionList = _consumptionList.GetClone(),
                    TankList = _tankList.GetClone(),
                    ISDataCorrectionView = _isDataCorrectionView
                });
            }
        }
        /// <summary>
        /// Save callback for both dialogs. Anything that is not a POSPortBreakViewModel is ignored.
        /// </summary>
        private void SaveBreakInPassage(object obj)
        {
            if (obj != null && obj is POSPortBreakViewModel)
            {
                var item = obj as POSPortBreakViewModel;
                if (item != null)
                {
                    // Add path: the dialog item is copied into a new row, which gets its fuel
                    // columns and the forwarding handlers before it is added.
                    if (!item.IsEditMode)
                    {
                        var addItem = GetBreakInPassageClone(item);
                        addItem.SetFuelConsumptionColumns(item.FuelConsumption);
                        // GetBreakInPassageClone creates the clone without subscribing handlers,
                        // so they are subscribed here.
                        addItem.PropertyChanged += OnPropertyChanged;
                        addItem.IsOutOfServiceChanged += OnIsOutOfServiceChanged;
                        addItem.BreakTimeChanged += OnBreakTimeChanged;
                        addItem.BreakDistanceChanged += Obj_BreakDistanceChanged;
                        addItem.IsDeletedChanged += OnIsDeletedChanged;
                        addItem.BreakTypeChanged += Obj_BreakTypeChanged;
                        addItem.OnFuelValuesChanged += OnFuelValuesChanged;
                        Add(addItem);
                    }
                    else
                    {
                        // Edit path: values are written into the row whose ID equals the item's
                        // LocalID; no row is added or removed, and nothing changes when no ID
                        // matches.
                        if (Items != null && Items.Any())
                        {
                            Items.ForEach(x =>
                            {
                                if (x.ID == item.LocalID)
                                {
                                    x.PosId = item.PosId;
                                    x.VesId = item.VesId;
                                    x.PrevReportDate = item.PrevReportDate;
                                    x.CurrentNoonDate = item.CurrentNoonDate;
                                    x.PlkIdBreakInPassageType = item.PlkIdBreakInPassageType;
                                    x.SelectedBreakType = item.SelectedBreakType;
                                    x.From = item.From;
                                    x.To = item.To;
                                    x.OutDistance = item.OutDistance;
                                    x.IsOutOfService = item.IsOutOfService;
                                    x.PlkIdOffHireType = item.PlkIdOffHireType;
                                    x.SelectedOffHireType = item.SelectedOffHireType;
                                    x.BreakTimeD = item.BreakTimeD;
                                    x.PlaId = item.PlaId;
                                    x.SelectedReason = item.SelectedReason;
                                    x.EquipmentName = item.EquipmentName;
                                    x.PgrId = item.PgrId;
                                    x.PtrId = item.PtrId;
                                    x.Comments = item.Comments;
                                    // Clearing IsEditMode ends edit mode on the stored row, which
                                    // also stops IsOutOfServiceChanged being forwarded for it.
                                    x.IsEditMode = false;
                                    x.BreakGuid = item.BreakGuid;
                                    // ActiveLink is rebuilt as a new instance of the same link
                                    // type, with the vessel id and name taken from this
                                    // collection. When the item has no link, the row's link is
                                    // cleared.
                                    if (item.ActiveLink != null)
                                    {
                                        if (item.ActiveLink is BreakInPassageWorkOrderLinkViewModel)
                                        {
                                            x.ActiveLink = new BreakInPassageWorkOrderLinkViewModel(NavigationContext, item.ActiveLink.LinkId, item.ActiveLink.LinkName, item.ActiveLink.LinkStatus, item.ActiveLink.DueDate, item.ActiveLink.Responsibility, item.EquipmentName, item.ActiveLink.VmaId)
                                            {
                                                VesId = VesId,
                                                PtrId = item.PtrId,
                                                VesName = VesName,
                                                SystemAreaId = item.PgrId,
                                                LinkType=item.ActiveLink.LinkType
                                            };

                                        }
                                        else if (item.ActiveLink is BreakInPassageDefectLinkViewModel)
                                        {
                                            x.ActiveLink = new BreakInPassageDefectLinkViewModel(NavigationContext, item.ActiveLink.LinkId, item.ActiveLink.LinkName, item.ActiveLink.LinkStatus, item.ActiveLink.DueDate, item.ActiveLink.Responsibility, item.EquipmentName, item.ActiveLink.VmaId)
                                            {

                                                VesId = VesId,
                                                PtrId = item.PtrId,
                                                VesName = VesName,
                                                SystemAreaId = item.PgrId,
                                                LinkType=item.ActiveLink.LinkType
                                            };
                                        }
                                    }
                                    else
                                    {
                                        x.ActiveLink = null;
                                    }

                                    // Links are replaced only when the item has some; an empty or
                                    // null list leaves the row's links as they were.
                                    if (item.Links != null && item.Links.Any())
                                    {
                                        x.Links = new List<BreakInPassageLinksViewModel>(item.Links);
                                    }
                                    x.LinkedOffhireIncident = item.LinkedOffhireIncident;
                                    x.AlreadyLinekedIncident = item.AlreadyLinekedIncident;
                                    // LinkedItemGuid is set from the item's BreakGuid here,
                                    // whereas GetBreakInPassageClone copies LinkedItemGuid.
                                    x.LinkedItemGuid = item.BreakGuid;

                                    x.CharterStartDate = item.CharterStartDate;
                                    x.CharterEndDate = item.CharterEndDate;
                                    x.ChartererName = item.ChartererName;
                                    x.CharterNumber = item.CharterNumber;
                                    x.SeaPassageStartDate = item.SeaPassageStartDate;
                                    x.SeaPassageEndDate = item.SeaPassageEndDate;
                                    x.VoyageNumber = item.VoyageNumber;
                                    x.IsVesselLoadedFlag = item.IsVesselLoadedFlag;
                                    x.ChtId = item.ChtId;
                                    x.RecId = item.RecId;
                                    x.VesName = item.VesName;
                                    x.FuelConsumption = item.FuelConsumption;
                                    x.ApprovedHrs = item.ApprovedHrs;
                                    x.SetFuelConsumptionColumns(item.FuelConsumption);
                                }
                            });
                        }
                    }
                    // Raised on both paths so bindings refresh; the callback and the visible count
                    // follow.
                    RaisePropertyChanged(() => Items);
                    if (InvokePropertyChangesAction != null)
                    {
                        InvokePropertyChangesAction(item);
                    }
                    UpdateActualItemsCount();
                }
            }
        }
        /// <summary>
        /// Builds a new row from the dialog item with the single-argument constructor and copies
        /// its fields. ActiveLink is rebuilt for the two known link types, and any other link type
        /// leaves it unset. IsEditMode is cleared and no handlers are attached, so the caller must
        /// subscribe them.
        /// </summary>
        private POSPortBreakViewModel GetBreakInPassageClone(POSPortBreakViewModel item)
        {
            var obj = new POSPortBreakViewModel(NavigationContext);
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
                        LinkType=item.ActiveLink.LinkType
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
                        LinkType=item.ActiveLink.LinkType
                    };
                }
            }
            if (item.LinkedOffhireIncident != null)
            {
                obj.LinkedOffhireIncident = item.LinkedOffhireIncident;
            }
            // Links go into a new list, so adding or removing links on one row does not change the
            // other's list; the link objects themselves are the same.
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
            obj.RecId = item.RecId;
            obj.IsEditMode = false;
            obj.FuelConsumption = item.FuelConsumption;
            obj.ApprovedHrs = item.ApprovedHrs;
            return obj;
        }

        /// <summary>
        /// Returns false when obj is not a POSPortBreakViewModel and true for a deleted item
        /// without further checks. Otherwise it sets IsDuplicate and IsStoppageExceeded and returns
        /// item.Validate().
        /// </summary>
        private bool ValidateBreakInPassage(object obj)
        {
            if (obj != null && obj is POSPortBreakViewModel)
            {
                var item = obj as POSPortBreakViewModel;
                if (item != null && (item.IsDeleted == null || item.IsDeleted == false))
                {
                    // The overlap check applies only to out-of-service breaks with both From and
                    // To set. Rows compared against must also be out of service, not deleted and
                    // not in edit mode.
                    if (Items != null && Items.Any() && item.From.HasValue && item.To.HasValue && !string.IsNullOrWhiteSpace(item.PlkIdBreakInPassageType) &&
                        item.PlkIdBreakInPassageType == EnumsHelper.GetKeyValue(BreakInPassageType.OutOfService))
                    {
                        // Example with an existing out-of-service row from 08:00 to 12:00: a break
                        // from 10:00 to 14:00 starts inside it and is a duplicate. One from 12:00
                        // to 14:00 only touches its end, so every strict comparison fails, the
                        // endpoints differ and it is not. One from 08:00 to 09:00 shares the start
                        // time and is a duplicate.
                        item.IsDuplicate = Items.Any(x => x != item && x.PlkIdBreakInPassageType == EnumsHelper.GetKeyValue(BreakInPassageType.OutOfService) && !x.IsEditMode
                        && (x.IsDeleted == null || x.IsDeleted == false) && ((item.From > x.From && item.From < x.To) || (item.To > x.From && item.To < x.To)
                        || (x.From > item.From && x.From < item.To) || (x.To > item.From && x.To < item.To) || (x.From == item.From || x.To == item.To)));
                    }
                    else
                    {
                        item.IsDuplicate = false;
                    }

                    // Out-of-service breaks are checked against their combined time. The BreakTime
                    // of every other non-deleted out-of-service row is added to this item's, and
                    // the flag is set when the total passes the item's BusinessTime. Example:
                    // other rows of 3 and 2 hours plus this item's 4 hours make 9 hours, and with
                    // a business time of 8 hours the flag is true. Rows in edit mode count here,
                    // unlike in the overlap check.
                    if (!string.IsNullOrWhiteSpace(item.PlkIdBreakInPassageType) && item.PlkIdBreakInPassageType == EnumsHelper.GetKeyValue(BreakInPassageType.OutOfService))
                    {

                        TimeSpan totalHours = new TimeSpan();
                        foreach (var breakItem in Items.Where(x => x != item && x.PlkIdBreakInPassageType == EnumsHelper.GetKeyValue(BreakInPassageType.OutOfService) && (x.IsDeleted == null || x.IsDeleted == false)))
                        {
                            if (breakItem.BreakTime.HasValue)
                            {
                                totalHours = totalHours + breakItem.BreakTime.Value;
                            }
                        }
                        if (item.BreakTime.HasValue)
                        {
                            totalHours = totalHours + item.BreakTime.Value;
                        }
                        // Without a BusinessTime the flag is false.
                        item.IsStoppageExceeded = item.BusinessTime.HasValue && item.BusinessTime.Value.TotalHours < totalHours.TotalHours;
                    }
                    else
                    {
                        // For other break types only the item's own break time is compared.
                        // Example: a business time of 6 hours with a break time of 7 hours sets
                        // IsStoppageExceeded.
                        item.IsStoppageExceeded = item.BusinessTime.HasValue && item.BreakTime.HasValue && item.BusinessTime.Value.TotalHours < item.BreakTime.Value.TotalHours;
                    }
                    return item.Validate();
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Adds a column for each fuel type that has a positive saved value but no column yet.
        /// Example: with columns for keys A and B, a row holding 2.5 for key C and 0 for key D
        /// gains a column for C only.
        /// </summary>
        private void SetOldDataForNotApplicableFuels()
        {

            // Runs only when at least one saved row has a fuel value above zero.
            if (Items != null && Items.Any() && Items.Any(x => x.Entity != null && x.Entity.FuelConsumptionsAttribute != null && x.Entity.FuelConsumptionsAttribute.Any(f => f.PbaValue > 0)))
            {
                var fuelIds = AdditionalColumns.Select(x => x.PlkId).ToList();
                if (fuelIds != null && fuelIds.Any())
                {
                    var columnsToAdd = new List<BunkeringFuelAdditionalColumn>();
                    // Reads the saved entity attributes, not the FuelConsumption lists built for
                    // the rows.
                    Items.Where(x => x.Entity != null && x.Entity.FuelConsumptionsAttribute != null && x.Entity.FuelConsumptionsAttribute.Any())
                      .ForEach(breakin =>
                      {
                          var attributes = breakin.Entity.FuelConsumptionsAttribute;
                          attributes.Where(attribute => attribute.PbaValue > 0 && !fuelIds.Contains(attribute.PlkIdFuelType))
                          .ToList()
                          .ForEach(attribute =>
                          {
                              // columnsToAdd keeps one column per fuel type key, even when several
                              // rows carry that key.
                              if (!columnsToAdd.Select(a => a.PlkId).ToList().Contains(attribute.PlkIdFuelType))
                              {
                                  // Header texts come from the FuelType enum description, so the
                                  // key must resolve to a FuelType member or Enum.Parse throws.
                                  var column = new BunkeringFuelAdditionalColumn(NavigationContext)
                                  {
                                      VesselId = VesId,
                                      PlkId = attribute.PlkIdFuelType,
                                      Identifier = attribute.PlkIdFuelType,
                                      PlkDescription = EnumsHelper.GetDescription((FuelType)Enum.Parse(typeof(FuelType), EnumsHelper.GetEnumItemFromKeyValue(typeof(FuelType), attribute.PlkIdFuelType))),
                                      PlkName = EnumsHelper.GetDescription((FuelType)Enum.Parse(typeof(FuelType), EnumsHelper.GetEnumItemFromKeyValue(typeof(FuelType), attribute.PlkIdFuelType))),
                                      Header = !string.IsNullOrWhiteSpace(EnumsHelper.GetDescription((FuelType)Enum.Parse(typeof(FuelType), EnumsHelper.GetEnumItemFromKeyValue(typeof(FuelType), attribute.PlkIdFuelType)))) ? EnumsHelper.GetDescription((FuelType)Enum.Parse(typeof(FuelType), EnumsHelper.GetEnumItemFromKeyValue(typeof(FuelType), attribute.PlkIdFuelType))) : string.Empty,
                                      ContentEditTemplate = "BunkeringFuelAdditionalColumnEditCellTemplate",
                                      ContentTemplate = "BunkeringFuelAdditionalColumnCellValueTemplate",
                                      HeaderGroupName = "ConsumptionGroup",
                                      HeaderGroupText = "CONSUMPTION (mt)",
                                      HeaderGroupNameWrapping = System.Windows.TextWrapping.Wrap,
                                      HeaderStyle = "ConsumptionHeaderStyle",
                                      IsReadOnly = _isReadOnly
                                  };
                                  columnsToAdd.Add(column);
                              }
                          }
                          );
                      });
                    // New columns go after the existing ones, in the order their keys were first
                    // met.
                    AdditionalColumns.AddRange(columnsToAdd);
                }
            }
        }
        /// <summary>
        /// For each group returned by GetFuelGroupedCellData, the column with that fuel key is
        /// removed when the group's values sum to zero or less, with a null value counting as zero.
        /// With no groups, nothing changes.
        /// </summary>
        private void RemoveZeroConsumptionColumns()
        {
            var groups = GetFuelGroupedCellData();
            if (groups != null)
            {
                foreach (var item in groups)
                {
                    decimal total = item.Sum(x => x.PbaValue.GetValueOrDefault());
                    if (total <= 0)
                    {
                        // If no column has the key, FirstOrDefault yields null and Remove is given
                        // null.
                        AdditionalColumns.Remove(AdditionalColumns.FirstOrDefault(x => x.PlkId == item.Key));
                    }
                }
            }
        }
        /// <summary>
        /// Creates the column collection if needed and appends the fuel type columns, then a diesel
        /// column when none exists. It is public and appends on every call, so calling it again
        /// duplicates columns.
        /// </summary>
        public void AddAdditionalColumns()
        {
            if (_additionalColumns == null)
            {
                AdditionalColumns = new SpecialisedObservableCollection<BunkeringFuelAdditionalColumn>(NavigationContext);
            }

            // With no fuel types the method returns before the diesel check, so no diesel column
            // is added either.
            if (_fuelTypes == null || !_fuelTypes.Any())
            {
                return;
            }
            // Each entry becomes a column keyed on RobTypeId, duplicates included.
            foreach (var fuelType in _fuelTypes)
            {

                var column = new BunkeringFuelAdditionalColumn(NavigationContext)
                {
                    VesselId = VesId,
                    PlkId = fuelType.RobTypeId,
                    Identifier = fuelType.RobTypeId,
                    PlkDescription = fuelType.FuelTypeName,
                    PlkName = fuelType.FuelTypeName,
                    Header = !string.IsNullOrWhiteSpace(fuelType.FuelTypeName) ? fuelType.FuelTypeName : string.Empty,
                    ContentEditTemplate = "BunkeringFuelAdditionalColumnEditCellTemplate",
                    ContentTemplate = "BunkeringFuelAdditionalColumnCellValueTemplate",
                    HeaderGroupName = "ConsumptionGroup",
                    HeaderGroupText = "CONSUMPTION (mt)",
                    HeaderGroupNameWrapping = System.Windows.TextWrapping.Wrap,
                    HeaderStyle = "ConsumptionHeaderStyle",
                    IsReadOnly = _isReadOnly
                };
                AdditionalColumns.Add(column);

            }
            // Diesel is appended only if no fuel type has already produced a column with its key.
            if (!AdditionalColumns.Any(x => x.PlkId == EnumsHelper.GetKeyValue(FuelType.Diesel)))
            {
                var dieselcolumn = new BunkeringFuelAdditionalColumn(NavigationContext)
                {
                    VesselId = VesId,
                    PlkId = EnumsHelper.GetKeyValue(FuelType.Diesel),
                    Identifier = EnumsHelper.GetKeyValue(FuelType.Diesel),
                    PlkDescription = EnumsHelper.GetDescription(FuelType.Diesel),
                    PlkName = EnumsHelper.GetDescription(FuelType.Diesel),
                    Header = !string.IsNullOrWhiteSpace(EnumsHelper.GetDescription(FuelType.Diesel)) ? EnumsHelper.GetDescription(FuelType.Diesel) : string.Empty,
                    ContentEditTemplate = "BunkeringFuelAdditionalColumnEditCellTemplate",
                    ContentTemplate = "BunkeringFuelAdditionalColumnCellValueTemplate",
                    HeaderGroupName = "ConsumptionGroup",
                    HeaderGroupText = "CONSUMPTION (mt)",
                    HeaderGroupNameWrapping = System.Windows.TextWrapping.Wrap,
                    HeaderStyle = "ConsumptionHeaderStyle",
                    IsReadOnly = _isReadOnly
                };
                AdditionalColumns.Add(dieselcolumn);
            }
        }
        #endregion
        #region Cleanup
        /// <summary>
        /// Drops the cached commands, the callbacks and every subscriber of the public events,
        /// unsubscribes from each row, releases the lookup data and cleans the column collection,
        /// then calls base.Cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            _removeCommand = null;
            _addCommand = null;
            _editCommand = null;
            OnFuelValuesChanged = null;
            InvokePropertyChangesAction = null;
            if (BreakTimeChanged != null)
            {
                // Each delegate is removed from the invocation list and the field is then set to
                // null, so the event is left with no subscribers.
                foreach (EventHandler eh in BreakTimeChanged.GetInvocationList())
                {
                    BreakTimeChanged -= eh;
                }
                BreakTimeChanged = null;
            }
            if (IsOutOfServiceChanged != null)
            {
                foreach (EventHandler eh in IsOutOfServiceChanged.GetInvocationList())
                {
                    IsOutOfServiceChanged -= eh;
                }
                IsOutOfServiceChanged = null;
            }
            if (BreakTypeChanged != null)
            {
                foreach (EventHandler eh in BreakTypeChanged.GetInvocationList())
                {
                    BreakTypeChanged -= eh;
                }

                BreakTypeChanged = null;
            }
            if (BreakDistanceChanged != null)
            {
                foreach (EventHandler eh in BreakDistanceChanged.GetInvocationList())
                {
                    BreakDistanceChanged -= eh;
                }
                BreakDistanceChanged = null;
            }
            if (PropertyChanged != null)
            {
                foreach (PropertyChangedEventHandler eh in PropertyChanged.GetInvocationList())
                {
                    PropertyChanged -= eh;
                }
                PropertyChanged = null;
            }
            if (IsDeletedChanged != null)
            {
                foreach (EventHandler eh in IsDeletedChanged.GetInvocationList())
                {
                    IsDeletedChanged -= eh;
                }
                IsDeletedChanged = null;
            }
            if (GetCurrentDate != null)
            {
                foreach (Func<DateTime?> eh in GetCurrentDate.GetInvocationList())
                {
                    GetCurrentDate -= eh;
                }
                GetCurrentDate = null;
            }
            // Takes the forwarding handlers off each row still in the collection, so rows no
            // longer raise events on this instance.
            this.ToList().ForEach(obj =>
            {
                obj.PropertyChanged -= OnPropertyChanged;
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
            // The column collection gets its own Cleanup before the reference is dropped.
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
            // The base cleanup runs after this class has released its own state.
            base.Cleanup();
        }
        #endregion
    }
}
