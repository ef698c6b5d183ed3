/*
 * Loads report forms mapped to a system area from the PMS library service one page at a time,
 * wraps each in a ReportFormLibraryViewModel, and sends the selected unmapped ones back to be
 * mapped to that area. SetSearchParameters stores the area id and name filter and calls Refresh,
 * and GetItems reads those fields on every page request. Selection changes reach the owner only
 * after OnAllDataLoaded subscribes each loaded item's SelectionChanged to the callback given in
 * the constructor. Save builds its request from the items loaded at that moment, calls the mapping
 * API and reports success by whether a response came back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ReportFormMaintainer
{
    /// <summary>
    /// Extend Scroll collection for Report form library
    /// </summary>
    public class MapReportFormsScrollCollection : BaseScrollCollection<ReportFormLibraryViewModel>
    {
        #region Constructors        
        /// <summary>
        /// Owner's callback, run through OnSelectedReportFormChanged whenever a subscribed item's
        /// selection changes.
        /// </summary>
        private Action OnSelected;

        private string _systemAreaId;        
        private string _formName;

        /// <summary>
        /// Report form Scroll collection
        /// </summary>
        public MapReportFormsScrollCollection(INavigationContext navigationContext, string systemAreaId, Action selectionChangeAction) : base(navigationContext, autoLoad: false)
        {
            // autoLoad is false, so loading starts only when something calls Refresh, as
            // SetSearchParameters does.
            AutoPage = true;
            _systemAreaId = systemAreaId; 
            OnSelected = selectionChangeAction;
        }

        /// <summary>
        /// Report form Scroll collection
        /// </summary>
        public MapReportFormsScrollCollection() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), autoLoad: false)
        {
            // The parameterless constructor uses a design navigation context and loads data only
            // in design mode.
            if (IsInDesignMode)
            {
                Refresh();
            }
        }
        #endregion

        #region Protected methods
        protected override async Task<ScrollResult<List<ReportFormLibraryViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<ReportFormLibrary>> result = null;
            var reportFormRequest = new ReportFormLibraryRequest()
            {
                FormName = _formName,
                SystemAreaId = _systemAreaId
            };
            AddIsBusy(); 
            try
            {
                result = await VMService.DataService.PMSLibraryService.GetMappedReportFormsForSystemArea(reportFormRequest, request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled request leaves result null and ends in an empty result, not an error.
            // Otherwise selected forms are sorted first, within this page only, and the paging
            // figures are copied from the service response.
            if (result != null && result.Result != null)
            {
                //Map the data with reportform viewmodel
                var data = result.Result.Select(x => new ReportFormLibraryViewModel(x, NavigationContext))
                .OrderByDescending(x=>x.IsSelected)
                .ToList();

                return new ScrollResult<List<ReportFormLibraryViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<ReportFormLibraryViewModel>>.EmptyResult();
        }
        #endregion

        /// <summary>
        /// Set parameters for searching the report forms
        /// </summary>
        /// <param name="systemAreaId">system area identifier</param>
        /// <param name="formName">report form name</param>
        public void SetSearchParameters(string systemAreaId, string formName)
        {
            // GetItems reads these fields on each page request, so they must be set before Refresh
            // is called.
            _systemAreaId = systemAreaId;
            _formName = formName; 
            Refresh();
        }

        #region Save        
        public async Task<bool> Save()
        {
            AddIsBusy(); 
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<MapReportFormLibraryRequest> response = null;
            var request = GetRequest();
            // Any earlier operation token is released before a new one is made for this save.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // If no loaded item qualifies, GetRequest returns null, no call is made and Save
                // returns false.
                if (request != null)
                {
                    //Call Custom API to update the report form with the system PGR id
                    response = await VMService.DataService.PMSLibraryService.MapGenericReportFormsToSystemArea(request, false, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Success depends only on getting a non-null response, so a cancelled call also
            // returns false.
            return response != null;
        }

        private MapReportFormLibraryRequest GetRequest()
        {
            var data = GetData();
            if (data != null && data.Any())
            {
                return new MapReportFormLibraryRequest()
                {
                    PgrId = _systemAreaId,
                    ReportForm = data.Select(r => r.Entity).ToList()
                };
            }
            return null;
        }

        private List<ReportFormLibraryViewModel> GetData()
        {
            // An item qualifies if it is selected, has a null PgrId and is not flagged
            // IsSelectedSystemAreaMapped. When none qualify, the result is null rather than an
            // empty list.
            if (Items != null && Items.Any(r => !r.IsSelectedSystemAreaMapped && r.IsSelected && r.PgrId == null))
            {
                return Items.Where(r => !r.IsSelectedSystemAreaMapped && r.IsSelected && r.PgrId == null).ToList();
            }
            return null;
        }
        #endregion


        /// <summary>
        /// Execute selection changed command
        /// </summary>
        private void OnSelectedReportFormChanged()
        {
            OnSelected?.Invoke();
        }

        /// <summary>
        /// Execute custom actions after all the data is loaded on refresh or refresh-next  
        /// </summary>
        public void OnAllDataLoaded()
        {
            if (Items != null && Items.Any())
            {
                // Each item loaded at this point is subscribed, so its later selection changes
                // call back to the owner.
                Items.ToList().ForEach(x => x.SelectionChanged += OnSelectedReportFormChanged);
            }
        }

        /// <summary>
        /// Release resources
        /// </summary>
        public override void Cleanup()
        {
            if (OnSelected != null)
            {
                // Clearing the callback means items still subscribed no longer reach the owner,
                // and the null-conditional invoke turns later events into no-ops.
                OnSelected = null;
            }
            

            base.Cleanup();
        }
    }
}
