using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses

{
    /// <summary>Field Creation Class for entity PpmWorkOrderHistoryDocumentEntity</summary>
	public partial class PpmWorkOrderHistoryDocumentFields
	{
		/// <summary>Creates a new PpmWorkOrderHistoryDocumentEntity.MlaId field instance</summary>
		public static EntityField2 MlaId { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderHistoryDocumentFieldIndex.MlaId);}}
		/// <summary>Creates a new PpmWorkOrderHistoryDocumentEntity.PwhId field instance</summary>
		public static EntityField2 PwhId { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderHistoryDocumentFieldIndex.PwhId);}}
		/// <summary>Creates a new PpmWorkOrderHistoryDocumentEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderHistoryDocumentFieldIndex.Rowguid);}}
		/// <summary>Creates a new PpmWorkOrderHistoryDocumentEntity.WhdDeleted field instance</summary>
		public static EntityField2 WhdDeleted { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderHistoryDocumentFieldIndex.WhdDeleted);}}
		/// <summary>Creates a new PpmWorkOrderHistoryDocumentEntity.WhdId field instance</summary>
		public static EntityField2 WhdId { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderHistoryDocumentFieldIndex.WhdId);}}
		/// <summary>Creates a new PpmWorkOrderHistoryDocumentEntity.WhdTitle field instance</summary>
		public static EntityField2 WhdTitle { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderHistoryDocumentFieldIndex.WhdTitle);}}
		/// <summary>Creates a new PpmWorkOrderHistoryDocumentEntity.WhdTransferToOffice field instance</summary>
		public static EntityField2 WhdTransferToOffice { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderHistoryDocumentFieldIndex.WhdTransferToOffice);}}
		/// <summary>Creates a new PpmWorkOrderHistoryDocumentEntity.WhdUpdatedBy field instance</summary>
		public static EntityField2 WhdUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderHistoryDocumentFieldIndex.WhdUpdatedBy);}}
		/// <summary>Creates a new PpmWorkOrderHistoryDocumentEntity.WhdUpdatedOn field instance</summary>
		public static EntityField2 WhdUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PpmWorkOrderHistoryDocumentFieldIndex.WhdUpdatedOn);}}

	}
}
