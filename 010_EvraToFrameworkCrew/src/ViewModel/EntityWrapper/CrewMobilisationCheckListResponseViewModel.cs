/*
 * Wraps one crew mobilisation checklist response entity so a checklist grid can bind to it. Most
 * properties read and write straight through to the entity and mark the navigation context dirty
 * when a value changes. View-only properties work out visibility and status text from
 * ChecklistTypeId. The owning view assigns delegates (refresh, add/edit, view, action, gangway
 * list lookup) that the commands and methods call back into. For gangway rows,
 * InitAdditionalDetailsAsync loads the assigned templates and the template saved on the server,
 * and InitiateAndNotify later saves a changed selection. Cleanup releases commands, child view
 * models and every delegate subscription.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.CrewNotifications;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Resource.Helpers;
using GridItemWrapper = EvraTo.Framework.Crew.ViewModel.Data.GridItemWrapper<EvraTo.Framework.Crew.ViewModel.EntityWrapper.ChecklistSubItemViewModel>;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    public class CrewMobilisationCheckListResponseViewModel : BaseEntityWrapper<CrewMobilisationCheckListResponse>, ICefsharpContextAware
    {
        #region Fields

        /// <summary>
        /// Template id that the server last reported as saved for this crew's gangway, or null when
        /// none is saved. GetGangwayProcessInitiatedAsync sets it. CanShowViewButton, CanView and
        /// CanInitiateAndNotify compare against it.
        /// </summary>
        private string _previousSelectedGangwayTemplateId;
        /// <summary>
        /// Changed only through SetCrewHasPrimaryEmailId. It gates gangway template editing, the
        /// gangway warning note and the automatic selection of the default template.
        /// </summary>
        private bool _crewHasPrimaryEmailId;

        #endregion

        #region Constants

        /// <summary>
        /// Colours and labels that UpdateStatusColor writes into StatusColor and StatusDesc,
        /// depending on IsValid.
        /// </summary>
        private const string RedColor = "#FF2905";
        private const string GreenColor = "#52A829";
        private const string IsValidLabel = "VALID";
        private const string IsMissingLabel = "MISSING";
        /// <summary>
        /// Upper limit returned by GetAdjustedControlHeight, however tall the measured HTML content
        /// is.
        /// </summary>
        private const int MaxControlHeight = 70;

        #endregion

        #region Properties

        #region View-Only Properties

        /// <summary>
        /// Refresh invokes this with the row's ChecklistTypeId. ApprovedRequest also passes Refresh
        /// to the confirmation navigation, so the owner is called again after confirming.
        /// </summary>
        public Action<string> RefreshRequested { get; set; }

        /// <summary>
        /// Invoked by OnIsValidChanged, and only when the IsValid setter actually changes the
        /// entity value.
        /// </summary>
        public Action<CrewMobilisationCheckListResponseViewModel> IsValidChanged { get; set; }

        /// <summary>
        /// AddEdit invokes this only when CanAddEdit passes. A null handler produces the same
        /// unsaved-changes warning as a blocked edit.
        /// </summary>
        public Action<CrewMobilisationCheckListResponseViewModel> AddEditRequested { get; set; }
        public Action<CrewMobilisationCheckListResponseViewModel> ViewRequested { get; set; }
        public Action SelectedGangwayChanged { get; set; }
        /// <summary>
        /// Supplied by the owner. GetAssignedGangwayListAsync invokes it directly, so it must be
        /// assigned before gangway details are fetched for a row that has a vessel id.
        /// </summary>
        public Func<string, CancellationToken, Task<List<VesselRunwayTemplateDetailsResponse>>> GetAssignedGangwayListExternal { get; set; }
        public Action ActionExecuted { get; set; }
        /// <summary>
        /// ActionCommand executes ActionExecuted, and its enabled state comes from
        /// CanExecuteAction. When CanExecuteAction is null the command stays disabled.
        /// </summary>
        public Func<bool> CanExecuteAction { get; set; }

        /// <summary>
        /// Checklist types whose add/edit may proceed even while the navigation context has unsaved
        /// changes. The list is built lazily once and kept in a static field, so every instance
        /// shares it.
        /// </summary>
        public static List<string> AddEditIsDirtyBypassTypeIds
        {
            get
            {
                return _addEditIsDirtyBypassTypeIds ?? (_addEditIsDirtyBypassTypeIds = new List<string>
                {
                   EnumsHelper.GetKeyValue(MobilisationChecklistType.NextOfKin),
                   EnumsHelper.GetKeyValue(MobilisationChecklistType.OtherComplianceRequirement),
                   EnumsHelper.GetKeyValue(MobilisationChecklistType.MobilisationBanking),
                   EnumsHelper.GetKeyValue(MobilisationChecklistType.MedicalCheck)
                });
            }
        }

        /// <summary>
        /// Only the banking checklist row offers the refresh command.
        /// </summary>
        public bool IsRefreshEnabled
        {
            get
            {
                //Banking permission should not be checked here as it is Approve Group Type.
                return ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.MobilisationBanking);
            }
        }
        #endregion

        public string CrewId
        {
            get
            {
                return _crewId;
            }

            set
            {
                Set(() => CrewId, ref _crewId, value);
            }
        }

        /// <summary>
        /// Sub-item grid rows. RaiseCommandChanges forwards to every wrapper that has a non-null
        /// Item, and Cleanup cleans up and clears them.
        /// </summary>
        public ObservableCollection<GridItemWrapper> ChecklistSubItems
        {
            get
            {
                return _checklistSubItems;
            }

            set
            {
                Set(() => ChecklistSubItems, ref _checklistSubItems, value);
            }
        }

        public int SubColumnsCount
        {
            get
            {
                return _subColumnsCount;
            }

            set
            {
                Set(() => SubColumnsCount, ref _subColumnsCount, value);
            }
        }

        public string StatusColor
        {
            get
            {
                return _statusColor;
            }

            set
            {
                // A changed value is also written directly into Entity.StatusBackgroundColor. This
                // bypasses the StatusBackgroundColor property, so it neither marks the record
                // dirty nor raises that property's notification.
                if (Set(() => StatusColor, ref _statusColor, value) && Entity != null)
                {
                    Entity.StatusBackgroundColor = value;
                }
            }
        }
        public string StatusDesc
        {
            get
            {
                return _statusDesc;
            }

            set
            {
                // Writes to Entity.StatusDescription the same direct way as StatusColor, so
                // refreshing the status label is not treated as a user edit.
                if (Set(() => StatusDesc, ref _statusDesc, value) && Entity != null)
                {
                    Entity.StatusDescription = value;
                }
            }
        }

        public double ControlHeightCorrection
        {
            get
            {
                return _controlHeightCorrection;
            }

            set
            {
                Set(() => ControlHeightCorrection, ref _controlHeightCorrection, value);
            }
        }

        public string UpdatedBy
        {
            get
            {
                return _updatedBy;
            }

            set
            {
                if (Set(() => UpdatedBy, ref _updatedBy, value))
                {
                    // The combined text depends on both UpdatedBy and UpdatedOn, so each setter
                    // raises its change.
                    RaisePropertyChanged(() => UpdatedByAndUpdatedOn);
                }
            }
        }

        public DateTime? UpdatedOn
        {
            get
            {
                return _updatedOn;
            }

            set
            {
                if (Set(() => UpdatedOn, ref _updatedOn, value))
                {
                    RaisePropertyChanged(() => UpdatedByAndUpdatedOn);
                }
            }
        }

        public string UpdatedByAndUpdatedOn
        {
            get
            {
                // Both values set gives "admin on <date>". Only UpdatedBy gives "admin". Only
                // UpdatedOn gives the formatted date. Neither gives null. A whitespace-only
                // UpdatedBy is returned unchanged, because ?? only replaces null.
                return string.IsNullOrWhiteSpace(UpdatedBy) || !UpdatedOn.HasValue
                    ? UpdatedBy ?? (UpdatedOn.HasValue ? UpdatedOn.Value.ToString(Constants.ApplicationDateFormat) : null)
                    : $"{UpdatedBy} on {UpdatedOn.Value.ToString(Constants.ApplicationDateFormat)}";
            }
        }

        public bool CanShowUpdatedByAndUpdatedOn
        {
            get { return ChecklistTypeId != EnumsHelper.GetKeyValue(MobilisationChecklistType.OtherComplianceRequirement); }
        }

        public bool CanShowNokDetails
        {
            get { return ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.NextOfKin); }
        }

        public bool CanShowTravelDetails
        {
            // FlightDetails raises this again whenever it changes, so the travel panel appears
            // once flight text arrives.
            get { return ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.Travel) && !string.IsNullOrWhiteSpace(FlightDetails); }
        }
        public bool CanShowViewButton
        {
            get
            {
                // AdditionalNotes rows show the button unconditionally, while CanView also
                // requires LOGEttId. Gangway rows need a saved template id.
                return ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.AdditionalNotes)
                    || (ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.Gangway) && !string.IsNullOrWhiteSpace(_previousSelectedGangwayTemplateId));
            }
        }

        public bool CanInitiateAndNotify
        {
            // True for a gangway row whose current selection differs from the saved template id.
            // For example, saved "12" with template 15 selected gives true. Null and null count as
            // equal, so clearing a selection that was never saved does nothing.
            get { return ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.Gangway) && !string.Equals(_previousSelectedGangwayTemplateId, SelectedGangwayTemplateId); }
        }

        private string SelectedGangwayTemplateId
        {
            // String form of the selected template id, so it can be compared with
            // _previousSelectedGangwayTemplateId, which is held as a string.
            get { return SelectedGangwayTemplate?.TemplateId.ToString(); }
        }

        public List<CrewNextOfKinDetailsResponseViewModel> NokDetails
        {
            get { return _nokDetails; }
            set { Set(() => NokDetails, ref _nokDetails, value); }
        }

        public bool IsComplianceType
        {
            get
            {
                // Null-safe checks against the enum key, usable before an entity exists.
                return !string.IsNullOrWhiteSpace(ChecklistTypeId) &&
                       Equals(ChecklistTypeId, EnumsHelper.GetKeyValue(MobilisationChecklistType.OtherComplianceRequirement));
            }
        }

        public bool IsGangwayType
        {
            get
            {
                return !string.IsNullOrWhiteSpace(ChecklistTypeId) &&
                       Equals(ChecklistTypeId, EnumsHelper.GetKeyValue(MobilisationChecklistType.Gangway));
            }
        }

        public string FlightDetails
        {
            get { return _flightDetails; }
            set
            {
                // CanShowTravelDetails reads FlightDetails, so its binding is refreshed here.
                if (Set(() => FlightDetails, ref _flightDetails, value))
                {
                    RaisePropertyChanged(() => CanShowTravelDetails);
                }
            }
        }

        public string RadButtonStatus
        {
            get { return _radButtonStatus; }
            set { Set(() => RadButtonStatus, ref _radButtonStatus, value); }
        }

        public string LOGEttId
        {
            get { return _logEttId; }
            set
            {
                // CanView reads this id for AdditionalNotes rows, and the setter notifies the
                // view-button visibility.
                if (Set(() => LOGEttId, ref _logEttId, value))
                {
                    RaisePropertyChanged(() => CanShowViewButton);
                }
            }
        }

        /// <summary>
        /// GetAssignedGangwayListAsync reuses the existing instance, resetting and refilling it, so
        /// bindings to this collection stay attached.
        /// </summary>
        public SpecialisedObservableCollection<VesselRunwayTemplateDetailsResponse> AssignedGangwayTemplateList
        {
            get { return _assignedGangwayTemplateList; }
            set
            {
                Set(() => AssignedGangwayTemplateList, ref _assignedGangwayTemplateList, value);
            }
        }

        public VesselRunwayTemplateDetailsResponse SelectedGangwayTemplate
        {
            get { return _selectedGangwayTemplate; }
            set
            {
                // The owner hears only real changes. This also fires during
                // GetGangwayProcessInitiatedAsync and Cleanup when they change the selection.
                if (Set(() => SelectedGangwayTemplate, ref _selectedGangwayTemplate, value))
                {
                    if (SelectedGangwayChanged != null)
                    {
                        SelectedGangwayChanged();
                    }
                }
            }
        }

        public bool CanEditGangwayTemplate
        {
            // Template editing is allowed only once SetCrewHasPrimaryEmailId(true) has been
            // called.
            get { return _crewHasPrimaryEmailId; }
        }


        /// <summary>
        ///  Note: Below WarningNotesForGangway property should not be dependent any control.
        /// </summary>
        public string WarningNotesForGangway
        {
            // Recomputed on every read. RaiseGanwayFlags raises its change whenever the email flag
            // changes.
            get
            {
                return _crewHasPrimaryEmailId ?
                    null :
                    "The gangway process cannot be initialised as crew is not Digitised.";
            }
        }

        public string GangWayProgress
        {
            get { return _gangWayProgress; }
            set { Set(() => GangWayProgress, ref _gangWayProgress, value); }
        }

        /// <summary>
        /// True only after GeMobilisationRunwayAsync has produced a progress string for a gangway
        /// row.
        /// </summary>
        public bool CanShowGangwayProcess
        {
            get
            {
                return ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.Gangway) && !string.IsNullOrWhiteSpace(GangWayProgress);
            }
        }

        public string ActionButtonContent
        {
            get { return _actionButtonContent; }
            set { Set(() => ActionButtonContent, ref _actionButtonContent, value); }
        }

        /// <summary>
        /// Pattern used by the entity pass-through properties. Nothing happens without an entity. A
        /// changed value is written and marked dirty through AddConditionalIsDirty. The change
        /// notification is raised even when the value was equal.
        /// </summary>
        public string SnapshotId
        {
            get { return Entity == null ? null : Entity.SnapshotId; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.SnapshotId, value))
                    {
                        Entity.SnapshotId = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => SnapshotId);
                }
            }
        }

        /// <summary>
        /// Most view-only flags and CanAddEdit branch on this id, but its setter notifies only
        /// itself. Set it before binding, or raise those flags separately.
        /// </summary>
        public string ChecklistTypeId
        {
            get { return Entity == null ? null : Entity.ChecklistTypeId; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.ChecklistTypeId, value))
                    {
                        Entity.ChecklistTypeId = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ChecklistTypeId);
                }
            }
        }

        public string Title
        {
            get { return Entity == null ? null : Entity.Title; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.Title, value))
                    {
                        Entity.Title = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => Title);
                }
            }
        }

        public string Details
        {
            get { return Entity == null ? null : Entity.Details; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.Details, value))
                    {
                        Entity.Details = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => Details);
                }
            }
        }

        /// <summary>
        /// JSON that ApprovedRequest deserialises into ActiveCheckListNavParameters to find the
        /// salary account or payment card being confirmed.
        /// </summary>
        public string NavigationParameters
        {
            get { return Entity == null ? null : Entity.NavigationParameters; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.NavigationParameters, value))
                    {
                        Entity.NavigationParameters = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => NavigationParameters);
                }
            }
        }

        public string ComplianceDetails
        {
            get { return Entity == null ? null : Entity.ComplianceDetails; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.ComplianceDetails, value))
                    {
                        Entity.ComplianceDetails = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ComplianceDetails);
                }
            }
        }

        /// <summary>
        /// Besides marking dirty, a real change runs OnIsValidChanged, which recolours the status
        /// and notifies the owner.
        /// </summary>
        public bool IsValid
        {
            get { return Entity != null && Entity.IsValid; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.IsValid, value))
                    {
                        Entity.IsValid = value;

                        AddConditionalIsDirty();

                        OnIsValidChanged();
                    }

                    RaisePropertyChanged(() => IsValid);
                }
            }
        }

        public string StatusBackgroundColor
        {
            get { return Entity == null ? null : Entity.StatusBackgroundColor; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.StatusBackgroundColor, value))
                    {
                        Entity.StatusBackgroundColor = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => StatusBackgroundColor);
                }
            }
        }

        public string StatusDescription
        {
            get { return Entity == null ? null : Entity.StatusDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.StatusDescription, value))
                    {
                        Entity.StatusDescription = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => StatusDescription);
                }
            }
        }

        public int ColumnSpan
        {
            // Integer pass-throughs return 0 when no entity is wrapped.
            get { return Entity == null ? default(int) : Entity.ColumnSpan; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.ColumnSpan, value))
                    {
                        Entity.ColumnSpan = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ColumnSpan);
                }
            }
        }

        /// <summary>
        /// ApprovedRequest compares this with the NotApplicable banking status before a salary
        /// account approval. ConfirmationStatus2 plays the same role for payment cards.
        /// </summary>
        public int ConfirmationStatus1
        {
            get { return Entity == null ? default(int) : Entity.ConfirmationStatus1; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.ConfirmationStatus1, value))
                    {
                        Entity.ConfirmationStatus1 = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ConfirmationStatus1);
                }
            }
        }

        public int ConfirmationStatus2
        {
            get { return Entity == null ? default(int) : Entity.ConfirmationStatus2; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.ConfirmationStatus2, value))
                    {
                        Entity.ConfirmationStatus2 = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ConfirmationStatus2);
                }
            }
        }

        public string ConfirmationDetails
        {
            get { return Entity == null ? null : Entity.ConfirmationDetails; }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.ConfirmationDetails, value))
                    {
                        Entity.ConfirmationDetails = value;

                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => ConfirmationDetails);
                }
            }
        }
        #endregion

        #region RelayCommands
        /// <summary>
        /// Commands are created on first access and cached. Cleanup nulls the fields, so a later
        /// access creates fresh commands.
        /// </summary>
        public RelayCommand AddEditCommand
        {
            get
            {
                return _addEditCommand ?? (_addEditCommand = new RelayCommand(AddEdit));
            }
        }

        public RelayCommand RefreshCommand
        {
            get
            {
                return _refreshCommand ?? (_refreshCommand = new RelayCommand(Refresh));
            }
        }

        public RelayCommand CopyFlightDetailsCommand
        {
            get
            {
                return _copyFlightDetailsCommand ?? (_copyFlightDetailsCommand = new RelayCommand(CopyFlightDetails));
            }
        }

        public RelayCommand ViewCommand
        {
            // CanView is evaluated again only when RaiseCommandChanges calls
            // RaiseCanExecuteChanged.
            get { return _viewCommand ?? (_viewCommand = new RelayCommand(View, CanView)); }
        }
        public  RelayCommand ActionCommand
        {
            get { return _actionCommand ?? (_actionCommand = new RelayCommand(Action, CanAction)); }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Wraps an existing entity and starts dirty marking by default.
        /// </summary>
        public CrewMobilisationCheckListResponseViewModel(CrewMobilisationCheckListResponse entity, INavigationContext context)
            : this(entity, context, true)
        {
        }

        public CrewMobilisationCheckListResponseViewModel(CrewMobilisationCheckListResponse entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            // Sets the initial status colour and label from the entity's IsValid.
            OnInitialised();
        }

        public CrewMobilisationCheckListResponseViewModel(INavigationContext context)
            : this(context, true)
        {
        }

        /// <summary>
        /// Creates and wraps a new empty entity. The only difference from the entity constructor is
        /// the third base argument.
        /// </summary>
        public CrewMobilisationCheckListResponseViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new CrewMobilisationCheckListResponse(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Parameterless constructor. OnInitialised is not run, so status colour, label and button
        /// text stay unset.
        /// </summary>
        public CrewMobilisationCheckListResponseViewModel()
        {
        }
        #endregion

        #region Methods

        public void Refresh()
        {
            if (RefreshRequested != null)
                RefreshRequested(ChecklistTypeId);
        }

        /// <summary>
        /// Checks run in order: unsaved changes (unless the type bypasses them), then a started
        /// snapshot, then whether the relevant account is confirmed. Only then does it open the
        /// confirmation tab with the chosen detail and Refresh as its callback.
        /// </summary>
        public void ApprovedRequest(string subTypeId)
        {
            if (CanAddEdit())
            {
                if (string.IsNullOrWhiteSpace(SnapshotId))
                {
                    VMService.DialogService.Alert("Banking details cannot be confirmed until the checklist has been started.");
                    return;
                }

                // The enum key is converted to int so it can be compared with the integer
                // confirmation statuses. Convert.ToInt32 throws if the key is not numeric.
                var bankingAmountStatus = Convert.ToInt32(EnumsHelper.GetKeyValue(BankingAmountStatus.NotApplicable));

                if (subTypeId == EnumsHelper.GetKeyValue(SubTypeCode.SalaryAccount) &&
                    ConfirmationStatus1 == bankingAmountStatus)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning,
                        "To approve the allotment amount, the salary account must be confirmed.");
                    return;
                }

                if (subTypeId == EnumsHelper.GetKeyValue(SubTypeCode.PaymentCard) &&
                    ConfirmationStatus2 == bankingAmountStatus)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning,
                        "To approve the card amount, the payment card record must be confirmed.");
                    return;
                }

                // When either the sub-type or NavigationParameters is blank, the method returns
                // silently without navigating.
                if (!string.IsNullOrWhiteSpace(subTypeId) && !string.IsNullOrWhiteSpace(NavigationParameters))
                {
                    var currentDetail = JsonConvert.DeserializeObject<ActiveCheckListNavParameters>(NavigationParameters);

                    string detailId = null;
                    string currency = null;
                    var amount = default(decimal);

                    // The salary branch expects SalaryAccountDetail in the JSON. Every other
                    // sub-type id takes the payment card branch.
                    if (subTypeId == EnumsHelper.GetKeyValue(SubTypeCode.SalaryAccount))
                    {
                        detailId = currentDetail.SalaryAccountDetail.CalId;
                        amount = currentDetail.SalaryAccountDetail.Amount.GetValueOrDefault();
                        currency = currentDetail.SalaryAccountDetail.Currency;
                    }
                    else
                    {
                        //Assign the first Item by default.
                        var paymentCardDetail = currentDetail.PaymentCardDetails.FirstOrDefault();

                        // With no payment cards, Id and Currency stay null and Amount stays 0, and
                        // navigation still happens.
                        if (paymentCardDetail != null)
                        {
                            detailId = paymentCardDetail.CpcId;
                            amount = paymentCardDetail.Amount.GetValueOrDefault();
                            currency = paymentCardDetail.Currency;
                        }
                    }

                    var data = new ApproveChecklistItemDetail
                    {
                        Id = detailId,
                        SubTypeId = subTypeId,
                        SnapShotId = SnapshotId,
                        Amount = amount,
                        Currency = currency
                    };

                    // Passing Refresh makes the owner reload this checklist type once the
                    // confirmation view completes.
                    VMService.ModuleNavigationService.Crew.CrewingNavigateMobilisationCheckConfirmationTabView(NavigationContext, data, Refresh);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has changes! Save or Cancel to proceed.");
            }
        }

        public void AddEdit()
        {
            // The same warning covers both a blocked edit and a missing handler.
            if (AddEditRequested != null && CanAddEdit())
            {
                AddEditRequested(this);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has changes! Save or Cancel to proceed.");
            }
        }

        bool CanAddEdit()
        {
            // Bypass types always pass. Any other type needs a navigation context that is not
            // dirty, so a null context blocks add/edit.
            return AddEditIsDirtyBypassTypeIds.Contains(ChecklistTypeId) ||
                (!AddEditIsDirtyBypassTypeIds.Contains(ChecklistTypeId) && NavigationContext != null && !NavigationContext.IsDirty);
        }

        /// <summary>
        /// Adds a per-type margin and a scrollbar offset, then caps the result. For example, html
        /// 80 on a compliance row with a scrollbar gives 80+4+5=89, capped to 70. Html 40 on
        /// another row without a scrollbar gives 42.
        /// </summary>
        public int GetAdjustedControlHeight(int htmlHeight, bool isHorizontalScrollbarVisible)
        {
            var offSet = isHorizontalScrollbarVisible ? 5 : 0;

            if (ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.OtherComplianceRequirement))
                htmlHeight += 4;
            else
                htmlHeight += 2;

            htmlHeight += offSet;

            return Math.Min(MaxControlHeight, htmlHeight);
        }

        public void UpdateStatusColor()
        {
            StatusColor = IsValid ? GreenColor : RedColor;
            StatusDesc = IsValid ? IsValidLabel : IsMissingLabel;
        }

        private void CopyFlightDetails()
        {
            // Passing true asks the clipboard to keep the text after the application exits.
            Clipboard.SetDataObject(FlightDetails, true);
            VMService.DialogService.AlertOnUI(MessageType.Success, "Flight details copied to clipboard.");
        }

        bool CanView()
        {
            // Must stay consistent with CanShowViewButton. For AdditionalNotes it additionally
            // requires LOGEttId before the command enables.
            return (ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.AdditionalNotes) && !string.IsNullOrWhiteSpace(LOGEttId))
                || (ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.Gangway) && !string.IsNullOrWhiteSpace(_previousSelectedGangwayTemplateId));
        }

        private void View()
        {
            if (ViewRequested != null)
            {
                ViewRequested(this);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has changes! Save or Cancel to proceed.");
            }
        }

        /// <summary>
        /// Does nothing when the selection equals the saved template, so calling it for unchanged
        /// or non-gangway rows is harmless.
        /// </summary>
        public async Task InitiateAndNotify(string serviceId, string checklistHeaderId, string crewRunwayURLForNotification, CancellationToken token)
        {
            if (CanInitiateAndNotify)
            {
                await SetSeafarerRunwayTemplateAsync(serviceId, checklistHeaderId, crewRunwayURLForNotification, token);
            }
        }

        /// <summary>
        /// Saves the selected template, or a cleared one when nothing is selected, then reloads
        /// server state. After a first-time assignment it notifies the seafarer and sets a status.
        /// After a removal it resets local state and clears the status.
        /// </summary>
        async Task SetSeafarerRunwayTemplateAsync(string serviceId, string checklistHeaderId, string crewRunwayURLForNotification, CancellationToken token)
        {
            bool response = false;
            // Captured before saving, because the later GetGangwayProcessInitiatedAsync call
            // overwrites _previousSelectedGangwayTemplateId. For example, a previous id of null
            // with template 7 selected gives isAdd true.
            var isAdd = string.IsNullOrWhiteSpace(_previousSelectedGangwayTemplateId);
            var request = new SaveSeafarerRunwayTemplateRequest
            {
                CrewId = CrewId,
                SetId = serviceId,
                ChecklistHeaderId = checklistHeaderId
            };

            if (SelectedGangwayTemplate != null)
            {
                // With no selection TemplateId stays unset, and the branches below treat that as
                // removal of the template.
                request.TemplateId = SelectedGangwayTemplate.TemplateId;
            }

            AddIsBusy();

            try
            {
                // A cancelled save is swallowed and leaves response false, so it is reported as a
                // failure.
                response = await VMService.DataService.CrewNotificationService.SaveSeafarerRunwayTemplate(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Gangway Template saved successfully.");
                // Reloads the saved id, progress, selection and updated-by details, so
                // CanInitiateAndNotify becomes false when the selection matches.
                await GetGangwayProcessInitiatedAsync(serviceId, token);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save Gangway Template.");
            }

            // Notification and status update happen only the first time a template is assigned,
            // not when switching from one template to another.
            if (response && request.TemplateId.HasValue && isAdd)
            {
                await SendSeafarerNotification(crewRunwayURLForNotification, token);
                // Passes a fixed status id for a newly assigned template.
                await SetGangwayStatusAsync(checklistHeaderId, "GLAS00000001", token);
            }

            if (response && !request.TemplateId.HasValue)
            {
                // Cleared locally after a removal, so the view-button and flags reflect that no
                // template is saved. A null status id is then sent.
                _previousSelectedGangwayTemplateId = null;

                RaiseGanwayFlags();

                await SetGangwayStatusAsync(checklistHeaderId, null, token);
            }

            // Saved state changed, so the View and Action commands and the sub-item commands must
            // re-query their enabled state.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raise flags associated with Gangway Template
        /// </summary>
        private void RaiseGanwayFlags()
        {
            // Notifies the properties that read _crewHasPrimaryEmailId or
            // _previousSelectedGangwayTemplateId. Call it after changing either field.
            RaisePropertyChanged(() => CanEditGangwayTemplate);
            RaisePropertyChanged(() => WarningNotesForGangway);
            RaisePropertyChanged(() => CanShowViewButton);
        }

        /// <summary>
        /// Updates the checklist header's gangway status. A null id is used after a template is
        /// removed. A failure and a cancellation both show the same error.
        /// </summary>
        async Task SetGangwayStatusAsync(string checklistHeaderId, string gangwayStatusId, CancellationToken token)
        {
            bool response = false;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.SSCrewingAPI.SetGangwayStatusAsync(checklistHeaderId, gangwayStatusId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (!response)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "An error occurred while updating the gangway status.");
            }
        }

        /// <summary>
        /// Common category id.
        /// </summary>
        private static string _defaultNotificationCategoryId = null;
        /// <summary>
        /// Static cache shared by every instance, fetched only while empty. A failed or cancelled
        /// call leaves it null, so the next notification retries.
        /// </summary>
        private async Task FetchDefaultCategoryAsync(CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(_defaultNotificationCategoryId))//First time alone fetch.
            {
                Lookup response = null;

                AddIsBusy();

                try
                {
                    response = await VMService.DataService.CrewNotificationService.GetDefaultNotificationCategories(token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                _defaultNotificationCategoryId = response?.Identifier;
            }
        }
        /// <summary>
        /// Common Notification Description for gangway
        /// </summary>
        private static string _gangwaySeafarerNotificationtemplateDescription = null;
        private static string _gangwaySeafarerNotificationBodyText = null;
        /// <summary>
        /// Caches the first returned template's Description as the title and LongDescription as the
        /// body. The fetch repeats only while the title is still empty.
        /// </summary>
        private async Task GetSeafarerNotificationtemplate(CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(_gangwaySeafarerNotificationtemplateDescription))//First time alone fetch.
            {
                List<Lookup> response = null;

                AddIsBusy();

                try
                {
                    response = await VMService.DataService.CrewingDataserviceAPI.GetSeafarerNotificationtemplate(SeafarerNotificationTemplateType.Runway.ToString(), token);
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
                    _gangwaySeafarerNotificationtemplateDescription = response.First().Description;
                    _gangwaySeafarerNotificationBodyText = response.First().LongDescription;
                }
            }
        }

        private async Task SendSeafarerNotification(string crewRunwayURLForNotification, CancellationToken token)
        {
            // The two lookups run concurrently and fill the static caches. If either failed, the
            // notification is built with null title, message or category.
            await Task.WhenAll(FetchDefaultCategoryAsync(token), GetSeafarerNotificationtemplate(token));

            var data = new CrewSeafarerDataAction
            {
                Action = SeafarerAppNotificationAction.Runway.ToString(),
                Description = crewRunwayURLForNotification,
            };

            bool response = false;
            // Title and message come from the cached template. Data carries the runway action with
            // the URL as its description.
            var CrewSeafarerNotificationDetails = new UpdateCrewSeafarerNotification
            {
                Title = _gangwaySeafarerNotificationtemplateDescription,
                Message = _gangwaySeafarerNotificationBodyText,
                Data = data,
                CrewId = CrewId,
                CreatedBy = VMService.ModuleService.VesselUserDetail.UsrId,
                CreatedOn = DateTime.Now,
                Status = "0",
                ScheduledTimeStamp = DateTime.Now,
                AssignedDeliveryOrder = new List<string> { "0" },
                CategoryId = _defaultNotificationCategoryId,
            };

            AddIsBusy();

            try
            {
                response = await VMService.DataService.CrewNotificationService.AddSeafarerNotification(CrewSeafarerNotificationDetails, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Reuses the bound collection instead of replacing it, emptying it before refilling. An
        /// empty or null response leaves the list empty.
        /// </summary>
        private async Task GetAssignedGangwayListAsync(string vesselId, CancellationToken token)
        {
            if (AssignedGangwayTemplateList == null)
            {
                AssignedGangwayTemplateList = new SpecialisedObservableCollection<VesselRunwayTemplateDetailsResponse>();
            }

            AssignedGangwayTemplateList.Reset();

            var response = await GetAssignedGangwayListExternal(vesselId, token);

            if (response != null && response.Any())
            {
                AssignedGangwayTemplateList.AddRange(response);
            }
        }

        /// <summary>
        /// Order matters. The template list must load before GetGangwayProcessInitiatedAsync,
        /// because that method looks up the saved template in this list.
        /// </summary>
        private async Task FetchGangwayDetailsAsync(bool isNewCheckList, string vesselId, string serviceId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                await GetAssignedGangwayListAsync(vesselId, token);
            }

            var response = await GetGangwayProcessInitiatedAsync(serviceId, token);

            //Rule: If process is not initiated then select the default gangway.
            if (_crewHasPrimaryEmailId && response == null && isNewCheckList && AssignedGangwayTemplateList != null && AssignedGangwayTemplateList.Any(x => x.IsDefault))
            {
                SelectedGangwayTemplate = AssignedGangwayTemplateList.First(x => x.IsDefault);
            }
        }

        /// <summary>
        /// Getting Gangway Process Initiated Status from SS Seafarer App.
        /// </summary>
        private async Task<SeafarerRunwayTemplateDetail> GetGangwayProcessInitiatedAsync(string serviceId, CancellationToken token)
        {
            // Cancellation leaves response null, which is treated the same as no saved template.
            SeafarerRunwayTemplateDetail response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.CrewNotificationService.GetSeafarerRunwayTemplate(serviceId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            _previousSelectedGangwayTemplateId = response?.Id;

            //Progress & Label needs the ID set, So always fetch gangway details after _previousSelectedGangwayTemplateId is set.
            GangWayProgress = null;

            // Progress is requested only when a template is saved. Otherwise GangWayProgress stays
            // null and the progress panel hides.
            if (!string.IsNullOrWhiteSpace(_previousSelectedGangwayTemplateId))
            {
                await GeMobilisationRunwayAsync(serviceId, token);
            }

            RaiseGanwayFlags();

            if (response != null)
            {
                // Selects the assigned template whose TemplateId string equals the saved id, or
                // null when none matches. When response is null, the current selection is left
                // alone.
                SelectedGangwayTemplate = AssignedGangwayTemplateList?.FirstOrDefault(x => x.TemplateId.ToString() == response.Id);
                UpdatedOn = response.UpdatedOn;
                UpdatedBy = response.UpdatedByDisplayName;
            }

            RaiseCommandChanges();

            return response;
        }

        /// <summary>
        /// The owner calls this once it knows whether the crew has a primary email, so the gangway
        /// flags update immediately.
        /// </summary>
        public void SetCrewHasPrimaryEmailId(bool value)
        {
            _crewHasPrimaryEmailId = value;

            RaiseGanwayFlags();
        }

        /// <summary>
        /// Builds progress text such as "3 / 5" from the completion status. A zero total or failed
        /// call leaves GangWayProgress at whatever it held before; GetGangwayProcessInitiatedAsync
        /// nulls it first.
        /// </summary>
        public async Task GeMobilisationRunwayAsync(string setId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(setId))
            {
                RunwayCompletionStatusResponse response = null;

                AddIsBusy();

                try
                {
                    response = await VMService.DataService.CrewNotificationService.GetRunwayCompletionStatus(setId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.Total > 0)
                {
                    GangWayProgress = $"{response.Completed} / {response.Total}";
                }
            }

            RaisePropertyChanged(() => CanShowGangwayProcess);
        }

        private void Action()
        {
            if (ActionExecuted != null)
            {
                ActionExecuted();
            }
        }

        private bool CanAction()
        {
            // Disabled when the owner supplied no predicate.
            return CanExecuteAction != null && CanExecuteAction();
        }

        public void GetActionButtonDesc(bool isIdentifierPresent)
        {
            // The owner passes whether an identifier already exists, choosing resend text over
            // request text.
            ActionButtonContent = isIdentifierPresent ? "Resend Seafarer Confirmation"
                : "Request Seafarer Confirmation";
        }

        public void RaiseCommandChanges()
        {
            if (_viewCommand != null) { _viewCommand.RaiseCanExecuteChanged(); }
            if (_actionCommand != null) { _actionCommand.RaiseCanExecuteChanged(); }

            // Sub-item wrappers without an Item are skipped.
            if (ChecklistSubItems != null && ChecklistSubItems.Any(x => x.Item != null)) ChecklistSubItems.ForEach(x =>
            {
                if (x.Item != null)
                    x.Item.RaiseCommandChanged();
            });

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Starts the NOK and gangway loads that apply to this row and runs them in parallel. When
        /// neither applies, the returned task is already complete.
        /// </summary>
        public Task InitAdditionalDetailsAsync(bool isNewCheckList, string serviceId, string vesselId, CancellationToken token)
        {
            var tasks = new List<Task>();

            if (CanShowNokDetails)
            {
                tasks.Add(FetchNokDetailsAsync(CrewId, token));
            }

            if(IsGangwayType)
            {
                if (!string.IsNullOrWhiteSpace(serviceId))
                {
                    // Gangway details need a service id. Without one nothing is fetched and the
                    // saved template stays unknown.
                    tasks.Add(FetchGangwayDetailsAsync(isNewCheckList, vesselId, serviceId, token));
                }
            }

            return Task.WhenAll(tasks);
        }

        private async Task FetchNokDetailsAsync(string crewId, CancellationToken token)
        {
            // Previous NOK view models are cleaned up before reloading. NokDetails stays null when
            // there is no crew id, no results or a cancelled request.
            if (NokDetails != null)
            {
                NokDetails.ForEach(x => x.Cleanup());
                NokDetails.Clear();
                NokDetails = null;
            }

            if (!string.IsNullOrWhiteSpace(crewId))
            {
                List<CrewNextOfKinDetailsResponse> response = null;

                AddIsBusy();

                try
                {
                    response = await VMService.DataService.CrewingDataserviceAPI.GetCrewNextOfKinByCrewId(token, crewId);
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
                    NokDetails = response.Select(x => new CrewNextOfKinDetailsResponseViewModel(x, NavigationContext)).ToList();
                }
            }
        }

        /// <summary>
        ///     Exposes the Cleanup method for View.
        /// </summary>
        public override void Cleanup()
        {
            // Commands are nulled first. The selection is then cleared while
            // SelectedGangwayChanged is still subscribed, so the owner callback still fires if a
            // template was selected.
            _addEditCommand = null;
            _refreshCommand = null;
            _viewCommand = null;
            _copyFlightDetailsCommand = null;
            _actionCommand = null;

            SelectedGangwayTemplate = null;
            _previousSelectedGangwayTemplateId = null;

            if (NokDetails != null)
            {
                NokDetails.ForEach(x => x.Cleanup());
                NokDetails.Clear();
                NokDetails = null;
            }

            if (AssignedGangwayTemplateList != null)
            {
                AssignedGangwayTemplateList.Cleanup();
                AssignedGangwayTemplateList = null;
            }

            if(ChecklistSubItems != null)
            {
                ChecklistSubItems.ToList().ForEach(chklst => { chklst.Cleanup(); });
                ChecklistSubItems.Clear();
                ChecklistSubItems = null;
            }

            if (RefreshRequested != null)
            {
                // Each delegate in the invocation list is removed individually, and the field is
                // then set to null.
                foreach (var obj in RefreshRequested.GetInvocationList())
                {
                    RefreshRequested -= (Action<string>)obj;
                }
                RefreshRequested = null;
            }

            if (ActionExecuted != null)
            {
                foreach (var obj in ActionExecuted.GetInvocationList())
                {
                    ActionExecuted -= (Action)obj;
                }
                ActionExecuted = null;
            }

            if (AddEditRequested != null)
            {
                foreach (var obj in AddEditRequested.GetInvocationList())
                {
                    AddEditRequested -= (Action<CrewMobilisationCheckListResponseViewModel>)obj;
                }
                AddEditRequested = null;
            }

            if (IsValidChanged != null)
            {
                foreach (var obj in IsValidChanged.GetInvocationList())
                {
                    IsValidChanged -= (Action<CrewMobilisationCheckListResponseViewModel>)obj;
                }
                IsValidChanged = null;
            }

            if (ViewRequested != null)
            {
                foreach (var obj in ViewRequested.GetInvocationList())
                {
                    ViewRequested -= (Action<CrewMobilisationCheckListResponseViewModel>)obj;
                }
                ViewRequested = null;
            }

            if (SelectedGangwayChanged != null)
            {
                foreach (var obj in SelectedGangwayChanged.GetInvocationList())
                {
                    SelectedGangwayChanged -= (Action)obj;
                }
                SelectedGangwayChanged = null;
            }

            if (GetAssignedGangwayListExternal != null)
            {
                foreach (var obj in GetAssignedGangwayListExternal.GetInvocationList())
                {
                    GetAssignedGangwayListExternal -= (Func<string, CancellationToken, Task<List<VesselRunwayTemplateDetailsResponse>>>)obj;
                }
                GetAssignedGangwayListExternal = null;
            }

            if (CanExecuteAction != null)
            {
                CanExecuteAction = null;
            }

            // Base cleanup runs last, after all local references and subscriptions are released.
            base.Cleanup();
        }

        #region Private Methods

        private void OnInitialised()
        {
            UpdateStatusColor();
            // Fixed prompt text shown on the row's button.
            RadButtonStatus = "Click here to Add, Edit or View.";
        }

        private void OnIsValidChanged()
        {
            // Status colour and label are refreshed before the owner is notified, so the handler
            // sees the updated values.
            UpdateStatusColor();

            if (IsValidChanged != null)
            {
                IsValidChanged(this);
            }
        }
        #endregion

        #region Static Fields
        /// <summary>
        /// Backing store for AddEditIsDirtyBypassTypeIds, filled on first access.
        /// </summary>
        static List<string> _addEditIsDirtyBypassTypeIds;
        #endregion

        #region Fields
        string _crewId;
        ObservableCollection<GridItemWrapper> _checklistSubItems;
        int _subColumnsCount;
        string _statusColor;
        string _statusDesc;
        double _controlHeightCorrection;
        string _updatedBy;
        DateTime? _updatedOn;
        List<CrewNextOfKinDetailsResponseViewModel> _nokDetails;
        string _flightDetails;
        string _radButtonStatus;
        string _logEttId;
        SpecialisedObservableCollection<VesselRunwayTemplateDetailsResponse> _assignedGangwayTemplateList;
        VesselRunwayTemplateDetailsResponse _selectedGangwayTemplate;
        string _gangWayProgress;
        string _actionButtonContent;

        RelayCommand _addEditCommand;
        RelayCommand _refreshCommand;
        RelayCommand _copyFlightDetailsCommand;
        RelayCommand _viewCommand;
        RelayCommand _actionCommand;
        #endregion

        #endregion
    }
}
