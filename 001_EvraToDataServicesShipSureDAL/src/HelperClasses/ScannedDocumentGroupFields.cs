using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ScannedDocumentGroupEntity</summary>
	public class ScannedDocumentGroupFields
	{
		/// <summary>Creates a new DsgCaption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsgCaption { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentGroupFieldIndex.DsgCaption); }}
		/// <summary>Creates a new DsgCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsgCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentGroupFieldIndex.DsgCreatedBy); }}
		/// <summary>Creates a new DsgCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsgCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentGroupFieldIndex.DsgCreatedOn); }}
		/// <summary>Creates a new DsgId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsgId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentGroupFieldIndex.DsgId); }}
		/// <summary>Creates a new DsgIsAppraisal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsgIsAppraisal { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentGroupFieldIndex.DsgIsAppraisal); }}
		/// <summary>Creates a new DsgIsCert field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsgIsCert { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentGroupFieldIndex.DsgIsCert); }}
		/// <summary>Creates a new DsgIsContract field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsgIsContract { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentGroupFieldIndex.DsgIsContract); }}
		/// <summary>Creates a new DsgIsDefault field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsgIsDefault { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentGroupFieldIndex.DsgIsDefault); }}
		/// <summary>Creates a new DsgIsDoc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsgIsDoc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentGroupFieldIndex.DsgIsDoc); }}
		/// <summary>Creates a new DsgIsOtherDoc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsgIsOtherDoc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentGroupFieldIndex.DsgIsOtherDoc); }}
		/// <summary>Creates a new DsgIsShow field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsgIsShow { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentGroupFieldIndex.DsgIsShow); }}
		/// <summary>Creates a new DsgIsStcw field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsgIsStcw { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentGroupFieldIndex.DsgIsStcw); }}
		/// <summary>Creates a new DsgKeyfolder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsgKeyfolder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentGroupFieldIndex.DsgKeyfolder); }}
		/// <summary>Creates a new DsgSeq field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsgSeq { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentGroupFieldIndex.DsgSeq); }}
		/// <summary>Creates a new DsgUpdateBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsgUpdateBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentGroupFieldIndex.DsgUpdateBy); }}
		/// <summary>Creates a new DsgUpdateOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsgUpdateOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentGroupFieldIndex.DsgUpdateOn); }}
		/// <summary>Creates a new EtxId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtxId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentGroupFieldIndex.EtxId); }}
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentGroupFieldIndex.Rowguid); }}
	}
}
