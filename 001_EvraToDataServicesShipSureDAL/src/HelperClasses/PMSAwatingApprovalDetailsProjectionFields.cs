namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PMSAwatingApprovalDetailsProjectionEntity</summary>
	public class PMSAwatingApprovalDetailsProjectionFields
	{
		/// <summary>Creates a new PMSAwatingApprovalDetailsProjectionEntity.VesselId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSAwatingApprovalDetailsProjectionFieldIndex.VesselId)); }}
		/// <summary>Creates a new PMSAwatingApprovalDetailsProjectionEntity.GroupHeaderText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupHeaderText { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSAwatingApprovalDetailsProjectionFieldIndex.GroupHeaderText)); }}
		/// <summary>Creates a new PMSAwatingApprovalDetailsProjectionEntity.HeaderText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HeaderText { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSAwatingApprovalDetailsProjectionFieldIndex.HeaderText)); }}
		/// <summary>Creates a new PMSAwatingApprovalDetailsProjectionEntity.LabelText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LabelText { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSAwatingApprovalDetailsProjectionFieldIndex.LabelText)); }}
		/// <summary>Creates a new PMSAwatingApprovalDetailsProjectionEntity.LastCounterUpdate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastCounterUpdate { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSAwatingApprovalDetailsProjectionFieldIndex.LastCounterUpdate)); }}
		/// <summary>Creates a new PMSAwatingApprovalDetailsProjectionEntity.RecordCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecordCount { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSAwatingApprovalDetailsProjectionFieldIndex.RecordCount)); }}
		/// <summary>Creates a new PMSAwatingApprovalDetailsProjectionEntity.Category field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Category { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSAwatingApprovalDetailsProjectionFieldIndex.Category)); }}
		/// <summary>Creates a new PMSAwatingApprovalDetailsProjectionEntity.IsVesselData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsVesselData { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSAwatingApprovalDetailsProjectionFieldIndex.IsVesselData)); }}
		/// <summary>Creates a new PMSAwatingApprovalDetailsProjectionEntity.SortOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SortOrder { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSAwatingApprovalDetailsProjectionFieldIndex.SortOrder)); }}
	}
}
