/*
 * Backs the risk assessment tab of a management-of-change library detail. It keeps
 * WorkActivityList, a flat collection that holds mapped risk assessment rows and rows whose
 * RiskArea is "AdditionalHazard" that group hazards entered by hand, and it derives counts,
 * averages, the highest risk text and colors from these rows. Rows are loaded from the parent
 * detail's entity at construction, and later arrive through Messenger messages sent by the map,
 * add/edit hazard and further-control-measure dialogs that its commands open. After each change it
 * recomputes hazard count, visibility, the overall risk and command states. SetSave writes the
 * rows back into the parent entity, and Cleanup unregisters the messages and releases the child
 * view models.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Model.Icons;
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.AddMOCLDailog
{
    /// <summary>
    /// Tab model owned by a MOCLibraryDetailViewModel. A row with a non-blank RiskArea and a
    /// Hazards collection is a group (a mapped risk assessment or the additional-hazard group). A
    /// row with a blank RiskArea and no Hazards is a single hazard, and its ParentId tells which
    /// kind of group it belongs to.
    /// </summary>
    public class MOCLRiskAssessmentTabViewModel : TabItemViewModel<MOCLibraryDetailViewModel>
    {
        #region Member Variables
        /// <summary>
        /// Callback passed to the constructor as raiseCommandChanges. RaiseCommandChange invokes it
        /// last, so the owner can refresh its own commands whenever this tab's state changes.
        /// </summary>
        public Action ExternalChange;
        /// <summary>
        /// Sent as ModId to the map-risk-assessment and add/edit-hazard dialogs.
        /// </summary>
        private string _mocId;
        /// <summary>
        /// Parent detail. Its Entity.RiskAssessmentDetails seeds the list in GetInitialDetails, and
        /// SetSave writes its results back into the same entity. If the constructor receives null,
        /// the field stays null and both steps are skipped.
        /// </summary>
        private MOCLibraryDetailViewModel _managementOfChangeDetail;
        /// <summary>
        /// True while the tab shows active hazards and false while it shows deactivated ones. It
        /// decides which lists SetHazardCount and SetHazardsVisibility read, and whether
        /// HazardTypeChanged deactivates or re-activates.
        /// </summary>
        private bool _isActivated;
        /// <summary>
        /// Risk type lookup rows from GetRiskTypeDetail. The SelectedWorkActivity setter uses them
        /// to turn severity and likelihood ids and the risk factor description into definition
        /// texts.
        /// </summary>
        private List<RiskTypeDetail> _matrixValues;
        private bool _isShowDetails;
        /// <summary>
        /// Shared hazard detail view. Its ShowDetailsMenu items are appended to the context menu of
        /// hazard rows.
        /// </summary>
        private MOCLHazardDetailViewModel _detailsView;
        private SpecialisedObservableCollection<MOCLibraryHazardDetailResponseViewModel> _workActivityList;
        private MOCLibraryHazardDetailResponseViewModel _selectedWorkActivity;
        /// <summary>
        /// Group row that HazardAdded creates when WorkActivityList has no additional-hazard row
        /// yet; AdditionalHazardList becomes both its Hazards and its ActiveHazards.
        /// </summary>
        private MOCLibraryHazardDetailResponseViewModel _additionalHazard;
        /// <summary>
        /// Last hazard built by HazardAdded from the add-hazard dialog's values.
        /// </summary>
        private MOCLibraryHazardDetailResponseViewModel _childAdditionalHazard;
        private SpecialisedObservableCollection<MOCLibraryHazardDetailResponseViewModel> _additionalHazardList;
        /// <summary>
        /// Number of hazards in the current view mode, summed over all rows by SetHazardCount.
        /// </summary>
        private int _hazardCount;
        /// <summary>
        /// Context menu for the selected row, cleared and rebuilt on every selection change.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _masterContextMenu;
        private bool isExpanded;
        /// <summary>
        /// Color of the highest-scoring active hazard across all rows, set by GetMaxRiskDescription
        /// through GetRiskColor.
        /// </summary>
        private KPI _riskColor;
        /// <summary>
        /// Full risk factor text of that highest-scoring hazard; empty when no active hazard has a
        /// description.
        /// </summary>
        private string _riskDescription;
        private bool _isReadOnly;
        private RelayCommand _hazardTypeCommand;
        private RelayCommand _mapRiskAssessmentCommand;
        private RelayCommand _removeRiskAssessmentCommand;
        private RelayCommand _addHazardCommand;
        private RelayCommand _editHazardCommand;
        private RelayCommand _removeHazardCommand;
        private RelayCommand _addFCMCommand;
        #endregion

        #region Property
        public bool IsActivated
        {
            get
            {
                return this._isActivated;
            }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // mode again does not recompute anything. Count and visibility are refreshed here
                // because both read IsActivated.
                if (this.Set(() => IsActivated, ref this._isActivated, value))
                {
                    this.SetHazardCount();
                    this.SetHazardsVisibility();
                }
            }
        }
        public List<RiskTypeDetail> matrixValues
        {
            get { return _matrixValues; }
            set { this.Set(() => matrixValues, ref this._matrixValues, value); }
        }
        public bool IsShowDetails
        {
            get { return this._isShowDetails; }
            set { this.Set(() => IsShowDetails, ref this._isShowDetails, value); }
        }
        public MOCLHazardDetailViewModel DetailsView
        {
            get { return this._detailsView; }
            set { this.Set(() => DetailsView, ref this._detailsView, value); }
        }
        public SpecialisedObservableCollection<MOCLibraryHazardDetailResponseViewModel> WorkActivityList
        {
            get { return this._workActivityList; }
            set { this.Set(() => WorkActivityList, ref this._workActivityList, value); }
        }
        /// <summary>
        /// Selecting a row shows its details, sends a SelectionMessage for other views and rebuilds
        /// MasterContextMenu to fit the row kind.
        /// </summary>
        public MOCLibraryHazardDetailResponseViewModel SelectedWorkActivity
        {
            get { return this._selectedWorkActivity; }
            set
            {
                // All of the following runs only on a real change; reselecting the same row
                // neither resends the message nor rebuilds the menu.
                if (this.Set(() => SelectedWorkActivity, ref this._selectedWorkActivity, value))
                {
                    // Every CanExecute predicate below reads the selection, so command states are
                    // re-queried first.
                    RaiseCommandChange();
                    IsExpanded = true;
                    if (this.DetailsView == null)
                    {
                        // Recreates the detail view when it is null, before anything below reads
                        // it.
                        this.DetailsView = new MOCLHazardDetailViewModel(NavigationContext, false);
                    }

                    // A null selection stops here; IsShowDetails, the detail view and the menu
                    // keep their previous state.
                    if (this.SelectedWorkActivity != null)
                    {
                        // The condition reduces to "blank RiskArea or no Hazards collection",
                        // which means a single hazard row. Group rows (RiskArea set and Hazards
                        // present) take the else branch and hide the details.
                        if (string.IsNullOrWhiteSpace(this.SelectedWorkActivity.RiskArea) || (!string.IsNullOrWhiteSpace(this.SelectedWorkActivity.RiskArea) && this.SelectedWorkActivity.Hazards == null))
                        {
                            this.IsShowDetails = true;
                            this.DetailsView.IsVisible = true;

                            // matrixValues is null until GetMatrixValues finishes, or when it was
                            // canceled; in that case the definitions are left unchanged.
                            if (_matrixValues != null)
                            {
                                // Severity and likelihood are matched by RAT_ID, and the risk
                                // factor by RAT_Description. When nothing matches, FirstOrDefault
                                // sets the definition to null.
                                this.SelectedWorkActivity.SeverityDefinition = _matrixValues.Where(x => x.RAT_ID == SelectedWorkActivity.SeverityId).Select(x => x.RAT_Definition).FirstOrDefault();
                                this.SelectedWorkActivity.LikelihoodDefinition = _matrixValues.Where(x => x.RAT_ID == SelectedWorkActivity.LikelihoodId).Select(x => x.RAT_Definition).FirstOrDefault();
                                this.SelectedWorkActivity.RiskFactorDefinition = _matrixValues.Where(x => x.RAT_Description == SelectedWorkActivity.RiskFactorDescription).Select(x => x.RAT_Definition).FirstOrDefault();
                            }

                            // The message carries the hazard and the navigation context ID, or
                            // null when there is no context, so listeners can tell which context
                            // the selection came from.
                            Messenger.Default.Send(new SelectionMessage<MOCLibraryHazardDetailResponseViewModel>(this.SelectedWorkActivity,
                                this.NavigationContext != null ? this.NavigationContext.ID : null));
                        }
                        else
                        {
                            this.IsShowDetails = false;
                            this.DetailsView.IsVisible = false;
                            // Sending a null payload clears whatever hazard the listeners were
                            // showing.
                            Messenger.Default.Send(new SelectionMessage<MOCLibraryHazardDetailResponseViewModel>(null,
                                NavigationContext != null ? NavigationContext.ID : null));
                        }

                        if (MasterContextMenu == null)
                        {
                            MasterContextMenu = new SpecialisedObservableCollection<MenuItem>();
                        }

                        MasterContextMenu.Clear();

                        // A mapped risk assessment row (RiskArea set and not "AdditionalHazard")
                        // can be removed as a whole.
                        if (!string.IsNullOrWhiteSpace(this.SelectedWorkActivity.RiskArea) && !this.SelectedWorkActivity.RiskArea.Equals("AdditionalHazard"))
                        {
                            MasterContextMenu.Add(new MenuItem { Label = " Remove RA", Command = this.RemoveRiskAssessmentCommand, Icon = new ResourceIcon("DeleteGeometry") });

                        }
                        // A single hazard row takes over the detail view's own menu items.
                        if (String.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && DetailsView != null && DetailsView.ShowDetailsMenu != null)
                        {
                            this.MasterContextMenu.AddRange(DetailsView.ShowDetailsMenu.ToList());
                        }
                        // A row with RiskArea "AdditionalHazard" and no Hazards collection gets
                        // edit and remove items, followed by the detail view's menu.
                        if (!string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && SelectedWorkActivity.RiskArea.Equals("AdditionalHazard") && SelectedWorkActivity.Hazards == null)
                        {
                            MasterContextMenu.Add(new MenuItem { Label = " Edit Additional Hazard", Command = this.EditHazardCommand, Icon = new ResourceIcon("EditGeometry") });
                            MasterContextMenu.Add(new MenuItem { Label = " Remove Additional Hazard", Command = this.RemoveHazardCommand, Icon = new ResourceIcon("DeleteGeometry") });

                            if (DetailsView != null && DetailsView.ShowDetailsMenu != null)
                            {
                                this.MasterContextMenu.AddRange(DetailsView.ShowDetailsMenu.ToList());
                            }
                        }

                    }
                }
            }
        }
        public MOCLibraryHazardDetailResponseViewModel AdditionalHazard
        {
            get { return this._additionalHazard; }
            set { this.Set(() => AdditionalHazard, ref this._additionalHazard, value); }
        }
        public MOCLibraryHazardDetailResponseViewModel ChildAdditionalHazard
        {
            get { return this._childAdditionalHazard; }
            set { this.Set(() => ChildAdditionalHazard, ref this._childAdditionalHazard, value); }
        }
        public SpecialisedObservableCollection<MOCLibraryHazardDetailResponseViewModel> AdditionalHazardList
        {
            get { return this._additionalHazardList; }
            set { this.Set(() => AdditionalHazardList, ref this._additionalHazardList, value); }
        }
        public int HazardCount
        {
            get { return this._hazardCount; }
            set { this.Set(() => HazardCount, ref this._hazardCount, value); }
        }

        public SpecialisedObservableCollection<MenuItem> MasterContextMenu
        {
            get
            {
                return this._masterContextMenu;
            }
            set
            {
                this.Set(() => MasterContextMenu, ref this._masterContextMenu, value);
            }
        }

        /// <summary>
        /// Set to true on every selection change, so the selected row's parent is shown expanded.
        /// </summary>
        public bool IsExpanded
        {
            get { return isExpanded; }
            set
            {
                this.Set(() => IsExpanded, ref this.isExpanded, value);
            }
        }

        public KPI RiskColor
        {
            get
            {
                return this._riskColor;
            }
            set
            {
                this.Set(() => RiskColor, ref this._riskColor, value);
            }
        }

        public string RiskDesription
        {
            get
            {
                return this._riskDescription;
            }
            set
            {
                this.Set(() => RiskDesription, ref this._riskDescription, value);
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return this._isReadOnly;
            }
            set
            {
                this.Set(() => IsReadOnly, ref this._isReadOnly, value);
            }
        }
        /// <summary>
        /// Each command is created on first access and cached. Commands with a Can… predicate are
        /// re-evaluated through RaiseCommandChange.
        /// </summary>
        public RelayCommand HazardTypeCommand
        {
            get { return this._hazardTypeCommand ?? (this._hazardTypeCommand = new RelayCommand(this.HazardTypeChanged, this.CanHazardTypeChanged)); }
        }

        public RelayCommand MapRiskAssessmentCommand
        {
            get
            {
                return this._mapRiskAssessmentCommand ?? (this._mapRiskAssessmentCommand = new RelayCommand(this.MapRiskAssessment));

            }
        }

        public RelayCommand RemoveRiskAssessmentCommand
        {
            get
            {
                return this._removeRiskAssessmentCommand ?? (this._removeRiskAssessmentCommand = new RelayCommand(this.RemoveRiskAssessment, this.CanRemoveRiskAssessment));
            }
        }
        public RelayCommand AddHazardCommand
        {
            get
            {
                return this._addHazardCommand ?? (this._addHazardCommand = new RelayCommand(this.AddHazard));
            }
        }
        public RelayCommand EditHazardCommand
        {
            get
            {
                return this._editHazardCommand ?? (this._editHazardCommand = new RelayCommand(this.EditHazard, this.CanEditHazard));
            }
        }
        public RelayCommand RemoveHazardCommand
        {
            get
            {
                return this._removeHazardCommand ?? (this._removeHazardCommand = new RelayCommand(this.RemoveHazard, this.CanRemovehazard));
            }
        }

        public RelayCommand AddFCMCommand
        {
            get
            {
                return this._addFCMCommand ?? (this._addFCMCommand = new RelayCommand(this.AddFCM, this.CanAddFCM));
            }
        }
        #endregion

        #region Initializtion

        /// <summary>
        /// The tab title is "RISK ASSESSMENT". Message handlers are registered before the list is
        /// built, and data loading is started last.
        /// </summary>
        public MOCLRiskAssessmentTabViewModel(INavigationContext context, MOCLibraryDetailViewModel managementOfChangeDetail, Action raiseCommandChanges) : base(context, "RISK ASSESSMENT", true, false)
        {
            if (IsInDesignMode)
            {
                IsShowDetails = true;
                SelectedWorkActivity = WorkActivityList.FirstOrDefault();
            }
            ExternalChange = raiseCommandChanges;
            // Tokens link each dialog's reply to its handler: mapped assessments, added hazards,
            // edited hazards and added further control measures. Cleanup unregisters the same four
            // pairs.
            Messenger.Default.Register<MOCLibraryHazardDetailResponseViewModel>(this, "MOCRiskAssessmentMapped", this.RiskAssessmentMapped);
            Messenger.Default.Register<HazardsDetailViewModel>(this, "MOCHazardAdded", this.HazardAdded);
            Messenger.Default.Register<HazardsDetailViewModel>(this, "MOCHazardEdited", this.HazardEdited);
            Messenger.Default.Register<HazardsDetail>(this, Constant.AddFCM, this.FCMAdded);
            // The list and the detail view must exist before IsActivated is set and before
            // loading, because both read them.
            this.WorkActivityList = new SpecialisedObservableCollection<MOCLibraryHazardDetailResponseViewModel>();
            this.DetailsView = new MOCLHazardDetailViewModel(NavigationContext, false);
            HazardCount = 0;
            // _isActivated starts out false, so this assignment is a real change and runs
            // SetHazardCount and SetHazardsVisibility on the empty list, leaving HazardCount 0.
            IsActivated = true;
            if (managementOfChangeDetail != null)
            {
                _managementOfChangeDetail = managementOfChangeDetail;
            }
            // The returned task is not awaited, so the constructor returns while the matrix values
            // are still loading, and rows appear once they have arrived.
            this.GetInitialDetails();
        }

        /// <summary>
        /// Loads the risk type lookup first and only then builds rows from the parent entity. The
        /// first row is selected inside GetRiskAssessmentDetails, and that selection needs
        /// matrixValues to fill in the definitions. AddIsBusy and RemoveIsBusy wrap the whole load.
        /// </summary>
        public async Task GetInitialDetails()
        {
            AddIsBusy();
            //Getting Matrix Values
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            await GetMatrixValues(token);
            if (_managementOfChangeDetail != null && _managementOfChangeDetail.Entity != null && (_managementOfChangeDetail.Entity.RiskAssessmentDetails != null))
            {
                GetRiskAssessmentDetails(_managementOfChangeDetail.Entity.RiskAssessmentDetails);
            }
            await Task.FromResult((object)null);
            RemoveIsBusy();
        }
        /// <summary>
        /// Clears the old values first, so a canceled or failed call leaves null rather than stale
        /// data. Cancellation is swallowed; any other exception propagates after finally has
        /// removed the busy mark.
        /// </summary>
        public async Task GetMatrixValues(CancellationToken token)
        {
            matrixValues = null;
            AddIsBusy();
            try
            {
                matrixValues = await VMService.DataService.VesselServiceCoreAPI.GetRiskTypeDetail(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Opens the further-control-measure dialog for the selected hazard with its RagId and the
        /// row itself. The result comes back as a Constant.AddFCM message to FCMAdded. The command
        /// runs only when CanAddFCM is true, and CanAddFCM requires a selection.
        /// </summary>
        private void AddFCM()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigationMOCLAddFCMDialog(NavigationContext, null, SelectedWorkActivity.RagId, SelectedWorkActivity, 2, Constant.MapRADialog);
        }
        /// <summary>
        /// True only for a single hazard of a mapped risk assessment: blank RiskArea, neither
        /// hazard list present (group rows have them), and a ParentId other than
        /// "AdditionalHazard".
        /// </summary>
        private bool CanAddFCM()
        {
            if (SelectedWorkActivity != null)
            {
                if (string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && SelectedWorkActivity.DeActiveHazards == null && SelectedWorkActivity.ActiveHazards == null && SelectedWorkActivity.ParentId != "AdditionalHazard")
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Applies the dialog's result to the selected hazard: it copies the new scores, rebuilds
        /// FurtherControlMeasure from the dialog's details, recomputes the group and overall risk,
        /// and resends the selection so the detail view shows the new values.
        /// </summary>
        private void FCMAdded(HazardsDetail fcmAddedHazard)
        {
            if (fcmAddedHazard != null)
            {
                if (SelectedWorkActivity != null && SelectedWorkActivity.Entity.FurtherControlMeasure == null)
                {
                    SelectedWorkActivity.Entity.FurtherControlMeasure = new List<MOCLibraryFurtherControlMeasureResponse>();
                }
                // Before the existing measures are cleared, ids are carried over by RAR number.
                // For example, an existing measure "R1" with MfmId "m7" and an incoming detail
                // "R1" give that detail AdditionalControlMeasureId "m7". The list is then emptied
                // and rebuilt below.
                if (SelectedWorkActivity != null && SelectedWorkActivity.Entity.FurtherControlMeasure != null && SelectedWorkActivity.Entity.FurtherControlMeasure.Any())
                {
                    foreach (var item in SelectedWorkActivity.Entity.FurtherControlMeasure)
                    {
                        foreach (var data in fcmAddedHazard.AdditionalControlMeasureDetails)
                        {
                            if (item != null && data != null && !string.IsNullOrWhiteSpace(data.AdditionalControlRARNumber) && item.AdditionalControlRARNumber.Equals(data.AdditionalControlRARNumber))
                            {
                                data.AdditionalControlMeasureId = item.MfmId;
                            }
                        }
                    }
                    SelectedWorkActivity.Entity.FurtherControlMeasure.Clear();
                }

                if (SelectedWorkActivity != null)
                {
                    // The dialog supplies both current and initial likelihood, severity, risk
                    // factor and risk count, and each one overwrites the row's value.
                    SelectedWorkActivity.LikelihoodDescription = fcmAddedHazard.HazardLikelihoodDescription;
                    SelectedWorkActivity.InitialLikelihoodId = fcmAddedHazard.HazardInitialLikelihoodId;
                    SelectedWorkActivity.SeverityDescription = fcmAddedHazard.HazardseverityDescription;
                    SelectedWorkActivity.InitialSeverityId = fcmAddedHazard.HazardInitialSeverityId;
                    SelectedWorkActivity.LikelihoodId = fcmAddedHazard.HazardLikelihoodId;
                    SelectedWorkActivity.SeverityId = fcmAddedHazard.HazardSeverityId;
                    SelectedWorkActivity.RiskFactorDescription = fcmAddedHazard.HazardRiskFactor;
                    SelectedWorkActivity.InitialRiskFactorDescription = fcmAddedHazard.InitialHazardRiskFactor;
                    SelectedWorkActivity.InitialRiskCount = fcmAddedHazard.InitialRiskCount;
                    SelectedWorkActivity.RiskCount = fcmAddedHazard.RiskCount;
                }
                if (fcmAddedHazard != null)
                {
                    if (fcmAddedHazard != null)
                    {
                        // Each incoming detail becomes a new measure. MohId is taken from the
                        // selected row, or set to null when that is blank. The row is marked dirty
                        // only when at least one measure was added.
                        if (fcmAddedHazard.AdditionalControlMeasureDetails != null && fcmAddedHazard.AdditionalControlMeasureDetails.Any())
                        {
                            foreach (var data in fcmAddedHazard.AdditionalControlMeasureDetails)
                            {
                                MOCLibraryFurtherControlMeasureResponse cm = new MOCLibraryFurtherControlMeasureResponse();
                                cm.ActionDate = data.ActionDate;
                                cm.AdditionalControlRARNumber = data.AdditionalControlRARNumber;
                                cm.FurtherRisk = data.FurtherRisk;
                                if (SelectedWorkActivity != null && !string.IsNullOrWhiteSpace(SelectedWorkActivity.MohId))
                                {
                                    cm.MohId = SelectedWorkActivity.MohId;
                                }
                                else
                                {
                                    cm.MohId = null;
                                }
                                cm.ReviewDate = data.ReviewDate;
                                cm.UpdatedBy = data.UpdatedBy;
                                cm.UpdatedSite = data.UpdatedSite;
                                SelectedWorkActivity.Entity.FurtherControlMeasure.Add(cm);
                            }
                            SelectedWorkActivity.SetStartMarkDirty();
                        }
                    }
                }

                // Order matters: the group's average and maximum are refreshed first, then the
                // overall maximum over all rows, then the command states.
                RefreshWorkActivity();
                GetMaxRiskDescription(this.WorkActivityList);
                RaiseCommandChange();
                Messenger.Default.Send(new SelectionMessage<MOCLibraryHazardDetailResponseViewModel>(this.SelectedWorkActivity,
        NavigationContext != null ? NavigationContext.ID : null));

            }
        }
        /// <summary>
        /// True only for a single hazard whose ParentId is set but is not "AdditionalHazard" and
        /// which has neither hazard list, that is, a hazard of a mapped risk assessment.
        /// </summary>
        private bool CanHazardTypeChanged()
        {

            if (this.SelectedWorkActivity != null)
            {
                if (string.IsNullOrWhiteSpace(this.SelectedWorkActivity.ParentId))
                {
                    return false;
                }

                if (!this.SelectedWorkActivity.ParentId.Equals("AdditionalHazard") && this.SelectedWorkActivity.ActiveHazards == null && this.SelectedWorkActivity.DeActiveHazards == null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The direction depends on the view. In the active view (IsActivated true) the selected
        /// hazard is deactivated after a warning check and a confirmation. In the deactivated view
        /// it is re-activated after a confirmation.
        /// </summary>
        private void HazardTypeChanged()
        {
            if (this.SelectedWorkActivity != null)
            {
                if (IsActivated)
                {

                    // Warns instead of deactivating when three things hold together: no
                    // additional-hazard row exists, no undeleted mapped row has more than one
                    // active hazard, and the selected hazard's own group (first undeleted row with
                    // the same RagId) has at most one. Example: one mapped assessment with one
                    // active hazard and no additional hazards gives the warning. As soon as any
                    // additional-hazard row exists, the check passes.
                    if (!this.WorkActivityList.Any(x => x.RiskArea == "AdditionalHazard") && this.WorkActivityList.Where(x => x.RiskArea != "AdditionalHazard" && !x.IsDeleted && x.ActiveHazards.Count > 1).Count()
                        <= 0 && this.WorkActivityList.Where(x => x.RagId == this.SelectedWorkActivity.RagId && !x.IsDeleted).FirstOrDefault().ActiveHazards.Count <= 1)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "There should be at least one active hazard for mapped RA");
                    }
                    else
                    {
                        // The callback receives a nullable bool, and only an explicit yes
                        // proceeds. ChangeHazardStatus contains no await, so it runs to completion
                        // inside the callback; the returned task is only stored in a local.
                        this.VMService.DialogService.Confirm("Are you sure to de-activate the selected hazard ?", (obj) =>
                        {
                            if (obj.HasValue && obj.Value)
                            {
                                var fileupload = this.ChangeHazardStatus();
                            }
                        });
                    }

                }
                else
                {
                    if (!IsActivated)
                    {
                        this.VMService.DialogService.Confirm("Are you sure to re-activate the selected hazard ?", (obj) =>
                        {
                            if (obj.HasValue && obj.Value)
                            {
                                var fileupload = this.ChangeHazardStatus();
                            }
                        });
                    }
                }

            }
        }

        /// <summary>
        /// Flips the hazard whose RghId matches the selection inside every row sharing the selected
        /// RagId: HazardActive becomes !IsActivated. It then splits each such row's Hazards again
        /// into ActiveHazards and DeActiveHazards.
        /// </summary>
        private async Task ChangeHazardStatus()
        {
            foreach (var activity in this.WorkActivityList)
            {
                if (activity.RagId == this.SelectedWorkActivity.RagId)
                {
                    foreach (var hazard in activity.Hazards)
                    {
                        if (hazard.RghId == this.SelectedWorkActivity.RghId)
                        {
                            hazard.HazardActive = !IsActivated;
                            if (IsActivated)
                            {
                                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Hazard deactivated successfully");
                                hazard.SetStartMarkDirty();
                                // Each branch breaks after the first matching hazard, so only one
                                // hazard per row is changed and only one success message is shown.
                                break;
                            }
                            else
                            {
                                if (IsActivated)
                                {
                                    break;
                                }
                                else
                                {
                                    this.VMService.DialogService.AlertOnUI(MessageType.Success, "Hazard activated successfully");
                                    hazard.SetStartMarkDirty();
                                    break;
                                }
                            }
                        }
                    }

                    // Both lists are replaced with new collections and numbered separately from 1.
                    // Example: A active, B inactive, C active gives Active [A=1, C=2] and DeActive
                    // [B=1].
                    if (activity.Hazards != null && activity.Hazards.Any())
                    {
                        activity.ActiveHazards = new SpecialisedObservableCollection<MOCLibraryHazardDetailResponseViewModel>();
                        activity.DeActiveHazards = new SpecialisedObservableCollection<MOCLibraryHazardDetailResponseViewModel>();
                        int activeHzNum = 0;
                        int deactiveHzNum = 0;
                        foreach (var hazard in activity.Hazards)
                        {
                            if (hazard.HazardActive)
                            {
                                hazard.HazardNumber = ++activeHzNum;
                                activity.ActiveHazards.Add(hazard);
                            }
                            else if (!hazard.HazardActive)
                            {
                                hazard.HazardNumber = ++deactiveHzNum;
                                activity.DeActiveHazards.Add(hazard);
                            }
                        }
                    }
                }
            }
            // The group totals need the rebuilt ActiveHazards, and visibility and count read the
            // new lists, so these calls follow the split.
            RefreshWorkActivity();
            SetHazardsVisibility();
            SetHazardCount();
            GetMaxRiskDescription(this.WorkActivityList);
            RaiseCommandChange();
        }

        /// <summary>
        /// For each row sharing the selected RagId, takes the first character of every active
        /// hazard's RiskFactorDescription as a digit. Example: "3…", "5…", "4…" give a sum of 12
        /// over 3, so AvgCount "4", a maximum of 5 and a Red color. Every active hazard needs a
        /// non-empty description that starts with a digit.
        /// </summary>
        private void RefreshWorkActivity()
        {
            foreach (var item in this.WorkActivityList)
            {
                if (item.RagId == this.SelectedWorkActivity.RagId)
                {
                    int maxRiskFactor = 0;
                    string riskFactorDescr = "";
                    double avgSum = 0;
                    foreach (var hazard in item.ActiveHazards)
                    {
                        avgSum += Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1));
                        if (maxRiskFactor < Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1)))
                        {
                            maxRiskFactor = Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1));
                            riskFactorDescr = hazard.RiskFactorDescription;
                            // The color and description change only when a strictly higher digit
                            // appears, so for a tie the first hazard is kept. A maximum of 0 never
                            // updates the color and leaves the description empty.
                            item.ParentRiskColor = GetRiskColor(maxRiskFactor);
                        }
                    }
                    // An average text longer than 4 characters is cut to its first 3, which
                    // truncates rather than rounds: 11/3 = "3.666…" becomes "3.6". With no active
                    // hazards the double division 0/0 gives NaN, stored as "NaN".
                    item.AvgCount = (avgSum / item.ActiveHazards.Count).ToString();
                    if (item.AvgCount.Length > 4)
                    {
                        item.AvgCount = item.AvgCount.Substring(0, 3);
                    }
                    item.ParentriskFactorDescription = riskFactorDescr;
                }
            }
        }

        /// <summary>
        /// A row is visible when it has hazards in the list that matches the current mode:
        /// ActiveHazards when IsActivated is true, DeActiveHazards when it is false.
        /// </summary>
        private void SetHazardsVisibility()
        {
            if (this.WorkActivityList != null && this.WorkActivityList.Any())
            {
                foreach (var item in this.WorkActivityList)
                {
                    if (item.ActiveHazards != null && item.ActiveHazards.Any() && (IsActivated))
                    {
                        item.IsRiskVisible = true;
                    }
                    else if (item.DeActiveHazards != null && item.DeActiveHazards.Any() && !IsActivated)
                    {
                        item.IsRiskVisible = true;
                    }
                    else
                    {
                        item.IsRiskVisible = false;
                    }
                }
            }
        }

        /// <summary>
        /// True only for a single hazard in the additional-hazard group: blank RiskArea, no
        /// Hazards, and ParentId "AdditionalHazard".
        /// </summary>
        private bool CanRemovehazard()
        {
            if (SelectedWorkActivity != null)
            {
                if (string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && SelectedWorkActivity.Hazards == null && SelectedWorkActivity.ParentId == "AdditionalHazard")
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// After confirmation, searches the first row with a null ParentId and RiskArea
        /// "AdditionalHazard" (the group) for the selected hazard. A saved hazard (MohId set) that
        /// matches by MohId is soft-deleted and marked for saving. An unsaved hazard that is the
        /// selected object itself is flagged and removed from WorkActivityList, but stays in the
        /// group's Hazards; SetAdditionalHazardData and SetSave skip it there.
        /// </summary>
        private void RemoveHazard()
        {
            this.VMService.DialogService.Confirm("Are you sure to remove the selected additional hazard ?", (obj) =>
            {
                if (obj.HasValue && obj.Value)
                {
                    var workActivity = this.WorkActivityList.Where(x => x.ParentId == null && x.RiskArea == "AdditionalHazard").FirstOrDefault();
                    foreach (var hazard in workActivity.Hazards)
                    {
                        if (!string.IsNullOrWhiteSpace(hazard.MohId) && !string.IsNullOrWhiteSpace(SelectedWorkActivity.MohId) && hazard.MohId.Equals(SelectedWorkActivity.MohId))
                        {
                            hazard.IsDeleted = true;
                            hazard.HazardActive = false;
                            hazard.SetStartMarkDirty();
                        }
                        if (string.IsNullOrWhiteSpace(SelectedWorkActivity.MohId) && hazard == SelectedWorkActivity)
                        {
                            hazard.IsDeleted = true;
                            hazard.HazardActive = false;
                            WorkActivityList.Remove(hazard);
                        }
                    }
                    // Selection moves to the group. When no undeleted hazard is left, the group is
                    // flagged deleted and the first row of the list is selected; otherwise the
                    // group's numbers and averages are recomputed.
                    SelectedWorkActivity = this.WorkActivityList.Where(x => x.ParentId == null && x.RiskArea == "AdditionalHazard").FirstOrDefault();
                    if (SelectedWorkActivity.Hazards != null && !this.SelectedWorkActivity.Hazards.Any(x => !x.IsDeleted))
                    {
                        SelectedWorkActivity.IsDeleted = true;
                        SelectedWorkActivity = this.WorkActivityList.FirstOrDefault();
                    }
                    else
                    {
                        SetAdditionalHazardData();
                    }
                    this.AddIsDirty();
                    this.SetHazardCount();
                    this.GetMaxRiskDescription(this.WorkActivityList);
                    this.RaiseCommandChange();
                }
            });
        }
        /// <summary>
        /// Each getter creates its command on first use, so these checks never see null. The
        /// owner's callback runs last, after this tab's commands are updated.
        /// </summary>
        private void RaiseCommandChange()
        {
            if (this.RemoveRiskAssessmentCommand != null)
            {
                this.RemoveRiskAssessmentCommand.RaiseCanExecuteChanged();
            }
            if (this.RemoveHazardCommand != null)
            {
                this.RemoveHazardCommand.RaiseCanExecuteChanged();
            }
            if (this.MapRiskAssessmentCommand != null)
            {
                this.MapRiskAssessmentCommand.RaiseCanExecuteChanged();
            }
            if (this.AddHazardCommand != null)
            {
                this.AddHazardCommand.RaiseCanExecuteChanged();
            }
            if (this.EditHazardCommand != null)
            {
                this.EditHazardCommand.RaiseCanExecuteChanged();
            }

            if (this.HazardTypeCommand != null)
            {
                this.HazardTypeCommand.RaiseCanExecuteChanged();
            }
            if (this.AddFCMCommand != null)
            {
                this.AddFCMCommand.RaiseCanExecuteChanged();
            }
            if (ExternalChange != null)
            {
                ExternalChange();
            }
        }

        /// <summary>
        /// Handles the edit dialog's reply by writing into whatever row is selected when the
        /// message arrives. The initial likelihood, severity and risk factor are reset to the same
        /// values as the current ones. SelectedLikelihood, SelectedSeverity and SelectedRiskFactor
        /// must be non-null.
        /// </summary>
        private void HazardEdited(HazardsDetailViewModel hazardEdited)
        {
            if (hazardEdited != null)
            {
                SelectedWorkActivity.ReportedDate = hazardEdited.ReportedDate;
                SelectedWorkActivity.Description = hazardEdited.HazardDescription;
                SelectedWorkActivity.Consequences = hazardEdited.HazardConsequences;
                SelectedWorkActivity.ControlMeasures = hazardEdited.HazardControls;
                SelectedWorkActivity.HazardActive = true;
                SelectedWorkActivity.LikelihoodDescription = hazardEdited.SelectedLikelihood.LikelihoodDescription;
                SelectedWorkActivity.InitialLikelihoodDescription = hazardEdited.SelectedLikelihood.LikelihoodDescription;
                SelectedWorkActivity.SeverityDescription = hazardEdited.SelectedSeverity.SeverityDescription;
                SelectedWorkActivity.InitialSeverityDescription = hazardEdited.SelectedSeverity.SeverityDescription;
                SelectedWorkActivity.LikelihoodId = hazardEdited.SelectedLikelihood.LikelihoodId;
                SelectedWorkActivity.InitialLikelihoodId = hazardEdited.SelectedLikelihood.LikelihoodId;
                SelectedWorkActivity.SeverityId = hazardEdited.SelectedSeverity.SeverityId;
                SelectedWorkActivity.InitialSeverityId = hazardEdited.SelectedSeverity.SeverityId;
                SelectedWorkActivity.InitialRiskFactorDescription = hazardEdited.SelectedRiskFactor.RiskFactorDescription;
                SelectedWorkActivity.RiskFactorDescription = hazardEdited.SelectedRiskFactor.RiskFactorDescription;
                // Keeps the row recognized as an additional hazard by CanEditHazard,
                // CanRemovehazard and the menu logic.
                SelectedWorkActivity.ParentId = "AdditionalHazard";
                this.SelectedWorkActivity.AddIsDirty();
                this.SetAdditionalHazardData();
                // Switches back to the active view so the edited hazard, which is now active, is
                // counted and shown.
                this.IsActivated = true;
                this.SetHazardCount();
                this.GetMaxRiskDescription(this.WorkActivityList);
                this.SetHazardsVisibility();
                this.RaiseCommandChange();
                Messenger.Default.Send(new SelectionMessage<MOCLibraryHazardDetailResponseViewModel>(this.SelectedWorkActivity,
                NavigationContext != null ? NavigationContext.ID : null));
            }
        }

        /// <summary>
        /// Builds a hazard from the add dialog's values and adds it to the additional-hazard group,
        /// creating the group first when WorkActivityList has none.
        /// </summary>
        private void HazardAdded(HazardsDetailViewModel hazardAdded)
        {
            if (WorkActivityList == null)
            {
                this.WorkActivityList = new SpecialisedObservableCollection<MOCLibraryHazardDetailResponseViewModel>();
            }

            if (!this.WorkActivityList.Any(x => x.RiskArea == "AdditionalHazard"))
            {
                AdditionalHazard = new MOCLibraryHazardDetailResponseViewModel();
                this.AdditionalHazardList = new SpecialisedObservableCollection<MOCLibraryHazardDetailResponseViewModel>();
            }

            ChildAdditionalHazard = new MOCLibraryHazardDetailResponseViewModel(NavigationContext, true)
            {
                ReportedDate = hazardAdded.ReportedDate,
                Description = hazardAdded.HazardDescription,
                Consequences = hazardAdded.HazardConsequences,
                ControlMeasures = hazardAdded.HazardControls,
                HazardActive = true,
                LikelihoodDescription = hazardAdded.SelectedLikelihood.LikelihoodDescription,
                InitialLikelihoodDescription = hazardAdded.SelectedLikelihood.LikelihoodDescription,
                SeverityDescription = hazardAdded.SelectedSeverity.SeverityDescription,
                InitialSeverityDescription = hazardAdded.SelectedSeverity.SeverityDescription,
                LikelihoodId = hazardAdded.SelectedLikelihood.LikelihoodId,
                InitialLikelihoodId = hazardAdded.SelectedLikelihood.LikelihoodId,
                SeverityId = hazardAdded.SelectedSeverity.SeverityId,
                InitialSeverityId = hazardAdded.SelectedSeverity.SeverityId,
                RiskFactorDescription = hazardAdded.SelectedRiskFactor.RiskFactorDescription,
                InitialRiskFactorDescription = hazardAdded.SelectedRiskFactor.RiskFactorDescription,
                IsAdditionalHazard = true,
                ParentId = "AdditionalHazard"

            };

            // Evaluated before the group is added below, so it gives the same answer as the check
            // above.
            if (!this.WorkActivityList.Where(x => x.RiskArea == "AdditionalHazard").Any())
            {
                this.AdditionalHazardList.Add(ChildAdditionalHazard);
                // ActiveHazards and Hazards are the same collection instance, so later additions
                // through Hazards also appear in ActiveHazards.
                AdditionalHazard.ActiveHazards = AdditionalHazardList;
                AdditionalHazard.Hazards = AdditionalHazardList;
                AdditionalHazard.RiskArea = "AdditionalHazard";
                this.WorkActivityList.Add(AdditionalHazard);
            }
            else
            {
                foreach (var item in this.WorkActivityList.Where(x => x.RiskArea == "AdditionalHazard"))
                {
                    // Revives a group that RemoveHazard flagged deleted. HazardNumber is set to
                    // the count before the addition, and SetAdditionalHazardData below renumbers
                    // every undeleted hazard from 1.
                    item.IsDeleted = false;
                    ChildAdditionalHazard.HazardNumber = item.Hazards.Count();
                    item.Hazards.Add(ChildAdditionalHazard);
                }
            }
            // A newly added hazard is active. Setting this flag recomputes count and visibility
            // only if the view was inactive, and the calls below repeat that work in any case.
            IsActivated = true;
            this.SetAdditionalHazardData();
            this.SetHazardCount();
            this.SetHazardsVisibility();
            this.GetMaxRiskDescription(this.WorkActivityList);
            this.RaiseCommandChange();
        }

        /// <summary>
        /// Renumbers the undeleted hazards of additional-hazard rows and stores each row's average,
        /// highest risk text and color. The sum, maximum and counter are declared outside the row
        /// loop, so they carry over from one additional-hazard row to the next.
        /// </summary>
        private void SetAdditionalHazardData()
        {
            int maxRiskFactor = 0;
            string riskFactorDescr = "";
            double avgSum = 0;
            int hazardCount = 0;
            foreach (var item in this.WorkActivityList)
            {
                if (item.RiskArea == "AdditionalHazard")
                {
                    foreach (var hazard in item.Hazards)
                    {
                        if (!hazard.IsDeleted)
                        {
                            hazardCount++;
                            hazard.HazardNumber = hazardCount;
                            avgSum += !string.IsNullOrWhiteSpace(hazard.RiskFactorDescription) ? Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1)) : 0;
                            if (!string.IsNullOrWhiteSpace(hazard.RiskFactorDescription) && maxRiskFactor < Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1)))
                            {
                                maxRiskFactor = Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1));
                                riskFactorDescr = hazard.RiskFactorDescription;
                                item.ParentRiskColor = GetRiskColor(maxRiskFactor);
                            }
                        }
                    }
                    // The divisor includes deleted hazards and hazards with blank descriptions.
                    // Example: "4…", "2…" and one deleted "6…" give 6/3, so AvgCount "2". Text
                    // longer than 4 characters is cut to 3 characters.
                    item.AvgCount = (avgSum / item.Hazards.Count).ToString();
                    if (item.AvgCount.Length > 4)
                    {
                        item.AvgCount = item.AvgCount.Substring(0, 3);
                    }
                    item.ParentriskFactorDescription = riskFactorDescr;
                }
            }
        }

        /// <summary>
        /// True only for a hazard with ParentId "AdditionalHazard" and no Hazards collection of its
        /// own.
        /// </summary>
        private bool CanEditHazard()
        {
            if (SelectedWorkActivity != null)
            {
                if (string.IsNullOrWhiteSpace(SelectedWorkActivity.ParentId))
                {
                    return false;
                }

                if (SelectedWorkActivity.ParentId.Equals("AdditionalHazard") && SelectedWorkActivity.Hazards == null)
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Opens the add/edit-hazard dialog with the selected hazard as SharedObject (IsInEditMode
        /// stays false). The reply comes back through "MOCHazardEdited" to HazardEdited.
        /// </summary>
        private void EditHazard()
        {
            if (this.WorkActivityList != null && this.WorkActivityList.Any() && this.SelectedWorkActivity != null)
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateManagementOfChangeLibraryAddEditHazard(NavigationContext, new ManagementOfChangeLibraryParameter
                {
                    ModId = this._mocId,
                    IsInEditMode = false,
                    SharedObject = this.SelectedWorkActivity
                });
            }
        }
        /// <summary>
        /// Opens the same dialog without a shared object. The reply comes back through
        /// "MOCHazardAdded" to HazardAdded.
        /// </summary>
        private void AddHazard()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateManagementOfChangeLibraryAddEditHazard(NavigationContext, new ManagementOfChangeLibraryParameter
            {
                ModId = this._mocId,
                IsInEditMode = false
            });
        }
        /// <summary>
        /// Adds the mapped row at the end but then selects the first row of the list, which is not
        /// necessarily the new one.
        /// </summary>
        private void RiskAssessmentMapped(MOCLibraryHazardDetailResponseViewModel risk)
        {
            if (risk != null)
            {
                this.WorkActivityList.Add(risk);
                this.SelectedWorkActivity = this.WorkActivityList.FirstOrDefault();
                this.AddIsDirty();
                this.SetHazardCount();
                this.SetHazardsVisibility();
                this.GetMaxRiskDescription(this.WorkActivityList);
                this.RaiseCommandChange();
            }
        }

        /// <summary>
        /// True only when the selected row is a mapped risk assessment group, not the
        /// additional-hazard group.
        /// </summary>
        private bool CanRemoveRiskAssessment()
        {
            return (SelectedWorkActivity != null && !string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea)
                && !SelectedWorkActivity.RiskArea.Equals("AdditionalHazard"));
        }

        /// <summary>
        /// After confirmation, an unsaved row (blank MRkId) is removed from the list. A saved row
        /// is kept and flagged deleted together with its hazards, so that SetSave can mark the
        /// stored detail deleted.
        /// </summary>
        private void RemoveRiskAssessment()
        {
            this.VMService.DialogService.Confirm("Are you sure to remove the selected risk assessment ?", (obj) =>
            {
                if (obj.HasValue && obj.Value)
                {
                    if (SelectedWorkActivity != null && string.IsNullOrWhiteSpace(SelectedWorkActivity.MRkId))
                    {
                        this.WorkActivityList.Remove(SelectedWorkActivity);
                    }
                    else if (SelectedWorkActivity != null && !string.IsNullOrWhiteSpace(SelectedWorkActivity.MRkId))
                    {
                        foreach (MOCLibraryHazardDetailResponseViewModel hz in SelectedWorkActivity.Hazards)
                        {
                            hz.IsDeleted = true;
                            hz.IsRiskVisible = true;
                        }
                        SelectedWorkActivity.IsDeleted = true;
                    }
                    this.SetHazardCount();
                    this.SetHazardsVisibility();
                    this.GetMaxRiskDescription(this.WorkActivityList);
                    this.RaiseCommandChange();
                }
            });
        }

        /// <summary>
        /// Passes the whole list to the mapping dialog. The chosen assessment returns through
        /// "MOCRiskAssessmentMapped" to RiskAssessmentMapped.
        /// </summary>
        private void MapRiskAssessment()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateMOCLMapRiskAssessmentView(NavigationContext, new ManagementOfChangeLibraryParameter
            {
                IsInEditMode = false,
                ModId = this._mocId,
                SharedObject = this.WorkActivityList
            });
        }
        /// <summary>
        /// In the active view, undeleted rows add their ActiveHazards count. Every other non-null
        /// row, including deleted rows in the active view, adds its DeActiveHazards count. Example:
        /// active view, R1 with 3 active hazards and deleted R2 with 1 deactivated hazard gives 4.
        /// </summary>
        public void SetHazardCount()
        {
            if (this.WorkActivityList != null)
            {

                this.HazardCount = 0;
                foreach (var item in this.WorkActivityList)
                {
                    if (IsActivated && item != null && !item.IsDeleted)
                    {
                        this.HazardCount = this.HazardCount + (item.ActiveHazards != null ? item.ActiveHazards.Count() : 0);
                    }
                    else if (item != null)
                    {
                        this.HazardCount = this.HazardCount + (item.DeActiveHazards != null ? item.DeActiveHazards.Count() : 0);
                    }
                }
            }
        }
        /// <summary>
        /// Scans every row's Hazards, including rows flagged deleted, for the active hazard with
        /// the highest first digit. RiskColor changes only when a hazard beats the current maximum,
        /// so when none qualifies RiskDesription becomes "" and RiskColor keeps its previous value.
        /// </summary>
        public void GetMaxRiskDescription(SpecialisedObservableCollection<MOCLibraryHazardDetailResponseViewModel> ActivityList)
        {
            int maxRiskFactor = 0;
            RiskDesription = "";
            if (ActivityList != null && ActivityList.Any())
            {
                foreach (var activity in ActivityList)
                {
                    if (activity.Hazards != null && activity.Hazards.Any())
                    {
                        foreach (var hazard in activity.Hazards)
                        {
                            if (!string.IsNullOrWhiteSpace(hazard.RiskFactorDescription) && maxRiskFactor < Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1)) && hazard.HazardActive)
                            {
                                maxRiskFactor = Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1));
                                RiskDesription = hazard.RiskFactorDescription;
                                RiskColor = GetRiskColor(maxRiskFactor);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Maps a digit to a color: 1–2 Yellow, 3–4 Amber, 5–6 Red, and any other value Yellow.
        /// </summary>
        private KPI GetRiskColor(int riskCount)
        {
            switch (riskCount)
            {
                case 1:
                    return KPI.Yellow;
                case 2:
                    return KPI.Yellow;
                case 3:
                    return KPI.Amber;
                case 4:
                    return KPI.Amber;
                case 5:
                    return KPI.Red;
                case 6:
                    return KPI.Red;
                default:
                    return KPI.Yellow;
            }
        }
        /// <summary>
        /// Turns stored risk assessment details into rows. An item with an MrkId is wrapped as a
        /// mapped assessment. An item without one becomes an additional-hazard group whose hazards
        /// get ParentId "AdditionalHazard" and numbers from 1. Does nothing for a null or empty
        /// list.
        /// </summary>
        private void GetRiskAssessmentDetails(List<MOCLibraryRiskAssessmentDetail> riskAssessmentDetails)
        {
            if (riskAssessmentDetails != null && riskAssessmentDetails.Any())
            {
                foreach (var item in riskAssessmentDetails)
                {
                    if (item.MrkId != null)
                    {
                        MOCLibraryRiskAssessmentDetailViewModel viewmodel = new MOCLibraryRiskAssessmentDetailViewModel(item, NavigationContext, false);
                        WorkActivityList.Add(viewmodel.WorkActivity);
                    }
                    else
                    {
                        MOCLibraryHazardDetailResponseViewModel model = new MOCLibraryHazardDetailResponseViewModel(NavigationContext, false);
                        int maxRiskFactor = 0;
                        string riskFactorDescr = "";
                        double avgSum = 0;
                        int hazCount = 0;
                        model.Hazards = new SpecialisedObservableCollection<MOCLibraryHazardDetailResponseViewModel>(NavigationContext);
                        foreach (var haz in item.HazardList)
                        {
                            hazCount++;
                            haz.HazardNumber = hazCount;
                            // A blank description adds 0 to the sum. The max check on the next
                            // line skips it too.
                            avgSum += !string.IsNullOrWhiteSpace(haz.RiskFactorDescription) ? Convert.ToInt32(haz.RiskFactorDescription.Substring(0, 1)) : 0;
                            if (!string.IsNullOrWhiteSpace(haz.RiskFactorDescription) && maxRiskFactor < Convert.ToInt32(haz.RiskFactorDescription.Substring(0, 1)))
                            {
                                maxRiskFactor = Convert.ToInt32(haz.RiskFactorDescription.Substring(0, 1));
                                riskFactorDescr = haz.RiskFactorDescription;
                                // The color and description are set only on a strictly higher
                                // digit, so for a tie the first hazard wins.
                                model.ParentRiskColor = GetRiskColor(maxRiskFactor);
                                model.ParentriskFactorDescription = riskFactorDescr;
                            }

                            model.Hazards.Add(new MOCLibraryHazardDetailResponseViewModel(haz, NavigationContext, false)
                            {
                                ParentId = "AdditionalHazard"
                            });
                        }
                        // The divisor counts every hazard, including those with a blank
                        // description. Example: "5…" and a blank one give 5/2, so AvgCount "2.5".
                        model.AvgCount = (avgSum / item.HazardList.Count).ToString();
                        if (model.AvgCount.Length > 4)
                        {
                            model.AvgCount = model.AvgCount.Substring(0, 3);
                        }
                        // The same collection instance, as in HazardAdded, so adding to Hazards
                        // also adds to ActiveHazards.
                        model.ActiveHazards = model.Hazards;
                        model.RiskArea = "AdditionalHazard";
                        WorkActivityList.Add(model);
                    }
                }

                this.SetHazardCount();
                this.SetHazardsVisibility();
                // When any mapped row exists, the first row of the list is selected. Otherwise the
                // first hazard of the first additional-hazard group is selected, so that its
                // details are shown.
                if (this.WorkActivityList.Any(x => x != null && x.RiskArea != "AdditionalHazard"))
                {
                    SelectedWorkActivity = this.WorkActivityList.FirstOrDefault();
                }
                else
                {
                    SelectedWorkActivity = this.WorkActivityList.Where(x => x != null && x.RiskArea == "AdditionalHazard").FirstOrDefault().Hazards.FirstOrDefault();
                }
            }
        }
        /// <summary>
        /// Writes the tab's state into the parent entity. New mapped rows become contract objects
        /// with all their hazards. Saved rows that are deleted or have dirty hazards update the
        /// matching stored details. New or dirty additional hazards are gathered into a new
        /// AdditionalHazardList. Does nothing when the list is null or empty.
        /// </summary>
        public void SetSave()
        {
            if (WorkActivityList != null && WorkActivityList.Any())
            {
                List<MOCLibraryRiskAssessmentDetail> riskAssessmentDetailList = new List<MOCLibraryRiskAssessmentDetail>();
                List<MOCLibraryHazardDetailResponse> hazardResponseList = new List<MOCLibraryHazardDetailResponse>();
                foreach (var activity in WorkActivityList)
                {
                    #region Setting Non Additional Hazard
                    if (activity.RiskArea != "AdditionalHazard")
                    {
                        if (string.IsNullOrWhiteSpace(activity.MRkId))
                        {
                            MOCLibraryRiskAssessmentDetail riskAssessment = new MOCLibraryRiskAssessmentDetail();
                            // AvgCount text is parsed back to a number (for example "3.6" becomes
                            // 3.6). MaxRiskCount is the first digit of ParentriskFactorDescription
                            // and Originator is the first character of RiskArea, so all three must
                            // be non-empty.
                            riskAssessment.AverageRiskCount = Convert.ToDouble(activity.AvgCount);
                            riskAssessment.AverageRiskFactorDescription = activity.AvgCount;
                            riskAssessment.MaxRiskCount = Convert.ToInt32(activity.ParentriskFactorDescription.Substring(0, 1));
                            riskAssessment.MaxRiskFactorDescription = activity.ParentriskFactorDescription;
                            riskAssessment.NextAssessment = activity.NextAssessment;
                            riskAssessment.Originator = activity.RiskArea.Substring(0, 1);
                            riskAssessment.SystemAreaDescription = activity.SystemAreaDescription;
                            riskAssessment.RagId = activity.RagId;
                            riskAssessment.WorkActivityId = activity.WorkActivityId;
                            riskAssessment.WorkActivityDescription = activity.WorkActivityDescription;
                            riskAssessment.RefNumber = activity.RefNum;
                            riskAssessment.MrkId = activity.MRkId;

                            riskAssessment.HazardList = new List<MOCLibraryHazardDetailResponse>();
                            foreach (var haz in activity.Hazards)
                            {
                                MOCLibraryHazardDetailResponse hazard = new MOCLibraryHazardDetailResponse();
                                hazard.Consequences = haz.Consequences;
                                hazard.ControlMeasures = haz.ControlMeasures;
                                hazard.Description = haz.Description;
                                hazard.RagId = activity.RAGId;
                                hazard.RghId = haz.RghId;
                                hazard.HazardNumber = haz.HazardNumber;
                                hazard.HazardActive = haz.HazardActive;
                                hazard.LikelihoodDescription = haz.LikelihoodDescription;
                                hazard.InitialLikelihoodDescription = haz.InitialLikelihoodDescription;
                                hazard.SeverityDescription = haz.SeverityDescription;
                                hazard.InitialSeverityDescription = haz.InitialSeverityDescription;
                                hazard.RiskFactorDescription = haz.RiskFactorDescription;
                                hazard.RiskCount = haz.RiskCount;
                                hazard.InitialRiskCount = haz.InitialRiskCount;
                                hazard.InitialRiskFactorDescription = haz.InitialRiskFactorDescription;
                                hazard.LikelihoodId = haz.LikelihoodId;
                                hazard.InitialLikelihoodId = haz.InitialLikelihoodId;
                                hazard.SeverityId = haz.SeverityId;
                                hazard.InitialSeverityId = haz.InitialSeverityId;
                                hazard.ReportedDate = haz.ReportedDate;
                                hazard.FurtherControlMeasure = haz.Entity.FurtherControlMeasure;
                                riskAssessment.HazardList.Add(hazard);
                            }
                            riskAssessmentDetailList.Add(riskAssessment);
                        }
                        // A saved row flagged deleted marks its stored detail deleted, looked up
                        // by MrkId, and clears that detail's hazard list.
                        if (!string.IsNullOrWhiteSpace(activity.MRkId) && activity.IsDeleted)
                        {
                            if (_managementOfChangeDetail != null && _managementOfChangeDetail.Entity != null && (_managementOfChangeDetail.Entity.RiskAssessmentDetails != null))
                            {
                                var activityToBeDeleted = _managementOfChangeDetail.Entity.RiskAssessmentDetails.FirstOrDefault(x => x.MrkId == activity.MRkId);
                                activityToBeDeleted.IsDeleted = true;
                                activityToBeDeleted.HazardList = null;
                            }
                        }
                        // For a saved row, only the hazards flagged dirty are pushed. Each is
                        // matched in the stored detail by MohId, and only HazardActive and
                        // FurtherControlMeasure are copied.
                        if (!string.IsNullOrWhiteSpace(activity.MRkId) && activity.Hazards != null && activity.Hazards.Any(x => x.IsDirty))
                        {
                            if (_managementOfChangeDetail != null && _managementOfChangeDetail.Entity != null && (_managementOfChangeDetail.Entity.RiskAssessmentDetails != null))
                            {
                                var activityDetailsToBeSaved = _managementOfChangeDetail.Entity.RiskAssessmentDetails.FirstOrDefault(x => x.MrkId == activity.MRkId);
                                foreach (var item in activity.Hazards)
                                {
                                    if (item.IsDirty)
                                    {
                                        var hazardDetailsToBeSaved = activityDetailsToBeSaved.HazardList.FirstOrDefault(x => x.MohId == item.MohId);
                                        hazardDetailsToBeSaved.HazardActive = item.HazardActive;
                                        hazardDetailsToBeSaved.FurtherControlMeasure = item.Entity.FurtherControlMeasure;
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                    #region if RiskArea is Additional Hazard
                    if (activity.RiskArea == "AdditionalHazard")
                    {
                        foreach (var item in activity.Hazards)
                        {
                            // New hazards (blank MohId) are included unless deleted. Saved hazards
                            // are included only when dirty, and that includes soft-deleted ones,
                            // so their IsDeleted flag reaches the entity.
                            if (string.IsNullOrWhiteSpace(item.MohId) && !item.IsDeleted)
                            {
                                MOCLibraryHazardDetailResponse hazStandAlone = SetSaveAdditionalHazardData(item);
                                hazardResponseList.Add(hazStandAlone);
                            }
                            if (!string.IsNullOrWhiteSpace(item.MohId) && item.IsDirty)
                            {
                                MOCLibraryHazardDetailResponse hazStandAlone = SetSaveAdditionalHazardData(item);
                                hazardResponseList.Add(hazStandAlone);
                            }
                        }
                    }
                    #endregion
                }
                if (_managementOfChangeDetail != null && _managementOfChangeDetail.Entity != null)
                {
                    if (_managementOfChangeDetail.Entity.RiskAssessmentDetails == null)
                    {
                        _managementOfChangeDetail.Entity.RiskAssessmentDetails = new List<MOCLibraryRiskAssessmentDetail>();
                    }
                    // Every entry in this list was built from a row with a blank MRkId, so this
                    // holds whenever the list is non-empty.
                    if (riskAssessmentDetailList != null && riskAssessmentDetailList.Any(x => string.IsNullOrWhiteSpace(x.MrkId)))
                    {
                        _managementOfChangeDetail.Entity.RiskAssessmentDetails.AddRange(riskAssessmentDetailList);
                    }
                    // hazardResponseList is never null, so AdditionalHazardList is replaced every
                    // time this point is reached, even with an empty list.
                    if (hazardResponseList != null)
                    {
                        _managementOfChangeDetail.Entity.AdditionalHazardList = hazardResponseList;
                    }
                }
            }
        }
        /// <summary>
        /// Converts an additional hazard to its contract form. Each Initial… field receives the
        /// current value, not the row's own Initial… value.
        /// </summary>
        private MOCLibraryHazardDetailResponse SetSaveAdditionalHazardData(MOCLibraryHazardDetailResponseViewModel item)
        {
            MOCLibraryHazardDetailResponse hazStandAlone = new MOCLibraryHazardDetailResponse();
            hazStandAlone.MohId = item.MohId;
            hazStandAlone.Consequences = item.Consequences;
            hazStandAlone.ControlMeasures = item.ControlMeasures;
            hazStandAlone.Description = item.Description;
            hazStandAlone.HazardNumber = item.HazardNumber;
            hazStandAlone.HazardActive = item.HazardActive;
            hazStandAlone.LikelihoodDescription = item.LikelihoodDescription;
            hazStandAlone.InitialLikelihoodDescription = item.LikelihoodDescription;
            hazStandAlone.SeverityDescription = item.SeverityDescription;
            hazStandAlone.InitialSeverityDescription = item.SeverityDescription;
            hazStandAlone.RiskFactorDescription = item.RiskFactorDescription;
            hazStandAlone.InitialRiskFactorDescription = item.RiskFactorDescription;
            hazStandAlone.RiskCount = item.RiskCount;
            hazStandAlone.InitialRiskCount = item.RiskCount;
            hazStandAlone.LikelihoodId = item.LikelihoodId;
            hazStandAlone.InitialLikelihoodId = item.LikelihoodId;
            hazStandAlone.SeverityId = item.SeverityId;
            hazStandAlone.InitialSeverityId = item.SeverityId;
            hazStandAlone.ReportedDate = item.ReportedDate;
            hazStandAlone.IsDeleted = item.IsDeleted;
            hazStandAlone.FurtherControlMeasure = item.Entity.FurtherControlMeasure;
            return hazStandAlone;
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Unregisters the same token and handler pairs the constructor registered, drops the
        /// cached commands, releases the child models and then calls the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<MOCLibraryHazardDetailResponseViewModel>(this, "MOCRiskAssessmentMapped", this.RiskAssessmentMapped);
            Messenger.Default.Unregister<HazardsDetailViewModel>(this, "MOCHazardAdded", this.HazardAdded);
            Messenger.Default.Unregister<HazardsDetailViewModel>(this, "MOCHazardEdited", this.HazardEdited);
            Messenger.Default.Unregister<HazardsDetail>(this, Constant.AddFCM, this.FCMAdded);
            if (this._mapRiskAssessmentCommand != null)
            {
                this._mapRiskAssessmentCommand = null;
            }
            if (this._removeRiskAssessmentCommand != null)
            {
                this._removeRiskAssessmentCommand = null;
            }
            if (this._hazardTypeCommand != null)
            {
                this._hazardTypeCommand = null;
            }
            if (this._addHazardCommand != null)
            {
                this._addHazardCommand = null;
            }
            if (this._editHazardCommand != null)
            {
                this._editHazardCommand = null;
            }
            if (this._addFCMCommand != null)
            {
                this._addFCMCommand = null;
            }
            if (this._removeHazardCommand != null)
            {
                this._removeHazardCommand = null;
            }
            CleanupDetails();
            base.Cleanup();
        }

        /// <summary>
        /// Cleans up and drops the lookup values, detail view, row list, selection,
        /// additional-hazard models and context menu, in that order.
        /// </summary>
        private void CleanupDetails()
        {
            if (matrixValues != null)
            {
                matrixValues.Clear();
                matrixValues = null;
            }
            if (DetailsView != null)
            {
                DetailsView.Cleanup();
                DetailsView = null;
            }
            if (WorkActivityList != null)
            {
                WorkActivityList.Cleanup();
                WorkActivityList = null;
            }
            if (SelectedWorkActivity != null)
            {
                SelectedWorkActivity.Cleanup();
                SelectedWorkActivity = null;
            }
            if (AdditionalHazard != null)
            {
                AdditionalHazard.Cleanup();
                AdditionalHazard = null;
            }
            if (ChildAdditionalHazard != null)
            {
                ChildAdditionalHazard.Cleanup();
                ChildAdditionalHazard = null;
            }
            if (AdditionalHazardList != null)
            {
                AdditionalHazardList.Cleanup();
                AdditionalHazard = null;
            }
            if (MasterContextMenu != null)
            {
                MasterContextMenu.Cleanup();
                MasterContextMenu = null;
            }
        }
        #endregion
    }
}
