namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ScannedDocumentGroup. </summary>
	public class ScannedDocumentGroupRelations
	{
		/// <summary>CTor</summary>
		public ScannedDocumentGroupRelations()
		{
		}

		/// <summary>Gets all relations of the ScannedDocumentGroupEntity as a list of IEntityRelation objects.</summary>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { CrewFormTemplateTypeEntityUsingDsgId}; }

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: ScannedDocumentGroup and related entity: CrewFormTemplateType over the 1:n relation they have, using the relation between the fields:
		/// ScannedDocumentGroup.DsgId - CrewFormTemplateType.DsgId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewFormTemplateTypeEntityUsingDsgId
		{
			get	
			{ 
				// One group has many CrewFormTemplateTypes through DsgId, with this entity holding
				// the primary key.
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewFormTemplateTypes", true);
				// DsgId on this entity is the key and CrewFormTemplateType.DsgId refers to it.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScannedDocumentGroupFields.DsgId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewFormTemplateTypeFields.DsgId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScannedDocumentGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewFormTemplateTypeEntity", false);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets all relations for a supertype to its subtypes.</summary>
		/// <param name="subTypeEntityName">The name of the subtype entity name to get the relations for, in the subtype to supertype direction.</param>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null because no subtypes are mapped.
			return null;
		}

		/// <summary>Gets all relations between this supertype and its supertype(s).</summary>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticScannedDocumentGroupRelations
	{
		/// <summary>
		/// Shared instance used when syncing template types with their group.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewFormTemplateTypeEntityUsingDsgIdStatic = new ScannedDocumentGroupRelations().CrewFormTemplateTypeEntityUsingDsgId;

		/// <summary>CTor</summary>
		static StaticScannedDocumentGroupRelations()
		{
		}
	}
}
