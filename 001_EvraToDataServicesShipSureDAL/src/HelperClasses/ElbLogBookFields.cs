namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ElbLogBookEntity</summary>
	public class ElbLogBookFields
	{
		/// <summary>Creates a new ElbLogBookEntity.ElbCompletedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElbCompletedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookFieldIndex.ElbCompletedBy);}}
		/// <summary>Creates a new ElbLogBookEntity.ElbCompletedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElbCompletedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookFieldIndex.ElbCompletedOn);}}
		/// <summary>Creates a new ElbLogBookEntity.ElbCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElbCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookFieldIndex.ElbCreatedBy);}}
		/// <summary>Creates a new ElbLogBookEntity.ElbCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElbCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookFieldIndex.ElbCreatedOn);}}
		/// <summary>Creates a new ElbLogBookEntity.ElbId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElbId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookFieldIndex.ElbId);}}
		/// <summary>Creates a new ElbLogBookEntity.ElbIsCompleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElbIsCompleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookFieldIndex.ElbIsCompleted);}}
		/// <summary>Creates a new ElbLogBookEntity.ElbIsSubmitted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElbIsSubmitted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookFieldIndex.ElbIsSubmitted);}}
		/// <summary>Creates a new ElbLogBookEntity.ElbSubmittedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElbSubmittedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookFieldIndex.ElbSubmittedBy);}}
		/// <summary>Creates a new ElbLogBookEntity.ElbSubmittedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElbSubmittedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookFieldIndex.ElbSubmittedOn);}}
		/// <summary>Creates a new ElbLogBookEntity.ElbUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElbUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookFieldIndex.ElbUpdatedBy);}}
		/// <summary>Creates a new ElbLogBookEntity.ElbUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElbUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookFieldIndex.ElbUpdatedOn);}}
		/// <summary>Creates a new ElbLogBookEntity.LogDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LogDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookFieldIndex.LogDate);}}
		/// <summary>Creates a new ElbLogBookEntity.MlaIdErcondition field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdErcondition { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookFieldIndex.MlaIdErcondition);}}
		/// <summary>Creates a new ElbLogBookEntity.MlaIdVesselCondition field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdVesselCondition { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookFieldIndex.MlaIdVesselCondition);}}
		/// <summary>Creates a new ElbLogBookEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookFieldIndex.Rowguid);}}
		/// <summary>Creates a new ElbLogBookEntity.TstId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TstId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookFieldIndex.TstId);}}
		/// <summary>Creates a new ElbLogBookEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ElbLogBookFieldIndex.VesId);}}
	}
}
