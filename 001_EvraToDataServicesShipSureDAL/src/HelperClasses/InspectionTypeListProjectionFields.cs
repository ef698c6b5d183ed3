namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InspectionTypeListProjection</summary>
	public class InspectionTypeListProjectionFields
	{
		/// <summary>Creates a new InspectionTypeListProjection.InspectionTypeId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InspectionTypeId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.InspectionTypeId);}}
		/// <summary>Creates a new InspectionTypeListProjection.InspectionType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InspectionType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.InspectionType);}}
		/// <summary>Creates a new InspectionTypeListProjection.VrpApplicableFor field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrpApplicableFor { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.VrpApplicableFor);}}
		/// <summary>Creates a new InspectionTypeListProjection.DefaultInterval field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultInterval { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.DefaultInterval);}}
		/// <summary>Creates a new InspectionTypeListProjection.InitialInterval field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InitialInterval { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.InitialInterval);}}
		/// <summary>Creates a new InspectionTypeListProjection.IsInternalType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsInternalType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.IsInternalType);}}
		/// <summary>Creates a new InspectionTypeListProjection.VrpAbbr field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrpAbbr { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.VrpAbbr);}}
		/// <summary>Creates a new InspectionTypeListProjection.VrpOther1 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrpOther1 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.VrpOther1);}}
		/// <summary>Creates a new InspectionTypeListProjection.VrpOther2 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrpOther2 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.VrpOther2);}}
		/// <summary>Creates a new InspectionTypeListProjection.VrpOther3 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrpOther3 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.VrpOther3);}}
		/// <summary>Creates a new InspectionTypeListProjection.VrpType2 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrpType2 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.VrpType2);}}
		/// <summary>Creates a new InspectionTypeListProjection.VrpType3 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrpType3 { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.VrpType3);}}
		/// <summary>Creates a new InspectionTypeListProjection.IsNextDueDateEditable field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsNextDueDateEditable { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.IsNextDueDateEditable);}}
		/// <summary>Creates a new InspectionTypeListProjection.IsRequiredNextDueDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRequiredNextDueDate { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.IsRequiredNextDueDate);}}
		/// <summary>Creates a new InspectionTypeListProjection.SortOrder field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SortOrder { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.SortOrder);}}
		/// <summary>Creates a new InspectionTypeListProjection.IsAuditType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsAuditType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.IsAuditType);}}
		/// <summary>Creates a new InspectionTypeListProjection.HasMappedQuestions field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasMappedQuestions { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.HasMappedQuestions);}}
		/// <summary>Creates a new InspectionTypeListProjection.HasOverallSummary field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasOverallSummary { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.HasOverallSummary);}}
		/// <summary>Creates a new InspectionTypeListProjection.ApplicableForOffice field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApplicableForOffice { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.ApplicableForOffice);}}
		/// <summary>Creates a new InspectionTypeListProjection.ApplicableForThirdParty field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApplicableForThirdParty { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.ApplicableForThirdParty);}}
		/// <summary>Creates a new InspectionTypeListProjection.ApplicableForShipStaff field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApplicableForShipStaff { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.ApplicableForShipStaff);}}
		/// <summary>Creates a new InspectionTypeListProjection.IalIdDefInterval field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalIdDefInterval { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.IalIdDefInterval);}}
		/// <summary>Creates a new InspectionTypeListProjection.IalIdInitialInterval field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalIdInitialInterval { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.IalIdInitialInterval);}}
		/// <summary>Creates a new InspectionTypeListProjection.IalIdInspectionRequiredDateType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalIdInspectionRequiredDateType { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.InspectionTypeListProjectionFieldIndex.IalIdInspectionRequiredDateType);}}
	}
}
