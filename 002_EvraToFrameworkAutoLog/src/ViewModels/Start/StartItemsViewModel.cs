/*
 * Keeps a paged side list of vessel previews and wraps each fetched record in a
 * VesselPreviewViewModel. Refreshes come from three messenger registrations made in the
 * constructor and from the side-list filter's callback. Each of them runs through Refresh(object),
 * which stores a VesselListParameter in Parameter before calling the base refresh. The base
 * refresh then calls GetItems, which builds the query from the side-list filter. Cleanup must
 * unregister the same three message types with the same tokens.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model.Common;
using static EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.AutoLog.ViewModels.Start
{
    public class StartItemsViewModel : SideListViewModel<VesselPreviewViewModel>
    {
        /// <summary>
        /// Created in the constructor and set to null in Cleanup, which is why GetItems checks it
        /// for null before reading Filter.
        /// </summary>
        private SideListFilterViewModel _sideListFilter;
        public SideListFilterViewModel SideListFilter => _sideListFilter;

        #region Constructors
        public StartItemsViewModel(INavigationContext navigationContext)
            : base(navigationContext, "Vessels")
        {
            // Handing FilterChanged to the filter makes every filter edit re-run Refresh with the
            // current Parameter.
            _sideListFilter = new SideListFilterViewModel(navigationContext, FilterChanged);
            Messenger.Default.Register<EntityChangedMessage<VesselPreview>>(this, OnEntityUpdated);
            // The string payload is treated as an IMO number. The token here must match the one
            // used in Cleanup, or the registration is not removed.
            Messenger.Default.Register<string>(this, "RefreshVesselDetailstoken", SetSideListFiler);
            Messenger.Default.Register<VesselSummary>(this, "GetUniqueVessel", SearchUniqueVessel);
        }

        /// <summary>
        /// The design-time constructor loads data only when running in the designer.
        /// </summary>
        public StartItemsViewModel()
             : this(DesignContext())
        {
            if (IsInDesignMode)
            {
                Refresh();
            }
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Group paths are resolved against the wrapper: ManagementStatus is read from the wrapper
        /// itself and Type from its Entity.
        /// </summary>
        protected override GroupDefinitionCollection CreateGroups()
        {
            return new GroupDefinitionCollection
            {
                new GroupDefinition("ManagementStatus", "Management Status"),
                new GroupDefinition("Entity.Type", "Type")
            };
        }

        /// <summary>
        /// These paths are resolved against the wrapper, so each string must match the member name
        /// exactly as it is spelled there.
        /// </summary>
        protected override SortDefinitionCollection CreateSorts()
        {
            return new SortDefinitionCollection
            {
                new SortDefinition("Entity.Name", "Name", null),
                 new SortDefinition("Entity.Type", "Type", null),
                  new SortDefinition("Entity.Imo", "Imo", null),
                   new SortDefinition("Entity.MangagementStart", "Mangagement Start", null),
                    new SortDefinition("Entity.MangagementEnd", "Mangagement End", null),
                new SortDefinition("ManagementStatus", "Management Status", null),
            };
        }

        /// <summary>
        /// The IMO number goes into the second constructor argument and the first is left null.
        /// </summary>
        private void SetSideListFiler(string imoNumber)
        {
            VesselListParameter parameter = new VesselListParameter(null, imoNumber);
            Refresh(parameter);
        }
        /// <summary>
        /// Any parameter that is not a VesselListParameter, including null, becomes a default
        /// VesselListParameter, so Parameter is never null after this call.
        /// </summary>
        public override sealed void Refresh(object parameter)
        {
            var filter = parameter as VesselListParameter ?? new VesselListParameter();
            Parameter = filter;
            base.Refresh();
        }

        /// <summary>
        /// Request paging and the side filter are combined into one CorePagedRequest. A null
        /// response, or a response with a null Result, yields EmptyResult.
        /// </summary>
        protected override async Task<ScrollResult<List<VesselPreviewViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            VesselPreviewFilter filter;

            if (_sideListFilter != null && _sideListFilter.Filter != null)
                filter = _sideListFilter.Filter;
            else
                filter = new VesselPreviewFilter();

            var corePageRequest = new CorePagedRequest<VesselPreviewFilter>(request, filter);
            var data = await VMService.DataService.VesselServiceCoreAPI.GetVesselPreviewsPaged(corePageRequest, token);
            if (data != null && data.Result != null)
            {
                var items = data.Result.Select(x => new VesselPreviewViewModel(x, NavigationContext)).ToList();
                // An existing selection is kept. Otherwise the first item of this page becomes
                // selected, or null if the page is empty.
                if (SelectedItem == null)
                {
                    SelectedItem = items.FirstOrDefault();
                }
                // The paging figures are copied from the response so the base list knows whether
                // more pages remain.
                return new ScrollResult<List<VesselPreviewViewModel>>(items, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }
            else
            {
                return ScrollResult<List<VesselPreviewViewModel>>.EmptyResult();
            }
        }
        /// <summary>
        /// The vessel must be non-null. Its id and name form the parameter that narrows the list.
        /// </summary>
        private void SearchUniqueVessel(VesselSummary vessel)
        {
            var filter = new VesselListParameter(vessel.VesselId, vessel.VesselName);
            Refresh(filter);
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Re-runs with the stored Parameter. If Parameter is null, Refresh replaces it with a
        /// default.
        /// </summary>
        private void FilterChanged()
        {
            Refresh(Parameter);
        }
        #endregion

        #region External Entity Changed
        /// <summary>
        /// Acts only when an entity equal to the message's entity is already loaded; other messages
        /// are ignored. The entity is reloaded by Id and then either replaces its wrapper or is
        /// removed.
        /// </summary>
        private async void OnEntityUpdated(EntityChangedMessage<VesselPreview> message)
        {
            try
            {

                // Find wrapper in collection
                var wrapper = this.FirstOrDefault(x => Equals(x.Entity, message.Entity));
                if (wrapper != null)
                {
                    // The fetch uses the list's current cancellation token. If it is cancelled,
                    // the catch below swallows it and the list stays unchanged.
                    var token = GetCurrentCancellationToken();
                    // Get updated entity
                    var updateValue = await VMService.DataService.VesselServiceCoreAPI.GetVesselPreviewById(message.Entity.Id, token);
                    if (updateValue != null)
                    {
                        // Replace in list
                        var updatedWrapper = new VesselPreviewViewModel(updateValue, NavigationContext);
                        // Replacing at the same index keeps the list order. The new wrapper also
                        // becomes the selection.
                        this[Items.IndexOf(wrapper)] = updatedWrapper;
                        // Update current selection
                        SelectedItem = updatedWrapper;
                    }
                    else
                    {
                        // A null reload is treated as the vessel being gone. Selection then moves
                        // to the first remaining item, or null if the list is now empty.
                        this.RemoveAt(Items.IndexOf(wrapper));
                        SelectedItem = Items.FirstOrDefault();
                    }
                }
            }
            catch (OperationCanceledException) { }
        }
        #endregion

        /// <summary>
        /// The filter is cleaned up and released before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<VesselPreview>>(this, OnEntityUpdated);
            Messenger.Default.Unregister<string>(this, "RefreshVesselDetailstoken", SetSideListFiler);
            Messenger.Default.Unregister<VesselSummary>(this, "GetUniqueVessel", SearchUniqueVessel);
            if (_sideListFilter != null)
            {
                _sideListFilter.Cleanup();
                _sideListFilter = null;
            }
            base.Cleanup();
        }
    }
}
