namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EnvmanOilheaderEntity</summary>
	public class EnvmanOilheaderFields
	{
		/// <summary>Creates a new EnvmanOilheaderFields class</summary>
		public EnvmanOilheaderFields()
		{}
		/// <summary>Gets the ExposedFieldDefinition object for field CRW_IdTP</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdTp { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.CrwIdTp);}}
		/// <summary>Gets the ExposedFieldDefinition object for field EAL_IdOprationCarriedOut</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdOprationCarriedOut { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EalIdOprationCarriedOut);}}
		/// <summary>Gets the ExposedFieldDefinition object for field EAL_IdStatus</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EalIdStatus { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EalIdStatus);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_BerthName</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhBerthName { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhBerthName);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_CreatedOn</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhCreatedOn { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhCreatedOn);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_Deleted</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhDeleted { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhDeleted);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_Description</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhDescription { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhDescription);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_DischargeMethod</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhDischargeMethod { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhDischargeMethod);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_End</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhEnd { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhEnd);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_EndLatDegree</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhEndLatDegree { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhEndLatDegree);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_EndLatIndicator</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhEndLatIndicator { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhEndLatIndicator);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_EndLatMin</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhEndLatMin { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhEndLatMin);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_EndLongDegree</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhEndLongDegree { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhEndLongDegree);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_EndLongIndicator</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhEndLongIndicator { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhEndLongIndicator);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_EndLongMin</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhEndLongMin { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhEndLongMin);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_Id</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhId { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhId);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_InspectingAuthority</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhInspectingAuthority { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhInspectingAuthority);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_IsInternal</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhIsInternal { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhIsInternal);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_IsOws</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhIsOws { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhIsOws);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_Officer</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhOfficer { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhOfficer);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_ParentId</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhParentId { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhParentId);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_Position</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhPosition { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhPosition);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_PreviouslyCarriedCargo</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhPreviouslyCarriedCargo { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhPreviouslyCarriedCargo);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_Receiver</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhReceiver { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhReceiver);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_Remarks</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhRemarks { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhRemarks);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_ReopenRemarks</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhReopenRemarks { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhReopenRemarks);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_ShipSpeed</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhShipSpeed { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhShipSpeed);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_Start</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhStart { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhStart);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_StartLatDegree</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhStartLatDegree { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhStartLatDegree);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_StartLatIndicator</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhStartLatIndicator { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhStartLatIndicator);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_StartLatMin</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhStartLatMin { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhStartLatMin);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_StartLongDegree</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhStartLongDegree { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhStartLongDegree);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_StartLongIndicator</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhStartLongIndicator { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhStartLongIndicator);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_StartLongMin</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhStartLongMin { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhStartLongMin);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_Type</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhType { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhType);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_UpdatedBy</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhUpdatedBy { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhUpdatedBy);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENH_UpdatedOn</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnhUpdatedOn { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnhUpdatedOn);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ENO_Id</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnoId { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.EnoId);}}
		/// <summary>Gets the ExposedFieldDefinition object for field LSD_Id</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LsdId { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.LsdId);}}
		/// <summary>Gets the ExposedFieldDefinition object for field PRT_Id</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrtId { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.PrtId);}}
		/// <summary>Gets the ExposedFieldDefinition object for field ROWGUID</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.Rowguid);}}
		/// <summary>Gets the ExposedFieldDefinition object for field VES_Id</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.VesId);}}
		/// <summary>Gets the ExposedFieldDefinition object for field VOY_Id</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VoyId { get {return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EnvmanOilheaderFieldIndex.VoyId);}}
	}
}
