/*
 * Drives a dialog that copies an operating chart under a new description. Refresh, when given a
 * dictionary, loads the business stream list into VesselTypeList, reads the source chart and its
 * type code, and only then adds the validation rules. Changing the description or the chart type
 * marks the navigation context dirty, and that dirty flag is what enables SaveCommand. Saving
 * sends the source chart ID and the new description to the copy service. On success it broadcasts
 * the new chart under a token picked by the type code and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Accounts;
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
	public class CopyChartOfAccountDialogViewModel : BaseNavigationViewModel
	{
		public CopyChartOfAccountDialogViewModel() : base("Copy Operating Chart", "Copy Operating Chart", null)
		{
			if (base.IsInDesignMode)
			{
				this.CopiedFromChartDescription = "Sample Fleet Harbour";
				this.ChartHeaderDescription = "Chat for Design data with max data this is huge";
			}
		}

		public string ChartHeaderDescription
		{
			get
			{
				return this._chartHeaderDescription;
			}
			set
			{
				// Only a real change marks the context dirty and re-evaluates SaveCommand, so
				// assigning the same value leaves Save as it was.
				if (!base.Set<string>(() => ChartHeaderDescription, ref this._chartHeaderDescription, value))
				{
					return;
				}
				base.AddIsDirty();
				this.RaiseCommandChanges();
			}
		}

		public string ChartType
		{
			get
			{
				return this._chartType;
			}
			set
			{
				if (!base.Set<string>(() => ChartType, ref this._chartType, value))
				{
					return;
				}
				base.AddIsDirty();
				this.RaiseCommandChanges();
			}
		}

		public string CopiedFromChartDescription
		{
			get
			{
				return this._copiedFromChartDescription;
			}
			set
			{
				base.Set<string>(() => CopiedFromChartDescription, ref this._copiedFromChartDescription, value);
			}
		}

		/// <summary>
		/// Refresh sets this from the type code. When it is true, the chart type validation rule
		/// does not apply.
		/// </summary>
		public bool IsCoyTypeEntity
		{
			get
			{
				return this._isCoyTypeEntity;
			}
			set
			{
				base.Set<bool>(() => IsCoyTypeEntity, ref this._isCoyTypeEntity, value);
			}
		}

		public SpecialisedObservableCollection<AccountingCompanyBusinessStreamResponse> VesselTypeList
		{
			get
			{
				return this._vesselTypeList;
			}
			set
			{
				base.Set<SpecialisedObservableCollection<AccountingCompanyBusinessStreamResponse>>(() => VesselTypeList, ref this._vesselTypeList, value);
			}
		}

		/// <summary>
		/// With a null parameter only the base refresh runs. A dictionary must contain both the
		/// "Selected Chart" and "ChartType" keys, because the indexer is read directly. A parameter
		/// that is not a dictionary goes straight to the validation rules. Assigning ChartType
		/// through its setter here already marks the context dirty.
		/// </summary>
		protected override async void Refresh(object parameter)
		{
			if (parameter != null)
			{
				await this.BindVesselType();
				Dictionary<string, object> inputParameter = parameter as Dictionary<string, object>;
				if (inputParameter != null)
				{
					this._selectedChart = (ChartHeaderResponseViewModel)inputParameter["Selected Chart"];
					this.CopiedFromChartDescription = this._selectedChart.ChartHeaderDescription;
					this._chartCoyType = (string)inputParameter["ChartType"];
					this.ChartType = this._selectedChart.ChartTypeDescription;
					// A blank type code leaves IsCoyTypeEntity at its previous value. Any value
					// other than "A" sets it to false.
					if (!string.IsNullOrWhiteSpace(this._chartCoyType))
					{
						this.IsCoyTypeEntity = (this._chartCoyType == "A");
					}
				}
				this.AddValidationRules();
			}
			base.Refresh(parameter);
		}

		/// <summary>
		/// A cancelled or empty fetch still leaves an empty, non-null VesselTypeList. Otherwise
		/// every returned item is copied in the order received.
		/// </summary>
		private async Task BindVesselType()
		{
			base.ReleaseCurrentCancelationToken();
			CancellationToken canceltoken = base.CreateCurrentCancelationToken();
			List<AccountingCompanyBusinessStreamResponse> vesseltypelist = null;
			base.AddIsBusy();
			try
			{
				vesseltypelist = await base.VMService.DataService.AccountsServiceCoreAPI.GetBusinessStreamList(canceltoken);
			}
			catch (OperationCanceledException)
			{
			}
			base.RemoveIsBusy();
			if (vesseltypelist != null && vesseltypelist.Any<AccountingCompanyBusinessStreamResponse>())
			{
				this.VesselTypeList = new SpecialisedObservableCollection<AccountingCompanyBusinessStreamResponse>();
				foreach (AccountingCompanyBusinessStreamResponse vesselType in vesseltypelist)
				{
					this.VesselTypeList.Add(vesselType);
				}
			}
			else
			{
				this.VesselTypeList = new SpecialisedObservableCollection<AccountingCompanyBusinessStreamResponse>();
			}
		}

		public RelayCommand SaveCommand
		{
			get
			{
				return this._saveCommand ?? (this._saveCommand = new RelayCommand(new Action(this.CopyChartHeader), new Func<bool>(this.CanCopyChartHeader)));
			}
		}

		private bool CanCopyChartHeader()
		{
			// Save is enabled only while the context is dirty. ClearIsDirty after a successful
			// copy disables it again.
			return base.NavigationContext != null && base.NavigationContext.IsDirty;
		}

		/// <summary>
		/// A null result from the copy call is treated as success; any non-null string is shown as
		/// the error text. A cancelled call returns without showing a result or closing the dialog.
		/// </summary>
		private async void CopyChartHeader()
		{
			// Validation runs before any service call, and a failing rule stops the save.
			if (!base.Validate())
				return;
			string chart = null;
			base.ReleaseCurrentCancelationToken();
			CancellationToken Canceltoken = base.CreateCurrentCancelationToken();
			base.AddIsBusy();
			try
			{
				CopyChartOfAccountRequest copychartAcc = new CopyChartOfAccountRequest
				{
					SourceChartHeaderId = this._selectedChart.ChartHeaderId,
					ChartDescription = this.ChartHeaderDescription
				};
				chart = await base.VMService.DataService.AccountsServiceCoreAPI.CopyChartOfAccount(copychartAcc, Canceltoken);
			}
			catch (OperationCanceledException)
			{
				return;
			}
			finally
			{
				base.RemoveIsBusy();
			}
			if (chart == null)
			{
				base.VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("Operating Chart '{0}' saved successfully.", this.ChartHeaderDescription));
				base.ClearIsDirty();
				// Type code "V" and type code "A" each send on their own token. Any other code
				// sends nothing but still closes the dialog.
				if (this._chartCoyType == "V")
				{
					Messenger.Default.Send<ChartHeaderResponseViewModel>(new ChartHeaderResponseViewModel(new ChartHeaderResponse
					{
						ChartHeaderDescription = this.ChartHeaderDescription
					}, base.NavigationContext)
					{
						ChhCoyType = this._chartCoyType
					}, "ChartCopiedToken");
				}
				else if (this._chartCoyType == "A")
				{
					Messenger.Default.Send<ChartHeaderResponseViewModel>(new ChartHeaderResponseViewModel(new ChartHeaderResponse
					{
						ChartHeaderDescription = this.ChartHeaderDescription
					}, base.NavigationContext)
					{
						ChhCoyType = this._chartCoyType
					}, "EntityChartCopiedToken");
				}
				this.Close();
			}
			else
			{
				base.VMService.DialogService.AlertOnUI(MessageType.Error, chart);
			}
		}

		public override void RaiseCommandChanges()
		{
			if (this._saveCommand != null)
			{
				this._saveCommand.RaiseCanExecuteChanged();
			}
			base.RaiseCommandChanges();
		}

		private void AddValidationRules()
		{
			base.ValidationRules.Add("ChartHeaderDescription", delegate
			{
				if (string.IsNullOrWhiteSpace(this.ChartHeaderDescription))
				{
					return "Description is missing.";
				}
				return null;
			});
			base.ValidationRules.Add("ChartType", delegate
			{
				// The rule is skipped when IsCoyTypeEntity is true, so with type code "A" a blank
				// chart type is accepted.
				if (string.IsNullOrWhiteSpace(this.ChartType) && !this.IsCoyTypeEntity)
				{
					return "Vessel type is missing.";
				}
				return null;
			});
		}

		public override void Cleanup()
		{
			// Empties and drops the business stream list, and clears the save command so that a
			// later read would rebuild it, before the base cleanup.
			if (this._vesselTypeList != null)
			{
				((Collection<AccountingCompanyBusinessStreamResponse>)this._vesselTypeList).Clear();
				this._vesselTypeList = null;
			}
			this._saveCommand = null;
			base.Cleanup();
		}

		private string _chartHeaderDescription;

		private string _chartType;

		private string _copiedFromChartDescription;

		private bool _isCoyTypeEntity;

		private SpecialisedObservableCollection<AccountingCompanyBusinessStreamResponse> _vesselTypeList;

		private ChartHeaderResponseViewModel _selectedChart;

		private string _chartCoyType;

		private RelayCommand _saveCommand;
	}
}
