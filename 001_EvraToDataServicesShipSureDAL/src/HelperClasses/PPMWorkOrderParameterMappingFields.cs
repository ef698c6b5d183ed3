namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPMWorkOrderParameterMappingEntity</summary>
	public class PPMWorkOrderParameterMappingFields
	{
		/// <summary>Creates a new JslId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JslId
		{
			// The entity name uses the upper-case "PPM" form, and the enum
			// PPMWorkOrderParameterMappingFieldIndex must be spelled the same way for this to
			// compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMWorkOrderParameterMappingFieldIndex.JslId);}
		}
		
		/// <summary>Creates a new MlaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMWorkOrderParameterMappingFieldIndex.MlaId);}
		}
		
		/// <summary>Creates a new PwoId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwoId
		{
			// This class keys on PwoId, whereas the history mapping keys on PwhId. The two are
			// different columns, so they must not be swapped when the helpers are ported between
			// each other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMWorkOrderParameterMappingFieldIndex.PwoId);}
		}
	
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMWorkOrderParameterMappingFieldIndex.Rowguid);}
		}
	
		/// <summary>Creates a new SourceId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SourceId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMWorkOrderParameterMappingFieldIndex.SourceId);}
		}
	
		/// <summary>Creates a new WpmCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WpmCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMWorkOrderParameterMappingFieldIndex.WpmCreatedBy);}
		}
		
		/// <summary>Creates a new WpmCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WpmCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMWorkOrderParameterMappingFieldIndex.WpmCreatedOn);}
		}
		
		/// <summary>Creates a new WpmDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WpmDeleted
		{
			// WpmDeleted is exposed only as a field. No getter here excludes deleted mappings by
			// default.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMWorkOrderParameterMappingFieldIndex.WpmDeleted);}
		}
		
		/// <summary>Creates a new WpmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WpmId
		{
			// The cast assumes the factory yields an EntityField2 for this index, and an
			// InvalidCastException is thrown on access if it does not.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMWorkOrderParameterMappingFieldIndex.WpmId);}
		}
		
		/// <summary>Creates a new WpmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WpmUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMWorkOrderParameterMappingFieldIndex.WpmUpdatedBy);}
		}
		
		/// <summary>Creates a new WpmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WpmUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PPMWorkOrderParameterMappingFieldIndex.WpmUpdatedOn);}
		}
	}
}
