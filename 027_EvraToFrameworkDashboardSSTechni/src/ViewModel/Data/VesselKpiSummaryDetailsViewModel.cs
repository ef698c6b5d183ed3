/*
 * Wraps a VesselKpiSummaryDetails entity for data binding. Each property reads straight from
 * Entity and gives null when there is no entity. Each setter writes back only when an entity
 * exists and calls AddConditionalIsDirty only when the stored value really differs.
 * RaisePropertyChanged fires whenever an entity exists, even if the value is unchanged. The
 * nullable KPI flags also pass through a Changing hook before the comparison and a Changed hook
 * after a real change. Of these hooks, only the one for IsVesselSelected does any work: it copies
 * the selection state onto every other KPI flag.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using System;

using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
using EvraTo.Framework.Common.Services;
namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Data
{
	/// <summary>
	/// The view model state lives in Entity, so constructing or rebinding with another entity
	/// changes every property's value at once.
	/// </summary>
	public class VesselKpiSummaryDetailsViewModel : BaseEntityWrapper<VesselKpiSummaryDetails>
	{
		#region var_

		/// <summary>
		/// Exposes the entity's VesId field under the name VesselId, so bindings and notifications
		/// use VesselId while storage uses VesId.
		/// </summary>
		public string VesselId
		{
			get{ return Entity == null ? null : Entity.VesId; }
			set
			{
				// When Entity is null the assignment is silently dropped, and no change
				// notification is raised.
				if (Entity != null)
				{
					// Object.Equals accepts null on either side, so clearing a null field or
					// setting null over a value compares without throwing. An equal value skips
					// the dirty marking, but the notification below still fires.
					if (!Object.Equals(Entity.VesId, value))
					{
						Entity.VesId = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => VesselId);
				}
			}
		}

		public string VesselName
		{
			get{ return Entity == null ? null : Entity.VesselName; }
			set
			{
				if (Entity != null)
				{
					if (!Object.Equals(Entity.VesselName, value))
					{
						Entity.VesselName = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => VesselName);
				}
			}
		}

		public string OfficeName
		{
			get{ return Entity == null ? null : Entity.OfficeName; }
			set
			{
				if (Entity != null)
				{
					if (!Object.Equals(Entity.OfficeName, value))
					{
						Entity.OfficeName = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => OfficeName);
				}
			}
		}

		public string FleetName
		{
			get{ return Entity == null ? null : Entity.FleetName; }
			set
			{
				if (Entity != null)
				{
					if (!Object.Equals(Entity.FleetName, value))
					{
						Entity.FleetName = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => FleetName);
				}
			}
		}

		public string IMONumber
		{
			get{ return Entity == null ? null : Entity.IMONumber; }
			set
			{
				if (Entity != null)
				{
					if (!Object.Equals(Entity.IMONumber, value))
					{
						Entity.IMONumber = value;
						AddConditionalIsDirty();
					}
					RaisePropertyChanged(() => IMONumber);
				}
			}
		}

		/// <summary>
		/// The three states are true, false and null. The getter also returns null when no entity
		/// is attached, so null alone cannot tell "no entity" from "flag unset".
		/// </summary>
		public bool? IsSeriousIncidents
		{
			get{ return Entity == null ? default(bool?) : Entity.IsSeriousIncidents; }
			set
			{
				if (Entity != null)
				{
					// The hook runs before the comparison and takes the value by ref, so any value
					// it rewrites is the one compared and stored. At present every Changing hook
					// is empty.
					OnIsSeriousIncidentsChanging(ref value);
					if (!Object.Equals(Entity.IsSeriousIncidents, value))
					{
						Entity.IsSeriousIncidents = value;
						AddConditionalIsDirty();
						// The Changed hook runs only after the entity is updated and dirty marking
						// is requested, and before the notification. Handlers therefore see the
						// new value through the getter.
						OnIsSeriousIncidentsChanged();	
					}
					RaisePropertyChanged(() => IsSeriousIncidents);
				}
			}
		}

		public bool? IsPscDetentions
		{
			get{ return Entity == null ? default(bool?) : Entity.IsPscDetentions; }
			set
			{
				if (Entity != null)
				{
					OnIsPscDetentionsChanging(ref value);
					if (!Object.Equals(Entity.IsPscDetentions, value))
					{
						Entity.IsPscDetentions = value;
						AddConditionalIsDirty();
						OnIsPscDetentionsChanged();	
					}
					RaisePropertyChanged(() => IsPscDetentions);
				}
			}
		}

		public bool? IsPscDeficiencies
		{
			get{ return Entity == null ? default(bool?) : Entity.IsPscDeficiencies; }
			set
			{
				if (Entity != null)
				{
					OnIsPscDeficienciesChanging(ref value);
					if (!Object.Equals(Entity.IsPscDeficiencies, value))
					{
						Entity.IsPscDeficiencies = value;
						AddConditionalIsDirty();
						OnIsPscDeficienciesChanged();	
					}
					RaisePropertyChanged(() => IsPscDeficiencies);
				}
			}
		}

		public bool? IsLtif
		{
			get{ return Entity == null ? default(bool?) : Entity.IsLtif; }
			set
			{
				if (Entity != null)
				{
					OnIsLtifChanging(ref value);
					if (!Object.Equals(Entity.IsLtif, value))
					{
						Entity.IsLtif = value;
						AddConditionalIsDirty();
						OnIsLtifChanged();	
					}
					RaisePropertyChanged(() => IsLtif);
				}
			}
		}

		public bool? IsOffHire
		{
			get{ return Entity == null ? default(bool?) : Entity.IsOffHire; }
			set
			{
				if (Entity != null)
				{
					OnIsOffHireChanging(ref value);
					if (!Object.Equals(Entity.IsOffHire, value))
					{
						Entity.IsOffHire = value;
						AddConditionalIsDirty();
						OnIsOffHireChanged();	
					}
					RaisePropertyChanged(() => IsOffHire);
				}
			}
		}

		public bool? IsRightship
		{
			get{ return Entity == null ? default(bool?) : Entity.IsRightship; }
			set
			{
				if (Entity != null)
				{
					OnIsRightshipChanging(ref value);
					if (!Object.Equals(Entity.IsRightship, value))
					{
						Entity.IsRightship = value;
						AddConditionalIsDirty();
						OnIsRightshipChanged();	
					}
					RaisePropertyChanged(() => IsRightship);
				}
			}
		}

		public bool? IsOmvFindings
		{
			get{ return Entity == null ? default(bool?) : Entity.IsOmvFindings; }
			set
			{
				if (Entity != null)
				{
					OnIsOmvFindingsChanging(ref value);
					if (!Object.Equals(Entity.IsOmvFindings, value))
					{
						Entity.IsOmvFindings = value;
						AddConditionalIsDirty();
						OnIsOmvFindingsChanged();	
					}
					RaisePropertyChanged(() => IsOmvFindings);
				}
			}
		}

		public bool? IsOpex
		{
			get{ return Entity == null ? default(bool?) : Entity.IsOpex; }
			set
			{
				if (Entity != null)
				{
					OnIsOpexChanging(ref value);
					if (!Object.Equals(Entity.IsOpex, value))
					{
						Entity.IsOpex = value;
						AddConditionalIsDirty();
						OnIsOpexChanged();	
					}
					RaisePropertyChanged(() => IsOpex);
				}
			}
		}

		public bool? IsOverdueInspection
		{
			get{ return Entity == null ? default(bool?) : Entity.IsOverdueInspection; }
			set
			{
				if (Entity != null)
				{
					OnIsOverdueInspectionChanging(ref value);
					if (!Object.Equals(Entity.IsOverdueInspection, value))
					{
						Entity.IsOverdueInspection = value;
						AddConditionalIsDirty();
						OnIsOverdueInspectionChanged();	
					}
					RaisePropertyChanged(() => IsOverdueInspection);
				}
			}
		}

		public bool? IsExperienceMatrix
		{
			get{ return Entity == null ? default(bool?) : Entity.IsExperienceMatrix; }
			set
			{
				if (Entity != null)
				{
					OnIsExperienceMatrixChanging(ref value);
					if (!Object.Equals(Entity.IsExperienceMatrix, value))
					{
						Entity.IsExperienceMatrix = value;
						AddConditionalIsDirty();
						OnIsExperienceMatrixChanged();	
					}
					RaisePropertyChanged(() => IsExperienceMatrix);
				}
			}
		}

		public bool? IsOfficerRetention
		{
			get{ return Entity == null ? default(bool?) : Entity.IsOfficerRetention; }
			set
			{
				if (Entity != null)
				{
					OnIsOfficerRetentionChanging(ref value);
					if (!Object.Equals(Entity.IsOfficerRetention, value))
					{
						Entity.IsOfficerRetention = value;
						AddConditionalIsDirty();
						OnIsOfficerRetentionChanged();	
					}
					RaisePropertyChanged(() => IsOfficerRetention);
				}
			}
		}

		public bool? IsCriticalPms
		{
			get{ return Entity == null ? default(bool?) : Entity.IsCriticalPms; }
			set
			{
				if (Entity != null)
				{
					OnIsCriticalPmsChanging(ref value);
					if (!Object.Equals(Entity.IsCriticalPms, value))
					{
						Entity.IsCriticalPms = value;
						AddConditionalIsDirty();
						OnIsCriticalPmsChanged();	
					}
					RaisePropertyChanged(() => IsCriticalPms);
				}
			}
		}

		public bool? IsFuelEfficiency
		{
			get{ return Entity == null ? default(bool?) : Entity.IsFuelEfficiency; }
			set
			{
				if (Entity != null)
				{
					OnIsFuelEfficiencyChanging(ref value);
					if (!Object.Equals(Entity.IsFuelEfficiency, value))
					{
						Entity.IsFuelEfficiency = value;
						AddConditionalIsDirty();
						OnIsFuelEfficiencyChanged();	
					}
					RaisePropertyChanged(() => IsFuelEfficiency);
				}
			}
		}

		public bool? IsOilSpill
		{
			get{ return Entity == null ? default(bool?) : Entity.IsOilSpill; }
			set
			{
				if (Entity != null)
				{
					OnIsOilSpillChanging(ref value);
					if (!Object.Equals(Entity.IsOilSpill, value))
					{
						Entity.IsOilSpill = value;
						AddConditionalIsDirty();
						OnIsOilSpillChanged();	
					}
					RaisePropertyChanged(() => IsOilSpill);
				}
			}
		}

		/// <summary>
		/// Acts as the master toggle: a real change here rewrites all thirteen other KPI flags
		/// through OnIsVesselSelectedChanged.
		/// </summary>
		public bool? IsVesselSelected
		{
			get{ return Entity == null ? default(bool?) : Entity.IsVesselSelected; }
			set
			{
				if (Entity != null)
				{
					OnIsVesselSelectedChanging(ref value);
					if (!Object.Equals(Entity.IsVesselSelected, value))
					{
						Entity.IsVesselSelected = value;
						AddConditionalIsDirty();
						OnIsVesselSelectedChanged();	
					}
					RaisePropertyChanged(() => IsVesselSelected);
				}
			}
		}
		#endregion
		/// <summary>
		/// Wraps an existing entity and defaults isStartMarkingDirty to true.
		/// </summary>
		public VesselKpiSummaryDetailsViewModel(VesselKpiSummaryDetails entity, INavigationContext context)
			: this(entity, context, true) { }

		/// <summary>
		/// The third base argument is false here and true in the constructor that creates a new
		/// entity. That argument is the only one that differs between the two base calls.
		/// </summary>
		public VesselKpiSummaryDetailsViewModel(VesselKpiSummaryDetails entity, INavigationContext context, bool isStartMarkingDirty)
			: base(entity, context, false, isStartMarkingDirty, true) { }

		/// <summary>
		/// Creates a fresh entity, with isStartMarkingDirty defaulting to true.
		/// </summary>
		public VesselKpiSummaryDetailsViewModel(INavigationContext context)
			: this(context, true) { }

		/// <summary>
		/// Supplies a new empty VesselKpiSummaryDetails, so every flag begins null and every string
		/// begins null.
		/// </summary>
		public VesselKpiSummaryDetailsViewModel(INavigationContext context, bool isStartMarkingDirty)
			: base(new VesselKpiSummaryDetails(), context, true, isStartMarkingDirty, true) { }

		/// <summary>
		/// No entity is passed here. While Entity is null, every getter returns null and every
		/// setter does nothing.
		/// </summary>
		public VesselKpiSummaryDetailsViewModel() {}

		/// <summary>
		/// The paired Changing and Changed hooks are empty extension points, called from the
		/// matching setters above. Because these hooks set no other property, the cascade below
		/// never re-enters itself.
		/// </summary>
		private void OnIsSeriousIncidentsChanging(ref bool? value) { }
		private void OnIsSeriousIncidentsChanged() { }

		private void OnIsPscDetentionsChanging(ref bool? value) { }
		private void OnIsPscDetentionsChanged() { }

		private void OnIsPscDeficienciesChanging(ref bool? value) { }
	    private void OnIsPscDeficienciesChanged() { }

		private void OnIsLtifChanging(ref bool? value) { }
	    private void OnIsLtifChanged() { }

		private void OnIsOffHireChanging(ref bool? value) { }
	    private void OnIsOffHireChanged() { }

		private void OnIsRightshipChanging(ref bool? value) { }
	    private void OnIsRightshipChanged() { }

		private void OnIsOmvFindingsChanging(ref bool? value) { }
	    private void OnIsOmvFindingsChanged() { }

		private void OnIsOpexChanging(ref bool? value) { }
	    private void OnIsOpexChanged() { }

		private void OnIsOverdueInspectionChanging(ref bool? value) { }
	    private void OnIsOverdueInspectionChanged() { }

		private void OnIsExperienceMatrixChanging(ref bool? value) { }
	    private void OnIsExperienceMatrixChanged() { }

		private void OnIsOfficerRetentionChanging(ref bool? value) { }
	    private void OnIsOfficerRetentionChanged() { }

		private void OnIsCriticalPmsChanging(ref bool? value) { }
	    private void OnIsCriticalPmsChanged() { }

		private void OnIsFuelEfficiencyChanging(ref bool? value) { }
	    private void OnIsFuelEfficiencyChanged() { }

		private void OnIsOilSpillChanging(ref bool? value) { }
	    private void OnIsOilSpillChanged() { }

		private void OnIsVesselSelectedChanging(ref bool? value) { }

		/// <summary>
		/// This hook can only run from inside the Entity != null branch of the IsVesselSelected
		/// setter, so Entity is present throughout. It does not run when IsVesselSelected is set to
		/// the value it already holds.
		/// </summary>
		private void OnIsVesselSelectedChanged()
		{
			// C# evaluates the chained assignment right to left. IsOilSpill receives
			// IsVesselSelected, and IsFuelEfficiency receives the same value. Both calls go
			// through the normal setters, so they mark dirty and notify.
			IsFuelEfficiency = IsOilSpill = IsVesselSelected;
			// From here each line reads the previous flag back through its getter, which returns
			// the entity value just stored. The selection therefore propagates flag by flag. For
			// example, if IsVesselSelected changes to false, all thirteen flags become false; if
			// it changes to null, they all become null.
			IsCriticalPms = IsFuelEfficiency;
			// Each setter in the chain calls AddConditionalIsDirty only for flags whose old value
			// differed. It raises a notification for every flag whether or not the value changed.
			IsOfficerRetention = IsCriticalPms;
			IsExperienceMatrix = IsOfficerRetention;
			IsOverdueInspection = IsExperienceMatrix;
			IsOpex = IsOverdueInspection;
			IsOmvFindings = IsOpex;
			IsRightship = IsOmvFindings;
			IsOffHire = IsRightship;
			IsLtif = IsOffHire;
			IsPscDeficiencies = IsLtif;
			IsPscDetentions = IsPscDeficiencies;
			// IsSeriousIncidents is assigned last, so a binding listening to it sees every other
			// flag already updated when its notification arrives.
			IsSeriousIncidents = IsPscDetentions;
		}
	}
}
