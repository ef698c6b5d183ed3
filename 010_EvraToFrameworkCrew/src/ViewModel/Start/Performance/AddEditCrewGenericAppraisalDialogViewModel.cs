/*
 * Runs a dialog that adds, views or edits one crew generic appraisal. RefreshAsync reads a
 * CrewGenericAppraisalNavParameter. With an appraisal id, it loads the record through the crewing
 * data service. If that yields nothing, or there is no id, a crew id leads to a new record with
 * default values. It then sets the title and rebuilds the rank lookup, whose selection writes the
 * rank id back into the detail. Saving is delegated to the detail. Its SaveExecuted event, on
 * success, broadcasts the appraisal id under a created or updated key and closes the dialog.
 * Detail property changes re-check whether Save is enabled.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.ComponentModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Events;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    public class AddEditCrewGenericAppraisalDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set to true only in CreateNewAppraisalDetail and not cleared in this class; it picks the
        /// created or updated message key in OnSaveExecuted.
        /// </summary>
        private bool _isAddMode = false;

        private CrewGenericAppraisalDetailViewModel _appraisalDetail;
        public CrewGenericAppraisalDetailViewModel AppraisalDetail
        {
            get { return _appraisalDetail; }
            set { Set(() => AppraisalDetail, ref _appraisalDetail, value); }
        }

        private RankLookupControlViewModel _rankLookup;
        public RankLookupControlViewModel RankLookup
        {
            get { return _rankLookup; }
            set { Set(() => RankLookup, ref _rankLookup, value); }
        }

        private bool _isEditNotAllow;
        public bool IsEditNotAllow
        {
            get { return _isEditNotAllow; }
            set { Set(() => IsEditNotAllow, ref _isEditNotAllow, value); }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Created on first access; its enabled state comes from CanSave and is refreshed
            // through RaiseCommandChanges.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        public AddEditCrewGenericAppraisalDialogViewModel()
            : base("Generic Appraisal", "Generic Appraisal")
        {
            // Fills sample values so the designer can render the dialog; at run time the data
            // comes from RefreshAsync instead.
            if (this.IsInDesignMode)
            {
                this.HookContext(Common.Services.Default.NavigationContext.DesignContext());

                this.IsEditNotAllow = true;

                this.AppraisalDetail = new CrewGenericAppraisalDetailViewModel(this.NavigationContext)
                {
                    ReportDate = DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified),
                    RankId = "GLAS00000001",
                    AppraiserName = "AppraiserName",
                    VesselName = "VesselName",
                    Ratings = "Ratings",
                    Comments = "Comments",
                    CompanyName = "CompanyName"
                };

                this.RankLookup = new RankLookupControlViewModel(this.NavigationContext, this.OnSelectedRankChanged) { SelectedItem = new BaseScrollItem<SearchCrewRankResponse>() { Entity = new SearchCrewRankResponse() { RankDescription = "Technical Inventory Controller" } } };
            }
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Releases the previous refresh's token before creating a new one, so a slower earlier
            // load is cancelled rather than overwriting the newer result.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            if (parameter is CrewGenericAppraisalNavParameter param)
            {
                // The read-only flag is applied for any parameter of this type, even when neither
                // id is set.
                this.IsEditNotAllow = param.IsReadOnlyMode;
            }

            if (parameter is CrewGenericAppraisalNavParameter param2 && !string.IsNullOrWhiteSpace(param2.AppId))
            {
                await this.SetAppraisalDetailsAsync(param2.AppId, token);

                // Covers a load that returned null or was cancelled: with a crew id, the dialog
                // falls back to creating a new appraisal.
                if (this.AppraisalDetail == null && parameter is CrewGenericAppraisalNavParameter param3 && !string.IsNullOrWhiteSpace(param3.CrewId))
                {
                    this.CreateNewAppraisalDetail(param3.CrewId);
                }
            }
            else if (parameter is CrewGenericAppraisalNavParameter param3 && !string.IsNullOrWhiteSpace(param3.CrewId))
            {
                this.CreateNewAppraisalDetail(param3.CrewId);
            }

            // For example, a new record gives "Add Generic Appraisal", a loaded read-only one
            // "View Generic Appraisal", and a loaded editable one "Edit Generic Appraisal". With
            // no detail, the label is null and the title begins with a space.
            var label = this.AppraisalDetail != null ? this.AppraisalDetail.IsNew ? "Add" : IsEditNotAllow ? "View" : "Edit" : null;
            this.Title = string.Format("{0} {1}", label, "Generic Appraisal");

            // Rebuilt on every refresh; a rank is preselected only for a loaded record that has a
            // rank id, using the description stored on the record.
            this.RankLookup = new RankLookupControlViewModel(this.NavigationContext, this.OnSelectedRankChanged);
            if (this.AppraisalDetail != null && !this.AppraisalDetail.IsNew && !string.IsNullOrWhiteSpace(this.AppraisalDetail.RankId))
            {
                this.RankLookup.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>() { Entity = new SearchCrewRankResponse { RankId = this.AppraisalDetail.RankId, RankDescription = this.AppraisalDetail.RankDescription } };
            }
        }

        public override void RaiseCommandChanges()
        {
            // The command is created lazily, so before first access there is nothing to refresh.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        private void OnSelectedRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedItem)
        {
            if (this.AppraisalDetail != null)
            {
                // Clearing the lookup selection sets the rank id to null rather than keeping the
                // old value.
                this.AppraisalDetail.RankId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.RankId : null;
            }
        }

        private async Task SetAppraisalDetailsAsync(string appId, CancellationToken token)
        {
            // Stays null if the call is cancelled, which RefreshAsync treats as "not found". Other
            // exceptions still propagate after the busy indicator is removed.
            var appraisalDetail = default(EvraTo.Contracts.Custom.Crew.CrewGenericAppraisalDetail);

            this.AddIsBusy();
            try
            {
                appraisalDetail = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewGenericAppraisalDetail(appId, token);
            }
            catch (OperationCanceledException) { }
            finally { this.RemoveIsBusy(); }

            if (appraisalDetail != null)
            {
                this.AppraisalDetail = new CrewGenericAppraisalDetailViewModel(appraisalDetail, this.NavigationContext);

                this.AppraisalDetail.PropertyChanged += OnPropertyChanged;
                this.AppraisalDetail.SaveExecuted += this.OnSaveExecuted;
            }
        }

        private void CreateNewAppraisalDetail(string crewId)
        {
            // Built with dirty tracking off so the defaults below do not count as user edits;
            // SetStartMarkDirty is called afterwards.
            this.AppraisalDetail = new CrewGenericAppraisalDetailViewModel(this.NavigationContext, isStartMarkingDirty: false)
            {
                CrewId = crewId,
                ReportDate = DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified),
                AppType = "TPAPPRAISE",
                AppraisalTemplateId = EnumsHelper.GetKeyValue(CrewAppraisalTemplate.EVRATO),
                AppraisalPromoteId = EnumsHelper.GetKeyValue(CrewAppraisalPromote.DECK),
                IsCancelled = false
            };

            _isAddMode = true;
            this.AppraisalDetail.SetStartMarkDirty();

            this.AppraisalDetail.PropertyChanged += OnPropertyChanged;
            this.AppraisalDetail.SaveExecuted += this.OnSaveExecuted;
        }

        private void OnSaveExecuted(object sender, EventArgs<bool> e)
        {
            // Acts only on a successful save; a failed save leaves the dialog open.
            if (e != null && e.Data)
            {
                // For example, in add mode with a parent context id "P1", the key is
                // "CrewGenericAppraisalDetailsCreatedP1". Without a parent context, the null id
                // adds nothing to the key.
                var key = (_isAddMode ? "CrewGenericAppraisalDetailsCreated" : "CrewGenericAppraisalDetailsUpdated") + this.GetTokenUniqueId();
                Messenger.Default.Send(this.AppraisalDetail?.AppId, key);

                this.CloseAfterSave();
            }
        }

        private string GetTokenUniqueId()
        {
            // Returns null when there is no navigation context or no parent context.
            return this.NavigationContext != null && this.NavigationContext.ParentNavigationContext != null ? this.NavigationContext.ParentNavigationContext.ID : null;
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.RaiseCommandChanges();
        }

        private bool CanSave()
        {
            // Save is enabled only while the navigation context exists and reports unsaved
            // changes.
            return this.NavigationContext != null && this.NavigationContext.IsDirty;
        }

        private void Save()
        {
            if (this.AppraisalDetail != null)
            {
                // The task is not awaited; the outcome arrives through the detail's SaveExecuted
                // event.
                var task = this.AppraisalDetail.Save();
            }
        }

        public override void Cleanup()
        {
            // Dropping the cached command makes any later access create a fresh one.
            _saveCommand = null;

            if (this.AppraisalDetail != null)
            {
                // Handlers are detached before the detail's own cleanup so it no longer calls back
                // into this dialog.
                this.AppraisalDetail.PropertyChanged -= OnPropertyChanged;
                this.AppraisalDetail.SaveExecuted -= this.OnSaveExecuted;
                this.AppraisalDetail.Cleanup();

                this.AppraisalDetail = null;
            }

            base.Cleanup();
        }
    }
}
