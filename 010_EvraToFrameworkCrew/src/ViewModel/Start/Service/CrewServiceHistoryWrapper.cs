/*
 * Wraps one CrewServiceHistory record for a crew service-history view. It derives display flags, a
 * company icon, planning-status labels and an invoice colour from the entity at construction, but
 * only when a navigation context is supplied. Commands load debriefings, briefings and pay-period
 * details on demand into bindable properties. Each async load is bracketed by
 * AddIsBusy/RemoveIsBusy, uses the current cancellation token and ignores cancellation. Cleanup
 * releases the loaded child view models and drops the cached commands so they are rebuilt on next
 * access.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Crew;


namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    using Model = EvraTo.Framework.Common.Model;
    /// <summary>
    /// Members used here but not declared here, such as Entity, NavigationContext, VMService, ID,
    /// Set, AddIsBusy and GetCurrentCancellationToken, come from BaseWrapper.
    /// </summary>
    public class CrewServiceHistoryWrapper : BaseWrapper<CrewServiceHistory>
    {
        #region Private Members

        /// <summary>
        /// This class sets it only in the constructor and only to true, so it stays false for
        /// records built without a navigation context.
        /// </summary>
        private bool _isFutureOnshoreRecord;
        /// <summary>
        /// Holds 'C' for a contracted or standby company record and a space otherwise. Records
        /// built without a navigation context keep the default '\0'.
        /// </summary>
        private char _companyIcon;
        private bool _isOverlapping;
        private string _planningStatusShortCode;
        private string _planningStatusDescription;
        private bool _isMultipleContractExists;

        /// <summary>
        /// Created lazily by viewDebriefing and released in Cleanup.
        /// </summary>
        private CrewDebriefingPreviewCollectionViewModel _crewDebriefingList;
        private bool _isOpenDebriefingDetails;

        private bool _isOpenBriefingDetails;
        /// <summary>
        /// Holds Red for records whose StsId is neither the Contracted nor the Standby key, and
        /// White otherwise.
        /// </summary>
        private Model.KPI _invoiceVesselColor;

        private EvraTo.Framework.Common.Module.ViewModelBase.GrossPayroll.PayPeriodDetailsViewModel _crewPayPeriodDetails;
        private string _payPeriodStatus;

        /// <summary>
        /// Replaced as a whole by GetBriefingDetails, and its items are cleaned up in Cleanup.
        /// </summary>
        private List<CrewBriefingSummaryViewModel> _crewBriefingList;

        #endregion

        #region Public Properties

        public bool IsFutureOnshoreRecord
        {
            get
            {
                return _isFutureOnshoreRecord;
            }
            set
            {
                // MvvmLight's Set assigns the field and raises PropertyChanged only when the value
                // actually differs. The other setters in this class follow the same pattern.
                Set(() => IsFutureOnshoreRecord, ref _isFutureOnshoreRecord, value);
            }
        }

        public char CompanyIcon
        {
            get
            {
                return _companyIcon;
            }
            set
            {
                Set(() => CompanyIcon, ref _companyIcon, value);
            }
        }

        public bool IsOverLapping
        {
            get
            {
                return _isOverlapping;
            }
            set
            {
                Set(() => IsOverLapping, ref _isOverlapping, value);
            }
        }

        public string PlanningStatusShortCode
        {
            get
            {
                return _planningStatusShortCode;
            }
            set
            {
                Set(() => PlanningStatusShortCode, ref _planningStatusShortCode, value);
            }
        }

        public string PlanningStatusDescription
        {
            get
            {
                return _planningStatusDescription;
            }
            set
            {
                Set(() => PlanningStatusDescription, ref _planningStatusDescription, value);
            }
        }

        public bool IsMultipleContractExists
        {
            get
            {
                return _isMultipleContractExists;
            }
            set
            {
                Set(() => IsMultipleContractExists, ref _isMultipleContractExists, value);
            }
        }

        /// <summary>
        /// Computed from Entity on every read and never raises change notification. It is true only
        /// above one debriefing: a count of 2 gives true, 1 gives false.
        /// </summary>
        public bool IsMutipleDebriefingCount
        {
            get
            {
                return Entity.DebriefingCount > 1 ? true : false;
            }

        }

        /// <summary>
        /// Its threshold is zero, unlike the debriefing check, so a single briefing already gives
        /// true. Like its sibling, it reads Entity directly and needs a non-null entity.
        /// </summary>
        public bool IsMutipleBriefingCount
        {
            get
            {
                return Entity.BriefingCount > 0 ? true : false;
            }

        }

        public CrewDebriefingPreviewCollectionViewModel CrewDebriefingList
        {
            get
            {
                return _crewDebriefingList;
            }
            set
            {
                Set(() => CrewDebriefingList, ref _crewDebriefingList, value);
            }
        }

        public bool IsOpenDebriefingDetails
        {
            get
            {
                return _isOpenDebriefingDetails;
            }
            set
            {
                Set(() => IsOpenDebriefingDetails, ref _isOpenDebriefingDetails, value);
            }
        }

        public bool IsOpenBriefingDetails
        {
            get
            {
                return _isOpenBriefingDetails;
            }
            set
            {
                Set(() => IsOpenBriefingDetails, ref _isOpenBriefingDetails, value);
            }
        }

        public Model.KPI InvoiceVesselColor
        {
            get
            {
                return _invoiceVesselColor;
            }
            set
            {
                Set(() => InvoiceVesselColor, ref _invoiceVesselColor, value);
            }
        }

        public List<CrewBriefingSummaryViewModel> CrewBriefingList
        {
            get
            {
                return _crewBriefingList;
            }
            set
            {
                Set(() => CrewBriefingList, ref _crewBriefingList, value);
            }
        }
        public EvraTo.Framework.Common.Module.ViewModelBase.GrossPayroll.PayPeriodDetailsViewModel CrewPayPeriodDetails
        {
            get
            {
                return _crewPayPeriodDetails;
            }
            set
            {
                Set(() => CrewPayPeriodDetails, ref _crewPayPeriodDetails, value);
            }
        }

        public string PayPeriodStatus
        {
            get
            {
                return _payPeriodStatus;
            }
            set
            {
                Set(() => PayPeriodStatus, ref _payPeriodStatus, value);
            }
        }
        /// <summary>
        /// True only when the record has a non-blank PayId and ExcludeFromPayroll is false. For
        /// example, PayId "P1" with ExcludeFromPayroll false gives true, and a blank PayId always
        /// gives false.
        /// </summary>
        public bool IsExcludeFromPayroll
        {
            get
            {
                return !string.IsNullOrWhiteSpace(Entity.PayId) && !Entity.ExcludeFromPayroll;
            }
        }
        /// <summary>
        /// Starts as true, so editing is allowed until CanEditRecordDetailAllowed is called.
        /// </summary>
        private bool _isEditServiceRecordDetailAllowed = true;
        public bool IsEditServiceRecordDetailAllowed
        {
            get { return _isEditServiceRecordDetailAllowed; }
            set { Set(() => IsEditServiceRecordDetailAllowed, ref _isEditServiceRecordDetailAllowed, value); }
        }

        #endregion

        #region Commands

        private RelayCommand _viewDebriefingCommand;
        public RelayCommand ViewDebriefingCommand
        {
            // Created on first access. Because Cleanup nulls the field, a later access builds a
            // fresh command.
            get { return _viewDebriefingCommand ?? (_viewDebriefingCommand = new RelayCommand(viewDebriefing)); }
        }

        private RelayCommand _viewBriefingCommand;
        public RelayCommand ViewBriefingCommand
        {
            get { return _viewBriefingCommand ?? (_viewBriefingCommand = new RelayCommand(ViewBriefing)); }
        }

        private RelayCommand<string> _viewBriefingDetailsCommand;
        public RelayCommand<string> ViewBriefingDetailsCommand
        {
            // CanViewBriefingDetails gates execution and ignores the briefing id it receives.
            get { return _viewBriefingDetailsCommand ?? (_viewBriefingDetailsCommand = new RelayCommand<string>(ViewBriefingDetails, CanViewBriefingDetails)); }
        }

        private RelayCommand _getPayPeriodDetailsCommand;
        public RelayCommand GetPayPeriodDetailsCommand
        {
            get { return _getPayPeriodDetailsCommand ?? (_getPayPeriodDetailsCommand = new RelayCommand(GetPayPeriodDetails)); }
        }

        #endregion

        /// <summary>
        /// Chains to the main constructor with a null context, so none of the derivations below run
        /// and the derived properties keep their defaults.
        /// </summary>
        public CrewServiceHistoryWrapper(CrewServiceHistory entity)
            : this(entity, null)
        {
        }

        public CrewServiceHistoryWrapper(CrewServiceHistory entity, INavigationContext navigationContext)
            : base(entity, navigationContext)
        {
            // All derivations need both the entity and a context; without a context the wrapper is
            // a plain data holder.
            if (Entity != null && navigationContext != null)
            {
                // The comparison is case-insensitive because both sides are upper-cased.
                // StatusShortCode must be non-null here, or ToUpper throws.
                if (Entity.IsCompanyRecord && (Entity.StatusShortCode.ToUpper().Equals(CrewStatus.Contracted.ToString().ToUpper()) || Entity.StatusShortCode.ToUpper().Equals(CrewStatus.Standby.ToString().ToUpper())))
                {
                    CompanyIcon = 'C';
                }
                else
                {
                    CompanyIcon = ' ';
                }

                // Only date parts are compared, so a service starting today is not treated as
                // future. The status must equal the cached integer key of
                // CrewServiceActiveStatus.Schedule.
                if (entity.ServiceStartDate != null && entity.ServiceStartDate.Value.Date > DateTime.Today &&
                    entity.ServiceActiveStatusId == EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKeyInt(CrewServiceActiveStatus.Schedule)
                    )
                {
                    IsFutureOnshoreRecord = true;
                }

                // For a contracted record still in Service status whose end date has passed, sea
                // days are recomputed from the start date up to today, inclusive. For example, a
                // start on the 1st viewed on the 10th gives 9 + 1 = 10. This writes into the
                // entity itself. The status id is compared to the cached key as a string.
                if (Entity.StatusShortCode.ToUpper().Equals(CrewStatus.Contracted.ToString().ToUpper()) && entity.ServiceActiveStatusId.ToString() == EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewServiceActiveStatus.Service) && Entity.ServiceEndDate != null && Entity.ServiceEndDate.Value.Date < DateTime.Now.Date && Entity.ServiceStartDate != null)
                {
                    Entity.ServiceSeaDays = (DateTime.Now.Date - Entity.ServiceStartDate.Value.Date).Days + 1;
                }

                // Both helpers only read the entity, so their order relative to each other does
                // not matter. They run after the sea-day update.
                SetStatusShortCode();
                SetContractCountColor();

                // A non-empty StsId other than the Contracted and Standby keys marks the record
                // red and prefixes the vessel name with "INV - ". An empty vessel name becomes
                // null. An empty or null StsId falls to the White branch.
                if (!string.IsNullOrEmpty(Entity.StsId) && Entity.StsId != EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewStatus.Contracted) && Entity.StsId != EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewStatus.Standby))
                {
                    //non set crew - display KPI as red                    
                    Entity.VesselName = !string.IsNullOrEmpty(Entity.VesselName) ? "INV - " + Entity.VesselName : null;
                    InvoiceVesselColor = Model.KPI.Red;
                }
                else
                {
                    InvoiceVesselColor = Model.KPI.White;
                }
            }
        }

        /// <summary>
        /// Get Pay period details based on crew setid
        /// </summary>
        private async void GetPayPeriodDetails()
        {
            // Stays null if the call is cancelled, which skips the assignment below.
            List<Model.GrossPayroll.PayPeriodDetails> crewPayPeriodDetails = null;
            // Clearing first means the view does not keep showing an earlier period while the new
            // request runs.
            if (CrewPayPeriodDetails != null)
            {
                CrewPayPeriodDetails = null;
            }
            // RemoveIsBusy sits in finally so the busy state is released whether the call
            // succeeds, is cancelled or throws. Only OperationCanceledException is caught.
            AddIsBusy();
            try
            {
                string serviceId = Entity != null ? Entity.CrewServiceId : null;
                // The request always holds exactly one service id. That id is null when Entity is
                // null.
                crewPayPeriodDetails = await VMService.DataService.GrossPayrollServiceCoreAPI.GetPayPeriodDetails(new Model.GrossPayroll.PayPeriodDetailRequest()
                {
                    ServiceIds = new List<string>() { serviceId }
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            // When several periods come back, only the first one is wrapped. Null or empty results
            // leave the property null after the reset above.
            if (crewPayPeriodDetails != null && crewPayPeriodDetails.Any())
            {
                CrewPayPeriodDetails = new EvraTo.Framework.Common.Module.ViewModelBase.GrossPayroll.PayPeriodDetailsViewModel(crewPayPeriodDetails.First(), NavigationContext, false);
            }
        }

        /// <summary>
        /// Maps PlanningStatusId to one of ten CrewPlanningStatus members by comparing it with each
        /// member's cached key. The short code gets the cached description and the description gets
        /// the enum member name. A null or unmatched id leaves both properties unchanged, which is
        /// null at construction.
        /// </summary>
        private void SetStatusShortCode()
        {

            if (Entity.PlanningStatusId != null)
            {
                if (Entity.PlanningStatusId == EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.L))
                {
                    PlanningStatusShortCode = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewPlanningStatus.L);
                    PlanningStatusDescription = CrewPlanningStatus.L.ToString();
                }
                else if (Entity.PlanningStatusId == EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.P))
                {
                    PlanningStatusShortCode = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewPlanningStatus.P);
                    PlanningStatusDescription = CrewPlanningStatus.P.ToString();
                }
                else if (Entity.PlanningStatusId == EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.O))
                {
                    PlanningStatusShortCode = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewPlanningStatus.O);
                    PlanningStatusDescription = CrewPlanningStatus.O.ToString();
                }
                else if (Entity.PlanningStatusId == EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.A))
                {
                    PlanningStatusShortCode = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewPlanningStatus.A);
                    PlanningStatusDescription = CrewPlanningStatus.A.ToString();
                }
                else if (Entity.PlanningStatusId == EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.N))
                {
                    PlanningStatusShortCode = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewPlanningStatus.N);
                    PlanningStatusDescription = CrewPlanningStatus.N.ToString();
                }
                else if (Entity.PlanningStatusId == EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.E))
                {
                    PlanningStatusShortCode = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewPlanningStatus.E);
                    PlanningStatusDescription = CrewPlanningStatus.E.ToString();
                }
                else if (Entity.PlanningStatusId == EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.C))
                {
                    PlanningStatusShortCode = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewPlanningStatus.C);
                    PlanningStatusDescription = CrewPlanningStatus.C.ToString();
                }
                else if (Entity.PlanningStatusId == EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.X))
                {
                    PlanningStatusShortCode = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewPlanningStatus.X);
                    PlanningStatusDescription = CrewPlanningStatus.X.ToString();
                }
                else if (Entity.PlanningStatusId == EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.I))
                {
                    PlanningStatusShortCode = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewPlanningStatus.I);
                    PlanningStatusDescription = CrewPlanningStatus.I.ToString();
                }
                else if (Entity.PlanningStatusId == EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedKey(CrewPlanningStatus.R))
                {
                    PlanningStatusShortCode = EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache.EnumMetadataExtensions.GetCachedDescription(CrewPlanningStatus.R);
                    PlanningStatusDescription = CrewPlanningStatus.R.ToString();
                }
            }
        }

        /// <summary>
        /// A null ContractCount or a count of 0 or 1 gives false; a count of 2 or more gives true.
        /// </summary>
        private void SetContractCountColor()
        {
            if (Entity.ContractCount != null && Entity.ContractCount.Value > 1)
            {
                IsMultipleContractExists = true;
            }
            else
            {
                IsMultipleContractExists = false;
            }
        }

        /// <summary>
        /// Can Edit Record detail allowed
        /// </summary>
        /// <param name="crewSource">crew source</param>
        public void CanEditRecordDetailAllowed(List<CrewScreenFieldColumnDetail> crewSource)
        {
            // Editing is allowed when the security key grants permission. Without permission, it
            // also needs a non-null Entity. With a blank SetExternalRecordId or a null crewSource
            // it is allowed, because the Any check is then short-circuited away. Otherwise it is
            // allowed only when no source entry has a SourceId equal to that id. For example, with
            // no permission, id "X" and a source containing "X", the result is false.
            IsEditServiceRecordDetailAllowed = (VMService.ModuleService.GetSecurityKey("Crew", "B44E6FFC-DE79-441E-9DBD-446E2FA3B5EC").Permission ||
                                               (Entity != null &&
                                               (!(!string.IsNullOrWhiteSpace(this.Entity.SetExternalRecordId) && crewSource != null) ||
                                               !crewSource.Any(x => x.SourceId == Entity.SetExternalRecordId))));
        }

        /// <summary>
        /// Needs a non-blank CrewServiceId and a context. The collection is built once per wrapper
        /// and wired to the form-open callback. It is refreshed only while empty, so repeated use
        /// of the command reuses loaded items.
        /// </summary>
        private void viewDebriefing()
        {
            if (Entity != null && (!string.IsNullOrWhiteSpace(Entity.CrewServiceId)) && NavigationContext != null)
            {
                if (CrewDebriefingList == null)
                {
                    CrewDebriefingList = new CrewDebriefingPreviewCollectionViewModel(NavigationContext, Entity.CRWId, Entity.CrewServiceId);
                    CrewDebriefingList.OnAddEditDebriefingFormOpen = OnAddEditDebriefingFormOpen;
                }
                if (!CrewDebriefingList.Any())
                {
                    CrewDebriefingList.Refresh();
                }
            }
        }

        private void ViewBriefing()
        {
            // The task is started without being awaited, so the command returns at once while
            // loading continues.
            Task task = GetBriefingDetails();
        }

        private async Task GetBriefingDetails()
        {
            List<CrewBriefingSummary> result = null;
            AddIsBusy();
            try
            {
                // Uses CrewServiceId as the set id, so Entity must be non-null here.
                result = await VMService.DataService.CrewingDataserviceAPI.GetCrewBriefingBySetId(Entity.CrewServiceId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result leaves any previously loaded briefing list in place rather
            // than clearing it.
            if (result != null && result.Any())
            {
                CrewBriefingList = new List<CrewBriefingSummaryViewModel>(result.Select(x => new CrewBriefingSummaryViewModel(x, NavigationContext)).ToList());
            }
        }

        private void ViewBriefingDetails(string briefingId)
        {
            // The briefing details flag is closed before the guard, so it closes even when
            // navigation is skipped for a missing context or id.
            OnAddEditBriefingFormOpen();
            if (NavigationContext != null && briefingId != null)
            {
                // Opens the briefing dialog with fields copied from the entity. ParentId carries
                // this wrapper's ID from the base class.
                VMService.ModuleNavigationService.Crew.NavigateTAddEditJoiningBriefingDialog(NavigationContext, new CrewOnboardCrewingStartParameter()
                {
                    SetId = Entity.CrewServiceId,
                    CrewId = Entity.CRWId,
                    VesselId = Entity.VesselId,
                    VesselName = Entity.VesselName,
                    SasId = Entity.ServiceActiveStatusId,
                    SelectableStartDate = Entity.ServiceStartDate,
                    SelectableEndDate = Entity.ServiceEndDate,
                    ServiceRankShortCode = Entity.RankShortCode,
                    PlanningStatusId = Entity.PlanningStatusId,               
                    IsMobisationActiveCheckList = false,
                    CrewBriefingId = briefingId,
                    ParentId = ID
                });
            }
        }

        private bool CanViewBriefingDetails(string briefingId)
        {
            // Enabled only for a company record whose status matches Contracted, compared
            // case-insensitively.
            return Entity.StatusShortCode.ToUpper().Equals(CrewStatus.Contracted.ToString().ToUpper()) && Entity.IsCompanyRecord ? true : false;
        }

        /// <summary>
        /// Assigned to the debriefing collection in viewDebriefing, so opening an add or edit
        /// debriefing form closes the debriefing details.
        /// </summary>
        private void OnAddEditDebriefingFormOpen()
        {
            IsOpenDebriefingDetails = false;
        }

        private void OnAddEditBriefingFormOpen()
        {
            IsOpenBriefingDetails = false;
        }

        #region Cleanup

        /// <summary>
        /// Child view models are cleaned up before their references are dropped. Command fields are
        /// nulled so getters rebuild them, and base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_crewDebriefingList != null)
            {
                _crewDebriefingList.Cleanup();
                _crewDebriefingList = null;
            }

            if (_crewBriefingList != null)
            {
                foreach (var instance in _crewBriefingList)
                {
                    instance.Cleanup();
                }
                _crewBriefingList.Clear();
                _crewBriefingList = null;
            }
            // Cleared through the property so bound views receive a change notification.
            if (CrewPayPeriodDetails != null)
            {
                CrewPayPeriodDetails = null;
            }
            _viewDebriefingCommand = null;
            _viewBriefingCommand = null;
            _viewBriefingDetailsCommand = null;
            _getPayPeriodDetailsCommand = null;

            base.Cleanup();
        }

        #endregion Cleanup
    }
}
