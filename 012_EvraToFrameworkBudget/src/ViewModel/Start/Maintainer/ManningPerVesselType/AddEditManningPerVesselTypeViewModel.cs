/*
 * Drives the dialog that adds a year, edits a year or clones the manning-per-vessel-type budget
 * header, choosing its behaviour by the Title string it receives. Refresh reads a dictionary
 * parameter and sets up the wrapped BudgetHeaderDetail for that mode. GetDetails loads the
 * existing headers for the effective year and stores their number in CountDetails, which Save uses
 * to block or confirm an overwrite. SaveData copies the header into a contract object and sends it
 * to CloneMinimumSafeManningMapping. On success it broadcasts an EntityChangedMessage to the
 * parent context and closes. SaveCommand is enabled only while the header is dirty.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;using System.Threading;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ManningPerVesselType
{
    public class AddEditManningPerVesselTypeViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// The editable header bound to the dialog. It is created in Initialise and set to null
        /// after a successful save or in Cleanup, so CanSave and SaveData check it for null.
        /// </summary>
        private BudgetMaintainerHeaderDetailViewModel _budgetHeaderDetail;
        public BudgetMaintainerHeaderDetailViewModel BudgetHeaderDetail
        {
            get { return _budgetHeaderDetail; }
            set
            {
                Set(() => BudgetHeaderDetail, ref _budgetHeaderDetail, value);
            }
        }
        /// <summary>
        /// Number of headers returned by the last completed GetDetails call. It stays 0 until a
        /// load finishes, and it keeps its old value when a load is cancelled or returns null. Save
        /// treats any value above 0 as "data already exists".
        /// </summary>
        private int CountDetails;

        private bool _isInEditMode;

        /// <summary>
        /// Refresh sets this to true for "Add Year" and "Clone" and to false for "Edit Year".
        /// </summary>
        public bool IsInEditMode
        {
            get { return _isInEditMode; }
            set
            {
                Set(() => IsInEditMode, ref _isInEditMode, value);
            }
        }
        public AddEditManningPerVesselTypeViewModel() : base("", "", null) {
        }

        private RelayCommand _saveCommand = null;
        public RelayCommand SaveCommand
        {
            get
            {
                // The command is created on first access, and CanSave decides whether it can run.
                // Cleanup drops the instance, so a later read builds a new one.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        public void Save()
        {
            // Both this view model and the header must pass validation before any mode check or
            // save is attempted.
            if (Validate() && BudgetHeaderDetail.Validate())
            {
                // Only "Add Year" and "Clone" check for existing data. "Edit Year" and any other
                // title save straight away.
                if (!string.IsNullOrWhiteSpace(Title) && (Title.Equals("Add Year") || Title.Equals("Clone")))
                {
                    if (CountDetails > 0)
                    {
                        // For "Add Year", existing data stops the save with the AlreadyExist
                        // warning. For "Clone", the user is asked instead.
                        if(Title.Equals("Add Year"))
                           VMService.DialogService.AlertOnUI(MessageType.OkWarning, EnumsHelper.GetDescription(BudgetResultSetDescription.AlreadyExist));
                        else
                            VMService.DialogService.Confirm("Data already exist. Do you want to override data?", (obj) =>
                            {
                                // Only an explicit true from the confirm dialog saves. A null or
                                // false answer leaves everything unchanged.
                                if (obj != null && obj == true)
                                {
                                    SaveData();
                                }
                            });
                    }
                    else
                    {
                        SaveData();
                    }
                }
                else
                {
                    SaveData();
                }
            }
        }
        public bool CanSave()
        {
            // This becomes false after a successful save, because SaveData sets BudgetHeaderDetail
            // to null.
            return BudgetHeaderDetail != null && BudgetHeaderDetail.IsDirty;
        }
        protected override void Initialise()
        {
            // Refresh subscribes to this instance and writes to it, so it must exist before
            // Refresh runs.
            BudgetHeaderDetail = new BudgetMaintainerHeaderDetailViewModel(this.NavigationContext);
        }
        public override void RaiseCommandChanges()
        {
            // This avoids creating the command through its getter only to raise a change
            // notification.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// The parameter is read as a Dictionary&lt;string, object&gt; with a "Title" entry and an
        /// optional "SelectedItem" entry. Nothing happens when "Title" is missing.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var dicList = parameter as Dictionary<string, object>;
                if (dicList.TryGetValue("Title", out object titleobj))
                {
                    Title = titleobj as string;
                    // From here on, every header property change re-runs RaiseCommandChanges, so
                    // SaveCommand follows the header's dirty state.
                    BudgetHeaderDetail.PropertyChanged += BudgetHeaderDetail_PropertyChanged;
                    if (!String.IsNullOrEmpty(Title))
                    {
                        // The effective date defaults to now. When a SelectedItem header is
                        // passed, its EffectiveFrom is used if it has one. For "Edit Year" that
                        // date's year becomes the request year in GetDetails.
                        DateTime effectiveDate = DateTime.Now;
                        if (dicList.TryGetValue("SelectedItem", out object obj))
                        {
                            effectiveDate = (obj as BudgetMaintainerHeaderDetailViewModel).EffectiveFrom.HasValue ? (obj as BudgetMaintainerHeaderDetailViewModel).EffectiveFrom.Value : DateTime.Now;
                        }
                        // IsCloning is reset on every refresh and set back to true only in the
                        // "Clone" branch, so it reaches SaveData as true only for clones.
                        BudgetHeaderDetail.IsCloning = false;
                        IsInEditMode = true;
                        if (Title == "Clone")
                        {
                            BudgetHeaderDetail.IsActive = true;
                            BudgetHeaderDetail.GetDetails = GetData;
                            BudgetHeaderDetail.IsCloning = true;
                        }
                        else if (Title.Equals("Edit Year"))
                        {
                            IsInEditMode = false;
                            BudgetHeaderDetail.EffectiveFrom = effectiveDate;
                            BudgetHeaderDetail.CloneFromYear = DateTime.Now;
                            // This is fire-and-forget: Refresh returns before the existing header
                            // for the year has been loaded into BudgetHeaderDetail.
                            GetData();
                        }
                        else
                        {
                            BudgetHeaderDetail.IsActive = true;
                            BudgetHeaderDetail.CloneFromYear = DateTime.Now;
                        }
                    }
                    // This runs after all mode-specific assignments, whenever a Title entry was
                    // present, even an empty one.
                    BudgetHeaderDetail.SetStartMarkDirty();
                }
            }
        }
        private void BudgetHeaderDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// This is async void, so callers cannot await it. A new cancellation token is created for
        /// the service call after the previous one is released.
        /// </summary>
        private async void SaveData()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            BudgetMaintainerHeaderDetail objSave = new BudgetMaintainerHeaderDetail();

            if (BudgetHeaderDetail != null)
            {
                // CloneYear keeps only the year of CloneFromYear, or 0 when that is unset.
                objSave.CloneYear = BudgetHeaderDetail.CloneFromYear.HasValue ? BudgetHeaderDetail.CloneFromYear.Value.Year : 0;
                objSave.Description = BudgetHeaderDetail.Description;
                objSave.EffectiveFrom = BudgetHeaderDetail.EffectiveFrom;
                objSave.HeaderId = BudgetHeaderDetail.HeaderId;
                objSave.IsActive = BudgetHeaderDetail.IsActive;
                objSave.IsCloning = BudgetHeaderDetail.IsCloning;
                objSave.Name = BudgetHeaderDetail.Name;
            }

            // The result stays null when the call is cancelled or the header is null. Both cases
            // end in the generic "Details saved failed." warning.
            BudgetResultSetDescription? result = null;
            try
            {
                if (BudgetHeaderDetail != null)
                    result = await VMService.DataService.AccountsServiceCoreAPI.CloneMinimumSafeManningMapping(objSave, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.HasValue)
            {
                if (result.Value.Equals(BudgetResultSetDescription.Successfull))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Ok, EnumsHelper.GetDescription(BudgetResultSetDescription.Successfull));
                    // Dirty flags are cleared and the header is released before the message is
                    // sent. The message carries a new header view model built from objSave, marked
                    // Added, and is addressed to the parent context's ID.
                    ClearIsDirty();
                    if (BudgetHeaderDetail != null)
                    {
                        BudgetHeaderDetail.Cleanup();
                        BudgetHeaderDetail = null;
                    }
                    Messenger.Default.Send(new EntityChangedMessage<BudgetMaintainerHeaderDetailViewModel>(new BudgetMaintainerHeaderDetailViewModel(objSave, NavigationContext), ChangeTypes.Added, NavigationContext.ParentNavigationContext.ID));
                    // Close Tab
                    CloseAfterSave();
                }
                else
                {
                    // Any result other than Successfull is shown to the user through its enum
                    // description.
                    VMService.DialogService.AlertOnUI(MessageType.OkWarning, EnumsHelper.GetDescription(result.Value));
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.OkWarning, "Details saved failed.");
            }
        }
        /// <summary>
        /// Wraps GetDetails as a parameterless void method so it can be called from Refresh and
        /// handed to the header as its GetDetails callback.
        /// </summary>
        private async void GetData()
        {
            await GetDetails();
        }
        private async Task GetDetails()
        {
            if (BudgetHeaderDetail != null)
            {
                BudgetMaintainerHeaderRequest objRequest = new BudgetMaintainerHeaderRequest();
                // The request year is the year of the header's EffectiveFrom, or 0 when that is
                // unset.
                objRequest.Year = BudgetHeaderDetail.EffectiveFrom.HasValue ? BudgetHeaderDetail.EffectiveFrom.Value.Year : 0; ;
                List<BudgetMaintainerHeaderDetail> complementHeaderDetails = null;
                ReleaseCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    complementHeaderDetails = await VMService.DataService.AccountsServiceCoreAPI.GetComplementHeaderDetails(objRequest, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                if (complementHeaderDetails != null)
                {
                    // Example: "Edit Year" gets two records back. CountDetails becomes 2, the
                    // first record's fields are copied into the header and the dirty state is
                    // cleared, so Save stays disabled until the user edits something.
                    CountDetails = complementHeaderDetails.Count();
                    if (complementHeaderDetails != null && complementHeaderDetails.Any() && !String.IsNullOrWhiteSpace(Title) && !Title.Equals("Add Year"))
                    {
                        SetData(complementHeaderDetails.FirstOrDefault());
                        // A clone keeps the copied values dirty, so SaveCommand can run without
                        // further edits.
                        if (!Title.Equals("Clone"))
                        {
                            ClearDirty();
                        }
                    }
                    else
                    {
                        // This branch covers an empty list and "Add Year". In both cases the
                        // header only loses its dirty state.
                        ClearDirty();
                    }
                    RaiseCommandChanges();
                    BudgetHeaderDetail.SetStartMarkDirty();
                }
            }
        }
        /// <summary>
        /// Copies only Name, Description, IsActive and HeaderId. EffectiveFrom, CloneFromYear and
        /// IsCloning on the header keep their current values.
        /// </summary>
        private void SetData(BudgetMaintainerHeaderDetail complementHeaderDetail)
        {
            if (complementHeaderDetail != null)
            {
                BudgetHeaderDetail.Name = complementHeaderDetail.Name;
                BudgetHeaderDetail.Description = complementHeaderDetail.Description;
                BudgetHeaderDetail.IsActive = complementHeaderDetail.IsActive;
                BudgetHeaderDetail.HeaderId = complementHeaderDetail.HeaderId;
            }
        }
        private void ClearDirty()
        {
            if (BudgetHeaderDetail != null)
            {
                BudgetHeaderDetail.ClearIsDirty();
            }
        }
        public override void Cleanup()
        {
            // Releases the header and the cached command before the base cleanup runs.
            if (_budgetHeaderDetail != null)
            {
                _budgetHeaderDetail.Cleanup();
                _budgetHeaderDetail = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
