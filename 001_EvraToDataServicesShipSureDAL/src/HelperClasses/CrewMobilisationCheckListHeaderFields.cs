namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMobilisationCheckListHeaderEntity</summary>
	public class CrewMobilisationCheckListHeaderFields
	{
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListHeaderEntity.CrwId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListHeaderFieldIndex.CrwId);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListHeaderEntity.MchCancelled field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListHeaderFieldIndex.MchCancelled);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListHeaderEntity.MchCompletedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchCompletedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListHeaderFieldIndex.MchCompletedBy);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListHeaderEntity.MchCompletedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchCompletedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListHeaderFieldIndex.MchCompletedOn);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListHeaderEntity.MchCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListHeaderFieldIndex.MchCreatedBy);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListHeaderEntity.MchCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListHeaderFieldIndex.MchCreatedOn);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListHeaderEntity.MchId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListHeaderFieldIndex.MchId);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListHeaderEntity.MchRejectReason field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchRejectReason { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListHeaderFieldIndex.MchRejectReason);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListHeaderEntity.MchSignedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchSignedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListHeaderFieldIndex.MchSignedBy);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListHeaderEntity.MchSignedIp field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchSignedIp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListHeaderFieldIndex.MchSignedIp);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListHeaderEntity.MchSignedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchSignedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListHeaderFieldIndex.MchSignedOn);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListHeaderEntity.MchSignedServer field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchSignedServer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListHeaderFieldIndex.MchSignedServer);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListHeaderEntity.MchStatus field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListHeaderFieldIndex.MchStatus);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListHeaderEntity.MchUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListHeaderFieldIndex.MchUpdatedBy);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListHeaderEntity.MchUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListHeaderFieldIndex.MchUpdatedOn);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListHeaderEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListHeaderFieldIndex.Rowguid);}}
		/// <summary>Returns a new IEntityField object which represents the CrewMobilisationCheckListHeaderEntity.SetId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMobilisationCheckListHeaderFieldIndex.SetId);}}
	}
}
