using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: JournalType. </summary>
	public class JournalTypeRelations
	{
		/// <summary>CTor</summary>
		public JournalTypeRelations()
		{
		}

		/// <summary>Gets all relation objects, embedded in a list</summary>
		/// <returns>Filled list with all relation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.GeneralLedgerTransactionEntityUsingJrnType);
			toReturn.Add(this.InvoiceHeaderEntityUsingInhJournalType);

			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between JournalTypeEntity and GeneralLedgerTransactionEntity over the 1:n relation they have, using the relation between the fields:
		/// JournalType.JrnType - GeneralLedgerTransaction.JrnType
		/// </summary>
		public virtual IEntityRelation GeneralLedgerTransactionEntityUsingJrnType
		{
			get
			{
				// The property name "GeneralLedgerTransactions" is plural because the 1:n side
				// exposes a collection on JournalType.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "GeneralLedgerTransactions", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.JournalTypeFields.JrnType, EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerTransactionFields.JrnType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JournalTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between JournalTypeEntity and InvoiceHeaderEntity over the 1:n relation they have, using the relation between the fields:
		/// JournalType.JrnType - InvoiceHeader.InhJournalType
		/// </summary>
		public virtual IEntityRelation InvoiceHeaderEntityUsingInhJournalType
		{
			get
			{
				// InvoiceHeader refers to the journal type through InhJournalType rather than a
				// column named JrnType, so the pair links JrnType to InhJournalType.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InvoiceHeaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.JournalTypeFields.JrnType, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.InhJournalType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JournalTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", false);
				return relation;
			}
		}


		/// <summary>Returns the IEntityRelation object for the relation with the sub type specified</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the IEntityRelation object which relates this type (entity) to its super type (entity). </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticJournalTypeRelations
	{
		/// <summary>
		/// Both statics are built from separate JournalTypeRelations instances; they are
		/// independent objects and are not the same ones returned by GetAllRelations.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionEntityUsingJrnTypeStatic = new JournalTypeRelations().GeneralLedgerTransactionEntityUsingJrnType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderEntityUsingInhJournalTypeStatic = new JournalTypeRelations().InvoiceHeaderEntityUsingInhJournalType;
	}
}
