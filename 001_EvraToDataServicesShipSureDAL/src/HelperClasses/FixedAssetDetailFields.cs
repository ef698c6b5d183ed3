using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FixedAssetDetailEntity</summary>
	public class FixedAssetDetailFields
	{
		/// <summary>Creates a new FixedAssetDetailEntity.AssetLineItemId field instance</summary>
		public static EntityField2 AssetLineItemId { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.AssetLineItemId);}}
		/// <summary>Creates a new FixedAssetDetailEntity.CoyId field instance</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.CoyId);}}
		/// <summary>Creates a new FixedAssetDetailEntity.FadAmountDepr field instance</summary>
		public static EntityField2 FadAmountDepr { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadAmountDepr);}}
		/// <summary>Creates a new FixedAssetDetailEntity.FadAmountPurch field instance</summary>
		public static EntityField2 FadAmountPurch { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadAmountPurch);}}
		/// <summary>Creates a new FixedAssetDetailEntity.FadAssetNum field instance</summary>
		public static EntityField2 FadAssetNum { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadAssetNum);}}
		/// <summary>Creates a new FixedAssetDetailEntity.FadAssetTag field instance</summary>
		public static EntityField2 FadAssetTag { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadAssetTag);}}
		/// <summary>Creates a new FixedAssetDetailEntity.FadCreditAmount field instance</summary>
		public static EntityField2 FadCreditAmount { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadCreditAmount);}}
		/// <summary>Creates a new FixedAssetDetailEntity.FadDateStatus field instance</summary>
		public static EntityField2 FadDateStatus { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadDateStatus);}}
		/// <summary>Creates a new FixedAssetDetailEntity.FadDepreciationStartDate field instance</summary>
		public static EntityField2 FadDepreciationStartDate { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadDepreciationStartDate);}}
		/// <summary>Creates a new FixedAssetDetailEntity.FadDesc field instance</summary>
		public static EntityField2 FadDesc { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadDesc);}}
		/// <summary>Creates a new FixedAssetDetailEntity.FadDisposalDate field instance</summary>
		public static EntityField2 FadDisposalDate { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadDisposalDate);}}
		/// <summary>Creates a new FixedAssetDetailEntity.FadId field instance</summary>
		public static EntityField2 FadId { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadId);}}
		/// <summary>Creates a new FixedAssetDetailEntity.FadImpairmentDate field instance</summary>
		public static EntityField2 FadImpairmentDate { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadImpairmentDate);}}
		/// <summary>Creates a new FixedAssetDetailEntity.FadImpairmentValue field instance</summary>
		public static EntityField2 FadImpairmentValue { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadImpairmentValue);}}
		/// <summary>Creates a new FixedAssetDetailEntity.FadIsDeleted field instance</summary>
		public static EntityField2 FadIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadIsDeleted);}}
		/// <summary>Creates a new FixedAssetDetailEntity.FadIsImpairment field instance</summary>
		public static EntityField2 FadIsImpairment { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadIsImpairment);}}
		/// <summary>Creates a new FixedAssetDetailEntity.FadLocn field instance</summary>
		public static EntityField2 FadLocn { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadLocn);}}
		/// <summary>Creates a new FixedAssetDetailEntity.FadResidualValue field instance</summary>
		public static EntityField2 FadResidualValue { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadResidualValue);}}
		/// <summary>Creates a new FixedAssetDetailEntity.FadSalesProceedAmount field instance</summary>
		public static EntityField2 FadSalesProceedAmount { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadSalesProceedAmount);}}
		/// <summary>Creates a new FixedAssetDetailEntity.FadSerialNo field instance</summary>
		public static EntityField2 FadSerialNo { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadSerialNo);}}
		/// <summary>Creates a new FixedAssetDetailEntity.FadStatus field instance</summary>
		public static EntityField2 FadStatus { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadStatus); } }
		/// <summary>Creates a new FixedAssetDetailEntity.FadText field instance</summary>
		public static EntityField2 FadText { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadText); } }
		/// <summary>Creates a new FixedAssetDetailEntity.FadTransferredCoy field instance</summary>
		public static EntityField2 FadTransferredCoy { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadTransferredCoy);}}
		/// <summary>Creates a new FixedAssetDetailEntity.FadUpdatedBy field instance</summary>
		public static EntityField2 FadUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadUpdatedBy);}}
		/// <summary>Creates a new FixedAssetDetailEntity.FadUpdatedOn field instance</summary>
		public static EntityField2 FadUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FadUpdatedOn); } }
		/// <summary>Creates a new FixedAssetDetailEntity.FahId field instance</summary>
		public static EntityField2 FahId { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.FahId);}}
		/// <summary>Creates a new FixedAssetDetailEntity.PurchasingReceivedDate field instance</summary>
		public static EntityField2 PurchasingReceivedDate { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.PurchasingReceivedDate);}}
		/// <summary>Creates a new FixedAssetDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FixedAssetDetailFieldIndex.Rowguid); } }
	}
}
