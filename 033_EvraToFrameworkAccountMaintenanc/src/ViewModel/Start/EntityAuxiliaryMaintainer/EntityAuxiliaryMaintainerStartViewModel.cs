/*
 * Backs an entity auxiliary maintenance screen. It keeps a filter request, a collection of
 * auxiliary rows and a list of code types. Initialise builds the collection and request, loads the
 * types, uses the first type as the default code type, then pushes the request into the collection
 * and refreshes it. Add and Edit open a dialog through the navigation service, and its callback
 * sends the saved record back to RefreshAuxiliaryDetail to reload the list. Export writes the grid
 * to an xlsx stream, hands it to the document service and opens the saved file. Cleanup tears all
 * of this down, and Initialise checks for that after its await.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAuxiliaryMaintainer
{
	#region Class : EntityAuxiliaryMaintainerStartViewModel
	/// <summary>
	/// Represents EntityAuxiliaryMaintainerStartViewModel
	/// </summary>
	public class EntityAuxiliaryMaintainerStartViewModel : BaseNavigationViewModel
	{
		#region Members
		/// <summary>
		/// Represent auxiliary list data view model
		/// </summary>
		private EntityAuxiliaryCollectionViewModel _auxiliaryList;

		/// <summary>
		/// Represent auxiliary request  view model
		/// </summary>
		private GeneralAuxiliaryRequestViewModel _auxiliaryRequest;

		/// <summary>
		/// Represents entity auxiliary list
		/// </summary>
		private List<Lookup> _entityAuxiliaryTypeList;

		/// <summary>
		/// Add command holder
		/// </summary>
		private RelayCommand _addCommand;

		/// <summary>
		/// Edit command holder
		/// </summary>
		private RelayCommand _editCommand;

		/// <summary>
		/// Search command holder
		/// </summary>
		private RelayCommand _searchCommand;

		/// <summary>
		/// Export command holder
		/// </summary>
		private RelayCommand<VGridView> _exportCommand;
		#endregion

		#region Properties

		/// <summary>
		/// Gets the Auxiliary List
		/// </summary>
		public EntityAuxiliaryCollectionViewModel AuxiliaryList {
			get {
				return _auxiliaryList;
			}

			set {
				// MvvmLight's Set assigns and raises change notification only when the new value
				// differs from the current one.
				Set(() => AuxiliaryList, ref _auxiliaryList, value);
			}
		}

		/// <summary>
		/// Gets or sets the auxiliary request.
		/// </summary>
		public GeneralAuxiliaryRequestViewModel AuxiliaryRequest {
			get {
				return _auxiliaryRequest;
			}

			set {
				Set(() => AuxiliaryRequest, ref _auxiliaryRequest, value);
			}
		}

		/// <summary>
		/// Gets or sets entity auxiliary list
		/// </summary>
		public List<Lookup> EntityAuxiliaryTypeList {
			get {
				return _entityAuxiliaryTypeList;
			}

			set {
				Set(() => EntityAuxiliaryTypeList, ref _entityAuxiliaryTypeList, value);
			}
		}

		/// <summary>
		/// Returns the instance of <see cref="RelayCommand"/>
		/// </summary>
		public RelayCommand AddCommand
		{
			get
			{
				// The command is created on first access and then cached. Cleanup nulls the field,
				// so a later access builds a new command.
				return _addCommand ?? (_addCommand = new RelayCommand(AddAuxiliary));
			}
		}

		/// <summary>
		/// Returns the instance of <see cref="RelayCommand"/>
		/// </summary>
		public RelayCommand EditCommand
		{
			get
			{
				// Whether this command can run is decided by CanEditAuxiliary. That check is
				// re-evaluated only when RaiseCommandChanges calls RaiseCanExecuteChanged.
				return _editCommand ?? (_editCommand = new RelayCommand(EditAuxiliary, CanEditAuxiliary));
			}
		}

		/// <summary>
		/// Returns the instance of <see cref="RelayCommand"/>
		/// </summary>
		public RelayCommand SearchCommand
		{
			get
			{
				return _searchCommand ?? (_searchCommand = new RelayCommand(SearchAuxiliaryList));
			}
		}

		/// <summary>
		/// Returns the instance of <see cref="RelayCommand"/>
		/// </summary>
		public RelayCommand<VGridView> ExportCommand
		{
			get
			{
				return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportAuxiliaryMaintenanceList));
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Initialises a new instance of the EntityAuxiliaryMaintainerStartViewModel class
		/// </summary>
		public EntityAuxiliaryMaintainerStartViewModel() : base("Entity Auxiliary Maintenance", "Entity Auxiliary Maintenance", new ResourceIcon("AuxiliaryMaintenanceGeometry"))
		{
			// Design-time sample rows only. At run time the collection is created in Initialise
			// instead.
			if (IsInDesignMode) {
				AuxiliaryList = new EntityAuxiliaryCollectionViewModel(base.NavigationContext, RaiseCommandChanges);
				AuxiliaryList.Add(new GeneralAuxiliaryResponseViewModel() { AuxiliaryDescription = "Desc 1", CodeTypeDescription = "Type 1", ShortCode = "VBVVVS" });
				AuxiliaryList.Add(new GeneralAuxiliaryResponseViewModel() { AuxiliaryDescription = "Desc 2", CodeTypeDescription = "Type 2", ShortCode = "VBVVD" });
			}
		}
		#endregion

		#region Public method
		/// <summary>
		/// Refresh Auxiliary Details 
		/// </summary>
		private void RefreshAuxiliaryDetail(Contracts.DtoClasses.EntityGeneralAuxiliaryMain auxiliary)
		{
			// A null record from the dialog callback leaves the request and list untouched.
			if (auxiliary != null) {
				AuxiliaryRequest.CodeTypeId = auxiliary.CodeType;
				// The record's flag is a nullable number. Null and 0 both give false, only 1 gives
				// true, and a value such as 2 also gives false.
				AuxiliaryRequest.Active = (auxiliary.Active ?? 0) == 1 ? true : false;
				// The request must be pushed into the collection before Refresh, so the reload
				// filters by the saved record's code type and active state.
				AuxiliaryList.SetAuxiliaryRequest(AuxiliaryRequest.Entity);
				AuxiliaryList.Refresh();
			}
		}

		/// <summary>
		/// Search Auxiliary List
		/// </summary>
		private void SearchAuxiliaryList()
		{
			// A default request is created when none exists, so the search has a filter entity to
			// pass.
			if (AuxiliaryRequest == null) {
				AuxiliaryRequest = new GeneralAuxiliaryRequestViewModel(new Contracts.Custom.Accounts.GeneralAuxiliaryRequest(), base.NavigationContext);
			}

			AuxiliaryList.SetAuxiliaryRequest(AuxiliaryRequest.Entity);
			AuxiliaryList.Refresh();
		}

		/// <summary>
		/// Add auxiliary
		/// </summary>
		public void AddAuxiliary()
		{
			// Add passes null as the id, while EditAuxiliary passes the selected row's id. The
			// current code type is forwarded when a request exists.
			this.VMService.ModuleNavigationService.AccountMaintenance.AddOrEditEntityAuxiliaryDialogView(
				base.NavigationContext,
				AuxiliaryRequest?.CodeTypeId,
				null,
				RefreshAuxiliaryDetail);
		}

		/// <summary>
		/// Can edit auxiliary
		/// </summary>
		/// <returns></returns>
		public bool CanEditAuxiliary()
		{
			// Editing needs a selected row whose Id is not null, empty or whitespace. For example,
			// an Id of "  " returns false.
			if (AuxiliaryList != null && AuxiliaryList.SelectedItem != null && !string.IsNullOrWhiteSpace(AuxiliaryList.SelectedItem.Id)) {
				return true;
			}

			return false;
		}

		/// <summary>
		/// EditAuxiliary auxiliary
		/// </summary>
		public void EditAuxiliary()
		{
			// The check is repeated because this method is public and can be called without going
			// through the command's CanExecute.
			if (CanEditAuxiliary()) {
				this.VMService.ModuleNavigationService.AccountMaintenance.AddOrEditEntityAuxiliaryDialogView(
					base.NavigationContext,
					AuxiliaryRequest?.CodeTypeId,
					AuxiliaryList.SelectedItem.Id,
					RefreshAuxiliaryDetail);
			}
		}

		/// <summary>
		/// Get Entity Auxiliary Type List
		/// </summary>
		/// <returns></returns>
		private async Task GetEntityAuxiliaryTypeList()
		{
			// A new cancellation token is obtained through the base class for this load before the
			// service call.
			ReleaseCurrentCancelationToken();
			var cancelToken = CreateCurrentCancelationToken();

			AddIsBusy();
			try {
				EntityAuxiliaryTypeList = await VMService.DataService.AccountsServiceCoreAPI.GetEntityAuxiliaryType(cancelToken);
			}
			catch (OperationCanceledException) { }
			RemoveIsBusy();

			// A default code type is chosen only when at least one type came back. An empty or
			// null list leaves CodeTypeId unchanged.
			if (EntityAuxiliaryTypeList != null && EntityAuxiliaryTypeList.Any()) {
				if (AuxiliaryRequest == null) {
					AuxiliaryRequest = new GeneralAuxiliaryRequestViewModel(new Contracts.Custom.Accounts.GeneralAuxiliaryRequest(), base.NavigationContext);
				}
				AuxiliaryRequest.CodeTypeId = EntityAuxiliaryTypeList.FirstOrDefault().Identifier;
			}
		}

		/// <summary>
		/// Initialises the module
		/// </summary>
		protected override async void Initialise()
		{
			// The collection gets RaiseCommandChanges as a callback, so it can make the commands
			// re-evaluate whether they can run.
			AuxiliaryList = new EntityAuxiliaryCollectionViewModel(base.NavigationContext, RaiseCommandChanges);
			// The initial filter starts with Active set to true.
			AuxiliaryRequest = new GeneralAuxiliaryRequestViewModel(new Contracts.Custom.Accounts.GeneralAuxiliaryRequest() { Active = true }, base.NavigationContext);
			// The load is awaited so the default code type is set before the first refresh uses
			// the request.
			await GetEntityAuxiliaryTypeList();
			// Cleanup may have run while the type list was loading.
			if (AuxiliaryList == null || AuxiliaryRequest == null) {
				return;
			}
			AuxiliaryList.SetAuxiliaryRequest(AuxiliaryRequest.Entity);
			AuxiliaryList.Refresh();
		}

		/// <summary>
		/// Raise command changes
		/// </summary>
		public override void RaiseCommandChanges()
		{
			// The fields are checked rather than the properties, so commands that were never
			// created are not built here just to be notified.
			if (_editCommand != null) {
				_editCommand.RaiseCanExecuteChanged();
			}
			if (_searchCommand != null) {
				_searchCommand.RaiseCanExecuteChanged();
			}
			base.RaiseCommandChanges();
		}

		/// <summary>
		/// Export data from grid
		/// </summary>
		/// <param name="grid"></param>
		private async void ExportAuxiliaryMaintenanceList(VGridView grid)
		{
			// Export is allowed only when the collection is not busy and either every page is
			// loaded or it has no rows. Otherwise, for example while further pages are still
			// loading, the user gets an alert instead.
			if (AuxiliaryList != null && !AuxiliaryList.IsBusy && (AuxiliaryList.IsAllPagesLoaded || !AuxiliaryList.Any())) {
				await ExportAsync(grid);
			}
			else {
				VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Please wait for all data to be loaded for Export.");
			}
		}

		/// <summary>
		/// Export grid data
		/// </summary>
		/// <returns></returns>
		private async Task ExportAsync(VGridView grid)
		{
			string fileName = string.Empty;
			// The file name combines the active state with the current short date, for example
			// EntityAuxiliaryMaintenance_Active_ followed by the date. The date text depends on
			// the current culture.
			if (this.AuxiliaryRequest.Active) fileName = string.Format("EntityAuxiliaryMaintenance_{0}_{1}", AuxiliaryRequest.Active ? "Active" : "Inactive", DateTime.Now.ToShortDateString());
			else fileName = string.Format("EntityAuxiliaryMaintenance_{0}_{1}", AuxiliaryRequest.Active ? "Active" : "Inactive", DateTime.Now.ToShortDateString());

			string header = string.Format("Entity Auxiliary Maintenance - {0} ", AuxiliaryRequest.Active ? "Active" : "Inactive");
			var formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();

			// The stream is filled by the xlsx provider and then passed on through the download
			// response.
			var stream = new System.IO.MemoryStream();

			var workbook = Common.Module.Helper.Data.ExportGridHelper.CreateWorkbook(grid, header, false, false);
			formatProvider.Export(workbook, stream);
			// Export leaves the stream positioned at its end, so it is rewound so that the
			// document service reads it from the start.
			stream.Seek(0, System.IO.SeekOrigin.Begin);

			var response = new Contracts.Custom.Document.ShipSureDocumentDownloadResponse();
			response.ByteStream = stream;
			// The first extension the provider supports is appended to form the file identifier.
			response.Identifier = fileName + formatProvider.SupportedExtensions.First();
			AddIsBusy();

			string result = null;
			try {
				// The service returns a path, and a null or blank result is treated as nothing
				// saved. Cancellation is ignored, and the finally block always clears the busy
				// state.
				result = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new Common.Model.CustomQueueRequest { HideDownloadedDocumentOnUI = false });
			}
			catch (OperationCanceledException) {
			}
			finally {
				RemoveIsBusy();
			}

			// File saved.
			if (!string.IsNullOrWhiteSpace(result)) {
				VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Data exported successfully.");
				// Process.Start opens the file at the returned path.
				System.Diagnostics.Process.Start(result);
			}
		}

		#endregion

		#region Cleanup
		/// <summary>
		/// Performs cleanup on request
		/// </summary>
		public override void Cleanup()
		{
			// Each owned view model is cleaned up before its property is nulled. The nulled
			// properties also let Initialise detect, after its await, that cleanup has run.
			if (AuxiliaryList != null) {
				AuxiliaryList.Cleanup();
				AuxiliaryList = null;
			}

			if (EntityAuxiliaryTypeList != null) {
				EntityAuxiliaryTypeList.Clear();
				EntityAuxiliaryTypeList = null;
			}

			if (AuxiliaryRequest != null) {
				AuxiliaryRequest.Cleanup();
				AuxiliaryRequest = null;
			}

			// The cached commands are dropped, so any later access creates fresh ones. Base
			// cleanup runs last.
			_editCommand = null;
			_addCommand = null;
			_searchCommand = null;
			_exportCommand = null;

			base.Cleanup();
		}
		#endregion
	}
	#endregion
}
