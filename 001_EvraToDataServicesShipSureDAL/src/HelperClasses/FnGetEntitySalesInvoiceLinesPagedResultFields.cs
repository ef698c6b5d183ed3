// This is generated code.
using System;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FnGetEntitySalesInvoiceLinesPagedResultEntity</summary>
	public class FnGetEntitySalesInvoiceLinesPagedResultFields
	{
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.AccId field instance</summary>
		public static EntityField2 AccId { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.AccId);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.LineItemTotal field instance</summary>
		public static EntityField2 LineItemTotal { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.LineItemTotal);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.LineItemEur field instance</summary>
		public static EntityField2 LineItemEur { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.LineItemEur);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.LineItemUsd field instance</summary>
		public static EntityField2 LineItemUsd { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.LineItemUsd);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.Attribute field instance</summary>
		public static EntityField2 Attribute { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.Attribute);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.LineItemBase field instance</summary>
		public static EntityField2 LineItemBase { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.LineItemBase);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.CurId field instance</summary>
		public static EntityField2 CurId { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.CurId);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.LineItemDate field instance</summary>
		public static EntityField2 LineItemDate { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.LineItemDate);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.DiscountAmount field instance</summary>
		public static EntityField2 DiscountAmount { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.DiscountAmount);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.DiscountPercentage field instance</summary>
		public static EntityField2 DiscountPercentage { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.DiscountPercentage);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.GoodsOrServicesIndicator field instance</summary>
		public static EntityField2 GoodsOrServicesIndicator { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.GoodsOrServicesIndicator);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.LineItemHcur field instance</summary>
		public static EntityField2 LineItemHcur { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.LineItemHcur);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.InvdetailRowguid field instance</summary>
		public static EntityField2 InvdetailRowguid { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.InvdetailRowguid);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.InvId field instance</summary>
		public static EntityField2 InvId { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.InvId);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.LineItemDesc field instance</summary>
		public static EntityField2 LineItemDesc { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.LineItemDesc);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.LineItemRef field instance</summary>
		public static EntityField2 LineItemRef { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.LineItemRef);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.Invline field instance</summary>
		public static EntityField2 Invline { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.Invline);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.MultipliedBy field instance</summary>
		public static EntityField2 MultipliedBy { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.MultipliedBy);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.LineItemQty field instance</summary>
		public static EntityField2 LineItemQty { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.LineItemQty);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.LineItemRate field instance</summary>
		public static EntityField2 LineItemRate { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.LineItemRate);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.Rowguid);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.TaxAmount field instance</summary>
		public static EntityField2 TaxAmount { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.TaxAmount);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.TaxCode field instance</summary>
		public static EntityField2 TaxCode { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.TaxCode);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.LineItemUom field instance</summary>
		public static EntityField2 LineItemUom { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.LineItemUom);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IndClaims field instance</summary>
		public static EntityField2 IndClaims { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndClaims);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IndAuxGen1 field instance</summary>
		public static EntityField2 IndAuxGen1 { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndAuxGen1);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IndAuxGen2 field instance</summary>
		public static EntityField2 IndAuxGen2 { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndAuxGen2);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IndAuxGen3 field instance</summary>
		public static EntityField2 IndAuxGen3 { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndAuxGen3);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IndNationality field instance</summary>
		public static EntityField2 IndNationality { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndNationality);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IndRank field instance</summary>
		public static EntityField2 IndRank { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndRank);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IndSeasonal field instance</summary>
		public static EntityField2 IndSeasonal { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndSeasonal);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.AuoShortCode field instance</summary>
		public static EntityField2 AuoShortCode { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.AuoShortCode);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IndVatable field instance</summary>
		public static EntityField2 IndVatable { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndVatable);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IndVessel field instance</summary>
		public static EntityField2 IndVessel { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndVessel);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IndAuxVessel field instance</summary>
		public static EntityField2 IndAuxVessel { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndAuxVessel);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IndHfmc1 field instance</summary>
		public static EntityField2 IndHfmc1 { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndHfmc1);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IndHfmc3 field instance</summary>
		public static EntityField2 IndHfmc3 { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IndHfmc3);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IsVessel field instance</summary>
		public static EntityField2 IsVessel { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IsVessel);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IsDepartment field instance</summary>
		public static EntityField2 IsDepartment { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IsDepartment);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IsEmployee field instance</summary>
		public static EntityField2 IsEmployee { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IsEmployee);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IsProject field instance</summary>
		public static EntityField2 IsProject { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IsProject);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IsGroup field instance</summary>
		public static EntityField2 IsGroup { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IsGroup);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IsExpense field instance</summary>
		public static EntityField2 IsExpense { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IsExpense);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IsAux7 field instance</summary>
		public static EntityField2 IsAux7 { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IsAux7);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IsAux8 field instance</summary>
		public static EntityField2 IsAux8 { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IsAux8);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IsAux9 field instance</summary>
		public static EntityField2 IsAux9 { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IsAux9);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IsHfmc1 field instance</summary>
		public static EntityField2 IsHfmc1 { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IsHfmc1);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.IsHfmc3 field instance</summary>
		public static EntityField2 IsHfmc3 { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.IsHfmc3);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.ChdDesc field instance</summary>
		public static EntityField2 ChdDesc { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.ChdDesc);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.CurrType field instance</summary>
		public static EntityField2 CurrType { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.CurrType);}}
		/// <summary>Creates a new FnGetEntitySalesInvoiceLinesPagedResultEntity.ChartCurrencyId field instance</summary>
		public static EntityField2 ChartCurrencyId { get { return (EntityField2)EntityFieldFactory.Create(FnGetEntitySalesInvoiceLinesPagedResultFieldIndex.ChartCurrencyId);}}
	}
}
