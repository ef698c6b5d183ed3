namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InvoiceDetailTemporaryGLTransactionRechargeMapping. </summary>
	public class InvoiceDetailTemporaryGLTransactionRechargeMappingRelations
	{
		/// <summary>CTor</summary>
		public InvoiceDetailTemporaryGLTransactionRechargeMappingRelations()
		{
		}

		/// <summary>Gets all relations of the InvoiceDetailTemporaryGLTransactionRechargeMappingEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The only relation listed is to the ledger transaction; no relation back to the
			// recharge is defined for this mapping.
			toReturn.Add(this.GeneralLedgerTransactionEntityUsingGltId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between InvoiceDetailTemporaryGLTransactionRechargeMappingEntity and GeneralLedgerTransactionEntity over the 1:1 relation they have, using the relation between the fields: GeneralLedgerTransaction.GltId - InvoiceDetailTemporaryGLTransactionRechargeMapping.GltId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionEntityUsingGltId
		{
			get
			{
				// False marks the mapping as the FK side of this 1:1;
				// GeneralLedgerTransaction.GltId is the primary key it points at.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "GeneralLedgerTransaction", false);
				// Pair order is PK first, GeneralLedgerTransaction.GltId then the mapping's GltId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerTransactionFields.GltId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailTemporaryGLTransactionRechargeMappingFields.GltId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceDetailTemporaryGLTransactionRechargeMappingEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>Returns a new IEntityRelation object which represents the 1:1 relation which the entity of the type passed in represents to this entity, or Null if that relation doesn't exist.</summary>
		/// <param name="subTypeEntityName">The name of the entity to retrieve the subtype relation for.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because the mapping entity has no inheritance hierarchy.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object which represents the 1:1 super type relation for this entity, or null if not available.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static access class for IEntityRelation instances.</summary>
	internal static class StaticInvoiceDetailTemporaryGLTransactionRechargeMappingRelations
	{
		/// <summary>
		/// Built once when the class is first used and then shared by everyone who reads it.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionEntityUsingGltIdStatic = new InvoiceDetailTemporaryGLTransactionRechargeMappingRelations().GeneralLedgerTransactionEntityUsingGltId;

	}
}
