/////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for enitity VesselSearchProjectionEntity and it's subtypes.</summary>
	public class VesselSearchProjectionFields
	{
		/// <summary>Creates a new VesselSearchProjectionEntity.VesselId field instance</summary>
		public static EntityField2 VesselId
		{
			// Each get builds a new field object from the factory, so changing an alias,
			// expression or sort on one returned instance does not touch fields returned by other
			// reads of this property.
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.VesselId); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.VesselName field instance</summary>
		public static EntityField2 VesselName
		{
			// The factory resolves the field by its VesselSearchProjectionFieldIndex value, so
			// each property here must stay paired with the enum member of the same name.
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.VesselName); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.VtgId field instance</summary>
		public static EntityField2 VtgId
		{
			// The explicit cast to EntityField2 lets callers use these fields in adapter-style
			// predicates and sort clauses without casting them again.
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.VtgId); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.VesselType field instance</summary>
		public static EntityField2 VesselType
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.VesselType); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.VesselImonumber field instance</summary>
		public static EntityField2 VesselImonumber
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.VesselImonumber); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.VesselFlag field instance</summary>
		public static EntityField2 VesselFlag
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.VesselFlag); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.CallSign field instance</summary>
		public static EntityField2 CallSign
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.CallSign); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.Tonnage field instance</summary>
		public static EntityField2 Tonnage
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.Tonnage); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.DeadWeight field instance</summary>
		public static EntityField2 DeadWeight
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.DeadWeight); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.OnBoardCrewCount field instance</summary>
		public static EntityField2 OnBoardCrewCount
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.OnBoardCrewCount); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.VesselSize field instance</summary>
		public static EntityField2 VesselSize
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.VesselSize); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.VesselStatus field instance</summary>
		public static EntityField2 VesselStatus
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.VesselStatus); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.VesselLocationCode field instance</summary>
		public static EntityField2 VesselLocationCode
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.VesselLocationCode); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.ManagementType field instance</summary>
		public static EntityField2 ManagementType
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.ManagementType); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.ManagementTypeSequence field instance</summary>
		public static EntityField2 ManagementTypeSequence
		{
			// ManagementTypeSequence is a field of its own, separate from ManagementType, so a
			// filter on ManagementType alone does not constrain the sequence value.
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.ManagementTypeSequence); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.ManagementEststartDate field instance</summary>
		public static EntityField2 ManagementEststartDate
		{
			// The estimated start and end dates are separate fields from ManagementStartDate and
			// LeftManagementDate, so a date-range filter must pick the pair it means.
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.ManagementEststartDate); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.ManagementEstendDate field instance</summary>
		public static EntityField2 ManagementEstendDate
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.ManagementEstendDate); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.ManagementStartDate field instance</summary>
		public static EntityField2 ManagementStartDate
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.ManagementStartDate); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.LeftManagementDate field instance</summary>
		public static EntityField2 LeftManagementDate
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.LeftManagementDate); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.PrimaryClassSociety field instance</summary>
		public static EntityField2 PrimaryClassSociety
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.PrimaryClassSociety); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.Client field instance</summary>
		public static EntityField2 Client
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.Client); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.RegisteredOwner field instance</summary>
		public static EntityField2 RegisteredOwner
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.RegisteredOwner); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.EffectiveGroupClient field instance</summary>
		public static EntityField2 EffectiveGroupClient
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.EffectiveGroupClient); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.CurrentFleetManager field instance</summary>
		public static EntityField2 CurrentFleetManager
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.CurrentFleetManager); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.PrimaryAccountContact field instance</summary>
		public static EntityField2 PrimaryAccountContact
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.PrimaryAccountContact); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.TechnicalOffice field instance</summary>
		public static EntityField2 TechnicalOffice
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.TechnicalOffice); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.TotalRecord field instance</summary>
		public static EntityField2 TotalRecord
		{
			// TotalRecord is exposed like any other projection column, so it can be read from each
			// result row in the same way as the vessel fields.
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.TotalRecord); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.FleetSuperintendant field instance</summary>
		public static EntityField2 FleetSuperintendant
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.FleetSuperintendant); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.FleetName field instance</summary>
		public static EntityField2 FleetName
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.FleetName); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			// CoyId and AuxCode come after TotalRecord in this class, so when scanning for a field
			// go by its name rather than by where it sits in the list.
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.CoyId); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.AuxCode field instance</summary>
		public static EntityField2 AuxCode
		{
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.AuxCode); }
		}

		/// <summary>Creates a new VesselSearchProjectionEntity.VesselStatusId field instance</summary>
		public static EntityField2 VesselStatusId
		{
			// VesselStatusId sits beside the VesselStatus field, so a filter can compare against
			// either one; choose the one that matches the value being passed.
			get { return (EntityField2)FactoryClasses.EntityFieldFactory.Create(VesselSearchProjectionFieldIndex.VesselStatusId); }
		}
}
}
