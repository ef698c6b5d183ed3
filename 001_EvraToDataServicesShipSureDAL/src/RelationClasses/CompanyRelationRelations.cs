namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CompanyRelation. </summary>
	public class CompanyRelationRelations
	{
		/// <summary>CTor</summary>
		public CompanyRelationRelations()
		{
		}

		/// <summary>Gets all relations of the CompanyRelationEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
			{
				this.CMPRelationTypeEntityUsingRtyId
			};
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyRelationEntity and CMPRelationTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CompanyRelation.RtyId - CMPRelationType.RtyId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CMPRelationTypeEntityUsingRtyId
		{
			get
			{
				// Here the start entity is the foreign-key side, so the type is many-to-one and
				// the flag is false. The field pair below still lists the primary key first.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CMPRelationType", false);
				// CMPRelationType.RtyId is the primary key and CompanyRelation.RtyId the foreign
				// key. This order matches the PkSide and FkSide assignments below.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CMPRelationTypeFields.RtyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyRelationFields.RtyId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CMPRelationTypeEntity", false);
				// True marks CompanyRelation as the start entity of this relation, even though it
				// is the foreign-key side.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyRelationEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the relation between the sub type: entityName and the current entity.</summary>
		/// <param name="subTypeEntityName">the entity name of the subtype</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the IEntityRelation object for the relation between the current entity and the supertype in the hierarchy for TargetPerEntity hierarchies.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCompanyRelationRelations
	{
		/// <summary>
		/// This one shared instance is reused for syncing, so the relation is not rebuilt on each
		/// access.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CMPRelationTypeEntityUsingRtyIdStatic = new CompanyRelationRelations().CMPRelationTypeEntityUsingRtyId;
	}
}
