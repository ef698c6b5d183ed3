/*
 * Drives a paged, scrollable list of maintenance projects. Each page is fetched by status filter,
 * then enriched in parallel with linked defect, order and invoice counts and with category and
 * status names from the attribute lookup. Commands act on the selected row: they open the add,
 * view, complete and log dialogs, or change a project's status after a confirmation dialog. Their
 * availability is re-evaluated whenever the selection or the collection changes. The grid's bound
 * columns can also be exported to an xlsx workbook under a fixed title block, and a messenger
 * registration keyed by ID lets other views trigger a reload.
 */
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Helpers;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Runtime.CompilerServices;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.ProjectMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using System.Collections;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using System.Windows;
using Application = System.Windows.Application;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
	public class ProjectDetailsEntityCollection : BaseScrollCollection<ProjectDetailsListResponseViewModel>
	{
		#region private

		/// <summary>
		/// Culture that was active before an export switched to the grid's language. It stays null
		/// when no switch happened, so RestoreCulture then leaves the thread culture alone.
		/// </summary>
		private CultureInfo _cultureToRestore;
		/// <summary>
		/// Status filter sent with every page request. It is replaced only through
		/// RefreshProjectList, and RefreshPage and RefreshList reuse whatever was stored last.
		/// </summary>
		private List<string> _statusIds;
		/// <summary>
		/// Project ids of the page most recently loaded by GetItems. GetLinkCounts reads this field
		/// instead of taking the ids as a parameter, so it is rebuilt before the count requests
		/// start.
		/// </summary>
		private List<string> _projectIds;
		/// <summary>
		/// Logged-in user, loaded asynchronously from the constructor. ActivateDeactivateAsync adds
		/// the user and role ids to its request only when this is already set.
		/// </summary>
		private EvraTo.DataServices.Shared.Contracts.Common.User _currentUser;

		#endregion private

		#region Context Menu

		/// <summary>
		/// Menu items bound to the same command instances as the toolbar, so their enabled state
		/// follows the same CanExecute checks.
		/// </summary>
		private List<MenuItem> _contextMenu;

		public List<MenuItem> ContextMenu
		{
			get { return _contextMenu; }
			set { Set(() => ContextMenu, ref _contextMenu, value); }
		}

		#endregion Context Menu

		#region Commands

		private RelayCommand _viewProjectCommand;

		public RelayCommand ViewProjectCommand
		{
			// Each command getter creates its RelayCommand on first access and caches it in the
			// backing field.
			get { return _viewProjectCommand ?? (_viewProjectCommand = new RelayCommand(ViewProject, CanViewProject)); }
		}

		private RelayCommand _activateCommand;

		public RelayCommand ActivateCommand
		{
			get { return _activateCommand ?? (_activateCommand = new RelayCommand(Activate, CanActivate)); }
		}

		private RelayCommand _deactivateCommand;

		public RelayCommand DeactivateCommand
		{
			get { return _deactivateCommand ?? (_deactivateCommand = new RelayCommand(Deactivate, CanDeactivate)); }
		}

		/// <summary>
		/// Takes the grid as its parameter because the export reads the grid's columns, items and
		/// language rather than this collection alone.
		/// </summary>
		private RelayCommand<RadGridView> _exportToExcelCommand;

		public RelayCommand<RadGridView> ExportToExcelCommand
		{
			get
			{ return _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand<RadGridView>(ExportToExcel, CanExportToExcel)); }
		}

		private RelayCommand _completeCommand;

		public RelayCommand CompleteCommand
		{
			get { return _completeCommand ?? (_completeCommand = new RelayCommand(Complete, CanComplete)); }
		}

		private RelayCommand _addCommand;

		public RelayCommand AddCommand
		{
			get { return _addCommand ?? (_addCommand = new RelayCommand(Add)); }
		}

		private RelayCommand _editCommand;

		public RelayCommand EditCommand
		{
			get { return _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit)); }
		}

		private RelayCommand _logsViewCommand;

		public RelayCommand LogsViewCommand
		{
			get { return _logsViewCommand ?? (_logsViewCommand = new RelayCommand(ViewLogs, CanViewLogs)); }
		}

		private RelayCommand _refreshCommand;

		public RelayCommand RefreshCommand
		{
			get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPage)); }
		}

		#endregion Commands

		#region Instructions

		/// <summary>
		/// Loads the current user and builds the context menu, which needs the command properties.
		/// It then subscribes to bool messages sent with this collection's ID as the token, which
		/// reload the list; Cleanup removes that same registration.
		/// </summary>
		public ProjectDetailsEntityCollection(INavigationContext context)
			: base(context, false)
		{
			GetUserDetails();
			InitialiseContextMenu();
			GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<bool>(this, ID, RefreshList);

		}

		#endregion Instructions

		#region Scroll Support

		/// <summary>
		/// Requests one page for the stored status filter. If the request is cancelled, the result
		/// stays the empty response created above. A page with no rows returns null. Otherwise rows
		/// are numbered 1, 2, 3 within the page, because serialNo restarts at zero for every call.
		/// The link counts and lookup names are filled in before the ScrollResult is returned, so
		/// rows reach the list already enriched.
		/// </summary>
		protected override async Task<ScrollResult<List<ProjectDetailsListResponseViewModel>>> GetItems(PagedRequest request,
			CancellationToken token)
		{
			var result = new NodePagedResponse<List<EvraTo.Framework.Common.Model.Marine.Maintainer.Project.ProjectDetailsListResponse>>();
			var req = new EvraTo.Framework.Common.Model.Marine.Maintainer.Project.ProjectDetailsListRequest()
			{
				statusIds = _statusIds,
				pageNumber = request.PageNumber,
			};

			AddIsBusy();
			try
			{
				result = await VMService.DataService.VesselAPI.GetProjectDetailsListPaged(req, token);
			}
			catch (OperationCanceledException)
			{ }
			finally { RemoveIsBusy(); }

			if (result != null && result.Result.Any())
			{
				var serialNo = 0;
				var data = result.Result.Select(
						x => new ProjectDetailsListResponseViewModel(x, NavigationContext) { SerialNo = ++serialNo}).ToList();

				// Replaced on every page so the count requests only ask about the rows being
				// returned.
				_projectIds = new List<string>();
				_projectIds.AddRange(data.Select(x => x.ProjectId));

				if (_projectIds != null)
				{
					// The count requests and the attribute lookup write to different properties of
					// the same row objects, so they can run concurrently.
					await Task.WhenAll(GetLinkCounts(data), GetAttributeLookupDetails(data, token));
				}
				return
					new ScrollResult<List<ProjectDetailsListResponseViewModel>>(data, result.TotalPages, result.TotalRecords,
						result.PageSize, result.PageNumber);
			}

			return null;
		}

		/// <summary>
		/// Selection drives most CanExecute checks, so they are re-evaluated before the base
		/// handling runs.
		/// </summary>
		protected override void OnSelectedItemChanged()
		{
			RaiseCommandChanges();
			base.OnSelectedItemChanged();
		}

		/// <summary>
		/// Asks the work order service for linked defect counts of the given projects and copies
		/// each count onto the row whose ProjectId matches prjId. Rows missing from the response
		/// keep their existing value. A cancelled or empty response changes nothing. It uses the
		/// collection's current cancellation token rather than the page token.
		/// </summary>
		private async Task GetProjectLinkedDefectCount(List<string> projectIds, List<ProjectDetailsListResponseViewModel> data)
		{
			var defectCountReq = new EvraTo.Framework.Common.Model.Marine.ProjectList.ProjectLinkedDefectCountReq()
			{
				projectIds = projectIds
			};
			List<EvraTo.Framework.Common.Model.Marine.ProjectList.ProjectLinkedDefectCountRes> defectCounts = null;

			AddIsBusy();
			try
			{
				defectCounts = await VMService.DataService.WorkOrderAPI.GetProjectLinkedDefectCount(defectCountReq, CreateCurrentCancelationToken());
			}
			catch (OperationCanceledException)
			{ }
			finally { RemoveIsBusy(); }

			if (defectCounts != null && defectCounts.Any())
			{
				if (data != null && data.Any())
				{
					foreach (var item in data)
					{
						if (defectCounts.Any(x => x.prjId == item.ProjectId))
						{
							item.LinkedDefectsCount = defectCounts.FirstOrDefault(x => x.prjId == item.ProjectId).totalCount;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as the defect count, against the purchase order service, filling
		/// LinkedOrdersCount.
		/// </summary>
		private async Task GetProjectLinkedOrderCount(List<string> projectIds, List<ProjectDetailsListResponseViewModel> data)
		{
			var orderCountReq = new EvraTo.Framework.Common.Model.Marine.ProjectList.ProjectLinkedOrdersCountReq()
			{
				projectIds = projectIds
			};
			List<EvraTo.Framework.Common.Model.Marine.ProjectList.ProjectLinkedOrdersCountRes> orderCounts = null;

			AddIsBusy();
			try
			{
				orderCounts = await VMService.DataService.PurchaseOrderAPI.GetProjectLinkedOrderCount(orderCountReq, CreateCurrentCancelationToken());
			}
			catch (OperationCanceledException)
			{ }
			finally { RemoveIsBusy(); }

			if (orderCounts != null && orderCounts.Any())
			{
				if (data != null && data.Any())
				{
					foreach (var item in data)
					{
						if (orderCounts.Any(x => x.prjId == item.ProjectId))
						{
							item.LinkedOrdersCount = orderCounts.FirstOrDefault(x => x.prjId == item.ProjectId).totalCount;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same pattern again, against the invoice service, filling LinkedInvoicesCount.
		/// </summary>
		private async Task GetProjectLinkedInvoiceCount(List<string> projectIds, List<ProjectDetailsListResponseViewModel> data)
		{
			var invoiceCountReq = new EvraTo.Framework.Common.Model.Marine.ProjectList.ProjectLinkedInvoiceCountReq()
			{
				projectIds = projectIds
			};
			List<EvraTo.Framework.Common.Model.Marine.ProjectList.ProjectLinkedInvoiceCountRes> invoiceCounts = null;

			AddIsBusy();
			try
			{
				invoiceCounts = await VMService.DataService.InvoiceAPI.GetProjectLinkedInvoiceCount(invoiceCountReq, CreateCurrentCancelationToken());
			}
			catch (OperationCanceledException)
			{ }
			finally { RemoveIsBusy(); }

			if (invoiceCounts != null && invoiceCounts.Any())
			{
				if (data != null && data.Any())
				{
					foreach (var item in data)
					{
						if (invoiceCounts.Any(x => x.prjId == item.ProjectId))
						{
							item.LinkedInvoicesCount = invoiceCounts.FirstOrDefault(x => x.prjId == item.ProjectId).totalCount;
						}
					}
				}
			}
		}

		#endregion Scroll Support

		#region Command buttons

		/// <summary>
		/// Reading each property creates the command if it does not exist yet. ExportToExcelCommand
		/// is refreshed in OnCollectionChanged instead, and AddCommand has no CanExecute to
		/// refresh.
		/// </summary>
		protected void RaiseCommandChanges()
		{
			if (ActivateCommand != null)
			{
				ActivateCommand.RaiseCanExecuteChanged();
			}
			if (DeactivateCommand != null)
			{
				DeactivateCommand.RaiseCanExecuteChanged();
			}
			if (ViewProjectCommand != null)
			{
				ViewProjectCommand.RaiseCanExecuteChanged();
			}

			if (CompleteCommand != null)
			{
				CompleteCommand.RaiseCanExecuteChanged();
			}
			if (EditCommand != null)
			{
				EditCommand.RaiseCanExecuteChanged();
			}
			if (LogsViewCommand != null)
			{
				LogsViewCommand.RaiseCanExecuteChanged();
			}
		}

		/// <summary>
		/// Export availability depends on Items having rows, so it is refreshed on every collection
		/// change along with the selection-based commands.
		/// </summary>
		protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			if (ExportToExcelCommand != null)
			{
				ExportToExcelCommand.RaiseCanExecuteChanged();
			}
			RaiseCommandChanges();
			base.OnCollectionChanged(e);
		}

		/// <summary>
		/// Opens the shared project dialog with no project id and no mode flags. Edit and
		/// ViewProject open the same dialog, adding IsEdit or IsInViewMode together with the
		/// selected ProjectId.
		/// </summary>
		protected void Add()
		{
			var parameters = new EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter
			{
				ParentId = ID,
			};

			VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddProjectDialogView(NavigationContext, parameters);

		}


		/// <summary>
		/// Editing is allowed only for projects whose status key is Scheduled or InPort.
		/// </summary>
		private bool CanEdit()
		{
			return SelectedItem != null && (SelectedItem.MlaIdStatus == EnumsHelper.GetKeyValue(Enumerations.ProjectStatus.Scheduled)
			                             || SelectedItem.MlaIdStatus == EnumsHelper.GetKeyValue(Enumerations.ProjectStatus.InPort));
		}

		protected void Edit()
		{
			if (SelectedItem != null)
			{
				var parameters = new EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter
				{
					ParentId = ID,IsEdit = true,
					ProjectId = SelectedItem.ProjectId
				};
				VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddProjectDialogView(NavigationContext, parameters);
			}
		}
		/// <summary>
		/// Reloads with the filter already in use.
		/// </summary>
		private void RefreshPage()
		{
			RefreshProjectList(_statusIds);
		}

		/// <summary>
		/// Releases the current cancellation token and takes a new one, stores the new filter, then
		/// calls Refresh so GetItems requests pages with it.
		/// </summary>
		public void RefreshProjectList(List<string> statusIds)
		{
			ReleaseCurrentCancelationToken();
			var token = GetCurrentCancellationToken();
			_statusIds = statusIds;
			Refresh();
		}

		#endregion Command buttons

		#region Common Methods

		private async Task GetUserDetails()
		{
			_currentUser = await VMService.UserSessionData.GetCurrentUser();
		}

		/// <summary>
		/// Gathers the distinct non-blank category and status attribute ids of the rows into a
		/// single lookup request, deduplicating again across both sets. For each attribute
		/// returned, it writes the attribute name onto every row whose category or status id equals
		/// AttributeId. Status matches also take the attribute's SortOrder as SortIndex, with 0
		/// when SortOrder is null. A cancelled lookup leaves the rows unchanged.
		/// </summary>
		private async Task GetAttributeLookupDetails(List<ProjectDetailsListResponseViewModel> data, CancellationToken token)
		{
			if (data != null && data.Any())
			{
				var mlaIds = new List<string>();
				mlaIds.AddRange(data.Where(x => !string.IsNullOrWhiteSpace(x.MlaIdCategory)).Select(x => x.MlaIdCategory).Distinct());
				mlaIds.AddRange(data.Where(x => !string.IsNullOrWhiteSpace(x.MlaIdStatus)).Select(x => x.MlaIdStatus).Distinct());

				var request = new MaintenanceAttributeRequest()
				{
					MlaIds = new List<string>(mlaIds.Distinct())
				};

				List<MaintenanceAttributeLookup> response = null;

				try
				{
					response = await VMService.DataService.VesselPMSService.GetMaintenanceAttributesBySearchParam(request, token);
				}
				catch (OperationCanceledException)
				{ }

				if (response != null && response.Any())
				{
					response.ForEach(x =>
					{
						data.Where(y => !string.IsNullOrWhiteSpace(y.MlaIdCategory) && y.MlaIdCategory.Equals(x.AttributeId)).ForEach(y => y.CategoryName = x.AttributeName);
						data.Where(y => !string.IsNullOrWhiteSpace(y.MlaIdStatus) && y.MlaIdStatus.Equals(x.AttributeId)).ForEach(y => {
							y.StatusName = x.AttributeName;
							y.SortIndex = x.SortOrder.GetValueOrDefault();});
					});
					data.OrderBy(x => x.SortIndex);
				}
			}
		}

		/// <summary>
		/// Runs the three count requests concurrently for the ids stored in _projectIds. It does
		/// nothing when the page produced no ids.
		/// </summary>
		private async Task GetLinkCounts(List<ProjectDetailsListResponseViewModel> data)
		{
			if (_projectIds != null && _projectIds.Any())
			{
				await Task.WhenAll(GetProjectLinkedDefectCount(_projectIds, data),
					GetProjectLinkedOrderCount(_projectIds, data),
					GetProjectLinkedInvoiceCount(_projectIds, data)
				);
			}
		}
		
		#endregion Common Methods

		#region Context menu

		/// <summary>
		/// Only View, Edit, Activate and De-Activate appear in the menu. Complete, Add and the log
		/// view are reachable through their command properties only.
		/// </summary>
		private void InitialiseContextMenu()
		{
			ContextMenu = new List<MenuItem>
			{
				new MenuItem()
				{
					Label = "View",
					Command = ViewProjectCommand,
					Icon = new ResourceIcon("ViewGeometry")
				},
				new MenuItem()
				{
					Label = "Edit",
					Command = EditCommand,
					Icon = new ResourceIcon("EditGeometry")
				},
				new MenuItem()
				{
					Label = "Activate",
					Command = ActivateCommand,
					Icon = new ResourceIcon("ActivateRiskAssessmentGeometry")
				},
				new MenuItem()
				{
					Label = "De-Activate",
					Command = DeactivateCommand,
					Icon = new ResourceIcon("DeactivateRiskAssessmentGeometry")
				}
			};

		}

		#endregion Context menu

		#region View Project

		private bool CanViewProject()
		{
			return SelectedItem != null;
		}

		private void ViewProject()
		{
			if (SelectedItem != null)
			{
				var parameters = new EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter
				{
					ParentId = ID,
					IsInViewMode = true,
					ProjectId = SelectedItem.ProjectId
				};
				VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddProjectDialogView(NavigationContext, parameters);
			}
		}
		
		#endregion View Project
	
		#region Complete Project

		/// <summary>
		/// Completing is offered only for Scheduled projects and opens the separate
		/// complete-project dialog.
		/// </summary>
		private bool CanComplete()
		{
			return SelectedItem != null && SelectedItem.MlaIdStatus == EnumsHelper.GetKeyValue(Enumerations.ProjectStatus.Scheduled);
		}

		private void Complete()
		{
			if (SelectedItem != null)
			{
				var parameters = new EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter
				{
					ParentId = ID,
					ProjectId = SelectedItem.ProjectId
				};
				VMService.ModuleNavigationService.MarineMaintenance.NavigateToCompleteProjectDialogView(NavigationContext, parameters);
			}
		}
		#endregion Complete Project
		
		#region DeActivate Project

		/// <summary>
		/// Deactivation is offered only for Scheduled projects. Activation below is offered only
		/// for InPort projects, so at most one of the two is enabled for a given row.
		/// </summary>
		private bool CanDeactivate()
		{
			return SelectedItem != null && SelectedItem.MlaIdStatus == EnumsHelper.GetKeyValue(Enumerations.ProjectStatus.Scheduled);
		}

		/// <summary>
		/// Asks for confirmation first. The status change runs from OnDeactivateConfirmationClosed.
		/// </summary>
		private void Deactivate()
		{
			ActivateDeactivateProject(false);
		}

		/// <summary>
		/// The dialog reports a nullable result, and only an explicit true proceeds. No, or closing
		/// the dialog, does nothing. The returned task is discarded, so the dialog callback returns
		/// immediately.
		/// </summary>
		private void OnDeactivateConfirmationClosed(bool? deactivate)
		{
			if (deactivate == true)
			{
				var _ = ActivateDeactivateAsync(false);
			}
		}

		#endregion 
		
		#region Activate Project

		private bool CanActivate()
		{
			return SelectedItem != null && SelectedItem.MlaIdStatus == EnumsHelper.GetKeyValue(Enumerations.ProjectStatus.InPort);
		}

		private void Activate()
		{
			ActivateDeactivateProject(true);
		}

		private void OnActivateConfirmationClosed(bool? activate)
		{
			if (activate == true)
			{
				var _ = ActivateDeactivateAsync(true);
			}
		}

		#endregion Activate Project
		
		#region Activate Deactivate Project
		/// <summary>
		/// Sends the status change for the selected project. Activating moves it to Scheduled, and
		/// deactivating moves it back to InPort. A cancelled request leaves result false and shows
		/// the failure alert. On success the list is reloaded so the row shows its new status and
		/// the commands re-evaluate.
		/// </summary>
		private async Task ActivateDeactivateAsync(bool isActive)
		{
			AddIsBusy();
			var result = false;
			try
			{
				var request = new EvraTo.Framework.Common.Model.Marine.Maintainer.Project.ActivateDeactivateProjectRequest()
				{
					projectId = SelectedItem.ProjectId,
					statusId = isActive ? EnumsHelper.GetKeyValue(Enumerations.ProjectStatus.Scheduled)
						: EnumsHelper.GetKeyValue(Enumerations.ProjectStatus.InPort),
					isActive = isActive
				};
				if (_currentUser != null)
				{
					request.userId = _currentUser.UserId;
					request.roleIdentifier = _currentUser.PrimaryRole.RoleId;
				}
				result = await VMService.DataService.VesselAPI.ActivateDeactivateProject(request, CreateCurrentCancelationToken());
			}
			catch (OperationCanceledException)
			{ }
			finally { RemoveIsBusy(); }

			if (result)
			{
				VMService.DialogService.AlertOnUI(MessageType.Info, isActive ? "Project activated auccessful" : "Project De-Activated successful");
				Refresh();
			}
			else
			{
				VMService.DialogService.AlertOnUI(MessageType.Error, isActive ? "Project activation failed" : "Project De-Activation failed");
			}
		}

		/// <summary>
		/// Chooses the confirmation text and the callback. Each callback later calls
		/// ActivateDeactivateAsync with the matching flag.
		/// </summary>
		private void ActivateDeactivateProject(bool isActivete)
		{
			if (isActivete)
			{
				VMService.DialogService.Confirm(new DialogParameters
				{
					Closed = OnActivateConfirmationClosed,
					Content = "Are you sure you want to activate selected project?",
					OkButtonContent = "Yes",
					CancelButtonContent = "No"
				});
			}
			else
			{
				VMService.DialogService.Confirm(new DialogParameters
				{
					Closed = OnDeactivateConfirmationClosed,
					Content = "Are you sure you want to deactivate selected project?",
					OkButtonContent = "Yes",
					CancelButtonContent = "No"
				});
			}
		}

		#endregion

		#region Export To Excel

		/// <summary>
		/// Needs a grid to read columns from and at least one loaded row.
		/// </summary>
		private bool CanExportToExcel(RadGridView gridView)
		{
			return gridView != null && Items != null && Items.Any();
		}

		/// <summary>
		/// Switches the thread culture to the grid's language so values format as the grid shows
		/// them. It then asks for a target file and writes the workbook, and restores the culture
		/// whether or not the user cancelled.
		/// </summary>
		private void ExportToExcel(RadGridView dataGrid)
		{
			this.SetCulture(dataGrid);

			IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

			// The default name joins the short date with '-' in place of any characters not
			// allowed in file names, such as date separators, then appends hour, minute and
			// second. The filter uses the provider's first supported extension.
			var dialog = new System.Windows.Forms.SaveFileDialog()
			{
				FileName = string.Format("Project List_{0} {1}-{2}-{3}", string.Join("-", DateTime.Now.ToShortDateString().Split(System.IO.Path.GetInvalidFileNameChars())), DateTime.Now.Hour,
					DateTime.Now.Minute, DateTime.Now.Second),
				Filter = string.Format("{0} Excel Files|*{1}", null, formatProvider.SupportedExtensions.First())
			};

			if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
			{
				using (var stream = dialog.OpenFile())
				{
						var workbook = this.CreateWorkbook(dataGrid);
						formatProvider.Export(workbook, stream);
				}
			}
			else
			{
				// Clearing the name on cancel is what keeps the success alert and the
				// Process.Start call below from running.
				dialog.FileName = string.Empty;
			}
			this.RestoreCulture(dataGrid);

			if (dialog != null && !string.IsNullOrEmpty(dialog.FileName))
			{
				VMService.DialogService.AlertOnUI(MessageType.Info, "Data exported succesfully");
				// Opens the saved file with the application the system associates with its
				// extension.
				Process.Start(dialog.FileName);
			}
		}

		/// <summary>
		/// Changes the culture only when the grid respects its localization language and that
		/// culture differs by name from the current one. Only then is the old culture saved for
		/// RestoreCulture.
		/// </summary>
		private void SetCulture(RadGridView dataGrid)
		{
			if (dataGrid.IsLocalizationLanguageRespected)
			{
				var cultureInfo = dataGrid.Language.GetSpecificCulture();
				if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, cultureInfo.Name, StringComparison.OrdinalIgnoreCase))
				{
					this._cultureToRestore = Thread.CurrentThread.CurrentCulture;
					Thread.CurrentThread.CurrentCulture = cultureInfo;
				}
			}
		}

		/// <summary>
		/// Exports only bound columns, ordered by DisplayIndex so the sheet follows the on-screen
		/// order. Edit history is turned off for the generated workbook. The title block, header
		/// row and data rows are written to fixed row positions.
		/// </summary>
		private Workbook CreateWorkbook(RadGridView grid)
		{
			var workbook = new Workbook();

			var worksheet = workbook.Worksheets.Add();
			workbook.History.IsEnabled = false;
			IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

			worksheet = worksheet.AddImageHeader(columns.Count);
			worksheet = SetWidthOfColumns(worksheet, 0, columns);
			worksheet = worksheet.SetFormatForColumn(columns);
			int rowIndex = 0;
			if (grid.ShowColumnHeaders)
			{
				this.AddHeaderRow(workbook, worksheet, 0, columns);
				rowIndex = 1;
			}

			SetHeaderDetail(worksheet, rowIndex, 0, grid.Items, columns);
			this.AddDataRows(workbook, worksheet, rowIndex, 0, grid.Items, columns);

			return workbook;
		}

		/// <summary>
		/// Sets each sheet column from the grid column's ActualWidth, converted by
		/// PointToPixelConverter. With zero indent columns, as CreateWorkbook passes, the first
		/// loop does nothing and column i takes grid column i's width.
		/// </summary>
		private Worksheet SetWidthOfColumns(Worksheet worksheet, int numberOfIndentColumns,
			IList<GridViewBoundColumnBase> columns)
		{
			for (int i = 0; i < numberOfIndentColumns; i++)
			{
				worksheet.Columns[i].SetWidth(new ColumnWidth(PointToPixelConverter(columns[i].ActualWidth), false));
			}

			for (int i = 0; i < columns.Count; i++)
			{
				worksheet.Columns[numberOfIndentColumns + i].SetWidth(new ColumnWidth(PointToPixelConverter(columns[i].ActualWidth), false));
			}

			return worksheet;
		}

		/// <summary>
		/// Divides by 0.75, so 30.75 becomes 41 and 20 becomes about 26.67.
		/// </summary>
		private double PointToPixelConverter(double point)
		{
			return point / 0.75;
		}

		/// <summary>
		/// Writes every column header into row 8 with a custom style registered on the workbook.
		/// The row height is 30.75 converted to 41.
		/// </summary>
		private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
		{
			int indent = numberOfGroupDescriptors;
			worksheet.Rows[8].SetHeight(new RowHeight(PointToPixelConverter(30.75), true));
			CellStyle cellStyleHeader = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
			cellStyleHeader = cellStyleHeader.SetGridHeaderRowStyle();
			for (int i = 0; i < columns.Count; i++)
			{
				worksheet.Cells[8, indent + i].SetValue(columns[i].Header.ToString());
				worksheet.Cells[8, indent + i].SetStyleName("GridHeaderRowStyle");
			}
		}

		/// <summary>
		/// Places a bold, underlined "Projects" title over a merged range anchored at row 5, column
		/// 0. Row 6 then holds a "Total Projects" label and the number of rows loaded in this
		/// collection's Items, or 0 when Items is null.
		/// </summary>
		private void SetHeaderDetail(Worksheet worksheet, int startRowIndex, 
			int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
		{
			worksheet.Rows[5].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));
			worksheet.Cells[new CellIndex(5, 0), new CellIndex(4, columns.Count - 5)].Merge();
			worksheet.Cells[new CellIndex(5, 0), new CellIndex(4, columns.Count - 5)].SetIsBold(true);
			worksheet.Cells[new CellIndex(5, 0), new CellIndex(4, columns.Count - 5)].SetUnderline(UnderlineType.Single);
			worksheet.Cells[new CellIndex(5, 0), new CellIndex(4, columns.Count - 5)].SetFontSize(PointToPixelConverter(11));
			worksheet.Cells[new CellIndex(5, 0), new CellIndex(4, columns.Count - 5)].SetValue("Projects");
			worksheet.Cells[new CellIndex(5, 0), new CellIndex(4, columns.Count - 5)].SetVerticalAlignment(RadVerticalAlignment.Center);
			worksheet.Cells[new CellIndex(5, 0), new CellIndex(4, columns.Count - 5)].SetHorizontalAlignment(RadHorizontalAlignment.Left);
			
		    worksheet.Cells[new CellIndex(6, 0)].SetIsBold(true);
		    worksheet.Cells[new CellIndex(6, 0)].SetFontSize(PointToPixelConverter(10));
		    worksheet.Cells[new CellIndex(6, 0)].SetValue("Total Projects");
		    worksheet.Cells[new CellIndex(6, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
		    worksheet.Cells[new CellIndex(6, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

		    worksheet.Cells[new CellIndex(6, 1)].SetIsBold(true);
		    worksheet.Cells[new CellIndex(6, 1)].SetFontSize(PointToPixelConverter(10));
		    worksheet.Cells[new CellIndex(6, 1)].SetValue(Items != null ? Items.Count : 0);
		    worksheet.Cells[new CellIndex(6, 1)].SetVerticalAlignment(RadVerticalAlignment.Center);
		    worksheet.Cells[new CellIndex(6, 1)].SetHorizontalAlignment(RadHorizontalAlignment.Left);
		}

		/// <summary>
		/// Writes each value as text through ToString, with null values becoming empty strings.
		/// With headers shown, startRowIndex is 1, so item 0 lands on row 9, matching the height
		/// set on row 9 plus the item index.
		/// </summary>
		private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items,
			IList<GridViewBoundColumnBase> columns)
		{
			CellStyle cellStyleDataRow = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
			cellStyleDataRow = cellStyleDataRow.SetGridDataRowStyle();
			for (int rowIndex = 0; rowIndex < items.Count; rowIndex++)
			{
				worksheet.Rows[9 + rowIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));
				for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
				{
					object value = columns[columnIndex].GetValueForItem(items[rowIndex]);
					if (value == null)
						value = string.Empty;
					var exportRowIndex = startRowIndex + rowIndex + 8;
					var exportColumnIndex = startColumnIndex + columnIndex;
					worksheet.Cells[exportRowIndex, exportColumnIndex].SetValue(value.ToString());
					worksheet.Cells[exportRowIndex, exportColumnIndex].SetStyleName("GridDataRowStyle");
				}
			}
		}

		/// <summary>
		/// Clearing the field after restoring means a repeated call leaves the culture as it is.
		/// </summary>
		private void RestoreCulture(RadGridView dataGrid)
		{
			if (this._cultureToRestore != null)
			{
				Thread.CurrentThread.CurrentCulture = this._cultureToRestore;
				this._cultureToRestore = null;
			}
		}
		#endregion Export To Excel
		#region Refresh Project List

		/// <summary>
		/// Messenger callback. The bool payload is ignored, and the list reloads with the stored
		/// filter.
		/// </summary>
		private void RefreshList(bool obj)
		{
			RefreshProjectList(_statusIds);
		}
		#endregion Refresh Project List

		#region View Project Logs
		/// <summary>
		/// The action additionally skips rows whose ProjectId is blank.
		/// </summary>
		private bool CanViewLogs()
		{
			return SelectedItem != null;
		}

		private void ViewLogs()
		{
			if (!string.IsNullOrWhiteSpace(SelectedItem.ProjectId))
			{
				var parameters = new EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter()
				{
					ProjectId = SelectedItem.ProjectId
				};

				VMService.ModuleNavigationService.MarineMaintenance.NavigateToProjectLogsDialogView(NavigationContext, parameters);
			}
		}

		#endregion View Project Logs

		#region Cleanup

		/// <summary>
		/// Releases the cached commands and removes the messenger registration made in the
		/// constructor before the base cleanup runs.
		/// </summary>
		public override void Cleanup()
		{
			_viewProjectCommand = null;
			_activateCommand = null;
			_deactivateCommand = null;
			_exportToExcelCommand = null;
			_addCommand = null;
			_editCommand = null;
			_logsViewCommand = null;
			GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<bool>(this, ID, RefreshList);
			base.Cleanup();
		}

		#endregion  Cleanup
	}
}
