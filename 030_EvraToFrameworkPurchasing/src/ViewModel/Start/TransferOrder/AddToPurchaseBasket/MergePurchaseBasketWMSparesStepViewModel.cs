/*
 * A wizard step that lists spare parts for the components chosen earlier in the shared merge
 * request, and lets the user tick the ones to merge. The constructor stores the vessel id and
 * starts a background check of module access. Each time the step is selected, GetParts rebuilds
 * the part list, and every row selection calls RaiseCommandChanges so that CanGoNext is checked
 * again. GoNext copies the selected entities into the shared request, and Cleanup releases the
 * child view models and the commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.AddToPurchaseBasket
{
	public class MergePurchaseBasketWMSparesStepViewModel : WizardStepViewModel<MergePurchaseBasketRequestViewModel>
	{
		/// <summary>
		/// Stays null when no navigation parameter is given, which turns NavigateVessel into a
		/// no-op.
		/// </summary>
		private string _vesselId;

		#region Public Members
		private VesselPreviewViewModel _vesselHeaderDetail;
		public VesselPreviewViewModel VesselHeaderDetail
		{
			get { return _vesselHeaderDetail; }
			set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
		}

		private ComponentSearchResponseViewModel _componentDetail;
		public ComponentSearchResponseViewModel ComponentDetail
		{
			get { return _componentDetail; }
			set { Set(() => ComponentDetail, ref _componentDetail, value); }
		}

		private PurchaseBasketWMScrollCollectionViewModel _partList;
		public PurchaseBasketWMScrollCollectionViewModel PartList
		{
			get { return _partList; }
			set { Set(() => PartList, ref _partList, value); }
		}

		private bool _hasVesselDetailAccess;
		/// <summary>
		/// True only when the module list contains a module named "Vessel". It stays false if the
		/// list is null, the fetch is cancelled or it never runs.
		/// </summary>
		public bool HasVesselDetailAccess
		{
			get { return _hasVesselDetailAccess; }
			set { Set(() => HasVesselDetailAccess, ref _hasVesselDetailAccess, value); }
		}
		#endregion
		#region Command
		public RelayCommand _navigateComponentDetailCommand;
		public RelayCommand NavigateComponentDetailCommand
		{
			get { return _navigateComponentDetailCommand ?? (_navigateComponentDetailCommand = new RelayCommand(NavigateComponentDetail)); }
		}

		private RelayCommand _navigateVesselCommand;
		public RelayCommand NavigateVesselCommand
		{
			get { return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel)); }
		}
		#endregion

		#region Constructor
		public MergePurchaseBasketWMSparesStepViewModel(INavigationContext navigationContext, PurchasingStartParameter navigationParameter, Action raiseCommandChanges, MergePurchaseBasketRequestViewModel sharedObject)
			: base(navigationContext, "Merge Spares", raiseCommandChanges, sharedObject)
		{
			// With a null parameter no vessel id is stored and no access check starts.
			if (navigationParameter != null)
			{
				this._vesselId = navigationParameter.VesselId;
				// Any earlier token is released before a new one is created. The fetch task is not
				// awaited, so the constructor returns at once while the busy count covers the
				// request.
				this.ReleaseCurrentCancelationToken();
				var token = this.CreateCurrentCancelationToken();
				var FetchModuleAccess = this.FetchModuleAccess(token);

			}
		}

		public MergePurchaseBasketWMSparesStepViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Merge Spares") //to support xaml designer
		{
			// Only the designer gets an empty part list here; at runtime the list is built when
			// the step is selected.
			if (IsInDesignMode)
			{
				PartList = new PurchaseBasketWMScrollCollectionViewModel();
			}
		}
		#endregion

		protected override void OnSelected()
		{
			// Rebuilding on every selection picks up changed component choices after the user goes
			// back, and it drops earlier check marks.
			this.GetParts();

			base.OnSelected();
		}

		public override bool CanGoNext()
		{
			// For example, three parts with one ticked gives true. A null list or no ticks gives
			// false and keeps Next disabled.
			return PartList != null && PartList.Any(x => x.IsSelected);
		}

		public override void GoNext()
		{
			// With nothing selected, ItemsToMerge is left as it was. Otherwise it is replaced by
			// the selected rows' entities in list order.
			if (PartList != null && PartList.Any(x => x.IsSelected))
				this.SharedData.Entity.ItemsToMerge = PartList.Where(x => x.IsSelected).Select(y => y.Entity).ToList();
		}

		#region Get Grid Data
		private void GetParts()
		{
			PartList = new PurchaseBasketWMScrollCollectionViewModel(this.NavigationContext, this._vesselId, false)
			{
				OnSelection = this.RaiseCommandChanges
			};

			// Without shared data or selected component ids the new list stays empty, so Next
			// stays disabled.
			if (this.SharedData != null && this.SharedData.SelectedComponentIds != null && this.SharedData.SelectedComponentIds.Any())
			{
				PartList.GetPurchaseBasketSpareParts(this.SharedData.SelectedComponentIds, "");
			}
		}
		#endregion

		#region Command Actions 
		private void NavigateComponentDetail()
		{
			// Identifier and display text are null while the vessel header detail is unset.
			var AppNavigation = new UserMenuItem() { Identifier = this._vesselHeaderDetail?.Id, DisplayText = this._vesselHeaderDetail?.Name };
			if (ComponentDetail != null && !String.IsNullOrWhiteSpace(ComponentDetail.ComponentId))
			{
				this.VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddOrEditComponent(this.ID, ComponentDetail.SystemAreaId, ComponentDetail.ComponentId, null, AppNavigation);
			}
		}

		private void NavigateVessel()
		{
			if (!String.IsNullOrWhiteSpace(this._vesselId))
			{
				this.VMService.ModuleNavigationService.Vessel.VesselNavigateItem(this._vesselId, false, false);
			}
		}
		#endregion		

		private async Task FetchModuleAccess(System.Threading.CancellationToken token)
		{
			// The busy count is decremented in finally, so it is balanced on success, on
			// cancellation and on any other exception. Only cancellation is swallowed.
			this.AddIsBusy();
			try
			{
				var ModuleList = await this.VMService.ModuleService.GetModules();
				this.HasVesselDetailAccess = ModuleList != null && ModuleList.Any(x => x.ModuleName == "Vessel");
			}
			catch (OperationCanceledException) { }
			finally
			{
				this.RemoveIsBusy();
			}
		}

		public override void Cleanup()
		{
			// Fields are cleared directly rather than through the properties, so no change
			// notifications are raised during teardown. The command getters would create new
			// commands if they were read again.
			if (this._vesselHeaderDetail != null)
			{
				this._vesselHeaderDetail.Cleanup();
				this._vesselHeaderDetail = null;
			}

			if (this._componentDetail != null)
			{
				this._componentDetail.Cleanup();
				this._componentDetail = null;
			}

			if (this._partList != null)
			{
				this._partList.Cleanup();
				this._partList = null;
			}

			this._navigateComponentDetailCommand = null;
			this._navigateVesselCommand = null;

			base.Cleanup();
		}
	}
}
