namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field factory for the CloudDocumentExtension entity.</summary>
	public class CloudDocumentExtensionFields
	{
        /// <summary>Returns a new IEntityField2 object for the CloudDocumentExtensionFieldIndex.DetCreatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DetCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CloudDocumentExtensionFieldIndex.DetCreatedBy);}}
        /// <summary>Returns a new IEntityField2 object for the CloudDocumentExtensionFieldIndex.DetCreatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DetCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CloudDocumentExtensionFieldIndex.DetCreatedOn);}}
        /// <summary>Returns a new IEntityField2 object for the CloudDocumentExtensionFieldIndex.DetExtension field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DetExtension { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CloudDocumentExtensionFieldIndex.DetExtension);}}
        /// <summary>Returns a new IEntityField2 object for the CloudDocumentExtensionFieldIndex.DetGroupname field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DetGroupname { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CloudDocumentExtensionFieldIndex.DetGroupname);}}
        /// <summary>Returns a new IEntityField2 object for the CloudDocumentExtensionFieldIndex.DetId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DetId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CloudDocumentExtensionFieldIndex.DetId);}}
        /// <summary>Returns a new IEntityField2 object for the CloudDocumentExtensionFieldIndex.DetIsallowed field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DetIsallowed { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CloudDocumentExtensionFieldIndex.DetIsallowed);}}
        /// <summary>Returns a new IEntityField2 object for the CloudDocumentExtensionFieldIndex.DetMimetype field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DetMimetype { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CloudDocumentExtensionFieldIndex.DetMimetype);}}
        /// <summary>Returns a new IEntityField2 object for the CloudDocumentExtensionFieldIndex.DetName field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DetName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CloudDocumentExtensionFieldIndex.DetName);}}
        /// <summary>Returns a new IEntityField2 object for the CloudDocumentExtensionFieldIndex.DetUpdateBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DetUpdateBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CloudDocumentExtensionFieldIndex.DetUpdateBy);}}
        /// <summary>Returns a new IEntityField2 object for the CloudDocumentExtensionFieldIndex.DetUpdateOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DetUpdateOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CloudDocumentExtensionFieldIndex.DetUpdateOn);}}
        /// <summary>Returns a new IEntityField2 object for the CloudDocumentExtensionFieldIndex.Rowguid field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CloudDocumentExtensionFieldIndex.Rowguid);}}
		/// <summary>CTor</summary>
		public CloudDocumentExtensionFields()
		{
		}
	}
}
