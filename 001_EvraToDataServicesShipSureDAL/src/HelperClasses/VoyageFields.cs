namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VoyageEntity</summary>
	public class VoyageFields
	{
		/// <summary>Creates a new VoyageEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Each access returns a new EntityField2 created through VoyageFieldIndex, so no state
			// is shared between separate predicates or sort clauses.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new VoyageEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId ties a voyage to its vessel; VoyageLeisureFields has the same name, which lets
			// both entity kinds be filtered by vessel the same way.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageFieldIndex.VesId);}
		}
		
		/// <summary>Creates a new VoyageEntity.VoyBeg field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VoyBeg
		{
			// Begin and end dates come as a pair with the UTC difference fields further down;
			// range comparisons should use matching fields from both pairs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageFieldIndex.VoyBeg);}
		}
		
		/// <summary>Creates a new VoyageEntity.VoyCrew field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VoyCrew
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageFieldIndex.VoyCrew);}
		}
		
		/// <summary>Creates a new VoyageEntity.VoyDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VoyDeleted
		{
			// Deleted voyages are flagged rather than removed, so listings need a predicate on
			// this field to leave them out.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageFieldIndex.VoyDeleted);}
		}
		
		/// <summary>Creates a new VoyageEntity.VoyDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VoyDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageFieldIndex.VoyDesc);}
		}
		
		/// <summary>Creates a new VoyageEntity.VoyEnd field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VoyEnd
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageFieldIndex.VoyEnd);}
		}
		
		/// <summary>Creates a new VoyageEntity.VoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VoyId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageFieldIndex.VoyId);}
		}
		
		/// <summary>Creates a new VoyageEntity.VoyPax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VoyPax
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageFieldIndex.VoyPax);}
		}
		
		/// <summary>Creates a new VoyageEntity.VoyPortBeg field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VoyPortBeg
		{
			// Start and end ports are separate fields, so a search by port has to test both if
			// either end should match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageFieldIndex.VoyPortBeg);}
		}
		
		/// <summary>Creates a new VoyageEntity.VoyPortEnd field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VoyPortEnd
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageFieldIndex.VoyPortEnd);}
		}
		
		/// <summary>Creates a new VoyageEntity.VoySupernumeraries field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VoySupernumeraries
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageFieldIndex.VoySupernumeraries);}
		}
		
		/// <summary>Creates a new VoyageEntity.VoyUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VoyUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageFieldIndex.VoyUpdatedBy);}
		}
		
		/// <summary>Creates a new VoyageEntity.VoyUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VoyUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageFieldIndex.VoyUpdatedOn);}
		}
		
		/// <summary>Creates a new VoyageEntity.VoyUtcDiffForEndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VoyUtcDiffForEndDate
		{
			// The end-date offset is kept apart from the start-date offset because a voyage may
			// begin and end in different time zones.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageFieldIndex.VoyUtcDiffForEndDate);}
		}
		
		/// <summary>Creates a new VoyageEntity.VoyUtcDiffForStartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VoyUtcDiffForStartDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageFieldIndex.VoyUtcDiffForStartDate);}
		}
		
		/// <summary>Creates a new VoyageEntity.VoyVoyCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VoyVoyCode
		{
			// The doubled "Voy" in this name matches the entity field name and must be kept as
			// written for callers to compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VoyageFieldIndex.VoyVoyCode);}
		}
	}
}
