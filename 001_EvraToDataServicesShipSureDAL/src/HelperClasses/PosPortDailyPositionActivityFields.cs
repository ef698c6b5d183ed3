namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PosPortDailyPositionActivityEntity</summary>
	public class PosPortDailyPositionActivityFields
	{
		/// <summary>Returns a new IEntityField2 object for the PdpCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdpCreatedBy
		{
			// This getter follows the same pattern as every other one in this class: a fresh
			// factory call per read, bound to PosPortDailyPositionActivityFieldIndex, with a cast
			// to EntityField2 that throws if the factory returns another implementation.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosPortDailyPositionActivityFieldIndex.PdpCreatedBy); }
		}

		/// <summary>Returns a new IEntityField2 object for the PdpCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdpCreatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosPortDailyPositionActivityFieldIndex.PdpCreatedOn); }
		}

		/// <summary>Returns a new IEntityField2 object for the PdpDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdpDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosPortDailyPositionActivityFieldIndex.PdpDate); }
		}

		/// <summary>Returns a new IEntityField2 object for the PdpDeleted field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdpDeleted
		{
			// This entity uses PdpDeleted, not an "IsDeleted" name, so code that filters soft
			// deletes across entities cannot assume a common property name.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosPortDailyPositionActivityFieldIndex.PdpDeleted); }
		}

		/// <summary>Returns a new IEntityField2 object for the PdpDescription field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdpDescription
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosPortDailyPositionActivityFieldIndex.PdpDescription); }
		}

		/// <summary>Returns a new IEntityField2 object for the PdpId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdpId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosPortDailyPositionActivityFieldIndex.PdpId); }
		}

		/// <summary>Returns a new IEntityField2 object for the PdpUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdpUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosPortDailyPositionActivityFieldIndex.PdpUpdatedBy); }
		}

		/// <summary>Returns a new IEntityField2 object for the PdpUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdpUpdatedOn
		{
			// PdpUpdatedOn and PdpUpdatedOnUtc are separate fields. Comparing one against a value
			// meant for the other mixes two distinct columns.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosPortDailyPositionActivityFieldIndex.PdpUpdatedOn); }
		}

		/// <summary>Returns a new IEntityField2 object for the PdpUpdatedOnUtc field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdpUpdatedOnUtc
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosPortDailyPositionActivityFieldIndex.PdpUpdatedOnUtc); }
		}

		/// <summary>Returns a new IEntityField2 object for the PosId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PosId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosPortDailyPositionActivityFieldIndex.PosId); }
		}

		/// <summary>Returns a new IEntityField2 object for the PsfId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosPortDailyPositionActivityFieldIndex.PsfId); }
		}

		/// <summary>Returns a new IEntityField2 object for the RoleIdentifier field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			// RoleIdentifier has no Pdp prefix, unlike the other own fields of this entity, so it
			// must be referenced by exactly this name.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosPortDailyPositionActivityFieldIndex.RoleIdentifier); }
		}

		/// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosPortDailyPositionActivityFieldIndex.Rowguid); }
		}

		/// <summary>Returns a new IEntityField2 object for the SpaId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpaId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosPortDailyPositionActivityFieldIndex.SpaId); }
		}

		/// <summary>Returns a new IEntityField2 object for the VesId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PosPortDailyPositionActivityFieldIndex.VesId); }
		}
	}
}
