namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity WorkAndRestRegimesEntity</summary>
	public class WorkAndRestRegimesFields
	{
		/// <summary>Creates a new Active field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Active
		{
			// Each read builds a new field through the factory, so a cached instance must not be
			// assumed to reflect changes made to another read.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestRegimesFieldIndex.Active);}
		}
		
		/// <summary>Creates a new ListSequence field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ListSequence
		{
			// ListSequence is passed to the factory as an index like every other field here;
			// renaming the property without its WorkAndRestRegimesFieldIndex member breaks the
			// lookup.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestRegimesFieldIndex.ListSequence);}
		}
		
		/// <summary>Creates a new RgmDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RgmDescription
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestRegimesFieldIndex.RgmDescription);}
		}
		
		/// <summary>Creates a new RgmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RgmId
		{
			// RgmId is the field to use when joining to WorkAndRestRegimeDatesFields.RgmId.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestRegimesFieldIndex.RgmId);}
		}
		
		/// <summary>Creates a new RgmName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RgmName
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestRegimesFieldIndex.RgmName);}
		}
		
		/// <summary>Creates a new RgmProc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RgmProc
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestRegimesFieldIndex.RgmProc);}
		}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The cast to EntityField2 relies on the factory returning that type for this index;
			// any other type makes the getter throw InvalidCastException.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestRegimesFieldIndex.Rowguid);}
		}
	}
}
