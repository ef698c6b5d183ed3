/*
 * Backs the details tab of one alert. It wraps an AlertMaintainerResponseViewModel, builds a
 * country/port collection and an applicable-ranks collection from the alert's mapped lists, and
 * loads the priority choices from a vessel attribute lookup. Refresh fills the collections and
 * starts the lookup without waiting for it. SetSave later writes the edits into the alert's
 * Entity, appending new rows and flagging removed existing rows as deleted. Changes to the alert
 * and the collections' OnItemAdded callbacks go out through the ExternalChanges action, so the
 * owner should assign it before the first Refresh. Cleanup unhooks the handlers and releases the
 * child view models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.AlertMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase.MarineMaintenance.AlertMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.AlertMaintainer;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using System.Threading;
using System.ComponentModel;
using System.Windows;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;
using EvraTo.DataServices.Shared.Enumerations;
using Microsoft.Practices.ObjectBuilder2;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AlertMaintainer
{
    public class AlertMaintainerDetailsTabViewModel : TabItemViewModel<AlertMaintainerResponseViewModel>
    {
        #region PROPERTIES
        
        /// <summary>
        /// The alert this tab shows and saves, set by the constructor. The methods check this
        /// backing field for null and skip any work that needs an alert.
        /// </summary>
        private AlertMaintainerResponseViewModel _countryPortDetail;
        public AlertMaintainerResponseViewModel CountryPortDetail
        {
            get { return _countryPortDetail; }
            set { Set(() => CountryPortDetail, ref _countryPortDetail, value); }
        }

        private bool _isViewMode;
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        /// <summary>
        /// Created once by InitialiseCountryList and kept across later Refresh calls. SetSave
        /// compares its rows with the alert entity's country/port list.
        /// </summary>
        private PortCountryCollectionViewModel _countryPorts;
        public PortCountryCollectionViewModel CountryPorts
        {
            get { return _countryPorts; }
            set { Set(() => CountryPorts, ref _countryPorts, value); }
        }

        /// <summary>
        /// Created once by InitialiseCountryList, which also subscribes to its CollectionChanged so
        /// the missing-rank message stays current.
        /// </summary>
        private ApplicableRanksCollectionViewModel _applicableRanksList;
        public ApplicableRanksCollectionViewModel ApplicableRanksList
        {
            get { return _applicableRanksList; }
            set { Set(() => ApplicableRanksList, ref _applicableRanksList, value); }
        }

        /// <summary>
        /// Set only from a non-empty lookup response. Until the lookup returns it stays null, so
        /// SetSelectedPriority has nothing to match against.
        /// </summary>
        private List<VesselAttributeLookupResponse> _priorityList;
        public List<VesselAttributeLookupResponse> PriorityList
        {
            get { return _priorityList; }
            set { Set(() => PriorityList, ref _priorityList, value); }
        }
        
        private VesselAttributeLookupResponse _selectedPriority;
        public VesselAttributeLookupResponse SelectedPriority
        {
            get { return _selectedPriority; }
            set { Set(() => SelectedPriority, ref _selectedPriority, value); }
        }

        private string _labelReviewDate;
        public string LabelReviewDate
        {
            get { return _labelReviewDate; }
            set { Set(() => LabelReviewDate, ref _labelReviewDate, value); }
        }

        // Reviewer details
        public string UserName { get { return base.VMService.ModuleService.VesselUserDetail.UserDisplayName; } }
        public string UserRole { get { return base.VMService.ModuleService.VesselUserDetail.RoleName; } }
        /// <summary>
        /// Recomputed on each read as today's date at midnight, so it is never null despite the
        /// nullable type.
        /// </summary>
        public DateTime? Date { get { return DateTime.Now.Date; } }

        /// <summary>
        /// The review's mandatory mark shows only when the alert is opened for its review (the
        /// dialog then saves only once the alert is marked reviewed). Like LabelReviewDate, it
        /// follows IsInReviewMode as set before the tab is built.
        /// </summary>
        public Visibility ReviewContentVisibility
        {
            get { return this.CountryPortDetail != null && this.CountryPortDetail.IsInReviewMode ? Visibility.Visible : Visibility.Collapsed; }
        }

        /// <summary>
        /// The date pickers offer their clear button only while the alert can be edited.
        /// </summary>
        public bool IsDatePickerClearButtonEnabled
        {
            get { return !this.IsViewMode; }
        }

        /// <summary>
        /// The mandatory marks of the country/port list and of the rank list, which the dialog's
        /// Validate requires at least one entry of; shown only while the alert can be edited.
        /// </summary>
        public Visibility CompanyNameAstriskTextBlockVisibility
        {
            get { return this.IsViewMode ? Visibility.Collapsed : Visibility.Visible; }
        }

        /// <summary>
        /// Follows the same rule as CompanyNameAstriskTextBlockVisibility: hidden in view mode,
        /// shown otherwise.
        /// </summary>
        public Visibility CertificateMandatoryVisbility
        {
            get { return this.IsViewMode ? Visibility.Collapsed : Visibility.Visible; }
        }

        /// <summary>
        /// The dialog's warning for a rank list with no entry (the text its Validate shows), or
        /// empty once a rank is added; raised again whenever the rank list changes.
        /// </summary>
        public string NoCertificateSelectedErrorMessage
        {
            // Only rows not flagged IsDeleted count. For example, a list whose two rows are both
            // deleted still returns the mandatory-rank message.
            get { return this._applicableRanksList != null && this._applicableRanksList.Any(x => !x.IsDeleted) ? string.Empty : Messages.ApplicableRanksMandatoryMessage; }
        }

        private int _maxAlertUserCommentLength;
        /// <summary>
        /// No contract gives the comment a length limit, so 0 (the TextBox's own "no limit").
        /// </summary>
        public int MaxAlertUserCommentLength
        {
            get { return _maxAlertUserCommentLength; }
            set { Set(() => MaxAlertUserCommentLength, ref _maxAlertUserCommentLength, value); }
        }

        /// <summary>
        /// The view's per-row top margins; the rows keep the plain layout (no extra margin).
        /// </summary>
        private static readonly Thickness NoTopMargin = new Thickness(0);
        public Thickness StartDateLabelTopMargin { get { return NoTopMargin; } }
        public Thickness StartDatePickerTopMargin { get { return NoTopMargin; } }
        public Thickness EndDateLabelTopMargin { get { return NoTopMargin; } }
        public Thickness EndDatePickerTopMargin { get { return NoTopMargin; } }
        public Thickness ReviewDateLabelTopMargin { get { return NoTopMargin; } }
        public Thickness ReviewDatePickerTopMargin { get { return NoTopMargin; } }
        public Thickness PriorityLabelTopMargin { get { return NoTopMargin; } }
        public Thickness PriorityComboBoxTopMargin { get { return NoTopMargin; } }
        public Thickness ActivateAlertLabelTopMargin { get { return NoTopMargin; } }
        public Thickness ActivateAlertCheckBoxTopMargin { get { return NoTopMargin; } }
        public Thickness AlertDescriptionLabelTopMargin { get { return NoTopMargin; } }
        #endregion

        #region INIT
        /// <summary>
        /// Subscribes to the alert's PropertyChanged so every alert edit reaches ExternalChanges;
        /// Cleanup removes this handler.
        /// </summary>
        public AlertMaintainerDetailsTabViewModel(INavigationContext navigationContext, AlertMaintainerResponseViewModel countryPortDetail, bool isViewMode)
        : base(navigationContext, "DETAILS", true, true)
        {
            this.CountryPortDetail = countryPortDetail;
            if (this._countryPortDetail != null) { this._countryPortDetail.PropertyChanged += new PropertyChangedEventHandler(CountryDetail_PropertyChanged); }
            this.IsViewMode = isViewMode;
            // Chosen once here, so a later change to IsInReviewMode does not update it. Review
            // mode gives "Next Review Date"; any other case, including a null alert, gives "Review
            // Date".
            this.LabelReviewDate = this.CountryPortDetail != null && this.CountryPortDetail.IsInReviewMode ? "Next Review Date" : "Review Date";
        }
        #endregion

        /// <summary>
        /// Handed by value to both collections as OnItemAdded when they are created. Reassigning it
        /// after the first Refresh reaches only the alert's property changes, not the collections.
        /// </summary>
        public Action ExternalChanges;
        public override void Refresh(AlertMaintainerResponseViewModel parameter)
        {
            base.ReleaseCurrentCancelationToken();
            // Only the priority lookup started below receives this token.
            CancellationToken cancellationToken = base.CreateCurrentCancelationToken();

            InitialiseCountryList();

            // The task is not awaited. Refresh returns while the lookup runs, and SelectedPriority
            // is set when the lookup completes.
            Task alertAck = this.GetVesselAttributeLookup(cancellationToken);

            // An alert without an AldId has not been saved yet, so the rank requirement is preset
            // to No. This runs after InitialiseCountryList, so it replaces any choice made there.
            if (this._countryPortDetail != null && string.IsNullOrWhiteSpace(_countryPortDetail.AldId))
            {
                if (this.ApplicableRanksList != null)
                {
                    this.ApplicableRanksList.IsRequiredRankNo = true;
                }
            }

            // InitialiseCountryList has created the rank list by this point, so it is not null.
            // Clearing its flag keeps the rows loaded from the alert from counting as a user edit
            // in IsTabDirty.
            if (this.ApplicableRanksList.IsDirty)
            {
                this.ApplicableRanksList.ClearIsDirty();
            }
        }

        public override bool Validate()
        {
            bool isValid = true;
            if (this._countryPortDetail != null) { isValid = this._countryPortDetail.Validate() && isValid; }
            // base.Validate is the left operand, so it always runs; the alert's Validate has
            // already run above. This lets both report their errors before the results are
            // combined.
            return base.Validate() && isValid;
        }

        #region PRIVATE METHODS

        /// <summary>
        /// AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy count is
        /// restored even on failure. The bare catch absorbs any exception, which leaves response
        /// null.
        /// </summary>
        private async Task GetVesselAttributeLookup(CancellationToken token)
        {
            base.AddIsBusy();
            List<VesselAttributeLookupResponse> response = null;
            try
            {
                List<string> enumList = new List<string>()
                {
                    "AlertPriority"
                };

                response = await this.VMService.DataService.SSMarineAPI.GetVesselAttributeLookup(enumList, token);
            }
            catch { }
            finally { base.RemoveIsBusy(); }

            // An empty or failed response keeps the previous PriorityList. The priority is still
            // matched afterwards against whatever list is present.
            if (response != null && response.Any()) { this.PriorityList = response.ToList(); }
            this.SetSelectedPriority();
        }

        private void SetSelectedPriority()
        {
            if (this.PriorityList != null && this._countryPortDetail != null && !string.IsNullOrWhiteSpace(_countryPortDetail.PriorityId))
            {
                // Matches on VlkId. For example, PriorityId "P2" selects the lookup row whose
                // VlkId is "P2"; no matching row sets SelectedPriority to null. A blank PriorityId
                // leaves the selection untouched.
                this.SelectedPriority = this.PriorityList.FirstOrDefault(x => x.VlkId == this._countryPortDetail.PriorityId);
            }
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null) { ExternalChanges(); }
        }

        private void CountryDetail_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            this.RaiseExternalChanges();
        }

        private void ApplicableRanksList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs eventArgs)
        {
            // Re-reads the warning each time a rank row is added or removed, since the getter
            // computes it from the list.
            RaisePropertyChanged(() => NoCertificateSelectedErrorMessage);
        }
        #endregion

        /// <summary>
        /// True when the tab itself or any of its three child models reports unsaved changes.
        /// Refresh clears only the rank list's flag.
        /// </summary>
        public bool IsTabDirty()
        {
            return
                this.IsDirty
                 || (this._countryPortDetail != null && _countryPortDetail.IsDirty)
                   || (this._countryPorts != null && this._countryPorts.IsDirty)
                     || (this._applicableRanksList != null && this._applicableRanksList.IsDirty);
        }

        /// <summary>
        /// The collections are created only when null, but the alert's mapped rows are added on
        /// every call.
        /// </summary>
        private void InitialiseCountryList()
        {
            if (this._countryPorts == null)
            {
                this.CountryPorts = new PortCountryCollectionViewModel(NavigationContext) { OnItemAdded = this.ExternalChanges };
            }

            if (this._countryPortDetail != null && this._countryPortDetail.MappedCountryPortList != null
                && this._countryPortDetail.MappedCountryPortList.Any())
            {
                // Loaded rows carry their stored MmaId. SetSave uses that id to tell these rows
                // from rows added in the tab, which have a blank MmaId.
                this._countryPorts.AddRange(this._countryPortDetail.MappedCountryPortList.Select(x => new CountryPortResponseViewModel(x, NavigationContext) { IsInViewMode = true }).ToList());
            }

            if (this._applicableRanksList == null)
            {
                this.ApplicableRanksList = new ApplicableRanksCollectionViewModel(NavigationContext) { OnItemAdded = this.ExternalChanges };
                this.ApplicableRanksList.CollectionChanged += ApplicableRanksList_CollectionChanged;

                // IsVesAckRequired is compared with true and false separately: true selects Yes,
                // false selects No, and null selects neither. This runs only when the list is
                // first created.
                if (this._countryPortDetail != null && this._countryPortDetail.IsVesAckRequired == true)
                {
                    this.ApplicableRanksList.IsRequiredRankYes = true;
                }
                else if (this._countryPortDetail != null && this._countryPortDetail.IsVesAckRequired == false)
                {
                    this.ApplicableRanksList.IsRequiredRankNo = true;
                }
            }

            if (this._countryPortDetail != null && this._countryPortDetail.MappedRanksList != null
                && this._countryPortDetail.MappedRanksList.Any())
            {
                this._applicableRanksList.AddRange(this._countryPortDetail.MappedRanksList.Select(x => new AlertAcknowledgementRankResponseViewModel(x, NavigationContext)).ToList());

                // Recounts the ranks after the bulk add, since AddRange is used instead of adding
                // one row at a time.
                this.ApplicableRanksList.UpdateRanksCount();
            }
        }

        /// <summary>
        /// Writes the tab's edits back into the alert entity, which the caller then saves. It does
        /// nothing without an alert or its Entity.
        /// </summary>
        public void SetSave()
        {
            if (this._countryPortDetail != null && this._countryPortDetail.Entity != null)
            {
                // The entity list is created only when there are rows to add. With no rows, the
                // AddRange below is skipped, so a null list is never touched.
                if (this._countryPortDetail.Entity.MappedCountryPortList == null && this._countryPorts != null && _countryPorts.Any())
                {
                    this._countryPortDetail.Entity.MappedCountryPortList = new List<CountryPortResponse>();
                }

                if (this._countryPorts != null && this._countryPorts.Any())
                {
                    this._countryPortDetail.Entity.MappedCountryPortList.AddRange(this._countryPorts.Where(x => string.IsNullOrWhiteSpace(x.MmaId)).Select(x => x.Entity).ToList());
                }

                // Only for an alert that is already stored. For example, if the entity holds rows
                // with MmaId "A" and "B" and the collection holds "A" plus a new row, the new row
                // was appended above, "B" is flagged IsDeleted, and "A" is left as is. Appended
                // rows have blank ids and are skipped here.
                if (!string.IsNullOrWhiteSpace(_countryPortDetail.AldId) && _countryPortDetail.Entity.MappedCountryPortList != null && _countryPortDetail.Entity.MappedCountryPortList.Any(x => !string.IsNullOrWhiteSpace(x.MmaId)))
                {
                    List<CountryPortResponse> deleteCountryPorts = _countryPortDetail.Entity.MappedCountryPortList.Where(x => !string.IsNullOrWhiteSpace(x.MmaId)).ToList();
                    foreach (CountryPortResponse item in deleteCountryPorts)
                    {
                        if (this._countryPorts != null && !this._countryPorts.Any(x => x.MmaId == item.MmaId))
                        {
                            item.IsDeleted = true;
                        }
                    }
                }

                // Ranks follow the same steps as countries: a blank AarId marks a new row, and
                // stored rows missing from the tab are flagged deleted.
                if (this._countryPortDetail.Entity.MappedRank == null && this.ApplicableRanksList != null && this.ApplicableRanksList.Any())
                {
                    this._countryPortDetail.Entity.MappedRank = new List<AlertAcknowledgementRankResponse>();
                }

                if (this.ApplicableRanksList != null && this.ApplicableRanksList.Any())
                {
                    this._countryPortDetail.Entity.MappedRank.AddRange(this._applicableRanksList.Where(x => string.IsNullOrWhiteSpace(x.AarId)).Select(x => x.Entity).ToList());
                }

                if (!string.IsNullOrWhiteSpace(_countryPortDetail.AldId) && _countryPortDetail.Entity.MappedRank != null && _countryPortDetail.Entity.MappedRank.Any(x => !string.IsNullOrWhiteSpace(x.AarId)))
                {
                    List<AlertAcknowledgementRankResponse> deleteMappedRanks = _countryPortDetail.Entity.MappedRank.Where(x => !string.IsNullOrWhiteSpace(x.AarId)).ToList();
                    foreach (AlertAcknowledgementRankResponse item in deleteMappedRanks)
                    {
                        if (this.ApplicableRanksList != null && !this.ApplicableRanksList.Any(x => x.AarId == item.AarId))
                        {
                            item.IsDeleted = true;
                        }
                    }
                }

                if (_countryPortDetail.IsActive)
                {
                    // The Activate check box decides the status: an active alert is saved as
                    // Published, an inactive one as Draft.
                    this._countryPortDetail.StatusId = EnumsHelper.GetKeyValue(AlertStatus.Published);
                }
                else
                {
                    this._countryPortDetail.StatusId = EnumsHelper.GetKeyValue(AlertStatus.Draft);
                }

                if (this._applicableRanksList != null)
                {
                    // Only Yes yields true. Both No and neither selected yield false.
                    this._countryPortDetail.IsVesAckRequired = (_applicableRanksList.IsRequiredRankYes) ? true :
                                                                               (_applicableRanksList.IsRequiredRankNo) ? false : false;
                }
            }
        }

        public override void Cleanup()
        {
            // Cleared first so no callback reaches the owner while the children are being torn
            // down.
            this.ExternalChanges = null;

            if (this._countryPortDetail != null)
            {
                // Removing a fresh delegate works because delegates compare equal when they have
                // the same target and method.
                this._countryPortDetail.PropertyChanged -= new PropertyChangedEventHandler(CountryDetail_PropertyChanged);
                this._countryPortDetail.Cleanup();
                this._countryPortDetail = null;
            }

            if (this._countryPorts != null)
            {
                // Each row is cleaned up before its container, and the same order is used for the
                // rank list below.
                this._countryPorts.ForEach(x => x.Cleanup());
                this._countryPorts.Cleanup();
                this._countryPorts = null;
            }

            if (this._applicableRanksList != null)
            {
                this._applicableRanksList.CollectionChanged -= ApplicableRanksList_CollectionChanged;
                this._applicableRanksList.ForEach(x => x.Cleanup());
                this._applicableRanksList.Cleanup();
                this._applicableRanksList = null;
            }

            if (this._priorityList != null)
            {
                this._priorityList.Clear();
                this._priorityList = null;
            }

            if (this._selectedPriority != null)
            {
                this._selectedPriority = null;
            }

            // The base cleanup runs last, after every child model has been released.
            base.Cleanup();
        }
    }
}
