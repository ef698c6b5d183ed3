///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ElectronicPaymentXmlEntity</summary>
	public class ElectronicPaymentXmlFields
	{
		/// <summary>Creates a new ElectronicPaymentXmlEntity.BptId field instance</summary>
		public static EntityField2 BptId { get { return (EntityField2)EntityFieldFactory.Create(ElectronicPaymentXmlFieldIndex.BptId);}}
		/// <summary>Creates a new ElectronicPaymentXmlEntity.EbsId field instance</summary>
		public static EntityField2 EbsId { get { return (EntityField2)EntityFieldFactory.Create(ElectronicPaymentXmlFieldIndex.EbsId);}}
		/// <summary>Creates a new ElectronicPaymentXmlEntity.EpxCoyId field instance</summary>
		public static EntityField2 EpxCoyId { get { return (EntityField2)EntityFieldFactory.Create(ElectronicPaymentXmlFieldIndex.EpxCoyId);}}
		/// <summary>Creates a new ElectronicPaymentXmlEntity.EpxCreatedBy field instance</summary>
		public static EntityField2 EpxCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ElectronicPaymentXmlFieldIndex.EpxCreatedBy);}}
		/// <summary>Creates a new ElectronicPaymentXmlEntity.EpxCreatedOn field instance</summary>
		public static EntityField2 EpxCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ElectronicPaymentXmlFieldIndex.EpxCreatedOn);}}
		/// <summary>Creates a new ElectronicPaymentXmlEntity.EpxId field instance</summary>
		public static EntityField2 EpxId { get { return (EntityField2)EntityFieldFactory.Create(ElectronicPaymentXmlFieldIndex.EpxId);}}
		/// <summary>Creates a new ElectronicPaymentXmlEntity.EpxIsFileDownloaded field instance</summary>
		public static EntityField2 EpxIsFileDownloaded { get { return (EntityField2)EntityFieldFactory.Create(ElectronicPaymentXmlFieldIndex.EpxIsFileDownloaded);}}
		/// <summary>Creates a new ElectronicPaymentXmlEntity.EpxPayRunNo field instance</summary>
		public static EntityField2 EpxPayRunNo { get { return (EntityField2)EntityFieldFactory.Create(ElectronicPaymentXmlFieldIndex.EpxPayRunNo);}}
		/// <summary>Creates a new ElectronicPaymentXmlEntity.EpxServerName field instance</summary>
		public static EntityField2 EpxServerName { get { return (EntityField2)EntityFieldFactory.Create(ElectronicPaymentXmlFieldIndex.EpxServerName);}}
		/// <summary>Creates a new ElectronicPaymentXmlEntity.EpxUpdatedBy field instance</summary>
		public static EntityField2 EpxUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ElectronicPaymentXmlFieldIndex.EpxUpdatedBy);}}
		/// <summary>Creates a new ElectronicPaymentXmlEntity.EpxUpdatedOn field instance</summary>
		public static EntityField2 EpxUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ElectronicPaymentXmlFieldIndex.EpxUpdatedOn);}}
		/// <summary>Creates a new ElectronicPaymentXmlEntity.EpxXml field instance</summary>
		public static EntityField2 EpxXml { get { return (EntityField2)EntityFieldFactory.Create(ElectronicPaymentXmlFieldIndex.EpxXml);}}
		/// <summary>Creates a new ElectronicPaymentXmlEntity.EpxXmlerror field instance</summary>
		public static EntityField2 EpxXmlerror { get { return (EntityField2)EntityFieldFactory.Create(ElectronicPaymentXmlFieldIndex.EpxXmlerror);}}
		/// <summary>Creates a new ElectronicPaymentXmlEntity.FileValidationMessage field instance</summary>
		public static EntityField2 FileValidationMessage { get { return (EntityField2)EntityFieldFactory.Create(ElectronicPaymentXmlFieldIndex.FileValidationMessage);}}
		/// <summary>Creates a new ElectronicPaymentXmlEntity.NonXmlpaymentFileContent field instance</summary>
		public static EntityField2 NonXmlpaymentFileContent { get { return (EntityField2)EntityFieldFactory.Create(ElectronicPaymentXmlFieldIndex.NonXmlpaymentFileContent);}}
		/// <summary>Creates a new ElectronicPaymentXmlEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ElectronicPaymentXmlFieldIndex.Rowguid);}}

	}
}
