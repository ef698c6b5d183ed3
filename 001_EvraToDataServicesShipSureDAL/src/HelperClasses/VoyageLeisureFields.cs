namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VoyageLeisureEntity</summary>
	public class VoyageLeisureFields
	{
		/// <summary>Creates a new VoyageLeisureEntity.CuiBeg field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CuiBeg
		{
			// Every getter creates a new field from VoyageLeisureFieldIndex; its shape follows
			// VoyageFields, with a Cui prefix in place of Voy.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageLeisureFieldIndex.CuiBeg);}
		}
		
		/// <summary>Creates a new VoyageLeisureEntity.CuiCrew field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CuiCrew
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageLeisureFieldIndex.CuiCrew);}
		}
		
		/// <summary>Creates a new VoyageLeisureEntity.CuiCruiseCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CuiCruiseCode
		{
			// The cruise code and the voyage code are separate fields, and either can be used as
			// an identifier in a filter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageLeisureFieldIndex.CuiCruiseCode);}
		}
		
		/// <summary>Creates a new VoyageLeisureEntity.CuiDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CuiDeleted
		{
			// Leisure cruises also use a delete flag, so active-only queries need to filter on
			// this field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageLeisureFieldIndex.CuiDeleted);}
		}
		
		/// <summary>Creates a new VoyageLeisureEntity.CuiDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CuiDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageLeisureFieldIndex.CuiDesc);}
		}
		
		/// <summary>Creates a new VoyageLeisureEntity.CuiEnd field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CuiEnd
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageLeisureFieldIndex.CuiEnd);}
		}
		
		/// <summary>Creates a new VoyageLeisureEntity.CuiId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CuiId
		{
			// CuiId is this entity's own id field, apart from VesId, which points to the vessel.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageLeisureFieldIndex.CuiId);}
		}
		
		/// <summary>Creates a new VoyageLeisureEntity.CuiPax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CuiPax
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageLeisureFieldIndex.CuiPax);}
		}
		
		/// <summary>Creates a new VoyageLeisureEntity.CuiPortBeg field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CuiPortBeg
		{
			// As with voyages, departure and arrival ports need separate predicates.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageLeisureFieldIndex.CuiPortBeg);}
		}
		
		/// <summary>Creates a new VoyageLeisureEntity.CuiPortEnd field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CuiPortEnd
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageLeisureFieldIndex.CuiPortEnd);}
		}
		
		/// <summary>Creates a new VoyageLeisureEntity.CuiUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CuiUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageLeisureFieldIndex.CuiUpdatedBy);}
		}
		
		/// <summary>Creates a new VoyageLeisureEntity.CuiUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CuiUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageLeisureFieldIndex.CuiUpdatedOn);}
		}
		
		/// <summary>Creates a new VoyageLeisureEntity.CuiVoyCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CuiVoyCode
		{
			// CuiVoyCode has the same role as VoyVoyCode in VoyageFields, which helps when both
			// entity kinds are matched on a code.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageLeisureFieldIndex.CuiVoyCode);}
		}
		
		/// <summary>Creates a new VoyageLeisureEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageLeisureFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new VoyageLeisureEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId has the same name as in VoyageFields, so code shared across both entity kinds
			// can filter on it in one way.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageLeisureFieldIndex.VesId);}
		}
	}
}
