// This is generated code.
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FNGetVGLTransDocumentListResultEntity</summary>
	public class FNGetVGLTransDocumentListResultFields
	{
		/// <summary>Creates a new FNGetVGLTransDocumentListResultEntity.CoyId field instance</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(FNGetVGLTransDocumentListResultFieldIndex.CoyId);}}
		/// <summary>Creates a new FNGetVGLTransDocumentListResultEntity.VoucherNumber field instance</summary>
		public static EntityField2 VoucherNumber { get { return (EntityField2)EntityFieldFactory.Create(FNGetVGLTransDocumentListResultFieldIndex.VoucherNumber);}}
		/// <summary>Creates a new FNGetVGLTransDocumentListResultEntity.DocumentId field instance</summary>
		public static EntityField2 DocumentId { get { return (EntityField2)EntityFieldFactory.Create(FNGetVGLTransDocumentListResultFieldIndex.DocumentId);}}
		/// <summary>Creates a new FNGetVGLTransDocumentListResultEntity.IsCloud field instance</summary>
		public static EntityField2 IsCloud { get { return (EntityField2)EntityFieldFactory.Create(FNGetVGLTransDocumentListResultFieldIndex.IsCloud);}}
		/// <summary>Creates a new FNGetVGLTransDocumentListResultEntity.TotalRowCount field instance</summary>
		public static EntityField2 TotalRowCount { get { return (EntityField2)EntityFieldFactory.Create(FNGetVGLTransDocumentListResultFieldIndex.TotalRowCount);}}
		/// <summary>Creates a new FNGetVGLTransDocumentListResultEntity.DocumentEttId field instance</summary>
		public static EntityField2 DocumentEttId { get { return (EntityField2)EntityFieldFactory.Create(FNGetVGLTransDocumentListResultFieldIndex.DocumentEttId);}}
		/// <summary>Creates a new FNGetVGLTransDocumentListResultEntity.EtxId field instance</summary>
		public static EntityField2 EtxId { get { return (EntityField2)EntityFieldFactory.Create(FNGetVGLTransDocumentListResultFieldIndex.EtxId);}}
	}
}
