namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field factory for the BookmarkLookup entity.</summary>
	public class BookmarkLookupFields
	{
        /// <summary>Returns a new IEntityField2 object for the BookmarkLookupFieldIndex.BklDeleted field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BklDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BookmarkLookupFieldIndex.BklDeleted);}}
        /// <summary>Returns a new IEntityField2 object for the BookmarkLookupFieldIndex.BklDocumentUrl field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BklDocumentUrl { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BookmarkLookupFieldIndex.BklDocumentUrl);}}
        /// <summary>Returns a new IEntityField2 object for the BookmarkLookupFieldIndex.BklId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BklId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BookmarkLookupFieldIndex.BklId);}}
        /// <summary>Returns a new IEntityField2 object for the BookmarkLookupFieldIndex.BklNumber field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BklNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BookmarkLookupFieldIndex.BklNumber);}}
        /// <summary>Returns a new IEntityField2 object for the BookmarkLookupFieldIndex.BklTitle field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BklTitle { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BookmarkLookupFieldIndex.BklTitle);}}
        /// <summary>Returns a new IEntityField2 object for the BookmarkLookupFieldIndex.BklType field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BklType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BookmarkLookupFieldIndex.BklType);}}
        /// <summary>Returns a new IEntityField2 object for the BookmarkLookupFieldIndex.BklUpdatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BklUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BookmarkLookupFieldIndex.BklUpdatedBy);}}
        /// <summary>Returns a new IEntityField2 object for the BookmarkLookupFieldIndex.BklUpdatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BklUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BookmarkLookupFieldIndex.BklUpdatedOn);}}
        /// <summary>Returns a new IEntityField2 object for the BookmarkLookupFieldIndex.Rowguid field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BookmarkLookupFieldIndex.Rowguid);}}
		/// <summary>CTor</summary>
		public BookmarkLookupFields()
		{
		}
	}
}
