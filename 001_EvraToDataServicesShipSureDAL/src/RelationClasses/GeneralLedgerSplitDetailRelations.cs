namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GeneralLedgerSplitDetail. </summary>
	public class GeneralLedgerSplitDetailRelations
	{
		/// <summary>CTor</summary>
		public GeneralLedgerSplitDetailRelations()
		{
		}

		/// <summary>Gets all relations of the GeneralLedgerSplitDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The split detail has only one relation, its parent transaction, so the list always
			// holds exactly one entry.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.GeneralLedgerTransactionEntityUsingGltId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerSplitDetailEntity and GeneralLedgerTransactionEntity over the m:1 relation they have, using the relation between the fields: GeneralLedgerTransaction.GltId - GeneralLedgerSplitDetail.GltId (m:1)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionEntityUsingGltId
		{
			get
			{ 
				// The split detail is the foreign key side and refers to its transaction through
				// GltId, so the navigator is the single reference "GeneralLedgerTransaction".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "GeneralLedgerTransaction", false);
				// The transaction's GltId is the primary key side and must come first in the pair.
				relation.AddEntityFieldPair(DAL.HelperClasses.GeneralLedgerTransactionFields.GltId, DAL.HelperClasses.GeneralLedgerSplitDetailFields.GltId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerTransactionEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerSplitDetailEntity", true);
				return relation;
			}
		}
		#endregion
		#region Custom Relation code
		/// <summary>For this type hierarchy, retrieves the relevant subtype relation which points to the passed subtype, and returns it. </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>
		/// The subtype relation for the subtype specified, or null if there is no relation
		/// </returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>For this type hierarchy, retrieves the relevant supertype relation which should be used to navigate to the supertype of this type hierarchy.</summary>
		/// <returns>
		/// The supertype relation to the supertype in this type hierarchy, or null if there is no supertype for this type hierarchy.
		/// </returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticGeneralLedgerSplitDetailRelations
	{
		/// <summary>
		/// This is a single shared instance, built once when the class is first used.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionEntityUsingGltIdStatic = new GeneralLedgerSplitDetailRelations().GeneralLedgerTransactionEntityUsingGltId;

		/// <summary>CTor</summary>
		static StaticGeneralLedgerSplitDetailRelations()
		{
		}
	}
}
