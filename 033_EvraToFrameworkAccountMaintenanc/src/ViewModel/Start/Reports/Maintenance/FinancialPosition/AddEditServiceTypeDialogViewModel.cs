/*
 * Drives a dialog that adds or edits a crew service type. RefreshAsync reads the caller's
 * dictionary: a service type with an FcsId starts edit mode with its fields copied, while a null
 * entry starts add mode with IsActive set. Edits on the detail re-evaluate SaveCommand, which is
 * enabled only while the navigation context is dirty. Saving trims the description and asks for
 * confirmation when editing. It then calls the finance service and the caller's refresh callback.
 * Closing the dialog clears the detail's dirty state.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition
{
    public class AddEditServiceTypeDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Caller-supplied list reload, run only after a successful save.
        /// </summary>
        Action _refreshAction;

        AddEditCrewServiceTypeRequestViewModel _crewServiceTypeDetail;
        RelayCommand _saveCommand;
        #endregion Fields

        #region Constructors

        public AddEditServiceTypeDialogViewModel()
            : base(null, null, null)
        {
            // Subscribed here and removed in Cleanup; on close it clears the detail's dirty state,
            // so leaving without saving resets it.
            this.Closed += AddEditDialogViewModel_Closed;
        }

        #endregion Constructors

        #region Public Properties

        public AddEditCrewServiceTypeRequestViewModel CrewServiceTypeDetail
        {
            get
            {
                return _crewServiceTypeDetail;
            }
            set
            {
                Set(() => this.CrewServiceTypeDetail, ref _crewServiceTypeDetail, value);
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (
                    _saveCommand = new RelayCommand(ExecuteSave, CanExecuteSave)
                );
            }
        }

        #endregion Public Properties

        #region Public Methods

        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> param = (parameter as Dictionary<string, object>);

                if (param.ContainsKey("RefreshList"))
                {
                    _refreshAction = param["RefreshList"] as Action;
                }

                if (param.ContainsKey("CrewServiceType"))
                {
                    var _inputParam = param["CrewServiceType"] as CrewServiceTypeResponseViewModel;

                    // A non-null entry without an FcsId sets neither title nor detail; a null or
                    // non-matching value, which the as cast turns into null, takes the add branch.
                    if (_inputParam != null)
                    {
                        if (!string.IsNullOrWhiteSpace(_inputParam.FcsId))
                        {
                            Title = "Edit Service Type";
                            // Copies the row's fields into a new request, so edits go to the copy
                            // and not to the object the caller passed in.
                            CrewServiceTypeDetail = new AddEditCrewServiceTypeRequestViewModel(new AddEditCrewServiceTypeRequest
                            {
                                FcsId = _inputParam.FcsId,
                                FcsDescription = _inputParam.FcsDescription,
                                IsActive = _inputParam.IsActive,
                                IsHOB = _inputParam.IsHOB,
                            }, NavigationContext);
                        }
                    }
                    else
                    {
                        Title = "Add Service Type";
                        CrewServiceTypeDetail = new AddEditCrewServiceTypeRequestViewModel(new AddEditCrewServiceTypeRequest
                        {
                            IsActive = true,
                        }, NavigationContext);
                    }
                }

                // Hooked in both modes so every edit re-evaluates SaveCommand.
                CrewServiceTypeDetail.PropertyChanged += CrewServiceTypeDetail_PropertyChanged;

                // Normalises the description to upper case, e.g. "Deck crew" becomes "DECK CREW";
                // the comparison skips the set when the text is already upper case.
                if (!string.IsNullOrWhiteSpace(CrewServiceTypeDetail.FcsDescription) &&
                    CrewServiceTypeDetail.FcsDescription != CrewServiceTypeDetail.FcsDescription.ToUpper())
                {
                    CrewServiceTypeDetail.FcsDescription = CrewServiceTypeDetail.FcsDescription.ToUpper();
                }
            }
        }

        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }


        /// <summary>
        /// True only while the navigation context is dirty; ExecuteSave checks it again before
        /// doing anything.
        /// </summary>
        public bool CanExecuteSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        #endregion Public Methods

        #region Event Handlers

        private void CrewServiceTypeDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Runs on every close, saved or not, so the detail never stays marked dirty after the
        /// dialog goes away.
        /// </summary>
        private void AddEditDialogViewModel_Closed(object sender, EventArgs e)
        {
            if (CrewServiceTypeDetail != null)
            {
                CrewServiceTypeDetail.ClearIsDirty();
            }
        }

        #endregion Event Handlers

        #region Helper Methods

        private void ExecuteSave()
        {
            if (CanExecuteSave())
            {
                if (CrewServiceTypeDetail.Validate())
                {
                    if (CrewServiceTypeDetail != null)
                    {
                        if (CrewServiceTypeDetail.FcsDescription != null)
                        {
                            // Trims before saving, e.g. "  CREW " is stored as "CREW".
                            CrewServiceTypeDetail.FcsDescription = CrewServiceTypeDetail.FcsDescription.Trim();
                        }

                        // A non-null FcsId means edit. The prompt warns that changing the
                        // description affects earlier reports and transactions, so SaveAsync runs
                        // only on Yes.
                        if (CrewServiceTypeDetail.FcsId != null)
                        {
                            var param = new DialogParameters
                            {
                                CancelButtonContent = "No",
                                OkButtonContent = "Yes",
                                Content = $"This will impact description on previous service in reports/transactions.\nAre you sure you want to continue?",
                                Closed = delegate (bool? response)
                                {
                                    if (response.HasValue && response.Value)
                                    {
                                        var s = SaveAsync();
                                    }
                                }
                            };
                            VMService.DialogService.Confirm(param);
                        }
                        else
                        {
                            var bbbb = SaveAsync();
                        }
                    }
                }
            }
        }

        private async Task SaveAsync()
        {
            // Stays false when the call is cancelled, so a cancelled save shows the failure
            // message.
            bool response = false;
            // Only a dirty detail with an entity is sent; otherwise nothing happens and no message
            // appears.
            if (CrewServiceTypeDetail != null && CrewServiceTypeDetail.Entity != null && CrewServiceTypeDetail.IsDirty)
            {
                AddIsBusy();

                try
                {
                    response = await VMService.DataService.SSFinanceAPI.AddEditCrewServiceType(CrewServiceTypeDetail.Entity, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                if (response)
                {
                    if (_refreshAction != null)
                    {
                        _refreshAction();
                    }
                    // FcsId separates update from add, for the message only.
                    if (CrewServiceTypeDetail.FcsId != null)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Service updated successfully.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Service added successfully.");
                    }
                    // Marks the detail clean before CloseAfterSave closes the dialog.
                    CrewServiceTypeDetail.RemoveIsDirty();
                    CloseAfterSave();
                    return;
                }
                else
                {
                    if (CrewServiceTypeDetail.FcsId != null)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Service update failed.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Service adding failed.");
                    }
                }
            }
        }

        #endregion Helper Methods

        #region Cleanup
        /// <summary>
        /// Drops the detail, command and callback, and unsubscribes the Closed handler added in the
        /// constructor.
        /// </summary>
        public override void Cleanup()
        {
            if (_crewServiceTypeDetail != null)
            {
                _crewServiceTypeDetail = null;
            }

            _saveCommand = null;
            _refreshAction = null;
            Closed -= AddEditDialogViewModel_Closed;

            base.Cleanup();
        }
        #endregion Cleanup
    }
}
