/*
 * Drives a dialog that lists the hazards of one vessel risk assessment. RefreshAsync reads the
 * selected assessment and vessel id from a parameter dictionary. It then runs three loads at the
 * same time: the hazard list for the assessment's RagId, the vessel header, and the risk type
 * definitions. After that it builds the details view and context menu and selects the first
 * visible hazard. Each change of SelectedHazard fills in that hazard's definition texts from the
 * loaded risk types and broadcasts the selection through the MVVM Light messenger. HazardListType
 * switches between active and inactive hazards, renumbers the visible ones and recomputes average
 * and maximum risk over the active hazards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.RiskManager.ViewModel.Start.Data;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.VesselRiskAssessment
{
    public class VesselRiskAssessmentDialogViewModel : BaseNavigationViewModel
    {
        #region fields
        /// <summary>
        /// Set from the "VesselId" entry in RefreshAsync and handed to the vessel header view
        /// model.
        /// </summary>
        string _vesselId;
        /// <summary>
        /// RagId of the selected assessment, or null when there is no assessment or its RagId is
        /// blank; used as the key when requesting the hazard list.
        /// </summary>
        string _workActivityId;
        /// <summary>
        /// Risk type definitions loaded by GetHazardAdditionalDetail. RAT_ID is matched against
        /// likelihood and severity, and RAT_Risk together with RAT_Type 5 is matched for the risk
        /// factor. The field keeps its previous value if the load is cancelled.
        /// </summary>
        List<RiskTypeDetail> _riskTypeDetails;
        #endregion

        #region properties

        VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        GenericRiskAssessmentDetailViewModel _sharedObject;
        public GenericRiskAssessmentDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }

        VesselRiskAssessmentHazardDetailViewModel _detailsView;
        public VesselRiskAssessmentHazardDetailViewModel DetailsView
        {
            get { return _detailsView; }
            set { Set(() => DetailsView, ref _detailsView, value); }
        }

        SpecialisedObservableCollection<GenericHazardsDetailViewModel> _hazardList;
        public SpecialisedObservableCollection<GenericHazardsDetailViewModel> HazardList
        {
            get { return _hazardList; }
            set { Set(() => HazardList, ref _hazardList, value); }
        }

        GenericHazardsDetailViewModel _selectedHazard;
        public GenericHazardsDetailViewModel SelectedHazard
        {
            get { return _selectedHazard; }
            // SelectedItemChanged runs only when Set reports a real change, so assigning the same
            // hazard again sends no new selection message.
            set { if (Set(() => SelectedHazard, ref _selectedHazard, value)) { SelectedItemChanged(); } }
        }

        /// <summary>
        /// Number of hazards whose IsHazardVisible flag is true.
        /// </summary>
        private int _hazardListCount;
        public int HazardListCount
        {
            get { return _hazardListCount; }
            set { Set(() => HazardListCount, ref _hazardListCount, value); }
        }

        /// <summary>
        /// True shows hazards with RghActive true and false shows inactive ones; it starts as true.
        /// </summary>
        private bool _hazardListType = true;
        public bool HazardListType
        {
            get { return _hazardListType; }
            set { if (Set(() => HazardListType, ref _hazardListType, value))
                {
                    // Visible hazards are numbered 1, 2, 3 in list order, and hidden ones keep
                    // their old number. For example, with RghActive true, false, true and type
                    // true, the first and third hazards get 1 and 2.
                    int _serialNumber = 1;
                    HazardListCount = 0;
                    if (HazardList != null && HazardList.Any())
                    {
                        HazardList.ToList().ForEach(x =>
                        {
                            x.IsHazardVisible = x.RghActive == HazardListType;
                            if (x.IsHazardVisible)
                            {
                                x.SerialNumber = _serialNumber++;
                            }
                        });
                        HazardListCount = HazardList.Where(x => x.IsHazardVisible).Count();
                        // The selection moves to the first hazard of the chosen type, or to null
                        // when there is none, which hides the details view through
                        // SelectedItemChanged.
                        SelectedHazard = HazardList.Where(x => x.RghActive == HazardListType).ToList().FirstOrDefault();

                        // Figures are refreshed only when switching to active hazards;
                        // CalculateAverageAndMaxRisk always uses active hazards, so the inactive
                        // view keeps the same numbers.
                        if (HazardListType)
                            CalculateAverageAndMaxRisk();
                    }
                    
                    // Runs even when the list is null or empty, so command states follow the type
                    // switch.
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Mean RghRiskCount of active hazards; zero when there are none.
        /// </summary>
        private decimal _averageRisk;
        public decimal AverageRisk
        {
            get { return _averageRisk; }
            set { Set(() => AverageRisk, ref _averageRisk, value); }
        }

        /// <summary>
        /// Largest RghRiskCount among active hazards with its KPI colour; created on first
        /// calculation if null.
        /// </summary>
        private ResidualRiskViewModel _maxRisk;
        public ResidualRiskViewModel MaxRisk
        {
            get { return _maxRisk; }
            set { Set(() => MaxRisk, ref _maxRisk, value); }
        }

        /// <summary>
        /// Rebuilt on every refresh from the details view's ShowDetailsMenu items.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _masterContextMenu;
        public SpecialisedObservableCollection<MenuItem> MasterContextMenu
        {
            get { return _masterContextMenu; }
            set { Set(() => MasterContextMenu, ref _masterContextMenu, value); }
        }

        #endregion 

        #region ctor

        /// <summary>
        /// The parameterless constructor fills sample data only in design mode; at run time all
        /// data arrives through RefreshAsync.
        /// </summary>
        public VesselRiskAssessmentDialogViewModel() : base("Risk Assessment", "Risk assessment", null)
        {
            if (IsInDesignMode)
            {
                SharedObject = new GenericRiskAssessmentDetailViewModel(new GenericRiskAssessmentDetail(), NavigationContext.DesignContext())
                {
                    RagActivity = "Deck",
                    RagInterval = 12,
                };
                SharedObject.SystemAreaDescription = "1. Navigation";

                HazardList = new SpecialisedObservableCollection<GenericHazardsDetailViewModel>(NavigationContext.DesignContext());
                HazardList.Add(new GenericHazardsDetailViewModel(new GenericHazardsDetail
                {
                    RghNumber = 1,
                    RghDescription = "Equipment failure and/or malfunction",
                    RghControls = "Inspection by Competent person",
                    RghLikelihoodDescription = "5. Likely",
                    RghSeverityDescription = "3. Severe",
                    RghRiskFactor = "4. Significant Risk",
                    RghUpdatedBy = "Office",
                    RghUpdatedOn = new DateTime(2017, 06, 20)
                }, NavigationContext.DesignContext())
                {
                    SerialNumber = 1,
                    RiskColor = KPI.Bad,
                    IsHazardVisible = true
                });

                HazardListCount = HazardList.ItemsCount;
                SelectedHazard = HazardList.FirstOrDefault();

                DetailsView = new VesselRiskAssessmentHazardDetailViewModel(NavigationContext.DesignContext(), false);
                // HazardListType already defaults to true, so Set reports no change and the
                // renumbering block does not run here.
                HazardListType = true;

                MaxRisk = new ResidualRiskViewModel()
                {
                    RiskFactor = 4,
                    RiskFactorColor = KPI.Bad
                };

                AverageRisk = 4.0m;
            }
        }
        #endregion 

        #region function

        public override void RaiseCommandChanges()
        {
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Does nothing unless the parameter is a Dictionary&lt;string, object&gt;; a missing
        /// "SelectedRiskAssessment" or "VesselId" key makes the dictionary indexer throw
        /// KeyNotFoundException.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            var param = parameter as Dictionary<string, object>;
            if (param != null)
            {
                SharedObject = (GenericRiskAssessmentDetailViewModel)param["SelectedRiskAssessment"];
                _vesselId = Convert.ToString(param["VesselId"]);
                _workActivityId = SharedObject != null && !string.IsNullOrWhiteSpace(SharedObject.RagId) ? SharedObject.RagId : null;

                AddIsBusy();

                // The previous token is released before a new one is created; only the two data
                // service calls receive this token, not the header load.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();                

                // WhenAll waits for all three loads, so both HazardList and _riskTypeDetails are
                // in place before the selection below runs SetHazardAdditionalDetails.
                await Task.WhenAll(
                    GetGenericRiskAssessmentDetails(token),
                    GetVesselHeaderDetail(_vesselId),
                    GetHazardAdditionalDetail(token));

                // DetailsView may already exist, because SelectedItemChanged creates it on demand
                // during the loads.
                if (DetailsView == null)
                {
                    DetailsView = new VesselRiskAssessmentHazardDetailViewModel(NavigationContext, true);
                }

                //Add Additional initial Menu Items
                MasterContextMenu = new SpecialisedObservableCollection<MenuItem>();
                // The details view's menu items are copied into a fresh collection, so a repeated
                // refresh does not keep items from the last one.
                MasterContextMenu.AddRange(DetailsView.ShowDetailsMenu.ToList());


                // If the first visible hazard is already selected, the setter sees no change and
                // no new selection message is sent.
                if (HazardList != null && HazardList.Any(x => x.IsHazardVisible))
                {
                    SelectedHazard = HazardList.First(x => x.IsHazardVisible);
                }

                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The header view model is created once and reused on later refreshes, with only its
        /// VesselId replaced before RefreshDetail.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, base.ID);
            }
            VesselHeaderDetail.VesselId = vesselId;

            AddIsBusy();

            await VesselHeaderDetail.RefreshDetail();

            RemoveIsBusy();
        }

        #region Data Task

        /// <summary>
        /// Requests hazards for _workActivityId. On cancellation result stays null and the existing
        /// list is left as it was.
        /// </summary>
        private async Task GetGenericRiskAssessmentDetails(CancellationToken token)
        {
            List<GenericHazardsDetail> result = null;

            AddIsBusy();

            try
            {
                result = await VMService.DataService.VesselServiceCoreAPI.GetVesselHazardDetailList(_workActivityId, token);
            }
            catch (OperationCanceledException)
            {
                // catch task cancel exception
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                if (HazardList == null)
                    HazardList = new SpecialisedObservableCollection<GenericHazardsDetailViewModel>();
                // Reset empties the previous hazards so a repeated refresh replaces the list
                // instead of appending to it.
                HazardList.Reset();
                if (result.Any())
                {
                    HazardList.AddRange(result.Select(x => new GenericHazardsDetailViewModel(x, NavigationContext)).ToList());
                    // Only active hazards are numbered, starting at 1, whatever HazardListType
                    // currently is. For example, active, inactive, active gives 1, unchanged, 2.
                    var _serialNumber = 0;
                    HazardList.ToList().ForEach(x =>
                    {
                        if (x.RghActive)
                        {
                            x.SerialNumber = ++_serialNumber;                            
                        }
                    });
                    // IsHazardVisible is not set in this method, so the count relies on the flag
                    // each hazard view model already carries.
                    HazardListCount = HazardList.Count(x => x.IsHazardVisible);
                    if (_hazardListType)
                        CalculateAverageAndMaxRisk();

                }
            }
        }
        #endregion


        /// <summary>
        /// Maps a count to a KPI colour: 1–2 Good, 3–4 Medium, 5–6 Bad, and anything else,
        /// including 0, Good.
        /// </summary>
        private KPI GetColorBrush(int count)
        {
            switch (count)
            {
                case 1:
                case 2:
                    return KPI.Good;
                case 3:
                case 4:
                    return KPI.Medium;
                case 5:
                case 6:
                    return KPI.Bad;
                default:
                    return KPI.Good;
            }
        }
       

        /// <summary>
        /// Recounts visible hazards and recomputes the risk figures when the list changes; command
        /// states are raised even for an empty list.
        /// </summary>
        private void HazardList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs eventOccurred)
        {
            if(HazardList != null &&HazardList.Any())
            {
                HazardListCount = HazardList.Where(x => x.IsHazardVisible).Count();
                CalculateAverageAndMaxRisk();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Uses the RghRiskCount of every active hazard, visible or not. For example, counts 4, 2
        /// and 6 give MaxRisk 6 (Bad) and AverageRisk 12 / 3 = 4.0. With no active hazards both
        /// stay 0 and the colour is Good.
        /// </summary>
        private void CalculateAverageAndMaxRisk()
        {
            List<int> _riskCount = new List<int>();
            if (HazardList != null && HazardList.Any())
            {
                foreach (var _risk in HazardList)
                {
                    if (_risk.RghActive)
                    {
                        _riskCount.Add(_risk.RghRiskCount);
                    }
                }
            }
            int _totalCount = 0;
            // Values are reset first so that an empty or inactive-only list shows zeros rather
            // than figures from an earlier calculation.
            AverageRisk = decimal.Zero;
            if (MaxRisk == null)
            {
                MaxRisk = new ResidualRiskViewModel();
            }
            MaxRisk.RiskFactor = 0;
            MaxRisk.RiskFactorColor = GetRiskColor(MaxRisk.RiskFactor);
            // _riskCount is never null and MaxRisk was just created, so only the Any check decides
            // whether figures are computed.
            if (_riskCount != null && _riskCount.Any() && MaxRisk != null)
            {
                MaxRisk.RiskFactor = _riskCount.Max();
                MaxRisk.RiskFactorColor = GetRiskColor(MaxRisk.RiskFactor);
                foreach (var _risk in _riskCount)
                {
                    _totalCount = _totalCount + _risk;
                }
                if (_totalCount != 0)
                    AverageRisk = (decimal)_totalCount / (decimal)_riskCount.Count;
            }
        }

        /// <summary>
        /// Runs after every real change of SelectedHazard, including a change to null.
        /// </summary>
        private void SelectedItemChanged()
        {
            if (DetailsView == null)
            {
                DetailsView = new VesselRiskAssessmentHazardDetailViewModel(NavigationContext, true);
            }
            // The details panel is shown only while a hazard is selected.
            DetailsView.IsVisible = SelectedHazard != null;
            SetHazardAdditionalDetails();
            // Listeners for SelectionMessage<GenericHazardsDetailViewModel> receive the new
            // selection, possibly null, tagged with this navigation context's ID or null when
            // there is no context.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new SelectionMessage<GenericHazardsDetailViewModel>(SelectedHazard, NavigationContext != null ? NavigationContext.ID : null, null));
            RaiseCommandChanges();
        }

        /// <summary>
        /// Each of the three definition lookups is independent, and a code with no matching risk
        /// type leaves that text unchanged. Nothing happens until the risk types have loaded.
        /// </summary>
        private void SetHazardAdditionalDetails()
        {
            if (SelectedHazard != null && _riskTypeDetails != null && _riskTypeDetails.Any())
            {
                if (_riskTypeDetails.Any(x => x.RAT_ID.Equals(SelectedHazard.RghLikelihood)))
                {
                    SelectedHazard.RghLikelihoodDefinition = _riskTypeDetails.FirstOrDefault(x => x.RAT_ID.Equals(SelectedHazard.RghLikelihood)).RAT_Definition;
                }
                // Risk factor texts come only from RAT_Type 5 rows matched on the numeric risk; a
                // risk count of zero or less is skipped.
                if (SelectedHazard.RghRiskCount > 0 && _riskTypeDetails.Any(x => x.RAT_Risk == SelectedHazard.RghRiskCount && x.RAT_Type == 5))
                {
                    SelectedHazard.RghRiskFactorDefinition = _riskTypeDetails.FirstOrDefault(x => x.RAT_Risk == SelectedHazard.RghRiskCount && x.RAT_Type == 5).RAT_Definition;
                }
                if (_riskTypeDetails.Any(x => x.RAT_ID.Equals(SelectedHazard.RghSeverity)))
                {
                    SelectedHazard.RghSeverityDefinition = _riskTypeDetails.FirstOrDefault(x => x.RAT_ID.Equals(SelectedHazard.RghSeverity)).RAT_Definition;
                }
            }
        }

        #region Date Task

        /// <summary>
        /// Loads the risk type definitions used by SetHazardAdditionalDetails; on cancellation
        /// _riskTypeDetails keeps its previous value.
        /// </summary>
        private async Task GetHazardAdditionalDetail(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                _riskTypeDetails = await VMService.DataService.VesselServiceCoreAPI.GetRiskTypeDetail(token);
            }
            catch (OperationCanceledException)
            {
                // catch task cancel exception
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion
        
        /// <summary>
        /// Colour for MaxRisk: 1–2 Good, 3–4 Medium, 5–6 Bad, and 0 or any other value Good. For
        /// example, a maximum of 5 gives Bad.
        /// </summary>
        private KPI GetRiskColor(int _riskFactor)
        {
            switch (_riskFactor)
            {
                case 1:
                case 2:
                    return KPI.Good;
                case 3:
                case 4:
                    return KPI.Medium;
                case 5:
                case 6:
                    return KPI.Bad;
                default:
                    return KPI.Good;
            }
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            if (DetailsView != null)
            {
                DetailsView.Cleanup();
                DetailsView = null;
            }

            if (HazardList != null)
            {
                // The handler is detached before the items are cleaned up and cleared.
                HazardList.CollectionChanged -= HazardList_CollectionChanged;
                HazardList.CleanupItems();
                HazardList.Clear();
                HazardList.Cleanup();
                HazardList = null;
            }

            if (SelectedHazard != null)
            {
                SelectedHazard.Cleanup();
                // The backing field is cleared directly so the setter does not run
                // SelectedItemChanged, which would recreate the already-removed DetailsView and
                // send another selection message.
                _selectedHazard = null;
            }

            if(MaxRisk != null)
            {
                MaxRisk.Cleanup();
                MaxRisk = null;
            }

            if(MasterContextMenu != null)
            {
                MasterContextMenu.CleanupItems();
                MasterContextMenu.Clear();
                MasterContextMenu.Cleanup();
                MasterContextMenu = null;
            }


            if (_riskTypeDetails != null)
            {
                _riskTypeDetails = null;
            }

            // Child view models are released before the base class cleans itself up.
            base.Cleanup();
        }
        #endregion
    }
}
