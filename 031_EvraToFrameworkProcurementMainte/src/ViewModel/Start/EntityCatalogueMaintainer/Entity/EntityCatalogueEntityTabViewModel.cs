/*
 * Shows which entities a catalogue is mapped to, and offers a Manage menu to map entities,
 * replicate the catalogue to all entities, or export the grid to Excel. Refresh receives the
 * catalogue header, keeps its id and name, and builds a fresh mapped-entity collection whose
 * selection-change and refresh-complete callbacks re-evaluate the menu commands. Export reads the
 * grid from a static field filled by an attached property set in the view. Replication saves the
 * header with the replicate flag set and then broadcasts an update for it. Mapping opens another
 * screen and passes it a callback that re-runs Refresh.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.Entity;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
using EvraTo.Framework.Resource.Controls;
using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using System.Collections.Generic;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.Entity
{
    public class EntityCatalogueEntityTabViewModel : TabItemViewModel<EntCatalogueHeaderDetailViewModel>
    {
        #region Fields
        /// <summary>
        /// Copied from the header in Refresh and passed to the map-entity screen.
        /// </summary>
        private string _catalogueId;
        private string _catalogueName;
        private EntityCatalogueEntityCollectionViewModel _mappedEntity;
        private SpecialisedObservableCollection<MenuItem> _manageAction;
        private bool _isCatalogueRepToAllEntity;
        private RelayCommand _mapEntity;
        private RelayCommand _replicateCatalogueToAllEntity;
        private RelayCommand _exportToExcelCommand;
        #endregion Fields

        #region Dependency Property

        /// <summary>
        /// Attached property that hands the view's grid to the view model for export; its change
        /// callback stores the grid in the static field below.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty =
            DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(EntityCatalogueEntityTabViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));

        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }
        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }
        /// <summary>
        /// Static, so it is shared by every instance of this tab and holds the last grid the
        /// property was attached to; while it is null, Export only shows a warning.
        /// </summary>
        public static VGridView _dataGrid = null;
        /// <summary>
        /// Stores the element that carries the property (obj), not the assigned value, so the
        /// property must be attached to a VGridView itself.
        /// </summary>
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            _dataGrid = obj as VGridView;
        }

        #endregion Dependency Property

        #region Properties
        #region Private
        #endregion Private

        public EntityCatalogueEntityCollectionViewModel MappedEntity
        {
            get { return _mappedEntity; }
            set { Set(() => MappedEntity, ref _mappedEntity, value); }
        }

        public SpecialisedObservableCollection<MenuItem> ManageAction
        {
            get { return _manageAction; }
            set { Set(() => ManageAction, ref _manageAction, value); }
        }

        public bool IsCatalogueRepToAllEntity
        {
            get { return _isCatalogueRepToAllEntity; }
            set { Set(() => IsCatalogueRepToAllEntity, ref _isCatalogueRepToAllEntity, value); }
        }

        #region Commands

        /// <summary>
        /// Commands are created on first access, and their can-execute state is re-evaluated
        /// through RaiseCommandChange.
        /// </summary>
        public RelayCommand MapEntity => _mapEntity ?? (_mapEntity = new RelayCommand(() => NavigateMapEntity(), () => CanNavigateMapEntity()));
        public RelayCommand ReplicateCatalogueToAllEntity => _replicateCatalogueToAllEntity ?? (_replicateCatalogueToAllEntity = new RelayCommand(() => ReplicateToAllEntity(), () => CanReplicateToAllEntity()));
        public RelayCommand ExportToExcelCommand => _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand(() => ExportToExcel()));

        #endregion Commands
        #endregion Properties

        #region Constructor
        /// <summary>
        /// Tab key is "ENTITY" and the tab is optional.
        /// </summary>
        public EntityCatalogueEntityTabViewModel(INavigationContext context) : base(context, "ENTITY", isMandatory: false)
        {
        }
        #endregion Constructor

        #region Methods

        #region Public

        public override void Initialise()
        {
            // The collection must exist before GetMenuItems adds to it, and both must be ready
            // before the base initialisation.
            ManageAction = new SpecialisedObservableCollection<MenuItem>();
            GetMenuItems();

            base.Initialise();
        }

        /// <summary>
        /// A null parameter skips the reload but still refreshes command state and calls the base.
        /// </summary>
        public override void Refresh(EntCatalogueHeaderDetailViewModel parameter)
        {
            if (parameter != null)
            {

                _catalogueId = parameter.EchId;
                _catalogueName = parameter.Name;
                IsCatalogueRepToAllEntity = parameter.ReplicateToAllCoy;
                // A new collection is built on every refresh, so the callbacks are attached again
                // each time and menu enabling follows its selection and loading.
                MappedEntity = new EntityCatalogueEntityCollectionViewModel(NavigationContext, _catalogueId, true);
                MappedEntity.OnSelectedItemsChanged = RaiseCommandChange;
                MappedEntity.OnRefreshComplete = RefreshCompleted;
                MappedEntity.Refresh();
                
            }
            RaiseCommandChange();
            base.Refresh(parameter);
        }
        #endregion Public

        #region Private

        #region Commands

        #region Menu Items
        private async void ExportToExcel()
        {
            // The grid is only set once the view has attached it, so a missing grid is reported as
            // data still loading.
            if (_dataGrid != null)
            {
                await ExportToExcelAsync(_dataGrid);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        private async Task ExportToExcelAsync(VGridView dataGrid)
        {   
            // For example, a header named "Deck Stores" gives "Deck Stores" plus the provider's
            // first supported extension; with no name, "Catalogue Entity" is used and the sheet
            // header is empty.
            string fileName = (Parameter != null && !string.IsNullOrEmpty(Parameter.Name)) ? Parameter.Name : "Catalogue Entity";
            string header = Parameter != null ? Parameter.Name : string.Empty;
                       
            IWorkbookFormatProvider formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();
            Stream stream = new System.IO.MemoryStream();
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, applyHierarchy: false);
            formatProvider.Export(workbook, stream);
            // Export leaves the position at the end of the stream, so it is rewound before the
            // downloader reads it.
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            string fileLocation = await VMService.DataService.DocumentService.ProcessDocumentDownload(
                response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            // The file is opened only when the returned path is non-blank and exists on disk;
            // Process.Start opens it with its associated application.
            if (!string.IsNullOrWhiteSpace(fileLocation) && System.IO.File.Exists(fileLocation))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully.");
                System.Diagnostics.Process.Start(fileLocation);
            }
        }

        #endregion Menu Items

        private void GetMenuItems()
        {
            // Each entry is bound to one of the lazily created commands, so the menu enables and
            // disables with CanExecute.
            ManageAction.Add(new MenuItem("Map Entity", "Map Entity", "MapGeometry", MapEntity) { EllipseSize = 17 });
            ManageAction.Add(new MenuItem("Replicate To All Entity", "Replicate To All Entity", "ReplicationToVesselGeometry", ReplicateCatalogueToAllEntity) { EllipseSize = 17 });
            ManageAction.Add(new MenuItem("Export to Excel", "Export to Excel", "ExcelExportGeometry", ExportToExcelCommand) { });

        }
        /// <summary>
        /// Replication is offered only when the catalogue is not already replicated and has no
        /// mapped entities; for example, a catalogue with two mapped entities keeps this disabled.
        /// </summary>
        private bool CanReplicateToAllEntity()
        {
            return (Parameter != null && !Parameter.ReplicateToAllCoy && MappedEntity != null && !MappedEntity.Any()) ? true : false;
        }

        private void ReplicateToAllEntity()
        {
            // Only the id, the active flag and the replicate flag are sent.
            EntCatalogueHeaderDetail entCatalogueHeaderDetail = new EntCatalogueHeaderDetail
            {
                EchId = Parameter.EchId,
                IsActive = Parameter.IsActive,
                ReplicateToAllCoy = true
            };
            // Fire-and-forget; the result and the user feedback are handled inside the save
            // method.
            _ = SaveEntCatalogueHeaderDetailAsync(entCatalogueHeaderDetail);
        }

        private async Task<bool> SaveEntCatalogueHeaderDetailAsync(EntCatalogueHeaderDetail request)
        {
            bool response = false;
            AddIsBusy();
            try
            {
                // A cancelled call leaves response false, so no success message or change
                // broadcast follows.
                response = await VMService.DataService.PurchasingDataserviceAPI.EntSaveCatalogueHeaderDetail(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (response)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Catalogue replicated to all entity(s).");
                // Broadcasts an update for the header, so other views can pick up the new
                // replicate flag.
                Parameter.RaiseEntityChangeMessage(ChangeTypes.Update);
            }
            return response;
        }
        /// <summary>
        /// Mapping is blocked once the catalogue is replicated to all entities.
        /// </summary>
        private bool CanNavigateMapEntity()
        {
            return (Parameter != null && !Parameter.ReplicateToAllCoy) ? true : false;
        }

        private void NavigateMapEntity()
        {
            if (Parameter != null)
            {
                Dictionary<string, object> dict = new Dictionary<string, object>();
                // The target screen receives RefreshAction so it can reload this tab after mapping
                // changes.
                dict.Add("Action", new Action(RefreshAction));
                dict.Add("CatalogueName", _catalogueName);
                dict.Add("CatalogueId", _catalogueId);

                VMService.ModuleNavigationService.ProcurementMaintenance.NavigateMapEntityToCatalogue(NavigationContext, dict);
            }
        }

        private void RefreshAction()
        {
            if (Parameter != null)
            {
                Refresh(Parameter);
            }
        }
        #endregion Commands

        #region Void Methods
        /// <summary>
        /// Null checks keep this from creating the lazy commands just to notify them.
        /// </summary>
        private void RaiseCommandChange()
        {
            if (_mapEntity != null) { _mapEntity.RaiseCanExecuteChanged(); }
            if (_replicateCatalogueToAllEntity != null) { _replicateCatalogueToAllEntity.RaiseCanExecuteChanged(); }
        }

        private void RefreshCompleted()
        {
            RaiseCommandChange();
        }
        #endregion Void Methods

        #region Return Methods
        
        #endregion Return Methods

        public override void Cleanup()
        {
            // Child collections are cleaned up before the references are dropped; nulled commands
            // are rebuilt on next access.
            if (_mappedEntity != null) { _mappedEntity.Cleanup(); _mappedEntity = null; }
            if (_manageAction != null) { _manageAction.Cleanup(); _manageAction = null; }
            _replicateCatalogueToAllEntity = null;
            _exportToExcelCommand = null;
            _mapEntity = null;
            base.Cleanup();
        }
        #endregion Private
        #endregion Methods
    }
}
