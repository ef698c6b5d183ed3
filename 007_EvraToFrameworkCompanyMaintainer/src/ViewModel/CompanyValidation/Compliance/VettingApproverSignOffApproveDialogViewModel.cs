using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation.Compliance
{
    /// <seealso cref="BaseNavigationViewModel" />
    public class VettingApproverSignOffApproveDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// The vetting request identifier
        /// </summary>
        private string _vettingRequestId;
        /// <summary>
        /// The effective date
        /// </summary>
        private DateTime? _effectiveDate;
        /// <summary>
        /// The save button name
        /// </summary>
        private string _saveButtonName;
        /// <summary>
        /// The header
        /// </summary>
        private string _header;
        /// <summary>
        /// Gets or sets the effective date.
        /// </summary>
        /// <value>
        /// The effective date.
        /// </value>
        public DateTime? EffectiveDate
        {
            get
            {
                return this._effectiveDate;
            }

            set
            {
                // The first change to the date marks the dialog dirty. Dirty state is what enables
                // Approve.
                if (this.Set(() => this.EffectiveDate, ref this._effectiveDate, value))
                {
                    if (!this.IsDirty)
                    {
                        this.AddIsDirty();
                    }
                    this.RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the save button.
        /// </summary>
        /// <value>
        /// The name of the save button.
        /// </value>
        public string SaveButtonName
        {
            get
            {
                return this._saveButtonName;
            }
            set
            {
                this.Set(() => this.SaveButtonName, ref this._saveButtonName, value);
            }
        }

        /// <summary>
        /// Gets or sets the header.
        /// </summary>
        /// <value>
        /// The header.
        /// </value>
        public string Header
        {
            get
            {
                return this._header;
            }
            set
            {
                this.Set(() => this.Header, ref this._header, value);
            }
        }

        /// <summary>
        /// The approve command.
        /// </summary>
        private RelayCommand _approveCommand;
        /// <summary>
        /// Gets the approve command.
        /// </summary>
        /// <value>
        /// The approve command.
        /// </value>
        public RelayCommand ApproveCommand
        {
            get
            {
                return this._approveCommand ?? (this._approveCommand = new RelayCommand(this.Approve,this.CanApprove));
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="VettingApproverSignOffApproveDialogViewModel"/> class.
        /// </summary>
        public VettingApproverSignOffApproveDialogViewModel() : base("Approve Request", "Approve Request", null)
        {

        }

        /// <summary>
        /// Determines whether this instance can approve.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can approve; otherwise, <c>false</c>.
        /// </returns>
        private bool CanApprove()
        {
            // Approve is enabled only after the date has been touched. Validate then rejects a
            // cleared (null) date.
            return this.IsDirty;
        }

        /// <summary>
        /// Approves this instance.
        /// This method is used to approve request.
        /// </summary>
        private async void Approve()
        {
            if (Validate())
            {
                bool isSuccess = false;
                this.AddIsBusy();
                try
                {
                    var updateRequest = new VettingTitleUpdateRequest()
                    {
                        EffectiveRenewalDate = this.EffectiveDate,
                        VettingRequestId = this._vettingRequestId,
                    };

                    var result = await this.VMService.DataService.ShipsureMaintainerService.SignoffApporveCompanyRequest(updateRequest);
                    if (result != null)
                    {
                        // Success requires both the success flag and an empty Result. A non-empty
                        // Result is always shown as an error.
                        if (string.IsNullOrEmpty(result.Result) && result.OperationSuccess)
                        {
                            this.VMService.DialogService.AlertOnUI(MessageType.Success, "Company Approved successfully.");
                            isSuccess = true;
                            this.RemoveIsDirty();
                        }
                        else
                        {
                            this.VMService.DialogService.AlertOnUI(MessageType.Error, result.Result);
                        }
                    }
                 }
                catch (OperationCanceledException)
                {
                    // Consume the task cancelled exception, Don't do anything.
                }
                finally
                {
                    this.RemoveIsBusy();
                    // The dialog closes in every case, even after a failure or cancellation. Only
                    // a success also refreshes the side list.
                    this.CloseAfterSave();
                    if (isSuccess)
                    {
                        this.RefreshSideList();
                    }
                }
            }
        }

        /// <summary>
        /// Adds validation rules.
        /// </summary>
        public void AddValidationRules()
        {
            // The effective date rule is registered once from Initialise. Calling this again would
            // add the same key twice to ValidationRules.
            this.ValidationRules.Add(
                GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => this.EffectiveDate),
                () => (!this.EffectiveDate.HasValue) ? "Effective renewal date is mandatory." : null);
        }

        /// <summary>
        /// Refreshes the side list.
        /// This method is used to send message to side lsit on sign off save.
        /// </summary>
        private void RefreshSideList()
        {
            VettingSignOffActionParameter data = new VettingSignOffActionParameter()
            {
                IsFromSignOffPage= true
            };
            // The message is scoped to this navigation context's ID, or to an empty string when
            // there is no context. Only listeners with a matching scope refresh.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<EntityChangedMessage<VettingSignOffActionParameter>>(new EntityChangedMessage<VettingSignOffActionParameter>(data, ChangeTypes.Updated, base.NavigationContext!=null ? base.NavigationContext.ID:string.Empty));
        }
        #region Overridden Methods
        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (this._approveCommand != null)
            {
                this._approveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Initialises this instance.
        /// </summary>
        protected override void Initialise()
        {
            AddValidationRules();
            base.Initialise();
        }

        /// <summary>
        /// Refreshes the viewmodel properties.
        /// </summary>
        /// <param name="parameter">The parameter containing the data required.</param>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var dataObject = parameter as Dictionary<string, object>;
                this.Header = "You are about to approve a company for use in ShipSure.";
                // A missing key or a non-dictionary parameter leaves the request ID empty. The
                // approval is still sent with it.
                this._vettingRequestId = (dataObject != null && dataObject.ContainsKey("VettingRequestId")) ? dataObject["VettingRequestId"].ToString() : string.Empty;
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Cleans up the notifications etc.
        /// </summary>
        public override void Cleanup()
        {
            this._approveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
