using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RiskAssessmentVesselBookmark. </summary>
	public class RiskAssessmentVesselBookmarkRelations
	{
		/// <summary>CTor</summary>
		public RiskAssessmentVesselBookmarkRelations()
		{
		}

		/// <summary>Gets all relations of the RiskAssessmentVesselBookmarkEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list comes out in property order: the lookup parent, the hazard parent and the
			// vessel parent. All three relations are many-to-one.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.BookmarkLookupEntityUsingBklId);
			toReturn.Add(this.RiskAssessmentHazardsEntityUsingRahId);
			toReturn.Add(this.RiskAssessmentVesselEntityUsingRavId);
			return toReturn;
		}

		/// <summary>Returns an IEntityRelation object, representing a many-to-one relation between the RiskAssessmentVesselBookmarkEntity and the BookmarkLookupEntity using the relation between the fields: RiskAssessmentVesselBookmark.BklId - BookmarkLookup.BklId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BookmarkLookupEntityUsingBklId
		{
			get
			{
				// The relation is many-to-one and false marks the start entity as the foreign-key
				// side; the name "BookmarkLookup" is the single related entity, not a collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BookmarkLookup", false);
				// The pair still lists the primary key first, so the field on BookmarkLookup comes
				// before the bookmark's own BklId.
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.BookmarkLookupFields.BklId, (SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentVesselBookmarkFields.BklId);
				// The parent is looked up with false and the bookmark with true, the reverse of
				// the one-to-many pattern, because here the start entity holds the foreign key.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BookmarkLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselBookmarkEntity", true);
				return relation;
			}
		}
		/// <summary>Returns an IEntityRelation object, representing a many-to-one relation between the RiskAssessmentVesselBookmarkEntity and the RiskAssessmentHazardsEntity using the relation between the fields: RiskAssessmentVesselBookmark.RahId - RiskAssessmentHazards.RahId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentHazardsEntityUsingRahId
		{
			get
			{
				// The name is singular, "RiskAssessmentHazard", even though the entity is
				// RiskAssessmentHazards; this name is what the mapping matches, not the type name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentHazard", false);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentHazardsFields.RahId, (SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentVesselBookmarkFields.RahId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentHazardsEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselBookmarkEntity", true);
				return relation;
			}
		}
		/// <summary>Returns an IEntityRelation object, representing a many-to-one relation between the RiskAssessmentVesselBookmarkEntity and the RiskAssessmentVesselEntity using the relation between the fields: RiskAssessmentVesselBookmark.RavId - RiskAssessmentVessel.RavId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentVesselEntityUsingRavId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentVessel", false);
				relation.AddEntityFieldPair((SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentVesselFields.RavId, (SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentVesselBookmarkFields.RavId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselBookmarkEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the subtype relation with the subtype represented by the passed in subTypeEntityName.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity, for example 'AddressEntity'</param>
		/// <returns>Subtype relation if found, otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null; RiskAssessmentVesselBookmark has no subtypes.
			return null;
		}
		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the supertype relation of this entity, if there is any.</summary>
		/// <returns>Supertype relation if defined, otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null; there is no supertype.
			return null;
		}
	}
}
