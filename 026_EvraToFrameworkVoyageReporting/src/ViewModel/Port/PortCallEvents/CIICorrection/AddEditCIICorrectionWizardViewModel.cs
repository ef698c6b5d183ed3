/*
 * Runs a multi-step wizard that adds, edits or views a CII fuel correction for a vessel, either
 * for a port call or for a sea passage. RefreshAsync reads a VoyageListParameter and builds the
 * shared PosFuelCorrectionDetailViewModel that every step edits. It loads vessel header, CII
 * factors, correction categories and fuel consumption data in parallel, then optionally the port
 * header and an existing record, and finally rebuilds the step list. In edit mode the category
 * tree is walked to restore the chosen activity and create the matching detail and summary
 * sub-views. Finish either saves a port-call record, after which the save handler uploads
 * attachments and closes, or copies a sea-passage record into a new view model handed back through
 * a callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using Telerik.Windows.Controls.ChartView;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.PortPlanning;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.CIICorrection
{
    public class AddEditCIICorrectionWizardViewModel : WizardViewModel<PosFuelCorrectionDetailViewModel>
    {
        #region Fields

        /// <summary>
        /// Callback taken from the parameter; Finish passes it the built
        /// PosEventFuelCorrectionDetailViewModel on the sea-passage path, and Cleanup clears it.
        /// </summary>
        private Action<object> AddEditAction;

        /// <summary>
        /// Set to true in EditCIICorrectionChange when the matched category has no child
        /// categories; CreateItems reads it as the initial visibility of the statements and
        /// documents step.
        /// </summary>
        private bool _isTanker;

        /// <summary>
        /// Copied from the parameter; when true, the correction type step is hidden and
        /// EditCIICorrectionChange restores the saved selection.
        /// </summary>
        private bool _isEditMode;

        /// <summary>
        /// Set to the PlkId of the category matched in EditCIICorrectionChange.
        /// </summary>
        private string _plkId;

        /// <summary>
        /// Key of the child category chosen by SelectedChildActivity; EditCIICorrectionChange
        /// writes it back to SharedData.PlkIdFuelCorrectionType.
        /// </summary>
        private string _childPlkId;

        /// <summary>
        /// Name of the matched category; becomes SharedData.ActivityHeader.
        /// </summary>
        private string _activityName;

        /// <summary>
        /// Name of the selected child category; becomes SharedData.CategoryHeader.
        /// </summary>
        private string _childActivityName;

        /// <summary>
        /// View name of the matched category, or of its selected child; WizardStepChange compares
        /// it with three known names to decide which sub-view models to create.
        /// </summary>
        private string _detailsViewName;

        /// <summary>
        /// Categories that GetActivityList found applicable to the vessel; it keeps its earlier
        /// value when the service returns nothing.
        /// </summary>
        private SpecialisedObservableCollection<PosVesselCorrectionCategoryMappingDetailViewModel> _activityList;

        /// <summary>
        /// Child categories of the category matched in edit mode; SelectedChildActivity searches
        /// this collection.
        /// </summary>
        private SpecialisedObservableCollection<PosVesselCorrectionCategoryMappingDetailViewModel> _childCategories;

        /// <summary>
        /// Kept so that VisibleChildWizardStep can show, hide and fill the category step after
        /// CreateItems has built it.
        /// </summary>
        private CIICategoryWizardViewModel CategoryStepWizard;

        private CIICorrectionTypeWizardViewModel CorrectionTypeWizard;

        private CIICorrectionStatementsAndDocumentsWizardStepViewModel StatementAndDocumentsWizard;

        /// <summary>
        /// Created once and reused across refreshes; its details are handed to SharedData.
        /// </summary>
        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        /// <summary>
        /// Last non-null refresh parameter; a refresh called with null reuses it.
        /// </summary>
        private VoyageListParameter _parameter;

        private string _vesselId;

        private string _posId;

        /// <summary>
        /// Consumption categories, seeded from the parameter and replaced when the fuel consumption
        /// service answers.
        /// </summary>
        private List<PortEventAttributeMappingDetail> _consumptionList;

        /// <summary>
        /// Tank and fuel list, seeded from the parameter's FuelType and replaced or filtered by
        /// GetPortCallFuelCosumptionDetails.
        /// </summary>
        private List<PortEventAttributeDetail> _tankList;

        /// <summary>
        /// Only loaded for port calls; supplies SharedData.PortName.
        /// </summary>
        private PortCallHeaderDetailsViewModel _portHeaderDetails;

        /// <summary>
        /// CII factors for the vessel, copied to SharedData.CIICalculationFactors.
        /// </summary>
        private CIICalculationFactorsResponse _cIICalculationFactors;

        #endregion

        #region Constructor
        /// <summary>
        /// Starts with the add title; RefreshAsync switches it to the edit or view title when
        /// needed.
        /// </summary>
        public AddEditCIICorrectionWizardViewModel()
            : base("Add CII Correction", "Add CII Correction")
        {
        }

        #endregion


        /// <summary>
        /// Refresh
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // A null parameter keeps the previous one, so refreshing again with no argument reuses
            // the same vessel, position and mode.
            if (parameter != null)
            {
                _parameter = parameter as VoyageListParameter;
            }
            if (_parameter != null)
            {
                _vesselId = _parameter.VesselId;
                _posId = _parameter.PosId;
                _isEditMode = _parameter.IsEditMode;

                // When a record is passed in, SharedData wraps its entity and reuses its attribute
                // and attachment collections instead of starting empty.
                if (_parameter.SharedObject is PosFuelCorrectionDetailViewModel SharedObject)
                {
                    SharedData = new PosFuelCorrectionDetailViewModel(SharedObject.Entity, NavigationContext, false)
                    {
                        AttributeList = SharedObject.AttributeList != null ? SharedObject.AttributeList : null,
                        DistanceTravelledItems = SharedObject.DistanceTravelledItems != null ? SharedObject.DistanceTravelledItems : null,
                        ConsumptionItems = SharedObject.ConsumptionItems != null ? SharedObject.ConsumptionItems : null,
                        OtherEvidenceItems = SharedObject.OtherEvidenceItems != null ? SharedObject.OtherEvidenceItems : null,
                    };
                    // The view title takes precedence; otherwise the edit title is used when there
                    // is an FcdId or an entity was passed in.
                    if (_parameter.IsViewMode)
                        Title = "View CII Correction";
                    else if (!String.IsNullOrWhiteSpace(_parameter.FcdId) || (SharedData != null && SharedData.Entity != null))
                        Title = "Edit CII Correction";
                }
                else
                {
                    // New record: dates depend on ice conditions. Inside ice with no exit date,
                    // the range runs from LastEventDateFromIceConditionEntry to EventEntryDate;
                    // otherwise it runs from LastEventDate to CurrentNoonDate.
                    SharedData = new PosFuelCorrectionDetailViewModel(
                        new PosFuelCorrectionDetail()
                        {
                            VesId = _vesselId,
                            PosId = _posId,
                            StartDate = _parameter.IsEventInIceCondition && !_parameter.EventExitDate.HasValue
                                                   ? _parameter.LastEventDateFromIceConditionEntry : _parameter.LastEventDate,
                            EndDate = _parameter.IsEventInIceCondition && !_parameter.EventExitDate.HasValue
                                                   ? _parameter.EventEntryDate : _parameter.CurrentNoonDate
                        }, NavigationContext, false);
                }

                if(SharedData!=null)
                {
                    SharedData.IsSeaPassageEOSP = _parameter.IsSeaPassageEOSP;
                }
                // The consumption list, tank list and callback come from the parameter here; the
                // parallel load below may replace the first two.
                _consumptionList = _parameter.ConsumptionList != null ? _parameter.ConsumptionList : null;
                _tankList = _parameter.FuelType != null ? _parameter.FuelType : null;
                AddEditAction = _parameter.AddEditAction != null ? _parameter.AddEditAction : null;
            }

            // One token is shared by every load below, so cancelling the wizard's current work
            // stops all of them together.
            CancellationToken token = GetCurrentCancellationToken();
            // These four loads run at the same time and each adds and removes its own busy marker;
            // they write separate fields, except that the fuel consumption load sets
            // _consumptionList and _tankList.
            await Task.WhenAll(GetVesselHeaderDetail(), GetCIIFactorsWithVesselId(token), GetActivityList(token), GetPortCallFuelCosumptionDetails(token));
            // The port call header is only needed for port calls; sea-passage records have no port
            // name.
            if (!_parameter.IsFromSeaPassage) {
                await GetPortCallHeaderDetailsAsync(token);
            }
            // With an FcdId, the stored record is fetched and replaces SharedData, so the object
            // built earlier only survives if the fetch returns nothing.
            if (!String.IsNullOrWhiteSpace(_parameter.FcdId) && _parameter.IsViewMode)
            {
                Title = "View CII Correction";
                await GetCIIConsumptionDetails(token);
            }
            else if (!String.IsNullOrWhiteSpace(_parameter.FcdId))
            {
                Title = "Edit CII Correction";
                await GetCIIConsumptionDetails(token);
            }
            else
            {
                // For a new record in neither edit nor view mode, SharedData is rebuilt with
                // source-specific dates. Sea passage runs from LastEventDate to CurrentNoonDate;
                // port call uses EospDate as both start and end, so the range begins empty.
                if (SharedData != null && !_isEditMode && !_parameter.IsViewMode)
                {
                    SharedData = new PosFuelCorrectionDetailViewModel(new PosFuelCorrectionDetail()
                    {
                        VesId = _vesselId,
                        PosId = _posId,
                        StartDate = _parameter != null && _parameter.IsFromSeaPassage ? _parameter.LastEventDate : _parameter.EospDate,
                        EndDate = _parameter != null && _parameter.IsFromSeaPassage ? _parameter.CurrentNoonDate : _parameter.EospDate
                    }, NavigationContext, false);
                }
            }
            // Subscribed only after SharedData is final, since GetCIIConsumptionDetails and the
            // branch above may replace it; the handler uploads attachments after a successful
            // save.
            SharedData.SaveExecuted += PosFuelCorrectionDetailSaveExecuted;
            SharedData.VesselHeaderDetail = _vesselHeaderDetail;
            SharedData.Parameter = _parameter;
            // A missing EospDate becomes DateTime.MinValue through default(DateTime).
            SharedData.EospDate = _parameter.EospDate ?? default(DateTime);
            // LastEventDate takes precedence over FaopDate, with default(DateTime) as the
            // fallback. For example, if LastEventDate is null and FaopDate has a value, FaopDate
            // is used.
            SharedData.FaopDate = _parameter.LastEventDate.HasValue ? _parameter.LastEventDate.Value : _parameter.FaopDate.HasValue ? _parameter.FaopDate : default(DateTime);
            RaisePropertyChanged(() => SharedData.Parameter.IsViewMode);
            SharedData.PortName = !_parameter.IsFromSeaPassage ? _portHeaderDetails?.PortName : null;
            // The date labels switch between generic start and end wording for sea passages and
            // berthing and unberthing wording for port calls.
            SharedData.StartDateString = _parameter.IsFromSeaPassage ? "Start Date" : "Berthing Time";
            SharedData.EndDateString = _parameter.IsFromSeaPassage ? "End Date" : "Unberthing Time";
            SharedData.CIICalculationFactors = _cIICalculationFactors != null ? _cIICalculationFactors : null;
            SharedData.IsViewMode = (_parameter != null && _parameter.IsViewMode);
            // Must run before CreateItems, because it sets _isTanker, which CreateItems reads, and
            // creates the detail and summary sub-views the steps display.
            if (_isEditMode && _activityList != null)
                EditCIICorrectionChange();
            // The steps are rebuilt on each refresh, so step view models reflect the current
            // SharedData and the mode flags.
            Steps.Clear();
            Steps.AddRange(CreateItems(NavigationContext));
            RaisePropertyChanged(() => Steps);
            // Selects the first visible step. In edit mode the correction type step is hidden and
            // the category step starts hidden, so the wizard starts further along.
            CurrentStep = Steps.FirstOrDefault(x => x.IsVisible);
            CurrentStep.IsSelected = true;
        }

        #region General
        protected override async Task Finish()
        {
            // Gives the record an identifier before it is saved or copied, so the sea-passage copy
            // and its attributes carry the same UniqueIdenifier.
            SetUniqueIdentifier();
            // Port call: the record is saved directly; PosFuelCorrectionDetailSaveExecuted then
            // uploads attachments and closes the wizard.
            if (!_parameter.IsViewMode && !_parameter.IsFromSeaPassage)
            {
                await SaveCIIFuelConsumptionDetail();
            }
            else if (!_parameter.IsViewMode && _parameter.IsFromSeaPassage)
            {
                // Sea passage: nothing is saved here. The entity is copied field by field into an
                // event-level correction with ConsiderForCII set to true, and the unit name comes
                // from SharedData.MeasuringDeviceName.
                PosEventFuelCorrectionDetail toSendEntity = new PosEventFuelCorrectionDetail()
                {
                    FcdId = SharedData.Entity.FcdId,
                    VesId = SharedData.Entity.VesId,
                    SpaId = SharedData.Entity.SpaId,
                    PsfId = SharedData.Entity.PsfId,
                    PlkIdFuelCorrectionType = SharedData.Entity.PlkIdFuelCorrectionType,
                    StartDate = SharedData.Entity.StartDate,
                    EndDate = SharedData.Entity.EndDate,
                    PlkIdUnit = SharedData.Entity.PlkIdUnit,
                    Remark = SharedData.Entity.Remark,
                    IsDeleted = SharedData.Entity.IsDeleted,
                    PosId = SharedData.Entity.PosId,
                    FcdDistance = SharedData.Entity.FcdDistance,
                    ActivityName = SharedData.Entity.ActivityName,
                    AttachmentCount = SharedData.Entity.AttachmentCount,
                    UniqueIdenifier = SharedData.Entity.UniqueIdenifier,
                    StartLat1 = SharedData.Entity.StartLat1,
                    StartLat2 = SharedData.Entity.StartLat2,
                    StartLatIndicator = SharedData.Entity.StartLatIndicator,
                    StartLong1 = SharedData.Entity.StartLong1,
                    StartLong2 = SharedData.Entity.StartLong2,
                    EndLat2 = SharedData.Entity.EndLat2,
                    EndLatIndicator = SharedData.Entity.EndLatIndicator,
                    EndLong2 = SharedData.Entity.EndLong2,
                    EndLongIndicator = SharedData.Entity.EndLongIndicator,
                    EndtLat1 = SharedData.Entity.EndtLat1,
                    EndtLong1 = SharedData.Entity.EndtLong1,
                    StartLongIndicator = SharedData.Entity.StartLongIndicator,
                    UnitName = SharedData.MeasuringDeviceName,
                    ConsiderForCII = true
                };
                // Every attribute detail is copied into the event entity, with FcaStartReading and
                // FcaEndReading mapped to StartReading and EndReading.
                toSendEntity.AttributeDetails = new List<PosEventFuelCorrectionAttributeDetail>();
                List<PosEventFuelCorrectionAttributeDetailViewModel> equipmentList = new List<PosEventFuelCorrectionAttributeDetailViewModel>();
                SharedData.Entity.AttributeDetails.ForEach(posFuelCorrectionAttributeDetail =>
                {
                    PosEventFuelCorrectionAttributeDetail posEventFuelCorrectionAttributeDetail = new PosEventFuelCorrectionAttributeDetail()
                    {
                        FcaId = posFuelCorrectionAttributeDetail.FcaId,
                        FcdId = posFuelCorrectionAttributeDetail.FcdId,
                        PlkIdFuelCorrectionTypeAttribute = posFuelCorrectionAttributeDetail.PlkIdFuelCorrectionTypeAttribute,
                        TextValue = posFuelCorrectionAttributeDetail.TextValue,
                        NumericValue = posFuelCorrectionAttributeDetail.NumericValue,
                        BooleanValue = posFuelCorrectionAttributeDetail.BooleanValue,
                        DateValue = posFuelCorrectionAttributeDetail.DateValue,
                        IsDeleted = posFuelCorrectionAttributeDetail.IsDeleted,
                        PlkIdFuelType = posFuelCorrectionAttributeDetail.PlkIdFuelType,
                        TankCapacity = posFuelCorrectionAttributeDetail.TankCapacity,
                        FuelType = posFuelCorrectionAttributeDetail.FuelType,
                        Remarks = posFuelCorrectionAttributeDetail.Remarks,
                        StartDate = posFuelCorrectionAttributeDetail.StartDate,
                        EndDate = posFuelCorrectionAttributeDetail.EndDate,
                        UniqueIdenifier = posFuelCorrectionAttributeDetail.UniqueIdenifier,
                        TankId = posFuelCorrectionAttributeDetail.TankId,
                        GradeId = posFuelCorrectionAttributeDetail.GradeId,
                        TankName = posFuelCorrectionAttributeDetail.TankName,
                        GradeName = posFuelCorrectionAttributeDetail.GradeName,
                        ArrivalContainerCount = posFuelCorrectionAttributeDetail.ArrivalContainerCount,
                        DepartureContainerCount = posFuelCorrectionAttributeDetail.DepartureContainerCount,
                        ContainerCountChecked = posFuelCorrectionAttributeDetail.ContainerCountChecked,
                        ContainerConsumptionTypeName = posFuelCorrectionAttributeDetail.ContainerConsumptionTypeName,
                        PlkIdContainerConsumptionType = posFuelCorrectionAttributeDetail.PlkIdContainerConsumptionType,
                        CdaId = posFuelCorrectionAttributeDetail.CdaId,
                        PlkCategoryId = posFuelCorrectionAttributeDetail.PlkCategoryId,
                        PlkTypeId = posFuelCorrectionAttributeDetail.PlkTypeId,
                        PlkUnitId = posFuelCorrectionAttributeDetail.PlkUnitId,
                        UnitName = posFuelCorrectionAttributeDetail.UnitName,
                        EquipmentName = posFuelCorrectionAttributeDetail.EquipmentName,
                        CategoryName = posFuelCorrectionAttributeDetail.CategoryName,
                        StartReading = posFuelCorrectionAttributeDetail.FcaStartReading,
                        EndReading = posFuelCorrectionAttributeDetail.FcaEndReading,

                    };

                    // Only attributes with a category also become equipment entries. Each entry
                    // takes its attachment Items from the AttributeList entry with the same
                    // UniqueIdenifier, or null when there is no match.
                    if (!String.IsNullOrWhiteSpace(posFuelCorrectionAttributeDetail.PlkCategoryId))
                    {
                        PosEventFuelCorrectionAttributeDetailViewModel fuelCorrectionAttributeDetailViewModel = new PosEventFuelCorrectionAttributeDetailViewModel(posEventFuelCorrectionAttributeDetail, NavigationContext, false)
                        {
                            CategoryName = posFuelCorrectionAttributeDetail.CategoryName,
                            TypeName = posFuelCorrectionAttributeDetail.TypeName,
                            AttachmentCount = posFuelCorrectionAttributeDetail.AttachmentCount,
                            Items = SharedData.AttributeList.Any(x => x.UniqueIdenifier == posFuelCorrectionAttributeDetail.UniqueIdenifier) ? SharedData.AttributeList.FirstOrDefault(x => x.UniqueIdenifier == posFuelCorrectionAttributeDetail.UniqueIdenifier).Items : null
                        };
                        equipmentList.Add(fuelCorrectionAttributeDetailViewModel);
                    }
                    toSendEntity.AttributeDetails.Add(posEventFuelCorrectionAttributeDetail);
                });

                // The attachment collections are passed on as they are, so the receiver of the
                // callback gets the same document lists the wizard edited.
                PosEventFuelCorrectionDetailViewModel toSend =
               new PosEventFuelCorrectionDetailViewModel(toSendEntity, NavigationContext)
               {
                   DistanceTravelledItems = SharedData.DistanceTravelledItems,
                   OtherEvidenceItems = SharedData.OtherEvidenceItems,
                   ConsumptionItems = SharedData.ConsumptionItems,
                   PlkIdFuelCorrectionParent = SharedData.PlkIdFuelCorrectionParent,
                   EquipmentList = equipmentList != null ? equipmentList : null,

               };

                // Adds up the three attachment groups and treats a null group as zero. For
                // example, 2 distance items, a null consumption group and 1 other evidence item
                // give 3.
                int attachmentCount = 0;
                if (toSend.DistanceTravelledItems != null)
                {
                    attachmentCount += toSend.DistanceTravelledItems.Count;
                }
                if (toSend.ConsumptionItems != null)
                {
                    attachmentCount += toSend.ConsumptionItems.Count;
                }
                if (toSend.OtherEvidenceItems != null)
                {
                    attachmentCount += toSend.OtherEvidenceItems.Count;
                }
                toSend.AttachmentCount = attachmentCount;

                // The callback receives the built view model; the wizard then closes without
                // calling the data service.
                if (AddEditAction != null)
                {
                    AddEditAction.Invoke(toSend);
                }

                ClosingActions();
            }
            else
            {
                // View mode changes nothing, so the wizard only clears its dirty state and closes.
                ClosingActions();
            }
        }

        /// <summary>
        /// Clears dirty flags on the record, on the wizard and up the navigation chain, so closing
        /// does not prompt about unsaved changes.
        /// </summary>
        public override void PrepareCancel()
        {
            if (SharedData != null)
            {
                SharedData.ClearIsDirty();
            }

            ClearAllIsDirty();

            if (NavigationContext != null)
            {
                // For port calls the parent and grandparent contexts are cleared too; for sea
                // passages only this wizard's own context is cleared.
                if (NavigationContext.ParentNavigationContext != null && !_parameter.IsFromSeaPassage)
                {
                    if (NavigationContext.ParentNavigationContext.ParentNavigationContext != null)
                    {
                        NavigationContext.ParentNavigationContext.ParentNavigationContext.ClearIsDirty();
                    }
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
                NavigationContext.ClearIsDirty();
            }
        }

        private void SetUniqueIdentifier()
        {
            if (SharedData != null)
            {
                // A new GUID is assigned only while the identifier is still Guid.Empty, so a
                // record that already has one keeps it across edits.
                if (SharedData.UniqueIdenifier == Guid.Empty)
                {
                    SharedData.UniqueIdenifier = Guid.NewGuid();
                }
            }
        }
        /// <summary>
        /// Handed to the correction type step as HasChildCategory, which calls it with the child
        /// categories of the chosen type. The category step is visible only when that list has
        /// entries, and the statements step follows the flag passed in.
        /// </summary>
        private void VisibleChildWizardStep(SpecialisedObservableCollection<PosVesselCorrectionCategoryMappingDetailViewModel> categoryList, bool isStatementsAndDocumentsVisible)
        {
            if (Steps != null && CategoryStepWizard != null && StatementAndDocumentsWizard != null)
            {
                StatementAndDocumentsWizard.IsVisible = isStatementsAndDocumentsVisible ? true : false;
                CategoryStepWizard.IsVisible = categoryList != null && categoryList.Any();
                CategoryStepWizard.CategoryList = categoryList;
                // For an existing record or a sea passage, the category step preselects the
                // record's current correction type.
                if (!String.IsNullOrWhiteSpace(SharedData.FcdId) || _parameter.IsFromSeaPassage)
                {
                    CategoryStepWizard.SelectedActivity(SharedData.PlkIdFuelCorrectionType);
                }
            }
        }

        #endregion

        /// <summary>
        /// The steps are created in this order: correction type, category, detail, statements and
        /// documents, summary. An empty list is returned when SharedData is null.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel<PosFuelCorrectionDetailViewModel>> CreateItems(INavigationContext navigationContext)
        {
            List<WizardStepViewModel<PosFuelCorrectionDetailViewModel>> items = new List<WizardStepViewModel<PosFuelCorrectionDetailViewModel>>();
            if (SharedData != null)
            {
                if (_parameter != null)
                {
                    // The mode flags are copied onto SharedData before the steps are built, so
                    // each step's constructor sees the current mode.
                    SharedData.IsSeaPassageEOSP = _parameter.IsSeaPassageEOSP;
                    SharedData.IsEditMode = _parameter.IsEditMode;
                    SharedData.IsViewMode = _parameter.IsViewMode;
                }
                // Starts hidden; VisibleChildWizardStep shows it once a type with child categories
                // is chosen.
                CategoryStepWizard = new CIICategoryWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData, _consumptionList, _tankList)
               
                {
                    IsVisible = false
                };
                StatementAndDocumentsWizard = new CIICorrectionStatementsAndDocumentsWizardStepViewModel(NavigationContext, RaiseCommandChanges, SharedData)
                {
                    IsVisible = _isTanker
                };
                // The type step is skipped in edit mode and for ice operation corrections, whose
                // type is already fixed.
                CorrectionTypeWizard = new CIICorrectionTypeWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData, _consumptionList, _tankList, _activityList)
                {
                    HasChildCategory = VisibleChildWizardStep,
                    IsVisible = !_isEditMode && SharedData.PlkIdFuelCorrectionType != FuelCorrectionCategoryType.IceOperation.GetKeyValue()
                };
                items.Add(CorrectionTypeWizard);
                items.Add(CategoryStepWizard);
                items.Add(new CIICorrectionDetailWizardStepViewModel(NavigationContext, RaiseCommandChanges, SharedData));
                items.Add(StatementAndDocumentsWizard);
                items.Add(new CIICorrectionSummaryWizardStepViewModel(NavigationContext, RaiseCommandChanges, SharedData));
            }

            return items;
        }

        /// <summary>
        /// Leaving the equipment detail step can discard entered consumptions, so a confirmation is
        /// shown first when that step reports it can go back and the wizard is not in view mode.
        /// </summary>
        protected override void Back()
        {
            if (CurrentStep != null && CurrentStep.GetType().Equals(typeof(CIICorrectionDetailWizardStepViewModel)) &&
               SharedData != null && SharedData.DetailWizardStepView != null && SharedData.DetailWizardStepView.GetType().Equals(typeof(CIIEquipmentDetailsWizardViewModel)))
            {
                if ((SharedData.DetailWizardStepView as CIIEquipmentDetailsWizardViewModel).CanGoBack() && !_parameter.IsViewMode)
                {
                    DialogParameters dialogParameters = new DialogParameters()
                    {
                        Header = "Alert",
                        Content = "All the consumptions will be lost. \nDo you still want to go back?",
                        OkButtonContent = "Yes",
                        CancelButtonContent = "No",
                        Closed = value =>
                        {
                            // The dialog result arrives as an object, and Equals(value, true)
                            // matches only a boxed true. On Yes the equipment step clears its data
                            // through OnGoBack before stepping back.
                            if (Equals(value, true))
                            {
                                (SharedData.DetailWizardStepView as CIIEquipmentDetailsWizardViewModel).OnGoBack();
                                base.Back();
                            }
                        }
                    };
                    this.VMService.DialogService.Confirm(dialogParameters);
                }
                else
                {
                    base.Back();
                }
            }
            else
            {
                base.Back();
            }
        }
        #region Vessel Header

        /// <summary>
        /// Reuses the header view model if one exists and only updates its vessel id before
        /// reloading.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if (_vesselHeaderDetail == null)
            {
                _vesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            _vesselHeaderDetail.VesselId = _vesselId;
            AddIsBusy();
            await _vesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        #endregion

        #region CII Consumption

        /// <summary>
        /// Loads the stored record for the parameter's FcdId. A cancelled request is ignored,
        /// leaving response null and SharedData unchanged.
        /// </summary>
        private async Task GetCIIConsumptionDetails(CancellationToken token)
        {
            PosFuelCorrectionDetail response = null;
            PosFuelCorrectionRequest request = new PosFuelCorrectionRequest()
            {
                FcdId = _parameter.FcdId,
                VesId = _vesselId
            };
            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSMarineAPI.GetCIIFuelCorrectionDetails(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                // Replaces SharedData with the loaded record and sets its PosId and VesId from the
                // wizard's own values.
                SharedData = new PosFuelCorrectionDetailViewModel(response, NavigationContext, false);
                SharedData.PosId = _parameter.PosId;
                SharedData.VesId = _vesselId;
            }
        }

        #endregion

        #region Port Call Header

        /// <summary>
        /// Skipped when GetRequest returns null, so _portHeaderDetails stays as it was and PortName
        /// falls back to null.
        /// </summary>
        private async Task GetPortCallHeaderDetailsAsync(CancellationToken token)
        {
            AddIsBusy();
            PortCallHeaderDetails response = null;
            PortCallHeaderRequest request = GetRequest();
            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.PortPlanningService.GetPortCallHeaderDetails(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                _portHeaderDetails = new PortCallHeaderDetailsViewModel(response, NavigationContext, false);
            }
        }

        /// <summary>
        /// Both vessel and position ids must be present; otherwise no request is built.
        /// </summary>
        private PortCallHeaderRequest GetRequest()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_posId))
            {
                return new PortCallHeaderRequest()
                {
                    PosId = _posId,
                    VesselId = _vesselId
                };
            }

            return null;

        }

        #endregion

        #region Save

        /// <summary>
        /// A cancelled save is ignored. Success is reported through SharedData's SaveExecuted
        /// event, not through this method.
        /// </summary>
        private async Task SaveCIIFuelConsumptionDetail()
        {
            AddIsBusy();
            try
            {
                await SharedData.Save();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        #region Get PortCall FuelCosumptionDetails

        /// <summary>
        /// Requests fuel consumption for the port call or sea passage and stores the category list
        /// and the tank list.
        /// </summary>
        private async Task GetPortCallFuelCosumptionDetails(CancellationToken token)
        {
            AddIsBusy();
            PortCallFuelCosumptionResponse response = null;
            PortCallFuelCosumptionRequest request = GetFuelConsumptionRequest();

            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetPortCallFuelCosumptionDetails(request, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                _consumptionList = response.ConsumptionCategoryList;
                // When the response holds any LNG tank entries, only those are kept, with
                // duplicates removed by RobTypeId. For example, LNG entries with RobTypeIds A, A
                // and B keep the first A and the B. Without any LNG entry, the whole tank list is
                // used.
                if (response.TankList != null && response.TankList.Any(t => this.IsConsumption(t.AttributeId, ConsumptionCategoryAttribute.LNG)))
                {
                    List<PortEventAttributeDetail> tanks = new List<PortEventAttributeDetail>();
                    tanks.AddRange(response.TankList.Where(t => this.IsConsumption(t.AttributeId, ConsumptionCategoryAttribute.LNG)).ToList());
                    if (tanks != null && tanks.Any())
                    {
                        // The existing list is emptied and then filled, so LNG entries replace
                        // rather than extend what the parameter supplied.
                        if (_tankList != null)
                        {
                            _tankList.Clear();
                        }
                        if (_tankList == null)
                        {
                            _tankList = new List<PortEventAttributeDetail>();
                        }
                        foreach (var fuel in tanks)
                        {
                            if (!_tankList.Any(x => x.RobTypeId == fuel.RobTypeId))
                            {
                                _tankList.Add(fuel);
                            }
                        }
                    }
                }
                else
                {
                    _tankList = response.TankList;
                }
            }
        }


        /// <summary>
        /// Matches an attribute id against the key value of the given consumption category
        /// attribute.
        /// </summary>
        private bool IsConsumption(string consumptionId, ConsumptionCategoryAttribute attribute)
        {
            return consumptionId == attribute.GetKeyValue();
        }

        /// <summary>
        /// A port call asks for Arrival consumption with IsSeaPassage false. A sea passage asks for
        /// Noon consumption using the parameter's PosId. Null is returned when the required ids are
        /// missing.
        /// </summary>
        private PortCallFuelCosumptionRequest GetFuelConsumptionRequest()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_posId) && _parameter != null && !_parameter.IsFromSeaPassage)
            {
                return new PortCallFuelCosumptionRequest()
                {
                    VesselId = _vesselId,
                    ConsumptionEvents = new List<string>() { FuelConsumptionEvent.Arrival.GetKeyValue() },
                    PosId = _posId,
                    IsSeaPassage = false
                };
            }
            else if (_parameter != null && _parameter.IsFromSeaPassage)
            {
                if (!string.IsNullOrWhiteSpace(_parameter.VesselId) && !string.IsNullOrWhiteSpace(_parameter.PosId))
                {
                    return new PortCallFuelCosumptionRequest()
                    {
                        VesselId = _vesselId,
                        ConsumptionEvents = new List<string>() { FuelConsumptionEvent.Noon.GetKeyValue() },
                        PosId = _parameter.PosId,
                        IsSeaPassage = true
                    };
                }
            }
            return null;
        }
        #endregion



        /// <summary>
        /// Runs when SharedData finishes saving. On success with an FcdId, the attachment upload is
        /// started without being awaited and closes the wizard when it ends. On success without an
        /// FcdId, the wizard closes directly. A failed save leaves the wizard open.
        /// </summary>
        private void PosFuelCorrectionDetailSaveExecuted(object sender, EventArgs<bool> e)
        {
            if (e != null && e.Data)
            {
                PosFuelCorrectionDetailViewModel response = sender as PosFuelCorrectionDetailViewModel;
                if (response != null && !string.IsNullOrWhiteSpace(response.FcdId))
                {
                    _ = UploadAttachments(response);
                }
                else
                {
                    ClosingActions();
                }
            }
        }

        /// <summary>
        /// Clears dirty state, then notifies listeners through the "RefreshCIICorrection" message
        /// when a saved record exists outside view mode, and closes.
        /// </summary>
        private void ClosingActions()
        {
            ClearDirtyItems();
            ClearAllIsDirty();
            if (SharedData != null)
            {
                if (!String.IsNullOrWhiteSpace(SharedData.Entity.FcdId) && !SharedData.Parameter.IsViewMode)
                {
                    Messenger.Default.Send<bool>(true, "RefreshCIICorrection");
                }
            }
            CloseAfterSave();
        }

        /// <summary>
        /// Each document list is copied with ToList before iterating, so clearing flags cannot
        /// disturb the enumeration; PrepareCancel then clears the record and the navigation chain.
        /// </summary>
        private void ClearDirtyItems()
        {
            if (SharedData.DistanceTravelledItems != null && SharedData.DistanceTravelledItems.Any())
            {
                SharedData.DistanceTravelledItems.ToList().ForEach(item => { item.ClearIsDirty(); });
            }

            if (SharedData.ConsumptionItems != null && SharedData.ConsumptionItems.Any())
            {
                SharedData.ConsumptionItems.ToList().ForEach(item => { item.ClearIsDirty(); });
            }

            if (SharedData.OtherEvidenceItems != null && SharedData.OtherEvidenceItems.Any())
            {
                SharedData.OtherEvidenceItems.ToList().ForEach(item => { item.ClearIsDirty(); });
            }
            PrepareCancel();
        }
        #region Upload Attachments

        /// <summary>
        /// Uploads each attachment group that has a dirty item or an item without an EttId. The
        /// three document groups are filed under the saved FcdId as MeasurementDevice documents.
        /// Each attribute's attachments are filed under the FcaId of the attribute detail sharing
        /// its UniqueIdenifier, as ActivityType documents.
        /// </summary>
        private async Task UploadAttachments(PosFuelCorrectionDetailViewModel response)
        {
            AddIsBusy();
            try
            {
                if ((SharedData.DistanceTravelledItems != null && (SharedData.DistanceTravelledItems.Any(x => x.IsDirty || String.IsNullOrWhiteSpace(x.EttId)) &&
                    SharedData.DistanceTravelledItems.Parameters != null) && !string.IsNullOrWhiteSpace(response.FcdId)))
                {
                    SharedData.DistanceTravelledItems.Parameters.SourceId = response.FcdId;
                    await SharedData.DistanceTravelledItems.UploadAttachments(_vesselId, response.FcdId,
                        DocumentCategory.MeasurementDevice, null);
                }

                if ((SharedData.ConsumptionItems != null && (SharedData.ConsumptionItems.Any(x => x.IsDirty || String.IsNullOrWhiteSpace(x.EttId)) &&
                    SharedData.ConsumptionItems.Parameters != null) && !string.IsNullOrWhiteSpace(response.FcdId)))
                {
                    SharedData.ConsumptionItems.Parameters.SourceId = response.FcdId;
                    await SharedData.ConsumptionItems.UploadAttachments(_vesselId, response.FcdId,
                        DocumentCategory.MeasurementDevice, null);
                }

                if ((SharedData.OtherEvidenceItems != null && (SharedData.OtherEvidenceItems.Any(x => x.IsDirty || String.IsNullOrWhiteSpace(x.EttId)) &&
                    SharedData.OtherEvidenceItems.Parameters != null) && !string.IsNullOrWhiteSpace(response.FcdId)))
                {
                    SharedData.OtherEvidenceItems.Parameters.SourceId = response.FcdId;
                    await SharedData.OtherEvidenceItems.UploadAttachments(_vesselId, response.FcdId,
                        DocumentCategory.MeasurementDevice, null);
                }

                if (SharedData != null && SharedData.AttributeList != null)
                {
                    foreach (var item in SharedData.AttributeList)
                    {
                        if ((item.Items != null && (item.Items.Any(x => x.IsDirty || String.IsNullOrWhiteSpace(x.EttId)) &&
                                item.Items.Parameters != null) && !string.IsNullOrWhiteSpace(response.FcdId)))
                        {
                            // The source id is looked up by UniqueIdenifier, because FcaId values
                            // come from the saved record rather than from the attribute view
                            // model.
                            item.Items.Parameters.SourceId = SharedData.AttributeDetails.FirstOrDefault(x => x.UniqueIdenifier == item.UniqueIdenifier).FcaId;
                            await item.Items.UploadAttachments(_vesselId, item.Items.Parameters.SourceId, DocumentCategory.ActivityType, null);
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Closing happens after the uploads, and also after a cancelled upload, because
            // cancellation is caught above.
            ClosingActions();
        }

        #endregion
        /// <summary>
        /// Loads the correction category mapping for sea passages or port calls and keeps only
        /// entries flagged as applicable to the vessel.
        /// </summary>
        private async Task GetActivityList(CancellationToken token)
        {
            List<PosVesselCorrectionCategoryMappingDetail> response = null;

            AddIsBusy();
            try
            {
                if (!String.IsNullOrWhiteSpace(_vesselId) && _parameter != null)
                {
                    response = await VMService.DataService.SSMarineAPI.GetPosVesselCorrectionCategoryMapping(_vesselId, _parameter.IsFromSeaPassage, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                _activityList = new SpecialisedObservableCollection<PosVesselCorrectionCategoryMappingDetailViewModel>(NavigationContext, response.Where(x => x.IsApplicableForVessel == true).Select(x => new PosVesselCorrectionCategoryMappingDetailViewModel(x, NavigationContext, false)));

            }
        }

        /// <summary>
        /// Restores the saved selection in edit mode. Each top-level activity's children are
        /// searched for a child whose PlkId equals the record's parent or type key. A matched child
        /// without children is the final type, so its activity becomes the parent and _isTanker is
        /// set. Otherwise the child becomes the parent and SelectedChildActivity picks the
        /// grandchild matching the type.
        /// </summary>
        private void EditCIICorrectionChange()
        {
            if (SharedData != null && (!String.IsNullOrWhiteSpace(SharedData.FcdId) || !String.IsNullOrWhiteSpace(SharedData.PlkIdFuelCorrectionType)))
            {
                SharedData.IsEditMode = _isEditMode;
                SharedData.IsViewMode = _parameter != null ? _parameter.IsViewMode : false;
                foreach (var activity in _activityList)
                {
                    foreach (var child in activity.ChildCategoriesCollection)
                    {
                        if (child.PlkId == SharedData.PlkIdFuelCorrectionParent || child.PlkId == SharedData.PlkIdFuelCorrectionType)
                        {
                            if (child.PlkId == SharedData.PlkIdFuelCorrectionParent || child.PlkId == SharedData.PlkIdFuelCorrectionType)
                            {
                                _childCategories = child.ChildCategoriesCollection;
                                _detailsViewName = child.DetailsViewName;
                                // Example: a record with type T under child C of activity A. If C
                                // has no children and equals T, the parent becomes A. If C has
                                // children, the parent becomes C and the grandchild T is marked
                                // selected.
                                if (_childCategories == null || (_childCategories != null && !_childCategories.Any()))
                                {
                                    _isTanker = true;
                                    SharedData.PlkIdFuelCorrectionParent = activity.PlkId;
                                }
                                else
                                {
                                    SharedData.PlkIdFuelCorrectionParent = child.PlkId;
                                    SelectedChildActivity(SharedData.PlkIdFuelCorrectionType);
                                }
                                _plkId = child.PlkId;
                                _activityName = child.Name;
                                child.IsActivitySelected = true;
                            }
                        }
                    }
                }

                // Nothing below runs unless a matched category supplied a details view name.
                if (SharedData != null && !string.IsNullOrWhiteSpace(_detailsViewName))
                {
                    // A new record with no attribute details gets an empty list, so the detail
                    // steps can add attributes.
                    if (String.IsNullOrWhiteSpace(SharedData.FcdId) && SharedData.AttributeDetails == null)
                    {
                        SharedData.Entity.AttributeDetails = new List<PosFuelCorrectionAttributeDetail>();
                    }


                    // Without child categories, only the activity header is shown. With children,
                    // the type is set to the selected child and the category header is filled.
                    if (_childCategories == null || !_childCategories.Any())
                    {
                        SharedData.ActivityHeader = _activityName;
                        SharedData.IsCategoryPresent = false;
                    }
                    else
                    {
                        SharedData.PlkIdFuelCorrectionType = _childPlkId;
                        SharedData.ActivityHeader = _activityName;
                        SharedData.IsCategoryPresent = true;
                        SharedData.CategoryHeader = _childActivityName;
                    }

                    WizardStepChange();
                }
                RaiseCommandChanges();

            }
        }

        /// <summary>
        /// Marks only the child whose PlkId equals the given key as selected and clears the others.
        /// The match also replaces _detailsViewName, so the child's view decides which sub-views
        /// WizardStepChange creates.
        /// </summary>
        private void SelectedChildActivity(string plkId)
        {
            if (!String.IsNullOrWhiteSpace(plkId))
            {
                _childPlkId = plkId;
                foreach (var activity in _childCategories)
                {
                    if (activity.PlkId == plkId)
                    {
                        SharedData.PlkIdFuelCorrectionType = activity.PlkId;
                        _childActivityName = activity.Name;
                        _detailsViewName = activity.DetailsViewName;
                        activity.IsActivitySelected = true;
                    }
                    else
                    {
                        activity.IsActivitySelected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Maps the details view name to its detail, summary and statements view models; the
        /// equipment view has no statements view here. TypeCheck stops an existing detail view of
        /// the same type from being replaced, which would lose its data.
        /// </summary>
        private void WizardStepChange()
        {
            if (SharedData != null && _detailsViewName != null && _detailsViewName.Equals("CIIContainerDetailsWizardView")
                && TypeCheck(typeof(CIIContainerDetailsWizardViewModel)))
            {
                SharedData.DetailWizardStepView = new CIIContainerDetailsWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData, _tankList);
                SharedData.SummaryWizardStepView = new CIIContainerSummaryWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData);
                SharedData.StatementsAndDocumentsWizardStepView = new CIIStatementsAndDocumentsWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData);
            }
            else if (SharedData != null && _detailsViewName != null && _detailsViewName.Equals("CIIConsumptionDetailsWizardView")
                && TypeCheck(typeof(CIIConsumptionDetailsWizardViewModel)))
            {
                SharedData.DetailWizardStepView = new CIIConsumptionDetailsWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData, _consumptionList, _tankList);
                SharedData.SummaryWizardStepView = new CIISummaryWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData, _consumptionList, _tankList);
                SharedData.StatementsAndDocumentsWizardStepView = new CIIStatementsAndDocumentsWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData);
            }
            else if (SharedData != null && _detailsViewName != null && _detailsViewName.Equals("CIIEquipmentDetailsWizardView")
                && TypeCheck(typeof(CIIEquipmentDetailsWizardViewModel)))
            {
                SharedData.DetailWizardStepView = new CIIEquipmentDetailsWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData, _tankList);
                SharedData.SummaryWizardStepView = new CIITankerCargoSummaryWizardViewModel(NavigationContext, RaiseCommandChanges, SharedData);
            }
        }

        /// <summary>
        /// True when there is no detail view yet or it is of a different type.
        /// </summary>
        private bool TypeCheck(Type type) => SharedData.DetailWizardStepView == null || !SharedData.DetailWizardStepView.GetType().Equals(type);

        /// <summary>
        /// Cleans up the category view models and their collections, releases the header view
        /// models and drops the cached lists, step references and callback before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (AddEditAction != null)
            {
                AddEditAction = null;
            }
            if (_activityList != null)
            {
                _activityList.ForEach(x => x.Cleanup());
                _activityList.Cleanup();
                _activityList = null;
            }
            if (_childCategories != null)
            {
                _childCategories.ForEach(x => x.Cleanup());
                _childCategories.Cleanup();
                _childCategories = null;
            }
            CategoryStepWizard = null;
            CorrectionTypeWizard = null;
            StatementAndDocumentsWizard = null;
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if (_portHeaderDetails != null)
            {
                _portHeaderDetails.Cleanup();
                _portHeaderDetails = null;
            }
            if (_consumptionList != null)
            {
                _consumptionList = null;
            }
            if (_tankList != null)
            {
                _tankList = null;
            }
            if (_cIICalculationFactors != null)
            {
                _cIICalculationFactors = null;
            }

            base.Cleanup();
        }

        /// <summary>
        /// Loads the CII calculation factors for the vessel. A cancelled or empty response keeps
        /// the previous factors.
        /// </summary>
        private async Task GetCIIFactorsWithVesselId(CancellationToken token)
        {
            CIICalculationFactorsResponse response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSMarineAPI.GetCIIFactorsWithVesselId(_vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                _cIICalculationFactors = response;
            }
        }

    }
}
