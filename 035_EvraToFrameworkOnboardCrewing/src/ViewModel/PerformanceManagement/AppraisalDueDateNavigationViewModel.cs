/*
 * Lets a user view and change the next appraisal due date of one crew member on a vessel. Refresh
 * copies crew and vessel details from the navigation parameter, may load a per-vessel limit on the
 * gap between appraisals, then loads the stored due date and works out the date range the picker
 * may offer. _isInitialLoad stays true while loading, so assigning the loaded DueDate does not
 * mark the screen dirty; a later user edit does, and that enables SaveCommand through CanSave.
 * Save validates, posts the date with the ids gathered during Refresh, broadcasts the new date
 * through the MVVM Light messenger and closes the view.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    public class AppraisalDueDateNavigationViewModel : BaseNavigationViewModel
    {
        #region Constructor    
        public AppraisalDueDateNavigationViewModel() : base("Appraisal Due Date", "Appraisal Due Date", null)
        {
            // Design-time placeholder values only; at runtime these properties are filled by
            // Refresh.
            if (IsInDesignMode)
            {
                GetDesignTimeData();
            }
        }
        #endregion

        #region Variable    
        private CrewOnboardParameters _parameter;
        /// <summary>
        /// _configurationValue and _configurationValueType hold the vessel's appraisal gap as a
        /// count and a unit key; the key is compared against ContractLengthUnit.Months, and any
        /// other key is treated as days.
        /// </summary>
        private int? _configurationValue;
        private string _configurationValueType;
        /// <summary>
        /// _crewId, _setId and _cexId are captured during loading and sent back unchanged in the
        /// save request; _cexId comes from the loaded due-date record, not from the parameter.
        /// </summary>
        private string _crewId;
        private string _setId;
        private string _cexId;
        private string _vesselId;
        /// <summary>
        /// True from the start of Refresh until GetAppraisalDueDateAsync finishes, so the DueDate
        /// setter can tell a loaded value from a user edit.
        /// </summary>
        private bool _isInitialLoad = false;
        #endregion
        #region Public Properties
        private string _crewRank;
        public string CrewRank
        {
            get { return _crewRank; }
            set { Set(() => CrewRank, ref _crewRank, value); }
        }

        private string _crewStatus;
        public string CrewStatus
        {
            get { return _crewStatus; }
            set { Set(() => CrewStatus, ref _crewStatus, value); }
        }

        private string _pCN;
        public string PCN
        {
            get { return _pCN; }
            set { Set(() => PCN, ref _pCN, value); }
        }

        private string _crewName;
        public string CrewName
        {
            get { return _crewName; }
            set { Set(() => CrewName, ref _crewName, value); }
        }

        private string _vesselName;
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        private EvraTo.Framework.Common.Model.KPI _statusColor;
        public EvraTo.Framework.Common.Model.KPI StatusColor
        {
            get { return _statusColor; }
            set { Set(() => StatusColor, ref _statusColor, value); }
        }

        private DateTime? _selectableEndDate;
        public DateTime? SelectableEndDate
        {
            get { return _selectableEndDate; }
            set { Set(() => SelectableEndDate, ref _selectableEndDate, value); }
        }

        private DateTime? _selectableStartDate;
        public DateTime? SelectableStartDate
        {
            get { return _selectableStartDate; }
            set { Set(() => SelectableStartDate, ref _selectableStartDate, value); }
        }

        private DateTime? _dueDate;
        public DateTime? DueDate
        {
            get { return _dueDate; }
            set
            {
                // Set returns true only when the value actually changes, so picking the same date
                // again neither dirties the screen nor requeries the commands.
                if (Set(() => DueDate, ref _dueDate, value))
                {
                    // Loaded values are skipped here; a user edit marks the navigation context
                    // dirty, which CanSave reads, and RaiseCommandChanges makes the button
                    // re-check it.
                    if (!_isInitialLoad)
                    {
                        AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }

        private bool _isConfigurationAvailable;
        public bool IsConfigurationAvailable
        {
            get { return _isConfigurationAvailable; }
            set { Set(() => IsConfigurationAvailable, ref _isConfigurationAvailable, value); }
        }

        private string _importantNote;
        public string ImportantNote
        {
            get { return _importantNote; }
            set { Set(() => ImportantNote, ref _importantNote, value); }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _saveCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand SaveCommand
        {
            // Created lazily and cached; Cleanup clears the cache so the next access builds a
            // fresh command. CanSave is only re-evaluated when RaiseCommandChanges is called.
            get { return _saveCommand ?? (_saveCommand = new GalaSoft.MvvmLight.Command.RelayCommand(async () => await Save(), CanSave)); }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// async void because the overridden base method returns void; the awaits run in sequence,
        /// so the vessel limit is known before the due date loads and before the range is computed.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            _isInitialLoad = true;
            _parameter = parameter as CrewOnboardParameters;
            if (_parameter != null)
            {
                _vesselId = _parameter.VesselId;
                CrewRank = _parameter.SelectedCrew?.RankShortCode;
                // SasId 1 is shown as ONBOARD with a green status; any other value, or no selected
                // crew, shows SIGNED OFF in red.
                CrewStatus = _parameter.SelectedCrew?.SasId == 1 ? "Onboard".ToUpper() : "Signed Off".ToUpper();
                PCN = _parameter.SelectedCrew?.PcnNumber;
                CrewName = _parameter.SelectedCrew?.CrewFullName;
                _crewId = _parameter.SelectedCrew?.CrewId;
                _setId = _parameter.SelectedCrew?.SetId;
                StatusColor = _parameter.SelectedCrew?.SasId == 1 ? EvraTo.Framework.Common.Model.KPI.Green : EvraTo.Framework.Common.Model.KPI.Red;
                VesselName = _parameter.VesselName;
                // Reset before loading so a previous crew's limit and note do not linger when this
                // crew has no configuration.
                IsConfigurationAvailable = false;
                ImportantNote = null;
                // The vessel limit is only fetched when a last appraisal date exists, because the
                // limit is counted from that date.
                if (_parameter.SelectedCrew?.LastAppraisalDate != null)
                {
                    await GetConfigurationDetailsAsync();
                }
                await GetAppraisalDueDateAsync();
                // End of the selectable range: the last appraisal date plus the configured gap
                // when a limit exists, otherwise the sign-off date, or today if there is none.
                // Example: a limit of 6 with the Months key adds six calendar months; a limit of
                // 30 with any other key adds 30 days.
                var startCalculateDate = IsConfigurationAvailable ? (_configurationValueType == EnumsHelper.GetKeyValue(ContractLengthUnit.Months) ? _parameter.SelectedCrew.LastAppraisalDate.Value.AddMonths(_configurationValue.Value) : _parameter.SelectedCrew.LastAppraisalDate.Value.AddDays(_configurationValue.Value)) : (_parameter.SelectedCrew.SignOffDate ?? DateTime.Today);
                SelectableEndDate = startCalculateDate;
                // Start is today unless the end already lies in the past, in which case the range
                // shrinks to the single end date. Example: an end 10 days ago gives start equal to
                // end; an end 10 days ahead gives a start of today.
                SelectableStartDate = SelectableEndDate < DateTime.Today ? SelectableEndDate : DateTime.Today;
            }
        }
        /// <summary>
        /// Re-checks SaveCommand's CanSave before the base refreshes its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            SaveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        #endregion


        #region Overriden Methods
        /// <summary>
        /// Registers the rule that Validate checks in Save: a due date must be chosen.
        /// </summary>
        protected override void Initialise()
        {
            //Due Date
            AddPropertyValidation(() => DueDate, () => !DueDate.HasValue ? "Due date cannot be blank." : null);
        }


        #endregion

        #region Private Methods
        /// <summary>
        /// Asks the vessel service for the one attribute type that limits the gap between
        /// appraisals. On cancellation it returns before touching any state, leaving
        /// IsConfigurationAvailable false as Refresh reset it.
        /// </summary>
        private async Task GetConfigurationDetailsAsync()
        {
            List<VesselSpecificAttribute> result = null;
            List<VesselSpecificAttributeType> request = new List<VesselSpecificAttributeType>();
            request.Add(VesselSpecificAttributeType.CrewAppraisalDateDifference);
            AddIsBusy();
            try
            {
                // Uses whichever cancellation token is current rather than creating a new one.
                result = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new GetVesselSpecificAttributesRequest()
                {
                    VesselId = _vesselId,
                    AttributeType = request
                }, GetCurrentCancellationToken());
            }
            catch (System.OperationCanceledException) { return; }
            finally { RemoveIsBusy(); }
            if (result != null && result.Any())
            {
                // Matches on the lookup code because the list may hold other attributes; only the
                // first match is used, and a match without AttributeDetail leaves the limit unset.
                if (result.Any(x => x.VlkIdLookupCode == (EnumsHelper.GetKeyValue(VesselSpecificAttributeType.CrewAppraisalDateDifference))))
                {
                    var reviewValue = result.Where(x => x.VlkIdLookupCode == (EnumsHelper.GetKeyValue(VesselSpecificAttributeType.CrewAppraisalDateDifference))).FirstOrDefault();
                    if (reviewValue != null && reviewValue.AttributeDetail != null)
                    {
                        _configurationValue = reviewValue.AttributeDetail.AttributeIntValue;
                        _configurationValueType = reviewValue.AttributeDetail.Identifier;
                        IsConfigurationAvailable = true;
                        // Example: a value of 6 with the Months key reads "You cannot set due date
                        // more than 6 Months from last completed appraisal date."
                        ImportantNote = $"You cannot set due date more than {_configurationValue}" + " " + (EnumsHelper.GetKeyValue(ContractLengthUnit.Months) == _configurationValueType ? "Months" : "Days") + " from last completed appraisal date.";
                    }
                }
            }

        }

        /// <summary>
        /// Loads the stored due date for the crew. The previous token is released and a new one
        /// created, so this load has its own token. After cancellation result stays null and
        /// DueDate keeps its prior value.
        /// </summary>
        private async Task GetAppraisalDueDateAsync()
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                AddIsBusy();
                AppraisalDueDateDetail result = null;
                try
                {
                    result = await VMService.DataService.VesselOnboardCrewService
                                                  .GetAppraisalDueDateDetail(_crewId, token);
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
                    _cexId = result.CexId;
                    // Assigned while _isInitialLoad is still true, so loading does not dirty the
                    // screen.
                    DueDate = result.DueDate;
                }
            }
            // Cleared even when there is no crew id or the load returns nothing, so edits made
            // after loading count as changes.
            _isInitialLoad = false;
        }


        private void GetDesignTimeData()
        {
            VesselName = "DOE, JOHN SAMPLE";
            CrewRank = "Fitter";
            CrewStatus = "ONBOARD";
            PCN = "0000ABC00000";
            CrewName = "DOE, JOHN SAMPLE";                        
            CrewStatus = "Onboard";
            StatusColor = (CrewStatus == "Onboard" ? Common.Model.KPI.Green : Common.Model.KPI.Red);
        }


        /// <summary>
        /// Sends only when validation passes. A null response, including one left by cancellation,
        /// is reported as a failure.
        /// </summary>
        private async Task Save()
        {
            if (Validate())
            {
                UpdateResponse<bool> results = null;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                try
                {
                    AppraisalDueDateDetail request = new AppraisalDueDateDetail() { CrewId = _crewId, DueDate = DueDate, VesselId = _vesselId, SetId = _setId, CexId = _cexId };
                    results = await VMService.DataService.VesselOnboardCrewService.AddAppraisalDueDate(request, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                if (results != null)
                {
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Notify, "Appraisal due date saved successfully.");
                    // On success the crew id and new date are broadcast to listeners registered
                    // for the "UpdateAppraisalDueDate" token, and then the view closes.
                    Messenger.Default.Send<Contracts.Custom.AppraisalManagement.AppraisalCrewDetailResponse>(new Contracts.Custom.AppraisalManagement.AppraisalCrewDetailResponse() { CrewId = _crewId, AppraisalDueDate = DueDate }, "UpdateAppraisalDueDate");
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, "Appraisal due date save failed.");
                }
            }
        }

        /// <summary>
        /// Enabled only after the user has changed something in this navigation context.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        #endregion


        /// <summary>
        /// Drops the parameter and the cached command, so the next SaveCommand access builds a new
        /// one.
        /// </summary>
        public override void Cleanup()
        {
            if (_parameter != null)
            {
                _parameter = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
