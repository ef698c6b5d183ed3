/*
 * Backs an attachment-edit dialog: Refresh takes a document collection, and Save is enabled only
 * while some document in it is new or dirty; Save itself only calls CloseAfterSave.
 */
using GalaSoft.MvvmLight.Command;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.AddEditCatalogue
{
    public class EditAttachmentCatalogueItemViewModel : BaseNavigationViewModel
    {
        DocumentDetailCollectionViewModel _items;
        RelayCommand _saveCommand;

        public DocumentDetailCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public EditAttachmentCatalogueItemViewModel()
            : base("Edit Attachment", "Edit Attachment", null)
        {
            if (IsInDesignMode)
            {

            }
        }

        private bool CanSave()
        {
            // No collection means Save stays disabled; one new or dirty document is enough to
            // enable it.
            return Items != null && Items.Any(x => x.IsNew || x.IsDirty);
        }

        private void Save()
        {
            CloseAfterSave();
        }

        /// <summary>
        /// The parameter is expected to be a DocumentDetailCollectionViewModel. Both callbacks are
        /// assigned with =, so they replace any handlers the collection already had; any value edit
        /// or selection change then re-checks Save.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Items = parameter as DocumentDetailCollectionViewModel;
                Items.OnPropertyValuesChanged = RaiseCommandChanges;

                Items.OnSelectedItemsChanged = RaiseCommandChanges;
            }
        }

        /// <summary>
        /// Re-checks Save before the base refresh of the command states.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Nulling the field means a later access to SaveCommand builds a new command.
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
