/*
 * Builds LLBLGen Pro relation descriptors that link the InspectionTemplateSection entity to other
 * entities. Each property getter creates a new EntityRelation, pairs a primary key field with a
 * foreign key field, and attaches inheritance info taken from the shared
 * InheritanceInfoProviderSingleton. GetAllRelations calls every one of those getters and returns
 * the twelve results in a new list. The static companion class calls each getter once and keeps
 * the result in a readonly field, so frequent users can share one instance of each relation. The
 * sub-type and super-type lookups return null.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InspectionTemplateSection. </summary>
	public partial class InspectionTemplateSectionRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations the entity InspectionTemplateSectionEntity has with other entities.</summary>
		/// <returns>List with IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list of twelve new relation objects, so a caller can change
			// the list without affecting another caller. The first five entries are the
			// one-to-many relations, where this entity holds the key. The last seven are the
			// many-to-one relations, where this entity holds the foreign key.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { InspectionTemplateSectionEntityUsingSecIdParent, InspectionTemplateSectionDetailEntityUsingSecId, InspectionTypeComponentMappingEntityUsingSecId, VesInspectionAgreedStandardScaleDetailEntityUsingSecId, VesInspectionSectionEntityUsingSecId, InspectionAttributeLookupEntityUsingIalIdConductInspection, InspectionAttributeLookupEntityUsingIalIdProfile, InspectionTemplateEntityUsingTplId, InspectionTemplateSectionEntityUsingSecIdSecIdParent, PpmSystemAreaEntityUsingSyaId, RiskAssessmentAreaEntityUsingNtyId, VesselComponentEntityUsingPgrId };
		}

		#region Class Property Declarations

		/// <summary>Returns the relation object with the InspectionTemplateSection entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTemplateSectionEntityUsingSecIdParent
		{
			// A new relation is built on every read, so two reads never return the same instance.
			// Callers that want one shared object use the matching field in
			// StaticInspectionTemplateSectionRelations.
			get
			{
				// This relation and the one returned by
				// InspectionTemplateSectionEntityUsingSecIdSecIdParent use the same SecId and
				// SecIdParent columns, read in opposite directions. This one goes from a section
				// to its child sections, hence the plural name "InspectionTemplateSections". The
				// true flag appears on every one-to-many relation in this class, and false on
				// every many-to-one relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionTemplateSections", true);
				// The primary key field is always passed first and the foreign key field second.
				// Here a child row stores its parent's SecId in SecIdParent. For example, a
				// section with SecId 7 owns every section whose SecIdParent is 7.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionFields.SecId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionFields.SecIdParent);
				// The boolean given to GetInheritanceInfo is true for whichever side is the
				// InspectionTemplateSection entity that owns this relation. In this self-relation
				// the PK side gets true and the FK side gets false, the reverse of the many-to-one
				// form further down.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionEntity", true);
				// Both sides name the same entity, because the relation joins
				// InspectionTemplateSection to itself.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object with the InspectionTemplateSectionDetail entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTemplateSectionDetailEntityUsingSecId
		{
			// Each read returns a fresh relation. The matching cached copy is
			// InspectionTemplateSectionDetailEntityUsingSecIdStatic.
			get
			{
				// The navigator name "InspectionTemplateSectionDetails" is plural because one
				// section owns many detail rows.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionTemplateSectionDetails", true);
				// Detail rows point back to their section through their own SecId column. A
				// section with SecId 12 therefore owns every detail row whose SecId is 12.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionFields.SecId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionDetailFields.SecId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object with the InspectionTypeComponentMapping entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTypeComponentMappingEntityUsingSecId
		{
			get
			{
				// A one-to-many relation in which InspectionTypeComponentMapping rows carry this
				// section's SecId as their foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionTypeComponentMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionFields.SecId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTypeComponentMappingFields.SecId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeComponentMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object with the VesInspectionAgreedStandardScaleDetail entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInspectionAgreedStandardScaleDetailEntityUsingSecId
		{
			get
			{
				// A one-to-many relation in which VesInspectionAgreedStandardScaleDetail rows
				// carry this section's SecId as their foreign key. As in the other one-to-many
				// getters, this entity is the PK side and gets the true flag.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesInspectionAgreedStandardScaleDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionFields.SecId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInspectionAgreedStandardScaleDetailFields.SecId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionAgreedStandardScaleDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object with the VesInspectionSection entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInspectionSectionEntityUsingSecId
		{
			get
			{
				// A one-to-many relation in which VesInspectionSection rows carry this section's
				// SecId as their foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesInspectionSections", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionFields.SecId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInspectionSectionFields.SecId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object with the InspectionAttributeLookup entity through the IalIdConductInspection - IalId relation. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionAttributeLookupEntityUsingIalIdConductInspection
		{
			get
			{
				// InspectionAttributeLookup is referenced twice, through IalIdConductInspection
				// here and through IalIdProfile in the next getter. The navigator names
				// "InspectionAttributeLookup" and "InspectionAttributeLookup1" keep the two paths
				// apart. Renaming either name would change which navigator the relation is bound
				// to.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InspectionAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionAttributeLookupFields.IalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionFields.IalIdConductInspection);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object with the InspectionAttributeLookup entity through the IalIdProfile - IalId relation. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionAttributeLookupEntityUsingIalIdProfile
		{
			get
			{
				// This is the second link to the same lookup entity. It differs from the previous
				// relation only in its navigator name and in using IalIdProfile as the foreign key
				// field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InspectionAttributeLookup1", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionAttributeLookupFields.IalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionFields.IalIdProfile);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object with the InspectionTemplate entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTemplateEntityUsingTplId
		{
			get
			{
				// A many-to-one relation in which this section's TplId points to
				// InspectionTemplate.TplId. In this and the following getters the other entity is
				// the PK side and gets the false flag, while InspectionTemplateSection is the FK
				// side and gets true.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InspectionTemplate", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateFields.TplId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionFields.TplId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object with the InspectionTemplateSection entity through the SecIdParent - SecId relation. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTemplateSectionEntityUsingSecIdSecIdParent
		{
			get
			{
				// This is the parent direction of the self-relation, so the navigator name is
				// singular. Each section reaches at most one parent through SecIdParent.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InspectionTemplateSection", false);
				// The field pair is the same as in
				// InspectionTemplateSectionEntityUsingSecIdParent, with SecId first and
				// SecIdParent second. Only the relation type and the inheritance flags differ. For
				// example, a section whose SecIdParent is 7 resolves to the section whose SecId is
				// 7.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionFields.SecId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionFields.SecIdParent);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object with the PpmSystemArea entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmSystemAreaEntityUsingSyaId
		{
			get
			{
				// A many-to-one relation in which this section's SyaId points to
				// PpmSystemArea.SyaId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmSystemArea", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmSystemAreaFields.SyaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionFields.SyaId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmSystemAreaEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object with the RiskAssessmentArea entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentAreaEntityUsingNtyId
		{
			get
			{
				// A many-to-one relation in which this section's NtyId points to
				// RiskAssessmentArea.NtyId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentArea", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentAreaFields.NtyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionFields.NtyId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAreaEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object with the VesselComponent entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingPgrId
		{
			get
			{
				// A many-to-one relation in which this section's PgrId points to
				// VesselComponent.PgrId. This is the last entry that GetAllRelations returns.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselComponent", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselComponentFields.PgrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionTemplateSectionFields.PgrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InspectionTemplateSectionEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which is on the PK side of the relation to create.</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for every argument, including null or an empty name, so a caller
			// receives no relation object from this method.
			return null;
		}
		
		/// <summary>Returns a new IEntityRelation object, between InspectionTemplateSectionEntity and the super type entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Also returns null on every call, so callers must handle a missing super-type
			// relation.
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syntax optimization and queries.</summary>
	internal static partial class StaticInspectionTemplateSectionRelations
	{
		/// <summary>
		/// Each field creates a throwaway InspectionTemplateSectionRelations, reads one property
		/// and keeps the result. The explicit static constructor below makes these initializers run
		/// just before the class is first used, and they run in the order written. After that,
		/// every user of a field shares the same relation instance.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTemplateSectionEntityUsingSecIdParentStatic = new InspectionTemplateSectionRelations().InspectionTemplateSectionEntityUsingSecIdParent;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTemplateSectionDetailEntityUsingSecIdStatic = new InspectionTemplateSectionRelations().InspectionTemplateSectionDetailEntityUsingSecId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTypeComponentMappingEntityUsingSecIdStatic = new InspectionTemplateSectionRelations().InspectionTypeComponentMappingEntityUsingSecId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInspectionAgreedStandardScaleDetailEntityUsingSecIdStatic = new InspectionTemplateSectionRelations().VesInspectionAgreedStandardScaleDetailEntityUsingSecId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInspectionSectionEntityUsingSecIdStatic = new InspectionTemplateSectionRelations().VesInspectionSectionEntityUsingSecId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionAttributeLookupEntityUsingIalIdConductInspectionStatic = new InspectionTemplateSectionRelations().InspectionAttributeLookupEntityUsingIalIdConductInspection;
		/// <summary>
		/// This is the cached form of the IalIdProfile relation. It stays distinct from the
		/// IalIdConductInspection field above, even though both point to InspectionAttributeLookup.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionAttributeLookupEntityUsingIalIdProfileStatic = new InspectionTemplateSectionRelations().InspectionAttributeLookupEntityUsingIalIdProfile;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTemplateEntityUsingTplIdStatic = new InspectionTemplateSectionRelations().InspectionTemplateEntityUsingTplId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTemplateSectionEntityUsingSecIdSecIdParentStatic = new InspectionTemplateSectionRelations().InspectionTemplateSectionEntityUsingSecIdSecIdParent;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmSystemAreaEntityUsingSyaIdStatic = new InspectionTemplateSectionRelations().PpmSystemAreaEntityUsingSyaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentAreaEntityUsingNtyIdStatic = new InspectionTemplateSectionRelations().RiskAssessmentAreaEntityUsingNtyId;
		/// <summary>
		/// The list of cached fields matches the twelve relations in GetAllRelations, one field per
		/// property. A relation added to the class without a field here has no shared instance.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingPgrIdStatic = new InspectionTemplateSectionRelations().VesselComponentEntityUsingPgrId;

		/// <summary>CTor</summary>
		static StaticInspectionTemplateSectionRelations()
		{
		}
	}
}
