/*
 * Hosts the merge-to-office dialog: a vessel header plus tabs for jobs, components, new makers,
 * new models and new designers. It writes the dirty selections from the jobs and components tabs
 * to a local database. RefreshAsync unpacks a MarineMaintenanceParameter, loads the header, builds
 * the tabs once and refreshes them with the database configuration. The jobs and components tabs
 * call RaiseCommandChanges through ExternalChanges, so the merge command is enabled as soon as
 * either tab has a dirty row. Merge collects update items from those two tabs, runs one formatted
 * UpdateOfficeRecId.sql command for each item, and confirms and closes only when the total rows
 * affected equals the item count.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using System.Data.SqlClient;

using GalaSoft.MvvmLight.Command;

using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.PMSBuilder;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase.MergeDialog
{
    public class MergePMSRecordsDialogViewModel : BaseNavigationViewModel
    {
        #region Property

        private string _vesselId;

        private string _parentId;

        private string _databaseName;

        /// <summary>
        /// Passed to every tab's refresh and used to build this dialog's own connector.
        /// </summary>
        private List<VesselDatabaseConfigurationResponse> _databaseConfiguration;

        /// <summary>
        /// Created on the first merge and then reused for later merges.
        /// </summary>
        private DatabaseConnector _localDatabaseConnector;

        /// <summary>
        /// Kept as fields, apart from TabItems, so that CanMerge can query their dirty state
        /// directly.
        /// </summary>
        private MergePMSRecordsJobsTabViewModel _jobsTab;

        private MergePMSRecordsComponentsTabViewModel _componentsTab;

        // Tabs
        private TabCollectionViewModel _tabItems;

        // Vessel Header
        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        /// <summary>
        /// Tab Collection
        /// </summary>
        public TabCollectionViewModel TabItems
        {
            get { return _tabItems; }
            set
            {
                Set(() => TabItems, ref _tabItems, value);
            }
        }

        /// <summary>
        /// Vessel Header
        /// </summary>
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        #endregion

        #region RelayCommand

        private RelayCommand _mergeCommand;
        public RelayCommand MergeCommand
        {
            // Created on first access; RaiseCommandChanges skips it until then.
            get { return _mergeCommand ?? (_mergeCommand = new RelayCommand(Merge, CanMerge)); }
        }

        #endregion

        #region Constructor-Design Time Only

        /// <summary>
        /// Used by the designer only; it shows just the jobs and components tabs, built with their
        /// design-time constructors.
        /// </summary>
        public MergePMSRecordsDialogViewModel() : base("Merge To Office", "Merge to office dialog view", null)
        {
            if (IsInDesignMode)
            {
                INavigationContext context = NavigationContext.DesignContext();

                TabItems = new TabCollectionViewModel(context, new TabItemViewModel[]
                {
                    new MergePMSRecordsJobsTabViewModel(),

                    new MergePMSRecordsComponentsTabViewModel(),
                });
            }
        }

        #endregion

        #region Real-Time Methods

        /// <summary>
        /// The parameters must be read first because the header and the tabs use _vesselId and
        /// _databaseName. The header is awaited before the tabs are built and refreshed.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            await GetVesselHeaderDetail();

            InitialiseTabs();

            RefreshTabs();
        }

        #endregion

        /// <summary>
        /// Re-queries the merge command's CanExecute; the jobs and components tabs call this
        /// through ExternalChanges after a merge target changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if(_mergeCommand != null)
            {
                _mergeCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #region Private Methods

        /// <summary>
        /// Any argument that is not a MarineMaintenanceParameter leaves all captured values
        /// unchanged.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is MarineMaintenanceParameter)
            {
                var actualParameter = parameter as MarineMaintenanceParameter;

                if (actualParameter != null)
                {
                    _vesselId = actualParameter.VesselId;

                    _parentId = actualParameter.ParentId;

                    _databaseName = actualParameter.DatabaseName;

                    _databaseConfiguration = actualParameter.DatabaseConfiguration;
                }
            }
        }

        /// <summary>
        /// The header view model is created once and reused. Each refresh sets the vessel id again
        /// and shows the busy indicator while it loads.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = _vesselId;

            AddIsBusy();

            await VesselHeaderDetail.RefreshDetail();

            RemoveIsBusy();
        }

        /// <summary>
        /// The tabs are built only on the first refresh, so later refreshes reuse them with the
        /// vessel id and database name captured then. Only the jobs and components tabs are wired
        /// to ExternalChanges and kept in fields.
        /// </summary>
        private void InitialiseTabs()
        {
            if (_tabItems == null)
            {
                _jobsTab = new MergePMSRecordsJobsTabViewModel(NavigationContext, _vesselId, _databaseName)
                {
                    ExternalChanges = RaiseCommandChanges,
                };

                _componentsTab = new MergePMSRecordsComponentsTabViewModel(NavigationContext, _vesselId, _databaseName)
                {
                    ExternalChanges = RaiseCommandChanges,
                };

                TabItems = new TabCollectionViewModel(NavigationContext, true, new TabItemViewModel[]
                {
                    _jobsTab,
                    
                    _componentsTab,

                    new MergePMSRecordsNewMakerTabViewModel(NavigationContext, _vesselId, _databaseName),

                    new MergePMSRecordsNewModelsTabViewModel(NavigationContext, _vesselId, _databaseName),

                    new MergePMSRecordsNewDesignerTabViewModel(NavigationContext, _vesselId, _databaseName),
                });
            }
        }

        /// <summary>
        /// Hands the database configuration to the tab collection, which refreshes its tabs.
        /// </summary>
        private void RefreshTabs()
        {
            if (_tabItems != null)
            {
                _tabItems.Refresh(_databaseConfiguration);
            }
        }

        /// <summary>
        /// Merging is enabled when either the jobs tab or the components tab has at least one dirty
        /// row.
        /// </summary>
        private bool CanMerge()
        {
            return ((_jobsTab != null && _jobsTab.IsTabDirty())) || (_componentsTab != null && _componentsTab.IsTabDirty());
        }

        /// <summary>
        /// When Validate passes, MergeAsync is started without being awaited, so the command
        /// returns before the updates finish.
        /// </summary>
        private void Merge()
        {
            if (Validate())
            {
                Task saveTask = MergeAsync(GetItems());
            }
        }

        /// <summary>
        /// Only the jobs and components tabs contribute items; the new maker, model and designer
        /// tabs are skipped. For example, two dirty jobs and one dirty component give three items.
        /// </summary>
        private List<PMSRecordUpdateItem> GetItems()
        {
            List<PMSRecordUpdateItem> items = new List<PMSRecordUpdateItem>();

            if (_tabItems != null && _tabItems.Any())
            {
                _tabItems.ToList().ForEach(i =>
                {
                    if (i is MergePMSRecordsJobsTabViewModel)
                    {
                        items.AddRange((i as MergePMSRecordsJobsTabViewModel).GetItems());
                    }
                    else if (i is MergePMSRecordsComponentsTabViewModel)
                    {
                        items.AddRange((i as MergePMSRecordsComponentsTabViewModel).GetItems());
                    }
                });
            }

            return items;
        }

        /// <summary>
        /// One connection is opened before all updates and closed after them. Success means the
        /// rows affected equal the item count. For example, three items that each update one row
        /// give 3 = 3, so the alert shows and the dialog closes. If one update throws, the total is
        /// 2, so the dialog stays open. An empty list gives 0 = 0 and also closes.
        /// </summary>
        private async Task MergeAsync(List<PMSRecordUpdateItem> items)
        {
            OpenConnection();

            int rowsAffected = 0;

            if(items != null && items.Any())
            {
                rowsAffected = await UpdateOfficeRecIdThroughScript(items);
            }

            CloseConnection();

            if(rowsAffected == items.Count())
            {
                VMService.DialogService.AlertOnUI(MessageType.Information_OK, "OFF_Rec_ID flag is updated for the record(s).");

                CloseAfterSave();
            }
        }

        private void OpenConnection()
        {
            InitialiseLocalDatabaseConnector();

            if (_localDatabaseConnector != null)
            {
                _localDatabaseConnector.OpenConnection();
            }
        }

        /// <summary>
        /// Built from the configuration and database name captured in ExtractParameters, and only
        /// when none exists yet.
        /// </summary>
        private void InitialiseLocalDatabaseConnector()
        {
            if (_localDatabaseConnector == null)
            {
                _localDatabaseConnector = new DatabaseConnector(_databaseConfiguration, _databaseName);
            }
        }

        private void CloseConnection()
        {
            if (_localDatabaseConnector != null)
            {
                _localDatabaseConnector.CloseConnection();
            }
        }

        /// <summary>
        /// Uses the first script command as a format string, filled in order with TableName,
        /// PrimaryKeyColumn, PrimaryKey and OfficeRecId. Null items are skipped. A SqlException on
        /// one item is shown to the user and the loop moves on, so the total counts only the
        /// updates that succeeded. It returns 0 when there is no connector or no script.
        /// </summary>
        private async Task<int> UpdateOfficeRecIdThroughScript(List<PMSRecordUpdateItem> updateItemList)
        {
            IEnumerable<string> commandStrings = _localDatabaseConnector?.GetCommandStringFromLocation(@"UpdateOfficeRecId.sql");

            int rowsAffected = 0;

            if (_localDatabaseConnector != null && updateItemList != null && updateItemList.Any() && commandStrings != null && commandStrings.Any() && !string.IsNullOrWhiteSpace(commandStrings.FirstOrDefault()))
            {
                foreach (PMSRecordUpdateItem item in updateItemList)
                {
                    string command = string.Empty;

                    if (item != null)
                    {
                        command = string.Format(commandStrings.FirstOrDefault(), item.TableName, item.PrimaryKeyColumn, item.PrimaryKey, item.OfficeRecId);
                    }

                    if (string.IsNullOrWhiteSpace(command))
                    {
                        continue;
                    }

                    using (SqlCommand cmd = new SqlCommand(command, _localDatabaseConnector.Connection))
                    {
                        AddIsBusy();

                        try
                        {
                            rowsAffected += await cmd.ExecuteNonQueryAsync();
                        }
                        catch (SqlException e)
                        {
                            if (e != null && !string.IsNullOrWhiteSpace(e.Message))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Error_OK_Cancel, e.Message);
                            }
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }
                    }
                }
            }

            return rowsAffected;
        }

        #endregion

        /// <summary>
        /// Cleans up the tab collection, then the two tab fields, and calls the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (_tabItems != null)
            {
                _tabItems.Cleanup();
                _tabItems = null;
            }

            if (_componentsTab != null)
            {
                _componentsTab.Cleanup();
                _componentsTab = null;
            }

            if (_jobsTab != null)
            {
                _jobsTab.Cleanup();
                _jobsTab = null;
            }

            base.Cleanup();
        }
    }
}
