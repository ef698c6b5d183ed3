/*
 * Backs the Find Designer dialog, where a user searches designers by name and then adds a new one
 * or edits one found. A search puts only the name into the collection's FilterRequest and leaves
 * IsActive null. Add and edit both send a string message on the "AddEditDesigner" token and then
 * close the dialog: add sends null, and edit sends the selected row's EdtId. The listing page's
 * handler turns that message into navigation. Add becomes available only after a search passes
 * validation, and Edit only while the selected row has a non-blank EdtId.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DesignerMaintainer
{
    public class FindDesignerNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set by the first valid search and never cleared in this class, so Add stays enabled for
        /// the rest of the dialog's life.
        /// </summary>
        private bool _canAddDesigner;
        private string _designerName;
        private DesignerDetailsScrollCollection _designerCollection;
        private GalaSoft.MvvmLight.Command.RelayCommand _addDesignerCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _searchCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _clearCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _editCommand;

        public string DesignerName
        {
            get { return _designerName; }
            set { Set(() => DesignerName, ref _designerName, value); }
        }

        public DesignerDetailsScrollCollection DesignerCollection
        {
            get { return _designerCollection; }
            set { Set(() => DesignerCollection, ref _designerCollection, value); }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand AddDesignerCommand
        {
            get { return _addDesignerCommand ?? (_addDesignerCommand = new GalaSoft.MvvmLight.Command.RelayCommand(AddDesigner, CanAddDesigner)); }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new GalaSoft.MvvmLight.Command.RelayCommand(SearchDesigner)); }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand ClearCommand
        {
            get { return _clearCommand ?? (_clearCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ClearDesigner)); }
        }
        public GalaSoft.MvvmLight.Command.RelayCommand EditCommand
        {
            get { return _editCommand ?? (_editCommand = new GalaSoft.MvvmLight.Command.RelayCommand(EditDesigner, CanEditDesigner)); }
        }

        public FindDesignerNavigationViewModel() : base("Find Designer", "Find Designer")
        {
            AddPropertyValidation(() => DesignerName, () =>
            {
                return (!string.IsNullOrWhiteSpace(DesignerName) && DesignerName.Length < 4) ? "Name must contain at least 4 letters." : null;
            });
        }

        protected override void Refresh(object parameter)
        {
            DesignerCollection = new DesignerDetailsScrollCollection(NavigationContext);
            DesignerCollection.OnRefreshComplete += RaiseCommandChanges;
            // Selection changes re-evaluate EditCommand, whose availability depends on the
            // selected row.
            DesignerCollection.OnSelectedDesignerChanged += RaiseCommandChanges;
        }

        public override void RaiseCommandChanges()
        {
            if (EditCommand != null)
            {
                EditCommand.RaiseCanExecuteChanged();
            }
            if (AddDesignerCommand != null)
            {
                AddDesignerCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            return base.Validate();
        }

        private void ClearDesigner()
        {
            DesignerName = null;
        }

        private void AddDesigner()
        {
            // A null EdtId makes the listing page's handler open the add/edit view for a new
            // designer.
            Messenger.Default.Send<string>(null, "AddEditDesigner");
            base.CloseAfterSave();
        }

        private void EditDesigner()
        {
            // Relies on CanEditDesigner having enabled the command, which requires a selected row
            // with a non-blank EdtId.
            Messenger.Default.Send<string>(DesignerCollection.SelectedItem.EdtId, "AddEditDesigner");
            base.CloseAfterSave();
        }

        private bool CanEditDesigner()
        {
            return DesignerCollection != null && DesignerCollection.SelectedItem != null && !string.IsNullOrWhiteSpace(DesignerCollection.SelectedItem.EdtId);
        }

        private void SearchDesigner()
        {
            if (Validate())
            {
                // Set before the refresh, so Add is enabled even when the search returns no rows
                // and the designer can then be added.
                _canAddDesigner = true;
                SetSearchFilter();
                DesignerCollection.Refresh();
            }
        }

        private bool CanAddDesigner()
        {
            return _canAddDesigner;
        }
        private void SetSearchFilter()
        {
            if (DesignerCollection != null && DesignerCollection.FilterRequest == null)
            {
                DesignerCollection.FilterRequest = new ComponentAttributeRequest();
            }
            DesignerCollection.FilterRequest.SearchText = DesignerName;  
            // Left null here. The listing page, by contrast, maps its status picker onto this
            // field.
            DesignerCollection.FilterRequest.IsActive = null;               
        }

        public override void Cleanup()
        {
            if (DesignerCollection != null)
            {
                DesignerCollection.OnRefreshComplete -= RaiseCommandChanges;
                DesignerCollection.Cleanup();
                DesignerCollection = null;
            }
            _addDesignerCommand = null;
            _searchCommand = null;
            _editCommand = null;           
        }
    }
}
