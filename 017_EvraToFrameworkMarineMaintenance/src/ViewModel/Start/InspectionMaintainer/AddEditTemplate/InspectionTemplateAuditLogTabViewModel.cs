#region USING DIRECTIVES

using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;

using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

#endregion USING DIRECTIVES

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer.AddEditTemplate
{
	/// <summary>
	/// Represents the TabItemViewModel for Inspection Template Add/Edit Window
	/// </summary>
	public class InspectionTemplateAuditLogTabViewModel : TabItemViewModel<InspectionTemplateDetailViewModel>
	{
		#region ATTRIBUTES & PROPERTIES

		/// <summary>
		/// Captured once; changes to the shared object's TplId after construction are not seen by
		/// later refreshes.
		/// </summary>
		private string _tplId;

		private SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel> _auditLogs;
		/// <summary> Gets or sets the Audit Logs assigned to the Template</summary>
		public SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel> AuditLogs
		{
			get { return _auditLogs; }
			set { this.Set(() => this.AuditLogs, ref _auditLogs, value); }
		}

		#endregion ATTRIBUTES & PROPERTIES

		#region CONSTRUCTORS

		/// <summary>Initializes a new instance of the InspectionTemplateAuditLogTabViewModel class.</summary>
		/// <param name="navigationContext">Context in which the operation is performed</param>
		/// <param name="sharedObject">Inspection Template Detail View Model</param>
		public InspectionTemplateAuditLogTabViewModel(INavigationContext navigationContext,
			InspectionTemplateDetailViewModel sharedObject)
			: base(navigationContext, "LOGS", true, false)
		{
			if (sharedObject != null)
			{
				this.Parameter = sharedObject;
				this._tplId = sharedObject.TplId;
			}
		}

		#endregion CONSTRUCTORS

		#region METHODS

		/// <summary> 'Refresh' DataBinding Method.</summary>
		public override void Refresh(InspectionTemplateDetailViewModel parameter)
		{
			// The task is not awaited, so Refresh returns before the logs arrive; the list is
			// replaced later on completion, and the parameter is ignored in favour of the id
			// captured in the constructor.
			Task getAuditLogs = GetAuditLogs();
		}

		//*******************************************************************

		/// <summary> Get Audit Logs assigned to the Template </summary>
		private async Task GetAuditLogs()
		{
			this.AddIsBusy();
			CancellationToken token = this.GetCurrentCancellationToken();
			List<MaintainerAuditLogDetail> audits = null;
			try
			{
				// With no template id (new template or null shared object) no service call is made
				// and an empty list is shown.
				if (!string.IsNullOrWhiteSpace(_tplId))
				{
					audits = await this.VMService.DataService.MaintainerService.GetMaitainerAuditLogs(this._tplId, EnumsHelper.GetKeyValue(MarineMaintainerType.INSPECTION), token);
				}
			}
			catch (OperationCanceledException) { }
			finally
			{
				this.RemoveIsBusy();
			}

			// Runs after the busy flag is cleared, so a cancelled or empty load still ends with an
			// empty, non-null list rather than the previous one.
			if (audits != null && audits.Any())
			{
				this.AuditLogs = new SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel>(this.NavigationContext,
					audits.Select(x => new MaintainerAuditLogDetailViewModel(x, this.NavigationContext)));
			}
			else
			{
				this.AuditLogs = new SpecialisedObservableCollection<MaintainerAuditLogDetailViewModel>(this.NavigationContext);
			}
		}

		/// <summary> Clean up to release memory</summary>
		public override void Cleanup()
		{
			if (this._auditLogs != null)
			{
				this._auditLogs.Cleanup();
				// Nulled after cleanup so a second Cleanup call does not clean the same collection
				// twice.
				this._auditLogs = null;
			}
			base.Cleanup();
		}

		#endregion METHODS
	}
}
