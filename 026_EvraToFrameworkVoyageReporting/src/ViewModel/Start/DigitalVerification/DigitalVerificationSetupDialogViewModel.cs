/*
 * Loads and saves the per-vessel digital verification settings for one selected menu item.
 * RefreshAsync reads the navigation parameter into SelectedVessel and IsViewMode and loads the
 * current user. It then builds a request from SelectedVessel and fetches the vessel rows and the
 * additional event text. Each vessel becomes a row view model that gets the current user and a
 * callback to RaiseCommandChanges, so edits in a row re-evaluate whether Save is enabled. Save
 * validates every row, gathers only the changed attributes per vessel, and sends them in one call;
 * on success the dialog clears its dirty state and closes.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    /// <summary>
    /// View model class for the digital verification setup dialog
    /// </summary>
    public class DigitalVerificationSetupDialogViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        /// <summary>
        /// One row view model per vessel from the setup query; replaced only when the query returns
        /// at least one row, and released in Cleanup.
        /// </summary>
        private DigitalVerificationSetupCollectionViewModel _vesselList;
        /// <summary>
        /// Menu item whose type and identifier scope the setup query; set to a Responsibilities
        /// item when no VoyageListParameter is passed.
        /// </summary>
        private UserMenuItem _selectedVessel;
        private string _additionalEventDetails;
        private bool _isViewMode;
        /// <summary>
        /// Request sent by the most recent refresh; rebuilt each time from SelectedVessel.
        /// </summary>
        private DigitalVerificationSetupRequest _request;
        /// <summary>
        /// User loaded during refresh and handed to every row view model; if that load is cancelled
        /// it keeps its earlier value, null on the first refresh.
        /// </summary>
        private User _currentUser;
        private RelayCommand _saveCommand;
        #endregion

        #region Public Properties

        public DigitalVerificationSetupCollectionViewModel VesselList
        {
            get
            {
                return _vesselList;
            }
            set
            {
                Set(() => VesselList, ref _vesselList, value);
            }
        }

        public UserMenuItem SelectedVessel
        {
            get
            {
                return _selectedVessel;
            }
            set
            {
                Set(() => SelectedVessel, ref _selectedVessel, value);
            }
        }

        public string AdditionalEventDetails
        {
            get
            {
                return _additionalEventDetails;
            }
            set
            {
                Set(() => AdditionalEventDetails, ref _additionalEventDetails, value);
            }
        }

        public bool IsViewMode
        {
            get
            {
                return _isViewMode;
            }
            set
            {
                Set(() => IsViewMode, ref _isViewMode, value);
            }
        }


        public RelayCommand SaveCommand
        {
            // Created on first access; CanSave keeps the command disabled unless the navigation
            // context reports unsaved changes.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DigitalVerificationSetupDialogViewModel" /> class.
        /// </summary>
        public DigitalVerificationSetupDialogViewModel()
            : base("Digital Verification Setup", "Digital Verification Setup", null)
        {
        }

        #endregion

        #region Commands

        /// <summary>
        /// Row view models call this after edits so Save's enabled state is recomputed; it does
        /// nothing until SaveCommand has been read once.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();
        }

        #endregion

        #region Load

        /// <summary>
        /// Refresh UI
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public async override Task RefreshAsync(object parameter)
        {
            // Must run before the loads, because the setup request built later reads
            // SelectedVessel.
            ExtractParameter(parameter);

            AddIsBusy();
            // A fresh token is taken for this refresh, and both concurrent loads share it.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            try
            {
                // The user loads first, then the vessel rows and the additional event text load at the same time.
                // Each call swallows its own cancellation, so one cancelled call does not abort
                // the others.
                await GetCurrentUserDetails();
                await Task.WhenAll(
                          SetDigitalVerificationSetupDetailAsync(token),
                          GetDigitalVerificationAdditionalEventDetail(token));
            }

            catch (OperationCanceledException)
            {
            }
            finally
            {
                // The busy indicator is removed whether the loads finish, are cancelled or throw.
                RemoveIsBusy();
            }
        }

        private async Task GetCurrentUserDetails()
        {
            try
            {
                // Cancellation is swallowed here, so the refresh goes on to the vessel and event
                // loads.
                _currentUser = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Get digital verification event additional details
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetDigitalVerificationAdditionalEventDetail(CancellationToken token)
        {
            try
            {
                // On cancellation the property keeps its earlier text.
                AdditionalEventDetails = await VMService.DataService.SSMarineVoyageReportingAPI.GetDigitalVerificationAdditionalEventDetails(token);
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Set digital verification setup details
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task SetDigitalVerificationSetupDetailAsync(CancellationToken token)
        {
            // Stays null if the call is cancelled, and FillVesselList then leaves the current list
            // in place.
            List<DigitalVerificationSetupResponse> vesselList = null;
            _request = FillDigitalVerficationSetupRequest();
            try
            {
                vesselList = await VMService.DataService.SSMarineVoyageReportingAPI.GetDigitalVerificationSetupDetails(_request, token);
            }
            catch (OperationCanceledException)
            {
            }
            // Runs even after a cancelled call, with vesselList still null in that case.
            FillVesselList(vesselList);
        }

        private void FillVesselList(List<DigitalVerificationSetupResponse> vesselList)
        {
            if (vesselList != null && vesselList.Any())
            {
                // A new collection replaces the old one instead of appending to it, so rows from
                // an earlier refresh do not pile up.
                VesselList = new DigitalVerificationSetupCollectionViewModel(base.NavigationContext);
                VesselList.AddRange(vesselList.Select(x => new DigitalVerificationSetupResponseViewModel(x, this.NavigationContext,
                    this.RaiseCommandChanges, _currentUser)));
            }
        }

        private DigitalVerificationSetupRequest FillDigitalVerficationSetupRequest()
        {
            _request = new DigitalVerificationSetupRequest();
            // When SelectedVessel is null the request goes out with its default MenuType and
            // Identifier.
            if (SelectedVessel != null)
            {
                _request.MenuType = GetVesselMenuType(SelectedVessel.UserMenuItemType);
                _request.Identifier = SelectedVessel.Identifier;
            }
            return _request;
        }

        private void ExtractParameter(object parameter)
        {
            // A null parameter or one of any other type takes the default branch, which leaves
            // IsViewMode at its current value.
            if (parameter != null && parameter is VoyageListParameter)
            {
                VoyageListParameter param = (VoyageListParameter)parameter;
                SelectedVessel = param.SelectedVessel;
                IsViewMode = param.IsViewMode;
            }
            else
            {
                SelectedVessel = new UserMenuItem
                {
                    UserMenuItemType = EvraTo.DataServices.Shared.Enumerations.Common.UserMenuItemType.Responsibilities,
                    DisplayText = "Responsibilities"
                };
            }
        }

        private string GetVesselMenuType(EvraTo.DataServices.Shared.Enumerations.Common.UserMenuItemType type)
        {
            // Turns the enum into the string form that the request's MenuType carries.
            string vesselType = SharedFunctions.GetSelectedUserMenuType(type);
            return vesselType;
        }

        #endregion

        #region Save

        private bool CanSave()
        {
            // False when there is no navigation context at all.
            return (this.NavigationContext != null && this.NavigationContext.IsDirty);
        }

        private void Save()
        {
            // Every row is validated before anything is collected; if any row fails, no request is
            // sent.
            if (Validate())
            {
                if (VesselList != null && VesselList.Any())
                {
                    List<DigitalVerificationSetupResponse> changedData = new List<DigitalVerificationSetupResponse>();

                    VesselList.ForEach(x =>
                    {
                        // A new object is built per row, and only dirty attributes among the five
                        // kinds are added, so unchanged attributes are not sent.
                        var digitalSetup = new DigitalVerificationSetupResponse();
                        digitalSetup.AttributeList = new List<DigitalVerificationSetupAttributesDetails>();
                        if (x.EnableDigitalVerification != null && x.EnableDigitalVerification.IsDirty)
                        {
                            digitalSetup.AttributeList.Add(x.EnableDigitalVerification.Entity);
                        }
                        if (x.MaxEventDays != null && x.MaxEventDays.IsDirty)
                        {
                            digitalSetup.AttributeList.Add(x.MaxEventDays.Entity);
                        }
                        if (x.EnableFuelAcknoledgement != null
                                    && x.EnableFuelAcknoledgement.IsDirty)
                        {
                            digitalSetup.AttributeList.Add(x.EnableFuelAcknoledgement.Entity);
                        }
                        if (x.SubmitAudit != null
                            && x.SubmitAudit.IsDirty)
                        {
                            digitalSetup.AttributeList.Add(x.SubmitAudit.Entity);
                        }
                        if (x.AdditionalEvent != null
                            && x.AdditionalEvent.IsDirty)
                        {
                            digitalSetup.AttributeList.Add(x.AdditionalEvent.Entity);
                        }
                        // A row is included when it is dirty itself or has at least one changed
                        // attribute; for example, a row where only MaxEventDays changed yields one
                        // entry holding that single attribute.
                        if ((x.IsDirty || (digitalSetup.AttributeList != null && digitalSetup.AttributeList.Any())))
                        {
                            digitalSetup.VesselId = x.VesselId;
                            digitalSetup.VesselName = x.VesselName;
                            // Per-day boiler, inert gas and generator consumption is sent only
                            // while the row has digital verification switched on; otherwise all
                            // three go out as null.
                            if (x.EnableDigitalVerification != null && x.EnableDigitalVerification.ValueBit)
                            {
                                digitalSetup.BoilerPerDayConsumption = x.BoilerPerDayConsumption;
                                digitalSetup.InertGasPerDayConsumption = x.InertGasPerDayConsumption;
                                digitalSetup.GeneratorPerDayConsumption = x.GeneratorPerDayConsumption;
                            }
                            else
                            {
                                digitalSetup.BoilerPerDayConsumption = null;
                                digitalSetup.InertGasPerDayConsumption = null;
                                digitalSetup.GeneratorPerDayConsumption = null;
                            }
                            changedData.Add(digitalSetup);
                        }
                    });

                    if (changedData != null && changedData.Any())
                    {
                        // Not awaited, so Save returns before the server replies; alerts and
                        // closing happen inside the called method.
                        this.SaveDigitalVerificationSetupDetails(changedData);
                    }
                }
            }
        }

        private async Task SaveDigitalVerificationSetupDetails(List<DigitalVerificationSetupResponse> changedData)
        {
            if (changedData != null && changedData.Any())
            {
                EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool> response = null;
                try
                {
                    // Replaces the current token in the same way as a refresh does.
                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();
                    response = await VMService.DataService.SSMarineVoyageReportingAPI.SaveDigitalVerificationSetupDetails(changedData, token);
                }
                catch (OperationCanceledException) { }
                catch (Exception) { }
                finally { RemoveIsBusy(); }

                // All three conditions must hold; a cancelled or failed call leaves response null
                // and ends in the failure alert.
                if (response != null && response.OperationSuccess && response.Result)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Record saved successfully");
                    // Dirty state is cleared before the dialog closes, so CanSave reports false
                    // afterwards.
                    ClearIsDirty();
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Record save failed");
                }
            }
        }

        #endregion

        #region Validation
        public override bool Validate()
        {
            bool isValid = true;
            if (VesselList != null && VesselList.Any())
            {
                foreach (var vessel in VesselList)
                {
                    // The &= operator lets every row's Validate run even after an earlier row has
                    // failed.
                    isValid &= vessel.Validate();
                }
            }
            // Base validation must also pass; with no rows, base validation alone decides.
            return isValid && base.Validate();
        }
        #endregion
        public override void Cleanup()
        {
            if (this._selectedVessel != null)
            {
                this._selectedVessel = null;
            }
            if (this._vesselList != null)
            {
                // The rows are released through their own Cleanup before the reference is dropped,
                // and the base cleanup runs last.
                this._vesselList.Cleanup();
                this._vesselList = null;
            }
            base.Cleanup();
        }
    }
}
