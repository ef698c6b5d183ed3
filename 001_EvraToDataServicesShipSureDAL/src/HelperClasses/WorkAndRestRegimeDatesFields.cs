namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity WorkAndRestRegimeDatesEntity</summary>
	public class WorkAndRestRegimeDatesFields
	{
		/// <summary>Creates a new RgmDefault field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RgmDefault
		{
			// Every getter returns a fresh field from the factory, so aliasing or setting an
			// expression on one result does not carry over to later reads of the same property.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestRegimeDatesFieldIndex.RgmDefault);}
		}
		
		/// <summary>Creates a new RgmEnd field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RgmEnd
		{
			// RgmStart and RgmEnd are separate fields; selecting the regime in force on a date
			// takes one predicate on each.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestRegimeDatesFieldIndex.RgmEnd);}
		}
		
		/// <summary>Creates a new RgmExtend field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RgmExtend
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestRegimeDatesFieldIndex.RgmExtend);}
		}
		
		/// <summary>Creates a new RgmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RgmId
		{
			// RgmId here and RgmId in WorkAndRestRegimesFields are resolved through different
			// index enums, so joining the two entities on RgmId needs both fields named
			// explicitly.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestRegimeDatesFieldIndex.RgmId);}
		}
		
		/// <summary>Creates a new RgmStart field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RgmStart
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestRegimeDatesFieldIndex.RgmStart);}
		}
		
		/// <summary>Creates a new RgmUpdateby field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RgmUpdateby
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestRegimeDatesFieldIndex.RgmUpdateby);}
		}
		
		/// <summary>Creates a new RgmUpdateon field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RgmUpdateon
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestRegimeDatesFieldIndex.RgmUpdateon);}
		}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestRegimeDatesFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId here is not the same field object as VesId in WorkAndRestMasterListFields,
			// because each resolves through its own entity's index enum.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestRegimeDatesFieldIndex.VesId);}
		}
		
		/// <summary>Creates a new WrdComment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WrdComment
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestRegimeDatesFieldIndex.WrdComment);}
		}
		
		/// <summary>Creates a new WrdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WrdId
		{
			// The cast to EntityField2 relies on the factory returning that type for
			// WorkAndRestRegimeDatesFieldIndex values; any other type makes the getter throw
			// InvalidCastException.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestRegimeDatesFieldIndex.WrdId);}
		}
	}
}
