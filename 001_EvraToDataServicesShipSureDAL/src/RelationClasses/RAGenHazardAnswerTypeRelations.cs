namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: RAGenHazardAnswerType. 
	/// </summary>
	public class RAGenHazardAnswerTypeRelations
	{
		/// <summary>CTor</summary>
		public RAGenHazardAnswerTypeRelations()
		{
		}

		/// <summary>Gets all relations of the RAGenHazardAnswerTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity has no relations.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// There are four child collections, all keyed on the same RhtId, and the adds fix the
			// order in which they are returned.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.JSAAdditionalHazardAnswerEntityUsingRhtId);
			toReturn.Add(this.JsaCrewHazardEntityUsingRhtId);
			toReturn.Add(this.JsaHazardEntityUsingRhtId);
			toReturn.Add(this.RAGenHazardRiskFactorAnswerEntityUsingRhtId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns the relation object to the JSAAdditionalHazardAnswerEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JSAAdditionalHazardAnswerEntityUsingRhtId
		{
			get
			{
				// Each of the four relations below differs only in the child entity and the
				// collection name; the parent key is always RhtId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JSAAdditionalHazardAnswers", true);
				// The child must carry a field named RhtId, since the field pair joins key to key
				// by those fields.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RAGenHazardAnswerTypeFields.RhtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.JSAAdditionalHazardAnswerFields.RhtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RAGenHazardAnswerTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JSAAdditionalHazardAnswerEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to the JsaCrewHazardEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaCrewHazardEntityUsingRhtId
		{
			get
			{
				// This is the crew hazard collection; it uses the same key pairing as the one
				// above.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaCrewHazards", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RAGenHazardAnswerTypeFields.RhtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaCrewHazardFields.RhtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RAGenHazardAnswerTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewHazardEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to the JsaHazardEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaHazardEntityUsingRhtId
		{
			get
			{
				// This is the hazard collection; it uses the same key pairing.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaHazards", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RAGenHazardAnswerTypeFields.RhtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaHazardFields.RhtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RAGenHazardAnswerTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaHazardEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to the RAGenHazardRiskFactorAnswerEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RAGenHazardRiskFactorAnswerEntityUsingRhtId
		{
			get
			{
				// This is the inverse of the ManyToOne relation declared in
				// RAGenHazardRiskFactorAnswerRelations, so changes to one side must be matched on
				// the other.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RAGenHazardRiskFactorAnswers", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RAGenHazardAnswerTypeFields.RhtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.RAGenHazardRiskFactorAnswerFields.RhtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RAGenHazardAnswerTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RAGenHazardRiskFactorAnswerEntity", false);
				return relation;
			}
		}
		#endregion

		/// <summary>Gets a subtype relation between the RAGenHazardAnswerTypeEntity and the passed in entity type.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>A valid SD.LLBLGen.Pro.ORMSupportClasses.DynamicRelation instance if a subtype relation was found, or null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null; no subtypes exist.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Gets the super type relation of this entity, which represents the hierarchy upward.</summary>
		/// <returns>Found relation, or null if none.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null; no supertype exists.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = null;
			return toReturn;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRAGenHazardAnswerTypeRelations
	{
		/// <summary>
		/// These are built once at type initialisation and shared; each one is built from a fresh
		/// factory instance.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JSAAdditionalHazardAnswerEntityUsingRhtIdStatic = new RAGenHazardAnswerTypeRelations().JSAAdditionalHazardAnswerEntityUsingRhtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaCrewHazardEntityUsingRhtIdStatic = new RAGenHazardAnswerTypeRelations().JsaCrewHazardEntityUsingRhtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaHazardEntityUsingRhtIdStatic = new RAGenHazardAnswerTypeRelations().JsaHazardEntityUsingRhtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RAGenHazardRiskFactorAnswerEntityUsingRhtIdStatic = new RAGenHazardAnswerTypeRelations().RAGenHazardRiskFactorAnswerEntityUsingRhtId;
	}
}
