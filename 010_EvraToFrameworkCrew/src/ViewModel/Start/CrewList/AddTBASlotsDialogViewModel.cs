/*
 * Dialog view model for creating TBA slots on the berths of one vessel. RefreshAsync loads the
 * overlap grace period from global settings, builds the berth collection for the vessel id passed
 * in, selects the by-rotation mode and registers validation. The three mode flags each reset the
 * shared inputs and every berth item to their own mode and record it in _createSlotRequestType,
 * which is copied to the collection's TBAType. BerthDetailsFilterCommand copies the dialog's
 * inputs onto the selected berths once validation passes. The collection calls back here when
 * slots are created, which closes the dialog, and after each refresh, which updates
 * CanBerthDetailSelected.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using GlobalSettings = EvraTo.Framework.Common.Model.SharedAPI.GlobalSettings;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class AddTBASlotsDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set only from the "VesselId" entry of a RefreshAsync dictionary parameter; it keeps its
        /// earlier value when the parameter is not a dictionary.
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// The mode chosen most recently. It is only written when a flag is set to true, so setting
        /// a flag to false leaves it unchanged.
        /// </summary>
        private CreateTBAType _createSlotRequestType;

        #region DataFields
        private bool _isNumberOfRotationSelected;

        private bool _isPlanUntilSelected;

        private bool _isStartAndEndDateSelected;

        private TBABerthDetailsCollectionViewModel _tbaBerthDetails;

        private int? _addNumberOfRoatations;

        private DateTime? _addPlanUntilDate;

        private DateTime? _addTBAStartDate;

        private DateTime? _addTBAEndDate;

        private bool _canBerthDetailSelected;

        private int? _addNumberOfOverlapDays;

        private int _overlapGracePeriod;

        private string _overlapGracePeriodMessage;

        private RelayCommand _berthDetailsFilterCommand;
        #endregion

        #region Properties

        /// <summary>
        /// When true, It will show number of rotations control on UI
        /// </summary>
        public bool IsNumberOfRotationSelected
        {
            get
            {
                return _isNumberOfRotationSelected;
            }

            set
            {
                // The block below runs whenever true is assigned, even if the flag was already
                // true, so reassigning true resets the inputs and berths again. It does not clear
                // the other two flags; ApplyFiltersToBerthDetails acts on every flag that is true.
                Set(() => IsNumberOfRotationSelected, ref _isNumberOfRotationSelected, value);

                if (value == true)
                {
                    _createSlotRequestType = CreateTBAType.ByRotation;

                    AddPlanUntilDate = null;

                    AddTBAStartDate = null;

                    AddTBAEndDate = null;

                    // Start dates are recalculated before the loop, and the loop clears only
                    // TBAEndDate. Each item therefore keeps its NumberOfRotations and its newly
                    // calculated start date.
                    if (TBABerthDetails != null && TBABerthDetails.Any())
                    {
                        GetDefaultStartdate();

                        // ToList takes a snapshot of the items before each one is changed.
                        TBABerthDetails.ToList().ForEach(x =>
                        {
                            x.TBAEndDate = null;

                            x.IsNumberOfRotationSelected = true;

                            x.IsStartAndEndDateSelected = x.IsPlanUntilSelected = false;

                            x.ClearIsDirty();
                        });

                        TBABerthDetails.TBAType = _createSlotRequestType;
                    }
                    // Clearing AddNumberOfRoatations does not raise command changes, so this call
                    // is what re-evaluates the filter command after a mode switch; it stays
                    // disabled until a rotation count is entered.
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// When true, It will show plan until control on UI
        /// </summary>
        public bool IsPlanUntilSelected
        {
            get
            {
                return _isPlanUntilSelected;
            }

            set
            {
                Set(() => IsPlanUntilSelected, ref _isPlanUntilSelected, value);
                if (value == true)
                {
                    _createSlotRequestType = CreateTBAType.ByPlanUntilDate;

                    AddNumberOfRoatations = null;

                    AddTBAStartDate = null;

                    AddTBAEndDate = null;
                    if (TBABerthDetails != null && TBABerthDetails.Any())
                    {
                        // Unlike rotation mode, this mode also clears each item's
                        // NumberOfRotations but keeps the recalculated start date.
                        GetDefaultStartdate();

                        TBABerthDetails.ToList().ForEach(x =>
                        {
                            x.NumberOfRotations = null;

                            x.TBAEndDate = null;

                            x.IsPlanUntilSelected = true;

                            x.IsNumberOfRotationSelected = x.IsStartAndEndDateSelected = false;

                            x.ClearIsDirty();
                        });

                        TBABerthDetails.TBAType = _createSlotRequestType;
                    }
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// When true, It will show start and end date control ui
        /// </summary>
        public bool IsStartAndEndDateSelected
        {
            get
            {
                return _isStartAndEndDateSelected;
            }

            set
            {
                Set(() => IsStartAndEndDateSelected, ref _isStartAndEndDateSelected, value);

                if (value == true)
                {
                    _createSlotRequestType = CreateTBAType.StartAndEndDate;

                    AddNumberOfRoatations = null;

                    AddPlanUntilDate = null;

                    if (TBABerthDetails != null && TBABerthDetails.Any())
                    {
                        // This mode clears the start date as well instead of recalculating it,
                        // because the user supplies both dates.
                        TBABerthDetails.ToList().ForEach(x =>
                        {
                            x.TBAStartDate = null;

                            x.TBAEndDate = null;

                            x.NumberOfRotations = null;

                            x.IsStartAndEndDateSelected = true;

                            x.IsNumberOfRotationSelected = x.IsPlanUntilSelected = false;

                            x.ClearIsDirty();
                        });

                        TBABerthDetails.TBAType = _createSlotRequestType;
                    }
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Berth Details
        /// </summary>
        public TBABerthDetailsCollectionViewModel TBABerthDetails
        {
            get
            {
                return _tbaBerthDetails;
            }

            set
            {
                Set(() => TBABerthDetails, ref _tbaBerthDetails, value);
            }
        }

        /// <summary>
        /// No. of Rotations
        /// </summary>
        public int? AddNumberOfRoatations
        {
            get
            {
                return _addNumberOfRoatations;
            }

            set
            {
                Set(() => AddNumberOfRoatations, ref _addNumberOfRoatations, value);
                // A null value does not refresh the command state. The mode setters make their own
                // RaiseCommandChanges call after they clear this value.
                if (AddNumberOfRoatations != null)
                    RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Plan Until
        /// </summary>
        public DateTime? AddPlanUntilDate
        {
            get
            {
                return _addPlanUntilDate;
            }

            set
            {
                Set(() => AddPlanUntilDate, ref _addPlanUntilDate, value);
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// TBA Start Date
        /// </summary>
        public DateTime? AddTBAStartDate
        {
            get
            {
                return _addTBAStartDate;
            }

            set
            {
                Set(() => AddTBAStartDate, ref _addTBAStartDate, value);
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// TBA End Date
        /// </summary>
        public DateTime? AddTBAEndDate
        {
            get
            {
                return _addTBAEndDate;
            }

            set
            {
                Set(() => AddTBAEndDate, ref _addTBAEndDate, value);
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Berth Detail
        /// </summary>
        public bool CanBerthDetailSelected
        {
            get
            {
                return _canBerthDetailSelected;
            }

            set
            {
                Set(() => CanBerthDetailSelected, ref _canBerthDetailSelected, value);
            }
        }

        /// <summary>
        /// It will get overlap days control and holds the data which user want to enter for overlap
        /// </summary>
        public int? AddNumberOfOverlapDays
        {
            get
            {
                return _addNumberOfOverlapDays;
            }

            set
            {
                Set(() => AddNumberOfOverlapDays, ref _addNumberOfOverlapDays, value);
                // Raised only for non-null values, as with the rotation count.
                // CanApplyFiltersToBerthDetails ignores overlap days, so the call only re-runs the
                // enablement check.
                if (AddNumberOfOverlapDays != null)
                    RaiseCommandChanges();
            }
        }

        /// <summary>
        /// It will display the overlap grace period i.e. no. of days fetched from global parameter
        /// </summary>
        public int OverlapGracePeriod
        {
            get
            {
                return _overlapGracePeriod;
            }
            set
            {
                Set(() => OverlapGracePeriod, ref _overlapGracePeriod, value);
            }
        }

        /// <summary>
        /// Error message for overlap days field
        /// </summary>
        public string OverlapGracePeriodMessage
        {
            get
            {
                return _overlapGracePeriodMessage;
            }

            set
            {
                Set(() => OverlapGracePeriodMessage, ref _overlapGracePeriodMessage, value);
            }
        }

        /// <summary>
        /// Filter Command
        /// </summary>
        public RelayCommand BerthDetailsFilterCommand
        {
            get
            {
                // Created on first read. RaiseCommandChanges skips the notification while the
                // field is null, and Cleanup nulls the field so a later read builds a new command.
                return _berthDetailsFilterCommand ??
                          (_berthDetailsFilterCommand = new RelayCommand(ApplyFiltersToBerthDetails,
                              CanApplyFiltersToBerthDetails));
            }
        }
        #endregion

        #region Constructor
        public AddTBASlotsDialogViewModel()
            : base("Create TBA Slots", "Create TBA Slots", null)
        {
            // Shows the dialog over a transparent background. In the designer a design-time
            // navigation context is attached in place of a real one.
            ShowTransparentBackground = true;

            if (IsInDesignMode)
            {
                HookContext(Common.Services.Default.NavigationContext.DesignContext());
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Handling Slots Creation Event
        /// </summary>
        /// <param name="isSlotCreated"></param>
        private void OnSlotsCreationChanged(bool isSlotCreated)
        {
            // Passed to the berth collection as OnTBASlotsCreationChange. A false value leaves the
            // dialog open.
            if (isSlotCreated)
            {
                Close();
            }
        }

        /// <summary>
        /// Calculate Default StartDate For Each Rank TBA
        /// </summary>
        private void GetDefaultStartdate()
        {
            if (TBABerthDetails != null)
            {
                // CalculateStartDate runs on every item, not just the selected ones.
                TBABerthDetails.ToList().ForEach(item => item.CalculateStartDate());
            }
        }

        /// <summary>
        /// Determines CanApplyFiltersToBerthDetails
        /// </summary>
        /// <returns></returns>
        private bool CanApplyFiltersToBerthDetails()
        {
            // The chosen mode's own inputs must be filled; overlap days are optional and never
            // enable the command on their own.
            if ((IsNumberOfRotationSelected && AddNumberOfRoatations.HasValue)
                || (IsPlanUntilSelected && AddPlanUntilDate.HasValue)
                || (IsStartAndEndDateSelected && AddTBAStartDate.HasValue && AddTBAEndDate.HasValue))
                return true;

            return false;
        }

        /// <summary>
        /// Apply Fiter Berth Details
        /// </summary>
        private void ApplyFiltersToBerthDetails()
        {
            // Nothing is written unless Validate() succeeds; the property rules registered in
            // AddValidation are the ones defined here.
            if (this.Validate())
            {
                if (TBABerthDetails != null)
                {
                    if (IsNumberOfRotationSelected)
                    {
                        // Only berths with IsBerthDetailSelected are updated. For example, with 3
                        // rotations and no overlap days entered, each selected berth gets
                        // NumberOfRotations = 3 and OverlapDays = null, so an empty overlap field
                        // also clears any overlap an item already had.
                        TBABerthDetails.Where(x => x.IsBerthDetailSelected).ToList()
                            .ForEach(x =>
                            {
                                x.NumberOfRotations = AddNumberOfRoatations;

                                x.OverlapDays = AddNumberOfOverlapDays;
                            });
                    }
                    // The three checks are independent ifs, so every mode whose flag is true
                    // writes its values, in this order.
                    if (IsPlanUntilSelected)
                    {
                        TBABerthDetails.Where(x => x.IsBerthDetailSelected).ToList()
                            .ForEach(x =>
                            {
                                x.TBAEndDate = AddPlanUntilDate;

                                x.OverlapDays = AddNumberOfOverlapDays;
                            });
                    }
                    if (IsStartAndEndDateSelected)
                    {
                        TBABerthDetails.Where(x => x.IsBerthDetailSelected).ToList()
                            .ForEach(x =>
                            {
                                x.TBAStartDate = AddTBAStartDate;

                                x.TBAEndDate = AddTBAEndDate;

                                x.OverlapDays = AddNumberOfOverlapDays;
                            });
                    }
                }
            }
        }

        /// <summary>
        /// Add Validation
        /// </summary>
        private void AddValidation()
        {
            // Each rule returns a message only when it fails. The end-date rule applies only in
            // start/end mode with both dates set. An end date on the same day as the start, or
            // earlier, fails; one a day later passes.
            AddPropertyValidation(() => AddTBAEndDate, () =>
            {
                string validationString = string.Empty;

                if (IsStartAndEndDateSelected && AddTBAEndDate != null && AddTBAStartDate != null && AddTBAEndDate <= AddTBAStartDate)
                {
                    validationString = "End date should not be less than or equal to start date.";
                }

                return validationString;
            });

            AddPropertyValidation(() => AddNumberOfRoatations, () =>
            {
                string validationString = string.Empty;

                // A null count compares false with 0 and passes here. An empty field is blocked
                // instead by CanApplyFiltersToBerthDetails. Values of 0 and -2 fail, and 1 passes.
                if (IsNumberOfRotationSelected && AddNumberOfRoatations <= 0)
                {
                    validationString = "Number of rotations should not be negative or zero.";
                }

                return validationString;
            });

            AddPropertyValidation(() => AddNumberOfOverlapDays, () =>
            {
                string validationString = string.Empty;

                // Overlap days are optional: null passes, 0 or less fails. No upper limit from
                // OverlapGracePeriod is checked in this rule.
                if((AddNumberOfOverlapDays != null) && AddNumberOfOverlapDays <= 0)
                {
                    validationString = "Number of overlap days should not be negative or zero.";
                }

                return validationString;
            });
        }

        /// <summary>
        /// Handling TBA Berth Details Refreshed Event
        /// </summary>
        private void OnTBABerthDetailsRefreshed()
        {
            // True only when the collection exists, has items, and at least one berth reports
            // CanBerthDetailSelected.
            CanBerthDetailSelected = TBABerthDetails != null && TBABerthDetails.Any()
                && TBABerthDetails.Any(berth => berth.CanBerthDetailSelected);
        }

        private async Task InitialiseGlobalSettings()
        {
            GlobalSettings globalSetting = null;
            // The busy indicator is added before the call, and the finally block removes it
            // whatever the outcome.
            AddIsBusy();

            try
            {
                // A cancelled request is swallowed and leaves globalSetting null, so the grace
                // period keeps its earlier value (0 on a new instance) and no message is set. Any
                // other exception propagates once the busy indicator is removed.
                globalSetting = await VMService.UserSessionData.GetGlobalSettings();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (globalSetting != null)
            {
                OverlapGracePeriod = globalSetting.CrewOverlapGracePeriod;
                // For example, a grace period of 5 gives a message ending "i.e. 5 days".
                OverlapGracePeriodMessage = string.Format("To create overlapping slots, enter the overlap days here. " +
                    "The overlap days cannot be greater than the days defined in the global parameter i.e. {0} days", OverlapGracePeriod);
            }
        }

        /// <summary>
        /// Refresh
        /// </summary>
        /// <param name="parameter"></param>
        public override async Task RefreshAsync(object parameter)
        {
            //get overlap days from global settings
            await InitialiseGlobalSettings();

            Dictionary<string, object> ParameterDictionary = parameter as Dictionary<string, object>;

            if (ParameterDictionary != null)
            {
                // A dictionary without a "VesselId" key makes the indexer throw
                // KeyNotFoundException, and a value that is not a string becomes null.
                _vesselId = ParameterDictionary["VesselId"] as string;
            }

            // When the id is blank the collection is not rebuilt, so any earlier collection, or
            // null, is kept.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                TBABerthDetails = new TBABerthDetailsCollectionViewModel(NavigationContext, _vesselId)
                {
                    OnTBASlotsCreationChange = OnSlotsCreationChanged,
                    RefreshCompleted = OnTBABerthDetailsRefreshed,
                    OverlapDaysGracePeriod = OverlapGracePeriod
                };
            }
            // Rotation mode is the default each time the dialog refreshes. It runs after the
            // collection is assigned so its reset reaches any items that are already present.
            IsNumberOfRotationSelected = true;

            // Rules are registered on every refresh, not just once.
            AddValidation();

            // The synchronous base Refresh runs last, after all setup is done.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Raising Command Changes
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The filter command is re-evaluated first, then the base class notifies its own
            // commands.
            if (_berthDetailsFilterCommand != null)
            {
                _berthDetailsFilterCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Clean up
        /// </summary>
        public override void Cleanup()
        {
            if (TBABerthDetails != null)
            {
                // Items are cleaned before the collection itself. The reference is then cleared
                // through the property, which raises a change notification.
                TBABerthDetails.CleanupItems();
                TBABerthDetails.Cleanup();
                TBABerthDetails = null;
            }

            _berthDetailsFilterCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
