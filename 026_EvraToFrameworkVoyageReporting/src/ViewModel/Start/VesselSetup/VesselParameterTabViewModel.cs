/*
 * Backs the "TANK DETAILS" tab of the voyage setup screen. It holds the propeller pitch choice and
 * the vessel's tank capacities, which are split into a bunker and lube list, a list of sludge,
 * bilge and sewage rows, and a single fresh water row. The constructor subscribes to messages
 * tagged with the tab's ID and hooks the setup detail's PropertyChanged. It then loads the pitch
 * selection and builds the capacity groups. The edit command opens a tank editor with that same
 * ID, and the editor's reply comes back through RefreshDetails, which writes new totals and may
 * re-query the lube and fresh water alert flags. Cleanup undoes the subscriptions and releases the
 * collections.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Dynamic;
using System.ComponentModel;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using DesignNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.VesselSetup
{
    public class VesselParameterTabViewModel : TabItemViewModel<VoyageSetupDetailsViewModel>
    {
        #region Property

        // list of oil type passed in construtor
        private List<VesselOilCapacity> _oilCapacities;

        // reference for selected particular vessel id
        private string _vesselId;

        private List<VesselPropellerPitchType> _pitchTypeList;

        /// <summary>
        /// Filled by InitialiseSetupDetails with every pitch enum value except Unknown.
        /// </summary>
        public List<VesselPropellerPitchType> PitchTypeList
        {
            get { return _pitchTypeList; }
            set { Set(() => PitchTypeList, ref _pitchTypeList, value); }
        }

        private VoyageSetupDetailsViewModel _setupDetail;

        public VoyageSetupDetailsViewModel SetupDetail
        {
            get { return _setupDetail; }
            set { Set(() => SetupDetail, ref _setupDetail, value); }
        }
        /// <summary>
        /// True only when the tab is read-only and the setup already carries a non-blank pitch
        /// type. With editing on it is false whatever the pitch.
        /// </summary>
        public bool IsSelectedPitchType
        {
            get
            {
                return !CanEditVoyageSetup && SetupDetail != null && !string.IsNullOrWhiteSpace(SetupDetail.PitchType);
            }
        }
        private bool _canEditVoyageSetup;

        public bool CanEditVoyageSetup
        {
            get { return _canEditVoyageSetup; }
            set { Set(() => CanEditVoyageSetup, ref _canEditVoyageSetup, value); }
        }

        /// <summary>
        /// Marks mean pitch as required. The SelectedPitchType setter sets it to CanEditVoyageSetup
        /// when CPP is chosen and to false for any other pitch.
        /// </summary>
        private bool _isMeanMandatory;

        public bool IsMeanMandatory
        {
            get { return _isMeanMandatory; }
            set { Set(() => IsMeanMandatory, ref _isMeanMandatory, value); }
        }

        private bool _isMeanEnable;
        public bool IsMeanEnable
        {
            get { return _isMeanEnable; }
            set { Set(() => IsMeanEnable, ref _isMeanEnable, value); }
        }

        private VesselPropellerPitchType _selectedPitchType;

        public VesselPropellerPitchType SelectedPitchType
        {
            get { return _selectedPitchType; }
            set
            {
                // Set returns true only on an actual change, so choosing the same pitch again
                // marks nothing dirty and clears nothing.
                if (Set(() => SelectedPitchType, ref _selectedPitchType, value))
                {
                    AddIsDirty();
                    if (SetupDetail != null)
                    {
                        // The setup detail stores the enum's key string, not the enum itself.
                        SetupDetail.PitchType = EnumsHelper.GetKeyValue(SelectedPitchType);

                        // CPP enables the mean pitch input and makes it required when editable.
                        // Any other pitch clears MeanPitch and CounterFixed and disables the
                        // input, so no old mean pitch value stays in the model.
                        if (SelectedPitchType == VesselPropellerPitchType.CPP)
                        {
                            IsMeanMandatory = CanEditVoyageSetup;
                            IsMeanEnable = true;
                        }
                        else
                        {
                            if (SetupDetail != null)
                            {
                                SetupDetail.MeanPitch = null;
                                SetupDetail.CounterFixed = false;
                            }
                            IsMeanMandatory = false;
                            IsMeanEnable = false;
                        }
                    }

                }
            }
        }

        private SpecialisedObservableCollection<VesselOilCapacityViewModel> _bunkerLubOilTypes;

        public SpecialisedObservableCollection<VesselOilCapacityViewModel> BunkerLubOilTypes
        {
            get
            {
                return _bunkerLubOilTypes;
            }
            set
            {
                Set(() => BunkerLubOilTypes, ref _bunkerLubOilTypes, value);
            }
        }

        private SpecialisedObservableCollection<VesselOilCapacityViewModel> _marpolTanksTypes;

        public SpecialisedObservableCollection<VesselOilCapacityViewModel> MarpolTanksTypes
        {
            get
            {
                return _marpolTanksTypes;
            }
            set
            {
                Set(() => MarpolTanksTypes, ref _marpolTanksTypes, value);
            }
        }


        private VesselOilCapacityViewModel _freshWater;

        public VesselOilCapacityViewModel FreshWater
        {
            get
            {
                return _freshWater;
            }
            set
            {
                Set(() => FreshWater, ref _freshWater, value);
            }
        }

        #endregion

        #region Edit Command

        /// <summary>
        /// Created lazily in the getter, which is why RaiseCommandChanges checks it for null.
        /// </summary>
        private RelayCommand<VesselOilCapacityViewModel> _editCapacityCommand;
        public RelayCommand<VesselOilCapacityViewModel> EditCapacityCommand
        {
            get
            {
                // Execute receives the clicked row. CanExecute is false for a null row or when
                // editing is off.
                return _editCapacityCommand ?? (_editCapacityCommand =
                    new RelayCommand<VesselOilCapacityViewModel>(
                        x => EditCapacity(x),
                        x => CanEditCapacity(x)));
            }
        }

        #endregion

        #region Constrcutor

        /// <summary>
        /// constructor
        /// </summary>
        public VesselParameterTabViewModel(INavigationContext context, VoyageSetupDetailsViewModel setupDetail, List<VesselOilCapacity> oilCapacities, bool canEditVoyageSetup)
            : base(context, "TANK DETAILS", true, true)
        {
            // The tab's ID is the message token, so only replies sent with this ID reach
            // RefreshDetails. EditCapacity hands the same ID to each editor.
            Messenger.Default.Register<Dictionary<string, object>>(this, ID, RefreshDetails);
            CanEditVoyageSetup = canEditVoyageSetup;
            if (setupDetail != null)
            {
                SetupDetail = setupDetail;
                // Detached again in Cleanup so the setup detail holds no reference to this tab
                // afterwards.
                SetupDetail.PropertyChanged += OnPropertyChanged;
                // Stays null when no setup detail is given, and null is then passed to navigation
                // and to the alert query.
                _vesselId = SetupDetail.VesId;
            }
            _oilCapacities = oilCapacities;

            // Runs after SetupDetail and CanEditVoyageSetup are assigned because it reads both.
            // InitialiseOilCapacities may start the alert query, which needs _vesselId to be set
            // before it runs.
            InitialiseSetupDetails();
            InitialiseOilCapacities();
        }


        #region Design Constructor

        /// <summary>
        /// design constructor
        /// </summary>
        public VesselParameterTabViewModel()
            : base(DesignNavigationContext.DesignContext(), "TANK DETAILS", true, false)
        {
            // Sample rows are added only inside the designer. At runtime this constructor leaves
            // every collection and SetupDetail null.
            if (IsInDesignMode)
            {
                BunkerLubOilTypes = new SpecialisedObservableCollection<VesselOilCapacityViewModel>();
                // Sample bunker and lube rows for the designer preview.
                BunkerLubOilTypes.Add(new VesselOilCapacityViewModel(new VesselOilCapacity()
                {
                    BunkerOilLabelType = "Fuel Oil",
                    Volume = 19603920000.0000M,
                    Weight = 19603920000.0000M

                }, DesignNavigationContext.DesignContext()));
                BunkerLubOilTypes.Add(new VesselOilCapacityViewModel(new VesselOilCapacity()
                {
                    BunkerOilLabelType = "Diesel Oil",
                    Volume = 300,
                    Weight = 200


                }, DesignNavigationContext.DesignContext()));
                BunkerLubOilTypes.Add(new VesselOilCapacityViewModel(new VesselOilCapacity()
                {
                    BunkerOilLabelType = "Gas Oil",
                    Volume = 109,
                    Weight = 500

                }, DesignNavigationContext.DesignContext()));
                BunkerLubOilTypes.Add(new VesselOilCapacityViewModel(new VesselOilCapacity()
                {
                    BunkerOilLabelType = "Lub Oil",
                    Volume = 900,
                    Weight = 100

                }, DesignNavigationContext.DesignContext()));
                BunkerLubOilTypes.Add(new VesselOilCapacityViewModel(new VesselOilCapacity()
                {
                    BunkerOilLabelType = "Low Sulphur Fuel Oil",
                    Volume = 700,
                    Weight = 400

                }, DesignNavigationContext.DesignContext()));
                BunkerLubOilTypes.Add(new VesselOilCapacityViewModel(new VesselOilCapacity()
                {
                    BunkerOilLabelType = "Liquefied Natural Gas",
                    Volume = 7909,
                    Weight = 8700

                }, DesignNavigationContext.DesignContext()));
                BunkerLubOilTypes.Add(new VesselOilCapacityViewModel(new VesselOilCapacity()
                {
                    BunkerOilLabelType = "Fresh Water",
                    Volume = 123,
                    Weight = 456

                }, DesignNavigationContext.DesignContext()));
                // Sample setup detail, so pitch bindings have something to show in the designer.
                SetupDetail = new VoyageSetupDetailsViewModel(new VoyageSetupDetails()
                {
                    PitchType = "Test",
                    NcrRpm = 200
                }, NavigationContext);
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Re-validates only after the setup detail has been validated once, and only for
        /// properties that have a validation rule. Edits to other properties leave IsTabValid as it
        /// is.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e != null && SetupDetail != null && SetupDetail.IsValidated && SetupDetail.ValidationRules != null
                && SetupDetail.ValidationRules.Keys.Contains(e.PropertyName))
            {
                RefreshIsTabValid();
            }
        }

        /// <summary>
        /// Async lube oil and fresh water alert
        /// </summary>
        private async Task SetFuelFreshWaterAlertAsync(string vesId, CancellationToken token)
        {
            // Stays null when the call is cancelled, so the alert flags below keep their earlier
            // values.
            LuboilAndFreshWaterType result = null;
            // AddIsBusy is paired with RemoveIsBusy in finally, so the busy count stays balanced
            // whether the call completes, is cancelled or throws.
            AddIsBusy();
            try
            {
                // Cancellation is swallowed. Any other exception propagates to the caller after
                // the busy count is restored.
                result = await VMService.DataService.VesselServiceCoreAPI.IsLuboilAndFreshWaterTypeExist(vesId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {
                // The lube row is found by its BunkerOilType key, not by its label.
                var lubeOilType = BunkerLubOilTypes != null
                    ? BunkerLubOilTypes.FirstOrDefault(x => !String.IsNullOrWhiteSpace(x.BunkerOilType) && x.BunkerOilType.Equals(EnumsHelper.GetKeyValue(VesselBunkerOilType.Lube)))
                    : null;

                if (lubeOilType != null)
                {
                    lubeOilType.BunkerOilLabelTypeMandatory = true;
                    lubeOilType.IsOilTypeAlert = result.IsLuboilTypeRequired;
                    // The lube row's Index becomes the position of the last row; with 5 rows it is
                    // 4. After reordering by Index, lube sorts after any rows whose Index is
                    // lower, and OrderBy keeps rows with equal Index in their current order.
                    lubeOilType.Index = BunkerLubOilTypes != null && BunkerLubOilTypes.LastOrDefault() != null ? BunkerLubOilTypes.IndexOf(BunkerLubOilTypes.LastOrDefault()) : 0;
                    // Assigning a new collection through the setter raises the change notice for
                    // the bound list.
                    BunkerLubOilTypes = new SpecialisedObservableCollection<VesselOilCapacityViewModel>(BunkerLubOilTypes.OrderBy(x => x.Index));
                }

                if (FreshWater != null)
                {
                    FreshWater.IsOilTypeAlert = result.IsFreshWaterTypeRequired;
                }
                // Alert flags changed, so the edit command's CanExecute is asked again.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Refresh bunker lub freshwater details
        /// </summary>
        private void RefreshDetails(Dictionary<string, object> selectedTank)
        {
            // The message carries either "OliSubType" (bunker, lube or fresh water) or "OliType"
            // (sludge, bilge or sewage), plus "TotalVolume" and "TotalWeight". Those two must be
            // boxed decimals, because unboxing another numeric type with a decimal cast throws.
            if (selectedTank.ContainsKey("OliSubType"))
            {
                // The lube row is matched by its label description here, while the alert code
                // matches lube by its key.
                if ((string)selectedTank["OliSubType"] == EnumsHelper.GetDescription(VesselBunkerOilType.Lube))
                {
                    var lubOilType = BunkerLubOilTypes.Where(x => x.BunkerOilLabelType == EnumsHelper.GetDescription(VesselBunkerOilType.Lube)).FirstOrDefault();
                    if (lubOilType != null)
                    {
                        lubOilType.Volume = (decimal)selectedTank["TotalVolume"];
                        lubOilType.Weight = (decimal)selectedTank["TotalWeight"];
                        // Resets the row's dirty state after the totals are written.
                        lubOilType.ClearIsDirty();
                        #pragma warning disable 4014
                        // Started without awaiting, hence warning 4014 is suppressed. A new lube
                        // total can change the lube alert flag, so the flags are queried again
                        // with a fresh cancellation token.
                        SetFuelFreshWaterAlertAsync(_vesselId, CreateCurrentCancelationToken());
                        #pragma warning restore 4014
                    }
                }
                else if ((string)selectedTank["OliSubType"] == EnumsHelper.GetKeyValue(BunkerFuelType.Water))
                {
                    // The fresh water branch matches the BunkerFuelType.Water key and then updates
                    // the alert flags, as the lube branch does.
                    FreshWater.Volume = (decimal)selectedTank["TotalVolume"];
                    FreshWater.Weight = (decimal)selectedTank["TotalWeight"];
                    FreshWater.ClearIsDirty();
                    #pragma warning disable 4014
                    SetFuelFreshWaterAlertAsync(_vesselId, CreateCurrentCancelationToken());
                    #pragma warning restore 4014
                }
                else
                {
                    // Any other sub type is matched by its BunkerOilType key. This branch does not
                    // refresh the alert flags.
                    var lubeType = BunkerLubOilTypes.Where(x => x.BunkerOilType == (string)selectedTank["OliSubType"]).FirstOrDefault();
                    if (lubeType != null)
                    {
                        lubeType.Volume = (decimal)selectedTank["TotalVolume"];
                        lubeType.Weight = (decimal)selectedTank["TotalWeight"];
                        lubeType.ClearIsDirty();
                    }
                }
            }
            else if (selectedTank.ContainsKey("OliType"))
            {
                // Bilge, sludge and sewage rows are matched by label description. Any other
                // OliType value changes nothing.
                if ((string)selectedTank["OliType"] == EnumsHelper.GetDescription(VesselBunkerOilType.Bilge))
                {
                    var bilgeType = MarpolTanksTypes.Where(x => x.BunkerOilLabelType == EnumsHelper.GetDescription(VesselBunkerOilType.Bilge)).FirstOrDefault();
                    if (bilgeType != null)
                    {
                        bilgeType.Volume = (decimal)selectedTank["TotalVolume"];
                        bilgeType.Weight = (decimal)selectedTank["TotalWeight"];
                        bilgeType.ClearIsDirty();
                    }
                }
                else if ((string)selectedTank["OliType"] == EnumsHelper.GetDescription(VesselBunkerOilType.SludgeTyp))
                {
                    var sludgeType = MarpolTanksTypes.Where(x => x.BunkerOilLabelType == EnumsHelper.GetDescription(VesselBunkerOilType.SludgeTyp)).FirstOrDefault();
                    if (sludgeType != null)
                    {
                        sludgeType.Volume = (decimal)selectedTank["TotalVolume"];
                        sludgeType.Weight = (decimal)selectedTank["TotalWeight"];
                        sludgeType.ClearIsDirty();
                    }
                }
                else if ((string)selectedTank["OliType"] == EnumsHelper.GetDescription(VesselBunkerOilType.Sewage))
                {
                    var sewageType = MarpolTanksTypes.Where(x => x.BunkerOilLabelType == EnumsHelper.GetDescription(VesselBunkerOilType.Sewage)).FirstOrDefault();
                    if (sewageType != null)
                    {
                        sewageType.Volume = (decimal)selectedTank["TotalVolume"];
                        sewageType.Weight = (decimal)selectedTank["TotalWeight"];
                        sewageType.ClearIsDirty();
                    }
                }
            }
        }
        #region Command Methods
        
        /// <summary>
        /// Check user have right
        /// </summary>
        private bool CanEditCapacity(VesselOilCapacityViewModel entity)
        {
            // Edit is enabled only for a real row while the setup is editable.
            return CanEditVoyageSetup && entity != null;
        }

        /// <summary>
        /// navigate to  edit capacity page for particular bunker/lube oil type
        /// </summary>
        private void EditCapacity(VesselOilCapacityViewModel selectedTank)
        {
            // Lube, ballast, bilge, sludge and sewage rows each open their own editor, chosen by
            // label description. Every other row opens the generic bunker capacity editor with its
            // type key and label. Each call passes ID so the editor's reply returns to this tab.
            var oilLabelType = selectedTank.BunkerOilLabelType;
            if (oilLabelType == EnumsHelper.GetDescription(VesselBunkerOilType.Lube))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateAddEditLubOil(NavigationContext, _vesselId, ID);
            }
            else if (oilLabelType == EnumsHelper.GetDescription(VesselBunkerOilType.Ballast))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateAddEditBallastTank(NavigationContext, _vesselId, ID);
            }
            else if (oilLabelType == EnumsHelper.GetDescription(VesselBunkerOilType.Bilge))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateAddEditBilgeTanks(NavigationContext, _vesselId, ID);
            }
            else if (oilLabelType == EnumsHelper.GetDescription(VesselBunkerOilType.SludgeTyp))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateAddEditSludgeOil(NavigationContext, _vesselId, ID);
            }
            else if (oilLabelType == EnumsHelper.GetDescription(VesselBunkerOilType.Sewage))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateAddEditSewageHoldingTanks(NavigationContext, _vesselId, ID);
            }
            else
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateAddEditBunkerCapacity(NavigationContext, _vesselId, selectedTank.BunkerOilType, selectedTank.BunkerOilLabelType, ID);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Initialise bunker/lub/Marpol/fresh water oil
        /// </summary>
        private void InitialiseOilCapacities()
        {
            // A null or empty list leaves all three groups null. Only the command refresh below
            // still runs.
            if (_oilCapacities != null && _oilCapacities.Any())
            {
                // The bunker and lube list excludes water, ballast, sludge, bilge, grey water and
                // sewage. Ballast and grey water therefore appear in none of the three groups.
                var oilCapacities = _oilCapacities.Where(x => x.BunkerOilType != EnumsHelper.GetKeyValue(BunkerFuelType.Water)
                    && x.BunkerOilType != EnumsHelper.GetKeyValue(VesselBunkerOilType.Ballast)
                    && x.BunkerOilType != EnumsHelper.GetKeyValue(VesselBunkerOilType.SludgeTyp)
                    && x.BunkerOilType != EnumsHelper.GetKeyValue(VesselBunkerOilType.Bilge)
                    && x.BunkerOilType != EnumsHelper.GetKeyValue(VesselBunkerOilType.GreyWater)
                    && x.BunkerOilType != EnumsHelper.GetKeyValue(VesselBunkerOilType.Sewage)).ToList();

                // Only the first water entry is used. FirstOrDefault gives null when none exists,
                // and that null is passed to the FreshWater wrapper unchanged.
                var freshWaterOilType = _oilCapacities.FirstOrDefault(x => x.BunkerOilType == EnumsHelper.GetKeyValue(BunkerFuelType.Water));
                var marPolOilType = _oilCapacities.Where(x => x.BunkerOilType == EnumsHelper.GetKeyValue(VesselBunkerOilType.SludgeTyp)
                    || x.BunkerOilType == EnumsHelper.GetKeyValue(VesselBunkerOilType.Bilge)
                    || x.BunkerOilType == EnumsHelper.GetKeyValue(VesselBunkerOilType.Sewage)).ToList();

                BunkerLubOilTypes = new SpecialisedObservableCollection<VesselOilCapacityViewModel>(oilCapacities.Select(x => new VesselOilCapacityViewModel(x, NavigationContext)).ToList());
                MarpolTanksTypes = new SpecialisedObservableCollection<VesselOilCapacityViewModel>(marPolOilType.Select(x => new VesselOilCapacityViewModel(x, NavigationContext)).ToList());
                FreshWater = new VesselOilCapacityViewModel(freshWaterOilType, NavigationContext);

                //call method for lube oil and freshwater alert
                if ((BunkerLubOilTypes != null && BunkerLubOilTypes.Any(x => !String.IsNullOrWhiteSpace(x.BunkerOilType) && x.BunkerOilType.Equals(EnumsHelper.GetKeyValue(VesselBunkerOilType.Lube)) && ((x.Volume.HasValue && x.Volume.Value >= 0) || (x.Weight.HasValue && x.Weight.Value >= 0)))) ||
                    (FreshWater != null && ((FreshWater.Weight.HasValue && FreshWater.Weight.Value >= 0) || (FreshWater.Volume.HasValue && FreshWater.Volume.Value >= 0))))
                {
                    #pragma warning disable 4014
                    // Queried when a lube row or the fresh water row has a non-negative volume or
                    // weight. For example, lube with Volume null and Weight 0 qualifies, while
                    // lube and fresh water with both values null do not.
                    SetFuelFreshWaterAlertAsync(_vesselId, CreateCurrentCancelationToken());
                    #pragma warning restore 4014
                }
            }
            // Runs whether or not any capacities were loaded.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Update Command Changes 
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Skipped until the command has been created by its getter.
            if (_editCapacityCommand != null)
            {
                _editCapacityCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Init setup details
        /// </summary>
        private void InitialiseSetupDetails()
        {
            // The backing field is set directly, bypassing the setter. Loading therefore does not
            // mark the tab dirty or clear MeanPitch and CounterFixed, and RaisePropertyChanged
            // still updates the binding.
            if (SetupDetail != null && !string.IsNullOrWhiteSpace(SetupDetail.PitchType))
            {
                if (SetupDetail.PitchType.Equals(EnumsHelper.GetKeyValue(VesselPropellerPitchType.CPP)))
                {
                    _selectedPitchType = VesselPropellerPitchType.CPP;
                    RaisePropertyChanged(() => SelectedPitchType);
                    // With editing on, IsSelectedPitchType is false, so mean pitch becomes
                    // required. With editing off, both operands give false.
                    IsMeanMandatory = CanEditVoyageSetup && !IsSelectedPitchType;
                    IsMeanEnable = true;
                }
                else if (SetupDetail.PitchType.Equals(EnumsHelper.GetKeyValue(VesselPropellerPitchType.FPP)))
                {
                    // FPP leaves IsMeanMandatory and IsMeanEnable at false. A pitch string
                    // matching neither key leaves the selection untouched.
                    _selectedPitchType = VesselPropellerPitchType.FPP;
                    RaisePropertyChanged(() => SelectedPitchType);
                }
            }
            PitchTypeList = Enum.GetValues(typeof(VesselPropellerPitchType)).OfType<VesselPropellerPitchType>().Except(new[] { VesselPropellerPitchType.Unknown }).ToList();
        }

        #endregion

        #region Navigation Cancellation
        /// <summary>
        /// Checks minimum number
        /// </summary>
        public bool ValidateItems(bool isSetupDetailsValid)
        {
            // Valid only when a setup detail exists and at least one of the five engine or
            // generator counts is non-zero, with null counted as zero. For example, all null
            // except NumberOfDieselGenerator = 2 is valid, while all zero or null is invalid.
            bool Validate = _setupDetail != null && ((_setupDetail.NumberOfMainEngine.GetValueOrDefault() == 0 && _setupDetail.NumberOfDieselGenerator.GetValueOrDefault() == 0 && _setupDetail.NumberOfFreshWaterGenerator.GetValueOrDefault() == 0 && _setupDetail.NumberOfShaftGenerator.GetValueOrDefault() == 0 && _setupDetail.NumberOfTurboGenerator.GetValueOrDefault()==0 ) ? false : true);

            // The caller's validity is combined in, and the result is kept in IsTabValid as well
            // as returned.
            IsTabValid = Validate && isSetupDetailsValid;

            return IsTabValid;
        }

        /// <summary>
        /// Does nothing until the setup detail has been validated. The returned value is unused
        /// because IsTabValid already holds it.
        /// </summary>
        private void RefreshIsTabValid()
        {
            if (_setupDetail != null && _setupDetail.IsValidated)
            {
                var result = ValidateItems(_setupDetail.IsValid);
            }
        }

        #endregion

        public override void Cleanup()
        {
            // Same ID token as the registration. Dictionary<string, dynamic> is the same runtime
            // type as Dictionary<string, object>, so this matches the Register call.
            Messenger.Default.Unregister<Dictionary<string, dynamic>>(this, ID, RefreshDetails);
            if (SetupDetail != null)
            {
                // Detached before SetupDetail is nulled, because afterwards the handler could no
                // longer be removed from it.
                SetupDetail.PropertyChanged -= OnPropertyChanged;
            }
            SetupDetail = null;
            _editCapacityCommand = null;
            if (BunkerLubOilTypes != null)
            {
                // Each collection is cleaned up before being dropped, and base.Cleanup runs last,
                // after all of this tab's own state is released.
                BunkerLubOilTypes.Cleanup();
                BunkerLubOilTypes = null;
            }
            if (MarpolTanksTypes != null)
            {
                MarpolTanksTypes.Cleanup();
                MarpolTanksTypes = null;
            }
            if (FreshWater != null)
            {
                FreshWater.Cleanup();
                FreshWater = null;
            }
            if (PitchTypeList != null)
            {
                PitchTypeList.Clear();
                PitchTypeList = null;
            }
            if (_oilCapacities != null)
            {
                _oilCapacities.Clear();
                _oilCapacities = null;
            }
            base.Cleanup();
        }
    }
}
