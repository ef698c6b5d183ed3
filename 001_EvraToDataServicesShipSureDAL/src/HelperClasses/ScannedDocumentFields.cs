using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ScannedDocumentEntity</summary>
	public class ScannedDocumentFields
	{
		/// <summary>Creates a new CloudStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CloudStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentFieldIndex.CloudStatus); }}
		/// <summary>Creates a new CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentFieldIndex.CrwId); }}
		/// <summary>Creates a new DsgId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DsgId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentFieldIndex.DsgId); }}
		/// <summary>Creates a new DspCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DspCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentFieldIndex.DspCancelled); }}
		/// <summary>Creates a new DspCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DspCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentFieldIndex.DspCreatedBy); }}
		/// <summary>Creates a new DspCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DspCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentFieldIndex.DspCreatedOn); }}
		/// <summary>Creates a new DspDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DspDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentFieldIndex.DspDesc); }}
		/// <summary>Creates a new DspFileName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DspFileName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentFieldIndex.DspFileName); }}
		/// <summary>Creates a new DspId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DspId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentFieldIndex.DspId); }}
		/// <summary>Creates a new DspMatchedId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DspMatchedId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentFieldIndex.DspMatchedId); }}
		/// <summary>Creates a new DspScanSitId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DspScanSitId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentFieldIndex.DspScanSitId); }}
		/// <summary>Creates a new DspSize field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DspSize { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentFieldIndex.DspSize); }}
		/// <summary>Creates a new DspUpdateBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DspUpdateBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentFieldIndex.DspUpdateBy); }}
		/// <summary>Creates a new DspUpdateOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DspUpdateOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentFieldIndex.DspUpdateOn); }}
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ScannedDocumentFieldIndex.Rowguid); }}
	}
}
