/*
 * Shows the hazards of one generic risk assessment activity as a tab. The list can show either
 * active or deactivated hazards, and it keeps an average and a maximum risk figure over the active
 * ones. On construction the tab loads hazards from SharedObject.Entity.HazardsDetails and
 * registers for add/edit results on the messenger token "AddEditGenericHazard". Those results are
 * merged into HazardList by RghNumber. HazardListType, HazardList, the serial numbers and the risk
 * totals are shared state that every mutating method keeps in step, and each one ends with
 * RaiseCommandChanges. SetSaveData writes the list back to the entity, and Cleanup unhooks events
 * and unregisters the message handler.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GenericRiskAssessment
{
    public class HazardsTabViewModel : TabItemViewModel
    {
        #region delegates
        /// <summary>
        /// Invoked at the end of every RaiseCommandChanges so the owner can re-evaluate its own
        /// commands; it comes from the constructor's onchanged argument and is skipped when null.
        /// </summary>
        public Action ExternalRaiseCommand;
        #endregion
        #region fields

        /// <summary>
        /// Activity whose Entity.HazardsDetails is read by Initialise and replaced by SetSaveData;
        /// its RagIsOfficeTemplate flag is passed to the add/edit navigation.
        /// </summary>
        private GenericActivityDetailViewModel _sharedObject;
        private HazardsTabDetailsViewModel _detailsView;
        private HazardCollectionViewModel _hazardList;
        /// <summary>
        /// Number of hazards visible in the current view (active or deactivated), not the total
        /// size of HazardList.
        /// </summary>
        private int _hazardListCount;
        /// <summary>
        /// View model built from the latest add/edit message; only read inside
        /// HazardListAddEditChanged.
        /// </summary>
        GenericHazardsDetailViewModel _hazard = null;
        /// <summary>
        /// True shows active hazards and false shows deactivated ones; it starts true, so the first
        /// load shows active hazards.
        /// </summary>
        private bool _hazardListType = true;
        /// <summary>
        /// Mean RghRiskCount of active hazards, recomputed by CalculateAverageAndMaxRisk.
        /// </summary>
        private decimal _averageRisk;
        private GenericResidualRiskViewModel _maxRisk;
        /// <summary>
        /// Context menu whose entry labelled De-Activate or Re-Activate is relabelled whenever
        /// HazardListType changes.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _masterContextMenu;
        private AdditionalControlMeasureViewModel _selectedFurtherControlMeasure;
        #endregion

        #region constructor
        /// <summary>
        /// The message handler is registered before Initialise runs; Cleanup unregisters it with
        /// the same token and handler.
        /// </summary>
        public HazardsTabViewModel(INavigationContext context, GenericActivityDetailViewModel sharedObject, Action onchanged)
          : base(context, "HAZARDS", true, false)
        {
            Messenger.Default.Register<GenericHazardsDetail>(this, "AddEditGenericHazard", HazardListAddEditChanged);
            SharedObject = sharedObject;
            ExternalRaiseCommand = onchanged;
            Initialise();
        }
        /// <summary>
        /// Designer-only constructor: sample data is filled only when IsInDesignMode, and it
        /// neither registers for messages nor calls Initialise.
        /// </summary>
        public HazardsTabViewModel()
            : base(NavigationContext.DesignContext(), "HAZARDS", true, false)
        {
            if (IsInDesignMode)
            {
                SharedObject = new GenericActivityDetailViewModel(new GenericActivityDetail(), NavigationContext.DesignContext())
                {
                    RagActivity = "Deck",
                    RagInterval = 12
                };
                SharedObject.SelectedSystemArea = new Contracts.Custom.Risk_Assessment.RiskAssessmentSystemAreaDetail();
                SharedObject.SelectedSystemArea.SystemAreaDescription = "1. Navigation";
                HazardList = new HazardCollectionViewModel(NavigationContext.DesignContext());
                HazardList.Add(new GenericHazardsDetailViewModel(new Contracts.Custom.Risk_Assessment.GenericHazardsDetail
                {
                    RghNumber = 1,
                    RghDescription = "Equipment failure and/or malfunction",
                    RghControls = "Inspection by Competent person",
                    RghLikelihoodDescription = "5. Likely",
                    RghSeverityDescription = "3. Severe",
                    RghRiskFactor = "4. Significant Risk",
                    RghUpdatedBy = "Office",
                    RghUpdatedOn = new DateTime(2017, 6, 20)
                }, NavigationContext.DesignContext())
                { SerialNumber = 1, RiskColor = KPI.HighRisk, IsHazardVisible = true });
                // Uses ItemsCount rather than the visible filter, since the single sample hazard
                // is visible.
                HazardListCount = HazardList.ItemsCount;
                HazardList.SelectedItem = HazardList.FirstOrDefault();
                DetailsView = new HazardsTabDetailsViewModel(NavigationContext.DesignContext(), false);
                HazardListType = true;
                MaxRisk = new GenericResidualRiskViewModel()
                {
                    RiskFactor = 4,
                    RiskFactorColor = KPI.HighRisk
                };
                AverageRisk = 4.0M;
            }
        }
        #endregion

        #region properties        
        public GenericActivityDetailViewModel SharedObject
        {
            get
            {
                return _sharedObject;
            }
            set
            {
                Set(() => SharedObject, ref _sharedObject, value);
            }
        }
        public HazardsTabDetailsViewModel DetailsView
        {
            get { return _detailsView; }
            set
            {
                Set(() => DetailsView, ref _detailsView, value);
            }
        }
        public HazardCollectionViewModel HazardList
        {
            get { return _hazardList; }
            set
            {
                Set(() => HazardList, ref _hazardList, value);
            }
        }
        public int HazardListCount
        {
            get { return _hazardListCount; }
            set
            {
                Set(() => HazardListCount, ref _hazardListCount, value);
            }
        }
        /// <summary>
        /// The setter acts only when Set reports a real change, so assigning the current value
        /// neither renumbers nor relabels.
        /// </summary>
        public bool HazardListType
        {
            get { return _hazardListType; }
            set
            {
                if (Set(() => HazardListType, ref _hazardListType, value))
                {
                    // Visible hazards are renumbered from 1 in list order. For example, with
                    // hazards active, inactive, active in the active view, they get serials 1 and
                    // 2, and the hidden one keeps its old serial.
                    int _serialNumber = 1;
                    HazardListCount = 0;
                    if (HazardList != null
                       && HazardList.Any())
                    {
                        HazardList.ToList().ForEach(x =>
                        {
                            x.IsHazardVisible = x.RghActive == HazardListType;
                            if (x.IsHazardVisible)
                                x.SerialNumber = _serialNumber++;
                        });
                        HazardListCount = HazardList.Where(x => x.IsHazardVisible).Count();
                        // Selects the first hazard that belongs to the new view, or null when
                        // there is none.
                        HazardList.SelectedItem = HazardList.ToList().Where(x => x.RghActive == HazardListType).FirstOrDefault();
                        // Totals are recomputed only when switching to the active view; they
                        // always cover active hazards, so the deactivated view keeps showing the
                        // last values.
                        if (HazardListType)
                        {
                            CalculateAverageAndMaxRisk();
                        }
                    }
                    if (HazardListType)
                    {
                        // Renames the first entry still carrying the old label and swaps its icon.
                        // Its command stays HazardTypeCommand, which deactivates or reactivates
                        // depending on HazardListType.
                        if (MasterContextMenu != null && MasterContextMenu.Any())
                        {
                            foreach (var item in MasterContextMenu)
                            {
                                if (item.Label.Equals("Re-Activate"))
                                {
                                    item.Label = "De-Activate";
                                    item.Icon = new ResourceIcon("DeactivateRiskAssessmentGeometry");
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (MasterContextMenu != null && MasterContextMenu.Any())
                        {
                            foreach (var item in MasterContextMenu)
                            {
                                if (item.Label.Equals("De-Activate"))
                                {
                                    item.Label = "Re-Activate";
                                    item.Icon = new ResourceIcon("ActivateRiskAssessmentGeometry"); break;
                                }
                            }
                        }

                        
                    }
                    // The edit and add predicates depend on HazardListType, so they must be
                    // re-evaluated after a switch.
                    RaiseCommandChanges();
                }
            }
        }
        public decimal AverageRisk {
            get  { return _averageRisk; }
            set  { Set(() => AverageRisk, ref _averageRisk, value); }
        }
        public GenericResidualRiskViewModel MaxRisk
        {
            get { return _maxRisk; }
            set
            {
                Set(() => MaxRisk, ref _maxRisk, value);
            }
        }
        public SpecialisedObservableCollection<MenuItem> MasterContextMenu
        {
            get { return _masterContextMenu; }
            set
            {
                Set(() => MasterContextMenu, ref _masterContextMenu, value);
            }
        }
        public AdditionalControlMeasureViewModel SelectedFurtherControlMeasure
        {
            get { return _selectedFurtherControlMeasure; }
            set
            {
                Set(() => SelectedFurtherControlMeasure, ref _selectedFurtherControlMeasure, value);
            }
        }

        #endregion

        #region commands
        private RelayCommand _addHazardCommand;
        /// <summary>
        /// Each command is built lazily on first read and cached; Cleanup clears the cached fields,
        /// so a later read builds a new command.
        /// </summary>
        public RelayCommand AddHazardCommand
        {
            get
            {
                return _addHazardCommand ?? (_addHazardCommand = new RelayCommand(AddHazard, CanAddHazard));
            }
        }
        private RelayCommand _editHazardCommand;
        public RelayCommand EditHazardCommand
        {
            get
            {
                return _editHazardCommand ?? (_editHazardCommand = new RelayCommand(EditHazard, CanEditHazard));
            }
        }
        private RelayCommand _hazardTypeCommand;
        public RelayCommand HazardTypeCommand
        {
            get
            {
                return _hazardTypeCommand ?? (_hazardTypeCommand = new RelayCommand(HazardTypeChanged, CanHazardTypeChanged));
            }
        }

        #endregion

        #region methods
        /// <summary>
        /// Builds the details view and the context menu, creates and hooks the hazard collection
        /// once, then reloads it from the shared entity.
        /// </summary>
        public override void Initialise()
        {
            DetailsView = new HazardsTabDetailsViewModel(NavigationContext, true);
            MasterContextMenu = new SpecialisedObservableCollection<MenuItem>();
            // Reading EditHazardCommand and HazardTypeCommand here creates them, so the menu
            // entries and RaiseCommandChanges refer to the same instances.
            MasterContextMenu.Add(new MenuItem() { Label = "Edit Hazard", Command = EditHazardCommand, Icon = new ResourceIcon("EditGeometry") });
            MasterContextMenu.Add(new MenuItem() { Label = "De-Activate", Command = HazardTypeCommand, Icon = new ResourceIcon("DeactivateRiskAssessmentGeometry") });
            // The details view's own menu entries follow Edit and De-Activate; the toggle entry is
            // later found by label, not by position.
            MasterContextMenu.AddRange(DetailsView.ShowDetailsMenu.ToList());
            // Handlers are attached only when the collection is created, so calling Initialise
            // again does not subscribe twice.
            if (HazardList == null)
            {
                HazardList = new HazardCollectionViewModel(NavigationContext);
                HazardList.SelectedItemChanged += SelectedItemChanged;
                HazardList.CollectionChanged += HazardList_CollectionChanged;
            }
            HazardList.Reset();
            if (SharedObject != null
                && SharedObject.Entity != null
                && SharedObject.Entity.HazardsDetails != null
                && SharedObject.Entity.HazardsDetails.Any())
            {
                // Each stored hazard entity is wrapped in a new view model and appended in stored
                // order.
                HazardList.AddRange(new List<GenericHazardsDetailViewModel>(SharedObject.Entity.HazardsDetails.Select(x => new GenericHazardsDetailViewModel(x, NavigationContext)).ToList()));
                // Only active hazards are numbered, by pre-increment from 0, giving 1, 2, 3 and so
                // on; inactive hazards keep the serial their view model already holds.
                int _serialNumber = 0;
                HazardList.ToList().ForEach(x =>
                {
                    if (x.RghActive)
                        x.SerialNumber = ++_serialNumber;
                });
                // Counts by IsHazardVisible as the hazard view models set it; this method does not
                // assign that flag itself.
                HazardListCount = HazardList.Where(x => x.IsHazardVisible).Count();
                if (_hazardListType)
                {
                    CalculateAverageAndMaxRisk();
                }
                HazardList.SelectedItem = HazardList.First(x => x.IsHazardVisible);
            }
        }
        /// <summary>
        /// Can execute method for edit hazard
        /// </summary>
        /// <returns></returns>
        private bool CanEditHazard()
        {
            if (HazardListType
                && HazardList != null
                && HazardList.SelectedItem != null
                && SharedObject != null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// edit hazard
        /// </summary>
        private void EditHazard()
        {
            if (HazardList != null
                && HazardList.Any()
                && HazardList.SelectedItem != null
                && HazardList.SelectedItem.Entity != null)
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigationGenericRiskManagerAddEditHazard(NavigationContext, HazardList.SelectedItem.Entity, SharedObject.RagIsOfficeTemplate);
            }
        }
        /// <summary>
        /// add hazard
        /// </summary>
        private void AddHazard()
        {
            // Passes null as the hazard to open the same add/edit navigation for a new one; the
            // reply is treated as new when its RghNumber is 0.
            VMService.ModuleNavigationService.MarineMaintenance.NavigationGenericRiskManagerAddEditHazard(NavigationContext, null, SharedObject.RagIsOfficeTemplate);
        }
        /// <summary>
        /// can execute add hazard
        /// </summary>
        /// <returns></returns>
        private bool CanAddHazard()
        {
            if (SharedObject != null
                && HazardListType
                && SharedObject != null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// checking can execute for deactivate or reactivate hazard
        /// </summary>
        /// <returns></returns>
        private bool CanHazardTypeChanged()
        {
            if (HazardList != null
                && HazardList.SelectedItem != null)
            {
                if (HazardListType
                    && HazardList.Where(x => x.IsHazardVisible).Count() == 1)
                {
                    return false;
                }
                else if (!HazardListType
                         && HazardList.Where(x => x.IsHazardVisible && !x.RghActive).Count() == 0)
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// deactivate or reactivate hazard
        /// </summary>
        private void HazardTypeChanged()
        {
            GenericHazardsDetailViewModel selectedHazardType = null;
            if (HazardList != null
                && HazardList.SelectedItem != null)
            {
                selectedHazardType = HazardList.SelectedItem;
            }
            if (selectedHazardType != null)
            {
                if (HazardListType)
                {
                    VMService.DialogService.Confirm("Are you sure to de-activate the selected hazard ?", obj =>
                    {
                        // Only an explicit true answer proceeds; false or null leaves the hazard
                        // unchanged.
                        if (obj.HasValue && obj.Value)
                        {
                            DeactivateSelectedHazard(selectedHazardType);
                        }
                    });
                }
                else if (!HazardListType)
                {
                    VMService.DialogService.Confirm("Are you sure to re-activate the selected hazard ?", obj =>
                        {
                            if (obj.HasValue && obj.Value)
                            {
                                ReactivateSelectedHazard(selectedHazardType);
                            }
                        });
                }
            }
        }
        /// <summary>
        /// reactivate selected hazard
        /// </summary>
        /// <param name="selectedHazardType"></param>
        private void ReactivateSelectedHazard(GenericHazardsDetailViewModel selectedHazardType)
        {
            selectedHazardType.RghActive = !selectedHazardType.RghActive;
            selectedHazardType.IsHazardVisible = !selectedHazardType.IsHazardVisible;
            int _serialNumber = 1;
            foreach (var item in HazardList)
            {
                if (item != null
                    && item.IsHazardVisible
                    && !item.RghActive)
                {
                    item.SerialNumber = _serialNumber;
                    _serialNumber = _serialNumber + 1;
                }
            }
            // For example, with three inactive hazards, reactivating one leaves a count of 2 and
            // selects the first remaining inactive one. When none remain, the count becomes 0 and
            // the selection is cleared.
            if (HazardList != null
                && HazardList.Any(x => !x.RghActive))
            {
                var _newList = HazardList.Where(x => !x.RghActive).ToList();
                if (_newList != null
                    && _newList.Any())
                {
                    HazardListCount = _newList.Count;
                    HazardList.SelectedItem = _newList.FirstOrDefault();
                }
            }
            else
            {
                HazardListCount = 0;
                if (HazardList != null
                    && HazardList.Any())
                {
                    HazardList.SelectedItem = null;
                }
            }
            // The reactivated hazard now counts toward the average and maximum, so totals are
            // recomputed before commands refresh.
            CalculateAverageAndMaxRisk();
            RaiseCommandChanges();
        }
        /// <summary>
        /// deactivate selected hazard
        /// </summary>
        /// <param name="selectedHazardType"></param>
        private void DeactivateSelectedHazard(GenericHazardsDetailViewModel selectedHazardType)
        {
            selectedHazardType.RghActive = !selectedHazardType.RghActive;
            selectedHazardType.IsHazardVisible = !selectedHazardType.IsHazardVisible;
            int _serialNumber = 1;
            foreach (var item in HazardList)
            {
                if (item != null
                    && item.IsHazardVisible
                    && item.RghActive)
                {
                    item.SerialNumber = _serialNumber;
                    _serialNumber = _serialNumber + 1;
                }
            }
            if (HazardList != null
                && HazardList.Any(x => x.RghActive))
            {
                var _newList = HazardList.Where(x => x.RghActive).ToList();
                if (_newList != null
                    && _newList.Any())
                {
                    HazardListCount = _newList.Count;
                    HazardList.SelectedItem = _newList.FirstOrDefault();
                }
            }
            CalculateAverageAndMaxRisk();
            RaiseCommandChanges();
        }
        /// <summary>
        /// recieve messsage once the hazard is added or edited
        /// </summary>
        /// <param name="hazardEntity"></param>
        private void HazardListAddEditChanged(Contracts.Custom.Risk_Assessment.GenericHazardsDetail hazardEntity)
        {
            if (hazardEntity != null)
            {
                _hazard = new GenericHazardsDetailViewModel(hazardEntity, NavigationContext);
                // Colour comes from the hazard's RghRiskCount through the bands in GetColorBrush.
                _hazard.RiskColor = GetColorBrush(hazardEntity.RghRiskCount);
                if (_hazard != null)
                {
                    if (HazardList != null
                        && HazardList.Any())
                    {
                        // An RghNumber of 0 marks a new hazard. It is added only when an active
                        // hazard exists and the incoming SerialNumber is 0.
                        if (_hazard.RghNumber == 0)
                        {
                            var _lastItem = HazardList.Where(x => x.RghActive).ToList().LastOrDefault();
                            if (_hazard.SerialNumber == 0
                                && _lastItem!=null
                                && HazardList.LastOrDefault()!=null)
                            {
                                // The number is one above the highest RghNumber of all hazards,
                                // including inactive ones, and the serial follows the last active
                                // one. For example, numbers 1, 2 and 5 with a last active serial
                                // of 2 give RghNumber 6 and SerialNumber 3.
                                _hazard.RghNumber = HazardList.Max(y => y.RghNumber) + 1;
                                _hazard.SerialNumber = _lastItem.SerialNumber + 1;
                                _hazard.IsHazardVisible = true;
                                HazardList.Add(_hazard);
                                HazardList.SelectedItem = HazardList.FirstOrDefault();
                            }                           
                        }
                        else
                        {
                            // A non-zero number updates the matching hazard field by field, so the
                            // same view model instance stays in the list; if no number matches,
                            // nothing changes.
                            var _hazardItem = HazardList.Where(x => x.RghNumber == _hazard.RghNumber).FirstOrDefault();
                            if (_hazardItem != null)
                            {
                                _hazardItem.Entity = _hazard.Entity;
                                _hazardItem.RghActive = _hazard.RghActive;
                                _hazardItem.RghControls = _hazard.RghControls;
                                _hazardItem.RghDescription = _hazard.RghDescription;
                                _hazardItem.RghLikelihoodDescription = _hazard.RghLikelihoodDescription;
                                _hazardItem.RghLikelihood = _hazard.RghLikelihood;
                                _hazardItem.RghNumber = _hazard.RghNumber;
                                _hazardItem.RghRiskFactor = _hazard.RghRiskFactor;
                                _hazardItem.RghSeverityDescription = _hazard.RghSeverityDescription;
                                _hazardItem.RghSeverity = _hazard.RghSeverity;
                                _hazardItem.RghUpdatedBy = _hazard.RghUpdatedBy;
                                _hazardItem.RghUpdatedOn = _hazard.RghUpdatedOn;
                                _hazardItem.RagId = _hazard.RagId;
                                _hazardItem.RiskColor = _hazard.RiskColor;
                                _hazardItem.RghRiskCount = _hazard.RghRiskCount;
                                _hazardItem.RghLevel = _hazard.RghLevel;
                                if (_hazardItem.Entity != null
                                    && _hazard.Entity != null)
                                {
                                    _hazardItem.Entity.GenericHazardAnswerDetails = _hazard.Entity.GenericHazardAnswerDetails;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Empty or missing list: the collection is created and hooked if needed,
                        // and a new hazard becomes number 1, serial 1. A message for an existing
                        // number is not added here.
                        if (HazardList == null)
                        {
                            HazardList = new HazardCollectionViewModel(NavigationContext);
                            HazardList.SelectedItemChanged += SelectedItemChanged;
                            HazardList.CollectionChanged += HazardList_CollectionChanged;
                        }
                        if (_hazard.RghNumber == 0
                            && HazardList!=null)
                        {
                            _hazard.RghNumber = 1;
                            _hazard.SerialNumber = 1;
                            _hazard.IsHazardVisible = true;
                            HazardList.Add(_hazard);
                        }
                    }
                }
                if (HazardList != null
                    && HazardList.Any())
                {
                    // After any merge, the first visible hazard is selected and broadcast with the
                    // navigation context ID, so listeners refresh even if the selection object did
                    // not change.
                    HazardList.SelectedItem = HazardList.Where(x => x.IsHazardVisible).FirstOrDefault();
                    Messenger.Default.Send(new SelectionMessage<GenericHazardsDetailViewModel>(HazardList.SelectedItem, NavigationContext?.ID, null));
                }
                CalculateAverageAndMaxRisk();
                // Flags the shared activity as modified so the owner knows there are unsaved
                // hazard changes.
                if (SharedObject != null)
                    SharedObject.AddIsDirty();
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// get colors based on score
        /// 5 and 6 - red
        /// 3 and 4 - amber
        /// 1 and 2 - green
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        private KPI GetColorBrush(int count)
        {
            switch (count)
            {
                case 1:
                case 2:
                    return KPI.Good;
                case 3:
                case 4:
                    return KPI.Average;
                case 5:
                case 6:
                    return KPI.HighRisk;
                default:
                    return KPI.Good;
            }
        }
        /// <summary>
        /// refresh command changes
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (HazardTypeCommand != null)
            {
                HazardTypeCommand.RaiseCanExecuteChanged();
            }
            if (AddHazardCommand != null)
            {
                AddHazardCommand.RaiseCanExecuteChanged();
            }
            if (EditHazardCommand != null)
            {
                EditHazardCommand.RaiseCanExecuteChanged();
            }
            if (this.ExternalRaiseCommand != null)
            {
                ExternalRaiseCommand();
            }
        }

        /// <summary>
        /// set save data
        /// </summary>
        public void SetSaveData()
        {
            if (SharedObject != null
                && SharedObject.Entity != null
                && HazardList != null
                && HazardList.Any())
            {
                if (SharedObject.Entity.HazardsDetails == null)
                {
                    SharedObject.Entity.HazardsDetails = new List<EvraTo.Contracts.Custom.Risk_Assessment.GenericHazardsDetail>();
                }
                // Clear empties the existing list object before a new list replaces it, so any
                // other holder of the old list sees it empty.
                SharedObject.Entity.HazardsDetails.Clear();
                SharedObject.Entity.HazardsDetails = HazardList.Select(x => x.Entity).ToList();
                SharedObject.Entity.HazardsDetails.ForEach(x =>
                {
                    x.RagId = SharedObject.RagId;
                    if (!SharedObject.RagIsOfficeTemplate
                        && x.GenericHazardAnswerDetails != null
                        && x.GenericHazardAnswerDetails.Any())
                    {
                        // Outside office templates, every answer detail of every hazard is marked
                        // cancelled on save.
                        x.GenericHazardAnswerDetails.ForEach(answer => answer.RhaCancelled = true);
                    }
                });
            }
        }

        /// <summary>
        ///  event when the hazard collection changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventOccurred"></param>
        private void HazardList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs eventOccurred)
        {
            if (HazardList != null
                 && HazardList.Any())
            {
                HazardListCount = HazardList.Where(x => x.IsHazardVisible).Count();
                CalculateAverageAndMaxRisk();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// calculating average risk and maximum risk
        /// </summary>
        private void CalculateAverageAndMaxRisk()
        {
            var _riskFactor = new List<int>();
            if (HazardList != null
                && HazardList.Any())
            {
                foreach (var item in HazardList)
                {
                    if (item.RghActive)
                    {
                        _riskFactor.Add(item.RghRiskCount);
                    }
                }
            }
            var _sum = 0;
            AverageRisk = 0M;
            // The MaxRisk instance is created once and then reused; it is reset to 0 with the Good
            // colour before the active values are applied.
            if (MaxRisk == null)
            {
                MaxRisk = new GenericResidualRiskViewModel();
            }
            MaxRisk.RiskFactor = 0;
            MaxRisk.RiskFactorColor = GetRiskColor(MaxRisk.RiskFactor);
            if (_riskFactor != null
                && _riskFactor.Any()
                && MaxRisk != null)
            {
                MaxRisk.RiskFactor = _riskFactor.Max();
                MaxRisk.RiskFactorColor = GetRiskColor(MaxRisk.RiskFactor);
                foreach (var item in _riskFactor)
                {
                    _sum = _sum + item;
                }
                // When every active count is 0, the sum is 0 and the average stays at the 0 set
                // above.
                if (_sum != 0)
                {
                    AverageRisk = (decimal)_sum / _riskFactor.Count;
                }
            }
        }
        
        /// <summary>
        /// get risk color
        /// </summary>
        /// <param name="_riskFactor"></param>
        /// <returns></returns>
        private KPI GetRiskColor(int _riskFactor)
        {
            if (_riskFactor > 0 && _riskFactor < 7)
            {
                int _results = _riskFactor;
                switch (_results)
                {
                    case 1:
                    case 2:
                        return KPI.Good;
                    case 3:
                    case 4:
                        return KPI.Average;
                    case 5:
                    case 6:
                        return KPI.HighRisk;
                }
            }
            return KPI.Good;
        }
        /// <summary>
        /// slected item changed event
        /// </summary>
        private void SelectedItemChanged()
        {
            GenericHazardsDetailViewModel _selectedItem = new GenericHazardsDetailViewModel(NavigationContext);
            if (DetailsView == null)
            {
                DetailsView = new HazardsTabDetailsViewModel(NavigationContext, true);
            }
            DetailsView.IsVisible = true;
            if (HazardList != null
                && HazardList.Any()
                && HazardList.SelectedItem != null)
            {
                _selectedItem = HazardList.SelectedItem;
            }
            Messenger.Default.Send(new SelectionMessage<GenericHazardsDetailViewModel>(_selectedItem, NavigationContext?.ID, null));
            RaiseCommandChanges();
        }

        /// <summary>
        /// Cleanup method
        /// </summary>
        public override void Cleanup()
        {
            if (SelectedFurtherControlMeasure != null)
            {
                SelectedFurtherControlMeasure.Cleanup();
                SelectedFurtherControlMeasure = null;
            }
            if (DetailsView != null)
            {
                DetailsView.Cleanup();
                DetailsView = null;
            }
            if (HazardList != null)
            {
                HazardList.CollectionChanged -= HazardList_CollectionChanged;
                HazardList.SelectedItemChanged -= SelectedItemChanged;
                HazardList.CleanupItems();
                HazardList.Clear();
                HazardList.Cleanup();
                HazardList = null;
            }
            if (SharedObject != null)
            {
                SharedObject.Cleanup();
                SharedObject = null;
            }
            if (MaxRisk != null)
            {
                MaxRisk.Cleanup();
                MaxRisk = null;
            }
            if (MasterContextMenu != null)
            {
                MasterContextMenu.CleanupItems();
                MasterContextMenu.Clear();
                MasterContextMenu.Cleanup();
                MasterContextMenu = null;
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

            // Unregisters with the same token and handler used at registration, then the base
            // class finishes its cleanup.
            Messenger.Default.Unregister<Contracts.Custom.Risk_Assessment.GenericHazardsDetail>(this, "AddEditGenericHazard", HazardListAddEditChanged);
            base.Cleanup();
        }
        #endregion
    }
}
