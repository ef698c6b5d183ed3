namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity POSPortSTSVesselDetailEntity</summary>
	public class POSPortSTSVesselDetailFields
	{
		/// <summary>Returns a new IEntityField2 object for the PlkIdActivityType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkIdActivityType
		{
			// Every getter here makes a fresh factory call keyed by
			// POSPortSTSVesselDetailFieldIndex. The cast to EntityField2 throws if the factory
			// returns another IEntityField2 type.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSPortSTSVesselDetailFieldIndex.PlkIdActivityType); }
		}

		/// <summary>Returns a new IEntityField2 object for the PsdActivityDate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsdActivityDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSPortSTSVesselDetailFieldIndex.PsdActivityDate); }
		}

		/// <summary>Returns a new IEntityField2 object for the PsdCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsdCreatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSPortSTSVesselDetailFieldIndex.PsdCreatedBy); }
		}

		/// <summary>Returns a new IEntityField2 object for the PsdCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsdCreatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSPortSTSVesselDetailFieldIndex.PsdCreatedOn); }
		}

		/// <summary>Returns a new IEntityField2 object for the PsdId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsdId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSPortSTSVesselDetailFieldIndex.PsdId); }
		}

		/// <summary>Returns a new IEntityField2 object for the PsdIsDeleted field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsdIsDeleted
		{
			// The soft-delete field here is PsdIsDeleted. Other entities shown use PdpDeleted and
			// SbaDeleted, so a shared filter helper needs the right property for each entity.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSPortSTSVesselDetailFieldIndex.PsdIsDeleted); }
		}

		/// <summary>Returns a new IEntityField2 object for the PsdQuantity field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsdQuantity
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSPortSTSVesselDetailFieldIndex.PsdQuantity); }
		}

		/// <summary>Returns a new IEntityField2 object for the PsdUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsdUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSPortSTSVesselDetailFieldIndex.PsdUpdatedBy); }
		}

		/// <summary>Returns a new IEntityField2 object for the PsdUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsdUpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSPortSTSVesselDetailFieldIndex.PsdUpdatedOn); }
		}

		/// <summary>Returns a new IEntityField2 object for the PsdVesselImo field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsdVesselImo
		{
			// PsdVesselImo and PsdVesselName describe the other vessel, while VesId is a separate
			// field. Filtering on one does not constrain the others.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSPortSTSVesselDetailFieldIndex.PsdVesselImo); }
		}

		/// <summary>Returns a new IEntityField2 object for the PsdVesselName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsdVesselName
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSPortSTSVesselDetailFieldIndex.PsdVesselName); }
		}

		/// <summary>Returns a new IEntityField2 object for the PsfId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSPortSTSVesselDetailFieldIndex.PsfId); }
		}

		/// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSPortSTSVesselDetailFieldIndex.Rowguid); }
		}

		/// <summary>Returns a new IEntityField2 object for the VesId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId here is bound to this entity's index enum. Reusing a VesId field from another
			// class in this entity's query would point at a different entity.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(POSPortSTSVesselDetailFieldIndex.VesId); }
		}
	}
}
