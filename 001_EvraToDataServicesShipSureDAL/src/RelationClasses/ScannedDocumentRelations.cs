namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ScannedDocument. </summary>
	public class ScannedDocumentRelations
	{
		/// <summary>CTor</summary>
		public ScannedDocumentRelations()
		{
		}

		/// <summary>Gets all relations of the ScannedDocumentEntity as a list of IEntityRelation objects.</summary>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { CrewAbbyyResultEntityUsingDspId, CrewAbbyySentEntityUsingDspId}; }

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: ScannedDocument and related entity: CrewAbbyyResult over the 1:n relation they have, using the relation between the fields:
		/// ScannedDocument.DspId - CrewAbbyyResult.DspId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAbbyyResultEntityUsingDspId
		{
			get	
			{ 
				// Both relations of this entity join on DspId but to different child entities, so
				// each needs its own relation object.
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAbbyyResults", true);
				// DspId on this entity is the key that the result rows refer to.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScannedDocumentFields.DspId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAbbyyResultFields.DspId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScannedDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyyResultEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: ScannedDocument and related entity: CrewAbbyySent over the 1:n relation they have, using the relation between the fields:
		/// ScannedDocument.DspId - CrewAbbyySent.DspId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAbbyySentEntityUsingDspId
		{
			get	
			{ 
				// The sent rows refer to this entity through the same DspId key as the result
				// rows.
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAbbyySents", true);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScannedDocumentFields.DspId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAbbyySentFields.DspId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScannedDocumentEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyySentEntity", false);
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
	internal static class StaticScannedDocumentRelations
	{
		/// <summary>
		/// One shared instance per child relation, created once and reused when syncing.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAbbyyResultEntityUsingDspIdStatic = new ScannedDocumentRelations().CrewAbbyyResultEntityUsingDspId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAbbyySentEntityUsingDspIdStatic = new ScannedDocumentRelations().CrewAbbyySentEntityUsingDspId;

		/// <summary>CTor</summary>
		static StaticScannedDocumentRelations()
		{
		}
	}
}
