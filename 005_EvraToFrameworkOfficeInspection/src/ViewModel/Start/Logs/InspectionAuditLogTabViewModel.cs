/*
 * Shows the audit log entries of one office inspection as a tab, newest first. Refresh takes the
 * inspection id from an OfficeInspectionItemViewModel parameter and stores it, so a later
 * selection of the tab reloads the same inspection. Each load clears the list and releases the
 * previous cancellation token before creating its own. When the service returns data, the load
 * replaces the list with a fresh collection.
 */
using System;
using System.Linq;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeInspection;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.Logs
{
	public class InspectionAuditLogTabViewModel : TabItemViewModel
	{
		#region Private Properties

		/// <summary>
		/// Set only by Refresh. While it is null, OnSelected clears the list and the whitespace
		/// check skips the fetch.
		/// </summary>
		private string _inspectionId;

		#endregion

		#region Binding Properties

		private SpecialisedObservableCollection<InspectionAuditLogLight> _auditLogsList;

		public SpecialisedObservableCollection<InspectionAuditLogLight> AuditLogsList
		{
			get => _auditLogsList;
			set => Set(() => AuditLogsList, ref _auditLogsList, value);
		}

		#endregion

		#region Constructor

		public InspectionAuditLogTabViewModel(INavigationContext context) : base(context, "LOGS")
		{
		}

		public InspectionAuditLogTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "")
		{
			if (IsInDesignMode)
			{
			}
		}

		#endregion

		#region Initilisation

		protected override void OnSelected()
		{
			CallGetAuditLogs(_inspectionId);
			base.OnSelected();
		}

		public override void Refresh(object parameter)
		{
			// A parameter of any other type leaves the stored id unchanged and loads nothing, but
			// the base Refresh still runs.
			OfficeInspectionItemViewModel vesselInspection = parameter as OfficeInspectionItemViewModel;
			if (vesselInspection != null)
			{
				_inspectionId = vesselInspection.Entity.InspectionId;
				CallGetAuditLogs(_inspectionId);
			}
			base.Refresh(parameter);
		}

		#endregion

		#region Getting Logs

		/// <summary>
		/// async void: the caller does not wait; a failed load leaves the list empty and
		/// RemoveIsBusy always runs.
		/// </summary>
		private async void CallGetAuditLogs(string inspectionId)
		{
			// Cleared before the request, so rows of another inspection never show while loading
			// or after a cancelled call.
			AuditLogsList = null;

			AddIsBusy();
			// The previous token is released before a new one is created, so each load runs under
			// its own token.
			ReleaseCurrentCancelationToken();
			var cancelToken = CreateCurrentCancelationToken();

			try
			{
				if (!string.IsNullOrWhiteSpace(inspectionId))
				{
					var logsList = await VMService.DataService.OfficeInspectionService.GetInspectionAuditLogsByInspectionId(inspectionId, cancelToken);
					if (logsList != null)
					{
						// Sorted by UpdatedOn descending: entries updated at 10:05 and 09:30 show
						// in that order.
						AuditLogsList = new SpecialisedObservableCollection<InspectionAuditLogLight>(logsList.OrderByDescending(x => x.UpdatedOn));
					}
				}
			}
			catch (OperationCanceledException) { }
			finally
			{
				// In a finally block so the busy counter is released on every path.
				RemoveIsBusy();
			}
		}

		#endregion

		#region Clean Up

		public override void Cleanup()
		{
			// Items are cleaned up before the collection itself, and the list is then dropped
			// through the setter so bindings are told.
			if (AuditLogsList != null)
			{
				AuditLogsList.CleanupItems();
				AuditLogsList.Cleanup();
				AuditLogsList = null;
			}
			
			base.Cleanup();
		}

		#endregion
	}
}
