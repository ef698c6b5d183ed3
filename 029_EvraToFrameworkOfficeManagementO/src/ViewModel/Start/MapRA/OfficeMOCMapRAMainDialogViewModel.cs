/*
 * Drives a dialog that maps risk assessments and additional hazards onto an office
 * management-of-change record and saves the result. WorkActivityList is the shared state: its top
 * rows are either mapped assessments, with RiskArea set, or containers whose RiskArea is
 * "AdditionalHazard". Each top row holds child hazard rows, split into ActiveHazards and
 * DeActiveHazards. Other dialogs hand results back through Messenger tokens to
 * RiskAssessmentMapped, HazardAdded, HazardEdited and FCMAdded, which update the rows and then
 * recompute averages, maxima, counts and command states. RefreshAsync must run first, because it
 * sets RefreshParameter and loads the lookup values; Save flattens the rows into one mapping, and
 * Cleanup unregisters the handlers.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource;

using System.Threading;

using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using OfficeMOCFurtherControlMeasure = EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMOCFurtherControlMeasure;



using EvraTo.Contracts.Custom.Risk_Assessment;

using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.MapRA
{
    /// <summary>
    /// OfficeMOCMapRAMainDialogViewModel For Handling ViewModel For MapRAMainDialog.xaml
    /// </summary>
    public class OfficeMOCMapRAMainDialogViewModel : BaseNavigationViewModel
    {
        private bool _isCopyMode;
        private string _parentModId;

        /// <summary>
        /// Chooses which half of each row's hazards the view works on: true for ActiveHazards,
        /// false for DeActiveHazards. Set reports true only on a real change, and only then are
        /// HazardCount and row visibility recomputed for the chosen half. HazardTypeChanged also
        /// reads this flag to decide whether its action deactivates or reactivates a hazard.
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
        private bool _isActivated;

        /// <summary>
        /// Set by RefreshAsync. Save, Cancel, AddFCM, AddHazard, EditHazard and MapRiskAssessment
        /// read the vessel, ModId, ParentModId and popupOrigin from it directly, so those commands
        /// need a refresh with a matching parameter first.
        /// </summary>
        public OfficeManagementOfChangeParameter RefreshParameter
        {
            get { return _refreshParameter; }
            set { Set(() => RefreshParameter, ref _refreshParameter, value); }
        }
        private OfficeManagementOfChangeParameter _refreshParameter;

        /// <summary>
        /// Lookup rows filled by GetMatrixValues. The SelectedWorkActivity setter matches RAT_ID
        /// against a hazard's SeverityId and LikelihoodId, and RAT_Description against its
        /// RiskFactorDescription, to fill three definition texts. While this is null, no
        /// definitions are filled.
        /// </summary>
        public List<RiskTypeDetail> matrixValues
        {
            get { return _matrixValues; }
            set { Set(() => matrixValues, ref _matrixValues, value); }
        }
        private List<RiskTypeDetail> _matrixValues;

        /// <summary>
        /// The SelectedWorkActivity setter sets this on every change. It is true when the selected
        /// row is a child hazard or a top row without children.
        /// </summary>
        public bool IsShowDetails
        {
            get { return _isShowDetails; }
            set
            {
                Set(() => IsShowDetails, ref _isShowDetails, value);
            }
        }
        private bool _isShowDetails;

        /// <summary>
        /// Replaced by a new instance on every selection change. For hazard rows, its
        /// ShowDetailsMenu items are copied into MasterContextMenu.
        /// </summary>
        public OfficeHazardDetailViewModel DetailsView
        {
            get { return _detailsView; }
            set { Set(() => DetailsView, ref _detailsView, value); }
        }
        private OfficeHazardDetailViewModel _detailsView;

        /// <summary>
        /// The code treats a row with an empty RiskArea as a child hazard. A row with RiskArea set
        /// is a mapped assessment, unless RiskArea is "AdditionalHazard", in which case it is the
        /// container of user-added hazards.
        /// </summary>
        public SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> WorkActivityList
        {
            get { return _workActivityList; }
            set { Set(() => WorkActivityList, ref _workActivityList, value); }
        }
        private SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> _workActivityList;

        /// <summary>
        /// Can hold either a top row or a child hazard row. The setter tells them apart by
        /// RiskArea, Hazards and ParentId, and it acts only when the value actually changes.
        /// </summary>
        public OfficeMOCHazardDetailViewModel SelectedWorkActivity
        {
            get { return _selectedWorkActivity; }
            set
            {
                if (Set(() => SelectedWorkActivity, ref _selectedWorkActivity, value))
                {
                    // Which commands are available depends on the kind of row selected, so their
                    // CanExecute is re-queried first.
                    RaiseCommandChange();

                    IsExpanded = true;

                    // A new details view is built for every selection, before its visibility and
                    // menu items are used below.
                    DetailsView = new OfficeHazardDetailViewModel(NavigationContext, false);

                    //Load Hazards information when the RAG is selected
                    if (SelectedWorkActivity != null)
                    {
                        // Details show for child hazard rows (empty RiskArea) and for top rows
                        // with no Hazards. A mapped assessment row, or a container that has
                        // children, takes the else branch instead. Example: a child of a mapped
                        // row has an empty RiskArea, so it shows details and is sent as the
                        // selection.
                        if (string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) ||
                            (!string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && SelectedWorkActivity.Hazards == null))
                        {
                            IsShowDetails = true;

                            DetailsView.IsVisible = true;

                            // Definitions are filled only after GetMatrixValues has succeeded. For
                            // each definition the first matching lookup row wins, and no match
                            // leaves null.
                            if (_matrixValues != null)
                            {
                                SelectedWorkActivity.SeverityDefinition = _matrixValues.Where(x => x.RAT_ID == SelectedWorkActivity.SeverityId).Select(x => x.RAT_Definition).FirstOrDefault();
                                SelectedWorkActivity.LikelihoodDefinition = _matrixValues.Where(x => x.RAT_ID == SelectedWorkActivity.LikelihoodId).Select(x => x.RAT_Definition).FirstOrDefault();
                                SelectedWorkActivity.RiskFactorDefinition = _matrixValues.Where(x => x.RAT_Description == SelectedWorkActivity.RiskFactorDescription).Select(x => x.RAT_Definition).FirstOrDefault();
                            }

                            // The message carries the context ID; the ID is null when there is no
                            // NavigationContext.
                            Messenger.Default.Send(new SelectionMessage<OfficeMOCHazardDetailViewModel>(SelectedWorkActivity, NavigationContext?.ID));
                        }
                        else
                        {
                            IsShowDetails = false;

                            DetailsView.IsVisible = false;

                            // Sends null in place of a row, so no hazard is offered as the current
                            // detail.
                            Messenger.Default.Send(new SelectionMessage<OfficeMOCHazardDetailViewModel>(null, NavigationContext?.ID));
                        }

                        // The menu is rebuilt from scratch on every selection. Mapped assessment
                        // rows get Remove RA; children of mapped rows get the details menu;
                        // additional-hazard children get edit, remove and details entries. A
                        // container row matches no branch and gets an empty menu.
                        if (MasterContextMenu == null)
                        {
                            MasterContextMenu = new SpecialisedObservableCollection<MenuItem>();
                        }

                        MasterContextMenu.Clear();

                        if (!string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && !SelectedWorkActivity.RiskArea.Equals("AdditionalHazard"))
                        {
                            MasterContextMenu.Add(new MenuItem
                            {
                                Label = " Remove RA",
                                Command = RemoveRiskAssessmentCommand,
                                Icon = new ResourceIcon("DeleteGeometry")
                            });
                        }
                        else if (string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && SelectedWorkActivity.ParentId != "AdditionalHazard")
                        {
                            if (DetailsView != null && DetailsView.ShowDetailsMenu != null)
                            {
                                MasterContextMenu.AddRange(
                                DetailsView.ShowDetailsMenu.ToList());
                            }
                        }
                        else if (string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && SelectedWorkActivity.ParentId == "AdditionalHazard"
                                && SelectedWorkActivity.Hazards == null)
                        {
                            // Only additional-hazard children are offered edit and remove.
                            // CanEditHazard and CanRemovehazard test the same conditions again
                            // before those commands run.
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
                                MasterContextMenu.AddRange(
                                    DetailsView.ShowDetailsMenu.ToList());
                            }
                        }
                    }
                }
            }
        }
        private OfficeMOCHazardDetailViewModel _selectedWorkActivity;

        /// <summary>
        /// Container row that HazardAdded creates when no "AdditionalHazard" row exists yet. Its
        /// Hazards and ActiveHazards both point at AdditionalHazardList.
        /// </summary>
        public OfficeMOCHazardDetailViewModel AdditionalHazard
        {
            get { return _additionalHazard; }
            set { Set(() => AdditionalHazard, ref _additionalHazard, value); }
        }
        private OfficeMOCHazardDetailViewModel _additionalHazard;

        /// <summary>
        /// The hazard row most recently built by HazardAdded.
        /// </summary>
        public OfficeMOCHazardDetailViewModel ChildAdditionalHazard
        {
            get { return _childAdditionalHazard; }
            set { Set(() => ChildAdditionalHazard, ref _childAdditionalHazard, value); }

        }
        private OfficeMOCHazardDetailViewModel _childAdditionalHazard;

        /// <summary>
        /// One collection shared by the container's Hazards and ActiveHazards, so an item added
        /// through one appears in the other.
        /// </summary>
        public SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> AdditionalHazardList
        {
            get { return _additionalHazardList; }
            set { Set(() => AdditionalHazardList, ref _additionalHazardList, value); }
        }
        private SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> _additionalHazardList;

        /// <summary>
        /// Total number of hazards, across all rows, in the half chosen by IsActivated;
        /// setHazardCount keeps it current.
        /// </summary>
        public int HazardCount
        {
            get { return _hazardCount; }
            set { Set(() => HazardCount, ref _hazardCount, value); }
        }
        private int _hazardCount;

        /// <summary>
        /// Created by the SelectedWorkActivity setter on first use and refilled on every selection
        /// change.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> MasterContextMenu
        {
            get { return _masterContextMenu; }
            set { Set(() => MasterContextMenu, ref _masterContextMenu, value); }
        }
        private SpecialisedObservableCollection<MenuItem> _masterContextMenu;

        public bool IsExpanded { get => isExpanded; set => Set(() => IsExpanded, ref isExpanded, value); }
        private bool isExpanded;

        /// <summary>
        /// Colour and description of the highest-rated active hazard across all rows;
        /// GetMaxRiskDescription sets both.
        /// </summary>
        public KPI RiskColor
        {
            get { return _riskColor; }
            set { Set(() => RiskColor, ref _riskColor, value); }
        }
        private KPI _riskColor;

        public string RiskDesription
        {
            get { return _riskDescription; }
            set { Set(() => RiskDesription, ref _riskDescription, value); }
        }
        private string _riskDescription;

        #region ICommands

        /// <summary>
        /// Each command getter creates its RelayCommand once and caches it in the field. Cleanup
        /// nulls the fields, so a later read builds a fresh command.
        /// </summary>
        public RelayCommand HazardTypeCommand
        {
            get
            {
                return _hazardTypeCommand ??
                    (_hazardTypeCommand = new RelayCommand(HazardTypeChanged, CanHazardTypeChanged));
            }
        }
        private RelayCommand _hazardTypeCommand;

        /// <summary>
        /// Created without a CanExecute check, so it is always enabled.
        /// </summary>
        public RelayCommand MapRiskAssessmentCommand
        {
            get
            {
                return _mapRiskAssessmentCommand ??
                    (_mapRiskAssessmentCommand = new RelayCommand(MapRiskAssessment));
            }
        }
        private RelayCommand _mapRiskAssessmentCommand;

        public RelayCommand RemoveRiskAssessmentCommand
        {
            get
            {
                return _removeRiskAssessmentCommand ??
                    (_removeRiskAssessmentCommand = new RelayCommand(RemoveRiskAssessment, CanRemoveRiskAssessment));
            }
        }
        private RelayCommand _removeRiskAssessmentCommand;

        /// <summary>
        /// Add Hazards for additional hazards
        /// </summary>
        public RelayCommand AddHazardCommand
        {
            get
            {
                return _addHazardCommand ??
                    (_addHazardCommand = new RelayCommand(AddHazard));
            }
        }
        private RelayCommand _addHazardCommand;

        /// <summary>
        /// For editing Additional Hazards
        /// </summary>
        public RelayCommand EditHazardCommand
        {
            get
            {
                return _editHazardCommand ??
                    (_editHazardCommand = new RelayCommand(EditHazard, CanEditHazard));
            }
        }
        private RelayCommand _editHazardCommand;

        public RelayCommand RemoveHazardCommand
        {
            get
            {
                return _removeHazardCommand ??
                    (_removeHazardCommand = new RelayCommand(RemoveHazard, CanRemovehazard));
            }
        }
        private RelayCommand _removeHazardCommand;

        /// <summary>
        /// Enabled only while WorkActivityList has at least one row, which Save relies on.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ??
                    (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        private RelayCommand _saveCommand;

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ??
                    (_cancelCommand = new RelayCommand(Cancel));
            }
        }
        private RelayCommand _cancelCommand;

        /// <summary>
        /// Enabled only for a child hazard of a mapped assessment; see CanAddFCM.
        /// </summary>
        public RelayCommand AddFCMCommand
        {
            get
            {
                return _addFCMCommand ??
                    (_addFCMCommand = new RelayCommand(AddFCM, CanAddFCM));
            }
        }
        private RelayCommand _addFCMCommand;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public OfficeMOCMapRAMainDialogViewModel()
            : base("Map Risk Assessment", "Map Risk Assessment", null)
        {
            //For design form
            if (IsInDesignMode)
            {
                // Sample values used only in the designer.
                RiskDesription = "3. Medium Risk";
                RiskColor = KPI.Ok;

                IsShowDetails = true;

                HazardCount = 1;

                WorkActivityList = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>(NavigationContext)
                {
                    new OfficeMOCHazardDetailViewModel(NavigationContext)
                    {
                        RiskArea = "V\\31 Work at Height",
                        SystemAreaDescription = "1.General",
                        ParentriskFactorDescription = "2.Very Low",
                        ParentRiskColor = KPI.Ok,
                        NextAssessment = DateTime.Now,
                        AvgCount = "2.00",
                        Hazards = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>(NavigationContext)
                        {
                            new OfficeMOCHazardDetailViewModel(NavigationContext)
                            {
                                Entity = new OfficeMOCHazardDetail
                                {
                                    HazardNumber = 1,
                                    Description = "Inappropriate safety requirement in use",
                                    LikelihoodDescription = "1.Very Unlikely",
                                    SeverityDescription = "3.Severe",
                                    RiskFactorDescription = "2.Low Risk",
                                },
                                ParentId = "V\\31"
                            }
                        }
                    }
                };

                SelectedWorkActivity = WorkActivityList.FirstOrDefault();
            }

            //Risk Assessment Mapped
            Messenger.Default.Register<OfficeMOCRiskAssessmentDetailViewModel>(this, "MOCRiskAssessmentMapped", RiskAssessmentMapped);
            //Hazads Mapped
            Messenger.Default.Register<HazardsDetailViewModel>(this, "MOCHazardAdded", HazardAdded);
            //Hazard Edited
            Messenger.Default.Register<HazardsDetailViewModel>(this, "MOCHazardEdited", HazardEdited);


            // Each handler is registered under a token, so only messages sent with that same token
            // reach it. Cleanup unregisters all four handlers with the same tokens, so any new
            // registration needs a matching unregister there.
            Messenger.Default.Register<HazardsDetail>(this, Constant.AddFCM, FCMAdded);
            // Starts with an empty list, so the message handlers and setHazardCount can add to it
            // and iterate it before any load.
            WorkActivityList = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>();
            DetailsView = new OfficeHazardDetailViewModel(NavigationContext,false);
            HazardCount = 0;
            // _isActivated starts false, so this assignment is a real change. Its setter then runs
            // setHazardCount and setHazardsVisibility on the empty list, which leaves HazardCount
            // at 0.
            IsActivated = true;
        }

        /// <summary>
        /// For System Area Value from tree
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public async override Task RefreshAsync(object parameter)
        {
            // With no parameter, an empty parameter object is kept. A parameter of another type
            // makes the as cast give null, so RefreshParameter becomes null.
            RefreshParameter = new OfficeManagementOfChangeParameter();

            if (parameter != null)
            {
                RefreshParameter = parameter as OfficeManagementOfChangeParameter;

                // Every refresh with a parameter returns the view to active hazards.
                IsActivated = true;

                _isCopyMode = RefreshParameter?.IsCopyMode ?? false;
                _parentModId = RefreshParameter?.ParentModId;
            }

            // Releases the token held from any earlier work and creates the one that both loads
            // below share.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // The lookup values load before any copied rows, so the selection setter can fill
            // definitions from them.
            await GetMatrixValues(token);

            // In copy mode with a parent ModId, the parent's saved rows are appended to
            // WorkActivityList. The list is not cleared first.
            if (RefreshParameter != null && RefreshParameter.IsCopyMode && !string.IsNullOrWhiteSpace(RefreshParameter.ParentModId))
            {
                await GetRiskAssessmentDetails(token);
            }

            await Task.FromResult(default(object));
        }

        /// <summary>
        /// Left empty; the constructor and RefreshAsync do the set-up.
        /// </summary>
        protected override void Initialise()
        {

        }

        #region Matrix Values

        /// <summary>
        /// To Get Matrix Details
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task GetMatrixValues(CancellationToken token)
        {
            // Cleared first, so a cancelled load leaves null, which the selection setter treats as
            // having no lookup.
            matrixValues = null;

            // The finally block runs RemoveIsBusy whether the call succeeds, is cancelled or
            // throws.
            AddIsBusy();

            try
            {
                // Only cancellation is swallowed. Any other exception passes through the finally
                // block and reaches the caller.
                matrixValues = await VMService.DataService.VesselServiceCoreAPI.GetRiskTypeDetail(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        #region Add FCM

        /// <summary>
        /// To Navigate Add FCM
        /// </summary>
        private void AddFCM()
        {
            // Passes the vessel identifier, the selected hazard's RagId and the row itself. The
            // result comes back as a HazardsDetail message under Constant.AddFCM. FCMAdded handles
            // that message and writes into whatever row is selected when it arrives.
            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigationAddFCMDialog(NavigationContext, RefreshParameter.SelectedVessel.Identifier,
                                                                      SelectedWorkActivity.RagId, SelectedWorkActivity, 2, Constant.MapRADialog);
        }

        /// <summary>
        /// Can Add FCM Function
        /// </summary>
        /// <returns></returns>
        private bool CanAddFCM()
        {
            // True only for a child hazard of a mapped assessment. The row needs an empty
            // RiskArea, neither an active nor a deactivated list, and a ParentId other than
            // "AdditionalHazard". Top rows and additional hazards are refused.
            if (SelectedWorkActivity != null)
            {
                if (string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) && SelectedWorkActivity.DeActiveHazards == null
                    && SelectedWorkActivity.ActiveHazards == null && SelectedWorkActivity.ParentId != "AdditionalHazard")
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// To set Risk changes from the FCM updates
        /// </summary>
        /// <param name="fcmAddedHazard"></param>
        private void FCMAdded(HazardsDetail fcmAddedHazard)
        {
            if (fcmAddedHazard != null)
            {
                // Makes sure a list exists for the rebuild further down.
                if (SelectedWorkActivity != null && SelectedWorkActivity.Entity.FurtherControlMeasure == null)
                {
                    SelectedWorkActivity.Entity.FurtherControlMeasure = new List<OfficeMOCFurtherControlMeasure>();
                }

                // Before the old entries are discarded, each incoming detail whose
                // AdditionalControlRARNumber matches an existing entry takes that entry's MfmId.
                // Example: an existing entry with MfmId 7 and a detail with the same number give
                // the detail AdditionalControlMeasureId 7. The rebuild below copies that value
                // back into the new entry's MfmId.
                if (SelectedWorkActivity != null && SelectedWorkActivity.Entity.FurtherControlMeasure != null && SelectedWorkActivity.Entity.FurtherControlMeasure.Any())
                {
                    foreach (var fcmDetail in SelectedWorkActivity.Entity.FurtherControlMeasure)
                    {
                        foreach (var additionalDetail in fcmAddedHazard.AdditionalControlMeasureDetails)
                        {
                            if (fcmDetail != null && additionalDetail != null && fcmDetail.AdditionalControlRARNumber.Equals(additionalDetail.AdditionalControlRARNumber))
                            {
                                additionalDetail.AdditionalControlMeasureId = fcmDetail.MfmId;
                            }
                        }
                    }

                    // The list is emptied and then rebuilt from the incoming details only, so any
                    // entry that is not in the message is dropped.
                    SelectedWorkActivity.Entity.FurtherControlMeasure.Clear();
                }
                // The hazard takes both its current and its initial likelihood, severity and risk
                // values from the message.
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
                        // Each incoming detail becomes a new entry, tied to the selected hazard
                        // through its MohId.
                        foreach (var added in fcmAddedHazard.AdditionalControlMeasureDetails)
                        {
                            OfficeMOCFurtherControlMeasure officeMocFcm = new OfficeMOCFurtherControlMeasure();

                            officeMocFcm.ActionDate = added.ActionDate;
                            officeMocFcm.AdditionalControlRARNumber = added.AdditionalControlRARNumber;
                            officeMocFcm.FurtherRisk = added.FurtherRisk;
                            officeMocFcm.MohId = SelectedWorkActivity.MohId;
                            officeMocFcm.MfmId = added.AdditionalControlMeasureId;
                            officeMocFcm.ReviewDate = added.ReviewDate;
                            officeMocFcm.UpdatedBy = added.UpdatedBy;
                            officeMocFcm.UpdatedSite = added.UpdatedSite;

                            SelectedWorkActivity.Entity.FurtherControlMeasure.Add(officeMocFcm);

                        }
                    }


                }


                // The parent row is recomputed from the changed risk factor. Then the overall
                // maximum, the command states and the detail panel are refreshed.
                RefreshWorkActivity();
                GetMaxRiskDescription(WorkActivityList);
                RaiseCommandChanges();
                Messenger.Default.Send(new SelectionMessage<OfficeMOCHazardDetailViewModel>(SelectedWorkActivity, NavigationContext?.ID));
            }
        }


        #endregion


        #region Edit Hazards

        /// <summary>
        /// Check the hazard status change option is available or not
        /// </summary>
        /// <returns></returns>
        private bool CanHazardTypeChanged()
        {
            // Allowed only for a child of a mapped assessment. The row must have a ParentId other
            // than "AdditionalHazard", and no active or deactivated list of its own. An empty
            // ParentId returns false before Equals could be called on it.
            if (SelectedWorkActivity != null)
            {
                if (string.IsNullOrWhiteSpace(SelectedWorkActivity.ParentId))
                {
                    return false;
                }
                if (!SelectedWorkActivity.ParentId.Equals("AdditionalHazard") && SelectedWorkActivity.ActiveHazards == null
                    && SelectedWorkActivity.DeActiveHazards == null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// De Activate & Active Hazards Conditional Check Function
        /// </summary>
        private void HazardTypeChanged()
        {
            // In the active view this action deactivates the hazard; in the deactivated view it
            // reactivates it. Both paths ask for confirmation, and only a confirmed answer runs
            // ChangeHazardStatus.
            if (SelectedWorkActivity != null)
            {
                if (IsActivated)
                {
                    // Deactivating is allowed only when the selected RA has more than one active
                    // hazard. This stops the last active hazard of a mapped RA from being switched off.
                    // FirstOrDefault on the selected RagId throws if no undeleted row matches.
                    if (((WorkActivityList.Any(x => x.RiskArea == "AdditionalHazard")
                        || WorkActivityList.Where(x => x.RiskArea != "AdditionalHazard" && x.IsDeleted == false && x.ActiveHazards.Count > 1).Count() > 0)
                        && WorkActivityList.Where(x => x.RagId == SelectedWorkActivity.RagId && x.IsDeleted == false).FirstOrDefault().ActiveHazards.Count > 1)
                        )
                    {
                        VMService.DialogService.Confirm("Are you sure to de-activate the selected hazard ?", obj => {

                            if (obj.HasValue && obj.Value)
                            {
                                ChangeHazardStatus();
                            }
                        });
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "There should be at least one active hazard for mapped RA");
                    }
                }
                else
                {
                    // Reactivation has no minimum-count check; the confirmation dialog is its only
                    // gate.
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

        /// <summary>
        /// To Change Hazard Status
        /// </summary>
        private void ChangeHazardStatus()
        {

            // Finds the selected hazard by RagId and then RghId, and sets it to the opposite of
            // the current view. It then rebuilds both hazard lists of the matching row.
            foreach (var activity in WorkActivityList)
            {
                if (activity.RagId == SelectedWorkActivity.RagId)
                {
                    foreach (var hazard in activity.Hazards)
                    {
                        if (hazard.RghId == SelectedWorkActivity.RghId)
                        {
                            // Writes false in the active view and true in the deactivated view.
                            hazard.HazardActive = !IsActivated;

                            if (IsActivated)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Information, "Hazard deactivated successfully");
                            }
                            else if (!IsActivated)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Information, "Hazard activated successfully");
                            }
                            // Leaves only the hazard loop; the matching row's lists are still
                            // rebuilt below.
                            break;
                        }
                    }

                    // ActiveHazards and DeActiveHazards are rebuilt from Hazards, and each list is
                    // numbered from 1 on its own. Example: hazards A active, B inactive and C
                    // active give A 1 and C 2 in the active list, and B 1 in the other. Save later
                    // writes these numbers.
                    if (activity.Hazards != null && activity.Hazards.Any())
                    {
                        activity.ActiveHazards = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>();
                        activity.DeActiveHazards = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>();

                        int count = 0;
                        int count1 = 0;

                        foreach (var hazards in activity.Hazards)
                        {
                            if (hazards.HazardActive)
                            {
                                count++;
                                hazards.HazardNumber = count;
                                activity.ActiveHazards.Add(hazards);
                            }
                            else if (!hazards.HazardActive)
                            {
                                count1++;
                                hazards.HazardNumber = count1;
                                activity.DeActiveHazards.Add(hazards);
                            }
                        }
                    }
                }
            }

            // Recalculation order: first the selected row's figures, then visibility and count for
            // the current view, then the overall maximum.
            RefreshWorkActivity();
            setHazardsVisibility();
            setHazardCount();
            GetMaxRiskDescription(WorkActivityList);
        }


        /// <summary>
        /// To Refresh The Work Activity of Selected One.
        /// </summary>
        private void RefreshWorkActivity()
        {
            // Recomputes only the row whose RagId matches the selection, and only over its
            // ActiveHazards. It sets the row's average of leading digits and its highest-rated
            // description and colour.
            foreach (var activity in WorkActivityList)
            {
                if (activity.RagId == SelectedWorkActivity.RagId)
                {
                    int count = 0;
                    var assessment = "";
                    double total = 0;

                    foreach (var item in activity.ActiveHazards)
                    {
                        // The risk level is read from the first character of the description, as
                        // in "2.Low Risk" giving 2. Because only one digit is read, levels must
                        // stay between 0 and 9; an empty description counts as 0, and one that is
                        // not numeric throws.
                        total += string.IsNullOrWhiteSpace(item.RiskFactorDescription) ? 0 : Convert.ToInt32(item.RiskFactorDescription.Substring(0, 1));

                        // The comparison is strictly greater, so among equal levels the first
                        // hazard stays the maximum. If every description is empty, ParentRiskColor
                        // keeps its old value and the description becomes empty.
                        if (!string.IsNullOrWhiteSpace(item.RiskFactorDescription) && count < Convert.ToInt32(item.RiskFactorDescription.Substring(0, 1)))
                        {
                            count = Convert.ToInt32(item.RiskFactorDescription.Substring(0, 1));
                            assessment = item.RiskFactorDescription;
                            activity.ParentRiskColor = GetRiskColor(count);
                        }
                    }

                    // Example: levels 2, 2 and 3 total 7 over 3. That gives 2.333…, which is
                    // longer than four characters, so it is cut to its first three characters,
                    // 2.3. A value such as 2.25 is kept as it is. The cut truncates rather than
                    // rounds, and ToString uses the current culture. With no active hazards the
                    // division is 0.0/0, a double NaN, not an exception.
                    activity.AvgCount = (total / activity.ActiveHazards.Count).ToString();

                    if (activity.AvgCount.Length > 4)
                    {
                        activity.AvgCount = activity.AvgCount.Substring(0, 3);
                    }
                    activity.ParentriskFactorDescription = assessment;
                }
            }
        }

        /// <summary>
        /// To Set Hazards Visibility - Activated
        /// </summary>
        private void setHazardsVisibility()
        {
            // A row is visible when it has hazards in the half chosen by IsActivated; a null or
            // empty list for that half hides it. Example: a row with only deactivated hazards is
            // hidden in the active view and shown in the other.
            if (WorkActivityList != null && WorkActivityList.Any())
            {
                foreach (var risk in WorkActivityList)
                {
                    if (risk.ActiveHazards != null && risk.ActiveHazards.Any() && IsActivated == true)
                    {
                        risk.IsRiskVisible = true;
                    }
                    else if (risk.DeActiveHazards != null && risk.DeActiveHazards.Any() && IsActivated == false)
                    {
                        risk.IsRiskVisible = true;
                    }
                    else
                    {
                        risk.IsRiskVisible = false;
                    }
                }
            }
        }

        #endregion

        #region Save MOC

        /// <summary>
        /// Can Save New Details Function
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            return WorkActivityList != null && WorkActivityList.Any();
        }

        /// <summary>
        /// New Save MapRA Function
        /// </summary>
        private void Save()
        {
            // Builds the mapping sent to the service. Mapped rows become assessment details that
            // carry their hazards, and the hazards of every container go into one flat list.
            OfficeMOCRiskAssessmentMapping WorkActivities = new OfficeMOCRiskAssessmentMapping();

            if (WorkActivityList != null && WorkActivityList.Any())
            {
                List<OfficeMOCRiskAssessmentDetail> details = new List<OfficeMOCRiskAssessmentDetail>();
                List<OfficeMOCHazardDetail> hazrdList = new List<OfficeMOCHazardDetail>();

                foreach (var work in WorkActivityList)
                {
                    if (work.RiskArea != "AdditionalHazard")
                    {
                        OfficeMOCRiskAssessmentDetail activity = new OfficeMOCRiskAssessmentDetail();

                        // AvgCount, a truncated string such as 2.3, is read back as a number in
                        // the current culture, so the saved average keeps the truncation.
                        activity.AverageRiskCount = Convert.ToDouble(work.AvgCount);
                        activity.AverageRiskFactorDescription = work.AvgCount;
                        // The leading digit of the row's top description is its maximum level; for
                        // example, a description starting with 3 gives 3. This needs a non-empty
                        // description, since Substring(0, 1) on an empty string throws.
                        activity.MaxRiskCount = Convert.ToInt32(work.ParentriskFactorDescription.Substring(0, 1));
                        activity.MaxRiskFactorDescription = work.ParentriskFactorDescription;
                        activity.NextAssessment = work.NextAssessment;
                        // Originator is the first character of RiskArea. SetWorkActivity builds
                        // RiskArea as the risk number, a space and the activity description.
                        activity.Originator = work.RiskArea.Substring(0, 1);
                        activity.SystemAreaDescription = work.SystemAreaDescription;
                        activity.RagId = work.RagId;
                        activity.WorkActivityId = work.WorkActivityId;
                        activity.WorkActivityDescription = work.WorkActivityDescription;
                        activity.RefNumber = work.RefNum;

                        activity.HazardList = new List<OfficeMOCHazardDetail>();

                        // All hazards are written, deactivated ones included; HazardActive records
                        // the state of each.
                        foreach (var hazard in work.Hazards)
                        {
                            OfficeMOCHazardDetail detail = new OfficeMOCHazardDetail();

                            detail.Consequences = hazard.Consequences;
                            detail.ControlMeasures = hazard.ControlMeasures;
                            detail.Description = hazard.Description;
                            // The hazard's RagId comes from the row's RAGId, a separate property
                            // that SetWorkActivity fills with the same id as RagId.
                            detail.RagId = work.RAGId;
                            detail.RghId = hazard.RghId;
                            detail.HazardNumber = hazard.HazardNumber;
                            detail.HazardActive = hazard.HazardActive;
                            detail.LikelihoodDescription = hazard.LikelihoodDescription;
                            detail.InitialLikelihoodDescription = hazard.InitialLikelihoodDescription;
                            detail.SeverityDescription = hazard.SeverityDescription;
                            detail.InitialSeverityDescription = hazard.InitialSeverityDescription;
                            detail.RiskFactorDescription = hazard.RiskFactorDescription;
                            detail.RiskCount = hazard.RiskCount;
                            detail.InitialRiskCount = hazard.InitialRiskCount;
                            detail.InitialRiskFactorDescription = hazard.InitialRiskFactorDescription;
                            detail.LikelihoodId = hazard.LikelihoodId;
                            detail.InitialLikelihoodId = hazard.InitialLikelihoodId;
                            detail.SeverityId = hazard.SeverityId;
                            detail.InitialSeverityId = hazard.InitialSeverityId;
                            detail.ReportedDate = hazard.ReportedDate;
                            detail.FurtherControlMeasure = hazard.Entity.FurtherControlMeasure;
                            activity.HazardList.Add(detail);
                        }
                        details.Add(activity);
                    }

                    // Additional hazards are always saved as active, and each of their initial
                    // values equals the current one.
                    if (work.RiskArea == "AdditionalHazard")
                    {
                        foreach (var item in work.Hazards)
                        {
                            OfficeMOCHazardDetail detail = new OfficeMOCHazardDetail();

                            detail.Consequences = item.Consequences;
                            detail.ControlMeasures = item.ControlMeasures;
                            detail.Description = item.Description;
                            detail.HazardNumber = item.HazardNumber;
                            detail.HazardActive = true;
                            detail.LikelihoodDescription = item.LikelihoodDescription;
                            detail.InitialLikelihoodDescription = item.LikelihoodDescription;
                            detail.SeverityDescription = item.SeverityDescription;
                            detail.InitialSeverityDescription = item.SeverityDescription;
                            detail.RiskFactorDescription = item.RiskFactorDescription;
                            detail.InitialRiskFactorDescription = item.RiskFactorDescription;
                            detail.RiskCount = item.RiskCount;
                            detail.InitialRiskCount = item.RiskCount;
                            detail.LikelihoodId = item.LikelihoodId;
                            detail.InitialLikelihoodId = item.LikelihoodId;
                            detail.SeverityId = item.SeverityId;
                            detail.InitialSeverityId = item.SeverityId;
                            detail.ReportedDate = item.ReportedDate;
                            detail.FurtherControlMeasure = item.Entity.FurtherControlMeasure;

                            hazrdList.Add(detail);
                        }
                    }
                }
                WorkActivities.RiskAssessments = details;
                WorkActivities.AdditionalHazardList = hazrdList;
                // ModId links the mapping to the record being edited.
                WorkActivities.ModId = RefreshParameter.ModId;
            }
            if (WorkActivities != null)
            {
                SaveMapRADetails(WorkActivities);
            }
        }

        /// <summary>
        /// To Save Details;
        /// </summary>
        /// <param name="mapRADetails"></param>
        private async Task SaveMapRADetails(OfficeMOCRiskAssessmentMapping mapRADetails)
        {
            // Drops the token held by earlier work and uses a new one for the save.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            // Starts with an empty response, so a cancelled call still leaves an object to test
            // below.
            UpdateResponse<bool> mapRAResponse = new UpdateResponse<bool>();

            AddIsBusy();

            try
            {
                //Save
                mapRAResponse = await VMService.DataService.OfficeMOCServiceCoreAPI.CreateOfficeMocRiskAssessment(mapRADetails, cancelToken);
            }
            catch (OperationCanceledException)
            { }

            RemoveIsBusy();

            // Dirty flags are cleared whatever the outcome, before the result is checked.
            ClearAllIsDirty();

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            // On success, popupOrigin chooses the alert and the message token. CreateMOC sends
            // ModId under ModIdCreated, while UpdateMOC and any other origin send it under
            // ModIdStatusUpdated; the dialog then closes. On failure the dialog stays open and
            // shows an alert.
            if (mapRAResponse != null && mapRAResponse.OperationSuccess == true)
            {
                if (RefreshParameter.popupOrigin == "CreateMOC")
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Office management of change created successfully");
                    Messenger.Default.Send(RefreshParameter.ModId, "ModIdCreated");
                }
                else if (RefreshParameter.popupOrigin == "UpdateMOC")
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Office management of change updated successfully");
                    Messenger.Default.Send(RefreshParameter.ModId, "ModIdStatusUpdated");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("Risk assessments mapped successfully.", RefreshParameter.ModId));
                    Messenger.Default.Send(RefreshParameter.ModId, "ModIdStatusUpdated");
                }


                Close();
            }
            else
            {
                VMService.DialogService.Alert("Mapping risk assessment failed.");
            }
        }

        /// <summary>
        /// Cancel Function
        /// </summary>
        private void Cancel()
        {
            // Clears every dirty flag and then closes. For the CreateMOC and UpdateMOC origins it
            // shows the same created or updated notice that a successful save shows.
            ClearAllIsDirty();

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            if (RefreshParameter.popupOrigin == "CreateMOC")
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Office management of change created successfully");
            }
            else if (RefreshParameter.popupOrigin == "UpdateMOC")
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Office management of change updated successfully");
            }
            Close();
        }

        /// <summary>
        /// Clear All Is Dirty Values
        /// </summary>
        private void ClearAllIsDirty()
        {
            // Clears the flag on each held object, skipping null members. For collections it
            // clears each item and then the collection itself, and it ends with this view model.
            if (DetailsView != null)
            {
                DetailsView.ClearIsDirty();
            }
            if (WorkActivityList != null)
            {
                // ToList takes a snapshot of the collection, so ForEach runs on that list.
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

        #endregion


        #region Remove Hazard

        /// <summary>
        /// For Removing Addtional Hazards
        /// </summary>
        /// <returns></returns>
        private bool CanRemovehazard()
        {
            // True only for a child of an additional-hazard container: an empty RiskArea, no
            // children of its own, and ParentId "AdditionalHazard".
            if (SelectedWorkActivity != null)
            {
                if (string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea) &&
                    SelectedWorkActivity.Hazards == null && SelectedWorkActivity.ParentId == "AdditionalHazard")
                {
                    return true;
                }
            }

            return false;
        }

        private void RemoveHazard()
        {
            // After confirmation, removes the hazard from the first container row whose ParentId
            // is null, then selects that container. If the container has no hazards left, it is
            // dropped; otherwise the rest are renumbered and re-averaged. Example: removing the
            // second of three hazards leaves two, numbered 1 and 2.
            VMService.DialogService.Confirm("Are you sure to remove the selected additional hazard ?", obj =>
            {
                if (obj.HasValue && obj.Value)
                {
                    WorkActivityList.Where(x => x.ParentId == null && x.RiskArea == "AdditionalHazard").FirstOrDefault().Hazards.Remove(SelectedWorkActivity);
                    // Selecting the container runs the selection setter, which hides the details
                    // and leaves the menu empty for it.
                    SelectedWorkActivity = WorkActivityList.Where(x => x.ParentId == null && x.RiskArea == "AdditionalHazard").FirstOrDefault();

                    if (!SelectedWorkActivity.Hazards.Any())
                    {
                        WorkActivityList.Remove(SelectedWorkActivity);  //If all hazards are removed Remove Parent RA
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
        #endregion


        #region Raise

        /// <summary>
        /// Raising Command Changes;
        /// </summary>
        private void RaiseCommandChange()
        {
            // Makes bound controls re-query CanExecute for each command that depends on the
            // selection; reading a command property builds the command if needed.
            // MapRiskAssessment, AddHazard and Cancel are left out because they have no CanExecute
            // check.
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

        #endregion


        #region Hazard Edit/Add

        /// <summary>
        /// If Hazard Was Edited
        /// </summary>
        /// <param name="hazardEdited"></param>
        private void HazardEdited(HazardsDetailViewModel hazardEdited)
        {
            // Writes the edited values into whatever row is selected when the message arrives;
            // EditHazard opens the editor for that same selection. Initial values are set equal to
            // the current ones.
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
                // ParentId is set again, so that CanEditHazard and CanRemovehazard still recognise
                // the row as an additional hazard.
                SelectedWorkActivity.ParentId = "AdditionalHazard";

                setAdditionalHazardData();
                // Switches to the active view, since additional hazards are created and saved as
                // active.
                IsActivated = true;
                setHazardCount();
                setAdditionalHazardData();
                GetMaxRiskDescription(WorkActivityList);
                setHazardsVisibility();
                RaiseCommandChange();

                //To Send MapRA feedback
                Messenger.Default.Send(new SelectionMessage<OfficeMOCHazardDetailViewModel>(SelectedWorkActivity, NavigationContext?.ID));
            }
        }


        /// <summary>
        /// If Hazard Was Added
        /// </summary>
        /// <param name="hazardAdded"></param>
        private void HazardAdded(HazardsDetailViewModel hazardAdded)
        {
            if (WorkActivityList == null)
            {
                WorkActivityList = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>();
            }

            // The container and its shared list are created only when no "AdditionalHazard" row
            // exists yet.
            if (!WorkActivityList.Any(x => x.RiskArea == "AdditionalHazard"))
            {
                AdditionalHazard = new OfficeMOCHazardDetailViewModel();
                AdditionalHazardList = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>();
            }

            // The new hazard starts active, with its initial values equal to the chosen ones. Both
            // IsAdditionalHazard and ParentId mark it as an additional hazard.
            ChildAdditionalHazard = new OfficeMOCHazardDetailViewModel(NavigationContext, false)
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

            // For the first hazard, it goes into the new shared list, which becomes both Hazards
            // and ActiveHazards of the new container before the container is appended. Otherwise
            // it is appended to the existing container's Hazards with the next number, for example
            // 4 when three already exist.
            if (!WorkActivityList.Where(x => x.RiskArea == "AdditionalHazard").Any())
            {
                AdditionalHazardList.Add(ChildAdditionalHazard);
                AdditionalHazard.ActiveHazards = AdditionalHazardList;
                AdditionalHazard.Hazards = AdditionalHazardList;
                AdditionalHazard.RiskArea = "AdditionalHazard";
                WorkActivityList.Add(AdditionalHazard);
            }
            else
            {
                foreach (var item in WorkActivityList.Where(x => x.RiskArea == "AdditionalHazard").ToList())
                {
                    ChildAdditionalHazard.HazardNumber = item.Hazards.Count + 1;
                    item.Hazards.Add(ChildAdditionalHazard);
                }
            }
            // The view then switches to active hazards, and numbering, averages, count, visibility
            // and the maximum are recomputed.
            IsActivated = true;
            setAdditionalHazardData();
            setHazardCount();
            setHazardsVisibility();
            GetMaxRiskDescription(WorkActivityList);
            RaiseCommandChange();
        }

        /// <summary>
        /// Set The Additional Hazards
        /// </summary>
        private void setAdditionalHazardData()
        {
            // Numbers the hazards of container rows from 1 and sets each container's average and
            // highest description. The counters are declared outside the row loop, so with more
            // than one container the numbering and totals run on across them.
            int count = 0;
            string assessment = "";
            double total = 0;
            int haznum = 0;

            foreach (var hazard in WorkActivityList.ToList())
            {
                if (hazard.RiskArea == "AdditionalHazard")
                {

                    foreach (var item in hazard.Hazards)
                    {
                        haznum++;
                        item.HazardNumber = haznum;
                        // A hazard with an empty description is numbered and counted in the
                        // divisor, but adds 0 to the total.
                        total += string.IsNullOrWhiteSpace(item.RiskFactorDescription) ? 0 : Convert.ToInt32(item.RiskFactorDescription.Substring(0, 1));

                        if (!string.IsNullOrWhiteSpace(item.RiskFactorDescription) && count < Convert.ToInt32(item.RiskFactorDescription.Substring(0, 1)))
                        {
                            count = Convert.ToInt32(item.RiskFactorDescription.Substring(0, 1));
                            assessment = item.RiskFactorDescription;
                            hazard.ParentRiskColor = GetRiskColor(count);
                        }
                    }

                    // Example: levels 1, 2 and 2 give 5 over 3, which is 1.666…; that is longer
                    // than four characters, so it is cut to 1.6. Levels 1 and 3 give 2. Unlike
                    // RefreshWorkActivity, this average covers every hazard of the container.
                    hazard.AvgCount = (total / hazard.Hazards.Count).ToString();

                    if (hazard.AvgCount.Length > 4)
                    {
                        hazard.AvgCount = hazard.AvgCount.Substring(0, 3);
                    }

                    hazard.ParentriskFactorDescription = assessment;
                }
            }
        }


        /// <summary>
        /// Checks Whether the selected Activity is a Additional Hazard
        /// </summary>
        /// <returns></returns>
        private bool CanEditHazard()
        {
            // True only for a row with ParentId "AdditionalHazard" and no children of its own. An
            // empty ParentId is refused before Equals is called on it.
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
        /// Edit Hazard Function
        /// </summary>
        private void EditHazard()
        {
            // Opens the add/edit hazard view with the selected row as SharedObject. Edits come
            // back to this class only through messages sent under MOCHazardEdited, which
            // HazardEdited handles.
            if (WorkActivityList != null && WorkActivityList.Any() && SelectedWorkActivity != null)
            {
                VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateOfficeManagementOfChangeAddEditHazard(NavigationContext,
                    new OfficeManagementOfChangeParameter { SelectedVessel = RefreshParameter.SelectedVessel, IsInEditMode = false, SharedObject = SelectedWorkActivity });
            }
        }

        /// <summary>
        /// Add Hazard Function
        /// </summary>
        private void AddHazard()
        {
            // Opens the same view without a SharedObject. A new hazard reaches this class only as
            // a message under MOCHazardAdded, which HazardAdded handles.
            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateOfficeManagementOfChangeAddEditHazard(NavigationContext,
                new OfficeManagementOfChangeParameter { SelectedVessel = RefreshParameter.SelectedVessel, IsInEditMode = false });
        }

        #endregion


        #region Mapped

        /// <summary>
        /// To Map Func
        /// </summary>
        /// <param name="risk"></param>
        private void RiskAssessmentMapped(OfficeMOCRiskAssessmentDetailViewModel risk)
        {
            // Wraps the received entity in a new view model bound to this NavigationContext,
            // converts it into a row and appends it. The selection then moves to the first row,
            // not the new one. If the first row was already selected, the setter does nothing and
            // the menu is not rebuilt.
            if (risk != null)
            {
                //Setting Work Activities
                WorkActivityList.Add(SetWorkActivity(new OfficeMOCRiskAssessmentDetailViewModel(risk.Entity, NavigationContext, false)));
                SelectedWorkActivity = WorkActivityList.FirstOrDefault();
                setHazardCount();
                setHazardsVisibility();
                GetMaxRiskDescription(WorkActivityList);
                RaiseCommandChange();
            }
        }
        #endregion

        /// <summary>
        ///To Set Work Activity Based On Mapping
        /// </summary>
        /// <param name="risk"></param>
        /// <returns></returns>
        private OfficeMOCHazardDetailViewModel SetWorkActivity(OfficeMOCRiskAssessmentDetailViewModel risk)
        {
            // Converts a mapped assessment into a top row. With a null or empty HazardList, the
            // row is returned with every property at its default, including an empty RiskArea.
            OfficeMOCHazardDetailViewModel Activity = new OfficeMOCHazardDetailViewModel(NavigationContext, false);
            if (risk.Entity.HazardList != null && risk.Entity.HazardList.Any())
            {
                // RiskArea joins the risk number and the activity description with a space; Save
                // later reads its first character as Originator.
                Activity.RiskArea = risk.RiskNumber + " " + risk.WorkActivityDescription;
                Activity.ParentriskFactorDescription = risk.MaxRiskFactorDescription;
                // The row colour comes from the leading digit of MaxRiskFactorDescription; for
                // example, 3 gives Could_Be_Improved. The description must not be empty.
                Activity.ParentRiskColor = GetRiskColor(Convert.ToInt32(risk.MaxRiskFactorDescription.Substring(0, 1)));
                Activity.NextAssessment = risk.NextAssessment;
                Activity.SystemAreaDescription = risk.SystemAreaDescription;

                #region Hazard List Data


                // Each hazard's ParentId is its own Description, so the row counts as a child of a
                // mapped assessment unless that text is "AdditionalHazard".
                Activity.Hazards = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>(risk.Entity.HazardList.Select(x => new OfficeMOCHazardDetailViewModel(x, NavigationContext, false)
                {
                    ParentId = x.Description
                }));

                if (Activity.Hazards != null && Activity.Hazards.Any())
                {
                    foreach (var Hazards in Activity.Hazards)
                    {
                        // Every mapped hazard starts active, and its current values are copied
                        // into the initial ones, so the initial values keep the state at mapping
                        // time.
                        Hazards.HazardActive = true;
                        Hazards.InitialLikelihoodDescription = Hazards.LikelihoodDescription;
                        Hazards.InitialLikelihoodId = Hazards.LikelihoodId;
                        Hazards.InitialRiskColor = Hazards.RiskColor;
                        Hazards.InitialRiskCount = Hazards.RiskCount;
                        Hazards.InitialRiskFactorDescription = Hazards.RiskFactorDescription;
                        Hazards.InitialSeverityDescription = Hazards.SeverityDescription;
                        Hazards.InitialSeverityId = Hazards.SeverityId;
                    }
                    // ActiveHazards is the same collection as Hazards, not a copy;
                    // ChangeHazardStatus later gives the row separate lists.
                    Activity.ActiveHazards = Activity.Hazards;
                }
                #endregion
                // The average is cut the same way as elsewhere: a string longer than four
                // characters keeps only its first three.
                Activity.AvgCount = risk.AverageRiskCount.ToString();

                if (Activity.AvgCount.Length > 4)
                {
                    Activity.AvgCount = Activity.AvgCount.Substring(0, 3);
                }

                // Both RAGId and RagId get the id. Save reads RagId for the assessment and RAGId
                // for its hazards.
                Activity.RAGId = risk.RagId;
                Activity.RagId = risk.RagId;
                Activity.RefNum = risk.RefNumber;
                Activity.WorkActivityDescription = risk.WorkActivityDescription;
                Activity.WorkActivityId = risk.WorkActivityId;
                Activity.SystemAreaId = risk.SystemAreaId;

            }
            return Activity;
        }

        /// <summary>
        /// Risk Color Brush
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        private KPI GetColorBrush(int count)
        {
            // Maps a risk level to a KPI colour in pairs: 1 and 2 give Ok, 3 and 4 give
            // Could_Be_Improved, 5 and 6 give Critical. Any other value, such as 0 or 7, also
            // gives Ok.
            switch (count)
            {
                case 1:
                case 2:
                    return KPI.Ok;
                case 3:
                case 4:
                    return KPI.Could_Be_Improved;
                case 5:
                case 6:
                    return KPI.Critical;
                default:
                    return KPI.Ok;
            }
        }

        #region Remove Risk Assessment

        /// <summary>
        /// Remove RA Condiitonal Function.
        /// </summary>
        /// <returns></returns>
        private bool CanRemoveRiskAssessment()
        {
            // True only for a mapped assessment row: a non-empty RiskArea other than
            // "AdditionalHazard".
            return SelectedWorkActivity != null && !string.IsNullOrWhiteSpace(SelectedWorkActivity.RiskArea)
                    && !SelectedWorkActivity.RiskArea.Equals("AdditionalHazard");
        }

        /// <summary>
        /// Raising Messgae while removing RA
        /// </summary>
        private void RemoveRiskAssessment()
        {
            // After confirmation, removes the row with all its hazards, then recomputes the count,
            // visibility and overall maximum.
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
        #endregion

        #region Map RA

        /// <summary>
        /// To Map RiskAssessment
        /// </summary>
        private void MapRiskAssessment()
        {
            // Passes the live WorkActivityList instance as SharedObject, not a copy. A chosen
            // assessment comes back as a message under MOCRiskAssessmentMapped, which
            // RiskAssessmentMapped handles.
            VMService.ModuleNavigationService.OfficeManagementOfChange.NavigateMapRiskAssessmentView(NavigationContext, new OfficeManagementOfChangeParameter
            {
                SelectedVessel = RefreshParameter.SelectedVessel,
                IsInEditMode = false,
                SharedObject = WorkActivityList
            });
        }
        #endregion

        #region Calculate Risk Color & Hazard Count

        /// <summary>
        /// SetHazardCount Func
        /// </summary>
        public void setHazardCount()
        {
            // Adds up the list sizes for the current view, counting a null list as 0. Example:
            // rows with 3 and 2 active hazards give 5 in the active view. If WorkActivityList is
            // null, the count is left unchanged.
            if (WorkActivityList != null)
            {
                HazardCount = 0;

                foreach (var Activity in WorkActivityList)
                {
                    if (IsActivated)
                    {
                        HazardCount = HazardCount + (Activity.ActiveHazards != null ? Activity.ActiveHazards.Count() : 0);
                    }
                    else
                    {
                        HazardCount = HazardCount + (Activity.DeActiveHazards != null ? Activity.DeActiveHazards.Count() : 0);
                    }
                }
            }
        }

        /// <summary>
        /// To Get Max Risk Description
        /// </summary>
        /// <param name="ActivityList"></param>
        public void GetMaxRiskDescription(SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel> ActivityList)
        {
            // Scans every hazard of every row, but only active hazards count. The first hazard
            // with the highest leading digit sets RiskDesription and RiskColor. Example: levels 2,
            // 4 and 4 pick the first 4.
            int count = 0;
            RiskDesription = "";
            if (ActivityList != null && ActivityList.Any())
            {
                foreach (var activity in ActivityList)
                {
                    if (activity.Hazards != null && activity.Hazards.Any())
                    {
                        foreach (var Hazards in activity.Hazards)
                        {
                            if (!string.IsNullOrWhiteSpace(Hazards.RiskFactorDescription) && count < Convert.ToInt32(Hazards.RiskFactorDescription.Substring(0, 1)) && Hazards.HazardActive)
                            {
                                count = Convert.ToInt32(Hazards.RiskFactorDescription.Substring(0, 1));
                                RiskDesription = Hazards.RiskFactorDescription;
                                // RiskColor is written only when a hazard is found, so with none
                                // it keeps its earlier value while RiskDesription stays empty.
                                RiskColor = GetRiskColor(count);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get Risk Color head Value
        /// </summary>
        /// <param name="riskCount"></param>
        /// <returns></returns>
        private KPI GetRiskColor(int riskCount)
        {
            // Called with the leading digit of a risk description, using the same pairs as
            // GetColorBrush. A level of 0, or of 7 to 9, gets Ok.
            switch (riskCount)
            {
                case 1:
                case 2:
                    {
                        return KPI.Ok;
                    }
                case 3:
                case 4:
                    {
                        return KPI.Could_Be_Improved;
                    }
                case 5:
                case 6:
                    {
                        return KPI.Critical;
                    }

                default:
                    return KPI.Ok;
            }
        }
        #endregion

        #region Copy Mode

        /// <summary>
        /// To get the Risk Assessment based on the ParentModuleNo
        /// </summary>
        /// <param name="cancelToken"></param>
        /// <returns></returns>
        private async Task GetRiskAssessmentDetails(CancellationToken cancelToken)
        {
            // Loads the saved mapping of the parent record named by ParentModId and appends it as
            // rows. A cancelled call leaves the result empty, so nothing is added.
            AddIsBusy();

            List<OfficeMOCRiskAssessmentDetail> result = new List<OfficeMOCRiskAssessmentDetail>();

            try
            {
                result = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocRiskAssessmentSummary(RefreshParameter.ParentModId, cancelToken);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                foreach (var risk in result)
                {
                    // A result with MrkId becomes a mapped assessment row through its view model's
                    // WorkActivity. A result without MrkId is a set of additional hazards and gets
                    // a container row of its own.
                    if (risk.MrkId != null)
                    {
                        OfficeMOCRiskAssessmentDetailViewModel RiskAssessment = new OfficeMOCRiskAssessmentDetailViewModel(risk, NavigationContext, false);
                        WorkActivityList.Add(RiskAssessment.WorkActivity);
                    }
                    else
                    {
                        OfficeMOCHazardDetailViewModel AdditionalHazard = new OfficeMOCHazardDetailViewModel(NavigationContext, false);
                        int MaxCount = 0;
                        string MaxCountDescription = "";
                        double Sum = 0;
                        int HazardNum = 0;
                        AdditionalHazard.Hazards = new SpecialisedObservableCollection<OfficeMOCHazardDetailViewModel>(NavigationContext);

                        foreach (var hazard in risk.HazardList)
                        {
                            HazardNum++;
                            // HazardNumber is written on the incoming entity before it is wrapped,
                            // numbering from 1 within this container.
                            hazard.HazardNumber = HazardNum;

                            // An empty description adds 0 to the sum and is skipped by the maximum
                            // check on the next line.
                            Sum += string.IsNullOrWhiteSpace(hazard.RiskFactorDescription) ? 0 : Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1));

                            if (!string.IsNullOrWhiteSpace(hazard.RiskFactorDescription) && MaxCount < Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1)))
                            {
                                MaxCount = Convert.ToInt32(hazard.RiskFactorDescription.Substring(0, 1));
                                MaxCountDescription = hazard.RiskFactorDescription;
                                AdditionalHazard.ParentRiskColor = GetRiskColor(MaxCount);
                                AdditionalHazard.ParentriskFactorDescription = MaxCountDescription;
                            }

                            AdditionalHazard.Hazards.Add(new OfficeMOCHazardDetailViewModel(hazard, NavigationContext, false)
                            {
                                ParentId = "AdditionalHazard"
                            });
                        }

                        // The average covers all hazards of the container and is cut as elsewhere;
                        // for example, levels 2 and 3 give 2.5, which is kept.
                        AdditionalHazard.AvgCount = (Sum / risk.HazardList.Count).ToString();

                        if (AdditionalHazard.AvgCount.Length > 4)
                        {
                            AdditionalHazard.AvgCount = AdditionalHazard.AvgCount.Substring(0, 3);
                        }

                        // The container's Hazards and ActiveHazards are one collection, as in
                        // HazardAdded.
                        AdditionalHazard.ActiveHazards = AdditionalHazard.Hazards;
                        AdditionalHazard.RiskArea = "AdditionalHazard";
                        WorkActivityList.Add(AdditionalHazard);

                    }
                }
                setHazardCount();
                setHazardsVisibility();
                GetMaxRiskDescription(WorkActivityList);
                RaiseCommandChange();

                // Selects the first row when any mapped assessment was loaded. Otherwise it
                // selects the first hazard of the first container, which opens that hazard's
                // details.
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

        #endregion

        #region Clean Up

        public override void Cleanup()
        {
            // Unregisters the four handlers with the same tokens that were used to register them.
            Messenger.Default.Unregister<OfficeMOCRiskAssessmentDetailViewModel>(this, "MOCRiskAssessmentMapped", RiskAssessmentMapped);

            Messenger.Default.Unregister<HazardsDetailViewModel>(this, "MOCHazardAdded", HazardAdded);

            Messenger.Default.Unregister<HazardsDetail>(this, Constant.AddFCM, FCMAdded);

            Messenger.Default.Unregister<HazardsDetailViewModel>(this, "MOCHazardEdited", HazardEdited);

            // Nulls the cached commands, so the getters build new ones on the next read.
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
            // Inner state is released before base.Cleanup runs.
            CleanupDetails();

            base.Cleanup();
        }

        /// <summary>
        /// To Details ;
        /// </summary>
        private void CleanupDetails()
        {
            // Each existing member is cleaned up where it has a Cleanup method and then set to
            // null. Nulling goes through the property setters, which raise their change notices.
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
                AdditionalHazardList = null;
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
        #endregion
    }
}
