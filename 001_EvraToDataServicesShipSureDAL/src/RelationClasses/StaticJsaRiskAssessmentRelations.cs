using System.Collections.Generic;

using System.Data.SqlTypes;


using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: JsaRiskAssessment. </summary>
	public class JsaRiskAssessmentRelations
	{
		/// <summary>CTor</summary>
		public JsaRiskAssessmentRelations()
		{
		}

		/// <summary>Gets all relations of the JsaRiskAssessmentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call, and each Add runs a getter that creates a new
			// relation object, so callers may change the result without touching the shared static
			// instances.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.JsaBookmarkEntityUsingJraId);
			toReturn.Add(this.JsaHazardEntityUsingJraId);
			toReturn.Add(this.JsaJobDetailEntityUsingJjdId);
			toReturn.Add(this.RiskAssessmentActivityEntityUsingRagId);
			toReturn.Add(this.RiskAssessmentVesselEntityUsingRavId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between JsaRiskAssessmentEntity and JsaBookmarkEntity over the 1:n relation they have, using the relation between the fields: JsaRiskAssessment.JraId - JsaBookmark.JraId</summary>
		public virtual IEntityRelation JsaBookmarkEntityUsingJraId
		{
			// This getter builds a new object on every read; the shared copy lives in
			// StaticJsaRiskAssessmentRelations.
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaBookmarks", true);
				// The field pair always lists the primary key side first and the foreign key side
				// second, even though both columns are named JraId.
				relation.AddEntityFieldPair(JsaRiskAssessmentFields.JraId, JsaBookmarkFields.JraId);
				// The true flag on the relation and on the PK-side inheritance lookup marks this
				// entity as the side that starts the 1:n navigation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaRiskAssessmentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaBookmarkEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between JsaRiskAssessmentEntity and JsaHazardEntity over the 1:n relation they have, using the relation between the fields: JsaRiskAssessment.JraId - JsaHazard.JraId</summary>
		public virtual IEntityRelation JsaHazardEntityUsingJraId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaHazards", true);
				relation.AddEntityFieldPair(JsaRiskAssessmentFields.JraId, JsaHazardFields.JraId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaRiskAssessmentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaHazardEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between JsaRiskAssessmentEntity and JsaJobDetailEntity over the m:1 relation they have, using the relation between the fields: JsaJobDetail.JjdId - JsaRiskAssessment.JjdId</summary>
		public virtual IEntityRelation JsaJobDetailEntityUsingJjdId
		{
			get
			{
				// For m:1 the flags flip: false on the relation and the PK side, true on the FK
				// side, since this entity holds the foreign key JjdId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "JsaJobDetail", false);
				// The parent key JsaJobDetail.JjdId goes first; swapping the order would reverse
				// the join direction.
				relation.AddEntityFieldPair(JsaJobDetailFields.JjdId, JsaRiskAssessmentFields.JjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaJobDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaRiskAssessmentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between JsaRiskAssessmentEntity and RiskAssessmentActivityEntity over the m:1 relation they have, using the relation between the fields: RiskAssessmentActivity.RagId - JsaRiskAssessment.RagId</summary>
		public virtual IEntityRelation RiskAssessmentActivityEntityUsingRagId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentActivity", false);
				// RagId on this entity is the foreign key and must match an existing
				// RiskAssessmentActivity.RagId.
				relation.AddEntityFieldPair(RiskAssessmentActivityFields.RagId, JsaRiskAssessmentFields.RagId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentActivityEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaRiskAssessmentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between JsaRiskAssessmentEntity and RiskAssessmentVesselEntity over the m:1 relation they have, using the relation between the fields: RiskAssessmentVessel.RavId - JsaRiskAssessment.RavId</summary>
		public virtual IEntityRelation RiskAssessmentVesselEntityUsingRavId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentVessel", false);
				// RavId on this entity is the foreign key and must match an existing
				// RiskAssessmentVessel.RavId.
				relation.AddEntityFieldPair(RiskAssessmentVesselFields.RavId, JsaRiskAssessmentFields.RavId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaRiskAssessmentEntity", true);
				return relation;
			}
		}



		/// <summary>Gets the type of the subType of the JsaRiskAssessmentEntity by the subType name passed when the subType is a TargetPerEntityType subtype.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The type of subType indicated by the passed in name, or null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The name is ignored and null is always returned, since no subtypes are declared.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Gets the IEntityRelation object denoting the SuperType relation for the JsaRiskAssessmentEntity</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticJsaRiskAssessmentRelations
	{
		/// <summary>
		/// Built once when the type is first used; the shared instance is reused for syncing and
		/// should not be changed.
		/// </summary>
		internal static readonly IEntityRelation JsaBookmarkEntityUsingJraIdStatic = new JsaRiskAssessmentRelations().JsaBookmarkEntityUsingJraId;
		internal static readonly IEntityRelation JsaHazardEntityUsingJraIdStatic = new JsaRiskAssessmentRelations().JsaHazardEntityUsingJraId;
		internal static readonly IEntityRelation JsaJobDetailEntityUsingJjdIdStatic = new JsaRiskAssessmentRelations().JsaJobDetailEntityUsingJjdId;
		internal static readonly IEntityRelation RiskAssessmentActivityEntityUsingRagIdStatic = new JsaRiskAssessmentRelations().RiskAssessmentActivityEntityUsingRagId;
		internal static readonly IEntityRelation RiskAssessmentVesselEntityUsingRavIdStatic = new JsaRiskAssessmentRelations().RiskAssessmentVesselEntityUsingRavId;

		/// <summary>CTor</summary>
		static StaticJsaRiskAssessmentRelations()
		{
		}
	}
}
