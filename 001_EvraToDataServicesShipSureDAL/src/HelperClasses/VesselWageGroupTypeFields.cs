namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselWageGroupTypeEntity</summary>
	public class VesselWageGroupTypeFields
	{
		/// <summary>Creates a new instance of the EntityField object for the field Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Each read calls the factory again, so every access yields a separate field object.
			// Changes made to one, such as an alias or an aggregate, do not carry over to the next
			// read. Store the result in a local if the same configured field is needed twice in
			// one query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselWageGroupTypeFieldIndex.Rowguid);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VwgContainerLower</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VwgContainerLower
		{
			// The factory's return value is cast explicitly to EntityField2. If the factory
			// returned any other type, this would throw InvalidCastException on first access
			// rather than at compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselWageGroupTypeFieldIndex.VwgContainerLower);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VwgContainerUpper</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VwgContainerUpper
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselWageGroupTypeFieldIndex.VwgContainerUpper);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VwgDesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VwgDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselWageGroupTypeFieldIndex.VwgDesc);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VwgId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VwgId
		{
			// The argument must come from VesselWageGroupTypeFieldIndex. An index from another
			// entity's enum would build a field for the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselWageGroupTypeFieldIndex.VwgId);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VwgShortCode</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VwgShortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselWageGroupTypeFieldIndex.VwgShortCode);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VwgUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VwgUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselWageGroupTypeFieldIndex.VwgUpdatedBy);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VwgUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VwgUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselWageGroupTypeFieldIndex.VwgUpdatedOn);}
		}				
	}
}
