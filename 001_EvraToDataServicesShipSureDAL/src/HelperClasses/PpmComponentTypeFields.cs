namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmComponentTypeEntity</summary>
	public class PpmComponentTypeFields
	{
		/// <summary>Creates a new PpmComponentTypeFields Class</summary>
		public PpmComponentTypeFields()
		{
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the PpmComponentTypeEntity.PgrId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmComponentTypeFieldIndex.PgrId));}}
		/// <summary>Returns a new IEntityField object which represents the PpmComponentTypeEntity.PpcId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpcId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmComponentTypeFieldIndex.PpcId));}}
		/// <summary>Returns a new IEntityField object which represents the PpmComponentTypeEntity.PpcUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpcUpdatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmComponentTypeFieldIndex.PpcUpdatedBy));}}
		/// <summary>Returns a new IEntityField object which represents the PpmComponentTypeEntity.PpcUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpcUpdatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmComponentTypeFieldIndex.PpcUpdatedOn));}}
		/// <summary>Returns a new IEntityField object which represents the PpmComponentTypeEntity.PptId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PptId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmComponentTypeFieldIndex.PptId));}}
		/// <summary>Returns a new IEntityField object which represents the PpmComponentTypeEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmComponentTypeFieldIndex.Rowguid));}}
		#endregion
	}
}
