/*
 * Backs the parameters tab of the component add/edit form: it builds an editable row collection
 * from a component's parameter definitions and copies the entered values back into the entity of
 * the component object that the tabs share. InitialiseParameterDetails runs first, loading
 * dropdown lookup values when needed and creating ParameterDetails once. Validate checks the rows,
 * and SetSave then writes them into Entity.ParticularSpecificValue, rebuilding that list for a
 * component without a PtrId and merging into it otherwise. A system-area message from other tabs,
 * received through the MvvmLight messenger, makes a later initialisation start from no saved
 * values. Cleanup unregisters the message and releases the collection, shared object and lists.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ComponentMaintainer.AddEditComponent
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;

	using GalaSoft.MvvmLight.Messaging;

	using EvraTo.Contracts.Custom.Maintainer;
	using EvraTo.Contracts.Custom.PlannedMaintenance;
	using EvraTo.DataServices.Shared.Enumerations;
	using EvraTo.DataServices.Shared.Enumerations.Vessel;
	using EvraTo.Framework.Common.DataServices.CoreApiServices;
	using EvraTo.Framework.Common.Model;
	using EvraTo.Framework.Common.Model.VesselSharedService;
	using EvraTo.Framework.Common.Module.Patterns.Tabs;
	using EvraTo.Framework.Common.Module.ViewModelBase;
	using EvraTo.Framework.Common.Services;
	using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

	/// <summary>
	/// Shows and updates parameter details of a component 
	/// </summary>
	public class ComponentParameterDetailsTabViewModel : TabItemViewModel<GenericComponentDetailViewModel>
	{
		/// <summary>
		/// Action to be raised whenever Shared object changed in this tab but undo/redo doesnt not applicable to that change
		/// </summary>
		public Action ExternalChanges;

		/// <summary>
		/// Category id received with the system-area message; it is passed to the row collection
		/// only when that collection is created.
		/// </summary>
		private string _systemAreaId;

		private string _componentId;

		/// <summary>
		/// Set once a system-area message arrives and never reset in this class; while true,
		/// initialisation ignores the entity's saved values.
		/// </summary>
		private bool _isSystemAreaChanged;

		/// <summary>
		/// Definitions from the last InitialiseParameterDetails call; when saving a new component,
		/// SetSave walks this list rather than the rows.
		/// </summary>
		private List<ComponentParameter> _componentParameterList;

		private bool _isControlEnabled;

		private ParameterDetailsEditableCollection _parameterDetails;

		/// <summary>
		/// Instance to be changed to update all the tabs in edit/add form
		/// </summary>
		private GenericComponentDetailViewModel _sharedObject;

		/// <summary>
		/// This class passes the flag only when building the row collection, so the value at that
		/// moment is the one the collection receives.
		/// </summary>
		private bool _isInViewMode;

		/// <summary>
		/// Lookup details returned by the vessel attribute service; left as it was when no
		/// requested name maps to a lookup code.
		/// </summary>
		private List<VesselAttributeDetail> _dropdownValues;

		/// <summary>
		/// Parameter details control enabling/disabling
		/// </summary>
		public bool IsControlEnabled
		{
			get
			{
				return _isControlEnabled;
			}

			set
			{
				this.Set(() => this.IsControlEnabled, ref this._isControlEnabled, value);
			}
		}

		/// <summary>
		/// Particular parameters for a component
		/// </summary>
		public ParameterDetailsEditableCollection ParameterDetails
		{
			get
			{
				return _parameterDetails;
			}

			set
			{
				this.Set(() => this.ParameterDetails, ref this._parameterDetails, value);
			}
		}

		/// <summary>
		/// Gets or sets the component details shared between the tabs
		/// </summary>
		public GenericComponentDetailViewModel SharedObject
		{
			get
			{
				return _sharedObject;
			}

			set
			{
				this.Set(() => this.SharedObject, ref this._sharedObject, value);
			}
		}

		/// <summary>
		/// To Determine in which mode page is in.
		/// </summary>
		public bool IsInViewMode
		{
			get { return _isInViewMode; }
			set
			{
				Set(() => IsInViewMode, ref _isInViewMode, value);
			}
		}

		/// <summary>
		/// Gets or sets the dropDown values
		/// </summary>
		public List<VesselAttributeDetail> DropdownValues
		{
			get
			{
				return _dropdownValues;
			}

			set
			{
				this.Set(() => this.DropdownValues, ref this._dropdownValues, value);
			}
		}

		#region Fields

		/// <summary>
		/// Flag which determines whether refresh is required or not.
		/// </summary>
		private bool _isRefreshRequired = true;
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="ComponentParameterDetailsTabViewModel" /> class.
		/// </summary>
		/// <param name="context">Current navigation context parameter</param>
		/// <param name="sharedObject">Shared object</param>
		public ComponentParameterDetailsTabViewModel(
			INavigationContext context,
			GenericComponentDetailViewModel sharedObject)
			: base(context, "PARAMETERS", true, false)
		{
			// Registering for system area changes coming from other tabs
			Messenger.Default.Register<string>(
				this,
				Constant.ComponentParameterRefreshToken,
				this.SetChangedSystemArea);

			// The component id is taken once here; a null shared object leaves it null.
			if (sharedObject != null)
			{
				this._componentId = sharedObject.PtrId;
			}

			this.Parameter = sharedObject;
		}

		/// <summary>
		/// Designed time only!
		/// </summary>
		public ComponentParameterDetailsTabViewModel()
			: base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "PARAMETERS", false)
		{
			// Design-time data only: an empty collection so the view has something to bind to.
			if (this.IsInDesignMode)
			{
				this.ParameterDetails = new ParameterDetailsEditableCollection();
			}
		}

		/// <summary>
		/// Refreshes the data on Tab.
		/// </summary>
		/// <param name="parameter">The Navigation Parameter.</param>
		public override void Refresh(GenericComponentDetailViewModel parameter)
		{
			// Only replaces the shared object; the row collection is not rebuilt here.
			this.SharedObject = parameter;
		}

		/// <summary>
		/// Execute when tab is selected
		/// </summary>
		protected override void OnSelected()
		{
			this._isRefreshRequired = false;
			base.OnSelected();
		}

		/// <summary>
		/// We can call this method when component parameters added/Updated
		/// </summary>
		private void RaiseExternalChanges()
		{
			// Invoked by the row collection through its ValuesChanged hook, which is wired in
			// InitialiseParameterDetailsAsync.
			if (this.ExternalChanges != null)
			{
				this.ExternalChanges();
			}
		}

		/// <summary>
		/// The validate.
		/// </summary>
		/// <returns>
		/// True if valid, false otherwise.
		/// </returns>
		public override bool Validate()
		{
			var isValid = true;
			if (this.ParameterDetails != null && this.ParameterDetails.Any())
			{
				// A row fails when its value is blank and its RecordCount is zero; for rows
				// ("5",0), ("",2) and ("",0), only the third fails. A missing or empty collection
				// leaves IsTabValid untouched and counts as valid.
				base.IsTabValid = isValid = !this.ParameterDetails.Any(
					x => string.IsNullOrWhiteSpace(x.ParameterValue) && x.RecordCount == 0);
				if (!isValid)
				{
					this.VMService.DialogService.AlertOnUI(
						MessageType.Information,
						"Enter values for all parameters in Parameters tab.");
				}
			}

			// base.Validate is evaluated first and runs even when this tab's rows failed, after
			// the alert has already been shown.
			return base.Validate() && isValid;
		}

		/// <summary>
		/// The set changed system area.
		/// </summary>
		/// <param name="categoryId">
		/// The category id.
		/// </param>
		private void SetChangedSystemArea(string categoryId)
		{
			// Only records the change. It takes effect at the next
			// InitialiseParameterDetailsAsync, and only if the row collection has not been created
			// yet, because the collection is built once.
			this._isSystemAreaChanged = true;
			this._systemAreaId = categoryId;
		}

		/// <summary>
		/// The set save.
		/// </summary>
		public void SetSave()
		{
			// A blank PtrId marks a component whose value list is rebuilt from scratch; otherwise
			// stored values are updated and missing ones appended.
			if (this.SharedObject != null && string.IsNullOrWhiteSpace(this.SharedObject.PtrId))
			{
				GenericComponentDetailViewModel vm = this.SharedObject as GenericComponentDetailViewModel;
				vm.Entity.ParticularSpecificValue = new List<Contracts.Custom.PMSLibrary.GenericComponentParameterValue>();

				if (this.ParameterDetails != null && this.ParameterDetails.Any())
				{
					// Iterates the definitions, so a definition without a matching row still adds
					// a non-list value of null; this relies on _componentParameterList having been
					// set by InitialiseParameterDetailsAsync.
					foreach (EvraTo.Contracts.Custom.PlannedMaintenance.ComponentParameter componentParameter in this._componentParameterList)
					{
						var dt = componentParameter.ComponentParameterDatatype;
						// List parameters save one value per selected id, so ids ["3","7"] give
						// two entries sharing one PpsId. PtrId is not set on values in this
						// branch.
						if (dt == ComponentParameterDataType.List)
						{
							var para = this.ParameterDetails.FirstOrDefault(x => x.ParameterId == componentParameter.ParameterId);
							if (para != null && para.ParamIds != null && para.ParamIds.Any())
							{
								para.ParamIds.ForEach(
									pvalue =>
									{
										var val = new Contracts.Custom.PMSLibrary.GenericComponentParameterValue();
										val.ParameterValue = pvalue;
										val.PpsId = componentParameter.ParameterId;
										vm.Entity.ParticularSpecificValue.Add(val);
									});
							}
						}
						else
						{
							var val = new Contracts.Custom.PMSLibrary.GenericComponentParameterValue();
							val.ParameterValue =
						   this.ParameterDetails.Where(x => x.ParameterId == componentParameter.ParameterId).Select(y => y.ParameterValue).FirstOrDefault();
							val.PpsId = componentParameter.ParameterId;
							vm.Entity.ParticularSpecificValue.Add(val);
						}
					}
				}
			}
			else
			{
				// True only when there are stored values to update.
				var value = this.SharedObject != null && this.SharedObject.Entity != null && this.SharedObject.Entity.ParticularSpecificValue != null && this.SharedObject.Entity.ParticularSpecificValue.Any();
				if (this.ParameterDetails != null && this.ParameterDetails.Any() && value)
				{
					foreach (var item in this.SharedObject.Entity.ParticularSpecificValue)
					{
						// Only non-list rows with a non-null value overwrite a stored value,
						// taking the first row with that id; list entries and null values keep
						// what is stored.
						if (this.ParameterDetails.Where(x => x.ComponentParameterDatatype != ComponentParameterDataType.List && x.ParameterId == item.PpsId).Select(y => y.ParameterValue).FirstOrDefault() != null)
						{
							item.ParameterValue =
								this.ParameterDetails.Where(x => x.ParameterId == item.PpsId).Select(y => y.ParameterValue).FirstOrDefault();
						}
					}
				}

				// Without a shared object or entity there is nothing to save into. A missing
				// value list starts empty, so every row is added below.
				if (this.SharedObject == null || this.SharedObject.Entity == null)
				{
					return;
				}

				if (this.SharedObject.Entity.ParticularSpecificValue == null)
				{
					this.SharedObject.Entity.ParticularSpecificValue = new List<Contracts.Custom.PMSLibrary.GenericComponentParameterValue>();
				}

				// Ids already stored. A row whose id is absent is appended whole, while a row
				// whose id is present only adds list ids not yet stored for it.
				var ids = this.SharedObject.Entity.ParticularSpecificValue.Select(x => x.PpsId).ToList();

				if (ids != null && ids.Any())
				{
					if (this.ParameterDetails != null && this.ParameterDetails.Any())
					{
						foreach (var parameter in this.ParameterDetails)
						{
							// Example: with A="x" stored, row A="y" and list row B with ids
							// ["1","2"], A became "y" above, and here B adds B/"1" and B/"2" with
							// the component's PtrId.
							if (!ids.Contains(parameter.ParameterId))
							{
								var dt = parameter.ComponentParameterDatatype;
								if (dt == ComponentParameterDataType.List)
								{
									var para = this.ParameterDetails.FirstOrDefault(x => x.ParameterId == parameter.ParameterId);
									if (para != null && para.ParamIds != null && para.ParamIds.Any())
									{
										para.ParamIds.ForEach(
											pvalue =>
											{
												var val = new Contracts.Custom.PMSLibrary.GenericComponentParameterValue();
												val.ParameterValue = pvalue;
												val.PpsId = parameter.ParameterId;
												val.PtrId = this.SharedObject.PtrId;
												this.SharedObject.Entity.ParticularSpecificValue.Add(val);
											});
									}
								}
								else
								{
									var val = new Contracts.Custom.PMSLibrary.GenericComponentParameterValue();
									val.ParameterValue = parameter.ParameterValue;
									val.PpsId = parameter.ParameterId;
									val.PtrId = this.SharedObject.PtrId;
									this.SharedObject.Entity.ParticularSpecificValue.Add(val);
								}
							}
							else
							{
								var dt = parameter.ComponentParameterDatatype;
								if (dt == ComponentParameterDataType.List)
								{
									if (parameter.ParamIds != null && parameter.ParamIds.Any())
									{
										parameter.ParamIds.ForEach(
											pvalue =>
											{
												// Skips id/value pairs already stored, so repeated
												// saves do not duplicate list values.
												if (!this.SharedObject.Entity.ParticularSpecificValue.Any(z => z.PpsId == parameter.ParameterId && z.ParameterValue == pvalue))
												{
													var val = new Contracts.Custom.PMSLibrary.GenericComponentParameterValue();
													val.ParameterValue = pvalue;
													val.PpsId = parameter.ParameterId;
													val.PtrId = this.SharedObject.PtrId;
													this.SharedObject.Entity.ParticularSpecificValue.Add(val);
												}
											});
									}
								}
							}
						}
					}
				}
				else
				{
					// Nothing is stored yet, so every row is appended, and list rows add one entry
					// per selected id.
					if (this.ParameterDetails != null && this.ParameterDetails.Any())
					{
						foreach (var parameter in this.ParameterDetails)
						{
							var dt = parameter.ComponentParameterDatatype;
							if (dt == ComponentParameterDataType.List)
							{
								if (parameter.ParamIds != null && parameter.ParamIds.Any())
								{
									parameter.ParamIds.ForEach(
										pvalue =>
										{
											// The list starts empty in this branch, so this check
											// only matters when a row repeats an id or two rows
											// share a ParameterId.
											if (!this.SharedObject.Entity.ParticularSpecificValue.Any(z => z.PpsId == parameter.ParameterId && z.ParameterValue == pvalue))
											{
												var val = new Contracts.Custom.PMSLibrary.GenericComponentParameterValue();
												val.ParameterValue = pvalue;
												val.PpsId = parameter.ParameterId;
												val.PtrId = this.SharedObject.PtrId;
												this.SharedObject.Entity.ParticularSpecificValue.Add(val);
											}
										});
								}
							}
							else
							{
								var val = new Contracts.Custom.PMSLibrary.GenericComponentParameterValue();
								val.ParameterValue = parameter.ParameterValue;
								val.PpsId = parameter.ParameterId;
								val.PtrId = this.SharedObject.PtrId;
								this.SharedObject.Entity.ParticularSpecificValue.Add(val);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Starts initialising the parameter details.
		/// </summary>
		/// <param name="componentParameters">
		/// The component parameters.
		/// </param>
		public void InitialiseParameterDetails(List<ComponentParameter> componentParameters)
		{
			// The task is kept in a local and not awaited, so this returns before the dropdowns
			// load and the collection exists; exceptions other than cancellation stay inside that
			// task.
			var initialiseTask = this.InitialiseParameterDetailsAsync(componentParameters);
		}

		/// <summary>
		/// Instantiate the Planned Task Parameter details, used for deciding the payload and control type needs to be shown.
		/// </summary>
		/// <param name="componentParameters">The component parameters.</param>
		private async Task InitialiseParameterDetailsAsync(List<ComponentParameter> componentParameters)
		{
			// If Parameter have dropdown ids, then those dropdown values are acquired from this method.
			if (componentParameters != null && componentParameters.Any(x => x.ComponentParameterDatatype == ComponentParameterDataType.Dropdown && !string.IsNullOrWhiteSpace(x.Param1)))
			{
				// Dropdown values must be loaded before the collection is built, because
				// DropdownValues is passed to its constructor.
				await this.GetParameterDropdowns(componentParameters.Where(x => x.ComponentParameterDatatype == ComponentParameterDataType.Dropdown && !string.IsNullOrWhiteSpace(x.Param1)).Select(x => x.Param1).ToList());
			}

			this._componentParameterList = componentParameters;
			// After a system-area change the rows start without saved values. Otherwise the
			// entity's values seed them, which requires SharedObject and its Entity to be
			// non-null.
			var systemAreaParameterValues = this._isSystemAreaChanged
															? new List<Contracts.Custom.PMSLibrary.GenericComponentParameterValue>()
															: this.SharedObject.Entity.ParticularSpecificValue;

			// The collection is built only on the first call; later calls update only the stored
			// definitions.
			if (this.ParameterDetails == null)
			{
				this.ParameterDetails = new ParameterDetailsEditableCollection(
					this.NavigationContext,
					this._systemAreaId,
					this._componentId,
					this._componentParameterList,
					systemAreaParameterValues,
					this.DropdownValues,
					this._isInViewMode)
				{
					ValuesChanged = this.RaiseExternalChanges
				};
			}
		}

		/// <summary>
		/// Calls the service for the dropdown values.
		/// </summary>
		/// <param name="parameterNames">dropdow names List</param>
		/// <returns>returns async task.</returns>
		private async Task GetParameterDropdowns(List<string> parameterNames)
		{
			if (parameterNames != null && parameterNames.Any())
			{
				this.AddIsBusy();
				try
				{
					List<VesselAttributeLookup> lookupList = new List<VesselAttributeLookup>();
					// Duplicate names are dropped. Enum.IsDefined with a string matches member
					// names exactly, so unknown or differently cased names are skipped.
					parameterNames.Distinct().ToList().ForEach(
						x =>
						{
							if (Enum.IsDefined(typeof(VesselAttributeLookup), x))
							{
								lookupList.Add(EnumsHelper.GetEnumById<VesselAttributeLookup>(x));
							}
						});

					// No request is sent when no name maps to a lookup code.
					if (lookupList != null && lookupList.Any())
					{
						var getVesselAttributeDetailRequest = new GetVesselAttributeDetailRequest();
						getVesselAttributeDetailRequest.LookupCodes = lookupList;
						this.DropdownValues = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselAttributeDetail(
							getVesselAttributeDetailRequest,
							CancellationToken.None);
					}
				}
				catch (OperationCanceledException)
				{
				}
				finally
				{
					// Paired with AddIsBusy, so the busy state is released on success, on
					// cancellation and on any other exception.
					this.RemoveIsBusy();
				}
			}
		}

		/// <summary>
		/// The cleanup.
		/// </summary>
		public override void Cleanup()
		{
			// Uses the same token and handler as the constructor, so the messenger stops
			// delivering system-area messages to this instance.
			Messenger.Default.Unregister<string>(
				this,
				Constant.ComponentParameterRefreshToken,
				this.SetChangedSystemArea);

			if (this._parameterDetails != null)
			{
				this._parameterDetails.Cleanup();
				this._parameterDetails = null;
			}

			// The shared component object is cleaned up as well as dereferenced.
			if (this._sharedObject != null)
			{
				this._sharedObject.Cleanup();
				this._sharedObject = null;
			}

			if (this._componentParameterList != null)
			{
				// Clear empties the same list instance that was passed to
				// InitialiseParameterDetails, because only its reference was stored.
				this._componentParameterList.Clear();
				this._componentParameterList = null;
			}

			if (this._dropdownValues != null)
			{
				this._dropdownValues.Clear();
				this._dropdownValues = null;
			}

			base.Cleanup();
		}
	}
}
