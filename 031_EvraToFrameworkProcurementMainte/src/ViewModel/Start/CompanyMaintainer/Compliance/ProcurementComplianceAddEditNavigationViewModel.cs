/*
 * Drives the edit screen for one procurement company compliance answer. RefreshAsync unpacks the
 * navigation dictionary built by ProcurementCompanyComplianceCollectionViewModel.ExecuteEdit. It
 * either fetches the record named by its ID, or it creates a blank detail filled with the company
 * ID and the question fields of the passed entity. The detail's PropertyChanged event re-checks
 * SaveCommand. Its SaveExecuted event broadcasts a company refresh, closes the view, and runs the
 * list's reload callback when the detail has a PcrId. Save validates before delegating to the
 * detail. Cleanup unhooks the handlers and releases the detail and the command.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Data;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Compliance
{
    [Obsolete]
    public class ProcurementComplianceAddEditNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Reload callback from the "RefreshList" entry, normally the collection's
        /// RefreshAfterAdit. It runs after closing, and only when the saved detail has a non-blank
        /// PcrId.
        /// </summary>
        private Action _refreshAfterSave;
        /// <summary>
        /// Company ID from the "CompanyId" entry. It becomes CmpId on new details and is the entity
        /// ID in the refresh message.
        /// </summary>
        private string _companyId;
        ProcurementCompanyComplianceDetailViewModel _procurementCompliance;
        RelayCommand _saveCommand;
        #endregion

        #region Constructor
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ProcurementComplianceAddEditNavigationViewModel()
            : base("Edit", "Edit")
        {
            // Design-time sample only. Outside the designer ProcurementCompliance is null until
            // RefreshAsync runs, so saving starts disabled.
            if (this.IsInDesignMode)
            {
                this.ProcurementCompliance = new ProcurementCompanyComplianceDetailViewModel(Framework.Common.Services.Default.NavigationContext.DesignContext(), false);
                this.ProcurementCompliance.QuestionDescription = "Is your company holding a general liability insurance certificate?";
                this.ProcurementCompliance.IsBoolean = true;
                this.ProcurementCompliance.IsDocument = true;
                this.ProcurementCompliance.IsFromToDate = true;
                this.ProcurementCompliance.IsApplicable = true;
                this.ProcurementCompliance.IsQuestionApplicable = true;
                this.ProcurementCompliance.UploadDocumentName = "C:\\\\File.txt";
                this.ProcurementCompliance.FromDate = DateTime.Now.Date;
                this.ProcurementCompliance.ToDate = DateTime.Now.Date.AddYears(1);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the Procurement Compliance.
        /// </summary>
        /// <value>Is the Procurement Compliance.</value>
        public ProcurementCompanyComplianceDetailViewModel ProcurementCompliance
        {
            get { return _procurementCompliance; }
            set
            {
                // Set notifies bindings only when the reference changes. Event wiring is done by
                // RefreshAsync and GetComplianceDetails.
                Set(() => this.ProcurementCompliance, ref _procurementCompliance, value);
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
            // The command is created on first read and recreated after Cleanup nulls the field.
            // CanSave is re-evaluated only through RaiseCommandChanges.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The notification is skipped when the command was never created, so it is not built
            // just to notify it.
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
            // A parameter of any other type leaves everything as it was. Each key that is absent
            // yields null.
            var navigationParameters = parameter as Dictionary<string, object>;
            if (navigationParameters != null)
            {
                _companyId = navigationParameters.ContainsKey("CompanyId") ? Convert.ToString(navigationParameters["CompanyId"]) : null;
                string complianceDetailId = navigationParameters.ContainsKey("CompanyComplianceDetailId") ? Convert.ToString(navigationParameters["CompanyComplianceDetailId"]) : null;
                CompanyComplianceDetail complianceDetail = navigationParameters.ContainsKey("Entity") ? (CompanyComplianceDetail)navigationParameters["Entity"] : null;
                // An entry that is not an Action becomes null under "as", and then nothing reloads
                // the list after a save.
                _refreshAfterSave = navigationParameters.ContainsKey("RefreshList") ? navigationParameters["RefreshList"] as Action : null;
                // A non-blank ID, as sent by ExecuteEdit from SelectedItem.PcrId, triggers the
                // fetch. A missing or whitespace-only ID takes the new-detail branch.
                if (!String.IsNullOrWhiteSpace(complianceDetailId))
                {
                    await GetComplianceDetails(complianceDetailId, complianceDetail);
                }
                else
                {
                    // The new detail uses the third constructor argument false. The question text
                    // and the answer-type flags are copied only when an entity was passed.
                    this.ProcurementCompliance = new ProcurementCompanyComplianceDetailViewModel(base.NavigationContext, false);
                    this.ProcurementCompliance.CmpId = _companyId;
                    if (complianceDetail != null)
                    {
                        this.ProcurementCompliance.PtmId = complianceDetail.PtmId;
                        this.ProcurementCompliance.QuestionDescription = complianceDetail.QuestionDescription;
                        this.ProcurementCompliance.IsBoolean = complianceDetail.IsBoolean;
                        this.ProcurementCompliance.IsDocument = complianceDetail.IsDocument;
                        this.ProcurementCompliance.IsFreeText = complianceDetail.IsFreeText;
                        this.ProcurementCompliance.IsFromToDate = complianceDetail.IsFromToDate;
                    }

                    // Called only once all seeded values above are in place.
                    ProcurementCompliance.SetStartMarkDirty();

                    // Every new detail instance needs both handlers. Without them SaveCommand
                    // would not follow IsDirty, and a save would neither close the view nor
                    // refresh the list.
                    this.ProcurementCompliance.PropertyChanged += new PropertyChangedEventHandler(ProcuremenetCompliance_PropertyChanged);
                    this.ProcurementCompliance.SaveExecuted += new EventHandler<Framework.Common.Events.EventArgs<bool>>(ProcurementCompliance_SaveExecuted);
                }
            }
        }

        private void ProcurementCompliance_SaveExecuted(object sender, Framework.Common.Events.EventArgs<bool> eventArgs)
        {
            // Only true event data triggers the close path. False or null arguments keep the
            // screen open.
            if (eventArgs != null && eventArgs.Data)
            {
                // Not awaited. SaveDocumentDetails has no await inside, so it runs to completion
                // during this call.
                Task saveDocuments = SaveDocumentDetails();
            }
        }
        /// <summary>
        /// Notifies the company change and closes the view after saving.
        /// </summary>
        /// <returns></returns>
        private async Task SaveDocumentDetails()
        {

            // Both branches send an identical "RefreshCompanyMaintainer" message and close the
            // view. The message holds the company ID, Updated, and the context ID, or an empty
            // string without a context. A non-blank PcrId additionally runs the reload callback,
            // after CloseAfterSave.
            if (ProcurementCompliance != null && !string.IsNullOrWhiteSpace(ProcurementCompliance.PcrId))
            {
                Messenger.Default.Send(new EntityChangedMessage<string>(_companyId, ChangeTypes.Updated, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty), "RefreshCompanyMaintainer");

                base.CloseAfterSave();
                if (_refreshAfterSave != null)
                {
                    _refreshAfterSave();
                }

            }
            else
            {
                Messenger.Default.Send(new EntityChangedMessage<string>(_companyId, ChangeTypes.Updated, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty), "RefreshCompanyMaintainer");
                base.CloseAfterSave();
            }

        }


        /// <summary>
        /// Handles the PropertyChanged event of the ProcuremenetCompliance control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="eventArgs">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void ProcuremenetCompliance_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            // Any change on the detail re-queries CanSave, which keeps the Save button in step
            // with IsDirty.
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
            // Closing waits until neither this view model nor the detail reports busy. A null
            // detail never blocks it.
            return !base.IsBusy && (this.ProcurementCompliance == null || !this.ProcurementCompliance.IsBusy);
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns>
        ///     <c>true</c> if this instance can save; otherwise, <c>false</c>.
        /// </returns>
        private bool CanSave()
        {
            // Saving is disabled for a missing detail and for one that is not dirty.
            return this.ProcurementCompliance != null && this.ProcurementCompliance.IsDirty;
        }

        /// <summary>
        /// Saves the Compliance.
        /// </summary>
        private void Save()
        {
            // A failed Validate stops the save. The save task is not awaited, and its outcome
            // arrives through SaveExecuted.
            if (this.ProcurementCompliance != null && this.ProcurementCompliance.Validate())
            {
                Task saveTask = this.ProcurementCompliance.Save();
            }
        }

        /// <summary>
        /// Loads the record by ID under the busy flag. A returned record is wrapped with the third
        /// constructor argument true. A null result or a cancellation builds a new detail seeded
        /// from the entity, like the new-detail branch of RefreshAsync. It then attaches the
        /// handlers and refreshes SaveCommand.
        /// </summary>
        private async Task GetComplianceDetails(string complianceDetailId, CompanyComplianceDetail entity)
        {
            CompanyComplianceDetail complianceDetail = null;
            this.AddIsBusy();
            try
            {
                // The current token is released first, and a new one is then created for this
                // request.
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

            // After a cancellation complianceDetail is still null, so execution continues in the
            // new-detail branch. Other exceptions escape once the finally block has removed the
            // busy mark.
            if (complianceDetail != null)
            {
                this.ProcurementCompliance = new ProcurementCompanyComplianceDetailViewModel(complianceDetail, base.NavigationContext, true);
            }
            else
            {
                this.ProcurementCompliance = new ProcurementCompanyComplianceDetailViewModel(base.NavigationContext, false);
                this.ProcurementCompliance.CmpId = _companyId;

                if (entity != null)
                {
                    this.ProcurementCompliance.PtmId = entity.PtmId;
                    this.ProcurementCompliance.QuestionDescription = entity.QuestionDescription;
                    this.ProcurementCompliance.IsBoolean = entity.IsBoolean;
                    this.ProcurementCompliance.IsDocument = entity.IsDocument;
                    this.ProcurementCompliance.IsFreeText = entity.IsFreeText;
                    this.ProcurementCompliance.IsFromToDate = entity.IsFromToDate;
                }

                ProcurementCompliance.SetStartMarkDirty();
            }
            if (this.ProcurementCompliance != null)
            {
                this.ProcurementCompliance.PropertyChanged += new PropertyChangedEventHandler(ProcuremenetCompliance_PropertyChanged);
                this.ProcurementCompliance.SaveExecuted += new EventHandler<Framework.Common.Events.EventArgs<bool>>(ProcurementCompliance_SaveExecuted);
            }
            // Updates SaveCommand for the detail just assigned.
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Clean the bindings.
        /// </summary>
        public override void Cleanup()
        {
            if (this._procurementCompliance != null)
            {
                // Detaching with a new delegate instance works because delegates are equal when
                // target and method match.
                this._procurementCompliance.PropertyChanged -= new PropertyChangedEventHandler(ProcuremenetCompliance_PropertyChanged);
                this._procurementCompliance.SaveExecuted -= new EventHandler<Framework.Common.Events.EventArgs<bool>>(ProcurementCompliance_SaveExecuted);
                this._procurementCompliance.Cleanup();
                this._procurementCompliance = null;
            }

            // A later read of SaveCommand creates a fresh command.
            this._saveCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
