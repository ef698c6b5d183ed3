/*
 * Drives the add/edit screen for a designer record. Refresh reads the "DesignerId" and
 * "IsFromMaker" entries from a dictionary parameter. With an id it retitles the screen and loads
 * the record from the maintainer service; without one it starts a new active record. SaveCommand
 * validates and then either saves at once or, when an existing designer is being deactivated
 * outside the maker flow, first looks up its primary maker links and, if any exist, opens a maker
 * usage dialog instead. That dialog receives this view model's ID as ParentId, the same token on
 * which a bool message starts the save. A successful save broadcasts the result, clears the dirty
 * flag and closes the screen.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.XPath;
using EvraTo.Contracts.Custom.DesignerMaintainer;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DesignerMaintainer
{
    public class AddEditDesignerNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Designer id from navigation; null or whitespace means add mode, and any other value
        /// means edit mode.
        /// </summary>
        private string _edtId;
        /// <summary>
        /// True when the screen was opened from the maker flow; it limits the active checkbox and
        /// skips the maker link check on save.
        /// </summary>
        private bool _isFromMaker;
        private DesignerDetailResponseViewModel _designerDetail;
        private RelayCommand _saveCommand;
        /// <summary>
        /// Starts enabled; only UpdateCheckBoxEnability can turn it off, and only in the maker
        /// flow.
        /// </summary>
        private bool _isActiveCheckBoxEnabled = true;
        #endregion Fields
        #region Properties
        public bool IsActiveCheckBoxEnabled
        {
            get { return _isActiveCheckBoxEnabled; }
            set { Set(() => IsActiveCheckBoxEnabled, ref _isActiveCheckBoxEnabled, value); }
        }
        public DesignerDetailResponseViewModel DesignerDetail
        {
            get { return _designerDetail; }
            set
            {
                Set(() => DesignerDetail, ref _designerDetail, value);
            }
        }

        #endregion Properties

        #region Commands

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; CanSave is re-evaluated whenever RaiseCommandChanges
                // runs, which every DesignerDetail property change triggers.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion Commands

        #region Constructors

        public AddEditDesignerNavigationViewModel()
            : base("Add Designer", "Add Designer", null)
        {
            // Any bool sent with this instance's ID as token runs a save; CheckMakerLink passes
            // the same ID to the maker usage dialog as ParentId.
            Messenger.Default.Register<bool>(this, ID, SaveAsync);
        }

        #endregion Constructors

        #region Methods

        protected override void Refresh(object parameter)
        {
            ExtractParameters(parameter);

            if (!string.IsNullOrWhiteSpace(_edtId))
            {
                this.Title = "Edit Designer";
                // Not awaited, so base.Refresh runs before the record arrives, and DesignerDetail
                // keeps its old value until the load completes.
                _ = GetDesignerDetailAsync();
            }
            else
            {
                DesignerDetail = new DesignerDetailResponseViewModel(NavigationContext, false);
                // New designers start active, which in the maker flow also disables the checkbox
                // once UpdateCheckBoxEnability runs.
                DesignerDetail.IsActive = true;
                SetDesignerDetails();
                UpdateCheckBoxEnability();
            }

            base.Refresh(parameter);
        }
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The payload is not read, so a false message starts a save as well; this path skips both
        /// Validate and the maker link check.
        /// </summary>
        private void SaveAsync(bool obj)
        {
            _ = SaveData();
        }

        private async Task SaveData()
        {
            AddIsBusy();
            // Only cancellation is caught; the finally block clears the busy flag on every exit,
            // including other exceptions.
            try
            {
                await DesignerDetail.Save();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        private void UpdateCheckBoxEnability()
        {
            if (_isFromMaker)
            {
                // Example: opened from a maker with an active designer, this gives false and the
                // checkbox is locked; an inactive designer or no record gives true. Outside the
                // maker flow the value is left unchanged.
                IsActiveCheckBoxEnabled = _designerDetail == null || !_designerDetail.IsActive;
            }
        }
        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> navigationParams = parameter as Dictionary<string, object>;

                if (navigationParams != null)
                {
                    // A missing key yields null or false; Convert.ToBoolean accepts a bool or a
                    // parsable string such as "True".
                    _edtId = navigationParams.ContainsKey("DesignerId") ? Convert.ToString(navigationParams["DesignerId"]) : null;
                    _isFromMaker = navigationParams.ContainsKey("IsFromMaker") ? Convert.ToBoolean(navigationParams["IsFromMaker"]) : false;
                }
            }
        }
        private bool CanSave()
        {
            // Save stays disabled until the navigation context reports unsaved changes.
            return DesignerDetail != null && NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            // A failed Validate ends the save here with no further action.
            if (DesignerDetail != null && DesignerDetail.Validate())
            {
                _ = SaveAsync();
            }
        }
        private async Task SaveAsync()
        {
            // Example: editing (_edtId set) outside the maker flow with IsActive false goes
            // through CheckMakerLink; adding a designer, keeping it active, or coming from a maker
            // saves directly.
            if (!_isFromMaker && !string.IsNullOrWhiteSpace(_edtId) && !DesignerDetail.IsActive)
            {
                await CheckMakerLink().ConfigureAwait(false);
            }
            else
            {
                await SaveData().ConfigureAwait(false);
            }
        }
        private async Task CheckMakerLink()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            List<MakerMaintainerDetail> makerList = null;

            AddIsBusy();
            try
            {
                // Requests the Primary maker relations for this designer with no maker id;
                // ConfigureAwait(true) resumes on the captured context before the view models are
                // built and navigation runs.
                makerList = await VMService.DataService.MaintainerService.GetMappedMakerRelationDetail(null, _edtId, EnumsHelper.GetKeyValue(MakerRelationType.Primary), token).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled lookup leaves makerList null, so, like an empty result, it falls through
            // to a direct save.
            if (makerList != null && makerList.Any())
            {
                SpecialisedObservableCollection<MakerMaintainerDetailViewModel> MakerList = new SpecialisedObservableCollection<MakerMaintainerDetailViewModel>(NavigationContext, makerList.Select(x => new MakerMaintainerDetailViewModel(x, NavigationContext, false)));

                // The dialog model carries the designer's id, name and pending inactive state with
                // no maker id, along with the linked makers.
                MakerDesignerDetailViewModel detail = new MakerDesignerDetailViewModel(new MakerDesignerDetail()
                {
                    IsActive = DesignerDetail.IsActive,
                    MakerId = null,
                    DesignerId = DesignerDetail.EdtId,
                    DesignerName = DesignerDetail.DesignerName
                }, NavigationContext, false)
                {
                    MakerList = MakerList,
                    IsFromMaintainer = true,
                    ParentId = ID
                };

                // The save is not run here; it waits for a bool message on this view model's ID.
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToMakerModelUsageDialog(NavigationContext, detail);
            }
            else
            {
                await SaveData().ConfigureAwait(false);
            }
        }
        private void SetDesignerDetails()
        {
            if (DesignerDetail != null)
            {
                // Both handlers are removed again in Cleanup.
                DesignerDetail.PropertyChanged += DesignerDetail_PropertyChanged;
                DesignerDetail.SaveExecuted += DesignerDetail_SaveExecuted;

                DesignerDetail.SetStartMarkDirty();
            }
        }
        private void DesignerDetail_SaveExecuted(object sender, EventArgs<bool> e)
        {
            // Only a save reported as successful closes the screen; false or null event args leave
            // it open.
            if (e != null && e.Data)
            {
                // Broadcasts true on the "AddEditDesigner" token and the saved entity on the
                // "AddDesigner" token.
                Messenger.Default.Send(true, "AddEditDesigner");
                Messenger.Default.Send(((DesignerDetailResponseViewModel)sender).Entity, "AddDesigner");

                if (NavigationContext != null)
                {
                    // Cleared so that the context no longer reports unsaved changes when the
                    // screen closes.
                    NavigationContext.ClearIsDirty();
                }

                CloseAfterSave();
            }
        }

        private void DesignerDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private async Task GetDesignerDetailAsync()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            DesignerDetailResponse response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.MaintainerService.GetDesignerDetailsById(_edtId, token).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or cancelled load leaves DesignerDetail as it was, so on a first load
            // SaveCommand stays disabled.
            if (response != null)
            {
                DesignerDetail = new DesignerDetailResponseViewModel(response, NavigationContext, false);
                SetDesignerDetails();
                UpdateCheckBoxEnability();
            }
        }

        #endregion Methods

        #region Destructors

        public override void Cleanup()
        {
            // Unregisters the save message and detaches the handlers added in SetDesignerDetails
            // before the record is cleaned up.
            Messenger.Default.Unregister<bool>(this, ID, SaveAsync);
            if (DesignerDetail != null)
            {
                DesignerDetail.PropertyChanged -= DesignerDetail_PropertyChanged;
                DesignerDetail.SaveExecuted -= DesignerDetail_SaveExecuted;
                DesignerDetail.Cleanup();
                DesignerDetail = null;
            }

            base.Cleanup();
        }

        #endregion Destructors
    }
}
