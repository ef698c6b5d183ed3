namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmDesignerEntity</summary>
	public class PpmDesignerFields
	{
		/// <summary>Creates a new PpmDesignerFields Class</summary>
		public PpmDesignerFields()
		{
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the PpmDesignerEntity.EdtId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EdtId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmDesignerFieldIndex.EdtId));}}
		/// <summary>Returns a new IEntityField object which represents the PpmDesignerEntity.PdsId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdsId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmDesignerFieldIndex.PdsId));}}
		/// <summary>Returns a new IEntityField object which represents the PpmDesignerEntity.PdsUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdsUpdatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmDesignerFieldIndex.PdsUpdatedBy));}}
		/// <summary>Returns a new IEntityField object which represents the PpmDesignerEntity.PdsUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdsUpdatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmDesignerFieldIndex.PdsUpdatedOn));}}
		/// <summary>Returns a new IEntityField object which represents the PpmDesignerEntity.PgrId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmDesignerFieldIndex.PgrId));}}
		/// <summary>Returns a new IEntityField object which represents the PpmDesignerEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmDesignerFieldIndex.Rowguid));}}
		#endregion
	}
}
