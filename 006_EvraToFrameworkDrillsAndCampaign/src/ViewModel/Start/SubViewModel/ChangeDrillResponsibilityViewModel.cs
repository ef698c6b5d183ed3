/*
 * Backs a dialog for reassigning who is responsible for one vessel drill or campaign. RefreshAsync
 * loads the detail record by the VdcId in its navigation parameter and wraps it in a
 * DrillCampaignVesselDetailViewModel in change-responsibility mode, with the responsibility rank
 * cleared. It then fetches the category and subcategory display names in parallel. Each property
 * change on that child re-evaluates SaveCommand, and saving is handed to the child. The child's
 * SaveExecuted event rebuilds the details from the saved entity, broadcasts them to the browsing
 * page and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel
{
    public class ChangeDrillResponsibilityViewModel : BaseNavigationViewModel
    {
        #region members

        private DrillsAndCampaignsParameter _refreshParameter;
        /// <summary>
        /// Entity captured by SaveAsync just before the child saves; OnSaveExecuted builds the
        /// broadcast view model from it.
        /// </summary>
        private DrillCampaignVesselDetail _drillEntity;

        private DrillCampaignVesselDetailViewModel _drillDetails;
        private bool _isDrillType;

        private string _categoryName;
        private string _subCategoryName;

        #endregion

        #region properties

        public DrillCampaignVesselDetailViewModel DrillDetails
        {
            get { return _drillDetails; }
            set { Set(() => DrillDetails, ref _drillDetails, value); }
        }
        public bool IsDrillType { get { return _isDrillType; } set { Set(() => IsDrillType, ref _isDrillType, value); } }

        public string CategoryName { get { return _categoryName; } set { Set(() => CategoryName, ref _categoryName, value); } }
        public string SubCategoryName { get { return _subCategoryName; } set { Set(() => SubCategoryName, ref _subCategoryName, value); } }

        #endregion

        #region UI commands properties

        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #region default constructor

        /// <summary>
        /// Outside the designer only the base titles are set, and all real data arrives through
        /// RefreshAsync; in design mode sample values are filled so the view renders.
        /// </summary>
        public ChangeDrillResponsibilityViewModel()
            : base("Change Responsibility", "Change Responsibility", null)
        {
            if (IsInDesignMode)
            {
                HookContext(NavigationContext.DesignContext());
                DrillDetails = new DrillCampaignVesselDetailViewModel(new DrillCampaignVesselDetail
                {
                    VdcTitle = "Test",
                    VdcDueDate = DateTime.Today,
                    VdcIntervalValue = 2,
                    RnkIDResponsibilityDesc = "A/B Cook",
                }, NavigationContext);
                CategoryName = "Category Name";
                SubCategoryName = "Sub Category Name";
                IsDrillType = true;
            }
        }

        #endregion

        #region refresh data override methods

        public override async Task RefreshAsync(object parameter)
        {
            // A parameter of another type, a null parameter or a blank VdcId makes the refresh do
            // nothing.
            _refreshParameter = parameter as DrillsAndCampaignsParameter;

            if (_refreshParameter != null)
            {
                var vdcId = _refreshParameter.VdcId;
                if (!string.IsNullOrWhiteSpace(vdcId))
                {
                    // The previous token is released before a new one is created, and the detail
                    // load and both name lookups below share this one token.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    await SetDrillDetailsAsync(vdcId, token);

                    if (DrillDetails != null
                        && !string.IsNullOrWhiteSpace(DrillDetails.DclIdCategory))
                    {
                        // IsDrillType becomes false for a record in the Drill category and true
                        // for any other category.
                        IsDrillType = !Equals(DrillDetails.DclIdCategory,  DrillCampaignCategory.Drill.GetKeyValue());
                        // The category lookup gets the category id as its list and DclIDGroup as
                        // the id to match; the subcategory lookup gets DclIDGroup as its list and
                        // DclIdType as the match. Both run at once, and each adds and removes its
                        // own busy mark.
                        await Task.WhenAll(SetSelectedCategoryNameAsync(new List<string> { DrillDetails.DclIdCategory }, DrillDetails.DclIDGroup, token),
                                           SetSelectedSubCategoryNameAsync(new List<string> { DrillDetails.DclIDGroup }, DrillDetails.DclIdType, token));
                    }
                }
            }
        }

        #endregion

        #region RaiseCommandChanges override method

        public override void RaiseCommandChanges()
        {
            // The command is created lazily, so there is nothing to refresh until the view has
            // read SaveCommand.
            if (_saveCommand != null) { _saveCommand.RaiseCanExecuteChanged(); }

            base.RaiseCommandChanges();
        }

        #endregion

        #region supporting methods

        private async Task SetDrillDetailsAsync(string vdcId, CancellationToken token)
        {
            DrillCampaignVesselDetail response = null;
            AddIsBusy();
            // A canceled request leaves response null, so no details are set; other exceptions
            // pass through after the busy mark is removed.
            try { response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignDetailsByVdcId(vdcId, token); }
            catch (OperationCanceledException) { /*ignore*/ }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                // Clearing the current rank means the record holds no responsible rank until the
                // user picks a new one.
                response.RnkIDResponsibility = null;
                DrillDetails = new DrillCampaignVesselDetailViewModel(response, NavigationContext, false)
                {
                    IsInChangeResponsibilityMode = true
                };
                DrillDetails.SetStartMarkDirty();

                // Any property change on the child re-evaluates CanSave, which is how SaveCommand
                // becomes enabled once the context turns dirty.
                DrillDetails.PropertyChanged += OnPropertyChanged;
                DrillDetails.SaveExecuted += OnSaveExecuted;
            }
        }

        private void OnSaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            // A new view model built from the captured entity is sent under the
            // UpdateDrillsAndCampaignsBrowsingPage token, so listeners on that token receive the
            // saved record before the dialog closes.
            DrillDetails = new DrillCampaignVesselDetailViewModel(_drillEntity, NavigationContext, false);
            Messenger.Default.Send(DrillDetails, "UpdateDrillsAndCampaignsBrowsingPage");
            CloseAfterSave();
        }

        private void OnSelectedRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedRank)
        {
            // A null selection, or a selection with no entity, clears the responsibility to null.
            if (DrillDetails != null) { DrillDetails.RnkIDResponsibility = selectedRank != null && selectedRank.Entity != null ? selectedRank.Entity.RankId : null; }
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        private bool CanSave()
        {
            // Save stays disabled when there is no navigation context or while the context is not
            // dirty.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            if (DrillDetails != null)
            {
                // SaveAsync is started without being awaited, so Save returns before the save
                // finishes.
                SaveAsync();
            }
        }

        private async Task SaveAsync()
        {
            if (DrillDetails != null)
            {
                AddIsBusy();
                // The entity is captured before the child saves because OnSaveExecuted reads
                // _drillEntity.
                _drillEntity = DrillDetails.Entity;
                await DrillDetails.Save();
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Fetches group lookups for the given ids and shows the Description of the first entry
        /// whose Identifier equals selectedCategoryId. For example, with entries A/Fire and
        /// B/Abandon and id B, CategoryName becomes Abandon. A blank id, a canceled request or no
        /// match leaves CategoryName unchanged.
        /// </summary>
        private async Task SetSelectedCategoryNameAsync(List<string> groupIds, string selectedCategoryId, CancellationToken token)
        {
            List<DataServices.Shared.Contracts.Common.Lookup> response = null;
            AddIsBusy();
            try { response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignGroup(groupIds, token); }
            catch (OperationCanceledException) { /*ignore*/ }
            finally
            {
                RemoveIsBusy();
            }

            if (!string.IsNullOrWhiteSpace(selectedCategoryId)
                && response != null
                && response.Any(lookup => Equals(lookup.Identifier, selectedCategoryId))) { CategoryName = response.First(lookup => Equals(lookup.Identifier, selectedCategoryId)).Description; }
        }

        /// <summary>
        /// Uses the same matching as the category lookup, but against drill and campaign types, and
        /// sets SubCategoryName.
        /// </summary>
        private async Task SetSelectedSubCategoryNameAsync(List<string> categoryIds, string selectedSubCategoryId, CancellationToken token)
        {
            List<DataServices.Shared.Contracts.Common.Lookup> response = null;
            AddIsBusy();
            try { response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignTypes(categoryIds, token); }
            catch (OperationCanceledException) { /*ignore*/ }
            finally
            {
                RemoveIsBusy();
            }

            if (!string.IsNullOrWhiteSpace(selectedSubCategoryId)
                && response != null
                && response.Any(lookup => Equals(lookup.Identifier, selectedSubCategoryId))) { SubCategoryName = response.First(lookup => Equals(lookup.Identifier, selectedSubCategoryId)).Description; }
        }

        #endregion

        #region cleanup method

        public override void Cleanup()
        {
            _refreshParameter = null;
            // With the field cleared, the SaveCommand getter would build a new command on its next
            // access.
            _saveCommand = null;

            if (DrillDetails != null)
            {
                // Handlers are detached before the child is cleaned up, so it can no longer call
                // back into this view model.
                DrillDetails.SaveExecuted -= OnSaveExecuted;
                DrillDetails.PropertyChanged -= OnPropertyChanged;
                DrillDetails.Cleanup();
                DrillDetails = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
