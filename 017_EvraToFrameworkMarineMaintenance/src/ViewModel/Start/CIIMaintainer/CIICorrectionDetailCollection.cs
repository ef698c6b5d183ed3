/*
 * Pages the vessels mapped for CII from the marine maintainer API, using the filter held in
 * Request, and wraps each row in a scroll item. GetItems copies the paged request into Request
 * before fetching, so Request must be set before any load or the page comes back empty. Selecting
 * a vessel enables the command that opens that vessel's correction setup dialog. The command
 * passes Refresh to the dialog so it can reload this list. Cleanup releases the callback and the
 * command before the base cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CIIMaintainer
{
    /// <summary>
    /// The vessels mapped for CII with their required CII, a page at a time as the start page's
    /// filter (Request) asks; the selected vessel's correction setup opens from here, for editing
    /// when the user may add and edit CII, else for viewing.
    /// </summary>
    public class CIICorrectionDetailCollection : BaseScrollCollection<BaseScrollItem<MappedCIIVesselsResponse>>
    {
        private Action _raiseCommandChanges;
        private RelayCommand _openCorrectionSetupCommand;

        public CIICorrectionDetailCollection(INavigationContext context, Action raiseCommandChanges)
            : base(context, false)
        {
            _raiseCommandChanges = raiseCommandChanges;
            // A SelectedItem change re-queries the open command's CanExecute and lets the owner
            // refresh its own commands through the callback.
            PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(SelectedItem))
                {
                    _openCorrectionSetupCommand?.RaiseCanExecuteChanged();
                    _raiseCommandChanges?.Invoke();
                }
            };
        }

        public MappedCIIVesselsRequest Request { get; set; }

        public bool CanAddEditCII { get; set; }

        public RelayCommand OpenCorrectionSetupCommand
        {
            // The command is created on first read and can run only while a vessel is selected,
            // because OpenCorrectionSetup reads SelectedItem.Entity.
            get { return _openCorrectionSetupCommand ?? (_openCorrectionSetupCommand = new RelayCommand(OpenCorrectionSetup, () => SelectedItem != null)); }
        }

        private void OpenCorrectionSetup()
        {
            // The dialog opens read-only when CanAddEditCII is false, and its
            // RefreshExternalListAction reloads this list.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditCIICorrectionSetupDialogView(NavigationContext, new MarineMaintenanceParameter
            {
                VesselId = SelectedItem.Entity.VesId,
                VesselName = SelectedItem.Entity.VesName,
                IsInViewMode = !CanAddEditCII,
                RefreshExternalListAction = Refresh
            });
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<MappedCIIVesselsResponse>>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<MappedCIIVesselsResponse>> result = null;
            if (Request != null)
            {
                // The page number and size are carried inside the filter object, so Request is
                // changed on every load.
                Request.PageRequest = request;
                AddIsBusy();
                try
                {
                    // A cancelled fetch is swallowed and leaves result null, which gives the empty
                    // result below; the busy marker is removed either way.
                    result = await VMService.DataService.SSMarineMaintainerAPI.GetCIIMappedVesselsPaged(Request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // A null response, a null Result or zero rows all return EmptyResult instead of a
            // page.
            if (result != null && result.Result != null && result.Result.Any())
            {
                var data = result.Result.Select(x => new BaseScrollItem<MappedCIIVesselsResponse>(x)).ToList();
                return new ScrollResult<List<BaseScrollItem<MappedCIIVesselsResponse>>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<BaseScrollItem<MappedCIIVesselsResponse>>>.EmptyResult();
        }

        public override void Cleanup()
        {
            // With the callback set to null, later selection changes no longer reach the owner.
            _raiseCommandChanges = null;
            _openCorrectionSetupCommand = null;
            base.Cleanup();
        }
    }
}
