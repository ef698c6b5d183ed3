/*
 * Keeps the list of office-role associations for one inspection type and lets the user add or
 * remove them. Saved rows are loaded from the marine maintainer API in Refresh. New rows arrive as
 * a RoleDetails list sent over the messenger under the token "MapOfficeRoleWithInspectionType",
 * after MapRolesCommand opens the role mapping dialog with the ids already mapped.
 * UnmapOfficeRolesCommand flags selected rows as deleted after confirmation. After each change the
 * count of rows not deleted is recomputed and the owner's _externalChanges callback runs. Cleanup
 * unregisters the messenger handler and drops the held references.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model.Marine.Maintainer.InspectionTypeMaintainer;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.InspectionMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

#endregion Using Directives

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
	public class InspectionTypeRolesMappingCollectionViewModel : BaseEntityCollection<MarineMaintainerAssociationDetailViewModel>
	{
		#region Fields

		/// <summary>
		/// Callback from the owner, run after rows are added, unmapped or changed as a range, so
		/// the owner can react to edits; it may be null.
		/// </summary>
		private Action _externalChanges;
		private InspectionTypeMaintainerDetailViewModel _inspectionDetails;
		private int _mappedOfficeRolesCount;
		private RelayCommand _mapRolesCommand;
		private RelayCommand _unmapOfficeRolesCommand;

		#endregion Fields

		#region Events

		/// <summary>
		/// Re-raises the detail's all-office-roles flag to this collection's listeners.
		/// </summary>
		public Action<bool> IsApplicableForAllOfficeRolesChecked;

		#endregion Events

		#region Constructors

		public InspectionTypeRolesMappingCollectionViewModel(INavigationContext context, InspectionTypeMaintainerDetailViewModel inspectionDetails, Action externalChanges)
		: base(context)
		{
			_inspectionDetails = inspectionDetails;

			if (_inspectionDetails != null)
			{
				// Toggling the flag re-evaluates the count and the map command, whose CanExecute
				// depends on IsApplicableForAllRoles.
				_inspectionDetails.IsApplicableForAllOfficeRolesChecked += SetMappedOfficeRolesListForAllRoles;
			}

			_externalChanges = externalChanges;
			// The handler stays registered for this instance until Cleanup unregisters it with the
			// same token.
			Messenger.Default.Register<List<RoleDetails>>(this, "MapOfficeRoleWithInspectionType", SetMappedOfficeRolesList);
		}

		private void SetMappedOfficeRolesListForAllRoles(bool obj)
		{
			if (IsApplicableForAllOfficeRolesChecked != null)
			{
				IsApplicableForAllOfficeRolesChecked(obj);
			}

			SetMappedOfficeRolesCount();

			RaiseCommandChanges();
		}

		private void SetMappedOfficeRolesList(List<RoleDetails> mappedOfficeRoles)
		{
			// A null or empty list adds no rows and sets no dirty flag, but the count is still
			// recomputed.
			if (mappedOfficeRoles != null && mappedOfficeRoles.Any())
			{
				foreach (RoleDetails item in mappedOfficeRoles)
				{
					// Rows built here get no MmaId, so UnmapOfficeRoles removes them outright
					// instead of keeping them flagged as deleted.
					MarineMaintainerAssociationDetail detail = new MarineMaintainerAssociationDetail()
					{
						SourceId = _inspectionDetails.VrpId,
						RelatedId = item.RoleIdentifier,
						RoleName = item.RoleName,
						AssociationTypeId = EnumsHelper.GetKeyValue(MarineMaintainerAssociationType.MapOfficeRoleWithInspectionType),
						SourceTableName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.InspectionTypeRolesMapping),
						RelatedToTableName = EnumsHelper.GetKeyValue(MarineMaintainerAssociationTable.EVRATO_OFFICE_ROLES),
						IsDeleted = false,
					};

					MarineMaintainerAssociationDetailViewModel model = new MarineMaintainerAssociationDetailViewModel(detail, NavigationContext, canSetDirty: true);
					// Each new row and then the collection itself are marked dirty, so the added
					// mappings count as unsaved changes.
					model.AddIsDirty();

					Add(model);
				}

				if (_externalChanges != null)
				{
					_externalChanges();
				}

				AddIsDirty();
			}

			SetMappedOfficeRolesCount();
		}

		#endregion Constructors

		#region Properties

		public int MappedOfficeRolesCount
		{
			get
			{
				return _mappedOfficeRolesCount;
			}

			set
			{
				Set(() => MappedOfficeRolesCount, ref _mappedOfficeRolesCount, value);
			}
		}

		public RelayCommand MapRolesCommand
		{
			get
			{
				// Created on first access; RaiseCommandChanges checks the backing field, so
				// notifying never creates the command.
				return _mapRolesCommand ?? (_mapRolesCommand = new RelayCommand(MapRoles, CanMapRoles));
			}
		}

		public RelayCommand UnmapOfficeRolesCommand
		{
			get
			{
				return _unmapOfficeRolesCommand ?? (_unmapOfficeRolesCommand = new RelayCommand(UnmapOfficeRoles, CanUnmapOfficeRoles));
			}
		}

		#endregion Properties

		#region Methods

		private bool CanMapRoles()
		{
			// Needs the permission for this key, a non-null detail, and an all-roles flag that is
			// null or false; with the flag true, mapping is disabled.
			return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "C608B302-41E1-483C-8B47-E6AB6BB0CF74").Permission
			&& _inspectionDetails != null
			&& (!_inspectionDetails.IsApplicableForAllRoles.HasValue || (_inspectionDetails.IsApplicableForAllRoles.HasValue && !_inspectionDetails.IsApplicableForAllRoles.Value));
		}

		private void MapRoles()
		{
			// Only rows not flagged deleted are passed, so the dialog sees the current mappings;
			// its result comes back through the messenger handler.
			List<string> mappedOfficeRoleIds = new List<string>();

			foreach (MarineMaintainerAssociationDetailViewModel item in this)
			{
				if (!item.IsDeleted)
				{
					mappedOfficeRoleIds.Add(item.RelatedId);
				}
			}

			MarineMaintenanceParameter parameter = new MarineMaintenanceParameter()
			{
				SharedObject = _inspectionDetails,
				IsShowRolesGrid = true,
				MappedOfficeRoleIds = mappedOfficeRoleIds
			};

			VMService.ModuleNavigationService.MarineMaintenance.NavigateRoleRankMappingDialogView(NavigationContext, parameter);
		}

		private bool CanUnmapOfficeRoles()
		{
			// Enabled only when rows are selected and the permission for this key is granted;
			// OnSelectedItemsChanged re-evaluates it.
			return Items != null && SelectedItems != null && SelectedItems.Any() && VMService.ModuleService.GetSecurityKey(
				   "MarineMaintenance",
				   "4DB1D48C-9A31-4B16-87E8-6D3EE34537E1").Permission;
		}

		private void UnmapOfficeRoles()
		{
			if (Items != null && Items.Any(x => x.IsSelected && !x.IsDeleted))
			{
				// The work runs in the confirm callback; the count and the owner callback run even
				// when the user declines.
				VMService.DialogService.Confirm("Are you sure you want to unmap the selected Office Roles", (obj) =>
				{
					if (obj.HasValue && obj.Value)
					{
						if (Items != null && Items.Any(x => x.IsSelected))
						{
							// Selected rows are flagged rather than removed, so rows that have an
							// MmaId stay in the list as deleted.
							Items.Where(x => x.IsSelected).ToList().ForEach(x => x.IsDeleted = true);
						}

						if (Items != null && Items.Any(x => x.IsDeleted && string.IsNullOrWhiteSpace(x.MmaId)))
						{
							// Rows with a blank MmaId, such as those added from the dialog, are
							// dropped from the list instead of being kept as deleted.
							Items.RemoveAll(x => x.IsDeleted && string.IsNullOrWhiteSpace(x.MmaId));
						}
					}

					SetMappedOfficeRolesCount();

					if (_externalChanges != null)
					{
						_externalChanges();
					}
				});
			}
		}

		/// <summary>
		/// Loads the stored associations of the one office-role association type for this
		/// inspection's VrpId; nothing happens when the detail or the VrpId is missing.
		/// </summary>
		private async Task GetMappedOfficeRolesList()
		{
			if (_inspectionDetails != null && !string.IsNullOrWhiteSpace(_inspectionDetails.VrpId))
			{
				ReleaseCurrentCancelationToken();
				// Each load releases the previous token and works with a fresh one.
				var token = CreateCurrentCancelationToken();

				List<string> associationTypeList = new List<string>();
				associationTypeList.Add(EnumsHelper.GetKeyValue(MarineMaintainerAssociationType.MapOfficeRoleWithInspectionType));

				MarineMaintainerAssociationDetailRequest request = new MarineMaintainerAssociationDetailRequest()
				{
					SourceId = _inspectionDetails.VrpId,
					VlkIdsAssociationTypeList = associationTypeList
				};

				List<MarineMaintainerAssociationDetail> response = null;

				AddIsBusy();

				try
				{
					// A cancelled request leaves response null, so no rows are added; busy is
					// removed in every case.
					response = await VMService.DataService.SSMarineMaintainerAPI.GetMarineMaintainerAssociationDetail(request, token);
				}
				catch (OperationCanceledException)
				{
				}
				finally
				{
					RemoveIsBusy();
				}

				if (response != null && response.Any() && Items != null)
				{
					foreach (MarineMaintainerAssociationDetail item in response)
					{
						if (item != null)
						{
							// The returned items get the same table names that dialog-added rows
							// get, before they are wrapped.
							item.SourceTableName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.InspectionTypeRolesMapping);
							item.RelatedToTableName = EnumsHelper.GetKeyValue(MarineMaintainerAssociationTable.EVRATO_OFFICE_ROLES);
						}
					}

					// Loaded rows are wrapped without the canSetDirty argument used for
					// dialog-added rows.
					AddRange(response.Select(x => new MarineMaintainerAssociationDetailViewModel(x, NavigationContext)).ToList());
				}
			}
		}

		public void SetMappedOfficeRolesCount()
		{
			if (Items != null)
			{
				// For example, three rows with one flagged deleted gives 2; when Items is null,
				// the old value is kept.
				MappedOfficeRolesCount = Items.Where(x => !x.IsDeleted).Count();
			}
		}

		#endregion Methods

		#region Dirty Check

		protected async override Task Refresh(CancellationToken token)
		{
			await GetMappedOfficeRolesList();

			// Unlike SetMappedOfficeRolesCount, a null or empty Items here resets the count to 0.
			MappedOfficeRolesCount = (Items != null && Items.Any()) ? Items.Where(x => !x.IsDeleted).Count() : 0;

			RaiseCommandChanges();
		}

		protected override void OnCollectionRangeChanged(NotifyCollectionChangedAction action, List<MarineMaintainerAssociationDetailViewModel> items)
		{
			// The count and the owner callback run before the base handler.
			SetMappedOfficeRolesCount();

			if (_externalChanges != null)
			{
				_externalChanges();
			}

			base.OnCollectionRangeChanged(action, items);
		}

		protected override void OnSelectedItemsChanged(System.Collections.IEnumerable items)
		{
			RaiseCommandChanges();

			base.OnSelectedItemsChanged(items);
		}

		protected override void RaiseCommandChanges()
		{
			// Checks the backing fields, so only commands already created are notified.
			if (_mapRolesCommand != null)
			{
				MapRolesCommand.RaiseCanExecuteChanged();
			}

			if (_unmapOfficeRolesCommand != null)
			{
				UnmapOfficeRolesCommand.RaiseCanExecuteChanged();
			}

			base.RaiseCommandChanges();
		}

		public override void Cleanup()
		{
			// Uses the same type, token and handler as in the constructor, so the registration
			// made there is removed.
			Messenger.Default.Unregister<List<RoleDetails>>(this, "MapOfficeRoleWithInspectionType", SetMappedOfficeRolesList);

			_externalChanges = null;
			IsApplicableForAllOfficeRolesChecked = null;
			_inspectionDetails = null;
			_mapRolesCommand = null;
			_unmapOfficeRolesCommand = null;

			base.Cleanup();
		}

		#endregion Dirty Check
	}
}
