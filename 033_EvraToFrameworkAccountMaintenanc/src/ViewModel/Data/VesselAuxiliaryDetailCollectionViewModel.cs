/*
 * Loads vessel auxiliary records for the filter held in AuxiliaryRequest and shows them as a
 * scrolling list of view models. Auto-load is off, so nothing is fetched until Refresh runs, which
 * RefreshList calls. EditCommand can run only while a row is selected. It opens the edit dialog
 * and passes RefreshList as the callback. That callback copies the saved record's code type and
 * active flag into the filter and reloads. Cleanup drops the command and cleans up the request
 * view model.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class VesselAuxiliaryDetailCollectionViewModel : BaseScrollCollection<GeneralAuxiliaryResponseViewModel>
    {
        #region Private Fields

        /// <summary>
        /// Filter sent with every fetch; both GetItems and RefreshList recreate its Entity when it
        /// is null, so the request never carries a null entity.
        /// </summary>
        private GeneralAuxiliaryRequestViewModel _auxiliaryRequest;

        private RelayCommand _editCommand;

        #endregion

        #region Public Properties

        public GeneralAuxiliaryRequestViewModel AuxiliaryRequest
        {
            get => _auxiliaryRequest;
            set => Set(() => AuxiliaryRequest, ref _auxiliaryRequest, value);
        }

        /// <summary>
        /// Built on first access; Cleanup nulls it, so a later access creates a fresh command.
        /// </summary>
        public RelayCommand EditCommand => _editCommand ??
            (_editCommand = new RelayCommand(EditAuxiliary, CanEditAuxiliary));

        #endregion

        #region Constructor

        public VesselAuxiliaryDetailCollectionViewModel(INavigationContext context)
            : base(context, autoLoad: false)
        {
            AuxiliaryRequest = new GeneralAuxiliaryRequestViewModel(new GeneralAuxiliaryRequest(), NavigationContext);
            AutoPage = false;
        }

        #endregion

        protected async override Task<ScrollResult<List<GeneralAuxiliaryResponseViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            // Replaces whatever page size the caller set, so each fetch asks for at most 500 rows.
            request.PageSize = 500;
            if(this.AuxiliaryRequest.Entity == null)
            {
                this.AuxiliaryRequest.Entity = new GeneralAuxiliaryRequest();
            }
            // Paired with RemoveIsBusy in the finally block below.
            AddIsBusy();
            PagedResponse<List<GeneralAuxiliaryResponse>> auxiliaries = null;

            try
            {
                auxiliaries = await VMService.DataService.AccountsServiceCoreAPI.GetVesselAuxiliaries(
                    new CorePagedRequest<GeneralAuxiliaryRequest>(request, AuxiliaryRequest.Entity), token);
            }
            catch (OperationCanceledException)
            { //do nothing - its cancelled so dont load it again
            }
            finally
            {
                // Runs on success, cancellation and any other exception, so the busy counter
                // stays balanced.
                RemoveIsBusy();
            }

            // A cancelled call leaves auxiliaries null, so cancellation, a null Result and an
            // empty list all end in EmptyResult.
            if (auxiliaries != null && auxiliaries.Result != null &&
                auxiliaries.Result.Any())
            {
                var auxiliaryList = auxiliaries.Result.Select(x =>
                    new GeneralAuxiliaryResponseViewModel(x, NavigationContext)).ToList();

                return new ScrollResult<List<GeneralAuxiliaryResponseViewModel>>(auxiliaryList,
                    auxiliaries.TotalPages, auxiliaries.TotalRecords,
                    auxiliaries.TotalRecords, auxiliaries.PageNumber);
            }

            return ScrollResult<List<GeneralAuxiliaryResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// CanExecute for EditCommand; EditAuxiliary reads SelectedItem.Id, so it must not run
        /// without a selection.
        /// </summary>
        public bool CanEditAuxiliary()
        {
            return SelectedItem != null;
        }
        public void EditAuxiliary()
        {
            VMService.ModuleNavigationService.AccountMaintenance.AddOrEditVesselAuxiliaryDialogView(NavigationContext,
                AuxiliaryRequest.CodeTypeId, SelectedItem.Id, RefreshList);
        }

        /// <summary>
        /// With a null auxiliary the filter stays as it was, but the list still reloads. Active
        /// becomes true only for 1, so 0 or 2 both give false.
        /// </summary>
        public void RefreshList(Contracts.DtoClasses.VesselGeneralAuxiliaryMain auxiliary)
        {
            if(AuxiliaryRequest.Entity == null)
            {
                AuxiliaryRequest.Entity = new GeneralAuxiliaryRequest();
            }
            if (auxiliary != null)
            {
                AuxiliaryRequest.CodeTypeId = auxiliary.CodeType;
                AuxiliaryRequest.Active = auxiliary.Active == 1;
            }
            Refresh();
        }

        protected override void OnSelectedItemChanged()
        {
            // Null-conditional because the command may not have been built yet; re-raising lets
            // the button follow the new selection.
            _editCommand?.RaiseCanExecuteChanged();

            base.OnSelectedItemChanged();
        }

        public override void Cleanup()
        {
            _editCommand = null;
            AuxiliaryRequest?.Cleanup();

            base.Cleanup();
        }
    }
}
