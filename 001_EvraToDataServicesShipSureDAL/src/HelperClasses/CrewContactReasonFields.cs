namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewContactReasonEntity</summary>
	public class CrewContactReasonFields
	{
		/// <summary>Creates a new CrewContactReasonEntity.CcrAvailableDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcrAvailableDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactReasonFieldIndex.CcrAvailableDate);}}
		/// <summary>Creates a new CrewContactReasonEntity.CcrDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcrDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactReasonFieldIndex.CcrDescription);}}
		/// <summary>Creates a new CrewContactReasonEntity.CcrDisplayInContact field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcrDisplayInContact { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactReasonFieldIndex.CcrDisplayInContact);}}
		/// <summary>Creates a new CrewContactReasonEntity.CcrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactReasonFieldIndex.CcrId);}}
		/// <summary>Creates a new CrewContactReasonEntity.CcrScheduled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcrScheduled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactReasonFieldIndex.CcrScheduled);}}
		/// <summary>Creates a new CrewContactReasonEntity.CcrShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcrShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactReasonFieldIndex.CcrShortCode);}}
		/// <summary>Creates a new CrewContactReasonEntity.CcrUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcrUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactReasonFieldIndex.CcrUpdatedBy);}}
		/// <summary>Creates a new CrewContactReasonEntity.CcrUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcrUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactReasonFieldIndex.CcrUpdatedOn);}}
		/// <summary>Creates a new CrewContactReasonEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewContactReasonFieldIndex.Rowguid);}}
	}
}
