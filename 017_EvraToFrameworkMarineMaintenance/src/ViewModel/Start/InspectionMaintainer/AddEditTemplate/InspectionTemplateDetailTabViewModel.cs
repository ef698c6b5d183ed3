/*
 * Backs the details tab of the inspection template add/edit screen, which edits one shared
 * template object and its attachments, scale lists, performance-index lists and risk-rating lists.
 * Each Refresh call stores the shared object, reloads the attachment collection and recomputes
 * which list sections are editable. It then starts an async load of the lookups, followed by the
 * template's scale details. Those details are split by grading scale type into three child
 * collections, and changes in any of them are forwarded through RaiseExternalChanged. SetSave
 * writes the three collections back into the entity's TemplateScaleDetail list, ClearTabDirty
 * resets dirty flags after saving, and Cleanup tears everything down.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer.AddEditTemplate
{
    public class InspectionTemplateDetailTabViewModel : TabItemViewModel<Common.Module.ViewModelBase.InspectionTemplateDetailViewModel>
    {
        #region Initialised

        /// <summary>
        /// Callback invoked when any child collection or attachment reports a change, so the owning
        /// screen can react, for example by marking the template as modified.
        /// </summary>
        public System.Action RaiseExternalChanged;



        /// <summary>
        /// Template id captured at construction and used to fetch the existing scale details; when
        /// it is null or whitespace no fetch happens and the lists are built from a null result.
        /// </summary>
        private string _inspectionTemplateId;

        /// <summary>
        /// Scale-type and colour lookups are loaded before the scale collections are built and
        /// handed to both scale collections; they stay null if their load was cancelled.
        /// </summary>
        private List<InspectionMaintainerAttributeDetail> _scaleTypeList;
        private List<Lookup> _scaleColorList;

        /// <summary>
        /// When true the tab edits a copy, so scale details come from the entity already in memory
        /// and ids are cleared on save so new records are created.
        /// </summary>
        private bool _copyInspectionTemplate;

        #endregion

        #region 'Setter/Getter'

        #region InsLookup

        private List<Lookup> _inspectionTypeList;

        public List<Lookup> InspectionTypeList
        {
            get { return _inspectionTypeList; }
            set { Set(() => InspectionTypeList, ref _inspectionTypeList, value); }
        }

        private Lookup _selectedInspectionType;

        public Lookup SelectedInspectionType
        {
            get { return _selectedInspectionType; }
            set
            {
                // The description is pushed into the shared object only when the selection
                // actually changes and is not null; clearing the selection leaves the previous
                // InspectionType in place.
                if (Set(() => SelectedInspectionType, ref _selectedInspectionType, value))
                {
                    if (SelectedInspectionType != null && SharedObject != null)
                    {
                        SharedObject.InspectionType = SelectedInspectionType.Description;
                    }
                }
            }
        }

        #endregion

        #region InspectionTemplate

        private InspectionTemplateScaleCollectionViewModel _scaleList;

        public InspectionTemplateScaleCollectionViewModel ScaleList
        {
            get { return _scaleList; }
            set { Set(() => ScaleList, ref _scaleList, value); }
        }

        private InspectionTemplateScaleCollectionViewModel _performanceIndexList;

        public InspectionTemplateScaleCollectionViewModel PerformanceIndexList
        {
            get { return _performanceIndexList; }
            set { Set(() => PerformanceIndexList, ref _performanceIndexList, value); }
        }

        private InspectionTemplateRiskRatingCollectionViewModel _riskRatingList;

        public InspectionTemplateRiskRatingCollectionViewModel RiskRatingList
        {
            get { return _riskRatingList; }
            set { Set(() => RiskRatingList, ref _riskRatingList, value); }
        }
        #endregion
        private InspectionTemplateDetailViewModel _sharedObject;
        public InspectionTemplateDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set
            {
                Set(() => SharedObject, ref _sharedObject, value);
            }
        }

        private DocumentDetailCollectionViewModel _items;

        public DocumentDetailCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }


        /// <summary>
        /// Fixed at construction; in view mode every Is...Enabled flag below is forced to false.
        /// </summary>
        private bool _isInViewMode;

        public bool IsInViewMode
        {
            get { return _isInViewMode; }
        }


        private bool _isPerformanceIndexEnabled;

        public bool IsPerformanceIndexEnabled
        {
            get { return _isPerformanceIndexEnabled; }
        }

        private bool _isGradingScaleEnabled;

        public bool IsGradingScaleEnabled
        {
            get { return _isGradingScaleEnabled; }
        }

        private bool _isRiskRatingEnabled;

        public bool IsRiskRatingEnabled
        {
            get { return _isRiskRatingEnabled; }
        }
      
        #endregion

        #region Constructor
        /// <summary>
        /// Subscribes to the shared object's applicability events so the enable flags follow
        /// checkbox changes made elsewhere, then hands the shared object over as the tab's
        /// Parameter.
        /// </summary>
        public InspectionTemplateDetailTabViewModel(INavigationContext navigationContext, InspectionTemplateDetailViewModel sharedObject, bool copyInspectionTemplate, bool isInViewMode) : base(
            navigationContext,
            "DETAILS", true, true)
        {
            _copyInspectionTemplate = copyInspectionTemplate;
            _isInViewMode = isInViewMode;
            RaisePropertyChanged(() => IsInViewMode);
            if (sharedObject != null)
            {
                sharedObject.OnGradingScaleApplicableChanged += SetGradingScaleEnability;
                sharedObject.OnPerformanceIndexApplicableChanged += SetPerformanceIndexEnability;
                sharedObject.OnRiskRatingApplicableChanged += SetRiskRatingEnability;
                _inspectionTemplateId = sharedObject.TplId;
                Parameter = sharedObject;
            }
        }

        /// <summary>
        /// Parameterless constructor for the designer; it fills in empty sample collections only
        /// when running in design mode.
        /// </summary>
        public InspectionTemplateDetailTabViewModel()
            : base(
                Common.Services.Default.NavigationContext.DesignContext(),
                "DETAILS", true, true)
        {
            if (IsInDesignMode)
            {
                SharedObject = new InspectionTemplateDetailViewModel((Common.Services.Default.NavigationContext.DesignContext()));
                ScaleList = new InspectionTemplateScaleCollectionViewModel();
                PerformanceIndexList = new InspectionTemplateScaleCollectionViewModel();
                RiskRatingList = new InspectionTemplateRiskRatingCollectionViewModel();
            }
        }
        #endregion

        #region Command/Methods

        /// <summary>
        /// Order matters: SharedObject must be set before the attachments are initialised because
        /// InitialiseAttachments reads SharedObject.TplId. The enable flags are also recomputed
        /// here, not only in the event handlers, because the handlers fire only on change.
        /// SetGradingScaleEnability also recomputes the performance-index flag.
        /// </summary>
        public override void Refresh(InspectionTemplateDetailViewModel parameter)
        {
            SharedObject = parameter;
            InitialiseAttachments();
            RefreshAttachments();
            if (SharedObject != null)
            {
                SetGradingScaleEnability(SharedObject.IsGradingScaleApplicable);
                SetRiskRatingEnability(SharedObject.IsRiskRatingApplicable);
            }
            // GetData is started but not awaited, so Refresh returns before the lookups and scale
            // lists are loaded.
            var refresh = GetData();

        }


        /// <summary>
        /// Creates the attachment collection once and reuses it on later refreshes, pointing it at
        /// the current template id each time.
        /// </summary>
        private void InitialiseAttachments()
        {
            if (Items == null)
            {
                Items = new DocumentDetailCollectionViewModel(NavigationContext, new Common.ModuleNavigation.Common.AttachmentParameters { DocumentSubModule = SubModule.INSPECTION_MAINTAINER, Category = DocumentCategory.INSPECTION_TEMPLATE, EtxId = "GLAS00000155" });

            }
            if (Items != null && Items.Parameters != null)
                Items.Parameters.SourceId = SharedObject.TplId;
            // Removing before adding keeps exactly one OnRefreshComplete subscription however many
            // times Refresh runs, so RemoveIsBusy runs once per attachment refresh.
            Items.OnRefreshComplete -= OnRefreshComplete;
            Items.OnRefreshComplete += OnRefreshComplete;
            // This adds whatever delegate RaiseExternalChanged holds at this moment; assigning
            // RaiseExternalChanged later does not change this subscription.
            Items.OnDocumentCollectionChanged += RaiseExternalChanged;
        }

        private void RefreshAttachments()
        {
            // This busy count is balanced by RemoveIsBusy in OnRefreshComplete, not in this
            // method.
            AddIsBusy();
            if (Items != null)
                Items.Refresh();

        }

        /// <summary>
        /// Cancels any load still running from an earlier refresh before starting a new one, so a
        /// slow earlier response cannot overwrite the current lists. The three lookups run in
        /// parallel and must all finish before the scale collections are built, because those
        /// collections receive the scale-type and colour lists.
        /// </summary>
        private async Task GetData()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            await Task.WhenAll(GetInspectionType(cancelToken), GetScaleColorList(cancelToken), GetScaleTypeList(cancelToken));

            // In copy mode the scale details already sit on the in-memory entity, so no service
            // call is made.
            if (_copyInspectionTemplate)
                SetInspectionTemplateScaleList(SharedObject.Entity.TemplateScaleDetail);
            else
                await GetInspectionScaleList(cancelToken);
        }

        /// <summary>
        /// Cancellation is swallowed, so a superseded load simply leaves InspectionTypeList
        /// unchanged; the finally block keeps the busy counter balanced either way.
        /// </summary>
        private async Task GetInspectionType(CancellationToken cancellationToken)
        {
            AddIsBusy();
            try
            {
                InspectionTypeList = await VMService.DataService.MaintainerService.GetInspectionTypeForMaintainer(cancellationToken);
            }

            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }


        /// <summary>
        /// Requests only the Scale attribute; a cancelled call leaves the field with its previous
        /// value.
        /// </summary>
        private async Task GetScaleTypeList(CancellationToken token)
        {
            try
            {
                _scaleTypeList = await VMService.DataService.MaintainerService.GetInspectionMaintainerAttribute(new List<InspectionMaintainerAttribute>() { InspectionMaintainerAttribute.Scale }, token);
            }
            catch (System.OperationCanceledException)
            {
            }
        }

        private async Task GetScaleColorList(CancellationToken cancelToken)
        {
            try
            {
                _scaleColorList = await VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookUp(VesselAttributeLookup.COLOR, cancelToken);
            }
            catch (System.OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// SetInspectionTemplateScaleList still runs after a cancellation or when there is no
        /// template id, with a null result, so the three collections are rebuilt either way.
        /// </summary>
        private async Task GetInspectionScaleList(CancellationToken cancellationToken)
        {
            AddIsBusy();
            List<InspectionTemplateScaleDetail> result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_inspectionTemplateId))
                {
                    result = await VMService.DataService.MaintainerService.GetInspectionTemplateScale(_inspectionTemplateId, cancellationToken);
                }
            }

            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            SetInspectionTemplateScaleList(result);
        }

        /// <summary>
        /// Splits one flat detail list into three by grading scale type. For example, five details
        /// tagged Scale, Scale, Performance_Index, Performance_Index and Risk_Rating give lists of
        /// two, two and one. A detail with any other type is dropped, and a null or empty input
        /// passes null to all three collections.
        /// </summary>
        private void SetInspectionTemplateScaleList(List<InspectionTemplateScaleDetail> result)
        {
            List<InspectionTemplateScaleDetail> scaleResult = null;
            List<InspectionTemplateScaleDetail> performanceIndexResult = null;
            List<InspectionTemplateScaleDetail> RiskRatingResult = null;

            if (result != null && result.Any())
            {
                scaleResult = result.Where(x => x.IALGradingScaleType == InspectionGradeScaleType.Scale.GetKeyValue()).ToList();
                performanceIndexResult = result.Where(x => x.IALGradingScaleType == InspectionGradeScaleType.Performance_Index.GetKeyValue()).ToList();
                RiskRatingResult= result.Where(x => x.IALGradingScaleType == InspectionGradeScaleType.Risk_Rating.GetKeyValue()).ToList();
            }

            // Each rebuild creates new collection objects and subscribes to their change events,
            // so the screen is notified when any row is edited.
            ScaleList = new InspectionTemplateScaleCollectionViewModel(NavigationContext, SharedObject.TplId, InspectionGradeScaleType.Scale.GetKeyValue(), scaleResult)
            {
                ScaleTypeList = _scaleTypeList,
                ScaleColorList = _scaleColorList
            };
            ScaleList.SetScaleTemplateList();
            ScaleList.RaiseExternalChanges += OnRaiseExternalChanged;
            PerformanceIndexList = new InspectionTemplateScaleCollectionViewModel(NavigationContext, SharedObject.TplId, InspectionGradeScaleType.Performance_Index.GetKeyValue(), performanceIndexResult)
            {
                ScaleTypeList = _scaleTypeList,
                ScaleColorList = _scaleColorList
            };
            PerformanceIndexList.SetScaleTemplateList();
            PerformanceIndexList.RaiseExternalChanges += OnRaiseExternalChanged;
            // Risk ratings use their own collection type and, unlike the two scale lists, get no
            // scale-type or colour lookups and no SetScaleTemplateList call.
            RiskRatingList = new InspectionTemplateRiskRatingCollectionViewModel(NavigationContext, InspectionGradeScaleType.Risk_Rating.GetKeyValue(), RiskRatingResult);
            RiskRatingList.RaiseExternalChanges += OnRaiseExternalChanged;
        }

        private void OnRaiseExternalChanged()
        {
            if (RaiseExternalChanged != null)
                RaiseExternalChanged();
        }

        /// <summary>
        /// Must be called before the entity is saved: it rebuilds TemplateScaleDetail from the
        /// three on-screen collections in the order performance index, scale, risk rating. Deleted
        /// rows are kept with IsDeleted set so the save can see them. In copy mode the template id
        /// and every SclId and TplId are nulled, so the saved data does not point at the source
        /// template's records.
        /// </summary>
        public void SetSave()
        {
            if (SharedObject != null && SharedObject.Entity != null)
            {
                if (_copyInspectionTemplate)
                    SharedObject.Entity.TplId = null;
                // A non-empty list is cleared and reused, while a null or empty one is replaced
                // with a new list.
                if (SharedObject.Entity.TemplateScaleDetail != null && SharedObject.Entity.TemplateScaleDetail.Any())
                {
                    SharedObject.Entity.TemplateScaleDetail.Clear();
                }

                else
                {
                    SharedObject.Entity.TemplateScaleDetail = new List<InspectionTemplateScaleDetail>();
                }
                // Each row's grading scale type is set from the collection it came from, not taken
                // from the row, so moving data between collections is reflected on save.
                SharedObject.Entity.TemplateScaleDetail.AddRange(PerformanceIndexList.Select(x => new Contracts.Custom.Maintainer.InspectionTemplateScaleDetail
                {
                    SclId = _copyInspectionTemplate ? null : x.SclId,
                    TplId = _copyInspectionTemplate ? null : x.TplId,
                    ScaleDescription = x.ScaleDescription,
                    ScaleValue = x.ScaleValue,
                    ScaleSequence = x.ScaleSequence,
                    IsCommentRequired = x.IsCommentRequired,
                    IsFindingRequired = x.IsFindingRequired,
                    IsDeleted = x.IsDeleted,
                    ColorId = x.ColorId,
                    IALGradingScaleType = InspectionGradeScaleType.Performance_Index.GetKeyValue(),
                    IALScaleType = x.IALScaleType,
                    IALScaleDescription = x.IALScaleDescription,
                }));
                SharedObject.Entity.TemplateScaleDetail.AddRange(ScaleList.Select(x => new Contracts.Custom.Maintainer.InspectionTemplateScaleDetail
                {
                    SclId = _copyInspectionTemplate ? null : x.SclId,
                    TplId = _copyInspectionTemplate ? null : x.TplId,
                    ScaleDescription = x.ScaleDescription,
                    ScaleValue = x.ScaleValue,
                    ScaleSequence = x.ScaleSequence,
                    IsCommentRequired = x.IsCommentRequired,
                    IsFindingRequired = x.IsFindingRequired,
                    IsDeleted = x.IsDeleted,
                    ColorId = x.ColorId,
                    IALGradingScaleType = InspectionGradeScaleType.Scale.GetKeyValue(),
                    IALScaleType = x.IALScaleType,
                    IALScaleDescription = x.IALScaleDescription,
                })); 
                // Risk ratings store a from/to value range instead of a single value, sequence and
                // comment/finding flags.
                SharedObject.Entity.TemplateScaleDetail.AddRange(RiskRatingList.Select(x => new Contracts.Custom.Maintainer.InspectionTemplateScaleDetail
                {
                    SclId = _copyInspectionTemplate ? null : x.SclId,
                    TplId = _copyInspectionTemplate ? null : x.TplId,
                    ScaleDescription = x.ScaleDescription,
                    ScaleFromValue = x.ScaleFromValue,
                    ScaleToValue=x.ScaleToValue,
                    IsDeleted = x.IsDeleted,
                    ColorId = x.ColorId,
                    IALGradingScaleType = InspectionGradeScaleType.Risk_Rating.GetKeyValue(),
                    IALScaleType = x.IALScaleType,
                    IALScaleDescription = x.IALScaleDescription,
                }));
            }
        }

        /// <summary>
        /// Resets dirty tracking after a save. The tab's own flag is cleared first. A child
        /// collection is cleared, together with every row in it, only when at least one row is
        /// dirty, so a collection that is dirty with no dirty rows keeps its flag.
        /// </summary>
        public void ClearTabDirty()
        {
            if (IsDirty)
            {
                ClearIsDirty();
            }

            if (PerformanceIndexList != null)
            {
                if (PerformanceIndexList.Any(x => x.IsDirty))
                {
                    PerformanceIndexList.ClearIsDirty();
                    PerformanceIndexList.ToList().ForEach(x => x.ClearIsDirty());
                }
            }


            if (ScaleList != null)
            {
                if (ScaleList.Any(x => x.IsDirty))
                {
                    ScaleList.ClearIsDirty();
                    ScaleList.ToList().ForEach(x => x.ClearIsDirty());
                }
            }
            if (RiskRatingList != null)
            {
                if (RiskRatingList.Any(x => x.IsDirty))
                {
                    RiskRatingList.ClearIsDirty();
                    RiskRatingList.ToList().ForEach(x => x.ClearIsDirty());
                }
            }


        }


        /// <summary>
        /// Enabled means editable: the section is enabled only outside view mode and when
        /// applicable. In view mode it is false whatever is passed; in edit mode it follows the
        /// argument. The performance-index flag is recomputed from the shared object's current
        /// value, so a grading-scale change also updates that section.
        /// </summary>
        private void SetGradingScaleEnability(bool isGradingScaleApplicable)
        {
            if (SharedObject != null)
            {
                _isGradingScaleEnabled = !IsInViewMode & isGradingScaleApplicable; 
                RaisePropertyChanged(() => IsGradingScaleEnabled);
                SetPerformanceIndexEnability(SharedObject.IsPerformanceIndexApplicable);
            }
        }
        /// <summary>
        /// Same rule as the grading scale flag, applied to the performance-index section.
        /// </summary>
        private void SetPerformanceIndexEnability(bool isPerformanceIndexApplicable)
        {
            if (SharedObject != null)
            {
                _isPerformanceIndexEnabled = !IsInViewMode & isPerformanceIndexApplicable;
                RaisePropertyChanged(() => IsPerformanceIndexEnabled);
            }
        }

        /// <summary>
        /// Same rule, applied to the risk-rating section; it is independent of the grading scale
        /// flag.
        /// </summary>
        private void SetRiskRatingEnability(bool isRiskRatingApplicable)
        {
            if (SharedObject != null)
            {
                _isRiskRatingEnabled = !IsInViewMode & isRiskRatingApplicable;
                RaisePropertyChanged(() => IsRiskRatingEnabled);
            }
        }

        /// <summary>
        /// Ends the busy state started in RefreshAttachments. Edit tracking on attachment
        /// properties is wired up only outside view mode, and only after the load has completed.
        /// </summary>
        private void OnRefreshComplete()
        {
            RemoveIsBusy();
            if (Items != null && !_isInViewMode)
            {
                Items.OnPropertyValuesChanged += OnRaiseExternalChanged;
            }
        }
        #endregion
        /// <summary>
        /// Releases the lookups, child collections, shared object and attachment collection,
        /// cleaning up each child before dropping it, and detaches the attachment event handlers
        /// before the attachment collection is cleaned up.
        /// </summary>
        public override void Cleanup()
        {

            if (_inspectionTypeList != null)
            {
                _inspectionTypeList.Clear();
                _inspectionTypeList = null;
            }

            if (_selectedInspectionType != null)
                _selectedInspectionType = null;

            if (RaiseExternalChanged != null)
                RaiseExternalChanged = null;

            if (_scaleList != null)
            {
                _scaleList.Cleanup();
                _scaleList = null;
            }

            if (PerformanceIndexList != null)
            {
                PerformanceIndexList.Cleanup();
                PerformanceIndexList = null;
            }

            if (_riskRatingList != null)
            {
                _riskRatingList.Cleanup();
                _riskRatingList = null;
            }

            if (_sharedObject != null)
            {
                _sharedObject.Cleanup();
                _sharedObject = null;
            }

            if (Items != null)
            {
                Items.OnDocumentCollectionChanged -= OnRaiseExternalChanged;
                Items.OnRefreshComplete -= OnRefreshComplete;
                Items.OnPropertyValuesChanged -= OnRaiseExternalChanged;
                Items.Cleanup();
                Items = null;
            }

            base.Cleanup();
        }





    }
}
