/*
 * Supplies a pageable list of environment additional-attribute rows, each wrapped in a view model,
 * together with a one-entry context menu that opens the mapped-details edit view for the selected
 * row. The base scroll collection calls GetItems with a paged request and a token, and the
 * response becomes either a ScrollResult or an empty result. Each selection change re-evaluates
 * the Edit command, which needs both a granted module security key and a selected row. Cleanup
 * drops the command and the menu before the base cleanup runs.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EnvironmentalManagement.ORB_Maintainer;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class EnviornmentMaintainerScrollCollection : BaseScrollCollection<EnvironmentAdditionalAttributeResponseViewModel>
    {
        #region Members
        private SpecialisedObservableCollection<MenuItem> _contextMenu;
        private RelayCommand _editMappedDetailsCommand;
        #endregion Members

        #region Properties
        public SpecialisedObservableCollection<MenuItem> ContextMenu
        {
            get
            {
                return _contextMenu;
            }
            set
            {
                Set(() => ContextMenu, ref _contextMenu, value);
            }
        }
        #endregion Properties
        #region Commands
        public RelayCommand EditMappedDetailsCommand
        {
            // The command is built on the first read and cached, so the menu item,
            // OnSelectedItemChanged and Cleanup all use the same instance until Cleanup nulls the
            // field; any read after that builds a new one.
            get { return _editMappedDetailsCommand ?? (_editMappedDetailsCommand = new RelayCommand(EditMappedDetailsDetails, CanEditMappedDetails)); }
        }

        #endregion Commands
        #region Constructor
        public EnviornmentMaintainerScrollCollection(INavigationContext context) : base(context, false)
        {
            // Reading EditMappedDetailsCommand here creates the command, so the menu item holds
            // the same instance whose CanExecute is refreshed on selection changes.
            ContextMenu = new SpecialisedObservableCollection<MenuItem>() {

                new MenuItem()
                {
                    Label = "Edit",
                    Command = EditMappedDetailsCommand,
                    Icon = new ResourceIcon("EditGeometry")
                },

            };
        }
        #endregion Constructor

        #region Method Overriding
        protected override async Task<ScrollResult<List<EnvironmentAdditionalAttributeResponseViewModel>>> GetItems(EvraTo.DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            DataServices.Shared.PagedResponse<List<EnvironmentAdditionalAttributeResponse>> result = null;
            // The busy count goes up before the call and down in finally, so it stays balanced on
            // success, cancellation or any other exception. Only OperationCanceledException is
            // swallowed, and it leaves result null; other exceptions still propagate after
            // RemoveIsBusy.
            AddIsBusy();
            try
            {
                result = await VMService.DataService
                                        .MaintainerService
                                        .GetEnvironmentAdditionalAttributeResponsePaged(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null response or a null Result list, including after a cancellation, gives
            // EmptyResult instead of throwing. Otherwise the paging figures are copied unchanged:
            // page 2 of 5 with 10 per page passes 5, the total records, 10 and 2.
            if (result != null && result.Result != null)
            {
                var data = result.Result.Select(x => new EnvironmentAdditionalAttributeResponseViewModel(x, NavigationContext, false)).ToList();
                return new ScrollResult<List<EnvironmentAdditionalAttributeResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            return ScrollResult<List<EnvironmentAdditionalAttributeResponseViewModel>>.EmptyResult();
        }
        /// <summary>
        /// Without this call the Edit menu item would keep the enabled state worked out for the
        /// previous selection.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (EditMappedDetailsCommand != null)
                EditMappedDetailsCommand.RaiseCanExecuteChanged();
        }
        #endregion Method Overriding

        #region Private Methods
        private void EditMappedDetailsDetails()
        {
            if (SelectedItem != null)
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditMappedAdditionalDetailsView(NavigationContext, SelectedItem);
            }
        }
        private bool CanEditMappedDetails()
        {
            // The permission is fetched on every CanExecute evaluation and not stored in this
            // class, so each RaiseCanExecuteChanged reads it again.
            var hasPermission = VMService.ModuleService.GetSecurityKey("MarineMaintenance", "1058D092-DEC4-40FF-8058-6D6A84334B19").Permission;

            return hasPermission && SelectedItem != null;
        }
        #endregion Private Methods
        public override void Cleanup()
        {
            // Nulling the backing field makes a later read of EditMappedDetailsCommand build a
            // fresh command. The menu is cleaned up first and then set to null through the
            // property, which raises change notification for bound views.
            _editMappedDetailsCommand = null;
            if (ContextMenu != null)
            {
                ContextMenu.Cleanup();
                ContextMenu = null;
            }

            base.Cleanup();
        }

    }
}
