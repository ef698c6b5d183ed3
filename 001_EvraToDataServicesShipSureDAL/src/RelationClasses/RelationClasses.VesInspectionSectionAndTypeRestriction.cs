using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;



namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesInspectionSection.</summary>
	public class VesInspectionSectionRelations
	{
		/// <summary>CTor</summary>
		public VesInspectionSectionRelations()
		{
		}

		/// <summary>Gets all relations of the VesInspectionSectionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on each call, so callers may add to it or remove from it freely.
			// The order follows the property declarations, with 1:n relations first and then m:1.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The list holds both directions of the self-relation on VesInspectionSection, the
			// children at line 29 and the parent at line 36. Code that walks this list will see
			// the VisId/VisIdParent pair twice.
			toReturn.Add(this.VesInspectionSectionEntityUsingVisIdParent);
			toReturn.Add(this.VesInspectionSectionDetailEntityUsingVisId);
			toReturn.Add(this.InspectionFindingEntityUsingVisId);
			toReturn.Add(this.InspectionAttributeLookupEntityUsingIalIdConductInspection);
			toReturn.Add(this.InspectionTemplateScaleEntityUsingSclIdConditonRating);
			toReturn.Add(this.InspectionTemplateScaleEntityUsingSclIdPerformanceRating);
			toReturn.Add(this.InspectionTemplateSectionEntityUsingSecId);
			toReturn.Add(this.VesInspectionSectionEntityUsingVisIdVisIdParent);
			toReturn.Add(this.PpmSystemAreaEntityUsingSyaId);
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			toReturn.Add(this.VesselComponentEntityUsingPgrId);

			return toReturn;
		}

		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between VesInspectionSectionEntity and VesInspectionSectionEntity over the 1:n relation they have, using the relation between the fields: VesInspectionSection.VisId - VesInspectionSection.VisIdParent</summary>
		public virtual IEntityRelation VesInspectionSectionEntityUsingVisIdParent
		{
			get
			{
				// Each getter builds a new EntityRelation on every call, so callers can change the
				// returned object without affecting other callers. Code that needs one shared
				// instance uses the static class below.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesInspectionSections", true);
				relation.AddEntityFieldPair(VesInspectionSectionFields.VisId, VesInspectionSectionFields.VisIdParent);
				// The entity this class describes is flagged true and the related entity false.
				// Here that is the PK side, because this 1:n relation starts from the parent
				// section.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInspectionSectionEntity and VesInspectionSectionDetailEntity over the 1:n relation they have, using the relation between the fields: VesInspectionSection.VisId - VesInspectionSectionDetail.VisId</summary>
		public virtual IEntityRelation VesInspectionSectionDetailEntityUsingVisId
		{
			get
			{
				// This is a 1:n relation to the section's detail rows, keyed on VisId in both
				// tables. The true argument marks that the relation starts from the PK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesInspectionSectionDetails", true);
				relation.AddEntityFieldPair(VesInspectionSectionFields.VisId, VesInspectionSectionDetailFields.VisId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInspectionSectionEntity and InspectionFindingEntity over the 1:n relation they have, using the relation between the fields: VesInspectionSection.VisId - InspectionFinding.VisId</summary>
		public virtual IEntityRelation InspectionFindingEntityUsingVisId
		{
			get
			{
				// This is a 1:n relation to findings, keyed on the section's VisId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionFindings", true);
				relation.AddEntityFieldPair(VesInspectionSectionFields.VisId, InspectionFindingFields.VisId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInspectionSectionEntity and InspectionAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: InspectionAttributeLookup.IalId - VesInspectionSection.IalIdConductInspection</summary>
		public virtual IEntityRelation InspectionAttributeLookupEntityUsingIalIdConductInspection
		{
			get
			{
				// In the m:1 relations the false argument marks that the relation starts from the
				// FK side, which is this section. The lookup entity is therefore flagged false and
				// the section flagged true.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InspectionAttributeLookup", false);
				// The PK field is given first even though the navigation goes from the section to
				// the lookup.
				relation.AddEntityFieldPair(InspectionAttributeLookupFields.IalId, VesInspectionSectionFields.IalIdConductInspection);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInspectionSectionEntity and InspectionTemplateScaleEntity over the m:1 relation they have, using the relation between the fields: InspectionTemplateScale.SclId - VesInspectionSection.SclIdConditonRating</summary>
		public virtual IEntityRelation InspectionTemplateScaleEntityUsingSclIdConditonRating
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InspectionTemplateScale", false);
				relation.AddEntityFieldPair(InspectionTemplateScaleFields.SclId, VesInspectionSectionFields.SclIdConditonRating);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateScaleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInspectionSectionEntity and InspectionTemplateScaleEntity over the m:1 relation they have, using the relation between the fields: InspectionTemplateScale.SclId - VesInspectionSection.SclIdPerformanceRating</summary>
		public virtual IEntityRelation InspectionTemplateScaleEntityUsingSclIdPerformanceRating
		{
			get
			{
				// This is the second m:1 to InspectionTemplateScale from the same entity. It needs
				// a distinct navigator name, "InspectionTemplateScale1", so the condition-rating
				// and performance-rating links do not collide on the entity. Renaming either one
				// must keep the two names different.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InspectionTemplateScale1", false);
				relation.AddEntityFieldPair(InspectionTemplateScaleFields.SclId, VesInspectionSectionFields.SclIdPerformanceRating);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateScaleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInspectionSectionEntity and InspectionTemplateSectionEntity over the m:1 relation they have, using the relation between the fields: InspectionTemplateSection.SecId - VesInspectionSection.SecId</summary>
		public virtual IEntityRelation InspectionTemplateSectionEntityUsingSecId
		{
			get
			{
				// This is the link to the template section that this section was made from, joined
				// on SecId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InspectionTemplateSection", false);
				relation.AddEntityFieldPair(InspectionTemplateSectionFields.SecId, VesInspectionSectionFields.SecId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTemplateSectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInspectionSectionEntity and VesInspectionSectionEntity over the m:1 relation they have, using the relation between the fields: VesInspectionSection.VisId - VesInspectionSection.VisIdParent</summary>
		public virtual IEntityRelation VesInspectionSectionEntityUsingVisIdVisIdParent
		{
			get
			{
				// This is the other direction of the self-relation at line 53, over the same
				// VisId/VisIdParent pair. The PK side here is the parent section and the FK side
				// is the child section. The true flag has moved to the FK side because this
				// relation is read from the child. Both directions must stay in step if the parent
				// column changes.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesInspectionSection", false);
				// The field pair has the same order as at line 54, PK field first and FK field
				// second. The order stays fixed even though this is the m:1 direction. Swapping it
				// would join a child to its own children instead of to its parent.
				relation.AddEntityFieldPair(VesInspectionSectionFields.VisId, VesInspectionSectionFields.VisIdParent);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInspectionSectionEntity and PpmSystemAreaEntity over the m:1 relation they have, using the relation between the fields: PpmSystemArea.SyaId - VesInspectionSection.SyaId</summary>
		public virtual IEntityRelation PpmSystemAreaEntityUsingSyaId
		{
			get
			{
				// This is the link to the system area, joined on SyaId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmSystemArea", false);
				relation.AddEntityFieldPair(PpmSystemAreaFields.SyaId, VesInspectionSectionFields.SyaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmSystemAreaEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInspectionSectionEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields: Vesparticular.PtrId - VesInspectionSection.PtrId</summary>
		public virtual IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				// This is the link to the vessel particular, joined on PtrId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular", false);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesInspectionSectionFields.PtrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesInspectionSectionEntity and VesselComponentEntity over the m:1 relation they have, using the relation between the fields: VesselComponent.PgrId - VesInspectionSection.PgrId</summary>
		public virtual IEntityRelation VesselComponentEntityUsingPgrId
		{
			get
			{
				// This is the link to the vessel component. The join uses PgrId on both sides.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselComponent", false);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, VesInspectionSectionFields.PgrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object for the relation with the sub type specified with the passed in type</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity in type which the relation has to return.</param>
		/// <returns>IEntityRelation for the relation between the current entity and the related subtype entity</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This returns null whatever name is passed, because VesInspectionSection has no
			// subtypes. Callers must handle null.
			return null;
		}

		/// <summary>Returns the IEntityRelation object for the relation with the super type of this entity</summary>
		/// <returns>IEntityRelation for the relation between the current entity and its supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This returns null because VesInspectionSection has no supertype.
			return null;
		}
		#endregion

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesInspectionSectionRelations
	{
		/// <summary>
		/// Each field is built once, on first use of this class. The explicit static constructor
		/// means the fields are initialized when the class is first touched, not earlier. These
		/// single instances are shared by all sync code, so they must not be changed after
		/// creation.
		/// </summary>
		internal static readonly IEntityRelation VesInspectionSectionEntityUsingVisIdParentStatic = new VesInspectionSectionRelations().VesInspectionSectionEntityUsingVisIdParent;
		internal static readonly IEntityRelation VesInspectionSectionDetailEntityUsingVisIdStatic = new VesInspectionSectionRelations().VesInspectionSectionDetailEntityUsingVisId;
		internal static readonly IEntityRelation InspectionFindingEntityUsingVisIdStatic = new VesInspectionSectionRelations().InspectionFindingEntityUsingVisId;
		internal static readonly IEntityRelation InspectionAttributeLookupEntityUsingIalIdConductInspectionStatic = new VesInspectionSectionRelations().InspectionAttributeLookupEntityUsingIalIdConductInspection;
		internal static readonly IEntityRelation InspectionTemplateScaleEntityUsingSclIdConditonRatingStatic = new VesInspectionSectionRelations().InspectionTemplateScaleEntityUsingSclIdConditonRating;
		internal static readonly IEntityRelation InspectionTemplateScaleEntityUsingSclIdPerformanceRatingStatic = new VesInspectionSectionRelations().InspectionTemplateScaleEntityUsingSclIdPerformanceRating;
		internal static readonly IEntityRelation InspectionTemplateSectionEntityUsingSecIdStatic = new VesInspectionSectionRelations().InspectionTemplateSectionEntityUsingSecId;
		internal static readonly IEntityRelation VesInspectionSectionEntityUsingVisIdVisIdParentStatic = new VesInspectionSectionRelations().VesInspectionSectionEntityUsingVisIdVisIdParent;
		internal static readonly IEntityRelation PpmSystemAreaEntityUsingSyaIdStatic = new VesInspectionSectionRelations().PpmSystemAreaEntityUsingSyaId;
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdStatic = new VesInspectionSectionRelations().VesparticularEntityUsingPtrId;
		internal static readonly IEntityRelation VesselComponentEntityUsingPgrIdStatic = new VesInspectionSectionRelations().VesselComponentEntityUsingPgrId;

		/// <summary>CTor</summary>
		static StaticVesInspectionSectionRelations()
		{
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VESInspectionTypeRestriction.</summary>
	public class VESInspectionTypeRestrictionRelations
	{
		/// <summary>CTor</summary>
		public VESInspectionTypeRestrictionRelations()
		{
		}

		/// <summary>Gets all relations of the VESInspectionTypeRestrictionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// As with the section relations, a new list is built on each call. This entity has
			// only m:1 relations, so every entry starts from the restriction row.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.InspectionAttributeLookupEntityUsingIalIdMathematicalOperator);
			toReturn.Add(this.InspectionAttributeLookupEntityUsingIalIdRestrictionType);
			toReturn.Add(this.InspectionTypeEntityUsingVrpId);
			toReturn.Add(this.VesselGeneralTypeEntityUsingVgtId);
			toReturn.Add(this.VestypeEntityUsingVtyId);

			return toReturn;
		}

		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between VESInspectionTypeRestrictionEntity and InspectionAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: InspectionAttributeLookup.IalId - VESInspectionTypeRestriction.IalIdMathematicalOperator</summary>
		public virtual IEntityRelation InspectionAttributeLookupEntityUsingIalIdMathematicalOperator
		{
			get
			{
				// This entity has two m:1 links to InspectionAttributeLookup, one for the operator
				// and one for the restriction type. Each carries its own navigator name so the two
				// can be told apart. Both join on IalId, so only the FK field separates them.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InspectionAttributeLookupMathematicalOperator", false);
				relation.AddEntityFieldPair(InspectionAttributeLookupFields.IalId, VESInspectionTypeRestrictionFields.IalIdMathematicalOperator);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESInspectionTypeRestrictionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VESInspectionTypeRestrictionEntity and InspectionAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: InspectionAttributeLookup.IalId - VESInspectionTypeRestriction.IalIdRestrictionType</summary>
		public virtual IEntityRelation InspectionAttributeLookupEntityUsingIalIdRestrictionType
		{
			get
			{
				// This navigator name must stay distinct from
				// "InspectionAttributeLookupMathematicalOperator" because both relations point to
				// the same lookup entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InspectionAttributeLookupRestrictionType", false);
				relation.AddEntityFieldPair(InspectionAttributeLookupFields.IalId, VESInspectionTypeRestrictionFields.IalIdRestrictionType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESInspectionTypeRestrictionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VESInspectionTypeRestrictionEntity and InspectionTypeEntity over the m:1 relation they have, using the relation between the fields: InspectionType.VrpId - VESInspectionTypeRestriction.VrpId</summary>
		public virtual IEntityRelation InspectionTypeEntityUsingVrpId
		{
			get
			{
				// This links the restriction to the inspection type it limits, joined on VrpId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "InspectionType", false);
				relation.AddEntityFieldPair(InspectionTypeFields.VrpId, VESInspectionTypeRestrictionFields.VrpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESInspectionTypeRestrictionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VESInspectionTypeRestrictionEntity and VesselGeneralTypeEntity over the m:1 relation they have, using the relation between the fields: VesselGeneralType.VgtId - VESInspectionTypeRestriction.VgtId</summary>
		public virtual IEntityRelation VesselGeneralTypeEntityUsingVgtId
		{
			get
			{
				// This is the general vessel type link, joined on VgtId. It sits beside the
				// specific vessel type link at line 315, and each has its own FK column.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselGeneralType", false);
				relation.AddEntityFieldPair(VesselGeneralTypeFields.VgtId, VESInspectionTypeRestrictionFields.VgtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGeneralTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESInspectionTypeRestrictionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VESInspectionTypeRestrictionEntity and VestypeEntity over the m:1 relation they have, using the relation between the fields: Vestype.VtyId - VESInspectionTypeRestriction.VtyId</summary>
		public virtual IEntityRelation VestypeEntityUsingVtyId
		{
			get
			{
				// This is the specific vessel type link, joined on VtyId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vestype", false);
				relation.AddEntityFieldPair(VestypeFields.VtyId, VESInspectionTypeRestrictionFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESInspectionTypeRestrictionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object for the relation with the sub type specified with the passed in type</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity in type which the relation has to return.</param>
		/// <returns>IEntityRelation for the relation between the current entity and the related subtype entity</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null because the restriction entity has no subtypes.
			return null;
		}

		/// <summary>Returns the IEntityRelation object for the relation with the super type of this entity</summary>
		/// <returns>IEntityRelation for the relation between the current entity and its supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null because the restriction entity has no supertype.
			return null;
		}
		#endregion

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVESInspectionTypeRestrictionRelations
	{
		/// <summary>
		/// Each field holds one shared instance that is built on first access to the class. Sync
		/// code reuses it, so it must not be changed.
		/// </summary>
		internal static readonly IEntityRelation InspectionAttributeLookupEntityUsingIalIdMathematicalOperatorStatic = new VESInspectionTypeRestrictionRelations().InspectionAttributeLookupEntityUsingIalIdMathematicalOperator;
		internal static readonly IEntityRelation InspectionAttributeLookupEntityUsingIalIdRestrictionTypeStatic = new VESInspectionTypeRestrictionRelations().InspectionAttributeLookupEntityUsingIalIdRestrictionType;
		internal static readonly IEntityRelation InspectionTypeEntityUsingVrpIdStatic = new VESInspectionTypeRestrictionRelations().InspectionTypeEntityUsingVrpId;
		internal static readonly IEntityRelation VesselGeneralTypeEntityUsingVgtIdStatic = new VESInspectionTypeRestrictionRelations().VesselGeneralTypeEntityUsingVgtId;
		internal static readonly IEntityRelation VestypeEntityUsingVtyIdStatic = new VESInspectionTypeRestrictionRelations().VestypeEntityUsingVtyId;

		/// <summary>CTor</summary>
		static StaticVESInspectionTypeRestrictionRelations()
		{
		}
	}
}
