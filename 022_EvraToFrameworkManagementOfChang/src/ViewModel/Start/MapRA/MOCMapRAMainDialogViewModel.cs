/*
 * Drives a dialog that builds, for one management-of-change record, a list of mapped risk
 * assessments plus a group of extra hazards held under a row whose RiskArea is "AdditionalHazard",
 * and saves that mapping through VesselMOCServiceCoreAPI. Commands open other dialogs to map an
 * assessment, add or edit a hazard, or add further control measures. Their results come back
 * through Messenger tokens registered in the constructor, and the handlers update WorkActivityList
 * and then recompute hazard numbers, counts, averages, colours and the overall highest risk.
 * RefreshAsync must run first, because it stores RefreshParameter, which most commands and Save
 * read, loads the risk matrix and, in copy mode, preloads the parent record's mappings. Cleanup
 * unregisters the handlers and releases the held data.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Threading.Tasks;
using System.Threading;
using System.Linq.Expressions;
using System.Collections.Generic;
using System;
using System.Linq;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using Model = EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Contracts;
using System.Windows;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.MapRA
{
    public class MOCMapRAMainDialogViewModel : BaseNavigationViewModel
    {
        private bool _isCopyMode;
        private string _parentModId;

        private bool _isActivated;
        /// <summary>
        /// Selects which hazards the dialog counts and shows: true for active hazards, false for
        /// de-activated ones. Set returns true only on a real change, so the count and visibility
        /// are recomputed only then; handlers that need a recompute in every case call
        /// setHazardCount and setHazardsVisibility themselves after setting it.
        /// </summary>
        public bool IsActivated
        {
            get { return _isActivated; }
            set
            {
                if (Set(() => IsActivated, ref _isActivated, value))
                {
                    setHazardCount();
                    setHazardsVisibility();
                }
            }
        }

        private ManagementOfChangeParameter _refreshParameter;
        /// <summary>
        /// Navigation input stored by RefreshAsync. AddFCM, EditHazard, AddHazard,
        /// MapRiskAssessment, Save, SaveMapRADetails and Cancel read SelectedVessel, ModId or
        /// popupOrigin from it directly, so it must be set before any of those run.
        /// </summary>
        public ManagementOfChangeParameter RefreshParameter
        {
            get { return _refreshParameter; }
            set
            {
                Set(() => RefreshParameter, ref _refreshParameter, value);
            }
        }

        private List<RiskTypeDetail> _matrixValues;
        /// <summary>
        /// Risk-type rows loaded by GetMatrixValues. The SelectedWorkActivity setter looks up
        /// severity and likelihood definitions by RAT_ID and the risk-factor definition by
        /// RAT_Description; while this is null, during a load or after a cancelled load, no
        /// definitions are filled in.
        /// </summary>
        public List<RiskTypeDetail> matrixValues
        {
            get { return _matrixValues; }
            set { Set(() => matrixValues, ref _matrixValues, value); }
        }

        private bool _isShowDetails;
        /// <summary>
        /// Kept in step with DetailsView.IsVisible by the SelectedWorkActivity setter: true when
        /// the selection gets the details pane, false for a row that owns a Hazards list.
        /// </summary>
        public bool IsShowDetails
        {
            get { return _isShowDetails; }
            set { Set(() => IsShowDetails, ref _isShowDetails, value); }

        }

        private HazardDetailViewModel _detailsView;
        /// <summary>
        /// Details pane for the current selection. The SelectedWorkActivity setter replaces it with
        /// a new instance on every change, so the ShowDetailsMenu items copied into the context
        /// menu always come from that fresh instance.
        /// </summary>
        public HazardDetailViewModel DetailsView
        {
            get { return _detailsView; }
            set { Set(() => DetailsView, ref _detailsView, value); }
        }

        private SpecialisedObservableCollection<MOCHazardDetailViewModel> _workActivityList;
        /// <summary>
        /// Top-level rows of the dialog. A row is either a mapped risk assessment, whose RiskArea
        /// holds the risk number and work activity and whose Hazards holds its hazards, or the
        /// group whose RiskArea is "AdditionalHazard". Individual hazards live in a row's Hazards,
        /// ActiveHazards and DeActiveHazards lists rather than as rows.
        /// </summary>
        public SpecialisedObservableCollection<MOCHazardDetailViewModel> WorkActivityList
        {
            get { return _workActivityList; }
            set { Set(() => WorkActivityList, ref _workActivityList, value); }
        }

        private MOCHazardDetailViewModel _selectedWorkActivity;
        /// <summary>
        /// Holds either a top-level row or one of the hazards inside a row. The Can* predicates and
        /// the setter tell these apart by RiskArea, ParentId, Hazards and the presence of the
        /// active and de-active lists.
        /// </summary>
        public MOCHazardDetailViewModel SelectedWorkActivity
        {
            get { return _selectedWorkActivity; }
            set
            {
                // Runs only on a real change. Even a null selection re-evaluates command states,
                // expands the view and replaces DetailsView; only the per-item work below is
                // skipped.
                if (Set(() => SelectedWorkActivity, ref _selectedWorkActivity, value))
                {
                    // Command states go first because which commands apply depends on the kind of
                    // item just selected.
                    RaiseCommandChange();
                    IsExpanded = true;
                    DetailsView = new HazardDetailViewModel(NavigationContext, false);
                    if (SelectedWorkActivity != null)
                    {
                        // Shows the details pane when RiskArea is blank or Hazards is null, which
                        // in effect is anything except a row that owns a Hazards list. Example: a
                        // mapped assessment row with hazards takes the else branch, while a hazard
                        // with no RiskArea comes here.
                        if (string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) || (!string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && SelectedWorkActivity.Hazards == null))
                        {
                            IsShowDetails = true;
                            DetailsView.IsVisible = true;
                            if (_matrixValues != null)
                            {
                                // Severity and likelihood definitions are matched by id against
                                // RAT_ID, the risk-factor definition by its description text
                                // against RAT_Description. FirstOrDefault leaves a definition null
                                // when no row matches.
                                SelectedWorkActivity.SeverityDefinition = _matrixValues.Where(x => x.RAT_ID == SelectedWorkActivity.SeverityId).Select(x => x.RAT_Definition).FirstOrDefault();
                                SelectedWorkActivity.LikelihoodDefinition = _matrixValues.Where(x => x.RAT_ID == SelectedWorkActivity.LikelihoodId).Select(x => x.RAT_Definition).FirstOrDefault();
                                SelectedWorkActivity.RiskFactorDefinition = _matrixValues.Where(x => x.RAT_Description == SelectedWorkActivity.RiskFactorDescription).Select(x => x.RAT_Definition).FirstOrDefault();
                            }

                            // Broadcasts the selected item together with the navigation context
                            // ID, or a null ID when there is no context; the else branch sends the
                            // same message type with a null item instead.
                            Messenger.Default.Send(new SelectionMessage<MOCHazardDetailViewModel>(SelectedWorkActivity, (NavigationContext != null) ? NavigationContext.ID : null));
                        }
                        else
                        {
                            IsShowDetails = false;
                            DetailsView.IsVisible = false;
                            Messenger.Default.Send(new SelectionMessage<MOCHazardDetailViewModel>(null, (NavigationContext != null) ? NavigationContext.ID : null));
                        }

                        // The menu collection is created once and cleared on each selection, so
                        // items from the previous selection never accumulate.
                        if (MasterContextMenu == null)
                        {
                            MasterContextMenu = new SpecialisedObservableCollection<MenuItem>();
                        }
                        MasterContextMenu.Clear();
                        // Menu rules: a mapped assessment row gets Remove RA; an item with blank
                        // RiskArea gets the details pane's own menu; an "AdditionalHazard" row
                        // without a Hazards list gets Edit and Remove Additional Hazard plus the
                        // details menu. An "AdditionalHazard" row that does have a Hazards list
                        // matches none of the branches and is left with an empty menu.
                        if (!string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && !SelectedWorkActivity.RiskArea.Equals("AdditionalHazard"))
                        {
                            MasterContextMenu.Add(new MenuItem
                            {
                                Label = " Remove RA",
                                Command = RemoveRiskAssessmentCommand,
                                Icon = new ResourceIcon("DeleteGeometry")
                            });
                        }
                        else if (string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea))
                        {
                            if (DetailsView != null && DetailsView.ShowDetailsMenu != null)
                            {
                                MasterContextMenu.AddRange(DetailsView.ShowDetailsMenu.ToList());
                            }
                        }
                        else if (!string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && SelectedWorkActivity.RiskArea.Equals("AdditionalHazard") && SelectedWorkActivity.Hazards == null)
                        {
                            MasterContextMenu.Add(new MenuItem
                            {
                                Label = " Edit Additional Hazard",
                                Command = EditHazardCommand,
                                Icon = new ResourceIcon("EditGeometry")
                            });
                            MasterContextMenu.Add(new MenuItem
                            {
                                Label = " Remove Additional Hazard",
                                Command = RemoveHazardCommand,
                                Icon = new ResourceIcon("DeleteGeometry")
                            });
                            if (DetailsView != null && DetailsView.ShowDetailsMenu != null)
                            {
                                MasterContextMenu.AddRange(DetailsView.ShowDetailsMenu.ToList());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// AdditionalHazard, ChildAdditionalHazard and AdditionalHazardList are working references
        /// for HazardAdded: the group and its list are recreated only while the list has no
        /// "AdditionalHazard" row, and the child is rebuilt for every added hazard.
        /// </summary>
        private MOCHazardDetailViewModel _additionalHazard;
        public MOCHazardDetailViewModel AdditionalHazard
        {
            get { return _additionalHazard; }
            set { Set(() => AdditionalHazard, ref _additionalHazard, value); }
        }

        private MOCHazardDetailViewModel _childAdditionalHazard;
        public MOCHazardDetailViewModel ChildAdditionalHazard
        {
            get { return _childAdditionalHazard; }
            set { Set(() => ChildAdditionalHazard, ref _childAdditionalHazard, value); }
        }
        private SpecialisedObservableCollection<MOCHazardDetailViewModel> _additionalHazardList;
        public SpecialisedObservableCollection<MOCHazardDetailViewModel> AdditionalHazardList
        {
            get { return _additionalHazardList; }
            set { Set(() => AdditionalHazardList, ref _additionalHazardList, value); }
        }

        private int _hazardCount;
        /// <summary>
        /// Number of hazards in the current view, summed by setHazardCount over all rows: active
        /// ones while IsActivated is true, de-activated ones otherwise.
        /// </summary>
        public int HazardCount
        {
            get { return _hazardCount; }
            set { Set(() => HazardCount, ref _hazardCount, value); }
        }

        private SpecialisedObservableCollection<MenuItem> _masterContextMenu;
        /// <summary>
        /// Context menu for the selected item, rebuilt by the SelectedWorkActivity setter on each
        /// selection change.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> MasterContextMenu
        {
            get { return _masterContextMenu; }
            set { Set(() => MasterContextMenu, ref _masterContextMenu, value); }
        }

        private bool isExpanded;
        public bool IsExpanded
        {
            get
            {
                return isExpanded;
            }

            set { Set(() => IsExpanded, ref isExpanded, value); }
        }

        private EvraTo.Framework.Common.Model.KPI _riskColor;
        /// <summary>
        /// Colour of the highest active risk across all rows, paired with RiskDesription; outside
        /// design mode both are written only by GetMaxRiskDescription.
        /// </summary>
        public EvraTo.Framework.Common.Model.KPI RiskColor
        {
            get { return _riskColor; }
            set { Set(() => RiskColor, ref _riskColor, value); }
        }

        private string _riskDescription;
        public string RiskDesription
        {
            get { return _riskDescription; }
            set { Set(() => RiskDesription, ref _riskDescription, value); }
        }
        private RelayCommand _hazardTypeCommand;
        /// <summary>
        /// Each command is created on first read and then cached. Those with a Can* predicate are
        /// re-evaluated through RaiseCommandChange; Cleanup nulls the cached instances, so a later
        /// read builds new ones.
        /// </summary>
        public RelayCommand HazardTypeCommand
        {
            get { return _hazardTypeCommand ?? (_hazardTypeCommand = new RelayCommand(HazardTypeChanged, CanHazardTypeChanged)); }
        }

        private RelayCommand _mapRiskAssessmentCommand;
        public RelayCommand MapRiskAssessmentCommand
        {
            get { return _mapRiskAssessmentCommand ?? (_mapRiskAssessmentCommand = new RelayCommand(MapRiskAssessment)); }
        }

        private RelayCommand _removeRiskAssessmentCommand;
        public RelayCommand RemoveRiskAssessmentCommand
        {
            get { return _removeRiskAssessmentCommand ?? (_removeRiskAssessmentCommand = new RelayCommand(RemoveRiskAssessment, CanRemoveRiskAssessment)); }
        }

        private RelayCommand _addHazardCommand;
        public RelayCommand AddHazardCommand
        {
            get { return _addHazardCommand ?? (_addHazardCommand = new RelayCommand(AddHazard)); }
        }

        private RelayCommand _editHazardCommand;
        public RelayCommand EditHazardCommand
        {
            get { return _editHazardCommand ?? (_editHazardCommand = new RelayCommand(EditHazard, CanEditHazard)); }
        }

        private RelayCommand _removeHazardCommand;
        public RelayCommand RemoveHazardCommand
        {
            get { return _removeHazardCommand ?? (_removeHazardCommand = new RelayCommand(RemoveHazard, CanRemovehazard)); }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        private RelayCommand _addFCMCommand;
        public RelayCommand AddFCMCommand
        {
            get { return _addFCMCommand ?? (_addFCMCommand = new RelayCommand(AddFCM, CanAddFCM)); }
        }

        public MOCMapRAMainDialogViewModel()
            : base("Map Risk Assessment", "Map Risk Assessment")
        {
            // Runs only when IsInDesignMode is true and fills the bound properties with fixed
            // values for the view designer.
            if (this.IsInDesignMode)
            {
                RiskDesription = "3. Medium Risk";
                RiskColor = EvraTo.Framework.Common.Model.KPI.Blue;
                IsShowDetails = true;
                HazardCount = 1;
                WorkActivityList = new SpecialisedObservableCollection<MOCHazardDetailViewModel>(NavigationContext)
                {
                    new MOCHazardDetailViewModel(NavigationContext)
                    {
                        RiskArea = "V\\31 Work at Height",
                        SystemAreaDescription="1.General",
                        ParentriskFactorDescription = "2.Very Low",
                        ParentRiskColor = KPI.Blue,
                        NextAssessment = DateTime.Now,
                        AvgCount = "2.00",
                        Hazards= new SpecialisedObservableCollection<MOCHazardDetailViewModel> (NavigationContext)
                        {
                            new MOCHazardDetailViewModel(NavigationContext)
                            {
                                Entity = new MOCHazardDetail()
                                {
                                    HazardNumber = 1,
                                    Description = "Inappropriate safety requirement in use",
                                    LikelihoodDescription = "1.Very Unlikely",
                                    SeverityDescription = "3.Severe",
                                    RiskFactorDescription = "2.Low Risk"
                                },
                                ParentId="V\\31"
                            }
                        }
                    }
                };
                SelectedWorkActivity = WorkActivityList.FirstOrDefault();
            }

            // Results of the dialogs opened from here come back under these tokens: a mapped
            // assessment, an added or edited hazard, and further control measures under
            // Constant.AddFCM. Only messages sent with the matching token reach each handler, and
            // Cleanup unregisters all four.
            Messenger.Default.Register<MOCRiskAssessmentDetailViewModel>(this, "MOCRiskAssessmentMapped", RiskAssessmentMapped);
            Messenger.Default.Register<HazardsDetailViewModel>(this, "MOCHazardAdded", HazardAdded);
            Messenger.Default.Register<HazardsDetailViewModel>(this, "MOCHazardEdited", HazardEdited);
            Messenger.Default.Register<HazardsDetail>(this, Constant.AddFCM, FCMAdded);

            // Starts with an empty list and a blank details pane. Setting IsActivated from its
            // default false to true goes through the setter, which computes HazardCount as 0 for
            // the empty list and sets visibility.
            WorkActivityList = new SpecialisedObservableCollection<MOCHazardDetailViewModel>();
            DetailsView = new HazardDetailViewModel(NavigationContext, false);
            HazardCount = 0;
            IsActivated = true;
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Starts from an empty parameter. A non-null argument replaces it through an "as"
            // cast, which yields null if the argument is another type, and the view is switched
            // back to active hazards.
            RefreshParameter = new ManagementOfChangeParameter();
            if (parameter != null)
            {
                RefreshParameter = parameter as ManagementOfChangeParameter;
                IsActivated = true;
                _isCopyMode = RefreshParameter?.IsCopyMode ?? false;
                _parentModId = RefreshParameter?.ParentModId;
            }
            // Replaces the current cancellation token so both loads below share one fresh token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // The matrix is loaded before the copy-mode preload because GetRiskAssessmentDetails
            // ends by setting SelectedWorkActivity, whose setter looks up definitions in the
            // matrix.
            await GetMatrixValues(token);

            // Copy mode with a parent record: the parent's saved mappings are loaded into
            // WorkActivityList.
            if (RefreshParameter != null && RefreshParameter.IsCopyMode && !string.IsNullOrWhiteSpace(RefreshParameter.ParentModId))
            {
                await GetRiskAssessmentDetails(token);
            }

            await Task.FromResult<object>(null);
        }

        protected override void Initialise()
        {

        }

        public async Task GetMatrixValues(CancellationToken token)
        {
            // Clears the matrix first, so during the load and after a cancelled load the selection
            // setter skips the definition lookup. The finally block keeps AddIsBusy and
            // RemoveIsBusy paired even when the call throws.
            matrixValues = null;
            AddIsBusy();
            try
            {
                matrixValues = await VMService.DataService.VesselServiceCoreAPI.GetRiskTypeDetail(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void AddFCM()
        {
            // Opens the further-control-measure dialog for the selected hazard with the vessel
            // identifier and its RagId; the result returns under Constant.AddFCM to FCMAdded.
            // CanAddFCM ensures a hazard is selected, but RefreshParameter must already be set.
            VMService.ModuleNavigationService.ManagementOfChange.NavigationAddFCMDialog(NavigationContext, RefreshParameter.SelectedVessel.Identifier, SelectedWorkActivity.RagId, SelectedWorkActivity, 2, Constant.MapRADialog);
        }

        private bool CanAddFCM()
        {
            // Enabled only for a hazard of a mapped assessment: blank RiskArea, no active or
            // de-active lists of its own, and a ParentId other than "AdditionalHazard".
            if (SelectedWorkActivity != null)
            {
                if (string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && SelectedWorkActivity.DeActiveHazards == null && SelectedWorkActivity.ActiveHazards == null && SelectedWorkActivity.ParentId != "AdditionalHazard")
                {
                    return true;
                }
            }
            return false;
        }

        private void FCMAdded(HazardsDetail fcmAddedHazard)
        {
            if (fcmAddedHazard != null)
            {
                // Gives the selected hazard an empty measure list when it has none, so the rebuild
                // below can add to it.
                if (SelectedWorkActivity != null && SelectedWorkActivity.Entity.FurtherControlMeasure == null)
                {
                    SelectedWorkActivity.Entity.FurtherControlMeasure = new List<MOCFurtherControlMeasure>();
                }

                // Before the list is cleared, each existing measure's MfmId is copied onto the
                // incoming control measure with the same AdditionalControlRARNumber. Example: an
                // existing measure with MfmId 7 passes 7 to the incoming measure carrying its RAR
                // number, and the rebuilt measure then gets MfmId 7 again.
                if (SelectedWorkActivity != null && SelectedWorkActivity.Entity.FurtherControlMeasure != null && SelectedWorkActivity.Entity.FurtherControlMeasure.Any())
                {
                    foreach (MOCFurtherControlMeasure furtherControl in SelectedWorkActivity.Entity.FurtherControlMeasure)
                    {
                        foreach (AdditionalControlMeasure additionalControl in fcmAddedHazard.AdditionalControlMeasureDetails)
                        {
                            if (furtherControl != null && additionalControl != null && furtherControl.AdditionalControlRARNumber.Equals(additionalControl.AdditionalControlRARNumber))
                            {
                                additionalControl.AdditionalControlMeasureId = furtherControl.MfmId;
                            }
                        }
                    }
                    SelectedWorkActivity.Entity.FurtherControlMeasure.Clear();
                }

                // Overwrites the selected hazard's current and initial likelihood, severity and
                // risk values with those returned by the dialog.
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
                if (fcmAddedHazard != null && fcmAddedHazard != null && fcmAddedHazard.AdditionalControlMeasureDetails != null)
                {
                    if (fcmAddedHazard.AdditionalControlMeasureDetails != null && fcmAddedHazard.AdditionalControlMeasureDetails.Any())
                    {
                        // Rebuilds the measure list from the incoming details, stamping each with
                        // the selected hazard's MohId and with the id carried over above.
                        foreach (var control in fcmAddedHazard.AdditionalControlMeasureDetails)
                        {
                            MOCFurtherControlMeasure furtherControlMeasure = new MOCFurtherControlMeasure();
                            furtherControlMeasure.ActionDate = control.ActionDate;
                            furtherControlMeasure.AdditionalControlRARNumber = control.AdditionalControlRARNumber;
                            furtherControlMeasure.MfmId = control.AdditionalControlMeasureId;
                            furtherControlMeasure.FurtherRisk = control.FurtherRisk;
                            furtherControlMeasure.MohId = SelectedWorkActivity.MohId;
                            furtherControlMeasure.ReviewDate = control.ReviewDate;
                            furtherControlMeasure.UpdatedBy = control.UpdatedBy;
                            furtherControlMeasure.UpdatedSite = control.UpdatedSite;
                            SelectedWorkActivity.Entity.FurtherControlMeasure.Add(furtherControlMeasure);
                        }
                    }
                }

                // Recomputes the owning row's average and maximum from its active hazards, then
                // the dialog-wide maximum and command states, and re-broadcasts the updated
                // selection.
                RefreshWorkActivity();
                GetMaxRiskDescription(WorkActivityList);
                RaiseCommandChanges();
                Messenger.Default.Send(new SelectionMessage<MOCHazardDetailViewModel>(SelectedWorkActivity, (NavigationContext != null) ? NavigationContext.ID : null));
            }
        }

        private bool CanHazardTypeChanged()
        {
            // Enabled only for a hazard of a mapped assessment: ParentId set and not
            // "AdditionalHazard", and no active or de-active lists of its own. Hazards of the
            // additional group therefore cannot change status.
            if (SelectedWorkActivity != null)
            {
                if (string.IsNullOrWhiteSpace(SelectedWorkActivity.ParentId))
                {
                    return false;
                }
                if ((!SelectedWorkActivity.ParentId.Equals("AdditionalHazard")) && SelectedWorkActivity.ActiveHazards == null && SelectedWorkActivity.DeActiveHazards == null)
                {
                    return true;
                }
            }
            return false;
        }

        private void HazardTypeChanged()
        {
            if (SelectedWorkActivity != null)
            {
                // In the active view the command de-activates the selected hazard, in the
                // de-activated view it re-activates it; either way the user must confirm and
                // ChangeHazardStatus does the work.
                if (IsActivated)
                {
                    // De-activation is refused when it would leave the selected assessment with no
                    // active hazard; the test checks the selected assessment's own active count.
                    // FirstOrDefault returns null if no undeleted entry has this RagId, and
                    // ActiveHazards is read without a null check.
                    if (WorkActivityList.Where(x => x.RagId == SelectedWorkActivity.RagId && !x.IsDeleted).FirstOrDefault().ActiveHazards.Count > 1)
                    {
                        VMService.DialogService.Confirm("Are you sure to de-activate the selected hazard ?", obj =>
                        {
                            if (obj.HasValue && obj.Value)
                            {
                                ChangeHazardStatus();
                            }
                        });
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(Model.MessageType.Warning, "There should be at least one active hazard for mapped RA");
                    }
                }
                else
                {
                    if (!IsActivated)
                    {
                        VMService.DialogService.Confirm("Are you sure to re-activate the selected hazard ?", obj =>
                        {
                            if (obj.HasValue && obj.Value)
                            {
                                ChangeHazardStatus();
                            }
                        });
                    }
                }
            }
        }

        private void ChangeHazardStatus()
        {
            // Works on the row sharing the selected hazard's RagId: flips the hazard with the same
            // RghId, then splits that row's hazards afresh into ActiveHazards and DeActiveHazards.
            foreach (var item in WorkActivityList)
            {
                if (item.RagId == SelectedWorkActivity.RagId)
                {
                    foreach (var hazard in item.Hazards)
                    {
                        if (hazard.RghId == SelectedWorkActivity.RghId)
                        {
                            // The new status is the opposite of the current view, so in the active
                            // view the hazard becomes inactive and in the de-activated view
                            // active. The break stops at the first RghId match.
                            hazard.HazardActive = !IsActivated;
                            if (IsActivated)
                            {
                                VMService.DialogService.AlertOnUI(Model.MessageType.Confirm, "Hazard deactivated successfully");
                            }
                            else if (!IsActivated)
                            {
                                VMService.DialogService.AlertOnUI(Model.MessageType.Confirm, "Hazard activated successfully");
                            }
                            break;
                        }
                    }
                    if (item.Hazards != null && item.Hazards.Any())
                    {
                        // Both lists are rebuilt and each is numbered from 1 on its own. Example:
                        // hazards A active, B inactive, C active give ActiveHazards A=1, C=2 and
                        // DeActiveHazards B=1, so a hazard's HazardNumber changes with its status.
                        item.ActiveHazards = new SpecialisedObservableCollection<MOCHazardDetailViewModel>();
                        item.DeActiveHazards = new SpecialisedObservableCollection<MOCHazardDetailViewModel>();
                        int j = 0;
                        int k = 0;
                        foreach (var hz in item.Hazards)
                        {
                            if (hz.HazardActive)
                            {
                                j = j + 1;
                                hz.HazardNumber = j;
                                item.ActiveHazards.Add(hz);
                            }
                            else if (!hz.HazardActive)
                            {
                                k = k + 1;
                                hz.HazardNumber = k;
                                item.DeActiveHazards.Add(hz);
                            }
                        }
                    }
                }
            }
            // Refreshes everything derived from the lists: the row's average and maximum,
            // visibility, HazardCount and the dialog-wide maximum.
            RefreshWorkActivity();
            setHazardsVisibility();
            setHazardCount();
            GetMaxRiskDescription(WorkActivityList);
        }

        private void RefreshWorkActivity()
        {
            // For the row matching the selected item's RagId, recomputes average and highest risk
            // over ActiveHazards only. A hazard's score is the first character of its
            // RiskFactorDescription parsed as an integer, so each description must be non-empty
            // and start with a digit.
            foreach (var item in WorkActivityList)
            {
                if (item.RagId == SelectedWorkActivity.RagId)
                {
                    int count = 0;
                    string desc = "";
                    double sum = (float)0.00;
                    foreach (var hazard in item.ActiveHazards)
                    {
                        sum = sum + Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1));
                        if (count < Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1)))
                        {
                            count = Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1));
                            desc = hazard.RiskFactorDescription;
                            // The colour follows the highest score so far; on a tie the earlier
                            // hazard's description is kept because the comparison is strict.
                            item.ParentRiskColor = GetRiskColor(count);
                        }
                    }
                    // Average as text, cut to three characters when longer than four. Example:
                    // scores 2, 3 and 3 give 8/3 = 2.6666666666666665, shown as "2.6"; scores 2
                    // and 3 give "2.5" unchanged. With no active hazards the division is 0/0 in
                    // doubles, which gives NaN rather than throwing.
                    item.AvgCount = (sum / item.ActiveHazards.Count).ToString();
                    if (item.AvgCount != null && item.AvgCount.Length > 4)
                    {
                        item.AvgCount = item.AvgCount.Substring(0, 3);
                    }
                    item.ParentriskFactorDescription = desc;
                }
            }
        }

        private void setHazardsVisibility()
        {
            // A row's risk summary is visible only when it has hazards in the current view: active
            // ones while IsActivated, de-activated ones otherwise. A row whose list for the
            // current view is null or empty is hidden.
            if (WorkActivityList != null && WorkActivityList.Any())
            {
                foreach (var item in WorkActivityList)
                {
                    if (item.ActiveHazards != null && item.ActiveHazards.Any() && IsActivated)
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

        private bool CanSave()
        {
            // Saving needs at least one row; Save then also reads RefreshParameter.ModId.
            return WorkActivityList != null && WorkActivityList.Any();
        }

        private void Save()
        {
            MOCRiskAssessmentMapping mOCRiskAssessmentMapping = new MOCRiskAssessmentMapping();
            if (WorkActivityList != null && WorkActivityList.Any())
            {
                List<MOCRiskAssessmentDetail> mOCRiskAssessmentDetails = new List<MOCRiskAssessmentDetail>();
                List<MOCHazardDetail> additionalHazardList = new List<MOCHazardDetail>();
                // Mapped assessment rows become MOCRiskAssessmentDetail records, while the hazards
                // of an "AdditionalHazard" row are flattened into one separate list.
                foreach (var item in WorkActivityList)
                {
                    if (item.RiskArea != "AdditionalHazard")
                    {
                        MOCRiskAssessmentDetail mOCRiskAssessmentDetail = new MOCRiskAssessmentDetail();
                        mOCRiskAssessmentDetail.AverageRiskCount = Convert.ToDouble(item.AvgCount);
                        mOCRiskAssessmentDetail.AverageRiskFactorDescription = item.AvgCount;
                        mOCRiskAssessmentDetail.MaxRiskCount = Convert.ToInt32(item.ParentriskFactorDescription.Substring(0, 1));
                        mOCRiskAssessmentDetail.MaxRiskFactorDescription = item.ParentriskFactorDescription;
                        mOCRiskAssessmentDetail.NextAssessment = item.NextAssessment;
                        mOCRiskAssessmentDetail.Originator = item.RiskArea.Substring(0, 1);
                        mOCRiskAssessmentDetail.SystemAreaDescription = item.SystemAreaDescription;
                        mOCRiskAssessmentDetail.RagId = item.RagId;
                        mOCRiskAssessmentDetail.WorkActivityId = item.WorkActivityId;
                        mOCRiskAssessmentDetail.WorkActivityDescription = item.WorkActivityDescription;
                        mOCRiskAssessmentDetail.RefNumber = item.RefNum;
                        mOCRiskAssessmentDetail.HazardList = new List<MOCHazardDetail>();
                        // All hazards are saved, inactive ones included, with HazardActive
                        // recording their status. The hazard's RagId comes from the row's RAGId;
                        // SetWorkActivity gives RAGId and RagId the same value.
                        foreach (var activity in item.Hazards)
                        {
                            MOCHazardDetail mOCHazardDetail = new MOCHazardDetail();
                            mOCHazardDetail.Consequences = activity.Consequences;
                            mOCHazardDetail.ControlMeasures = activity.ControlMeasures;
                            mOCHazardDetail.Description = activity.Description;
                            mOCHazardDetail.RagId = item.RAGId;
                            mOCHazardDetail.RghId = activity.RghId;
                            mOCHazardDetail.HazardNumber = activity.HazardNumber;
                            mOCHazardDetail.HazardActive = activity.HazardActive;
                            mOCHazardDetail.LikelihoodDescription = activity.LikelihoodDescription;
                            mOCHazardDetail.InitialLikelihoodDescription = activity.InitialLikelihoodDescription;
                            mOCHazardDetail.SeverityDescription = activity.SeverityDescription;
                            mOCHazardDetail.InitialSeverityDescription = activity.InitialSeverityDescription;
                            mOCHazardDetail.RiskFactorDescription = activity.RiskFactorDescription;
                            mOCHazardDetail.RiskCount = activity.RiskCount;
                            mOCHazardDetail.InitialRiskCount = activity.InitialRiskCount;
                            mOCHazardDetail.InitialRiskFactorDescription = activity.InitialRiskFactorDescription;
                            mOCHazardDetail.LikelihoodId = activity.LikelihoodId;
                            mOCHazardDetail.InitialLikelihoodId = activity.InitialLikelihoodId;
                            mOCHazardDetail.SeverityId = activity.SeverityId;
                            mOCHazardDetail.InitialSeverityId = activity.InitialSeverityId;
                            mOCHazardDetail.ReportedDate = activity.ReportedDate;
                            mOCHazardDetail.FurtherControlMeasure = activity.Entity.FurtherControlMeasure;
                            mOCRiskAssessmentDetail.HazardList.Add(mOCHazardDetail);
                        }
                        mOCRiskAssessmentDetails.Add(mOCRiskAssessmentDetail);
                    }
                    if (item.RiskArea == "AdditionalHazard")
                    {
                        // Additional hazards are saved as active, with every Initial* field copied
                        // from the current value.
                        foreach (var activity in item.Hazards)
                        {
                            MOCHazardDetail mOCHazardDetail = new MOCHazardDetail();
                            mOCHazardDetail.Consequences = activity.Consequences;
                            mOCHazardDetail.ControlMeasures = activity.ControlMeasures;
                            mOCHazardDetail.Description = activity.Description;
                            mOCHazardDetail.HazardNumber = activity.HazardNumber;
                            mOCHazardDetail.HazardActive = true;
                            mOCHazardDetail.LikelihoodDescription = activity.LikelihoodDescription;
                            mOCHazardDetail.InitialLikelihoodDescription = activity.LikelihoodDescription;
                            mOCHazardDetail.SeverityDescription = activity.SeverityDescription;
                            mOCHazardDetail.InitialSeverityDescription = activity.SeverityDescription;
                            mOCHazardDetail.RiskFactorDescription = activity.RiskFactorDescription;
                            mOCHazardDetail.InitialRiskFactorDescription = activity.RiskFactorDescription;
                            mOCHazardDetail.RiskCount = activity.RiskCount;
                            mOCHazardDetail.InitialRiskCount = activity.RiskCount;
                            mOCHazardDetail.LikelihoodId = activity.LikelihoodId;
                            mOCHazardDetail.InitialLikelihoodId = activity.LikelihoodId;
                            mOCHazardDetail.SeverityId = activity.SeverityId;
                            mOCHazardDetail.InitialSeverityId = activity.SeverityId;
                            mOCHazardDetail.ReportedDate = activity.ReportedDate;
                            mOCHazardDetail.FurtherControlMeasure = activity.Entity.FurtherControlMeasure;

                            additionalHazardList.Add(mOCHazardDetail);
                        }
                    }
                }
                mOCRiskAssessmentMapping.RiskAssessments = mOCRiskAssessmentDetails;
                mOCRiskAssessmentMapping.AdditionalHazardList = additionalHazardList;
                mOCRiskAssessmentMapping.ModId = RefreshParameter.ModId;

            }

            if (mOCRiskAssessmentMapping != null)
            {
                // The save task is not awaited; SaveMapRADetails shows the outcome and closes the
                // dialog itself.
                var rs = SaveMapRADetails(mOCRiskAssessmentMapping);
            }
        }

        private async Task SaveMapRADetails(MOCRiskAssessmentMapping mapRADetails)
        {
            // Uses a fresh cancellation token. If the call is cancelled, the default response
            // created below is kept and its OperationSuccess decides the outcome.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            UpdateResponse<bool> mapRAResponse = new UpdateResponse<bool>();

            AddIsBusy();
            try
            {
                mapRAResponse = await VMService.DataService.VesselMOCServiceCoreAPI.CreateMocRiskAssessment(mapRADetails, cancelToken);
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();

            // Dirty flags are cleared before the result is examined, so they are cleared whether
            // the save succeeded or failed.
            ClearAllIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            if (mapRAResponse != null && mapRAResponse.OperationSuccess)
            {
                // popupOrigin picks the message and the Messenger token: CreateMOC sends ModId
                // under "ModIdCreated", while UpdateMOC and any other origin send it under
                // "ModIdStatusUpdated". The dialog closes only on success; on failure it stays
                // open with an alert.
                if (RefreshParameter.popupOrigin == "CreateMOC")
                {
                    VMService.DialogService.AlertOnUI(Model.MessageType.Confirm, "Management of change created successfully");
                    Messenger.Default.Send(RefreshParameter.ModId, "ModIdCreated");
                }
                else if (RefreshParameter.popupOrigin == "UpdateMOC")
                {
                    VMService.DialogService.AlertOnUI(Model.MessageType.Confirm, "Management of change updated successfully");
                    Messenger.Default.Send(RefreshParameter.ModId, "ModIdStatusUpdated");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Model.MessageType.Confirm, string.Format("Risk assessments mapped successfully.", RefreshParameter.ModId));
                    Messenger.Default.Send(RefreshParameter.ModId, "ModIdStatusUpdated");
                }
                Close();
            }
            else
            {
                VMService.DialogService.Alert("Mapping risk assessment failed.");
            }
        }

        private void Cancel()
        {
            // Closes without saving, after clearing dirty flags. Opened from CreateMOC or
            // UpdateMOC it still shows that origin's success message but, unlike SaveMapRADetails,
            // sends no Messenger notification.
            ClearAllIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            if (RefreshParameter.popupOrigin == "CreateMOC")
            {
                VMService.DialogService.AlertOnUI(Model.MessageType.Confirm, "Management of change created successfully");
            }
            else if (RefreshParameter.popupOrigin == "UpdateMOC")
            {
                VMService.DialogService.AlertOnUI(Model.MessageType.Confirm, "Management of change updated successfully");
            }
            Close();
        }

        private void ClearAllIsDirty()
        {
            // Clears dirty flags on the details pane, on every row and the row collection, on the
            // selection, the additional-hazard references and menu items, and finally on the
            // dialog itself.
            if (DetailsView != null)
            {
                DetailsView.ClearIsDirty();
            }
            if (WorkActivityList != null)
            {
                WorkActivityList.ToList().ForEach(x => x.ClearIsDirty());
                WorkActivityList.ClearIsDirty();
            }
            if (SelectedWorkActivity != null)
            {
                SelectedWorkActivity.ClearIsDirty();
            }
            if (AdditionalHazard != null)
            {
                AdditionalHazard.ClearIsDirty();
            }
            if (ChildAdditionalHazard != null)
            {
                ChildAdditionalHazard.ClearIsDirty();
            }
            if (AdditionalHazardList != null)
            {
                AdditionalHazardList.ToList().ForEach(x => x.ClearIsDirty());
                AdditionalHazardList.ClearIsDirty();
            }
            if (MasterContextMenu != null)
            {
                MasterContextMenu.ToList().ForEach(x => x.ClearIsDirty());
                MasterContextMenu.ClearIsDirty();
            }
            ClearIsDirty();
        }

        private bool CanRemovehazard()
        {
            // Enabled only for a hazard of the additional group: blank RiskArea, no Hazards list
            // of its own, and ParentId "AdditionalHazard".
            if (SelectedWorkActivity != null)
            {
                if (string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && SelectedWorkActivity.Hazards == null && SelectedWorkActivity.ParentId == "AdditionalHazard")
                {
                    return true;
                }
            }
            return false;
        }

        private void RemoveHazard()
        {
            VMService.DialogService.Confirm("Are you sure to remove the selected additional hazard ?", obj =>
            {
                if (obj.HasValue && obj.Value)
                {
                    // The group is the row with no ParentId and RiskArea "AdditionalHazard".
                    // Removing from its Hazards also removes from ActiveHazards where HazardAdded
                    // or GetRiskAssessmentDetails made both one collection.
                    MOCHazardDetailViewModel additionalHazard = WorkActivityList.Where(x => x.ParentId == null && x.RiskArea == "AdditionalHazard").FirstOrDefault();
                    additionalHazard.Hazards.Remove(SelectedWorkActivity);
                    // Selection moves to the group row; the setter treats a row with a Hazards
                    // list as having no details, so the pane is hidden and the menu stays empty.
                    SelectedWorkActivity = WorkActivityList.Where(x => x.ParentId == null && x.RiskArea == "AdditionalHazard").FirstOrDefault();
                    // An emptied group is removed from the list; otherwise the remaining hazards
                    // are renumbered from 1 and the group's figures recomputed.
                    if (!SelectedWorkActivity.Hazards.Any())
                    {
                        WorkActivityList.Remove(SelectedWorkActivity);
                    }
                    else
                    {
                        setAdditionalHazardData();
                    }
                    setHazardCount();
                    GetMaxRiskDescription(WorkActivityList);
                    RaiseCommandChange();
                }
            });
        }

        private void RaiseCommandChange()
        {
            // Re-evaluates CanExecute for the six commands that have a predicate; reading each
            // property creates its command first when needed.
            if (RemoveRiskAssessmentCommand != null)
            {
                RemoveRiskAssessmentCommand.RaiseCanExecuteChanged();
            }
            if (RemoveHazardCommand != null)
            {
                RemoveHazardCommand.RaiseCanExecuteChanged();
            }
            if (EditHazardCommand != null)
            {
                EditHazardCommand.RaiseCanExecuteChanged();
            }
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (HazardTypeCommand != null)
            {
                HazardTypeCommand.RaiseCanExecuteChanged();
            }
            if (AddFCMCommand != null)
            {
                AddFCMCommand.RaiseCanExecuteChanged();
            }
        }

        private void HazardEdited(HazardsDetailViewModel hazardEdited)
        {
            // Handler for "MOCHazardEdited": writes the editor's values into the selected
            // additional hazard. Current and Initial* fields receive the same values, and
            // SelectedLikelihood, SelectedSeverity and SelectedRiskFactor must all be set on the
            // message.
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
                SelectedWorkActivity.ParentId = "AdditionalHazard";
                setAdditionalHazardData();

                // Switches back to the active view, then recomputes numbering, count, group and
                // dialog-wide maxima, visibility and command states before re-broadcasting the
                // selection.
                IsActivated = true;
                setHazardCount();
                setAdditionalHazardData();
                GetMaxRiskDescription(WorkActivityList);
                setHazardsVisibility();
                RaiseCommandChange();
                Messenger.Default.Send(new SelectionMessage<MOCHazardDetailViewModel>(SelectedWorkActivity, (NavigationContext != null) ? NavigationContext.ID : null));
            }
        }

        private void HazardAdded(HazardsDetailViewModel hazardAdded)
        {
            if (WorkActivityList == null)
            {
                WorkActivityList = new SpecialisedObservableCollection<MOCHazardDetailViewModel>();
            }
            // A new group and its list are created only when no "AdditionalHazard" row exists;
            // otherwise the new hazard joins the existing row.
            if (!WorkActivityList.Any(x => x.RiskArea == "AdditionalHazard"))
            {
                AdditionalHazard = new MOCHazardDetailViewModel();
                AdditionalHazardList = new SpecialisedObservableCollection<MOCHazardDetailViewModel>();
            }
            // The new hazard gets ParentId "AdditionalHazard" and matching current and initial
            // values; that ParentId is what CanEditHazard and CanRemovehazard test for.
            ChildAdditionalHazard = new MOCHazardDetailViewModel(NavigationContext, false)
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
            if (!WorkActivityList.Where(x => x.RiskArea == "AdditionalHazard").Any())
            {
                // First hazard of a new group: ActiveHazards and Hazards are the same collection
                // instance, so hazards later added to Hazards also count as active.
                AdditionalHazardList.Add(ChildAdditionalHazard);
                AdditionalHazard.ActiveHazards = AdditionalHazardList;
                AdditionalHazard.Hazards = AdditionalHazardList;
                AdditionalHazard.RiskArea = "AdditionalHazard";
                WorkActivityList.Add(AdditionalHazard);
            }
            else
            {
                foreach (var activity in WorkActivityList.Where(x => x.RiskArea == "AdditionalHazard"))
                {
                    // Provisional number count plus one; setAdditionalHazardData below renumbers
                    // the whole group from 1.
                    ChildAdditionalHazard.HazardNumber = activity.Hazards.Count + 1;
                    activity.Hazards.Add(ChildAdditionalHazard);
                }
            }
            // Returns to the active view so the new hazard is counted and shown.
            IsActivated = true;
            setAdditionalHazardData();
            setHazardCount();
            setHazardsVisibility();
            GetMaxRiskDescription(WorkActivityList);
            RaiseCommandChange();
        }

        private void setAdditionalHazardData()
        {
            // For the "AdditionalHazard" row, numbers every hazard in Hazards from 1 and sets the
            // row's average and highest risk from the leading digits of their
            // RiskFactorDescription. Example: leading digits 2, 4 and 3 give numbers 1 to 3, sum
            // 9, average "3", highest 4 and colour Yellow.
            int count = 0;
            string desc = "";
            double sum = (float)0.00;
            int hzNum = 0;
            foreach (var item in WorkActivityList)
            {
                if (item.RiskArea == "AdditionalHazard")
                {
                    foreach (var hz in item.Hazards)
                    {
                        hzNum = hzNum + 1;
                        hz.HazardNumber = hzNum;
                        sum = sum + Convert.ToInt32(hz.RiskFactorDescription.Substring(0, 1));
                        if (count < Convert.ToInt32(hz.RiskFactorDescription.Substring(0, 1)))
                        {
                            count = Convert.ToInt32(hz.RiskFactorDescription.Substring(0, 1));
                            desc = hz.RiskFactorDescription;
                            item.ParentRiskColor = GetRiskColor(count);
                        }
                    }
                    item.AvgCount = (sum / item.Hazards.Count).ToString();
                    if (item.AvgCount.Length > 4)
                    {
                        item.AvgCount = item.AvgCount.Substring(0, 3);
                    }
                    item.ParentriskFactorDescription = desc;
                }
            }
        }

        private bool CanEditHazard()
        {
            // Enabled only for a hazard of the additional group: ParentId "AdditionalHazard" and
            // no Hazards list of its own.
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

        private void EditHazard()
        {
            // Opens the hazard editor with the selected hazard as SharedObject; the edited values
            // return under "MOCHazardEdited" to HazardEdited.
            if (WorkActivityList != null && WorkActivityList.Any() && SelectedWorkActivity != null)
            {
                VMService.ModuleNavigationService.ManagementOfChange.NavigateManagementOfChangeAddEditHazard(NavigationContext, new ManagementOfChangeParameter { SelectedVessel = RefreshParameter.SelectedVessel, IsInEditMode = false, SharedObject = SelectedWorkActivity });
            }
        }

        private void AddHazard()
        {
            // Opens the same editor without a shared object; a new hazard returns under
            // "MOCHazardAdded" to HazardAdded.
            VMService.ModuleNavigationService.ManagementOfChange.NavigateManagementOfChangeAddEditHazard(NavigationContext, new ManagementOfChangeParameter { SelectedVessel = RefreshParameter.SelectedVessel, IsInEditMode = false });
        }

        private void RiskAssessmentMapped(MOCRiskAssessmentDetailViewModel risk)
        {
            // Handler for "MOCRiskAssessmentMapped": wraps the received entity in a new view
            // model, converts it to a row and appends it. Selection then moves to the first row,
            // which is not necessarily the new one.
            if (risk != null)
            {
                WorkActivityList.Add(SetWorkActivity(new MOCRiskAssessmentDetailViewModel(risk.Entity, NavigationContext, false)));
                SelectedWorkActivity = WorkActivityList.FirstOrDefault();
                setHazardCount();
                setHazardsVisibility();
                GetMaxRiskDescription(WorkActivityList);
                RaiseCommandChange();
            }
        }

        private MOCHazardDetailViewModel SetWorkActivity(MOCRiskAssessmentDetailViewModel risk)
        {
            // Converts a risk assessment into a row. With a null or empty HazardList the row comes
            // back with none of these fields set, so its RiskArea stays unset. Otherwise every
            // hazard is marked active with its Initial* fields copied from the current ones,
            // Hazards doubles as ActiveHazards, and each hazard's ParentId is its description.
            MOCHazardDetailViewModel WorkActivity = new MOCHazardDetailViewModel(NavigationContext, false);
            if (risk.Entity.HazardList != null && risk.Entity.HazardList.Any())
            {
                WorkActivity.RiskArea = risk.RiskNumber + " " + risk.WorkActivityDescription;
                WorkActivity.ParentriskFactorDescription = risk.MaxRiskFactorDescription;
                // Row colour from the leading digit of MaxRiskFactorDescription; for example a
                // description starting with 5 gives Red.
                WorkActivity.ParentRiskColor = GetRiskColor(Convert.ToInt32(risk.MaxRiskFactorDescription.Substring(0, 1)));
                WorkActivity.NextAssessment = risk.NextAssessment;
                WorkActivity.SystemAreaDescription = risk.SystemAreaDescription;
                WorkActivity.Hazards = new SpecialisedObservableCollection<MOCHazardDetailViewModel>(
                    risk.Entity.HazardList.Select(x => new MOCHazardDetailViewModel(x, NavigationContext, false) { ParentId = x.Description }));
                if (WorkActivity.Hazards != null && WorkActivity.Hazards.Any())
                {
                    foreach (var hazard in WorkActivity.Hazards)
                    {
                        hazard.HazardActive = true;
                        hazard.InitialLikelihoodDescription = hazard.LikelihoodDescription;
                        hazard.InitialLikelihoodId = hazard.LikelihoodId;
                        hazard.InitialRiskColor = hazard.RiskColor;
                        hazard.InitialRiskCount = hazard.RiskCount;
                        hazard.InitialRiskFactorDescription = hazard.RiskFactorDescription;
                        hazard.InitialSeverityDescription = hazard.SeverityDescription;
                        hazard.InitialSeverityId = hazard.SeverityId;
                    }
                    WorkActivity.ActiveHazards = WorkActivity.Hazards;
                }
                // AverageRiskCount as text with the same cut: 2.75 stays "2.75", while 2.666
                // becomes "2.6".
                WorkActivity.AvgCount = risk.AverageRiskCount.ToString();
                if (WorkActivity.AvgCount.Length > 4)
                {
                    WorkActivity.AvgCount = WorkActivity.AvgCount.Substring(0, 3);
                }
                WorkActivity.RAGId = risk.RagId;
                WorkActivity.RagId = risk.RagId;
                WorkActivity.RefNum = risk.RefNumber;
                WorkActivity.WorkActivityDescription = risk.WorkActivityDescription;
                WorkActivity.WorkActivityId = risk.WorkActivityId;
                WorkActivity.SystemAreaId = risk.SystemAreaId;
            }

            return WorkActivity;
        }

        private KPI GetColorBrush(int count)
        {
            KPI brush;
            switch (count)
            {
                case 1:
                case 2:
                    brush = KPI.Blue;
                    break;
                case 3:
                case 4:
                    brush = KPI.Yellow;
                    break;
                case 5:
                case 6:
                    brush = KPI.Red;
                    break;
                default:
                    brush = KPI.Blue;
                    break;
            }
            return brush;
        }

        private bool CanRemoveRiskAssessment()
        {
            // Enabled only for a mapped assessment row: a non-blank RiskArea other than
            // "AdditionalHazard".
            return SelectedWorkActivity != null && !string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && !SelectedWorkActivity.RiskArea.Equals("AdditionalHazard");
        }

        private void RemoveRiskAssessment()
        {
            // After confirmation removes the selected row and recomputes count, visibility, the
            // dialog-wide maximum and command states.
            VMService.DialogService.Confirm("Are you sure to remove the selected risk assessment ?", obj =>
            {
                if (obj.HasValue && obj.Value)
                {
                    WorkActivityList.Remove(SelectedWorkActivity);
                    setHazardCount();
                    setHazardsVisibility();
                    GetMaxRiskDescription(WorkActivityList);
                    RaiseCommandChanges();
                }
            });
        }

        private void MapRiskAssessment()
        {
            // Opens the assessment picker with the current rows as SharedObject; a chosen
            // assessment returns under "MOCRiskAssessmentMapped".
            VMService.ModuleNavigationService.ManagementOfChange.NavigateMapRiskAssessmentView(NavigationContext, new ManagementOfChangeParameter { SelectedVessel = RefreshParameter.SelectedVessel, IsInEditMode = false, SharedObject = WorkActivityList });
        }

        public void setHazardCount()
        {
            // Example: rows with 3 and 2 active hazards give 5 in the active view, and rows whose
            // list for the current view is null add 0. With a null WorkActivityList the count is
            // left unchanged.
            if (WorkActivityList != null)
            {
                HazardCount = 0;
                foreach (var activity in WorkActivityList)
                {
                    if (IsActivated)
                    {
                        HazardCount = HazardCount + ((activity.ActiveHazards != null) ? activity.ActiveHazards.Count() : 0);
                    }
                    else
                    {
                        HazardCount = HazardCount + ((activity.DeActiveHazards != null) ? activity.DeActiveHazards.Count() : 0);
                    }
                }
            }
        }

        public void GetMaxRiskDescription(SpecialisedObservableCollection<MOCHazardDetailViewModel> ActivityList)
        {
            // Finds the highest leading digit among active hazards of all rows and stores that
            // hazard's description and colour; the first hazard to reach a value wins ties. Each
            // description is parsed before HazardActive is checked, so inactive hazards must also
            // start with a digit. With no active hazard RiskDesription ends empty and RiskColor
            // keeps its previous value.
            int topVal = 0;
            RiskDesription = "";
            if (ActivityList != null && ActivityList.Any())
            {
                foreach (var item in ActivityList)
                {
                    if (item.Hazards != null && item.Hazards.Any())
                    {
                        foreach (var sca in item.Hazards)
                        {
                            if (topVal < Convert.ToInt32(sca.RiskFactorDescription.Substring(0, 1)) && sca.HazardActive)
                            {
                                topVal = Convert.ToInt32(sca.RiskFactorDescription.Substring(0, 1));
                                RiskDesription = sca.RiskFactorDescription;
                                RiskColor = GetRiskColor(topVal);
                            }
                        }
                    }
                }
            }
        }

        private KPI GetRiskColor(int riskCount)
        {
            // Maps a score to colour bands: 1–2 Blue, 3–4 Yellow, 5–6 Red. Any other value, such
            // as 0 or 7, falls to Blue.
            KPI brush;
            switch (riskCount)
            {
                case 1:
                case 2:
                    brush = KPI.Blue;
                    break;
                case 3:
                case 4:
                    brush = KPI.Yellow;
                    break;
                case 5:
                case 6:
                    brush = KPI.Red;
                    break;
                default:
                    brush = KPI.Blue;
                    break;
            }
            return brush;
        }

        private async Task GetRiskAssessmentDetails(CancellationToken cancelToken)
        {
            AddIsBusy();
            // The result list is a local named matrixValues, separate from the risk-matrix
            // property of the same name.
            List<MOCRiskAssessmentDetail> matrixValues = new List<MOCRiskAssessmentDetail>();
            try
            {
                // Loads the mappings saved under the parent record; a cancelled call leaves the
                // list empty, so nothing is added.
                matrixValues = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocRiskAssessmentSummary(RefreshParameter.ParentModId, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (matrixValues != null && matrixValues.Any())
            {
                foreach (var risk in matrixValues)
                {
                    // Entries with an MrkId are mapped assessments and become rows through
                    // RiskAssessment.WorkActivity; entries without one hold additional hazards and
                    // are rebuilt into an "AdditionalHazard" group below.
                    if (risk.MrkId != null)
                    {
                        MOCRiskAssessmentDetailViewModel RiskAssessment = new MOCRiskAssessmentDetailViewModel(risk, NavigationContext, false);
                        WorkActivityList.Add(RiskAssessment.WorkActivity);
                    }
                    else
                    {
                        MOCHazardDetailViewModel AdditionalHazard = new MOCHazardDetailViewModel(NavigationContext, false);
                        int MaxCount = 0;
                        string MaxCountDescription = "";
                        double Sum = 0;
                        int HazardNum = 0;
                        AdditionalHazard.Hazards = new SpecialisedObservableCollection<MOCHazardDetailViewModel>(NavigationContext);
                        foreach (var hazard in risk.HazardList)
                        {
                            HazardNum = HazardNum + 1;
                            hazard.HazardNumber = HazardNum;
                            // A blank description adds 0 to the sum and is skipped by the
                            // comparison below.
                            Sum = Sum + ((!string.IsNullOrWhiteSpace(hazard.RiskFactorDescription) ? Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1)) : 0));
                            if (!string.IsNullOrWhiteSpace(hazard.RiskFactorDescription) && MaxCount < Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1)))
                            {
                                MaxCount = Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1));
                                MaxCountDescription = hazard.RiskFactorDescription;
                                AdditionalHazard.ParentRiskColor = GetRiskColor(MaxCount);
                                AdditionalHazard.ParentriskFactorDescription = MaxCountDescription;
                            }
                            AdditionalHazard.Hazards.Add(new MOCHazardDetailViewModel(hazard, NavigationContext, false) { ParentId = "AdditionalHazard" });
                        }
                        // Average over all hazards, blank ones included in the count. Example: 3,
                        // blank and 5 give 8/3, shown as "2.6".
                        AdditionalHazard.AvgCount = (Sum / risk.HazardList.Count).ToString();
                        if (AdditionalHazard.AvgCount.Length > 4)
                        {
                            AdditionalHazard.AvgCount = AdditionalHazard.AvgCount.Substring(0, 3);
                        }
                        // As in HazardAdded, the group's ActiveHazards is its Hazards collection
                        // itself.
                        AdditionalHazard.ActiveHazards = AdditionalHazard.Hazards;
                        AdditionalHazard.RiskArea = "AdditionalHazard";
                        WorkActivityList.Add(AdditionalHazard);
                    }
                }
                // Recomputes count, visibility and maximum for the loaded rows, then selects the
                // first row when any mapped assessment exists, or otherwise the first hazard of
                // the additional group.
                setHazardCount();
                setHazardsVisibility();
                GetMaxRiskDescription(WorkActivityList);
                RaiseCommandChange();
                if (WorkActivityList.Any(x => x.RiskArea != "AdditionalHazard"))
                {
                    SelectedWorkActivity = WorkActivityList.FirstOrDefault();
                }
                else
                {
                    SelectedWorkActivity = WorkActivityList.Where(x => x.RiskArea == "AdditionalHazard").FirstOrDefault().Hazards.FirstOrDefault();
                }
            }
        }

        public override void Cleanup()
        {
            // Unregisters the four handlers registered in the constructor, drops the cached
            // commands, releases the held data and then runs the base cleanup.
            Messenger.Default.Unregister<MOCRiskAssessmentDetailViewModel>(this, "MOCRiskAssessmentMapped", RiskAssessmentMapped);
            Messenger.Default.Unregister<HazardsDetailViewModel>(this, "MOCHazardAdded", HazardAdded);
            Messenger.Default.Unregister<HazardsDetail>(this, Constant.AddFCM, FCMAdded);
            Messenger.Default.Unregister<HazardsDetailViewModel>(this, "MOCHazardEdited", HazardEdited);

            if (_mapRiskAssessmentCommand != null)
            {
                _mapRiskAssessmentCommand = null;
            }
            if (_removeRiskAssessmentCommand != null)
            {
                _removeRiskAssessmentCommand = null;
            }
            if (_addHazardCommand != null)
            {
                _addHazardCommand = null;
            }
            if (_editHazardCommand != null)
            {
                _editHazardCommand = null;
            }
            if (_hazardTypeCommand != null)
            {
                _hazardTypeCommand = null;
            }
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            if (_addFCMCommand != null)
            {
                _addFCMCommand = null;
            }
            if (_removeHazardCommand != null)
            {
                _removeHazardCommand = null;
            }
            CleanupDetails();
            base.Cleanup();
        }

        private void CleanupDetails()
        {
            // Calls Cleanup on the held view models and collections, and clears the risk matrix
            // and RefreshParameter.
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
            if (RefreshParameter != null)
            {
                RefreshParameter = null;
            }
        }
    }
}
