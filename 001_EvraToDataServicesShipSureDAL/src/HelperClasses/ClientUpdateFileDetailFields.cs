namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field factory for the ClientUpdateFileDetail entity.</summary>
	public class ClientUpdateFileDetailFields
	{
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateFileDetailFieldIndex.ChecksumValue field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChecksumValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateFileDetailFieldIndex.ChecksumValue);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateFileDetailFieldIndex.CreatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateFileDetailFieldIndex.CreatedBy);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateFileDetailFieldIndex.CreatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateFileDetailFieldIndex.CreatedOn);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateFileDetailFieldIndex.CufdId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CufdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateFileDetailFieldIndex.CufdId);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateFileDetailFieldIndex.FileName field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FileName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateFileDetailFieldIndex.FileName);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateFileDetailFieldIndex.FilePath field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FilePath { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateFileDetailFieldIndex.FilePath);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateFileDetailFieldIndex.FileSizeInKb field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FileSizeInKb { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateFileDetailFieldIndex.FileSizeInKb);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateFileDetailFieldIndex.IsDeleted field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateFileDetailFieldIndex.IsDeleted);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateFileDetailFieldIndex.Rowguid field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateFileDetailFieldIndex.Rowguid);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateFileDetailFieldIndex.SitId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateFileDetailFieldIndex.SitId);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateFileDetailFieldIndex.UpdatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateFileDetailFieldIndex.UpdatedBy);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateFileDetailFieldIndex.UpdatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateFileDetailFieldIndex.UpdatedOn);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateFileDetailFieldIndex.VcurId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcurId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateFileDetailFieldIndex.VcurId);}}
		/// <summary>CTor</summary>
		public ClientUpdateFileDetailFields()
		{
		}
	}
}
