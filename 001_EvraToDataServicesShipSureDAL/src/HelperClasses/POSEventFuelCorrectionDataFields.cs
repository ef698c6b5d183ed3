namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity POSEventFuelCorrectionDataEntity</summary>
	public class POSEventFuelCorrectionDataFields
	{
		/// <summary>Returns a new IEntityField2 object for the FcdCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcdCreatedBy
		{
			// The factory is called on every read and nothing is cached in this class, so two
			// reads are two separate calls. Store the result in a local when one field must serve
			// both a filter and a sort. The explicit cast throws InvalidCastException if the
			// factory ever returns an IEntityField2 that is not an EntityField2.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.FcdCreatedBy); }
		}

		/// <summary>Returns a new IEntityField2 object for the FcdCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcdCreatedOn
		{
			// The enum member passed must belong to POSEventFuelCorrectionDataFieldIndex. Passing
			// an index from another entity's enum would build a field for the wrong entity.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.FcdCreatedOn); }
		}

		/// <summary>Returns a new IEntityField2 object for the FcdDistance field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcdDistance
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.FcdDistance); }
		}

		/// <summary>Returns a new IEntityField2 object for the FcdEndDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcdEndDate
		{
			// The start and end values are separate fields, so a range filter needs both
			// FcdStartDate and FcdEndDate. One field alone does not hold the span.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.FcdEndDate); }
		}

		/// <summary>Returns a new IEntityField2 object for the FcdEndLatDegree field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcdEndLatDegree
		{
			// Each end position is split into degree, minute and indicator fields. A filter on
			// position has to combine all three, because the degree field alone cannot place a
			// point.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.FcdEndLatDegree); }
		}

		/// <summary>Returns a new IEntityField2 object for the FcdEndLatIndicator field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcdEndLatIndicator
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.FcdEndLatIndicator); }
		}

		/// <summary>Returns a new IEntityField2 object for the FcdEndLatMin field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcdEndLatMin
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.FcdEndLatMin); }
		}

		/// <summary>Returns a new IEntityField2 object for the FcdEndLongDegree field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcdEndLongDegree
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.FcdEndLongDegree); }
		}

		/// <summary>Returns a new IEntityField2 object for the FcdEndLongIndicator field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcdEndLongIndicator
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.FcdEndLongIndicator); }
		}

		/// <summary>Returns a new IEntityField2 object for the FcdEndLongMin field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcdEndLongMin
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.FcdEndLongMin); }
		}

		/// <summary>Returns a new IEntityField2 object for the FcdId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcdId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.FcdId); }
		}

		/// <summary>Returns a new IEntityField2 object for the FcdIsDeleted field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcdIsDeleted
		{
			// Each read returns its own field object, so a predicate built on FcdIsDeleted does
			// not change any other query that reads the same property.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.FcdIsDeleted); }
		}

		/// <summary>Returns a new IEntityField2 object for the FcdRemark field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcdRemark
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.FcdRemark); }
		}

		/// <summary>Returns a new IEntityField2 object for the FcdStartDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcdStartDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.FcdStartDate); }
		}

		/// <summary>Returns a new IEntityField2 object for the FcdStartLatDegree field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcdStartLatDegree
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.FcdStartLatDegree); }
		}

		/// <summary>Returns a new IEntityField2 object for the FcdStartLatIndicator field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcdStartLatIndicator
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.FcdStartLatIndicator); }
		}

		/// <summary>Returns a new IEntityField2 object for the FcdStartLatMin field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcdStartLatMin
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.FcdStartLatMin); }
		}

		/// <summary>Returns a new IEntityField2 object for the FcdStartLongDegree field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcdStartLongDegree
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.FcdStartLongDegree); }
		}

		/// <summary>Returns a new IEntityField2 object for the FcdStartLongIndicator field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcdStartLongIndicator
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.FcdStartLongIndicator); }
		}

		/// <summary>Returns a new IEntityField2 object for the FcdStartLongMin field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcdStartLongMin
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.FcdStartLongMin); }
		}

		/// <summary>Returns a new IEntityField2 object for the FcdUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcdUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.FcdUpdatedBy); }
		}

		/// <summary>Returns a new IEntityField2 object for the FcdUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FcdUpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.FcdUpdatedOn); }
		}

		/// <summary>Returns a new IEntityField2 object for the PlkIdFuelCorrectionType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkIdFuelCorrectionType
		{
			// The PlkId fields share one naming pattern. Because PlkIdFuelType also appears on
			// POSSeaBreakAttributeDataFields, join filters must take each side's field from its
			// own class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.PlkIdFuelCorrectionType); }
		}

		/// <summary>Returns a new IEntityField2 object for the PlkIdFuelType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkIdFuelType
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.PlkIdFuelType); }
		}

		/// <summary>Returns a new IEntityField2 object for the PlkIdReason field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkIdReason
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.PlkIdReason); }
		}

		/// <summary>Returns a new IEntityField2 object for the PlkIdUnit field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkIdUnit
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.PlkIdUnit); }
		}

		/// <summary>Returns a new IEntityField2 object for the PosId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PosId
		{
			// PosId, PsfId, SpaId and VesId also appear on other field classes with the same
			// names. Take each one from the class of the entity being filtered, so that each is
			// bound to its own entity's index enum.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.PosId); }
		}

		/// <summary>Returns a new IEntityField2 object for the PsfId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.PsfId); }
		}

		/// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid exists on every entity shown here. Only the class the property is read from
			// decides which entity's column it refers to.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.Rowguid); }
		}

		/// <summary>Returns a new IEntityField2 object for the SpaId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpaId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.SpaId); }
		}

		/// <summary>Returns a new IEntityField2 object for the VesId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSEventFuelCorrectionDataFieldIndex.VesId); }
		}
	}
}
