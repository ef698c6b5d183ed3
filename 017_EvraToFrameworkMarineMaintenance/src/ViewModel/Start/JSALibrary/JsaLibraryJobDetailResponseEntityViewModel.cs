/*
 * Wraps one JSA library job detail response for display as a row, with its own copy of the vessel
 * general type columns and a command that opens the job in the JSA library wizard. The constructor
 * passes the master column template to SetVesselTypeFlags. That method copies each column's Header
 * and Identifier, then marks a column visible only when the entity has records of that vessel
 * general type for its own job. It marks the column partial when that record count differs from
 * the number of vessel types the master column lists. NavigateToViewEditJsaCommand can run only
 * when one of two security keys grants permission; the edit key takes precedence over the view
 * key. Cleanup empties and drops the column list before base cleanup.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.AccessControl;
using EvraTo.Contracts.Custom.JSALibrary;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.JSALibrary
{
	public class JsaLibraryJobDetailResponseEntityViewModel : JsaLibraryJobDetailResponseViewModel
	{
		private List<JsaLibraryVesselTypeGenericColumn> _columns;
		private RelayCommand _navigateToViewEditJsaCommand;

		public List<JsaLibraryVesselTypeGenericColumn> Columns
		{
			get { return _columns; }
			set { Set(() => Columns, ref _columns, value); }
		}

		public RelayCommand NavigateToViewEditJsaCommand
		{
			get { return _navigateToViewEditJsaCommand ?? (_navigateToViewEditJsaCommand = new RelayCommand(NavigateToViewEditJsa, CanNavigateToViewEditJsa)); }
		}

		public JsaLibraryJobDetailResponseEntityViewModel(JsaLibraryJobDetailResponse entity, INavigationContext navigationContext, List<JsaLibraryVesselTypeGenericColumn> genericColumns) : base(entity, navigationContext)
		{
			SetVesselTypeFlags(genericColumns);
		}

		private void SetVesselTypeFlags(List<JsaLibraryVesselTypeGenericColumn> genericColumns)
		{
			if (genericColumns != null && genericColumns.Any())
			{
				// Clone already defined master template.
				if (Columns != null)
				{
					Columns.Clear();
				}

				// Each copy gets only Header and Identifier, so IsPartial and IsVisible start
				// false and VesType stays unset; the vessel type totals are read from the master
				// columns in genericColumns further down.
				Columns = new List<JsaLibraryVesselTypeGenericColumn>(genericColumns.Select(x => new JsaLibraryVesselTypeGenericColumn(NavigationContext) { Header = x.Header, Identifier = x.Identifier }).ToList());

				if (Entity != null && Entity.VesselGenType != null && Entity.VesselGenType.Any())
				{
					// All VesselGeneralTypes enum values; an entry's VesselGenTypeId is matched
					// against each value's key value to find its description.
					var vesselGeneralTypes = EnumsHelper.GetValues<VesselGeneralTypes>().ToList();
					// Deferred LINQ query, evaluated again for each column below; it keeps only
					// entries for this entity's JobId with a non-blank type id.
					var details = Entity.VesselGenType.Where(x => x.JobId == Entity.JobId && !string.IsNullOrWhiteSpace(x.VesselGenTypeId)).Select(x => new VesselGeneralTypeViewModel
					{
						VesselGeneralTypeIdentifier = x.VesselGenTypeId,
						VesselGeneralTypeDescription = EnumsHelper.GetDescription(vesselGeneralTypes.FirstOrDefault(y => EnumsHelper.GetKeyValue(y) == x.VesselGenTypeId))
					});

					foreach (var column in Columns)
					{
						// Columns with no matching record are left untouched, so they stay
						// invisible.
						var detail = details.Where(x => x.VesselGeneralTypeIdentifier == column.Identifier).FirstOrDefault();
						if (detail != null)
						{
							var totalVestypes = 0;
							// If no master column matches, the total stays 0; if several match,
							// the last one's VesType count wins.
							foreach (var originalCol in genericColumns)
							{
								if (detail.VesselGeneralTypeIdentifier == originalCol.Identifier)
								{
									totalVestypes = originalCol.VesType.Count;
								}
							}

							// Counts every record of this job and type, duplicates included. For
							// example, a master column listing 3 vessel types and 2 records on the
							// entity gives IsPartial true, while 3 records gives false.
							var vestypesOnRecord = Entity.VesselGenType.Where(x => x.JobId == Entity.JobId && x.VesselGenTypeId == detail.VesselGeneralTypeIdentifier).Count();

							if (totalVestypes == vestypesOnRecord)
							{
								column.IsPartial = false;
							}
							else
							{
								column.IsPartial = true;
							}

							column.IsVisible = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// CanExecute for the navigate command: true when either security key grants permission.
		/// </summary>
		private Boolean CanNavigateToViewEditJsa()
		{
			return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "AEA875E4-71DF-4A58-93A1-BFA3C503070D").Permission
					|| VMService.ModuleService.GetSecurityKey("MarineMaintenance", "F0B5D53F-FE4D-4A95-9508-D9F0809A4C1D").Permission;
		}

		private void NavigateToViewEditJsa()
		{
			// The edit key is checked first, so a user holding both keys opens the wizard in edit
			// mode; a user with neither gets no navigation.
			if (VMService.ModuleService.GetSecurityKey("MarineMaintenance", "AEA875E4-71DF-4A58-93A1-BFA3C503070D").Permission)
			{
				EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter parameter = new Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter()
				{
					JobId = Entity.JobId,
					IsEdit = true
				};

				VMService.ModuleNavigationService.MarineMaintenance.NavigateToCreateJSALibraryWizardView(NavigationContext, parameter);

			}
			else if (VMService.ModuleService.GetSecurityKey("MarineMaintenance", "F0B5D53F-FE4D-4A95-9508-D9F0809A4C1D").Permission)
			{
				// Without edit rights, the same wizard is opened with IsInViewMode instead of
				// IsEdit.
				EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter parameter = new Common.ModuleNavigation.MarineMaintenance.MarineMaintenanceParameter()
				{
					JobId = Entity.JobId,
					IsInViewMode = true
				};
				VMService.ModuleNavigationService.MarineMaintenance.NavigateToCreateJSALibraryWizardView(NavigationContext, parameter);
			}
		}

		public override void Cleanup()
		{
			if(_columns != null)
			{
				_columns.Clear();
				_columns = null;
			}

			base.Cleanup();
		}

		/// <summary>
		/// <see cref="JsaLibraryJobDetailResponse.JobId"/>
		/// </summary>
		public string JobId
		{
			// Returns null when no entity is set.
			get { return Entity?.JobId; }
		}

		/// <summary>
		/// <see cref="JsaLibraryJobDetailResponse.IsActive"/>
		/// </summary>
		public bool IsActive
		{
			// Returns false when no entity is set.
			get { return Entity != null && Entity.IsActive; }
		}
	}
}
