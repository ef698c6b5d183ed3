/*
 * Drives the edit screen for one HSEQ company compliance answer. RefreshAsync reads a navigation
 * dictionary and then takes one of two paths: it loads an existing record by its ID, or it builds
 * a blank detail seeded with the company ID and a passed entity. The view model listens to the
 * detail's PropertyChanged event to re-check SaveCommand. It listens to the detail's SaveExecuted
 * event to broadcast a company refresh message and close the view, and it also runs the caller's
 * callback when the saved detail has a PcrId. Save validates first and then hands off to the
 * detail's own Save. Cleanup detaches both handlers and drops the detail and the command.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Data;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Compliance
{
    [Obsolete]
    public class HSEQComplianceAddEditNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Callback read from the "RefreshList" navigation entry. SaveDocumentDetails invokes it
        /// after closing, and only when the saved detail carries a non-blank PcrId.
        /// </summary>
        private Action _refreshList;
        /// <summary>
        /// Company ID read from the "CompanyId" entry. It is stamped on new details as CmpId and
        /// sent as the changed entity in the refresh message.
        /// </summary>
        private string _companyId;
        HSEQCompanyComplianceDetailViewModel _hSEQCompliance;
        RelayCommand _saveCommand;
        #endregion

        #region Constructor
        /// <summary>
        /// Default Constructor
        /// </summary>
        public HSEQComplianceAddEditNavigationViewModel()
            : base("Edit", "Edit")
        {
            // Sample values exist only in the designer. At run time HSEQCompliance stays null
            // until RefreshAsync builds it, so SaveCommand starts disabled.
            if (this.IsInDesignMode)
            {

                this.HSEQCompliance = new HSEQCompanyComplianceDetailViewModel(Framework.Common.Services.Default.NavigationContext.DesignContext(), false);
                this.HSEQCompliance.QuestionDescription = "Is your company holding any quality management certification (for e.g. ISO 9001)?";
                this.HSEQCompliance.IsBoolean = true;
                this.HSEQCompliance.IsDocument = true;
                this.HSEQCompliance.IsFromToDate = true;
                this.HSEQCompliance.IsApplicable = true;
                this.HSEQCompliance.IsQuestionApplicable = true;
                this.HSEQCompliance.UploadDocumentName = "C:\\\\File.txt";
                this.HSEQCompliance.FromDate = DateTime.Now.Date;
                this.HSEQCompliance.ToDate = DateTime.Now.Date.AddYears(1);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the HSEQ Company Compliance.
        /// </summary>
        /// <value>Is the HSEQ Company Compliance.</value>
        public HSEQCompanyComplianceDetailViewModel HSEQCompliance
        {
            get { return _hSEQCompliance; }
            set
            {
                // Set raises PropertyChanged only when the reference differs. The event handlers
                // are wired by RefreshAsync and GetComplianceDetails, not here.
                Set(() => this.HSEQCompliance, ref _hSEQCompliance, value);
            }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Gets the save command.
        /// </summary>
        /// <value>The save command.</value>
        public virtual RelayCommand SaveCommand
        {
            // The command is built lazily on first access. Cleanup nulls the field, so a later
            // read builds a new one. CanSave is re-queried only when RaiseCommandChanges runs.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // This skips the notification when nothing has read SaveCommand yet, so it avoids
            // creating the command just to notify it.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Refreshes the asynchronous.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>Task.</returns>
        public async override Task RefreshAsync(object parameter)
        {
            // A parameter that is not a Dictionary<string, object> leaves the view model
            // unchanged. Keys that are absent yield null values.
            var navigationParameters = parameter as Dictionary<string, object>;
            if (navigationParameters != null)
            {
                _companyId = navigationParameters.ContainsKey("CompanyId") ? Convert.ToString(navigationParameters["CompanyId"]) : null;
                string complianceDetailId = navigationParameters.ContainsKey("CompanyComplianceDetailId") ? Convert.ToString(navigationParameters["CompanyComplianceDetailId"]) : null;
                CompanyComplianceDetail complianceDetail = navigationParameters.ContainsKey("Entity") ? (CompanyComplianceDetail)navigationParameters["Entity"] : null;
                // Because of the "as" cast, an entry of another type becomes null, and then no
                // callback runs after the save.
                _refreshList = navigationParameters.ContainsKey("RefreshList") ? navigationParameters["RefreshList"] as Action : null;
                // A non-blank ID sends the call to the fetch in GetComplianceDetails. A missing,
                // empty or whitespace ID, such as "  ", goes to the new-detail branch below.
                if (!String.IsNullOrWhiteSpace(complianceDetailId))
                {
                    await GetComplianceDetails(complianceDetailId, complianceDetail);
                }
                else
                {
                    // A new detail is built with the third constructor argument false. It gets the
                    // company ID, and when an entity was passed it also gets the question text and
                    // the answer-type flags.
                    this.HSEQCompliance = new HSEQCompanyComplianceDetailViewModel(base.NavigationContext, false);
                    this.HSEQCompliance.CmpId = _companyId;
                    if (complianceDetail != null)
                    {
                        this.HSEQCompliance.PtmId = complianceDetail.PtmId;
                        this.HSEQCompliance.QuestionDescription = complianceDetail.QuestionDescription;
                        this.HSEQCompliance.IsBoolean = complianceDetail.IsBoolean;
                        this.HSEQCompliance.IsDocument = complianceDetail.IsDocument;
                        this.HSEQCompliance.IsFreeText = complianceDetail.IsFreeText;
                        this.HSEQCompliance.IsFromToDate = complianceDetail.IsFromToDate;
                    }

                    // This is called only after every seeded value above has been assigned.
                    HSEQCompliance.SetStartMarkDirty();

                    // Each new detail instance must be wired. Without PropertyChanged the Save
                    // button never re-enables, and without SaveExecuted a save never closes the
                    // view.
                    this.HSEQCompliance.PropertyChanged += new PropertyChangedEventHandler(HSEQCompliance_PropertyChanged);
                    this.HSEQCompliance.SaveExecuted += new EventHandler<Framework.Common.Events.EventArgs<bool>>(HSEQCompliance_SaveExecuted);
                }
            }
        }

        private void HSEQCompliance_SaveExecuted(object sender, Framework.Common.Events.EventArgs<bool> eventArgs)
        {
            // Only event data of true counts as a finished save. False or null arguments leave the
            // view open.
            if (eventArgs != null && eventArgs.Data)
            {
                // The task is not awaited. SaveDocumentDetails contains no await, so its whole
                // body runs before this call returns.
                Task saveDocuments = SaveDocumentDetails();
            }
        }

        /// <summary>
        /// Notifies the company change and closes the view after saving.
        /// </summary>
        /// <returns></returns>
        private async Task SaveDocumentDetails()
        {

            // Both branches send the same "RefreshCompanyMaintainer" message and then close the
            // view. The message carries the company ID, Updated, and the navigation context ID, or
            // an empty string when there is no context. Only the branch with a non-blank PcrId
            // also invokes the list callback, and it does so after closing.
            if (HSEQCompliance != null && !string.IsNullOrWhiteSpace(HSEQCompliance.PcrId))
            {

                Messenger.Default.Send(new EntityChangedMessage<string>(_companyId, ChangeTypes.Updated, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty), "RefreshCompanyMaintainer");

                base.CloseAfterSave();
                if (_refreshList != null)
                {
                    _refreshList();
                }

            }
            else
            {
                Messenger.Default.Send(new EntityChangedMessage<string>(_companyId, ChangeTypes.Updated, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty), "RefreshCompanyMaintainer");
                base.CloseAfterSave();
            }
        }

        /// <summary>
        /// Handles the PropertyChanged event of the HSEQCompliance control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="eventArgs">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void HSEQCompliance_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            // Any property change on the detail, for example a change to IsDirty, re-queries
            // CanSave so the Save button's enabled state follows the edits.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether this instance can close.
        /// </summary>
        /// <returns>
        ///     <c>true</c> if this instance can close; otherwise, <c>false</c>.
        /// </returns>
        public override bool CanClose()
        {
            // Closing is refused while either this view model or the detail is busy, for example
            // during the fetch in GetComplianceDetails. A null detail does not block closing.
            return !base.IsBusy && (this.HSEQCompliance == null || !this.HSEQCompliance.IsBusy);
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns>
        ///     <c>true</c> if this instance can save; otherwise, <c>false</c>.
        /// </returns>
        private bool CanSave()
        {
            // Saving needs a detail that reports IsDirty. When HSEQCompliance is null the command
            // stays disabled.
            return this.HSEQCompliance != null && this.HSEQCompliance.IsDirty;
        }

        /// <summary>
        /// Saves the Compliance.
        /// </summary>
        private void Save()
        {
            // When Validate returns false nothing is saved. The detail's Save task is not awaited,
            // and the result comes back through SaveExecuted.
            if (this.HSEQCompliance != null && this.HSEQCompliance.Validate())
            {
                Task saveTask = this.HSEQCompliance.Save();
            }
        }

        /// <summary>
        /// Fetches the record by ID while marked busy. A found record is wrapped as an existing
        /// detail with the third constructor argument true. A null result or a cancelled fetch
        /// falls back to a new detail seeded from the entity, as RefreshAsync does. Either way the
        /// handlers are then wired and command state is refreshed.
        /// </summary>
        private async Task GetComplianceDetails(string complianceDetailId, CompanyComplianceDetail entity)
        {
            CompanyComplianceDetail complianceDetail = null;
            this.AddIsBusy();
            try
            {
                // The current token is released before a fresh one is created, so this fetch runs
                // under its own token.
                base.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();
                complianceDetail = await base.VMService.DataService.PurchasingDataserviceAPI.GetCompanyComplianceById(complianceDetailId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A cancelled fetch leaves complianceDetail null and ends in the new-detail branch.
            // Any other exception propagates after the finally block has cleared the busy state.
            if (complianceDetail != null)
            {
                this.HSEQCompliance = new HSEQCompanyComplianceDetailViewModel(complianceDetail, base.NavigationContext, true);
            }
            else
            {
                this.HSEQCompliance = new HSEQCompanyComplianceDetailViewModel(base.NavigationContext, false);
                this.HSEQCompliance.CmpId = _companyId;
                if (entity != null)
                {
                    this.HSEQCompliance.PtmId = entity.PtmId;
                    this.HSEQCompliance.QuestionDescription = entity.QuestionDescription;
                    this.HSEQCompliance.IsBoolean = entity.IsBoolean;
                    this.HSEQCompliance.IsDocument = entity.IsDocument;
                    this.HSEQCompliance.IsFreeText = entity.IsFreeText;
                    this.HSEQCompliance.IsFromToDate = entity.IsFromToDate;
                }

                HSEQCompliance.SetStartMarkDirty();
            }
            if (this.HSEQCompliance != null)
            {
                this.HSEQCompliance.PropertyChanged += new PropertyChangedEventHandler(HSEQCompliance_PropertyChanged);
                this.HSEQCompliance.SaveExecuted += new EventHandler<Framework.Common.Events.EventArgs<bool>>(HSEQCompliance_SaveExecuted);
            }
            // Re-checks SaveCommand against the newly assigned detail.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Clean the bindings.
        /// </summary>
        public override void Cleanup()
        {
            if (this._hSEQCompliance != null)
            {
                // Removing a freshly created delegate still detaches the handler, because
                // delegates compare equal by target and method.
                this._hSEQCompliance.PropertyChanged -= new PropertyChangedEventHandler(HSEQCompliance_PropertyChanged);
                this._hSEQCompliance.SaveExecuted -= new EventHandler<Framework.Common.Events.EventArgs<bool>>(HSEQCompliance_SaveExecuted);
                this._hSEQCompliance.Cleanup();
                this._hSEQCompliance = null;
            }

            // SaveCommand builds a new command if it is read again after cleanup.
            this._saveCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
