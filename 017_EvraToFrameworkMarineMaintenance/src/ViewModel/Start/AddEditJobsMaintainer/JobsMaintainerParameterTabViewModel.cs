/*
 * Drives a "PARAMETERS" tab that loads the maintenance attributes for the QuartersAsLWT lookup
 * code from the vessel service and wraps each one as an editable parameter view model. Refresh
 * starts the load without awaiting it. After the load, FillParameterValues seeds each item from
 * the shared job detail's Entity.AdditionalParameter, matching on attribute id. CheckForDirty
 * reports edits. SetSave rebuilds the entity's AdditionalParameter list from the dirty items, and
 * Cleanup releases the items and then the collection.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.PMSLibrary;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Microsoft.Practices.ObjectBuilder2;

#endregion

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer
{
	/// <summary>
	/// Represents JobsMaintainerParameterTabViewModel
	/// </summary>
	public class JobsMaintainerParameterTabViewModel : TabItemViewModel
	{
		#region Fields

		/// <summary>
		/// Job detail whose Entity supplies the stored parameter values and receives the saved
		/// ones.
		/// </summary>
		private GenericJobDetailViewModel            _sharedObject;
		private SpecialisedObservableCollection<PmsAttributeParameterViewModel> _additionalParameterList;
		private bool _isViewMode;

		#endregion

		#region Properties

		public GenericJobDetailViewModel SharedObject
		{
			get
			{
				return _sharedObject;
			}
			set
			{
				Set(() => SharedObject, ref _sharedObject, value);
			}
		}

		public SpecialisedObservableCollection<PmsAttributeParameterViewModel> AdditionalParameterList
		{
			get
			{
				return _additionalParameterList;
			}
			set
			{
				Set(() => AdditionalParameterList, ref _additionalParameterList, value);
			}
		}
		public bool                          IsViewMode
		{
			get
			{
				return _isViewMode;
			}
			set
			{
				Set(() => IsViewMode, ref _isViewMode, value);
			}
		}


		#endregion

		#region Constructor

		public JobsMaintainerParameterTabViewModel(INavigationContext navigationContext, bool canChangeTabOnDirty, GenericJobDetailViewModel sharedObject, bool inInViewMode) : base(navigationContext, "PARAMETERS", canChangeTabOnDirty, true)
		{
			SharedObject = sharedObject;
			IsViewMode = inInViewMode;
			OnInitialised();
		}

		#endregion

		#region Public Methods

		public override void Refresh(object parameter)
		{
			// The returned task is stored but not awaited, so Refresh returns before the data
			// arrives.
			var ct = GetCurrentCancellationToken();
			var t = GetParametersValues(ct);
		}

		private void OnInitialised()
		{
		}

		private async Task GetParametersValues(CancellationToken token)
		{
			AddIsBusy();
			List<MaintenanceAttributeLookup> result = null;
			try
			{

				// If the call is cancelled, result stays null and the existing list is left
				// untouched.
				result = await VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes(new List<MaintenanceAttributeLookupCode>() { MaintenanceAttributeLookupCode.QuartersAsLWT }, token);
			}
			catch (OperationCanceledException)
			{

			}
			finally
			{
				RemoveIsBusy();
			}

			// A null or empty result also keeps whatever list was built earlier.
			if (result != null && result.Any())
			{
				// Any existing list is cleaned and replaced, so a second refresh rebuilds the attributes.
				if (AdditionalParameterList != null)
				{
					AdditionalParameterList.ForEach(x => x.Cleanup());
					AdditionalParameterList.Cleanup();
				}
				AdditionalParameterList = new SpecialisedObservableCollection<PmsAttributeParameterViewModel>(NavigationContext);
				result.ForEach(x =>
				{
					// SharedObject.PjbId is read without a null check, so SharedObject must be set
					// before Refresh runs.
					var newParam = new PmsAttributeParameterViewModel(new PmsAttributeParameter
					{
						MlaIdAttribute = x.AttributeId,
						AttributeName  = x.AttributeName,
						SourceTypeId   = EnumsHelper.GetKeyValue(PmsLibraryAttributeSource.None),
						SourceId       = this.SharedObject.PjbId
					},NavigationContext, false);
					newParam.MlaParam = x.MlaParams;
					AdditionalParameterList.Add(newParam);
				});
				FillParameterValues();
			}
		}

		private void FillParameterValues()
		{
			// Items keep their constructed defaults when there is no shared entity.
			if (SharedObject != null && SharedObject.Entity != null)
			{
				AdditionalParameterList.ForEach(x =>
				{
					PmsAttributeParameter attr = null;
					if (SharedObject.Entity.AdditionalParameter != null)
						attr = SharedObject.Entity.AdditionalParameter.FirstOrDefault(y => y.MlaIdAttribute == x.MlaIdAttribute);

					if (attr != null)
					{
						x.BitValue = attr.BitValue;
						x.PlvId    = attr.PlvId;
					}
					else
					{
						// An attribute with no stored entry starts unchecked rather than keeping
						// an earlier value.
						x.BitValue = false;
					}

					// This is called after the values are assigned, so the seeded values become
					// the item's starting state.
					x.SetStartMarkDirty();
				});
			}
		}

		public bool CheckForDirty()
		{
			// True if the collection itself is dirty or any item is, for example after one
			// attribute is toggled. False when no list has been loaded yet.
			return AdditionalParameterList != null && (AdditionalParameterList.IsDirty || (AdditionalParameterList.Any() && AdditionalParameterList.Any(x => x.IsDirty)));
		}

		public void SetSave()
		{
			if (SharedObject != null && SharedObject.Entity != null)
			{
				if(SharedObject.Entity.AdditionalParameter != null && SharedObject.Entity.AdditionalParameter.Any())
				{
					// The previous list is always discarded, so a disabled parameter section
					// leaves AdditionalParameter null.
					SharedObject.Entity.AdditionalParameter.Clear();
					SharedObject.Entity.AdditionalParameter = null;
				}
				if (SharedObject.IsAdditionalParameterEnable)
				{
					SharedObject.Entity.AdditionalParameter = new List<PmsAttributeParameter>();
					// Only dirty items are written. For example, with three attributes and one
					// toggled, a single entry is saved.
					if (AdditionalParameterList != null && AdditionalParameterList.Any(x => x.IsDirty))
					{
						SharedObject.Entity.AdditionalParameter.AddRange(AdditionalParameterList.Where(x => x.IsDirty).Select(y => y.Entity));
					}
				}
			}
		}

		public override void Cleanup()
		{
			if (_additionalParameterList != null)
			{
				if (_additionalParameterList.Any())
				{
					// Each item is cleaned before the collection, and the field is nulled so later
					// calls see no list.
					_additionalParameterList.ForEach(x => x.Cleanup());
					
				}
				_additionalParameterList.Cleanup();
				_additionalParameterList = null;
			}

			base.Cleanup();
		}

		#endregion
	}
}
