/*
 * Drives the designer listing page, where a name box and a status picker filter a scrolling
 * designer collection. Commands on the page open the find view and the add/edit view. Refresh
 * fills the status choices, with Active as the default, and builds a fresh
 * DesignerDetailsScrollCollection; each time that collection finishes refreshing, the export
 * command is re-evaluated. Searching copies the name and status into the collection's
 * FilterRequest and then refreshes it. Two messenger registrations on the "AddEditDesigner" token
 * link this page to other views: a string message opens the add/edit view for that EdtId, and a
 * true bool message reloads the list.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.ViewModelBase;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DesignerMaintainer
{
    public class DesignerMaintainerListingViewModel : BaseNavigationViewModel
    {
        private string _designerName;
        private List<Lookup> _StatusList;
        private Lookup _selectedStatus;
        private DesignerDetailsScrollCollection _designerCollection;
        private RelayCommand _addDesignerCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        private RelayCommand _exportCommand;

        public string DesignerName
        {
            get { return _designerName; }
            set { Set(() => DesignerName, ref _designerName, value); }
        }

        public List<Lookup> StatusList
        {
            get { return _StatusList; }
            set { Set(() => StatusList, ref _StatusList, value); }
        }

        public Lookup SelectedStatus
        {
            get { return _selectedStatus; }
            set { Set(() => SelectedStatus, ref _selectedStatus, value); }
        }

        public DesignerDetailsScrollCollection DesignerCollection
        {
            get { return _designerCollection; }
            set { Set(() => DesignerCollection, ref _designerCollection, value); }
        }

        public RelayCommand AddDesignerCommand
        {
            get { return _addDesignerCommand ?? (_addDesignerCommand = new RelayCommand(AddDesigner)); }
        }

        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchDesigner)); }
        }

        public RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new RelayCommand(ClearDesigner)); }
        }

        public RelayCommand ExportCommand
        {
            // Export is enabled only while the collection holds at least one row.
            // RaiseCommandChanges re-queries this after each collection refresh.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand(Export, CanExport)); }
        }

        public DesignerMaintainerListingViewModel() : base("Designer Maintainer", "Designer Maintainer", new ResourceIcon("DesignerMaintainerGeometry"))
        {
            // Both registrations use the "AddEditDesigner" token and differ only by message type,
            // so string and bool messages reach separate handlers. Cleanup must unregister both,
            // or this instance keeps receiving them.
            Messenger.Default.Register<string>(this, "AddEditDesigner", NavigateToAddEditView);
            Messenger.Default.Register<bool>(this, "AddEditDesigner", RefreshDesignerListing);

            // A name of one to three characters, such as "Abc", fails this rule. An empty or
            // whitespace name passes, so a search can run with no name text.
            AddPropertyValidation(() => DesignerName, () => 
            {
                return (!string.IsNullOrWhiteSpace(DesignerName) && DesignerName.Length < 4) ? "Name must contain at least 4 letters." : null;
            });
        }

        protected override void Refresh(object parameter)
        {
            GetStatusList();
            // Each page refresh makes a new collection. The completion handler is attached to it
            // here and detached in Cleanup.
            DesignerCollection = new DesignerDetailsScrollCollection(NavigationContext);
            DesignerCollection.OnRefreshComplete += RaiseCommandChanges;
        }

        public override bool Validate()
        {
            return base.Validate();
        }

        public override void RaiseCommandChanges()
        {
            if (ExportCommand != null)
            {
                ExportCommand.RaiseCanExecuteChanged();
            }
        }

        private void RefreshDesignerListing(bool obj)
        {
            // A false message is ignored. So is a message that arrives before Refresh has built
            // the collection.
            if(obj && DesignerCollection != null)
            {
                DesignerCollection.Refresh();

            }
        }

        /// <summary>
        /// edtId comes from the string message. The find view sends null when a new designer is to
        /// be added.
        /// </summary>
        private void NavigateToAddEditView(string edtId)
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditDesignerNavigationView(NavigationContext, edtId);
        }

        private void GetStatusList()
        {
            // The three choices are built from StatusType key values and descriptions, with Active
            // selected. ClearDesigner restores the same default.
            StatusList = new List<Lookup>();
            StatusList.Add(new Lookup { Identifier = EnumsHelper.GetKeyValue(Data.Enumerations.StatusType.All), Description = EnumsHelper.GetDescription(Data.Enumerations.StatusType.All)});
            StatusList.Add(new Lookup { Identifier = EnumsHelper.GetKeyValue(Data.Enumerations.StatusType.Active), Description = EnumsHelper.GetDescription(Data.Enumerations.StatusType.Active) });
            StatusList.Add(new Lookup { Identifier = EnumsHelper.GetKeyValue(Data.Enumerations.StatusType.Deactivated), Description = EnumsHelper.GetDescription(Data.Enumerations.StatusType.Deactivated) });
            SelectedStatus = StatusList.FirstOrDefault(x => x.Identifier == EnumsHelper.GetKeyValue(Data.Enumerations.StatusType.Active));
        }

        private void AddDesigner()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToFindDesignerNavigationView(NavigationContext);
        }

        private void SearchDesigner()
        {
            // When validation fails, for example on a three-letter name, the filter and the rows
            // stay as they were.
            if (Validate())
            {
                SetSearchFilter();
                DesignerCollection.Refresh();
            }
        }

        private void SetSearchFilter()
        {
            // The filter object is created once per collection and then reused, with its fields
            // overwritten on each search.
            if (DesignerCollection != null && DesignerCollection.FilterRequest == null)
            {
                DesignerCollection.FilterRequest = new ComponentAttributeRequest();
            }

            DesignerCollection.FilterRequest.SearchText = DesignerName;
            // The picked status becomes the IsActive filter: Active gives true, Deactivated gives
            // false, and All, which matches neither, gives null.
            DesignerCollection.FilterRequest.IsActive = SelectedStatus.Identifier == EnumsHelper.GetKeyValue(Data.Enumerations.StatusType.Active) 
                ? true 
                : SelectedStatus.Identifier == EnumsHelper.GetKeyValue(Data.Enumerations.StatusType.Deactivated) 
                ? false 
                : (bool?)null;
        }

        private bool CanExport()
        {
            return DesignerCollection != null && DesignerCollection.Any();
        }

        private void Export()
        {

        }

        private void ClearDesigner()
        {
            // Only the inputs are reset. The collection keeps its current filter and rows until
            // the next search.
            DesignerName = null;
            SelectedStatus = StatusList.FirstOrDefault(x => x.Identifier == EnumsHelper.GetKeyValue(Data.Enumerations.StatusType.Active));
        }

        public override void Cleanup()
        {
            // Unregistering with the same token and handler removes exactly the registrations made
            // in the constructor.
            Messenger.Default.Unregister<string>(this, "AddEditDesigner", NavigateToAddEditView);
            Messenger.Default.Unregister<bool>(this, "AddEditDesigner", RefreshDesignerListing);
            if (StatusList != null)
            {
                StatusList.Clear();
                StatusList = null;
            }
            if (DesignerCollection != null)
            {
                DesignerCollection.OnRefreshComplete -= RaiseCommandChanges;
                DesignerCollection.Cleanup();
                DesignerCollection = null;
            }
            SelectedStatus = null;
            _addDesignerCommand = null;
            _searchCommand = null;
            _clearCommand = null;
        }
    }
}
