/*
 * Loads one crew member's details for a "Sign Off From W&R" screen and sends a deactivation
 * request for that crew member. Refresh reads the start parameter and creates one cancellation
 * token. It loads the supplier-type and nationality lookups in parallel, then loads the crew
 * entity. The crew entity loads last because Setlookups fills in its descriptions from both lists.
 * Saving validates the entity and requires at least one of the two access flags before calling the
 * service. On success it broadcasts refresh messages and closes the screen. Each service call is
 * wrapped in AddIsBusy/RemoveIsBusy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.CrewChangeNew
{
    public class DeactivateCrewNavigationViewModel : BaseNavigationViewModel
    {

        #region Properties

        /// <summary>
        /// Refresh assigns a new empty list here, and GetAttributesAsync then appends to it instead
        /// of assigning. Items added this way raise no property change for SupplierList itself.
        /// </summary>
        private List<Lookup> _supplierList;

        public List<Lookup> SupplierList
        {
            get
            {
                return _supplierList;
            }
            set
            {
                Set(() => SupplierList, ref _supplierList, value);
            }
        }

        private List<MarineLookup> _nationalityList;

        public List<MarineLookup> NationalityList
        {
            get { return _nationalityList; }
            set { Set(() => NationalityList, ref _nationalityList, value); }
        }

        private OBCrewListDetailViewModel _crewEntity;
        public OBCrewListDetailViewModel CrewEntity
        {
            get { return _crewEntity; }
            set { Set(() => CrewEntity, ref _crewEntity, value); }
        }

        /// <summary>
        /// Set only when the crew entity loads, by copying from CrewEntity.IsAccessToShipsure.
        /// Saving reads the entity's own flag, not this one.
        /// </summary>
        private bool _isAccessToShipsureEnable;
        public bool IsAccessToShipsureEnable
        {
            get
            {
                return _isAccessToShipsureEnable;
            }
            set
            {
                Set(() => IsAccessToShipsureEnable, ref _isAccessToShipsureEnable, value);
            }
        }

        private bool _isAccessToWKREnable;
        public bool IsAccessToWKREnable
        {
            get
            {
                return _isAccessToWKREnable;
            }
            set
            {
                Set(() => IsAccessToWKREnable, ref _isAccessToWKREnable, value);
            }
        }

        #endregion

        #region Command

        RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Built once on first access and then reused. Only SaveExec is passed, with no
                // can-execute delegate.
                return this._saveCommand ?? (this._saveCommand = new RelayCommand(this.SaveExec));
            }

        }
        #endregion

        #region Costructor
        /// <summary>
        /// Each Refresh sets only one of _crewId or _crewIdTemp, chosen by IsUnsyncCrew. The other
        /// keeps its earlier value, which is null on the first refresh.
        /// </summary>
        string _vesselId = null;
        string _crewId = null;
        string _crewIdTemp = null;
        public DeactivateCrewNavigationViewModel() : base("Sign Off From W&R", "Sign Off From W&R", null)
        {
        }

        #endregion

        /// <summary>
        /// Does nothing unless the parameter is an OnboardCrewingStartParameter.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            #region Get all the Parameters

            OnboardCrewingStartParameter startParam = parameter as OnboardCrewingStartParameter;

            if (startParam != null)
            {
                this._vesselId = startParam.VesselId;
                if (startParam.IsUnsyncCrew)
                {
                    this._crewIdTemp = startParam.CrewIdTp;
                }
                else
                {
                    this._crewId = startParam.CrewId;
                }

                // Reset before the lookups run so that GetAttributesAsync has a list to append to.
                SupplierList = new List<Lookup>(); 
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // Nationalities and supplier types do not depend on each other, so they load
                // concurrently. All three loads share the same token.
                await Task.WhenAll(
                    GetNationalityList(token),
                    GetAttributesAsync(token));
                // Awaited only after both lookups finish, because Setlookups inside it matches ids
                // against both lists.
                await InitCrewEntityAsync(token);
            }
            #endregion
        }

        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Requests only the SupplierType attribute, then filters the reply again by that code's
        /// key value. Each match becomes a Lookup with OblId as Identifier and OblName as
        /// Description. If the request is cancelled, the response stays an empty list and nothing
        /// is added.
        /// </summary>
        private async Task GetAttributesAsync(CancellationToken token)
        {
            var onboardDetailResponse = new List<OnboardAttributeDetail>();
            AddIsBusy();
            try
            {
                onboardDetailResponse = await this.VMService.DataService.VesselOnboardCrewService.GetOnboardAttributeDetail(new List<OnboardAttributeLookupCode>() { OnboardAttributeLookupCode.SupplierType }, token);
            }
            catch (OperationCanceledException oce)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (onboardDetailResponse != null && onboardDetailResponse.Any())
            {
                onboardDetailResponse.ForEach(type =>
                {
                    if (type.LookupCode == OnboardAttributeLookupCode.SupplierType.GetKeyValue())
                    {
                        SupplierList.Add(new Lookup() { Identifier = type.OblId, Description = type.OblName });
                    }
                });
            }
        }

        #region Private Methods
        private async Task InitCrewEntityAsync(CancellationToken token)
        {
            OBCrewListDetail response = null;
            AddIsBusy();
            try
            {
                // Both ids go in the request; which one is used depends on the branch taken in
                // Refresh.
                var request = new SyncUnsyncCrewDetailRequest() { VesselId = _vesselId, CrwId = _crewId, CrwIdTp = _crewIdTemp };
                response = await this.VMService.DataService.VesselOnboardCrewService.GetSycnUnsyncCrewMemberDetail(request, token);
            }
            catch (OperationCanceledException oce)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // If the call was cancelled or returned null, CrewEntity keeps its previous value.
            if (response != null)
            {
                // The entity opens read-only, with due-date validation against the current date.
                // Its two access flags are mirrored into this view model before validations are
                // built.
                CrewEntity = new OBCrewListDetailViewModel(response, this.NavigationContext, false);
                CrewEntity.IsViewMode = true;
                CrewEntity.IsDueDateToValidate = true;
                CrewEntity.DueDateValidateOnCurrentDate = true;
                this.IsAccessToShipsureEnable = CrewEntity.IsAccessToShipsure;
                this.IsAccessToWKREnable = CrewEntity.IsActiveInWorkAndRest;
                CrewEntity.CreateAddCrewValidations();
                CrewEntity.PropertyChanged += CrewEntity_PropertyChanged;
                Setlookups();
                // Runs last, after the lookup descriptions have been written onto the entity.
                CrewEntity.SetStartMarkDirty();
            }
        }

        /// <summary>
        /// Resolves stored ids to display text. For example, if OblIdSupplyType is "S1" and
        /// SupplierList contains an entry whose Identifier is "S1", that entry's Description is
        /// copied. A blank id, a null list or no match leaves the description unchanged.
        /// </summary>
        private void Setlookups()
        {
            if (!string.IsNullOrWhiteSpace(CrewEntity.OblIdSupplyType) && SupplierList != null && SupplierList.Any(x => x.Identifier == CrewEntity.OblIdSupplyType))
            {
                CrewEntity.SupplyTypeDescription = SupplierList.FirstOrDefault(x => x.Identifier == CrewEntity.OblIdSupplyType).Description;
            }

            if (!string.IsNullOrWhiteSpace(CrewEntity.Nationality) && NationalityList != null && NationalityList.Any(x => x.Identifier == CrewEntity.Nationality))
            {
                CrewEntity.NationalityDescription = NationalityList.FirstOrDefault(x => x.Identifier == CrewEntity.Nationality).Description;
            }
        }

        private void CrewEntity_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

        }

        /// <summary>
        /// On cancellation or an empty reply, NationalityList keeps its previous value, which is
        /// null before the first successful load. Setlookups then skips the nationality
        /// description.
        /// </summary>
        private async Task GetNationalityList(CancellationToken token)
        {
            List<MarineLookup> response = new List<MarineLookup>();
            AddIsBusy();
            try
            {
                response = await this.VMService.DataService.CrewOnboardAPI.GetNationalities(token);
            }
            catch (OperationCanceledException oce)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                NationalityList = response;
            }

        }

        #endregion
        #region Save Command Methods

        /// <summary>
        /// True only when a navigation context exists and reports unsaved changes.
        /// </summary>
        private bool CanSaveExec()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Nothing happens when there is no entity or validation fails. The deactivation task
        /// starts but is not awaited here, so its outcome is handled entirely inside
        /// DeactivateWorkAndRestRecord.
        /// </summary>
        private void SaveExec()
        {
            if (CrewEntity != null && CrewEntity.Validate())
            {
                CrewEntity.VesselId = _vesselId;
                // At least one of the two options must be chosen; otherwise the user gets an alert
                // and no request is sent.
                if (CrewEntity.IsAccessToShipsure || CrewEntity.IsActiveInWorkAndRest)
                {
                    var task = DeactivateWorkAndRestRecord();
                }
                else
                {
                    VMService.DialogService.Alert("Either \"Disable User Account for Shipsure Access\" or \"Deactivate from Work & Rest\" must be selected.");
                }
            }
        }
        #endregion

        #region Work & Rest Methods
        /// <summary>
        /// Creates a fresh token for this request after releasing the current one. The entity's
        /// underlying record is sent with false as the second argument.
        /// </summary>
        private async Task DeactivateWorkAndRestRecord()
        {
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;
            AddIsBusy();

            try
            {
                response = await this.VMService.DataService.VesselOnboardCrewService.DeactivateInWorkAndRest(CrewEntity.Entity,false, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null response (for example after cancellation) or a false Result shows nothing and
            // leaves the screen open. On success the screen broadcasts "RefreshAccountDetails" and
            // "RefreshLandingPage" so other screens reload, then closes.
            if (response != null && response.Result)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Crew deactivated successfully.");
                Messenger.Default.Send(true, "RefreshAccountDetails");
                Messenger.Default.Send(true, "RefreshLandingPage");
                this.CloseAfterSave();
            }
        }

        /// <summary>
        /// Same sequence as DeactivateWorkAndRestRecord, but calls ActivateInWorkAndRest and shows
        /// the activated message.
        /// </summary>
        private async Task ActivateWorkAndRestRecord()
        {
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;
            AddIsBusy();

            try
            {
                response = await this.VMService.DataService.VesselOnboardCrewService.ActivateInWorkAndRest(CrewEntity.Entity, false, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Result)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Crew activated successfully.");
                Messenger.Default.Send(true, "RefreshAccountDetails");
                Messenger.Default.Send(true, "RefreshLandingPage");
                this.CloseAfterSave();
            }
        }
        #endregion

        /// <summary>
        /// Cleanup the resources used by the view model
        /// </summary>
        public override void Cleanup()
        {
            // The crew entity is cleaned up and cleared before the base cleanup runs.
            if (CrewEntity != null)
            {
                CrewEntity.Cleanup();
                CrewEntity = null;
            }
            base.Cleanup();
        }
    }
}
