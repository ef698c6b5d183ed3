namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity POSSeaBreakAttributeDataEntity</summary>
	public class POSSeaBreakAttributeDataFields
	{
		/// <summary>Returns a new IEntityField2 object for the PlkIdAttribute field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkIdAttribute
		{
			// Every getter here makes a fresh factory call keyed by
			// POSSeaBreakAttributeDataFieldIndex. The cast to EntityField2 throws if the factory
			// returns another IEntityField2 type.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSSeaBreakAttributeDataFieldIndex.PlkIdAttribute); }
		}

		/// <summary>Returns a new IEntityField2 object for the PlkIdFuelType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkIdFuelType
		{
			// This PlkIdFuelType is bound to this entity. It is not interchangeable with
			// POSEventFuelCorrectionDataFields.PlkIdFuelType, even though the names match.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSSeaBreakAttributeDataFieldIndex.PlkIdFuelType); }
		}

		/// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSSeaBreakAttributeDataFieldIndex.Rowguid); }
		}

		/// <summary>Returns a new IEntityField2 object for the SbaCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SbaCreatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSSeaBreakAttributeDataFieldIndex.SbaCreatedBy); }
		}

		/// <summary>Returns a new IEntityField2 object for the SbaCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SbaCreatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSSeaBreakAttributeDataFieldIndex.SbaCreatedOn); }
		}

		/// <summary>Returns a new IEntityField2 object for the SbaDeleted field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SbaDeleted
		{
			// The soft-delete field on this entity is named SbaDeleted. Filters meant to exclude
			// deleted rows must use this property.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSSeaBreakAttributeDataFieldIndex.SbaDeleted); }
		}

		/// <summary>Returns a new IEntityField2 object for the SbaGradeId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SbaGradeId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSSeaBreakAttributeDataFieldIndex.SbaGradeId); }
		}

		/// <summary>Returns a new IEntityField2 object for the SbaId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SbaId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSSeaBreakAttributeDataFieldIndex.SbaId); }
		}

		/// <summary>Returns a new IEntityField2 object for the SbaReason field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SbaReason
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSSeaBreakAttributeDataFieldIndex.SbaReason); }
		}

		/// <summary>Returns a new IEntityField2 object for the SbaTankId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SbaTankId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSSeaBreakAttributeDataFieldIndex.SbaTankId); }
		}

		/// <summary>Returns a new IEntityField2 object for the SbaUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SbaUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSSeaBreakAttributeDataFieldIndex.SbaUpdatedBy); }
		}

		/// <summary>Returns a new IEntityField2 object for the SbaUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SbaUpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSSeaBreakAttributeDataFieldIndex.SbaUpdatedOn); }
		}

		/// <summary>Returns a new IEntityField2 object for the SbaValue field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SbaValue
		{
			// Each read returns its own field object, so an alias or an expression set on it for
			// one query does not carry over to the next read.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSSeaBreakAttributeDataFieldIndex.SbaValue); }
		}

		/// <summary>Returns a new IEntityField2 object for the SpbId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbId
		{
			// SpbId is this entity's link field, and SbaId is its own identifier. Swapping them in
			// a filter compiles, but selects different rows.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSSeaBreakAttributeDataFieldIndex.SpbId); }
		}

		/// <summary>Returns a new IEntityField2 object for the VesId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSSeaBreakAttributeDataFieldIndex.VesId); }
		}
	}
}
