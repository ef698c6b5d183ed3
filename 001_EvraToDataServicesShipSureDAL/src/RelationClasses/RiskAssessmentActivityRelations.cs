using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RiskAssessmentActivity. </summary>
	public class RiskAssessmentActivityRelations
	{
		/// <summary>CTor</summary>
		public RiskAssessmentActivityRelations()
		{
		}

		/// <summary>Gets all relations of the RiskAssessmentActivityEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the entity doesn't have any relations</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every relation property must be listed here; one left out is not seen by code that
			// walks all relations of the entity, such as prefetching or cascading.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.JsaHazardEntityUsingRagId);
			toReturn.Add(this.JsaRiskAssessmentEntityUsingRagId);
			toReturn.Add(this.MocHazardEntityUsingRagId);
			toReturn.Add(this.MocRiskAssessmentEntityUsingRagId);
			toReturn.Add(this.PPMRiskAssessmentEntityUsingRagId);
			toReturn.Add(this.PPMRiskHazardEntityUsingRagId);
			toReturn.Add(this.RiskAssessmentGeneralHazardsEntityUsingRagId);
			toReturn.Add(this.RiskAssessmentGenericBookmarkEntityUsingRagId);
			toReturn.Add(this.RAAttributeLookupEntityUsingRalIdType);
			// The last two entries are m:1 relations where this entity holds the foreign key; the
			// rest are 1:n relations keyed on RagId.
			toReturn.Add(this.RiskAssessmentAreaEntityUsingNtyId);
			return toReturn;
		}
		
		#region Class Property Declarations

        /// <summary>Returns a new IEntityRelation object, between RiskAssessmentActivityEntity and JsaHazardEntity over the 1:n relation they have, using the relation between the fields: RiskAssessmentActivity.RagId - JsaHazard.RagId</summary>
		public virtual IEntityRelation JsaHazardEntityUsingRagId
		{
			get
			{
				// Each getter builds a new relation object on every call, so callers may alter the
				// returned instance without affecting others; the shared copies live in the static
				// class below.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "JsaHazards", true);

				// RagId on this entity is the primary-key side and JsaHazard.RagId the foreign
				// key; the PK field must be passed first, matching the OneToMany direction.
				relation.AddEntityFieldPair(RiskAssessmentActivityFields.RagId, JsaHazardFields.RagId);
				// The PK side here is this entity, so its inheritance info is fetched with true,
				// while the related entity's uses false; the two flags must stay paired with their
				// sides.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentActivityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaHazardEntity", false);
				return relation;
			}
		}

        /// <summary>Returns a new IEntityRelation object, between RiskAssessmentActivityEntity and JsaRiskAssessmentEntity over the 1:n relation they have, using the relation between the fields: RiskAssessmentActivity.RagId - JsaRiskAssessment.RagId</summary>
		public virtual IEntityRelation JsaRiskAssessmentEntityUsingRagId
		{
			get
			{
				// The name "JsaRiskAssessments" must equal the collection property on the activity
				// entity that this relation fills.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "JsaRiskAssessments", true);

				relation.AddEntityFieldPair(RiskAssessmentActivityFields.RagId, JsaRiskAssessmentFields.RagId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentActivityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaRiskAssessmentEntity", false);
				return relation;
			}
		}

        /// <summary>Returns a new IEntityRelation object, between RiskAssessmentActivityEntity and MocHazardEntity over the 1:n relation they have, using the relation between the fields: RiskAssessmentActivity.RagId - MocHazard.RagId</summary>
		public virtual IEntityRelation MocHazardEntityUsingRagId
		{
			get
			{
				// As for the JSA relations, the string is the name of the collection on the
				// activity that holds the related MOC hazards.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MocHazards", true);

				relation.AddEntityFieldPair(RiskAssessmentActivityFields.RagId, MocHazardFields.RagId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentActivityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocHazardEntity", false);
				return relation;
			}
		}

        /// <summary>Returns a new IEntityRelation object, between RiskAssessmentActivityEntity and MocRiskAssessmentEntity over the 1:n relation they have, using the relation between the fields: RiskAssessmentActivity.RagId - MocRiskAssessment.RagId</summary>
		public virtual IEntityRelation MocRiskAssessmentEntityUsingRagId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MocRiskAssessments", true);

				relation.AddEntityFieldPair(RiskAssessmentActivityFields.RagId, MocRiskAssessmentFields.RagId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentActivityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocRiskAssessmentEntity", false);
				return relation;
			}
		}

        /// <summary>Returns a new IEntityRelation object, between RiskAssessmentActivityEntity and PPMRiskAssessmentEntity over the 1:n relation they have, using the relation between the fields: RiskAssessmentActivity.RagId - PPMRiskAssessment.RagId</summary>
		public virtual IEntityRelation PPMRiskAssessmentEntityUsingRagId
		{
			get
			{
				// PPM risk assessments hang off the same RagId key as the other 1:n relations, so
				// deleting or changing an activity's RagId touches all of these child sets.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMRiskAssessments", true);

				relation.AddEntityFieldPair(RiskAssessmentActivityFields.RagId, PPMRiskAssessmentFields.RagId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentActivityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRiskAssessmentEntity", false);
				return relation;
			}
		}

        /// <summary>Returns a new IEntityRelation object, between RiskAssessmentActivityEntity and PPMRiskHazardEntity over the 1:n relation they have, using the relation between the fields: RiskAssessmentActivity.RagId - PPMRiskHazard.RagId</summary>
		public virtual IEntityRelation PPMRiskHazardEntityUsingRagId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PPMRiskHazards", true);

				relation.AddEntityFieldPair(RiskAssessmentActivityFields.RagId, PPMRiskHazardFields.RagId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentActivityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRiskHazardEntity", false);
				return relation;
			}
		}

        /// <summary>Returns a new IEntityRelation object, between RiskAssessmentActivityEntity and RiskAssessmentGeneralHazardsEntity over the 1:n relation they have, using the relation between the fields: RiskAssessmentActivity.RagId - RiskAssessmentGeneralHazards.RagId</summary>
		public virtual IEntityRelation RiskAssessmentGeneralHazardsEntityUsingRagId
		{
			get
			{
				// The collection name is the same as the entity name here, without an added plural
				// "s", and must keep matching the property on the activity entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RiskAssessmentGeneralHazards", true);

				relation.AddEntityFieldPair(RiskAssessmentActivityFields.RagId, RiskAssessmentGeneralHazardsFields.RagId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentActivityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentGeneralHazardsEntity", false);
				return relation;
			}
		}

        /// <summary>Returns a new IEntityRelation object, between RiskAssessmentActivityEntity and RiskAssessmentGenericBookmarkEntity over the 1:n relation they have, using the relation between the fields: RiskAssessmentActivity.RagId - RiskAssessmentGenericBookmark.RagId</summary>
		public virtual IEntityRelation RiskAssessmentGenericBookmarkEntityUsingRagId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RiskAssessmentGenericBookmarks", true);

				relation.AddEntityFieldPair(RiskAssessmentActivityFields.RagId, RiskAssessmentGenericBookmarkFields.RagId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentActivityEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentGenericBookmarkEntity", false);
				return relation;
			}
		}

        /// <summary> Returns a new IEntityRelation object, between RiskAssessmentActivityEntity and RAAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
        /// RiskAssessmentActivity.RalIdType - RAAttributeLookup.RalId
        /// </summary>
		public virtual IEntityRelation RAAttributeLookupEntityUsingRalIdType
		{
			get
			{
				// The false flag marks this entity as the FK side; unlike the 1:n relations above,
				// here the activity holds the key that refers to the lookup row.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "RAAttributeLookup", false);
				
				// The field pair is given primary-key side first, so the lookup's RalId comes
				// before this entity's RalIdType; swapping them would make this entity the PK side
				// and break joins and syncing.
				relation.AddEntityFieldPair(RAAttributeLookupFields.RalId, RiskAssessmentActivityFields.RalIdType);

				// The lookup is the PK side of this m:1 relation, so its inheritance info is
				// requested with false, the reverse of the flag used for the activity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RAAttributeLookupEntity", false);
				// This entity is the FK side here, so its inheritance info is fetched with true,
				// the mirror of the 1:n relations where it is the PK side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentActivityEntity", true);

				return relation;
			}
		}

        /// <summary>Returns a new IEntityRelation object, between RiskAssessmentActivityEntity and RiskAssessmentAreaEntity over the m:1 relation they have, using the relation between the fields: RiskAssessmentActivity.NtyId - RiskAssessmentArea.NtyId</summary>
		public virtual IEntityRelation RiskAssessmentAreaEntityUsingNtyId
		{
			get
			{
				// "RiskAssessmentArea" is the name of the single-entity field on the activity that
				// this relation fills; it must match that property name or fetching and syncing
				// through it fail.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "RiskAssessmentArea", false);
				
				// As with the lookup relation, the area's NtyId is the primary-key field and goes
				// first; this entity's NtyId is the foreign key that points at it.
				relation.AddEntityFieldPair(RiskAssessmentAreaFields.NtyId, RiskAssessmentActivityFields.NtyId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAreaEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentActivityEntity", true);

				return relation;
			}
		}
		
		#endregion

			
		#region Static Class Property Declarations

		/// <summary>Creates and returns a new IEntityRelation object which relates the Entity this type factory is for to another Entity</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null;}
		/// <summary>Creates and returns a new IEntityRelation object which relates the Entity this type factory is for to its supertype Entity</summary>
		public virtual IEntityRelation GetSuperTypeRelation() {return null;}
		
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRiskAssessmentActivityRelations
	{
		/// <summary>
		/// These shared instances are built once, when the class is first used, by calling each
		/// getter on a throwaway factory, so they hold the same field pairs and inheritance info as
		/// a fresh call.
		/// </summary>
		internal static readonly IEntityRelation JsaHazardEntityUsingRagIdStatic = new RiskAssessmentActivityRelations().JsaHazardEntityUsingRagId;
		internal static readonly IEntityRelation JsaRiskAssessmentEntityUsingRagIdStatic = new RiskAssessmentActivityRelations().JsaRiskAssessmentEntityUsingRagId;
		internal static readonly IEntityRelation MocHazardEntityUsingRagIdStatic = new RiskAssessmentActivityRelations().MocHazardEntityUsingRagId;
		internal static readonly IEntityRelation MocRiskAssessmentEntityUsingRagIdStatic = new RiskAssessmentActivityRelations().MocRiskAssessmentEntityUsingRagId;
		internal static readonly IEntityRelation PPMRiskAssessmentEntityUsingRagIdStatic = new RiskAssessmentActivityRelations().PPMRiskAssessmentEntityUsingRagId;
		internal static readonly IEntityRelation PPMRiskHazardEntityUsingRagIdStatic = new RiskAssessmentActivityRelations().PPMRiskHazardEntityUsingRagId;
		internal static readonly IEntityRelation RiskAssessmentGeneralHazardsEntityUsingRagIdStatic = new RiskAssessmentActivityRelations().RiskAssessmentGeneralHazardsEntityUsingRagId;
		internal static readonly IEntityRelation RiskAssessmentGenericBookmarkEntityUsingRagIdStatic = new RiskAssessmentActivityRelations().RiskAssessmentGenericBookmarkEntityUsingRagId;
		internal static readonly IEntityRelation RAAttributeLookupEntityUsingRalIdTypeStatic = new RiskAssessmentActivityRelations().RAAttributeLookupEntityUsingRalIdType;
		/// <summary>
		/// Being static readonly, these objects are shared by every caller; they must not be
		/// changed after creation, or all syncing that reuses them would be affected.
		/// </summary>
		internal static readonly IEntityRelation RiskAssessmentAreaEntityUsingNtyIdStatic = new RiskAssessmentActivityRelations().RiskAssessmentAreaEntityUsingNtyId;
	}
}
