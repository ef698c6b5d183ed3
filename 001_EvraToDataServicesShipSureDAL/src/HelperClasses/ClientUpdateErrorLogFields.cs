namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field factory for the ClientUpdateErrorLog entity.</summary>
	public class ClientUpdateErrorLogFields
	{
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateErrorLogFieldIndex.CreatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateErrorLogFieldIndex.CreatedBy);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateErrorLogFieldIndex.CreatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateErrorLogFieldIndex.CreatedOn);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateErrorLogFieldIndex.CuelId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CuelId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateErrorLogFieldIndex.CuelId);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateErrorLogFieldIndex.Error field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Error { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateErrorLogFieldIndex.Error);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateErrorLogFieldIndex.IpAddress field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IpAddress { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateErrorLogFieldIndex.IpAddress);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateErrorLogFieldIndex.IsDeleted field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateErrorLogFieldIndex.IsDeleted);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateErrorLogFieldIndex.Rowguid field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateErrorLogFieldIndex.Rowguid);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateErrorLogFieldIndex.SitId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateErrorLogFieldIndex.SitId);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateErrorLogFieldIndex.UpdatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateErrorLogFieldIndex.UpdatedBy);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateErrorLogFieldIndex.UpdatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateErrorLogFieldIndex.UpdatedOn);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateErrorLogFieldIndex.User field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 User { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateErrorLogFieldIndex.User);}}
        /// <summary>Returns a new IEntityField2 object for the ClientUpdateErrorLogFieldIndex.VcurId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VcurId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ClientUpdateErrorLogFieldIndex.VcurId);}}
		/// <summary>CTor</summary>
		public ClientUpdateErrorLogFields()
		{
		}
	}
}
