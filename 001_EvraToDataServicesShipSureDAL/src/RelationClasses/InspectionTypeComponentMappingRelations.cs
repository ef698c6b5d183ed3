namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InspectionTypeComponentMapping. </summary>
	public class InspectionTypeComponentMappingRelations
	{
		/// <summary>CTor</summary>
		public InspectionTypeComponentMappingRelations()
		{
		}

		/// <summary>Gets all relations of the InspectionTypeComponentMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// The list is rebuilt on each call, and every property below also builds a fresh
			// relation, so callers may change what they get without affecting other callers.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.InspectionTemplateSectionEntityUsingSecId);
			toReturn.Add(this.InspectionTypeEntityUsingVrpId);
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			toReturn.Add(this.VesselComponentEntityUsingPgrId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between InspectionTypeComponentMappingEntity and InspectionTemplateSectionEntity over the 1:1 relation they have, using the relation between the fields: InspectionTemplateSection.SecId - InspectionTypeComponentMapping.SecId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTemplateSectionEntityUsingSecId
		{
			get
			{
				// The name "InspectionTemplateSection" is the navigator on this entity that the
				// relation fills. The false flag marks this side as the one that holds the foreign
				// key, so the relation is not seen from the primary key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InspectionTemplateSection", false);
				// The primary key field of the related entity goes first and the local foreign key
				// field second. Swapping the pair would reverse the direction of the join and of
				// field syncing.
				relation.AddEntityFieldPair(DAL.HelperClasses.InspectionTemplateSectionFields.SecId, DAL.HelperClasses.InspectionTypeComponentMappingFields.SecId);

				// The primary key side gets false here and the foreign key side gets true below.
				// The same flags appear in the other relations of this class, and each one matches
				// which side owns the key.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeComponentMappingEntity", true);	// recursive

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InspectionTypeComponentMappingEntity and InspectionTypeEntity over the 1:1 relation they have, using the relation between the fields: InspectionType.VrpId - InspectionTypeComponentMapping.VrpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTypeEntityUsingVrpId
		{
			get
			{
				// This uses the same foreign key side pattern as the section relation. This
				// relation joins to InspectionType on VrpId, and InspectionTypeRelations holds the
				// reverse 1:n relation over the same field pair.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InspectionType", false);
				// VrpId must keep the same field pair as
				// InspectionTypeRelations.InspectionTypeComponentMappingEntityUsingVrpId, or the
				// two directions of this link will disagree.
				relation.AddEntityFieldPair(DAL.HelperClasses.InspectionTypeFields.VrpId, DAL.HelperClasses.InspectionTypeComponentMappingFields.VrpId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeComponentMappingEntity", true);	// recursive

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InspectionTypeComponentMappingEntity and VesparticularEntity over the 1:1 relation they have, using the relation between the fields: Vesparticular.PtrId - InspectionTypeComponentMapping.PtrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				// Vesparticular is linked through PtrId. As with the other relations, the
				// navigator name must match a member of the entity, or the related object will not
				// be set.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Vesparticular", false);
				relation.AddEntityFieldPair(DAL.HelperClasses.VesparticularFields.PtrId, DAL.HelperClasses.InspectionTypeComponentMappingFields.PtrId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeComponentMappingEntity", true);	// recursive

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InspectionTypeComponentMappingEntity and VesselComponentEntity over the 1:1 relation they have, using the relation between the fields: VesselComponent.PgrId - InspectionTypeComponentMapping.PgrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingPgrId
		{
			get
			{
				// VesselComponent is linked through PgrId. This mapping row holds the foreign key,
				// so it is the side that has its field changed when the relation is synced.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesselComponent", false);
				relation.AddEntityFieldPair(DAL.HelperClasses.VesselComponentFields.PgrId, DAL.HelperClasses.InspectionTypeComponentMappingFields.PgrId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeComponentMappingEntity", true);	// recursive

				return relation;
			}
		}
		#endregion

		#region Custom Relation code
        /// <summary>
        /// Returns the relation from this entity to the subtype entity with the given name. This entity has no subtypes, so null is returned.
        /// </summary>
        /// <param name="subTypeEntityName">Name of the target (subtype) entity of the relation</param>
        /// <returns>Always null</returns>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // There is no inheritance hierarchy, so callers must handle a null result for any
            // subtype name.
            return null;
        }

		/// <summary>Returns the relation from this entity to its super type entity. This entity has no super type, so null is returned.
		/// </summary>
		/// <returns>Always null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null means there is no supertype, so no join to a parent table is added.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInspectionTypeComponentMappingRelations
	{
		/// <summary>
		/// Each static field builds one relation instance when the type is first used and shares it
		/// from then on. Nothing should change these shared objects, because sync code reuses them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTemplateSectionEntityUsingSecIdStatic = new InspectionTypeComponentMappingRelations().InspectionTemplateSectionEntityUsingSecId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTypeEntityUsingVrpIdStatic = new InspectionTypeComponentMappingRelations().InspectionTypeEntityUsingVrpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrIdStatic = new InspectionTypeComponentMappingRelations().VesparticularEntityUsingPtrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingPgrIdStatic = new InspectionTypeComponentMappingRelations().VesselComponentEntityUsingPgrId;

		/// <summary>CTor</summary>
		static StaticInspectionTypeComponentMappingRelations()
		{
		}
	}
}
