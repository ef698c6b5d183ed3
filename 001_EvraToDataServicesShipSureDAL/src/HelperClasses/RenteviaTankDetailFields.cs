using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RenteviaTankDetailEntity</summary>
	public class RenteviaTankDetailFields
	{
		/// <summary>Creates a new RenteviaTankDetailEntity.EalId field instance</summary>
		public static EntityField2 EalId { get { return (EntityField2)EntityFieldFactory.Create(RenteviaTankDetailFieldIndex.EalId); }}
		/// <summary>Creates a new RenteviaTankDetailEntity.EdlId field instance</summary>
		public static EntityField2 EdlId { get { return (EntityField2)EntityFieldFactory.Create(RenteviaTankDetailFieldIndex.EdlId); }}
		/// <summary>Creates a new RenteviaTankDetailEntity.EtdCreatedBy field instance</summary>
		public static EntityField2 EtdCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(RenteviaTankDetailFieldIndex.EtdCreatedBy); }}
		/// <summary>Creates a new RenteviaTankDetailEntity.EtdCreatedOn field instance</summary>
		public static EntityField2 EtdCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(RenteviaTankDetailFieldIndex.EtdCreatedOn); }}
		/// <summary>Creates a new RenteviaTankDetailEntity.EtdFromQty field instance</summary>
		public static EntityField2 EtdFromQty { get { return (EntityField2)EntityFieldFactory.Create(RenteviaTankDetailFieldIndex.EtdFromQty); }}
		/// <summary>Creates a new RenteviaTankDetailEntity.EtdId field instance</summary>
		public static EntityField2 EtdId { get { return (EntityField2)EntityFieldFactory.Create(RenteviaTankDetailFieldIndex.EtdId); }}
		/// <summary>Creates a new RenteviaTankDetailEntity.EtdToQty field instance</summary>
		public static EntityField2 EtdToQty { get { return (EntityField2)EntityFieldFactory.Create(RenteviaTankDetailFieldIndex.EtdToQty); }}
		/// <summary>Creates a new RenteviaTankDetailEntity.EtdUpdatedBy field instance</summary>
		public static EntityField2 EtdUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(RenteviaTankDetailFieldIndex.EtdUpdatedBy); }}
		/// <summary>Creates a new RenteviaTankDetailEntity.EtdUpdatedOn field instance</summary>
		public static EntityField2 EtdUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(RenteviaTankDetailFieldIndex.EtdUpdatedOn); }}
		/// <summary>Creates a new RenteviaTankDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(RenteviaTankDetailFieldIndex.Rowguid); }}
	}
}
