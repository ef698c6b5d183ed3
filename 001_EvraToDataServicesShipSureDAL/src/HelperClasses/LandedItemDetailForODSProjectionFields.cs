namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	/// <summary>Field Creation Class for entity LandedItemDetailForODSProjectionEntity</summary>
	public class LandedItemDetailForODSProjectionFields
	{
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.VesselId field instance</summary>
		public static EntityField2 VesselId
		{
			// Each read creates a new field instance, just as in the sewage helper. Configure a
			// local copy instead of calling the property again when an alias or aggregate must be
			// reused.
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.VesselId);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.LfdId field instance</summary>
		public static EntityField2 LfdId
		{
			// Property names match the members of LandedItemDetailForODSProjectionFieldIndex
			// exactly. Removing a member stops this from compiling, while reordering members
			// compiles but can silently map a property to another column.
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.LfdId);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.FormNumber field instance</summary>
		public static EntityField2 FormNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.FormNumber);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.LandingDate field instance</summary>
		public static EntityField2 LandingDate
		{
			// LandingDate is a single field. A date range needs two predicates built from two
			// reads of it.
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.LandingDate);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.PortId field instance</summary>
		public static EntityField2 PortId
		{
			// PortId and PortName, like CountryId and CountryName, are separate columns. Selecting
			// one does not bring in the other.
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.PortId);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.PortName field instance</summary>
		public static EntityField2 PortName
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.PortName);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.CountryId field instance</summary>
		public static EntityField2 CountryId
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.CountryId);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.CountryName field instance</summary>
		public static EntityField2 CountryName
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.CountryName);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.LfiId field instance</summary>
		public static EntityField2 LfiId
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.LfiId);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.VivId field instance</summary>
		public static EntityField2 VivId
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.VivId);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.PartName field instance</summary>
		public static EntityField2 PartName
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.PartName);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.ComponentId field instance</summary>
		public static EntityField2 ComponentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.ComponentId);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.ComponentName field instance</summary>
		public static EntityField2 ComponentName
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.ComponentName);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.OdsgasTypeId field instance</summary>
		public static EntityField2 OdsgasTypeId
		{
			// OdsgasTypeId and OdsgasType are kept with the casing the index enum uses. Renaming
			// an enum member means changing this getter to match.
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.OdsgasTypeId);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.OdsgasType field instance</summary>
		public static EntityField2 OdsgasType
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.OdsgasType);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.SsnId field instance</summary>
		public static EntityField2 SsnId
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.SsnId);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.SerialNumber field instance</summary>
		public static EntityField2 SerialNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.SerialNumber);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.Volume field instance</summary>
		public static EntityField2 Volume
		{
			// Volume is returned as a field descriptor. Sums or other aggregates must be set on
			// the instance returned from this call, not on the property itself.
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.Volume);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.Maker field instance</summary>
		public static EntityField2 Maker
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.Maker);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.DrawingPosition field instance</summary>
		public static EntityField2 DrawingPosition
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.DrawingPosition);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.PlateSheetNumber field instance</summary>
		public static EntityField2 PlateSheetNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.PlateSheetNumber);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.PilId field instance</summary>
		public static EntityField2 PilId
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.PilId);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.LocationId field instance</summary>
		public static EntityField2 LocationId
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.LocationId);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.LocationName field instance</summary>
		public static EntityField2 LocationName
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.LocationName);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.ConditionId field instance</summary>
		public static EntityField2 ConditionId
		{
			// ConditionId and Condition are independent fields, so filtering on one does not
			// restrict the other.
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.ConditionId);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.Condition field instance</summary>
		public static EntityField2 Condition
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.Condition);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.ReasonForLading field instance</summary>
		public static EntityField2 ReasonForLading
		{
			// The name ReasonForLading matches the index member as it is spelled. The property can
			// be renamed on its own, but the index reference here must follow any change to the
			// enum.
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.ReasonForLading);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.EnzId field instance</summary>
		public static EntityField2 EnzId
		{
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.EnzId);	}
		}
		
		/// <summary>Creates a new LandedItemDetailForODSProjectionEntity.ManufacturerName field instance</summary>
		public static EntityField2 ManufacturerName
		{
			// Casting to EntityField2 fails at run time, not at compile time, if the factory
			// returns another field type for this index.
			get { return (EntityField2)EntityFieldFactory.Create(LandedItemDetailForODSProjectionFieldIndex.ManufacturerName);	}
		}
	}
}
