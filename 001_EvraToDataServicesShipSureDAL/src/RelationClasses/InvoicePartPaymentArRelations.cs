using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoicePartPaymentAr. </summary>
	public class InvoicePartPaymentArRelations
	{
		/// <summary>CTor</summary>
		public InvoicePartPaymentArRelations()
		{
		}

		/// <summary>Gets all relations of the InvoicePartPaymentArEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { InvoiceHeaderEntityUsingCoyIdIprVoucher};	}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, for the relation between the entities: 'InvoicePartPaymentAr' and 'InvoiceHeader'.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderEntityUsingCoyIdIprVoucher
		{
			get
			{
				// This is a one-to-one relation from the part payment to the invoice header, with
				// the header on the primary-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InvoiceHeader", false);
				// The key has two columns: CoyId and the voucher must both match. Dropping either
				// pair would join the part payment to headers of other companies or other
				// vouchers.
				relation.AddEntityFieldPair(InvoiceHeaderFields.CoyId, InvoicePartPaymentArFields.CoyId);
				// IprVoucher on the part payment matches InhVoucher on the header. The column
				// names differ, but they have to hold the same values.
				relation.AddEntityFieldPair(InvoiceHeaderFields.InhVoucher, InvoicePartPaymentArFields.IprVoucher);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoicePartPaymentArEntity", true);
				return relation;
			}
		}

		/// <summary>Not used for this entity, as it has no subtypes.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>Not used for this entity, as it has no supertype.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticInvoicePartPaymentArRelations
	{
		/// <summary>
		/// This cached relation carries both field pairs. Code that reuses it gets the full
		/// two-column join.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderEntityUsingCoyIdIprVoucherStatic = new InvoicePartPaymentArRelations().InvoiceHeaderEntityUsingCoyIdIprVoucher;
	}
}
