namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InspectionType. </summary>
	public class InspectionTypeRelations
	{
		/// <summary>CTor</summary>
		public InspectionTypeRelations()
		{
		}

		/// <summary>Gets all relations of the InspectionTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// There are ten relations here. The first seven are 1:n where InspectionType is the
			// parent. The last three are 1:1 links from its own lookup foreign keys to
			// InspectionAttributeLookup.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.InspectionTemplateEntityUsingVrpId);
			toReturn.Add(this.InspectionTypeComponentMappingEntityUsingVrpId);
			toReturn.Add(this.InspectionTypeQuestionMappingEntityUsingVrpId);
			toReturn.Add(this.InspectionTypeVesselTypeMappingEntityUsingVrpId);
			toReturn.Add(this.InspectionChapterReferenceEntityUsingVrpId);
			toReturn.Add(this.VESInspectionTypeRestrictionEntityUsingVrpId);
			toReturn.Add(this.InspectionEntityUsingVrpId);
			toReturn.Add(this.InspectionAttributeLookupEntityUsingIalIdSystemAreaGroup);
			toReturn.Add(this.InspectionAttributeLookupEntityUsingIalIdDefIntervalType);
			toReturn.Add(this.InspectionAttributeLookupEntityUsingIalIdInitialIntervalType);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between InspectionTypeEntity and InspectionTemplateEntity over the 1:n relation they have, using the relation between the fields: InspectionType.VrpId - InspectionTemplates.VrpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTemplateEntityUsingVrpId
		{
			get
			{
				// The true flag marks InspectionType as the primary key side. The name
				// "InspectionTemplates" is the collection navigator, so it is plural, unlike the
				// 1:1 navigators further down.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionTemplates", true);
				// Every child collection is keyed on InspectionType.VrpId. Changing that key would
				// touch all seven 1:n relations and their reverse relations in the child classes.
				relation.AddEntityFieldPair(DAL.HelperClasses.InspectionTypeFields.VrpId, DAL.HelperClasses.InspectionTemplateFields.VrpId);

				// Here the true flag goes to the primary key side, which is the reverse of the 1:1
				// relations below where InspectionType holds the foreign key.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeEntity", true);	// recursive
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InspectionTypeEntity and InspectionTypeComponentMappingEntity over the 1:n relation they have, using the relation between the fields: InspectionType.VrpId - InspectionTypeComponentMapping.VrpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTypeComponentMappingEntityUsingVrpId
		{
			get
			{
				// The name "InspectionTypeComponentMappings" must match the collection member on
				// InspectionType. Its reverse is in InspectionTypeComponentMappingRelations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionTypeComponentMappings", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.InspectionTypeFields.VrpId, DAL.HelperClasses.InspectionTypeComponentMappingFields.VrpId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeEntity", true);	// recursive
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeComponentMappingEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InspectionTypeEntity and InspectionTypeQuestionMappingEntity over the 1:n relation they have, using the relation between the fields: InspectionType.VrpId - InspectionTypeQuestionMapping.VrpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTypeQuestionMappingEntityUsingVrpId
		{
			get
			{
				// This is the collection of question mappings. Its reverse is
				// InspectionTypeQuestionMappingRelations.InspectionTypeEntityUsingVrpId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionTypeQuestionMappings", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.InspectionTypeFields.VrpId, DAL.HelperClasses.InspectionTypeQuestionMappingFields.VrpId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeEntity", true);	// recursive
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeQuestionMappingEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InspectionTypeEntity and InspectionTypeVesselTypeMappingEntity over the 1:n relation they have, using the relation between the fields: InspectionType.VrpId - InspectionTypeVesselTypeMapping.VrpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTypeVesselTypeMappingEntityUsingVrpId
		{
			get
			{
				// This is the collection of vessel-type mappings, joined on VrpId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionTypeVesselTypeMappings", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.InspectionTypeFields.VrpId, DAL.HelperClasses.InspectionTypeVesselTypeMappingFields.VrpId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeEntity", true);	// recursive
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeVesselTypeMappingEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InspectionTypeEntity and InspectionChapterReferenceEntity over the 1:n relation they have, using the relation between the fields: InspectionType.VrpId - InspectionChapterReference.VrpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionChapterReferenceEntityUsingVrpId
		{
			get
			{
				// This is the collection of chapter references, joined on VrpId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionChapterReferences", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.InspectionTypeFields.VrpId, DAL.HelperClasses.InspectionChapterReferenceFields.VrpId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeEntity", true);	// recursive
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionChapterReferenceEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InspectionTypeEntity and VESInspectionTypeRestrictionEntity over the 1:n relation they have, using the relation between the fields: InspectionType.VrpId - VESInspectionTypeRestrictions.VrpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESInspectionTypeRestrictionEntityUsingVrpId
		{
			get
			{
				// The navigator name keeps the VES prefix exactly as it is, because it has to
				// match the member on the entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VESInspectionTypeRestrictions", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.InspectionTypeFields.VrpId, DAL.HelperClasses.VESInspectionTypeRestrictionFields.VrpId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeEntity", true);	// recursive
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESInspectionTypeRestrictionEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InspectionTypeEntity and InspectionEntity over the 1:n relation they have, using the relation between the fields: InspectionType.VrpId - Inspections.VrpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionEntityUsingVrpId
		{
			get
			{
				// This is the collection of inspections of this type. The "Inspections" navigator
				// loads every inspection whose VrpId equals this type's key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Inspections", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.InspectionTypeFields.VrpId, DAL.HelperClasses.InspectionFields.VrpId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeEntity", true);	// recursive
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InspectionTypeEntity and InspectionAttributeLookupEntity over the 1:1 relation they have, using the relation between the fields: InspectionAttributeLookup.IalId - InspectionType.IalIdSystemAreaGroup</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionAttributeLookupEntityUsingIalIdSystemAreaGroup
		{
			get
			{
				// Three separate foreign keys point to the same lookup entity, so each needs its
				// own navigator name. This one is "InspectionAttributeLookup", and the next two
				// add one and two underscores.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InspectionAttributeLookup", false);
				// IalIdSystemAreaGroup is a foreign key on InspectionType, so in this relation
				// InspectionType is the foreign key side.
				relation.AddEntityFieldPair(DAL.HelperClasses.InspectionAttributeLookupFields.IalId, DAL.HelperClasses.InspectionTypeFields.IalIdSystemAreaGroup);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeEntity", true);	// recursive

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InspectionTypeEntity and InspectionAttributeLookupEntity over the 1:1 relation they have, using the relation between the fields: InspectionAttributeLookup.IalId - InspectionType.IalIdDefIntervalType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionAttributeLookupEntityUsingIalIdDefIntervalType
		{
			get
			{
				// The trailing underscore keeps this navigator apart from the system area group
				// one. If it were renamed to match, two relations would fill the same member.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InspectionAttributeLookup_", false);
				relation.AddEntityFieldPair(DAL.HelperClasses.InspectionAttributeLookupFields.IalId, DAL.HelperClasses.InspectionTypeFields.IalIdDefIntervalType);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeEntity", true);	// recursive

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between InspectionTypeEntity and InspectionAttributeLookupEntity over the 1:1 relation they have, using the relation between the fields: InspectionAttributeLookup.IalId - InspectionType.IalIdInitialIntervalType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionAttributeLookupEntityUsingIalIdInitialIntervalType
		{
			get
			{
				// The double underscore is the third separate navigator to the same lookup, here
				// for IalIdInitialIntervalType.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "InspectionAttributeLookup__", false);
				relation.AddEntityFieldPair(DAL.HelperClasses.InspectionAttributeLookupFields.IalId, DAL.HelperClasses.InspectionTypeFields.IalIdInitialIntervalType);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeEntity", true);	// recursive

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
            return null;
        }

		/// <summary>Returns the relation from this entity to its super type entity. This entity has no super type, so null is returned.
		/// </summary>
		/// <returns>Always null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInspectionTypeRelations
	{
		/// <summary>
		/// Creating a new InspectionTypeRelations for each field gives each shared relation its own
		/// object. These instances are built once and are then reused for syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTemplateEntityUsingVrpIdStatic = new InspectionTypeRelations().InspectionTemplateEntityUsingVrpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTypeComponentMappingEntityUsingVrpIdStatic = new InspectionTypeRelations().InspectionTypeComponentMappingEntityUsingVrpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTypeQuestionMappingEntityUsingVrpIdStatic = new InspectionTypeRelations().InspectionTypeQuestionMappingEntityUsingVrpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTypeVesselTypeMappingEntityUsingVrpIdStatic = new InspectionTypeRelations().InspectionTypeVesselTypeMappingEntityUsingVrpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionChapterReferenceEntityUsingVrpIdStatic = new InspectionTypeRelations().InspectionChapterReferenceEntityUsingVrpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESInspectionTypeRestrictionEntityUsingVrpIdStatic = new InspectionTypeRelations().VESInspectionTypeRestrictionEntityUsingVrpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionEntityUsingVrpIdStatic = new InspectionTypeRelations().InspectionEntityUsingVrpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionAttributeLookupEntityUsingIalIdSystemAreaGroupStatic = new InspectionTypeRelations().InspectionAttributeLookupEntityUsingIalIdSystemAreaGroup;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionAttributeLookupEntityUsingIalIdDefIntervalTypeStatic = new InspectionTypeRelations().InspectionAttributeLookupEntityUsingIalIdDefIntervalType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionAttributeLookupEntityUsingIalIdInitialIntervalTypeStatic = new InspectionTypeRelations().InspectionAttributeLookupEntityUsingIalIdInitialIntervalType;

		/// <summary>CTor</summary>
		static StaticInspectionTypeRelations()
		{
		}
	}
}
