namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity IncManNotificationEntity</summary>
	public class IncManNotificationFields
	{
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManNotificationFieldIndex.ImrId);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InnComments { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManNotificationFieldIndex.InnComments);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InnCompany { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManNotificationFieldIndex.InnCompany);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InnDateAdv { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManNotificationFieldIndex.InnDateAdv);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InnDateClosed { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManNotificationFieldIndex.InnDateClosed);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InnDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManNotificationFieldIndex.InnDeleted);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InnId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManNotificationFieldIndex.InnId);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InnNotificationBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManNotificationFieldIndex.InnNotificationBy);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InnUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManNotificationFieldIndex.InnUpdatedBy);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InnUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManNotificationFieldIndex.InnUpdatedOn);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManNotificationFieldIndex.Rowguid);}}
		/// <summary>Creates a new EntityField2 instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncManNotificationFieldIndex.VesId);}}
	}
}
