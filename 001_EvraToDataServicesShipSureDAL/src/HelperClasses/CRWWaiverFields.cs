namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity CRWWaiverEntity</summary>
	public partial class CrwwaiverFields
	{
		/// <summary>Creates a new CrwIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwwaiverFieldIndex.CrwId); }}
		/// <summary>Creates a new DocIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwwaiverFieldIndex.DocId); }}
		/// <summary>Creates a new NotesField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Notes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwwaiverFieldIndex.Notes); }}
		/// <summary>Creates a new RowguidField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwwaiverFieldIndex.Rowguid); }}
		/// <summary>Creates a new SetIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwwaiverFieldIndex.SetId); }}
		/// <summary>Creates a new WcrCancelledField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwwaiverFieldIndex.WcrCancelled); }}
		/// <summary>Creates a new WcrCreatedByField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwwaiverFieldIndex.WcrCreatedBy); }}
		/// <summary>Creates a new WcrCreatedOnField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwwaiverFieldIndex.WcrCreatedOn); }}
		/// <summary>Creates a new WcrDueDateUtcField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrDueDateUtc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwwaiverFieldIndex.WcrDueDateUtc); }}
		/// <summary>Creates a new WcrEmailScheduledAtUtcField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrEmailScheduledAtUtc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwwaiverFieldIndex.WcrEmailScheduledAtUtc); }}
		/// <summary>Creates a new WcrExpiresOnField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrExpiresOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwwaiverFieldIndex.WcrExpiresOn); }}
		/// <summary>Creates a new WcrFlagCoverageField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrFlagCoverage { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwwaiverFieldIndex.WcrFlagCoverage); }}
		/// <summary>Creates a new WcrGrantedByField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrGrantedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwwaiverFieldIndex.WcrGrantedBy); }}
		/// <summary>Creates a new WcrGrantedByExternalField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrGrantedByExternal { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwwaiverFieldIndex.WcrGrantedByExternal); }}
		/// <summary>Creates a new WcrGrantedOnField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrGrantedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwwaiverFieldIndex.WcrGrantedOn); }}
		/// <summary>Creates a new WcrIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwwaiverFieldIndex.WcrId); }}
		/// <summary>Creates a new WcrRequestedByField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrRequestedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwwaiverFieldIndex.WcrRequestedBy); }}
		/// <summary>Creates a new WcrRequestedOnField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrRequestedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwwaiverFieldIndex.WcrRequestedOn); }}
		/// <summary>Creates a new WcrStatusField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwwaiverFieldIndex.WcrStatus); }}
		/// <summary>Creates a new WcrTypeField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwwaiverFieldIndex.WcrType); }}
		/// <summary>Creates a new WcrUpdatedByField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwwaiverFieldIndex.WcrUpdatedBy); }}
		/// <summary>Creates a new WcrUpdatedOnField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WcrUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwwaiverFieldIndex.WcrUpdatedOn); }}
	}
}
