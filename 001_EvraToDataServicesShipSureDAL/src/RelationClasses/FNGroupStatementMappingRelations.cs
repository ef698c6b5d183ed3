namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
    using System.Collections.Generic;
    using System.Linq;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    
    /// <summary>Implements the relations factory for the entity: FNGroupStatementMapping. </summary>
    public class FNGroupStatementMappingRelations
    {
        /// <summary>Returns all IEntityRelation objects for relations of this entity</summary>
        /// <returns>Relation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // This returns both directions: the 1:n relation where this entity is the parent, and
            // the m:1 relation where it points to a lookup.
            List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// FgsId is this entity's key, which the account mapping rows reference.
			toReturn.Add(this.FNFinancialStmtsAccountMappingEntityUsingFgsId);
			toReturn.Add(this.FNAttributeLookupEntityUsingFnlId);
            return toReturn;
        }


		/// <summary>Returns a new IEntityRelation object, between FNGroupStatementMappingEntity and FNFinancialStmtsAccountMappingEntity using a 1:n relation.</summary>
		public virtual IEntityRelation FNFinancialStmtsAccountMappingEntityUsingFgsId {
			get
			{
				// Plural name and a last argument of true, because this side owns FgsId and maps
				// to a collection of account mappings.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FNFinancialStmtsAccountMappings", true);
				// This entity's FgsId is the PK side, listed first, and the account mapping's
				// FgsId is the FK side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNGroupStatementMappingFields.FgsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNFinancialStmtsAccountMappingFields.FgsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNGroupStatementMappingEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNFinancialStmtsAccountMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNGroupStatementMappingEntity and FNAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// FNGroupStatementMapping.FnlId - FNAttributeLookup.FnlId</summary>
		public virtual IEntityRelation FNAttributeLookupEntityUsingFnlId {
			get
			{
				// Singular name and a last argument of false, because FnlId here is a foreign key
				// into FNAttributeLookup.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FNAttributeLookup", false);
				// FNAttributeLookup.FnlId is the PK side, listed first, and this entity's FnlId is
				// the FK side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNAttributeLookupFields.FnlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNGroupStatementMappingFields.FnlId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", false);
				// This entity is marked as the FK side, the opposite of its role in the account
				// mapping relation above.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNGroupStatementMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object for a subtype specified with the passed in name, which should point to a subtype of the current entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>Relation object.</returns>
		public virtual IEntityRelation GetSubTypeRelation( string subTypeEntityName)
		{
			// Always null, since no subtypes are defined.
			return null;
		}
		
		/// <summary>Returns an IEntityRelation which represents the relation from this entity to its supertype counterpart, which should specify a supertype defined in this model.</summary>
		/// <returns>Null if not defined, otherwise an IEntityRelation instance</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype is defined, so this always returns null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFNGroupStatementMappingRelations
	{
		/// <summary>
		/// This static field holds the 1:n relation and the next holds the m:1 relation. Both are
		/// built once and shared.
		/// </summary>
		internal static readonly IEntityRelation FNFinancialStmtsAccountMappingEntityUsingFgsIdStatic = new FNGroupStatementMappingRelations().FNFinancialStmtsAccountMappingEntityUsingFgsId;
		internal static readonly IEntityRelation FNAttributeLookupEntityUsingFnlIdStatic = new FNGroupStatementMappingRelations().FNAttributeLookupEntityUsingFnlId;

		/// <summary>CTor</summary>
		static StaticFNGroupStatementMappingRelations()
		{
		}
	}
}
