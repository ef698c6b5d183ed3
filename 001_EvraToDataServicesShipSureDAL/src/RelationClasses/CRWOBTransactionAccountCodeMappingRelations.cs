namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWOBTransactionAccountCodeMapping. </summary>
	public class CRWOBTransactionAccountCodeMappingRelations
	{ 
		/// <summary>CTor</summary>
		public CRWOBTransactionAccountCodeMappingRelations()
		{
		}
		

		/// <summary>Gets all relations of the CRWOBTransactionAccountCodeMappingEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The only relation of this entity, the lookup of its transaction type.
			relations.Add(this.CRWOBAttributeLookupEntityUsingOblIdTransactionType);
			return relations;
		}

		
		/// <summary>Returns a new IEntityRelation object, between CRWOBTransactionAccountCodeMappingEntity and CRWOBAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBTransactionAccountCodeMapping.OblIdTransactionType - CRWOBAttributeLookup.OblId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAttributeLookupEntityUsingOblIdTransactionType
		{
			get
			{
				// The FK field is named OblIdTransactionType but joins to the lookup's plain OblId
				// key; the names differ, so the pair cannot be matched by name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CRWOBAttributeLookup", false);
				// The lookup's OblId is the PK side and goes first; the mapping's
				// OblIdTransactionType is the FK.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTransactionAccountCodeMappingFields.OblIdTransactionType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTransactionAccountCodeMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object for the relation with the name specified, which targets the entity with the name specified.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which is on the PK side of the hierarchy.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy is defined, so null is returned for any name.
			return null;
		}

		/// <summary>Returns the IEntityRelation object which models the hierarchy from the supertype side.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null, since the entity has no supertype.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWOBTransactionAccountCodeMappingRelations
	{
		/// <summary>
		/// Created once and reused for syncing the mapping with its attribute lookup row.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAttributeLookupEntityUsingOblIdTransactionTypeStatic = new CRWOBTransactionAccountCodeMappingRelations().CRWOBAttributeLookupEntityUsingOblIdTransactionType;

	}
}
