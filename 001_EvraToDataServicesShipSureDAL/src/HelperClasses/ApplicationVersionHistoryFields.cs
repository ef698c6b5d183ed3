namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field factory for the ApplicationVersionHistory entity.</summary>
	public class ApplicationVersionHistoryFields
	{
        /// <summary>Returns a new IEntityField2 object for the ApplicationVersionHistoryFieldIndex.ClientUpdatePath field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientUpdatePath { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationVersionHistoryFieldIndex.ClientUpdatePath);}}
        /// <summary>Returns a new IEntityField2 object for the ApplicationVersionHistoryFieldIndex.ClientUpdateReceivedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientUpdateReceivedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationVersionHistoryFieldIndex.ClientUpdateReceivedOn);}}
        /// <summary>Returns a new IEntityField2 object for the ApplicationVersionHistoryFieldIndex.IsClientUpdateReadyToInstall field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsClientUpdateReadyToInstall { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationVersionHistoryFieldIndex.IsClientUpdateReadyToInstall);}}
        /// <summary>Returns a new IEntityField2 object for the ApplicationVersionHistoryFieldIndex.IsServerUpdateReadyToInstall field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsServerUpdateReadyToInstall { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationVersionHistoryFieldIndex.IsServerUpdateReadyToInstall);}}
        /// <summary>Returns a new IEntityField2 object for the ApplicationVersionHistoryFieldIndex.Param1 field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Param1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationVersionHistoryFieldIndex.Param1);}}
        /// <summary>Returns a new IEntityField2 object for the ApplicationVersionHistoryFieldIndex.ReleasedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReleasedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationVersionHistoryFieldIndex.ReleasedOn);}}
        /// <summary>Returns a new IEntityField2 object for the ApplicationVersionHistoryFieldIndex.Rowguid field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationVersionHistoryFieldIndex.Rowguid);}}
        /// <summary>Returns a new IEntityField2 object for the ApplicationVersionHistoryFieldIndex.ServerUpdatePath field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServerUpdatePath { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationVersionHistoryFieldIndex.ServerUpdatePath);}}
        /// <summary>Returns a new IEntityField2 object for the ApplicationVersionHistoryFieldIndex.ServerUpdateReceivedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServerUpdateReceivedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationVersionHistoryFieldIndex.ServerUpdateReceivedOn);}}
        /// <summary>Returns a new IEntityField2 object for the ApplicationVersionHistoryFieldIndex.UpdateDescription field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdateDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationVersionHistoryFieldIndex.UpdateDescription);}}
        /// <summary>Returns a new IEntityField2 object for the ApplicationVersionHistoryFieldIndex.UpdatePathOnHub field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatePathOnHub { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationVersionHistoryFieldIndex.UpdatePathOnHub);}}
        /// <summary>Returns a new IEntityField2 object for the ApplicationVersionHistoryFieldIndex.UpgradeToVersion field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpgradeToVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationVersionHistoryFieldIndex.UpgradeToVersion);}}
        /// <summary>Returns a new IEntityField2 object for the ApplicationVersionHistoryFieldIndex.VersionId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VersionId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationVersionHistoryFieldIndex.VersionId);}}
        /// <summary>Returns a new IEntityField2 object for the ApplicationVersionHistoryFieldIndex.VersionNumber field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VersionNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ApplicationVersionHistoryFieldIndex.VersionNumber);}}
		/// <summary>CTor</summary>
		public ApplicationVersionHistoryFields()
		{
		}
	}
}
