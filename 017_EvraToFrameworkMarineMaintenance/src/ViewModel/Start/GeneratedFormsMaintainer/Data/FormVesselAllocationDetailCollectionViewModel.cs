/*
 * Holds a paged, scrollable list of vessel allocation rows for one form, in one of two modes. The
 * flag chosen at construction makes GetItems load either the vessels mapped to the form or the
 * vessels still available for it. Rows come in through MapItems or a drag-and-drop Drop, skipping
 * any vessel already listed. After mapping, the owner is told through two optional callbacks: one
 * receives the moved items, and the other re-evaluates the parent's commands. Cleanup detaches
 * both callbacks and clears each row's dirty flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.VesselPMS;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GeneratedFormsMaintainer.Data
{
    public class FormVesselAllocationDetailCollectionViewModel : BaseScrollCollection<FormVesselAllocationDetailViewModel>, IDropTarget
    {
        /// <summary>
        /// Form whose vessels are loaded; in mapped mode a blank value means nothing is fetched.
        /// </summary>
        private string _formId;
        /// <summary>
        /// True loads vessels already mapped to the form, false loads vessels still available for
        /// it.
        /// </summary>
        private bool _getMappedVesselCollection;

        /// <summary>
        /// Set by the owner to receive the full selection after MapItems, for example so another
        /// list can remove those items.
        /// </summary>
        public Action<IEnumerable> TransferItemsAction;
        public Action RaiseParentCommandChanges;

        /// <summary>
        /// AutoPage is turned on here, after the base constructor has run.
        /// </summary>
        public FormVesselAllocationDetailCollectionViewModel(INavigationContext context, string formId, bool getMappedVesselCollection) : base(context, false)
        {
            _formId = formId;
            _getMappedVesselCollection = getMappedVesselCollection;

            AutoPage = true;
        }

        /// <summary>
        /// Only FormVesselAllocationDetailViewModel instances in the selection are considered.
        /// Example: the list holds vessels A and B and the selection is A and C, so only C is
        /// marked dirty and added, yet TransferItemsAction still gets both A and C, and the
        /// collection is marked dirty even when nothing was added.
        /// </summary>
        public void MapItems(IEnumerable selectedItems)
        {
            var convertedList = selectedItems.OfType<FormVesselAllocationDetailViewModel>().ToList();

            foreach (var item in convertedList)
            {
                // Duplicates are judged by VesselId only, not by object identity.
                bool isDuplicate = Items.Any(x => x.VesselId == item.VesselId);

                if (!isDuplicate)
                {
                    item.AddIsDirty();
                    Add(item);
                }
            }

            if (TransferItemsAction != null)
                TransferItemsAction(selectedItems);

            AddIsDirty();

            if(RaiseParentCommandChanges != null)
            {
                RaiseParentCommandChanges();
            }
        }

        /// <summary>
        /// Removes the given rows without marking the collection dirty or calling either callback.
        /// </summary>
        public void UnMapselectedItems(IEnumerable selectedItems)
        {
            var convertedList = selectedItems.OfType<FormVesselAllocationDetailViewModel>().ToList();

            RemoveRange(convertedList);
        }

        public override void AddRange(IEnumerable<FormVesselAllocationDetailViewModel> list)
        {
            base.AddRange(list);
        }

        /// <summary>
        /// Any exception from the service call is caught and leaves result null, so the page comes
        /// back empty instead of failing. The busy counter is raised before each call and lowered
        /// in finally, so it stays balanced when an exception is thrown.
        /// </summary>
        protected override async Task<ScrollResult<List<FormVesselAllocationDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<FormVesselAllocationDetail>> result = null;

            
            // Mapped mode requires a non-blank form id, while available mode queries even when
            // _formId is blank.
            if(_getMappedVesselCollection)
            {
                if(!string.IsNullOrWhiteSpace(_formId))
                {
                    AddIsBusy();
                    try
                    {
                        result = await VMService.DataService.VesselPMSService.GetMappedVesselForReportForm(new CorePagedRequest<GetMappedVesselForReportFormRequest>(request,
                            new GetMappedVesselForReportFormRequest() { FormId = _formId }), token);
                    }
                    catch (Exception)
                    {

                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
            }
            else
            {
                AddIsBusy();

                try
                {
                    result = await VMService.DataService.VesselPMSService.GetAvailableVesselForReportForm(new CorePagedRequest<GetAvailableVesselForReportFormRequest>(request,
                        new GetAvailableVesselForReportFormRequest() { FormId = _formId }), token);
                }
                catch (Exception)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // Paging figures such as TotalPages and PageNumber are copied from the response. A
            // null response, a null list or an empty list all give EmptyResult.
            if (result != null && result.Result != null && result.Result.Any())
            {
                List<FormVesselAllocationDetailViewModel> data = result.Result.
                    Select(x => new FormVesselAllocationDetailViewModel(x, NavigationContext)).ToList();

                return new ScrollResult<List<FormVesselAllocationDetailViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            return ScrollResult<List<FormVesselAllocationDetailViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Accepts every drop; filtering happens in MapItems, which ignores anything that is not a
        /// FormVesselAllocationDetailViewModel.
        /// </summary>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            return true;
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            MapItems(data);
        }

        /// <summary>
        /// Clears each row's dirty flag before base cleanup, which runs last.
        /// </summary>
        public override void Cleanup()
        {
            TransferItemsAction = null;
            RaiseParentCommandChanges = null;

            foreach (var formVesselAllocationDetailViewModel in Items)
            {
                formVesselAllocationDetailViewModel.ClearIsDirty();
            }
            base.Cleanup();
        }
    }
}
