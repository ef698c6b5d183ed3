namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrwNTBRReasonEntity</summary>
	public class CrwNTBRReasonFields
	{
		/// <summary>Creates a new CrwNTBRReasonEntity.CrsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrsId  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwNTBRReasonFieldIndex.CrsId); } }
		/// <summary>Creates a new CrwNTBRReasonEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwNTBRReasonFieldIndex.CrwId); } }
		/// <summary>Creates a new CrwNTBRReasonEntity.NtbId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbId  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwNTBRReasonFieldIndex.NtbId); } }
		/// <summary>Creates a new CrwNTBRReasonEntity.NtbNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbNotes  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwNTBRReasonFieldIndex.NtbNotes); } }
		/// <summary>Creates a new CrwNTBRReasonEntity.NtnCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtnCancelled  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwNTBRReasonFieldIndex.NtnCancelled); } }
		/// <summary>Creates a new CrwNTBRReasonEntity.NtnCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtnCreatedBy  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwNTBRReasonFieldIndex.NtnCreatedBy); } }
		/// <summary>Creates a new CrwNTBRReasonEntity.NtnCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtnCreatedOn  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwNTBRReasonFieldIndex.NtnCreatedOn); } }
		/// <summary>Creates a new CrwNTBRReasonEntity.NtnDecisionDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtnDecisionDate  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwNTBRReasonFieldIndex.NtnDecisionDate); } }
		/// <summary>Creates a new CrwNTBRReasonEntity.NtnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtnId  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwNTBRReasonFieldIndex.NtnId); } }
		/// <summary>Creates a new CrwNTBRReasonEntity.NtnParentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtnParentId  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwNTBRReasonFieldIndex.NtnParentId); } }
		/// <summary>Creates a new CrwNTBRReasonEntity.NtnUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtnUpdatedBy  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwNTBRReasonFieldIndex.NtnUpdatedBy); } }
		/// <summary>Creates a new CrwNTBRReasonEntity.NtnUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtnUpdatedOn  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwNTBRReasonFieldIndex.NtnUpdatedOn); } }
		/// <summary>Creates a new CrwNTBRReasonEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwNTBRReasonFieldIndex.Rowguid); } }
		/// <summary>Creates a new CrwNTBRReasonEntity.SetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwNTBRReasonFieldIndex.SetId); } }
		
	}
}
