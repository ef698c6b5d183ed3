/*
 * Drives a paged, scrollable list of designers loaded from
 * MaintainerService.GetDesignerDetailsPaged using FilterRequest, and offers edit, log, activate
 * and deactivate actions on the selected row. Every selection change re-evaluates all four
 * commands and then calls the OnSelectedDesignerChanged callback. Activation asks for confirmation
 * and then calls ActivateDeactivateDesigner(true). Deactivation first looks up maker models linked
 * to the designer: if any exist it opens the maker usage dialog instead, otherwise it confirms and
 * deactivates. A bool message sent on this collection's ID deactivates the selected designer
 * without a prompt. Cleanup removes that registration.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Resource.Properties;
using EvraTo.Framework.Common.Module.ViewModelBase;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.PlannedMaintenance;

#endregion

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class DesignerDetailsScrollCollection : BaseScrollCollection<DesignerDetailResponseViewModel>
    {
        /// <summary>
        /// Optional callback run after the command states are refreshed on each selection change;
        /// it is skipped when null.
        /// </summary>
        public Action OnSelectedDesignerChanged;
        private ComponentAttributeRequest _filterRequest;

        /// <summary>
        /// Filter sent with every page request; the constructor sets it to an empty request, so the
        /// first load runs with no filter values.
        /// </summary>
        public ComponentAttributeRequest FilterRequest
        {
            get { return _filterRequest; }
            set { Set(() => FilterRequest, ref _filterRequest, value); }
        }
        
        #region Commands
        private RelayCommand _editDesignerCommand;

        public RelayCommand EditDesignerCommand
        {
            get { return _editDesignerCommand ?? (_editDesignerCommand = new RelayCommand(EditDesigner, CanEditDesigner)); }
        }

        private RelayCommand _activateDesignerCommand;

        public RelayCommand ActivateDesignerCommand
        {
            get { return _activateDesignerCommand ?? (_activateDesignerCommand = new RelayCommand(ActivateDesigner, CanActivateDesigner)); }
        }

        private RelayCommand _deactivateDesignerCommand;

        public RelayCommand DeActivateDesignerCommand
        {
            get { return _deactivateDesignerCommand ?? (_deactivateDesignerCommand = new RelayCommand(DeActivateDesigner, CanDeActivateDesigner)); }
        }

        /// <summary>
        /// Built on first read like the other three commands; enabled whenever a row is selected.
        /// </summary>
        private RelayCommand _viewLogsCommand;

        public RelayCommand ViewLogsCommand
        {
            get { return _viewLogsCommand ?? (_viewLogsCommand = new RelayCommand(ViewLogs, CanViewLogs)); }
        }
        #endregion

        private bool CanViewLogs()
        {
            return SelectedItem != null;
        }
        private void ViewLogs()
        {
            // Opens the log view for the selected designer by its EdtId.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToDesignerLogsNavigationView(
                NavigationContext, SelectedItem.EdtId);

        }
        #region Constructor
        public DesignerDetailsScrollCollection(INavigationContext context)
            : base(context, false)
        {
            
            // Listens for bool messages sent with this collection's ID as the token; the value is
            // ignored and the selected designer is deactivated. The same ID is passed as ParentId
            // to the maker usage dialog in CheckMakerLink.
            Messenger.Default.Register<bool>(this, ID, DeactivateDesigner);
            FilterRequest = new ComponentAttributeRequest();
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Fetches one page. If the call is cancelled, the exception is swallowed, result stays
        /// null and an empty result is returned; other exceptions propagate after the busy counter
        /// is released. On success each contract item is wrapped in a view model, and the server's
        /// paging values are passed through unchanged.
        /// </summary>
        protected override async Task<ScrollResult<List<DesignerDetailResponseViewModel>>> GetItems(
            PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<Contracts.Custom.DesignerMaintainer.DesignerDetailResponse>> result = null;

            AddIsBusy();
            try
            {
                result = await VMService.DataService.MaintainerService.GetDesignerDetailsPaged(FilterRequest,request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }


            if (result != null && result.Result != null)
            {
                var data = result.Result.Select(x => new DesignerDetailResponseViewModel(x, NavigationContext,false)).ToList();
                return new ScrollResult<List<DesignerDetailResponseViewModel>>(data, result.TotalPages,
                                                                       result.TotalRecords, result.PageSize,
                                                                       result.PageNumber);
            }
            return ScrollResult<List<DesignerDetailResponseViewModel>>.EmptyResult();
        }


        /// <summary>
        /// Command states are refreshed before the external callback, so the callback sees
        /// up-to-date CanExecute values.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
            if (OnSelectedDesignerChanged != null)
            {
                OnSelectedDesignerChanged();
            }
        }

        /// <summary>
        /// Reading each property creates its command if needed, so all four commands are re-queried
        /// on every call.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (EditDesignerCommand != null)
            {
                EditDesignerCommand.RaiseCanExecuteChanged();
            }
            if(ViewLogsCommand != null)
            {
                ViewLogsCommand.RaiseCanExecuteChanged();
            }
            if (ActivateDesignerCommand != null)
            {
                ActivateDesignerCommand.RaiseCanExecuteChanged();
            }
            if (DeActivateDesignerCommand != null)
            {
                DeActivateDesignerCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanDeActivateDesigner()
        {
            // Deactivation is only offered for an active designer, and activation only for an
            // inactive one, so exactly one of the two is enabled for any selected row.
            return SelectedItem != null && SelectedItem.IsActive;
        }
        private  void DeActivateDesigner()
        {
            // Starts the link check without awaiting it; the command returns at once while the
            // lookup runs.
            var task = CheckMakerLink();
        }

        private bool CanActivateDesigner()
        {
            return SelectedItem != null && !SelectedItem.IsActive;
        }
        private void ActivateDesigner()
        {
            VMService.DialogService.Confirm("Do you want to activate selected item ?",
                                            isActivate =>
                                            {
                                                if (isActivate.HasValue && isActivate.Value)
                                                {
                                                    var task = ActivateDeactivateDesigner(true);
                                                }
                                            });
        }
        /// <summary>
        /// Replaces the current cancellation token, then asks for maker models related to the
        /// designer through the MakerModelToDesigner relation. A cancelled lookup leaves makerList
        /// null, which falls through to the plain confirm path.
        /// </summary>
        private async Task CheckMakerLink()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<Contracts.Custom.MakerMaintainer.MakerMaintainerDetail> makerList = null;

            AddIsBusy();
            try
            {
                makerList = await VMService.DataService.MaintainerService.GetMappedMakerRelationDetail(null, SelectedItem.EdtId, EnumsHelper.GetKeyValue(MakerRelationType.MakerModelToDesigner), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (makerList != null && makerList.Any())
            {
                // Wraps each linked maker record in a view model so the usage dialog can list
                // them.
                SpecialisedObservableCollection<Common.Module.ViewModelBase.MakerMaintainerDetailViewModel> MakerList = new SpecialisedObservableCollection<MakerMaintainerDetailViewModel>(NavigationContext, makerList.Select(x => new MakerMaintainerDetailViewModel(x, NavigationContext,false)));

                // The dialog receives the designer's id, name and current active flag with no
                // maker id. IsFromMaintainer is set, and ParentId carries this collection's
                // message token.
                MakerDesignerDetailViewModel detail = new MakerDesignerDetailViewModel(new Contracts.Custom.MakerMaintainer.MakerDesignerDetail { IsActive = SelectedItem.IsActive, MakerId = null, DesignerId = SelectedItem.EdtId, DesignerName = SelectedItem.DesignerName }, NavigationContext,false) { MakerList = MakerList, IsFromMaintainer = true, ParentId=ID };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToMakerModelUsageDialog(NavigationContext, detail);
                
            }
            else
            {
                VMService.DialogService.Confirm("Do you want to de-activate selected item ?",
                                            isActivate =>
                                            {
                                                if (isActivate.HasValue && isActivate.Value)
                                                {
                                                    var task = ActivateDeactivateDesigner(false);
                                                }
                                            });

            }
        }
        /// <summary>
        /// Message handler for the Messenger registration; it skips the confirm prompt and the
        /// maker link check and goes straight to deactivation.
        /// </summary>
        void DeactivateDesigner(bool obj)
        {
            var task = ActivateDeactivateDesigner(false);
        }
        /// <summary>
        /// Does nothing without a selection. The row's IsActive flag is updated locally before the
        /// server call. Only a non-null response shows the success alert and reloads the list
        /// through Refresh; a cancelled call leaves response null and skips both.
        /// </summary>
        private async Task ActivateDeactivateDesigner(bool activate)
        {
            if (SelectedItem != null)
            {
                SelectedItem.IsActive = activate;
                UpdateResponse<bool> response = null;

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                AddIsBusy();
                try
                {
                    response = await
                        VMService.DataService.MaintainerService.ActivateDeActivateDesigner(SelectedItem.Entity.EdtId, activate, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null)
                {
                    // The alert text depends on the direction: true reports activation, false
                    // reports deactivation.
                    VMService.DialogService.AlertOnUI(MessageType.Information, activate ? "Designer activated successfully." : "Designer de-activated successfully.");
                    Refresh();
                }
            }
        }
        private bool CanEditDesigner()
        {
            return SelectedItem != null;
        }
        /// <summary>
        /// Opens the add/edit designer view for the selected EdtId with the flag set to false.
        /// </summary>
        private void EditDesigner()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditDesignerNavigationView(
                NavigationContext, SelectedItem.EdtId, false);
        } 


        /// <summary>
        /// The Unregister call must match the Register call in the constructor (same token and
        /// handler), so this collection stops receiving deactivation messages once it is cleaned
        /// up.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, ID, DeactivateDesigner);
            _editDesignerCommand = null;
            _activateDesignerCommand = null;
            _deactivateDesignerCommand = null;
            _viewLogsCommand = null;
            base.Cleanup();
        }
        #endregion
        
    }
}
