using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Defines the fields for the ProcFNInvGetSRDetailInvoiceIssuer resultset.</summary>
	public class ProcFNInvGetSRDetailInvoiceIssuerResultFields
	{
		/// <summary>IsrId. </summary>
		public static EntityField2 IsrId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex.IsrId);}}
		/// <summary>ArAccId. </summary>
		public static EntityField2 ArAccId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex.ArAccId);}}
		/// <summary>IndRank. </summary>
		public static EntityField2 IndRank { get { return (EntityField2)EntityFieldFactory.Create(ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex.IndRank);}}
		/// <summary>ApAccId. </summary>
		public static EntityField2 ApAccId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex.ApAccId);}}
		/// <summary>RcAccId. </summary>
		public static EntityField2 RcAccId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex.RcAccId);}}
		/// <summary>LineItemRate. </summary>
		public static EntityField2 LineItemRate { get { return (EntityField2)EntityFieldFactory.Create(ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex.LineItemRate);}}
		/// <summary>LineItemRateMx. </summary>
		public static EntityField2 LineItemRateMx { get { return (EntityField2)EntityFieldFactory.Create(ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex.LineItemRateMx);}}
		/// <summary>LineItemUom. </summary>
		public static EntityField2 LineItemUom { get { return (EntityField2)EntityFieldFactory.Create(ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex.LineItemUom);}}
		/// <summary>CurId. </summary>
		public static EntityField2 CurId { get { return (EntityField2)EntityFieldFactory.Create(ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex.CurId);}}
		/// <summary>Attribute. </summary>
		public static EntityField2 Attribute { get { return (EntityField2)EntityFieldFactory.Create(ProcFNInvGetSRDetailInvoiceIssuerResultFieldIndex.Attribute);}}
	}
}
