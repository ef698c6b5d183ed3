using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InspectionChapterReference. </summary>
	public class InspectionChapterReferenceRelations
	{
		/// <summary>CTor</summary>
		public InspectionChapterReferenceRelations()
		{
		}

		/// <summary>Gets all relations of the InspectionChapterReferenceEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order here is the order callers see when they walk all relations. Add any new
			// relation property to this list as well, or anything that enumerates relations will
			// never see it.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.InspectionFindingEntityUsingIcrId);
			toReturn.Add(this.RiskAssessmentAreaEntityUsingNtyId);
			toReturn.Add(this.InspectionTypeEntityUsingVrpId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between InspectionChapterReferenceEntity and InspectionFindingEntity over the 1:n relation they have, using the relation between the fields: InspectionChapterReference.IcrId - InspectionFinding.IcrId</summary>
		public virtual IEntityRelation InspectionFindingEntityUsingIcrId
		{
			get
			{
				// The third argument is true because this relation starts from the chapter
				// reference, which holds the primary key. "InspectionFindings" is the name of the
				// collection this relation fills on the chapter reference entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InspectionFindings", true);
				// The primary-key field goes first and the foreign-key field second. Here the
				// start entity's own IcrId is the key that findings point to.
				relation.AddEntityFieldPair(InspectionChapterReferenceFields.IcrId, InspectionFindingFields.IcrId);
				// The chapter reference is the start entity here, so its inheritance info goes on
				// the primary-key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionChapterReferenceEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InspectionChapterReferenceEntity and RiskAssessmentAreaEntity over the m:1 relation they have, using the relation between the fields: InspectionChapterReference.NtyId - RiskAssessmentArea.NtyId</summary>
		public virtual IEntityRelation RiskAssessmentAreaEntityUsingNtyId
		{
			get
			{
				// The third argument is false because the chapter reference is the foreign-key
				// side. It holds NtyId, and many chapter references can point to one risk
				// assessment area.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "RiskAssessmentArea", false);
				// The field pair is always primary key first. So RiskAssessmentArea.NtyId comes
				// before the chapter reference's NtyId, even though the relation starts from the
				// chapter reference.
				relation.AddEntityFieldPair(RiskAssessmentAreaFields.NtyId, InspectionChapterReferenceFields.NtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAreaEntity", false);
				// The start entity sits on the foreign-key side, so its inheritance info is set as
				// the FK-side entity.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionChapterReferenceEntity", true);
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between InspectionChapterReferenceEntity and InspectionTypeEntity over the m:1 relation they have, using the relation between the fields: InspectionChapterReference.VrpId - InspectionType.VrpId</summary>
		public virtual IEntityRelation InspectionTypeEntityUsingVrpId
		{
			get
			{
				// This has the same shape as the risk-area relation. The chapter reference holds
				// VrpId as a foreign key to one InspectionType.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "InspectionType", false);
				// The InspectionType key goes first, as the primary-key side, and the chapter
				// reference field goes second.
				relation.AddEntityFieldPair(InspectionTypeFields.VrpId, InspectionChapterReferenceFields.VrpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionChapterReferenceEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInspectionChapterReferenceRelations
	{
		/// <summary>
		/// This is the same relation as
		/// InspectionFindingRelations.InspectionChapterReferenceEntityUsingIcrId, seen from the
		/// other end. The field pair is identical in both, so changing the key on one side means
		/// changing it on the other.
		/// </summary>
		internal static readonly IEntityRelation InspectionFindingEntityUsingIcrIdStatic = new InspectionChapterReferenceRelations().InspectionFindingEntityUsingIcrId;
		internal static readonly IEntityRelation RiskAssessmentAreaEntityUsingNtyIdStatic = new InspectionChapterReferenceRelations().RiskAssessmentAreaEntityUsingNtyId;
		internal static readonly IEntityRelation InspectionTypeEntityUsingVrpIdStatic = new InspectionChapterReferenceRelations().InspectionTypeEntityUsingVrpId;
	}
}
