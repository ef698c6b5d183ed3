namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field factory for the AttributeDefinition entity.</summary>
	public class AttributeDefinitionFields
	{
        /// <summary>Returns a new IEntityField2 object for the AttributeDefinitionFieldIndex.AttributeDesc field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AttributeDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AttributeDefinitionFieldIndex.AttributeDesc);}}
        /// <summary>Returns a new IEntityField2 object for the AttributeDefinitionFieldIndex.AttributeName field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AttributeName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AttributeDefinitionFieldIndex.AttributeName);}}
        /// <summary>Returns a new IEntityField2 object for the AttributeDefinitionFieldIndex.BitValue field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BitValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AttributeDefinitionFieldIndex.BitValue);}}
        /// <summary>Returns a new IEntityField2 object for the AttributeDefinitionFieldIndex.Rowguid field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AttributeDefinitionFieldIndex.Rowguid);}}
        /// <summary>Returns a new IEntityField2 object for the AttributeDefinitionFieldIndex.TableName field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TableName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(AttributeDefinitionFieldIndex.TableName);}}
		/// <summary>CTor</summary>
		public AttributeDefinitionFields()
		{
		}
	}
}
