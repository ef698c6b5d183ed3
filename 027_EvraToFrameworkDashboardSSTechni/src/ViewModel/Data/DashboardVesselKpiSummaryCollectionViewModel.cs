/*
 * Loads the dashboard columns and the active vessels' KPI rows, shows them as a grid of vessel
 * rows with one checkbox per dashboard, and turns unchecked boxes into exclusion mapping records
 * on save. RefreshItems runs InitialiseDataAsync, which loads the columns first and then the
 * vessel rows, because each row is built from the current ColumnList. _dashboardMappingDetails
 * keeps the mappings returned by the last vessel load. SetSave compares the rows' unchecked
 * columns with those mappings to decide which records to delete and which to create. A cancelled
 * load is swallowed and leaves earlier data in place.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using GalaSoft.MvvmLight;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
using EvraTo.Framework.Common.Module.ViewModel.Dashboard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Enumerations;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Data
{
    public class DashboardVesselKpiSummaryCollectionViewModel : BaseEditableCollection<ActiveVesselDetailViewModel>
    {
        #region Declaration

        /// <summary>
        /// Callback handed to every vessel row when it is created; Cleanup sets it to null.
        /// </summary>
        private Action _raiseExternalChanges;
       
        /// <summary>
        /// Mappings from the last vessel load that returned at least one vessel. It stays null
        /// until then, and SetSave treats null as having no existing mappings.
        /// </summary>
        private List<VesselDashboardMappingDetail> _dashboardMappingDetails = null;

        #endregion

        #region Properties
        SpecialisedObservableCollection<Common.Module.ViewModel.Dashboard.DashboardParameterGenricColumn> _columnList;
        /// <summary>
        /// Setting a new collection raises the change notification through Set; the loader always
        /// assigns a new collection rather than editing the old one.
        /// </summary>
        public SpecialisedObservableCollection<Common.Module.ViewModel.Dashboard.DashboardParameterGenricColumn> ColumnList
        {
            get { return _columnList; }
            set
            {
                Set(() => ColumnList, ref _columnList, value);
            }
        }
        #endregion
        #region Constructor
        public DashboardVesselKpiSummaryCollectionViewModel(INavigationContext context,Action raiseExternalChange)
            : base(context)
        {
            // The callback is stored here and only reaches the rows built on later refreshes.
            _raiseExternalChanges = raiseExternalChange;
        }
        /// <summary>
        /// Design-time constructor; the callback stays null.
        /// </summary>
        public DashboardVesselKpiSummaryCollectionViewModel() : base(NavigationContext.DesignContext())
        {
        }
        #endregion

        #region Overriden Methods
        public async override Task RefreshItems(CancellationToken token)
        {
            await InitialiseDataAsync(token);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Columns must load before vessels, because GetVesselDashboardKpiListAsync reads
        /// ColumnList to build each row. The busy flag is removed in finally, so it stays balanced
        /// on cancellation or on any other exception.
        /// </summary>
        private async Task InitialiseDataAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                await GetDashboardListAsync(token);
                await GetVesselDashboardKpiListAsync(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

        }
        /// <summary>
        /// If the lookup is cancelled or returns nothing, ColumnList keeps its previous value
        /// instead of being emptied.
        /// </summary>
        private async Task GetDashboardListAsync(CancellationToken token)
        {
            List<AttributeLookupDetailResponse> dashboardResponse = null;
            try
            {
                // A single lookup code, the key of the Dashboard lookup, is requested.
                List<string> lookupCode = new List<string>() { global::EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(Enumeration.AttributeLookupCode.Dashboard) };
                dashboardResponse = await VMService.DataService.SSTechnicalManagerDashboardService.GetAttributeDetailByLookupCode(lookupCode, token);
            }
            catch (OperationCanceledException) { }

            if (dashboardResponse != null && dashboardResponse.Any())
            {
                // Each lookup entry becomes one checkbox column. Its Identifier is the lookup's
                // AlkId, which SetSave matches against AlkId_ExcludeFromDashboard. A blank or
                // whitespace name gives a null header; any other name is upper-cased.
                ColumnList = new SpecialisedObservableCollection<DashboardParameterGenricColumn>(NavigationContext,
                    dashboardResponse
                    .Select(e =>
                    {
                        return new DashboardParameterGenricColumn(NavigationContext)
                        {
                            Header = (!string.IsNullOrWhiteSpace(e.AlkName)) ? e.AlkName.ToUpper() : null,
                            ContentTemplate = "DashboardVesselKpiCheckboxTemplate",
                            Identifier = e.AlkId,
                            HeaderStyle = "DashboardVesselKpiCheckboxHeaderStyle"
                        };
                    }));
            }
        }
        /// <summary>
        /// KPIs are requested for DateTime.Now. When the response is null, cancelled or has no
        /// active vessels, the existing Items and _dashboardMappingDetails are left untouched.
        /// </summary>
        private async Task GetVesselDashboardKpiListAsync(CancellationToken token)
        {
            VesselDashboardKpiDetail response = null;
            try
            
            {
                var dashboardKpiResponse = await VMService.DataService.SSTechnicalManagerDashboardService.GetVesselDashboardKpiList(DateTime.Now, token);
                response = dashboardKpiResponse;
            }
            catch (OperationCanceledException) { }

            if (response != null && response.ActiveVessels != null && response.ActiveVessels.Any())
            {                
                _dashboardMappingDetails = response.DashboardMappingDetails;

                //get all the coulmns which are available in the collection.
                List<DashboardParameterGenricColumn> columns = ((ColumnList != null && ColumnList.Any()) ? ColumnList.ToList() : null);

                // Old vessels are cleared first, so a reload replaces them; a null column list is
                // passed when no columns loaded.
                if (Items != null && Items.Any())
                {
                    Items.Clear();
                }
                // Each vessel row receives the column list (null when none loaded), the full
                // mapping list and the change callback.
                AddRange(response.ActiveVessels.Select(e => new ActiveVesselDetailViewModel(e, NavigationContext,columns,response.DashboardMappingDetails,_raiseExternalChanges)).ToList());
            }
        }
        #endregion

        #region Save

        /// <summary>
        /// Builds the list of mapping records to save; it is empty when there are no rows. Example:
        /// the loaded mappings are (V1,A) and (V1,B), and the unchecked cells are now (V1,A) and
        /// (V2,C). (V1,B) is flagged IsDeleted and added. (V1,A) still exists and is skipped.
        /// (V2,C) is new and is added. The result is delete (V1,B) and add (V2,C). The IsDeleted
        /// flag is set on the stored mapping objects themselves.
        /// </summary>
        public List<VesselDashboardMappingDetail> SetSave()
        {
            List<VesselDashboardMappingDetail> mappingDetailsToSave = new List<VesselDashboardMappingDetail>();

            //get the unchecked column from view model for respective vessel.
            if (Items != null && Items.Any())
            {
                List<DashboardParameterGenricColumn> uncheckedColumns = new List<DashboardParameterGenricColumn>();
                // Gathers the unchecked columns from every row; each column carries its own
                // VesselId, which is used in the matches below.
                Items.Where(x=> x.Columns != null && x.Columns.Any(c=>c.IsSelected == false) ).ToList().ForEach(x =>
                {
                    uncheckedColumns.AddRange(x.Columns.Where(c => c.IsSelected == false));
                });

                if(uncheckedColumns != null && uncheckedColumns.Any())
                {
                    if (_dashboardMappingDetails != null && _dashboardMappingDetails.Any())
                    {
                        _dashboardMappingDetails.ToList().ForEach(x =>
                        {
                            // A loaded mapping whose vessel and dashboard pair is no longer
                            // unchecked was re-checked by the user, so it is marked for deletion.
                            if(!uncheckedColumns.Any(c=> c.VesselId == x.VesId && c.Identifier == x.AlkId_ExcludeFromDashboard))
                            {
                                x.IsDeleted = true;
                                mappingDetailsToSave.Add(x);
                            }
                        });
                    }
                    else
                    {
                        // With no loaded mappings, every unchecked cell becomes a new record. The
                        // loop that follows then finds them all already in the list and adds
                        // nothing.
                        mappingDetailsToSave.AddRange(uncheckedColumns.Select(x => new Common.Model.Dashboards.SSTechnicalManager.VesselDashboardMappingDetail()
                        {
                            VesId = x.VesselId,
                            AlkId_ExcludeFromDashboard = x.Identifier
                        }));
                    }
                    uncheckedColumns.ForEach(x =>
                                {
                                    //First check if the record is in list to be added if not than check with dashboard details and add.

                                    if(!mappingDetailsToSave.Any(m=> m.VesId == x.VesselId && m.AlkId_ExcludeFromDashboard == x.Identifier))
                                    {
                                        // Pairs already stored as mappings need no new record,
                                        // which keeps the save list free of duplicates.
                                        if (_dashboardMappingDetails == null || !_dashboardMappingDetails.Any(dm => dm.VesId == x.VesselId && dm.AlkId_ExcludeFromDashboard == x.Identifier))
                                        {
                                            mappingDetailsToSave.Add(new VesselDashboardMappingDetail()
                                            {
                                                VesId = x.VesselId,
                                                AlkId_ExcludeFromDashboard = x.Identifier
                                            });
                                        }
                                        
                                    }
                                });
                }
                else
                {
                    // Nothing is unchecked, so every loaded mapping is flagged deleted and
                    // returned.
                    if (_dashboardMappingDetails != null && _dashboardMappingDetails.Any())
                    {
                        _dashboardMappingDetails.ToList().ForEach(x =>
                        {
                            x.IsDeleted = true;
                        });
                        mappingDetailsToSave.AddRange(_dashboardMappingDetails);
                    }
                }
            }
            return mappingDetailsToSave;
        }
        /// <summary>
        /// Clears the callback and the column list before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _raiseExternalChanges = null;
            if (_columnList != null)
            {
                _columnList.Cleanup();
                _columnList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
