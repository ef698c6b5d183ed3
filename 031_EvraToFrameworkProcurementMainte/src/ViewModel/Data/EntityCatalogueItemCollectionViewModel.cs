/*
 * Manages the editable grid of catalogue items for one catalogue: GetItems loads the rows page by
 * page from the purchasing data service for the id given to SetFilter, and each row view model
 * gets the same three callbacks for attachments, section changes and sub-section changes. The grid
 * drives editing through the IEditableCollection members, which toggle IsInEditMode and refresh
 * command states; Validate rejects rows with a blank name or reference, and rows that duplicate
 * another row or a row in RemovedItemsFromGrid. SectionList and SubSectionList are shared lookups
 * linked by a sub-section's LongDescription, which holds its parent section's Description. They
 * are rebuilt when a "ManageSections" message arrives and extended during Excel import. Export
 * writes either the grid or a blank template to xlsx and hands it to the document service. Import
 * reads that template's columns into a staging list, validates the rows and adds them back to the
 * grid.
 */
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Model;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

using Colors = System.Windows.Media.Colors;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Globalization;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
	/// <summary>
	/// Rows live in the base scroll collection's Items; the grid calls the IEditableCollection
	/// members, while the commands below act on SelectedItem and on each row's IsSelected flag.
	/// </summary>
	public class EntityCatalogueItemCollectionViewModel : BaseScrollCollection<EntityCatalogueItemDetailsViewModel>, IEditableCollection
	{
		/// <summary>
		/// Invoked by Add; the owner supplies it, and Cleanup sets it to null.
		/// </summary>
		private Action _addMethodAction;

		/// <summary>
		/// Optional callback the owner sets so its own commands are re-evaluated; EndEdit,
		/// AddEditAttachment and ManageSections each check it for null before invoking it.
		/// </summary>
		public Action RaiseParentCommandChanges;
		/// <summary>
		/// Set only through SetFilter; GetItems sends it to the server and ManageSection passes it
		/// to the sections view.
		/// </summary>
		private string _catalogueId;
		/// <summary>
		/// Tells AttachmentLoaded why the attachment list was refreshed: true from
		/// DeleteAttachment, false from EditAttachment. It is set before Refresh so the handler
		/// reads the right value.
		/// </summary>
		private bool _isDelete;
		/// <summary>
		/// True except while NavigateImport runs; SectionChanged clears a parentless sub-section
		/// only when it is true.
		/// </summary>
		bool _isInitialLoad;
		/// <summary>
		/// Taken from the constructor; when true, ExportToExcelAsync builds the blank import
		/// template instead of a copy of the grid.
		/// </summary>
		bool _exportBlankTemplate;
		/// <summary>
		/// Staging list for import: it holds the grid's existing rows plus the parsed rows until
		/// ValidateCatalogsItems adds them back to Items and clears it. ValidateImportFromExcel
		/// checks for duplicates against it.
		/// </summary>
		List<EntityCatalogueItemDetailsViewModel> _localCatalogueList;
		private string _catalogName;
		/// <summary>
		/// Thread culture saved by SetCulture; RestoreCulture puts it back and sets this to null,
		/// and null means there is nothing to restore.
		/// </summary>
		CultureInfo _cultureToRestore;
		private bool _isInEditMode;
		private List<LookupViewModel> _dGlList;
		/// <summary>
		/// Import matches the UOM cell against an entry's Description or Identifier.
		/// </summary>
		private SpecialisedObservableCollection<LookupViewModel> _uOMList;
		private SpecialisedObservableCollection<MaintenanceAttributeLookup> _shelfLifeUnitList;
		/// <summary>
		/// Section lookups: Description is the section name, Identifier its EcsId, and LookupCode
		/// the section's old name, which ManageSections matches on.
		/// </summary>
		private List<LookupViewModel> _sectionList;
		/// <summary>
		/// Sub-section lookups; LongDescription holds the parent section's Description, and
		/// SectionChanged and SubSectionChanged rely on that link.
		/// </summary>
		private List<LookupViewModel> _subSectionList;
		private SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel> _catalogSections;
		/// <summary>
		/// Rows the user deleted; Delete creates the list on first use, and both validators treat a
		/// match in it as a duplicate.
		/// </summary>
		private SpecialisedObservableCollection<EntityCatalogueItemDetailsViewModel> _removedItemsFromGrid;
		private bool _isAllSelected;
		private EntCatalogueHeaderDetailViewModel _catalogueHeaderDetail;
		private List<PurchasingAttributeLookupCodeDetail> _catalogueType;
		private MakerLookupControlViewModel _makerLookup;

		RelayCommand _manageSectionCommand;
		RelayCommand _deleteCommand;
		RelayCommand _addCommand;
		RelayCommand _addAttachmentCommand;
		RelayCommand _editAttachmentCommand;
		RelayCommand _deleteAttachmentCommand;
		RelayCommand<VGridView> _exportToExcelCommand;
		RelayCommand<VGridView> _dummnyTemplateCommand;
		RelayCommand _importFromExcelCommand;

		public Action AddMethodAction
		{
			get { return _addMethodAction; }
			set { Set(() => AddMethodAction, ref _addMethodAction, value); }
		}
		public string CatalogName
		{
			get { return _catalogName; }
			set { Set(() => CatalogName, ref _catalogName, value); }
		}
		public bool IsInEditMode
		{
			get { return _isInEditMode; }
			set { Set(() => IsInEditMode, ref _isInEditMode, value); }
		}
		public List<LookupViewModel> DGLList
		{
			get { return _dGlList; }
			set { Set(() => DGLList, ref _dGlList, value); }
		}
		public SpecialisedObservableCollection<LookupViewModel> UOMList
		{
			get { return _uOMList; }
			set { Set(() => UOMList, ref _uOMList, value); }
		}

		public SpecialisedObservableCollection<MaintenanceAttributeLookup> ShelfLifeUnitList
		{
			get { return _shelfLifeUnitList; }
			set { Set(() => ShelfLifeUnitList, ref _shelfLifeUnitList, value); }
		}
		public List<LookupViewModel> SectionList
		{
			get { return _sectionList; }
			set { Set(() => SectionList, ref _sectionList, value); }
		}
		public List<LookupViewModel> SubSectionList
		{
			get { return _subSectionList; }
			set { Set(() => SubSectionList, ref _subSectionList, value); }
		}

		public SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel> CatalogSections
		{
			get { return _catalogSections; }
			set { Set(() => CatalogSections, ref _catalogSections, value); }
		}
		public SpecialisedObservableCollection<EntityCatalogueItemDetailsViewModel> RemovedItemsFromGrid
		{
			get { return _removedItemsFromGrid; }
			set { Set(() => RemovedItemsFromGrid, ref _removedItemsFromGrid, value); }
		}
		/// <summary>
		/// When the value actually changes, the new value is pushed to every row's IsSelected.
		/// OnSelectedItemsChanged writes the field directly, so a selection made in the grid does
		/// not loop back through this setter.
		/// </summary>
		public bool IsAllSelected
		{
			get
			{
				return _isAllSelected;
			}
			set
			{
				if (Set(() => IsAllSelected, ref _isAllSelected, value))
				{
					if (Items.Any())
					{
						// All is called only for its side effect. Each call returns true, so
						// All visits every item and sets IsSelected to the value that was
						// assigned.
						Items.All(x => { x.IsSelected = value; return true; });
					}
				}
			}
		}
		public EntCatalogueHeaderDetailViewModel CatalogueHeaderDetail
		{
			get { return _catalogueHeaderDetail; }
			set { Set(() => CatalogueHeaderDetail, ref _catalogueHeaderDetail, value); }
		}
		public List<PurchasingAttributeLookupCodeDetail> CatalogueTypeList
		{
			get { return _catalogueType; }
			set { Set(() => CatalogueTypeList, ref _catalogueType, value); }
		}

		public MakerLookupControlViewModel MakerLookup
		{
			get { return _makerLookup; }
			set { Set(() => MakerLookup, ref _makerLookup, value); }
		}

		/// <summary>
		/// Each command is created on first read of its property; RaiseCommandChanges tests the
		/// backing fields, so commands that were never read are not created just to be refreshed.
		/// </summary>
		public RelayCommand ManageSectionCommand
		{
			get
			{
				return _manageSectionCommand ?? (_manageSectionCommand = new RelayCommand(ManageSection));
			}
		}
		public RelayCommand DeleteCommand
		{
			get
			{
				return _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete,CanDelete));
			}
		}
		public RelayCommand AddCommand
		{
			get
			{
				return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd));
			}
		}
		public RelayCommand AddAttachmentCommand
		{
			get
			{
				return _addAttachmentCommand ?? (_addAttachmentCommand = new RelayCommand(AddAttachment, CanAddAttachment));
			}
		}
		public RelayCommand EditAttachmentCommand
		{
			get
			{
				return _editAttachmentCommand ?? (_editAttachmentCommand = new RelayCommand(EditAttachment, CanEditAttachment));
			}
		}
		public RelayCommand DeleteAttachmentCommand
		{
			get
			{
				return _deleteAttachmentCommand ?? (_deleteAttachmentCommand = new RelayCommand(DeleteAttachment, CanDeleteAttachment));
			}
		}
		public RelayCommand<VGridView> ExportToExcelCommand
		{
			get
			{
				// Export is enabled only when the collection has rows and IsAllPagesLoaded is
				// true, so the grid being exported holds every record.
				return _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand<VGridView>(NavigateExport, CanExportLogs));
			}
		}

		public RelayCommand<VGridView> DummnyTemplateCommand
		{
			get
			{
				// Runs the same NavigateExport with no can-execute test; whether a template or the
				// data is written depends on _exportBlankTemplate, not on which command ran.
				return _dummnyTemplateCommand ?? (_dummnyTemplateCommand = new RelayCommand<VGridView>(NavigateExport));
			}
		}
		public RelayCommand ImportFromExcelCommand
		{
			get
			{
				// RelayCommand takes an Action, so Execute returns as soon as NavigateImport
				// reaches its first await and does not wait for the import to finish.
				return _importFromExcelCommand ?? (_importFromExcelCommand = new RelayCommand(async () => await NavigateImport(), CanNavigateImport));
			}
		}

		/// <summary>
		/// Passes false to the base constructor and turns on AutoPage. It wires the
		/// refresh-complete callbacks and subscribes to the "ManageSections" message; Cleanup
		/// removes that subscription with the same token and handler.
		/// </summary>
		public EntityCatalogueItemCollectionViewModel(
			 Common.Services.INavigationContext context,
			 bool exportBlankTemplate = false
			 )
			: base(context, false)
		{
			_exportBlankTemplate = exportBlankTemplate;
			this.AutoPage = true;

			SectionList = new List<LookupViewModel>();
			SubSectionList = new List<LookupViewModel>();
			_localCatalogueList = new List<EntityCatalogueItemDetailsViewModel>();
			_isInitialLoad = true;
			// Plain assignment first, then +=: the assignment replaces any delegate the base set,
			// and swapping the two lines would drop OnRefreshCompleted.
			this.OnRefreshComplete = this.OnAllItemsLoad;
			OnRefreshComplete += OnRefreshCompleted;
			// The sections editor reached through ManageSection sends its edited sections back
			// under this token.
			Messenger.Default.Register<SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>>(this, "ManageSections", ManageSections);
		}
		#region IEditableCollection functions
		/// <summary>
		/// Called when a new item is being edited
		/// </summary>
		/// <param name="item"></param>
		/// <param name="cancel"></param>
		public void BeginEdit(object item, ref bool cancel)
		{
			// Objects that are not catalogue rows are ignored. For a row, the collection is marked
			// dirty and IsInEditMode becomes true, which disables Delete, Add and Import until
			// EndEdit.
			var wrapper = item as EntityCatalogueItemDetailsViewModel;

			if (wrapper != null)
			{
				this.AddIsDirty();
				IsInEditMode = true;
				RaiseCommandChanges();
			}
		}
		/// <summary>
		/// Called to cancel the editing changes made for this item
		/// </summary>
		/// <param name="item"></param>
		/// <param name="oldValues"></param>
		public void CancelEdit(object item, IDictionary<string, object> oldValues)
		{
			// Only command states are refreshed here; IsInEditMode goes back to false in EndEdit.
			var wrapper = item as EntityCatalogueItemDetailsViewModel;
			if (wrapper != null)
			{
				RaiseCommandChanges();
			}
		}

		/// <summary>
		/// Called to create a new object
		/// </summary>
		/// <returns></returns>
		public object Create()
		{
			// A row added in the grid gets the same three callbacks as loaded and imported rows,
			// so its section and attachment changes reach this collection.
			return new EntityCatalogueItemDetailsViewModel(new EntityCatalogueItemDetails(), NavigationContext)
			{
				OnAttachmentAddEdit = AddEditAttachment,
				OnSectionChanged = SectionChanged,
				OnSubSectionChanged = SubSectionChanged
			};
		}

		/// <summary>
		/// Called to delete the record
		/// </summary>
		/// <param name="item"></param>
		public void Delete(object item)
		{
		
		}


		/// <summary>
		/// Ends the updation for the given record
		/// </summary>
		/// <param name="item"></param>
		public void EndEdit(object item)
		{
			// Leaving edit mode re-enables the local commands and then lets the owner refresh its
			// own commands.
			var wrapper = item as EntityCatalogueItemDetailsViewModel;
			if (wrapper != null)
			{
				IsInEditMode = false;
				RaiseCommandChanges();
				if(RaiseParentCommandChanges != null)
                {
					RaiseParentCommandChanges.Invoke();
                }
			}
		}

		public void Update(object item)
		{
		
		}

		/// <summary>
		/// Validates the record for the table
		/// </summary>
		/// <param name="item"></param>
		/// <param name="oldValues"></param>
		/// <returns></returns>
		public bool Validate(object item, IDictionary<string, object> oldValues)
		{
			// A row with a blank PartName or MakersRef fails at once and its IsItemValid is left
			// as it was. Otherwise the row's own Validate runs first, then the duplicate checks
			// against the grid and against removed rows.
			var wrapper = item as EntityCatalogueItemDetailsViewModel;

			if (wrapper != null && !string.IsNullOrWhiteSpace(wrapper.PartName) && !string.IsNullOrWhiteSpace(wrapper.MakersRef))
			{
				wrapper.IsItemValid = true;
				if (!wrapper.Validate())
				{
					wrapper.IsItemValid = false;
					return false;
				}
				// The row being validated is itself in the collection, so a count above 1 means
				// another row matches. Example: two rows "Filter"/"A1" and "filter"/"a1", both
				// with a UOM other than "serv", give a count of 2 and fail.
				if (this != null && this.Any() && this.Where(x => (x.PartName.ToLower() == wrapper.PartName.ToLower() && x.UOM != "serv")
				  ? x.MakersRef.ToLower() == wrapper.MakersRef.ToLower()
				  : false
				).Count() > 1)
				{
					// The alert is shown only when IsBusy is false, so bulk validation during busy
					// work sets the message and IsItemValid without a dialog.
					wrapper.ValidationMsgDuplicateCatalogoue = string.Format("Catalogue item with product name {0} and reference number. {1} is already exist in list.", wrapper.PartName, wrapper.MakersRef);
					if (!IsBusy)
						VMService.DialogService.Alert(wrapper.ValidationMsgDuplicateCatalogoue);
					wrapper.IsItemValid = false;
					return false;
				};

				// Any single match among removed rows counts as a duplicate; removed rows with a
				// blank PartName or UOM are skipped.
				if (RemovedItemsFromGrid != null && RemovedItemsFromGrid.Any() && RemovedItemsFromGrid.Any(x => (!string.IsNullOrWhiteSpace(x.PartName) && x.PartName.ToLower() == wrapper.PartName.ToLower() && !string.IsNullOrWhiteSpace(x.UOM) && x.UOM != "serv")
				  ? x.MakersRef.ToLower() == wrapper.MakersRef.ToLower()
				  : false
				))
				{
					wrapper.ValidationMsgDuplicateCatalogoue = string.Format("Catalogue item with part name {0} and maker ref no. {1} is already exist in deleted items list.", wrapper.PartName, wrapper.MakersRef);
					if (!IsBusy)
						VMService.DialogService.Alert(wrapper.ValidationMsgDuplicateCatalogoue);
					wrapper.IsItemValid = false;
					return false;
				};

				// On success the duplicate message is cleared, so a row fixed after an earlier
				// failure no longer shows it.
				wrapper.ValidationMsgDuplicateCatalogoue = string.Empty;
				wrapper.IsItemValid = true;
			}
			else return false;

			return true;
		}
		#endregion
		#region methods

		/// <summary>
		/// Needs a SelectedItem. On Yes, SelectedItem is added to the removed list and every row
		/// whose IsSelected is true is deleted.
		/// </summary>
		protected void Delete()
		{
			if (SelectedItem != null)
			{
				var dialogParameters = new DialogParameters
				{
					Content = "Are you sure you want to delete the selected item?",
					CancelButtonContent = "No",
					OkButtonContent = "Yes",
					Closed = (value) =>
					{
						if (Equals(value, true))
						{
							AddIsBusy();
							RemovedItemsFromGrid.Add(SelectedItem);
							// ExecuteDelete reads IsSelected from Items itself when it decides
							// what to delete.
							ExecuteDelete(Items.Where(x => x.IsSelected).ToList());
							RemoveIsBusy();
						}
					}
				};
                // The removed list is created before the confirm dialog opens; the selected item
                // goes into it only when the user answers Yes.
                if (RemovedItemsFromGrid == null)
                {
					RemovedItemsFromGrid = new SpecialisedObservableCollection<EntityCatalogueItemDetailsViewModel>();
				}
				VMService.DialogService.Confirm(dialogParameters);
			}
		}


		/// <summary>
		/// Saved rows (non-blank CatalogueItemId) stay in Items with IsDeleted set. Rows never
		/// saved are removed from the collection.
		/// </summary>
		protected void ExecuteDelete(List<EntityCatalogueItemDetailsViewModel> item)
		{
            if (Items != null)
			{
				Items.Where(x => x.IsSelected && !string.IsNullOrWhiteSpace(x.CatalogueItemId)).ToList().ForEach(x => x.IsDeleted = true);
				// Unsaved rows are counted first and removed one per pass, re-querying each time
				// because Remove changes Items. Example: three checked new rows give three passes,
				// each taking the first one still present.
				int blankItemCount = Items.Count(x => x.IsSelected && string.IsNullOrWhiteSpace(x.CatalogueItemId));

				for (int i = 0; i < blankItemCount; i++)
				{
					if(Items.Any(x => x.IsSelected && string.IsNullOrWhiteSpace(x.CatalogueItemId)))
                    {
						var sItem = Items.FirstOrDefault(x => x.IsSelected && string.IsNullOrWhiteSpace(x.CatalogueItemId));
						sItem.IsDeleted = true;
						Remove(sItem);
					}
				}
				RaiseCommandChanges();
			}
		}
		protected bool CanDelete()
		{
			// Delete needs a selected row and is blocked while busy or while a row is being
			// edited.
			return !IsBusy && SelectedItem != null && !IsInEditMode;
		}
		
		protected bool CanAdd()
		{
			return !IsBusy && !IsInEditMode;
		}

		/// <summary>
		/// Adding is left entirely to the owner's action; nothing happens when none is set.
		/// </summary>
		private void Add()
		{
			if (AddMethodAction != null)
			{
				AddMethodAction();
			}
		}
		private void ManageSection()
		{
			// The current CatalogSections are handed to the sections view, and the result returns
			// through the "ManageSections" message handled by ManageSections.
			VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToManagEntitySectionsView(NavigationContext, _catalogueId, CatalogSections);
		}

		/// <summary>
		/// Refreshes only the row and attachment commands already created. Export is refreshed
		/// separately in OnRefreshCompleted.
		/// </summary>
		protected void RaiseCommandChanges()
		{
			if (_deleteCommand != null)
			{
				DeleteCommand.RaiseCanExecuteChanged();
			}
			if (_addCommand != null)
			{
				AddCommand.RaiseCanExecuteChanged();
			}
			if (_addAttachmentCommand != null)
			{
				_addAttachmentCommand.RaiseCanExecuteChanged();
			}
			if (_deleteAttachmentCommand != null)
			{
				_deleteAttachmentCommand.RaiseCanExecuteChanged();
			}
			if (_editAttachmentCommand != null)
			{
				_editAttachmentCommand.RaiseCanExecuteChanged();
			}
		}
		/// <summary>
		/// Must be called before a refresh, because GetItems sends this id with every page request.
		/// </summary>
		public void SetFilter(string catalogueId)
		{
			_catalogueId = catalogueId;
		}

		#region AttachmentFunctions
		/// <summary>
		/// Adding an attachment needs exactly one checked row, and that row must have no loaded
		/// attachments and no DatId, meaning it has no attachment yet.
		/// </summary>
		private bool CanAddAttachment()
		{
			return !IsBusy && SelectedItem != null && Items != null && Items.Count(x => x.IsSelected) == 1
				&& SelectedItem != null && SelectedItem.Items != null && !SelectedItem.Items.Any() && string.IsNullOrWhiteSpace(SelectedItem.DatId);
		}

		private void AddAttachment()
		{
			// Delegates to the selected row's attachment collection.
			SelectedItem.Items.AddAttachmentsCommand.Execute(null);
		}
		private bool CanEditAttachment()
		{
			// Two cases allow editing: exactly one loaded attachment (AttachmentCount 1), or none
			// loaded but a DatId present, meaning the attachment exists but has not been fetched.
			return !IsBusy && SelectedItem != null && Items != null && Items.Count(x => x.IsSelected) == 1
				&& ((SelectedItem != null && SelectedItem.Items != null && SelectedItem.Items.Any() && SelectedItem.Items.AttachmentCount == 1)
						|| (SelectedItem != null && SelectedItem.Items != null && !SelectedItem.Items.Any() && !string.IsNullOrWhiteSpace(SelectedItem.DatId)));
		}

		/// <summary>
		/// When the attachment is known only by DatId, the attachment list is refreshed and
		/// AttachmentLoaded opens the editor after loading. The handler is assigned only when none
		/// is set, so an existing handler is kept.
		/// </summary>
		private void EditAttachment()
		{
			if (SelectedItem.Items != null && !SelectedItem.Items.Any() && !string.IsNullOrWhiteSpace(SelectedItem.DatId))
			{
				if (SelectedItem.Items.OnRefreshComplete == null)
				{
					SelectedItem.Items.OnRefreshComplete = AttachmentLoaded;
				}
				_isDelete = false;
				SelectedItem.Items.Refresh();
			}
			else
			{
				VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToEditAttachmentCatalogueItem(NavigationContext, SelectedItem.Items);
			}
		}

		/// <summary>
		/// Row callback after an attachment is added or edited; the first attachment becomes
		/// selected so the view-file command can re-evaluate for it.
		/// </summary>
		private void AddEditAttachment()
		{
			if (RaiseParentCommandChanges != null)
			{
				RaiseParentCommandChanges();
			}
			if (SelectedItem != null && SelectedItem.Items != null && SelectedItem.Items.Any())
			{
				SelectedItem.Items.SelectedItem = SelectedItem.Items.FirstOrDefault();
				SelectedItem.Items.ViewFileCommand.RaiseCanExecuteChanged();
			}
			RaiseCommandChanges();
		}
		private bool CanDeleteAttachment()
		{
			// Deleting needs one checked row with either a loaded attachment not yet flagged
			// deleted, or a DatId.
			return !IsBusy && SelectedItem != null && Items != null && Items.Count(x => x.IsSelected) == 1
				&& ((SelectedItem != null && SelectedItem.Items != null && SelectedItem.Items.Any(x => !x.IsDeleted))
						|| (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.DatId)));
		}

		/// <summary>
		/// With no live attachment loaded, the list is fetched and AttachmentLoaded flags the first
		/// one as deleted. A live attachment with an EttId goes through the attachment collection's
		/// own DeleteCommand. Otherwise the user confirms and the attachment is removed locally.
		/// </summary>
		private void DeleteAttachment()
		{
			if (SelectedItem.Items != null && !SelectedItem.Items.Any(x => !x.IsDeleted))
			{
				if (SelectedItem.Items.OnRefreshComplete == null)
				{
					SelectedItem.Items.OnRefreshComplete = AttachmentLoaded;
				}
				_isDelete = true;
				SelectedItem.Items.Refresh();
			}
			else
			{
				if (SelectedItem.Items != null && SelectedItem.Items.Any(x => !x.IsDeleted) && !string.IsNullOrWhiteSpace(SelectedItem.Items.FirstOrDefault(x => !x.IsDeleted).EttId))
				{
					SelectedItem.Items.DeleteCommand.Execute(null);
				}
				else
				{
					var parameters = new DialogParameters
					{
						Content = "Are you sure you want to delete selected item?",
						CancelButtonContent = "No",
						OkButtonContent = "Yes",
						Closed = (value) =>
						{
							if (Equals(value, true))
							{
								// The first live attachment is removed from the list,
								// AttachmentCount is reset and HasAttachment is re-raised so the
								// grid updates.
								SelectedItem.Items.Remove(SelectedItem.Items.FirstOrDefault(x => !x.IsDeleted));
								SelectedItem.Items.AttachmentCount = 0;
								RaiseCommandChanges();
								RaisePropertyChanged(() => SelectedItem.HasAttachment);
							}
						}
					};
					VMService.DialogService.Confirm(parameters);
				}
			}

		}

		/// <summary>
		/// Runs when the attachment list finishes refreshing; _isDelete, set just before the
		/// refresh, decides between flagging and editing.
		/// </summary>
		private void AttachmentLoaded()
		{
			if (SelectedItem != null && SelectedItem.Items != null && SelectedItem.Items.Any())
			{
				if (_isDelete)
				{
					// The first loaded attachment is flagged IsDeleted rather than removed, so it
					// stays in the list.
					SelectedItem.Items.FirstOrDefault().IsDeleted = true;
					RaisePropertyChanged(() => SelectedItem.HasAttachment);
				}
				else
				{
					VMService.ModuleNavigationService.ProcurementMaintenance.NavigateToEditAttachmentCatalogueItem(NavigationContext, SelectedItem.Items);
				}
			}
		}
		#endregion AttachmentFunction;



		/// <summary>
		/// A sub-section's LongDescription is its parent's Description, so choosing a sub-section
		/// also sets the matching section. Example: sub-section "Pumps" with LongDescription
		/// "Engine" makes the row's SelectedSection the "Engine" entry.
		/// </summary>
		private void SubSectionChanged(EntityCatalogueItemDetailsViewModel selectedcatalogueItem)
		{
			if (selectedcatalogueItem != null && selectedcatalogueItem.SelectedSubSection != null)
			{
				if (SectionList != null && SectionList.Any(x => x.Description == selectedcatalogueItem.SelectedSubSection.LongDescription))
				{
					selectedcatalogueItem.SelectedSection = SectionList.FirstOrDefault(x => x.Description == selectedcatalogueItem.SelectedSubSection.LongDescription);
				}
			}
		}
		/// <summary>
		/// The row's own SubSectionList is refilled with the shared sub-sections whose
		/// LongDescription equals the row's SectionName. On initial load, a row whose named
		/// sub-section has no parent link gets its SelectedSubSection cleared.
		/// </summary>
		private void SectionChanged(EntityCatalogueItemDetailsViewModel selectedcatalogueItem)
		{
			if (SubSectionList != null && SubSectionList.Any() && selectedcatalogueItem != null)
			{
				selectedcatalogueItem.SubSectionList.Clear();
				selectedcatalogueItem.SubSectionList.AddRange(SubSectionList.Where(x => x.LongDescription == selectedcatalogueItem.SectionName));
				if (_isInitialLoad)
				{
					if (SubSectionList.Any(x => x.Description == selectedcatalogueItem.SubSectionName)
					&& string.IsNullOrWhiteSpace(SubSectionList.FirstOrDefault(x => x.Description == selectedcatalogueItem.SubSectionName).LongDescription))
					{
						selectedcatalogueItem.SelectedSubSection = null;
					}
				}
			}
		}










		/// <summary>
		/// Set as the refresh-complete callback in the constructor; once pages are loaded, command
		/// states reflect the new rows.
		/// </summary>
		private void OnAllItemsLoad()
		{
			RaiseCommandChanges();
		}

		/// <summary>
		/// Handler for the "ManageSections" message; a null or empty set is ignored. SectionList
		/// and SubSectionList are refilled in place, and each row's selections are re-pointed to
		/// the new lookup objects.
		/// </summary>
		private void ManageSections(SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel> sections)
		{
			if (sections != null && sections.Any())
			{
				CatalogSections = sections;
				if (SectionList != null)
				{
					SectionList.Clear();
					foreach (var item in sections)
					{
						// LookupCode carries the section's old name, so rows still holding the
						// previous lookup can be matched after a section is renamed.
						SectionList.Add(new LookupViewModel(new Lookup()
						{
							Description = item.SectionDescription,
							Identifier = item.EcsId,
							LookupCode = item.OldSectionName
						}
						, NavigationContext));
					}
				}
				if (SubSectionList != null)
				{
					SubSectionList.Clear();
					foreach (var sectionItem in sections)
					{
						if (sectionItem.ChildSectionItems != null)
						{
							foreach (var subSctioItem in sectionItem.ChildSectionItems)
							{
								// Each sub-section records its parent's description in
								// LongDescription, which SectionChanged filters on.
								SubSectionList.Add(new LookupViewModel(new Lookup()
								{
									Description = subSctioItem.SectionDescription,
									Identifier = subSctioItem.EcsId,
									LongDescription = sectionItem.SectionDescription,
									LookupCode = subSctioItem.OldSectionName
								}, NavigationContext));
							}
						}
					}
				}
				// Rows keep their section and sub-section by LookupCode; a row whose code has no
				// match keeps its current selection.
				foreach (var item in base.Items)
				{
					if (SectionList != null && SectionList.Any() && item != null && item.SelectedSection != null)
					{
						if (SectionList.Any(x => x.LookupCode == item.SelectedSection.LookupCode))
						{
							item.SelectedSection = SectionList.FirstOrDefault(x => x.LookupCode == item.SelectedSection.LookupCode);
						}
					}
					if (SubSectionList != null && SubSectionList.Any() && item != null && item.SelectedSubSection != null)
					{
						if (item.SelectedSubSection != null)
						{
							if (SubSectionList.Any(x => x.LookupCode == item.SelectedSubSection.LookupCode))
							{
								// A match on both parent and code is preferred, with a fallback to
								// code alone. Example: a sub-section "Valves" under both "Engine"
								// and "Deck" stays under the row's current parent.
								item.SelectedSubSection = SubSectionList.FirstOrDefault(x => x.LongDescription == item.SelectedSubSection.LongDescription && x.LookupCode == item.SelectedSubSection.LookupCode)
									?? SubSectionList.FirstOrDefault(x => x.LookupCode == item.SelectedSubSection.LookupCode);
							}
							// If the re-matched sub-section belongs to a different section, the
							// row's section is moved to that sub-section's parent.
							if (item.SelectedSubSection != null && !string.IsNullOrWhiteSpace(item.SelectedSubSection.LongDescription) && item.SelectedSubSection.LongDescription != item.SelectedSection.Description)
							{
								item.SelectedSection = SectionList.FirstOrDefault(x => x.Description == item.SelectedSubSection.LongDescription);
							}
						}
					}
				}
				if (RaiseParentCommandChanges != null)
				{
					RaiseParentCommandChanges();
				}
			}
		}

		/// <summary>
		/// Any exception is swallowed, and the Lookup created at the start is returned, not null.
		/// Each call first releases the current token and then runs with a new one from
		/// CreateCurrentCancelationToken.
		/// </summary>
		private async Task<Lookup> GetMakerDetailByName(string maker)
		{

			ReleaseCurrentCancelationToken();
			Lookup data = new Lookup();
			AddIsBusy();
			try
			{
				data = await VMService.DataService.PurchasingDataserviceAPI.GetMakerDetailByName(maker, CreateCurrentCancelationToken()).ConfigureAwait(true);
			}

			catch (Exception)
			{

			}
			finally
			{
				RemoveIsBusy();
			}

			return data;
		}
		#region ExportToExcel
		private bool CanExportLogs(VGridView dataGrid)
		{
			return this.Any() && IsAllPagesLoaded;
		}

		/// <summary>
		/// Creates the excel file for logs and opens it in the default excel software
		/// </summary>
		/// <param name="dataGrid"></param>
		private void NavigateExport(VGridView dataGrid)
		{
			// The export task is discarded rather than awaited, so the command returns at once; a
			// null grid does nothing.
			if (dataGrid != null)
			{
				_ = this.ExportToExcelAsync(dataGrid);
			}
		}

		/// <summary>
		/// Order matters: the culture is switched before cells are formatted, the workbook is
		/// written to a memory stream, the stream is rewound so the document service reads from the
		/// start, and the culture is restored before the file is opened.
		/// </summary>
		private async Task ExportToExcelAsync(VGridView dataGrid)
		{
			SetCulture(dataGrid);

			Telerik.Windows.Documents.Spreadsheet.FormatProviders.IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

			string fileName = !string.IsNullOrEmpty(CatalogName) ? CatalogName : "Catalogue Items";
			// Each character in the set is replaced with a space. Example: "Main/Aux: Parts"
			// becomes "Main Aux  Parts".
			Regex regularExpression = new Regex(@"[;\/:*?""<>|&']");
			fileName = regularExpression.Replace(fileName, " ");

			Stream exportStream = new MemoryStream();
			Workbook excelDocument = new Workbook();

			if (_exportBlankTemplate)
			{
				excelDocument = CreateTemplateWorkbook(dataGrid);
			}
			else
			{
				excelDocument = CreateWorkbook(dataGrid);
			}

			formatProvider.Export(excelDocument, exportStream);
			exportStream.Seek(0, SeekOrigin.Begin);

			ShipSureDocumentDownloadResponse document = new ShipSureDocumentDownloadResponse();
			document.ByteStream = exportStream;
			// The download name is the cleaned name plus the provider's first extension, ".xlsx"
			// for XlsxFormatProvider.
			document.Identifier = fileName + formatProvider.SupportedExtensions.First();
			string path = string.Empty;
			AddIsBusy();
			try
			{
				path = await VMService.DataService.DocumentService.ProcessDocumentDownload(document, new ProgressIndicator(),
							new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });

			}
			catch (OperationCanceledException) { }
			RemoveIsBusy();
			RestoreCulture();

			if (!string.IsNullOrEmpty(path))
			{
				VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported to excel succesfully");
				// Process.Start on a file path opens it in the application associated with that
				// file type.
				Process.Start(path);
			}
		}

		/// <summary>
		/// Does nothing unless SetCulture switched the culture; the saved value is cleared so it is
		/// restored only once.
		/// </summary>
		private void RestoreCulture()
		{
			if (_cultureToRestore != null)
			{
				Thread.CurrentThread.CurrentCulture = _cultureToRestore;
				_cultureToRestore = null;
			}
		}

		/// <summary>
		/// The grid's language culture is applied only when the grid respects localization and its
		/// culture differs, by case-insensitive name, from the thread's; only then is the old
		/// culture saved.
		/// </summary>
		private void SetCulture(VGridView dataGrid)
		{
			if (dataGrid != null && dataGrid.IsLocalizationLanguageRespected)
			{
				CultureInfo culture = null;

				culture = dataGrid.Language.GetSpecificCulture();

				if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, culture.Name, StringComparison.OrdinalIgnoreCase))
				{
					_cultureToRestore = Thread.CurrentThread.CurrentCulture;
					Thread.CurrentThread.CurrentCulture = culture;
				}
			}
		}

		/// <summary>
		/// Bound columns are ordered by DisplayIndex. Rows 0–1 hold the title and rows 2–3 the
		/// header band; with headers shown, rowIndex becomes 1 and AddDataRows writes the first
		/// item at row 1 + 0 + 3 = 4.
		/// </summary>
		private Workbook CreateWorkbook(RadGridView grid)
		{
			Workbook workbook = new Workbook();
			Worksheet worksheet = workbook.Worksheets.Add();
			workbook.History.IsEnabled = false;
			var columns = grid.Columns.OfType<GridViewBoundColumnBase>()
			.OrderBy(c => c.DisplayIndex).ToList<GridViewBoundColumnBase>();

			worksheet = worksheet.SetWidthOfColumns(grid.GroupDescriptors.Count, columns);
			SpreadsheetHelper.SetFormatForColumn(worksheet, columns);

			int rowIndex = 0;

			if (grid.ShowColumnHeaders)
			{
				this.AddHeaderRow(workbook, worksheet, columns);
				rowIndex++;
			}


			this.AddDataRows(workbook, worksheet, rowIndex, 0, grid.Items, columns);

			return workbook;
		}

		private void AddHeaderRow(Workbook workbook, Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
		{
			worksheet.Rows[4].SetHeight(new RowHeight(PointToPixelConverter(60), true));

			var headerStyle = workbook.Styles.Add("GridHeaderRowStyle", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);
			SpreadsheetHelper.SetGridHeaderRowStyle(headerStyle);

			// Group labels: "Section" spans columns 0–1 and "Part" spans 2–6. Row 2 is styled for
			// 8 columns, whatever the grid's column count.
			worksheet.Cells[2, 0, 2, 1].Merge();
			worksheet.Cells[2, 0, 2, 1].SetValue("Section");
			worksheet.Cells[2, 2, 2, 6].Merge();
			worksheet.Cells[2, 2, 2, 6].SetValue("Part");

			for (int columnCount = 0; columnCount < 8; columnCount++)
			{
				worksheet.Cells[2, columnCount].SetStyleName("GridHeaderRowStyle");
			}

			for (int i = 0; i < columns.Count; i++)
			{

				// A TextBlock header contributes its Text; any other non-null header contributes
				// its ToString; a null header leaves the cell empty.
				if (columns[i].Header is System.Windows.Controls.TextBlock)
				{
					worksheet.Cells[3, i].SetValue((columns[i].Header as System.Windows.Controls.TextBlock).Text);

				}
				else if (columns[i].Header != null)
				{
					worksheet.Cells[3, i].SetValue(columns[i].Header.ToString());
				}
				worksheet.Cells[3, i].SetStyleName("GridHeaderRowStyle");
				if (i == columns.Count - 1)
				{
					// DefaultColumnWidth is a worksheet setting, so this sets the default width of
					// the whole sheet when the last column is reached.
					worksheet.Cells[3, i].Worksheet.DefaultColumnWidth = new ColumnWidth(40, false);
				}
				worksheet.Cells[2, i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
				worksheet.Cells[3, i].SetHorizontalAlignment(RadHorizontalAlignment.Center);

			}
		}

		private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
		{
			var dataRowStyle = workbook.Styles.Add("GridDataRowStyle", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);
			SpreadsheetHelper.SetGridDataRowStyle(dataRowStyle);

			// The title spans rows 0–1 across every exported column and shows CatalogName, or an
			// empty string when it is null.
			worksheet.Cells[0, 0, 1, (columns.Count - 1)].Merge();
			worksheet.Cells[0, 0, 0, 0].SetIsBold(true);
			worksheet.Cells[0, 0, 0, 0].SetFontSize(16);
			worksheet.Cells[0, 0, 0, 0].SetValue(CatalogName ?? "");
			worksheet.Cells[0, 0, 0, 0].SetVerticalAlignment(RadVerticalAlignment.Center);
			worksheet.Cells[0, 0, 0, 0].SetHorizontalAlignment(RadHorizontalAlignment.Center);
			PatternFill patternFill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
			worksheet.Cells[0, 0, 0, 0].SetFill(patternFill);

			// Row heights are set for items.Count + 4 rows, but cells are written only while
			// rowCount < items.Count. Example: 2 items give heights for rows 0–5 and data in rows
			// 4 and 5.
			for (int rowCount = 0; rowCount < items.Count + 4; rowCount++)
			{
				if (rowCount == 2 || rowCount == 3)
				{
					worksheet.Rows[rowCount].SetHeight(new RowHeight(PointToPixelConverter(30), true));
				}
				else
				{
					worksheet.Rows[rowCount].SetHeight(new RowHeight(PointToPixelConverter(20), true));
				}
				for (int i = 0; rowCount < items.Count && i < columns.Count; i++)
				{
					object objectValue = columns[i].GetValueForItem(items[rowCount]);

					// Dates become short date strings in the thread culture that SetCulture may
					// have switched. decimal.Round uses banker's rounding, so 2.345 becomes 2.34
					// and 3.14159 becomes 3.14.
					if (objectValue != null && objectValue is System.DateTime)
					{
						objectValue = ((System.DateTime)objectValue).Date.ToShortDateString();
					}

					if (objectValue != null && objectValue is decimal)
					{
						objectValue = decimal.Round((decimal)objectValue, 2);
					}
					int currentRow = startRowIndex + rowCount + 3;
					int currentColumn = startColumnIndex + i;
					worksheet.Cells[currentRow, currentColumn].SetValue(objectValue != null ? objectValue.ToString() : null);
					worksheet.Cells[currentRow, currentColumn].SetStyleName("GridDataRowStyle");


				}

			}
		}
		/// <summary>
		/// Example: 60 points / 0.75 = 80 pixels, and 30 points = 40 pixels.
		/// </summary>
		private double PointToPixelConverter(double point)
		{
			//convert point to pixel for 96dpi with scale factor 1.0
			return point / 0.75;
		}


		/// <summary>
		/// Writes the 19 headers of the import layout in row 0, columns 0–18. NavigateImport reads
		/// the catalogue header from row 1, columns 1–10, and item fields from columns 11–18 of
		/// each row starting at row 1.
		/// </summary>
		private Workbook CreateTemplateWorkbook(VGridView gridView)
		{
			var excelWorkbook = new Workbook();
			var excelWorksheet = excelWorkbook.Worksheets.Add();
			excelWorkbook.History.IsEnabled = false;

			var headerRowStyle = excelWorkbook.Styles.Add("GridHeaderRowStyle", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);
			SpreadsheetHelper.SetGridHeaderRowStyle(headerRowStyle);

			SetColumnHeader(excelWorksheet, "CatalogueId", 0, 0, 70);

			SetColumnHeader(excelWorksheet, "CatalogueName", 0, 1, 120);

			// Columns 2 and 3 get a date format; the import reads those cells as numeric OLE
			// Automation dates.
			excelWorksheet.Columns[2].SetFormat(new Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat("dd MMM yyyy"));
			SetColumnHeader(excelWorksheet, "ValidFromDate", 0, 2, 90);

			excelWorksheet.Columns[3].SetFormat(new Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat("dd MMM yyyy"));
			SetColumnHeader(excelWorksheet, "ValidToDate", 0, 3, 90);

			SetColumnHeader(excelWorksheet, "CatalogueURL", 0, 4, 100);
			SetColumnHeader(excelWorksheet, "CatalogueType", 0, 5, 90);
			SetColumnHeader(excelWorksheet, "CatalogueCategory", 0, 6, 100);
			SetColumnHeader(excelWorksheet, "EquipmentName", 0, 7, 100);

			SetColumnHeader(excelWorksheet, "EquipmentModel", 0, 8, 100);
			SetColumnHeader(excelWorksheet, "EquipmentSerial No", 0, 9, 100);
			SetColumnHeader(excelWorksheet, "EquipmentMaker", 0, 10, 100);
			SetColumnHeader(excelWorksheet, "SectionName", 0, 11, 100);
			SetColumnHeader(excelWorksheet, "SubSectionName", 0, 12, 100);
			SetColumnHeader(excelWorksheet, "PartName", 0, 13, 100);
			SetColumnHeader(excelWorksheet, "MakersRefNo", 0, 14, 100);

			SetColumnHeader(excelWorksheet, "UOM", 0, 15, 50);
			SetColumnHeader(excelWorksheet, "Model/Serial No", 0, 16, 100);
			SetColumnHeader(excelWorksheet, "EquipmentPartDescription", 0, 17, 190);
			SetColumnHeader(excelWorksheet, "Discontinued", 0, 18, 100);

			return excelWorkbook;
		}

		/// <summary>
		/// DefaultColumnWidth is per worksheet, so each call replaces the width set by the previous
		/// call; the template ends with the last call's width.
		/// </summary>
		private void SetColumnHeader(Worksheet worksheet, string header, int row, int coulmn, int coulmnSize)
		{

			worksheet.Cells[row, coulmn].SetValue(header);
			worksheet.Cells[row, coulmn].SetStyleName("GridHeaderRowStyle");
			worksheet.Cells[row, coulmn].Worksheet.DefaultColumnWidth = new ColumnWidth(coulmnSize, true);
			worksheet.Cells[row, coulmn].SetHorizontalAlignment(RadHorizontalAlignment.Center);
			worksheet.Cells[row, coulmn].SetHorizontalAlignment(RadHorizontalAlignment.Center);
		}
		#endregion 

		#region Import To Excel
		/// <summary>
		/// Import is blocked while busy or while a row is being edited, because it clears and
		/// refills Items.
		/// </summary>
		protected bool CanNavigateImport()
		{
			return !IsBusy && !IsInEditMode;
		}
		/// <summary>
		/// Reads a workbook picked through SharedFunctions.ImportExcelFile, fills
		/// CatalogueHeaderDetail from row 1, stages existing rows plus parsed rows, optionally
		/// auto-maps missing sub-sections, then validates the staged rows and adds them to Items.
		/// </summary>
		private async Task NavigateImport()
		{
			AddIsBusy();
			bool isImportedItemsValid = true;
			// Turned off for the import so SectionChanged keeps sub-sections set by parsed rows;
			// it is turned back on at the end.
			_isInitialLoad = false;
			string importErrors;
			Workbook importedWorkbook = SharedFunctions.ImportExcelFile(out importErrors);

			// A message containing "used by another process" is shown as is; any other read error
			// gets a generic alert. Both paths end the import.
			if (!string.IsNullOrEmpty(importErrors))
			{
				RemoveIsBusy();
				if (!importErrors.Contains("used by another process"))
				{
					VMService.DialogService.Alert("Not able to read excel file.");
					return;
				}
				else
				{
					VMService.DialogService.Alert(importErrors);
					return;
				}
			}
			List<EntityCatalogueItemDetailsViewModel> existingItems = null;
			try
			{
				if (importedWorkbook != null && importedWorkbook.ActiveWorksheet != null)
				{
					// Cell [1,1] holds the catalogue name; a blank name ends the import with an
					// info alert.
					string CatalogueName = importedWorkbook.ActiveWorksheet.Cells[1, 1].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat);
					if (string.IsNullOrWhiteSpace(CatalogueName))
					{
						VMService.DialogService.AlertOnUI(MessageType.Info, "First line of the file is blank or complete file is blank.");
						RemoveIsBusy();
						return;
					}
					if (CatalogueHeaderDetail != null)
					{
						CatalogueHeaderDetail.Name = CatalogueName;
						double parsedDate;
						try
						{
							// The date cells are cast to numeric values; a text or empty cell
							// throws, the catch handles it, and that date keeps its old value.
							parsedDate = double.Parse(((CellValueBase<double>)importedWorkbook.ActiveWorksheet.Cells[1, 2].GetValue().Value).Value.ToString());
							CatalogueHeaderDetail.FromDate = DateTime.FromOADate(parsedDate);
						}
						catch (Exception) { RemoveIsBusy(); }
						try
						{
							parsedDate = double.Parse(((CellValueBase<double>)importedWorkbook.ActiveWorksheet.Cells[1, 3].GetValue().Value).Value.ToString());
							CatalogueHeaderDetail.ToDate = DateTime.FromOADate(parsedDate);
						}
						catch (Exception) { RemoveIsBusy(); }

						CatalogueHeaderDetail.CatalogueURL = importedWorkbook.ActiveWorksheet.Cells[1, 4].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat);
						// The type is taken from the file only for a header without an EchId and
						// when types are loaded. The match on PatName ignores case, and an unknown
						// name falls back to the first type.
						if (CatalogueHeaderDetail != null && string.IsNullOrWhiteSpace(CatalogueHeaderDetail.EchId) && CatalogueTypeList != null && CatalogueTypeList.Any())
						{
							if (CatalogueTypeList.Any(x => x.PatName.ToUpper() == importedWorkbook.ActiveWorksheet.Cells[1, 5].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat).ToUpper()))
							{
								CatalogueHeaderDetail.Type = CatalogueTypeList.Where(x => x.PatName.ToUpper() == importedWorkbook.ActiveWorksheet.Cells[1, 5].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat).ToUpper()).FirstOrDefault().PatName;
								CatalogueHeaderDetail.TypeId = CatalogueTypeList.Where(x => x.PatName.ToUpper() == importedWorkbook.ActiveWorksheet.Cells[1, 5].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat).ToUpper()).FirstOrDefault().PatId;
							}
							else
							{
								CatalogueHeaderDetail.Type = CatalogueTypeList.FirstOrDefault().PatName;
								CatalogueHeaderDetail.TypeId = CatalogueTypeList.FirstOrDefault().PatId;
							}

						}


						// For the "Stock" type the maker in column 10 is looked up on the server
						// by name, and model and serial come from columns 8 and 9. Both branches
						// fall back to column 6 when column 7 is blank.
						if (CatalogueHeaderDetail.Type == "Stock")
						{
							CatalogueHeaderDetail.EquipmentName = importedWorkbook.ActiveWorksheet.Cells[1, 7].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat);
							if (string.IsNullOrWhiteSpace(CatalogueHeaderDetail.EquipmentName))
							{
								CatalogueHeaderDetail.EquipmentName = importedWorkbook.ActiveWorksheet.Cells[1, 6].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat);
							}

							if (!string.IsNullOrWhiteSpace(importedWorkbook.ActiveWorksheet.Cells[1, 10].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat)))
							{
								var maker = await GetMakerDetailByName(importedWorkbook.ActiveWorksheet.Cells[1, 10].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat)).ConfigureAwait(true);
								if (maker != null)
								{
									MakerLookup.SelectedItem = new BaseScrollItem<Lookup>(maker);
								}
							}

							CatalogueHeaderDetail.SerialNo = importedWorkbook.ActiveWorksheet.Cells[1, 9].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat);
							CatalogueHeaderDetail.ModelNo = importedWorkbook.ActiveWorksheet.Cells[1, 8].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat);
						}
						else
						{
							CatalogueHeaderDetail.EquipmentName = importedWorkbook.ActiveWorksheet.Cells[1, 7].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat);
							if (string.IsNullOrWhiteSpace(CatalogueHeaderDetail.EquipmentName))
							{
								CatalogueHeaderDetail.EquipmentName = importedWorkbook.ActiveWorksheet.Cells[1, 6].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat);
							}
						}
					}

					// Existing rows move into the staging list and the grid is emptied;
					// existingItems keeps a copy for the restore in the catch block.
					if (Items != null && Items.Any())
					{
						existingItems = Items.ToList();
						_localCatalogueList.AddRange(Items);
						Items.Clear();
					}
					int index = 1;
					// Reading starts at row 1, right under the template header, and continues
					// until a blank row or the bound is reached.
					while (index < 1048576)
					{
						string sectionName = importedWorkbook.ActiveWorksheet.Cells[index, 11].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat);
						string subSectionName = importedWorkbook.ActiveWorksheet.Cells[index, 12].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat);

						string PartName = importedWorkbook.ActiveWorksheet.Cells[index, 13].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat);
						string MakersRefNo = importedWorkbook.ActiveWorksheet.Cells[index, 14].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat);
						string UOM = importedWorkbook.ActiveWorksheet.Cells[index, 15].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat).ToUpper();
						string DrawingPosition = importedWorkbook.ActiveWorksheet.Cells[index, 16].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat);
						string PartDescription = importedWorkbook.ActiveWorksheet.Cells[index, 17].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat);
						// The UOM value must also be blank, so in effect the loop stops at the
						// first row whose PartName, MakersRef, UOM, Model/Serial and description
						// cells are all blank. Section names alone do not keep it going.
						if (string.IsNullOrWhiteSpace(PartName) && (string.IsNullOrWhiteSpace(MakersRefNo) || UOM == "serv".ToUpper())
							&& string.IsNullOrWhiteSpace(UOM) && string.IsNullOrWhiteSpace(DrawingPosition)
							&& string.IsNullOrWhiteSpace(PartDescription)
							)
						{
							break;
						}
						var item = new EntityCatalogueItemDetailsViewModel(NavigationContext, true)
						{
							OnAttachmentAddEdit = AddEditAttachment,
							OnSubSectionChanged = SubSectionChanged,
							OnSectionChanged = SectionChanged
						};

						// Unknown sub-section names (case-insensitive) become lookups whose
						// Identifier is "Temp" plus the name and whose LongDescription is the
						// section. Example: "Pumps" under "Engine" gets Identifier "TempPumps".
						if (!string.IsNullOrWhiteSpace(subSectionName) && !string.IsNullOrWhiteSpace(sectionName))
						{
							if (!SubSectionList.Any(x => x.Description.ToUpper() == subSectionName.ToUpper()))
							{

								SubSectionList.Add(new LookupViewModel(new Lookup()
								{
									Description = subSectionName,
									Identifier = "Temp" + subSectionName,
									LongDescription = sectionName,
									LookupCode = subSectionName
								}, NavigationContext));
							}
							if (!string.IsNullOrWhiteSpace(subSectionName))
							{
								item.SubSectionName = subSectionName;
							}

						}

						if (!string.IsNullOrWhiteSpace(sectionName))
						{
							// Unknown sections are added the same way, so every non-blank section
							// name resolves to a lookup; SectionName is set only when that lookup
							// is found.
							if (!SectionList.Any(x => x.Description.ToUpper() == sectionName.ToUpper()))
							{
								SectionList.Add(new LookupViewModel(new Lookup()
								{
									Description = sectionName,
									Identifier = "Temp" + sectionName,
									LookupCode = sectionName,
								}, NavigationContext));
							}
							item.SelectedSection = SectionList.FirstOrDefault(x => x.Description.ToUpper() == sectionName.ToUpper());
							if (item.SelectedSection != null)
							{
								item.SectionName = sectionName;
							}
						}
						item.EquipmentPartDescription = PartDescription;
						item.DrawingPos = DrawingPosition;
						// The UOM cell, already upper-cased, is matched case-insensitively against
						// Description or Identifier; with no match SelectedUOM is null.
						item.SelectedUOM = UOMList.FirstOrDefault(x => x.Description.ToUpper() == UOM.ToUpper() || x.Identifier.ToUpper() == UOM.ToUpper());
						item.MakersRef = MakersRefNo;
						item.PartName = PartName;
						string discontinued = importedWorkbook.ActiveWorksheet.Cells[index, 18].GetValue().Value.GetResultValueAsString(Telerik.Windows.Documents.Spreadsheet.Model.CellValueFormat.GeneralFormat);
						// "yes", "true" or "1" in any case mean discontinued. Example: "YES" gives
						// true, while "no" or a blank cell gives false.
						item.Discontinued = !string.IsNullOrEmpty(discontinued) ? (discontinued.ToLower() == "yes" || discontinued.ToLower() == "true" || discontinued.ToLower() == "1") : false;
						_localCatalogueList.Add(item);
						index++;
					}
					if (_localCatalogueList != null && _localCatalogueList.Any())
					{
						// Each staged row's own sub-section list is rebuilt for its section. New
						// rows, those without a CatalogueItemId, get the sub-section named in the
						// file.
						_localCatalogueList.ForEach(catalogItem =>
						{
							if (SubSectionList != null && SubSectionList.Any() && catalogItem != null)
							{
								catalogItem.SubSectionList.Clear();
								catalogItem.SubSectionList.AddRange(SubSectionList.Where(x => x.LongDescription == catalogItem.SectionName));
								if (string.IsNullOrWhiteSpace(catalogItem.CatalogueItemId)
								&& !string.IsNullOrWhiteSpace(catalogItem.SubSectionName) && catalogItem.SelectedSubSection == null)
								{
									catalogItem.SelectedSubSection = catalogItem.SubSectionList.FirstOrDefault(x => x.Description.ToUpper() == catalogItem.SubSectionName.ToUpper());
								}
								if (SubSectionList.Any(x => x.Description == catalogItem.SubSectionName)
								&& string.IsNullOrWhiteSpace(SubSectionList.FirstOrDefault(x => x.Description == catalogItem.SubSectionName).LongDescription))
								{
									catalogItem.SelectedSubSection = null;
								}
							}
						});
					}
					// Rows with a section but no sub-section trigger a prompt. On Yes, each such
					// row gets a sub-section named like its section and parented by it; for
					// example, section "Deck" gets sub-section "Deck" with LongDescription "Deck".
					if (_localCatalogueList != null && _localCatalogueList.Any(x => !string.IsNullOrWhiteSpace(x.SectionName) && string.IsNullOrWhiteSpace(x.SubSectionName)))
					{
						var dialogParameters = new DialogParameters
						{
							Content = "There are some items which don't have Sub-Sections mapped to them.\nWould you like auto map the Sub-Section to these items?",
							CancelButtonContent = "No",
							OkButtonContent = "Yes",
							Closed = (value) =>
							{
								if (Equals(value, true))
								{
									foreach (var item in _localCatalogueList.Where(x => !string.IsNullOrWhiteSpace(x.SectionName) && string.IsNullOrWhiteSpace(x.SubSectionName)))
									{
										var selectedSection = SectionList.FirstOrDefault(y => y.Description == item.SectionName);
										if (selectedSection != null)
										{
											if (!SubSectionList.Any(x => x.Description.ToUpper() == selectedSection.Description.ToUpper()))
											{

												SubSectionList.Add(new LookupViewModel(new Lookup()
												{
													Description = selectedSection.Description,
													Identifier = "Temp" + selectedSection.Description,
													LongDescription = selectedSection.Description,
													LookupCode = selectedSection.Description
												}, NavigationContext));
											}
											var selectedSubSection = SubSectionList.FirstOrDefault(x => x.Description.ToUpper() == selectedSection.Description.ToUpper());

											if (selectedSection != null)
											{
												item.SelectedSubSection = selectedSubSection;
											}
										}
									}
								}
								// Both answers reach this point, so staged rows are always
								// validated, added to the grid and merged into CatalogSections.
								isImportedItemsValid = ValidateCatalogsItems(isImportedItemsValid);
								UpdateSectionsList();
							}
						};
						VMService.DialogService.Confirm(dialogParameters);
					}
					else
					{
						isImportedItemsValid = ValidateCatalogsItems(isImportedItemsValid);
						UpdateSectionsList();
					}
				}
				else
				{
					VMService.DialogService.AlertOnUI(MessageType.Info, "Error in reading excel file.");
				}
			}
			catch (Exception)
			{
				// On failure, the saved rows are restored only if the grid is still empty, so rows
				// already added back are not duplicated.
				if (existingItems != null && !Items.Any())
				{
					_localCatalogueList.Clear();
					AddRange(existingItems);
				}
				VMService.DialogService.AlertOnUI(MessageType.Info, "Error in reading excel file.");
			}
			RemoveIsBusy();
			if (!isImportedItemsValid)
			{
				// isImportedItemsValid is false when at least one staged row failed
				// ValidateImportFromExcel.
				VMService.DialogService.Alert("Imported items contains duplicate items which are already exist in list or deleted items.");
			}
			_isInitialLoad = true;
		}
		/// <summary>
		/// Staged rows are checked again and each is validated. The result becomes false on the
		/// first failure and stays false. Rows are then added sorted by IsValid (false sorts first)
		/// and CatalogueItemId, and the staging list is emptied.
		/// </summary>
		private bool ValidateCatalogsItems(bool isImportedItemsValid)
		{
			if (_localCatalogueList != null && _localCatalogueList.Any())
			{
				_localCatalogueList.ForEach(catalogItem =>
				{
					if (SubSectionList != null && SubSectionList.Any() && catalogItem != null)
					{
						catalogItem.SubSectionList.Clear();
						catalogItem.SubSectionList.AddRange(SubSectionList.Where(x => x.LongDescription == catalogItem.SectionName));
						if (string.IsNullOrWhiteSpace(catalogItem.CatalogueItemId)
						&& !string.IsNullOrWhiteSpace(catalogItem.SubSectionName) && catalogItem.SelectedSubSection == null)
						{
							catalogItem.SelectedSubSection = catalogItem.SubSectionList.FirstOrDefault(x => x.Description.ToUpper() == catalogItem.SubSectionName.ToUpper());
						}
						if (SubSectionList.Any(x => x.Description == catalogItem.SubSectionName)
							&& string.IsNullOrWhiteSpace(SubSectionList.FirstOrDefault(x => x.Description == catalogItem.SubSectionName).LongDescription))
						{
							catalogItem.SelectedSubSection = null;
						}
					}
					if (catalogItem != null)
					{
						var isValid = ValidateImportFromExcel(catalogItem, null);
						// Once false, the flag stays false; a later valid row cannot reset it.
						isImportedItemsValid = isImportedItemsValid ? isValid : false;
					}
				});

				AddRange(_localCatalogueList.OrderBy(x => x.IsValid).ThenBy(x => x.CatalogueItemId));
				_localCatalogueList.Clear();
			}
			return isImportedItemsValid;
		}
		/// <summary>
		/// CatalogSections is extended with sections whose description it lacks, marked IsSection.
		/// Then each section receives the sub-sections whose LongDescription equals its description
		/// and that it does not already hold; "Temp" identifiers from import become their EcsId.
		/// </summary>
		private void UpdateSectionsList()
		{
			if (CatalogSections == null)
			{
				CatalogSections = new SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>();
			}
			if (SectionList != null && SectionList.Any())
			{
				CatalogSections.AddRange(SectionList.Where(x => !CatalogSections.Any(y => y.SectionDescription == x.Description)).Select(x =>
				{
					var catalogSection = new EntityCatalogItemSectionDetailViewModel(new EntityCatalogItemSectionDetail()
					{
						SectionDescription = x.Description,
						EcsId = x.Identifier
					}, NavigationContext); catalogSection.OldSectionName = x.Description;
					catalogSection.IsSection = true;
					return catalogSection;
				}));
			}

			if (SubSectionList != null && SubSectionList.Any())
			{
				foreach (var item in CatalogSections)
				{
					// Child sub-sections of this section are added when the section does not
					// already hold one with the same name.
					if (item.ChildSectionItems != null)
					{
						item.ChildSectionItems.AddRange(SubSectionList.Where(x => item.SectionDescription == x.LongDescription
							&& !item.ChildSectionItems.Any(y => y.SectionDescription == x.Description)).Select(x =>
						{
							var catalogSection = new EntityCatalogItemSectionDetailViewModel(new EntityCatalogItemSectionDetail()
							{
								SectionDescription = x.Description,
								EcsId = x.Identifier,
								EcsParentId = item.EcsId
							}, NavigationContext);
							catalogSection.OldEcsParentId = item.EcsId;
							catalogSection.OldSectionName = x.Description;
							catalogSection.IsSection = false;
							return catalogSection;
						}));
					}
				}
			}
		}
		/// <summary>
		/// Same duplicate rules as Validate, but checked against the staging list, which contains
		/// the row itself, hence the count above 1. A null or non-row argument returns true, and a
		/// row failing its own Validate returns false.
		/// </summary>
		public bool ValidateImportFromExcel(object item, IDictionary<string, object> oldValues)
		{
			var wrapper = item as EntityCatalogueItemDetailsViewModel;

			if (wrapper != null)
			{
				wrapper.IsItemValid = true;
				if (wrapper.Validate())
				{
					if (_localCatalogueList != null && _localCatalogueList.Any() && _localCatalogueList.Where(x => (x.PartName.ToLower() == wrapper.PartName.ToLower() && x.UOM != "serv")
				  ? x.MakersRef.ToLower() == wrapper.MakersRef.ToLower()
				  : false
					).Count() > 1)
					{
						wrapper.ValidationMsgDuplicateCatalogoue = string.Format("Catalogue item with product name {0} and reference number. {1} is already exist in list.", wrapper.PartName, wrapper.MakersRef);
						if (!IsBusy)
							VMService.DialogService.Alert(wrapper.ValidationMsgDuplicateCatalogoue);
						wrapper.IsItemValid = false;
						return false;
					};

					if (RemovedItemsFromGrid != null && RemovedItemsFromGrid.Any() && RemovedItemsFromGrid.Any(x => (x.PartName.ToLower() == wrapper.PartName.ToLower() && x.UOM != "serv")
				  ? x.MakersRef.ToLower() == wrapper.MakersRef.ToLower()
				  : false
					))
					{
						wrapper.ValidationMsgDuplicateCatalogoue = string.Format("Catalogue item with part name {0} and maker ref no. {1} is already exist in deleted items list.", wrapper.PartName, wrapper.MakersRef);
						if (!IsBusy)
							VMService.DialogService.Alert(wrapper.ValidationMsgDuplicateCatalogoue);
						wrapper.IsItemValid = false;
						return false;
					};

					wrapper.ValidationMsgDuplicateCatalogoue = string.Empty;
					wrapper.IsItemValid = true;
				}
				else
				{
					wrapper.IsItemValid = false;
					return false;
				}
			}
			return true;
		}

		#endregion
		/// <summary>
		/// The export can-execute depends on IsAllPagesLoaded, so it is re-evaluated after each
		/// refresh completes.
		/// </summary>
		private void OnRefreshCompleted()
		{
			if (_exportToExcelCommand != null)
			{
				ExportToExcelCommand.RaiseCanExecuteChanged();
			}
		}

		/// <summary>
		/// Clearing the collection also discards the removed-rows list, so duplicate checks no
		/// longer see earlier deletions.
		/// </summary>
		protected override void ClearAll()
		{
			base.ClearAll();
			if (_removedItemsFromGrid != null)
			{
				_removedItemsFromGrid.Cleanup();
				_removedItemsFromGrid = null;
			}
		}
		#endregion


		/// <summary>
		/// Attachment and delete commands depend on SelectedItem, so they are refreshed before the
		/// base handles the change.
		/// </summary>
		protected override void OnSelectedItemChanged()
		{
			RaiseCommandChanges();
			base.OnSelectedItemChanged();
		}

		protected override void OnSelectedItemsChanged(IEnumerable<EntityCatalogueItemDetailsViewModel> items)
		{
			// The field is written directly to avoid the setter pushing the value back to every
			// row. With no rows, All returns true, so IsAllSelected becomes true.
			_isAllSelected = this.Items.All(x => x.IsSelected);
			RaisePropertyChanged(() => IsAllSelected);
			RaiseCommandChanges();
			base.OnSelectedItemsChanged(items);
		}



		/// <summary>
		/// A page size of 0 becomes 4000. A cancelled request returns an empty result. Each
		/// returned row is aligned to the current section lookups before SetStartMarkDirty is
		/// called.
		/// </summary>
		protected override async Task<ScrollResult<List<EntityCatalogueItemDetailsViewModel>>> GetItems(PagedRequest request, CancellationToken token)
		{
			if (request != null && request.PageSize == 0)
				request.PageSize = 4000;
			AddIsBusy();

			PagedResponse<List<EntityCatalogueItemDetails>> result = null;

			try
			{
				var catalogueIdRequestType = new Common.Model.Common.CorePagedRequest<string>(request, _catalogueId);

				result = await VMService.DataService.PurchasingDataserviceAPI.GetEntityCatalogueItemDetails(catalogueIdRequestType, token).ConfigureAwait(true);

			}
			catch (OperationCanceledException) { }
			finally
			{
				RemoveIsBusy();
			}

			if (result != null && result.Result != null && result.Result.Any())
			{
				var data = result.Result.Select(x => new EntityCatalogueItemDetailsViewModel(x, NavigationContext,false)
				{
					OnAttachmentAddEdit = AddEditAttachment,
					OnSectionChanged = SectionChanged,
					OnSubSectionChanged = SubSectionChanged
				}).ToList();
				foreach (var item in data)
				{
					var record = item;
					if (SectionList != null && SectionList.Any())
					{
						// SectionName is rewritten to the matched lookup's Description; with no
						// match, both SectionName and ParentEcsId become null.
						record.SelectedSection = SectionList.FirstOrDefault(y => y.Description == record.SectionName);
						record.SectionName = record.SelectedSection != null ? record.SelectedSection.Description : null;
						if (string.IsNullOrWhiteSpace(record.SectionName))
						{
							record.ParentEcsId = null;
						}
					}

					if (SubSectionList != null && SubSectionList.Any())
					{
						// Same for sub-sections: with no match, SubSectionName and EcsId become
						// null.
						record.SelectedSubSection = SubSectionList.FirstOrDefault(y => y.Description == record.SubSectionName);
						record.SubSectionName = record.SelectedSubSection != null ? record.SelectedSubSection.Description : null;
						if (string.IsNullOrWhiteSpace(record.SubSectionName))
						{
							record.EcsId = null;
						}
					}


					item.SetStartMarkDirty();
				}



				return new ScrollResult<List<EntityCatalogueItemDetailsViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
			}

			return ScrollResult<List<EntityCatalogueItemDetailsViewModel>>.EmptyResult();


		}

		#region Cleanup
		public override void Cleanup()
		{
			// Uses the same token and handler as the constructor's registration, so later
			// "ManageSections" messages no longer reach this instance.
			Messenger.Default.Unregister<SpecialisedObservableCollection<EntityCatalogItemSectionDetailViewModel>>(this, "ManageSections", ManageSections);
			if (RaiseParentCommandChanges != null)
			{
				RaiseParentCommandChanges = null;
			}
			if(_addMethodAction != null)
            {
				_addMethodAction = null;
            }
			if(_removedItemsFromGrid != null)
            {
				_removedItemsFromGrid.Cleanup();
				_removedItemsFromGrid = null;
            }
			if (_uOMList != null)
			{
				_uOMList.Cleanup();
				_uOMList = null;
			}
			if (_shelfLifeUnitList != null)
			{
				_shelfLifeUnitList.Cleanup();
				_shelfLifeUnitList = null;
			}
			if (_sectionList != null)
			{
				_sectionList.Clear();
				_sectionList = null;
			}
			if (_subSectionList != null)
			{
				_subSectionList.Clear();
				_subSectionList = null;
			}
			if (_catalogSections != null)
			{
				_catalogSections.Cleanup();
				_catalogSections = null;
			}
			if (_cultureToRestore != null)
			{
				_cultureToRestore = null;
			}
			if (_catalogueHeaderDetail != null)
			{
				_catalogueHeaderDetail.Cleanup();
				_catalogueHeaderDetail = null;
			}
			if (_catalogueType != null)
			{
				_catalogueType.Clear();
				_catalogueType = null;
			}
			// Command fields are set to null, so any later read of a command property creates a
			// new command.
			_localCatalogueList = null;
			_addCommand = null;
			_editAttachmentCommand = null;
			_addAttachmentCommand = null;
			_deleteAttachmentCommand = null;
			_manageSectionCommand = null;
			_exportToExcelCommand = null;
			_importFromExcelCommand = null;
			_dummnyTemplateCommand = null;
			base.Cleanup();

		}
		#endregion

	}
}
