using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PaymentType. </summary>
	public partial class PaymentTypeRelations
	{
		/// <summary>CTor</summary>
		public PaymentTypeRelations()
		{
		}

		/// <summary>Gets all relations of the PaymentTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// All three relations hang off the one key, IptId. It matches a column of the same
			// name in bank payment types, and the pay-type columns in ledger and invoice rows.
			relations.Add(this.BankPaymentTypeEntityUsingIptId);
			relations.Add(this.GeneralLedgerTransactionEntityUsingGltPayType);
			relations.Add(this.InvoiceHeaderEntityUsingInhPayType);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between PaymentTypeEntity and BankPaymentTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// PaymentType.IptId - BankPaymentType.IptId
		/// </summary>
		public virtual IEntityRelation BankPaymentTypeEntityUsingIptId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BankPaymentTypes", true);
				relation.AddEntityFieldPair(PaymentTypeFields.IptId, BankPaymentTypeFields.IptId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PaymentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankPaymentTypeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PaymentTypeEntity and GeneralLedgerTransactionEntity over the 1:n relation they have, using the relation between the fields:
		/// PaymentType.IptId - GeneralLedgerTransaction.GltPayType
		/// </summary>
		public virtual IEntityRelation GeneralLedgerTransactionEntityUsingGltPayType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "GeneralLedgerTransactions", true);
				// GltPayType on a ledger transaction holds a PaymentType IptId. Ledger rows are
				// grouped under the payment type with that id.
				relation.AddEntityFieldPair(PaymentTypeFields.IptId, GeneralLedgerTransactionFields.GltPayType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PaymentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PaymentTypeEntity and InvoiceHeaderEntity over the 1:n relation they have, using the relation between the fields:
		/// PaymentType.IptId - InvoiceHeader.InhPayType
		/// </summary>
		public virtual IEntityRelation InvoiceHeaderEntityUsingInhPayType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvoiceHeaders", true);
				// InhPayType on an invoice header holds a PaymentType IptId, so invoices are
				// linked to payment types through this pay-type column.
				relation.AddEntityFieldPair(PaymentTypeFields.IptId, InvoiceHeaderFields.InhPayType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PaymentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PaymentTypeEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName"></param>
		/// <returns>null, as PaymentTypeEntity has no subtypes</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		/// <summary>Returns the IEntityRelation for the super type of PaymentTypeEntity, if any.</summary>
		/// <returns>A relation to the supertype, or null if it has no supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPaymentTypeRelations
	{
		/// <summary>
		/// Each static field is created once per AppDomain and reused for syncing, so all callers
		/// share the same instance.
		/// </summary>
		internal static readonly IEntityRelation BankPaymentTypeEntityUsingIptIdStatic = new PaymentTypeRelations().BankPaymentTypeEntityUsingIptId;
		internal static readonly IEntityRelation GeneralLedgerTransactionEntityUsingGltPayTypeStatic = new PaymentTypeRelations().GeneralLedgerTransactionEntityUsingGltPayType;
		internal static readonly IEntityRelation InvoiceHeaderEntityUsingInhPayTypeStatic = new PaymentTypeRelations().InvoiceHeaderEntityUsingInhPayType;

		/// <summary>CTor</summary>
		static StaticPaymentTypeRelations() { }
	}
}
