using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWOBAppraisalItem. </summary>
	public class CRWOBAppraisalItemRelations
	{
		/// <summary>CTor</summary>
		public CRWOBAppraisalItemRelations()
		{
		}

		/// <summary>Gets all relations of the CRWOBAppraisalItemEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Only two relations are returned, and both are many-to-one from the appraisal item to
			// its parents.
			toReturn.Add(this.CrewAppraisalItemDetailEntityUsingAidId);
			toReturn.Add(this.CRWOBAppraisalEntityUsingCahId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between CRWOBAppraisalItemEntity and CrewAppraisalItemDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBAppraisalItem.AidId - CrewAppraisalItemDetail.AidId
		/// </summary>
		public virtual IEntityRelation CrewAppraisalItemDetailEntityUsingAidId
		{
			get
			{
				// The navigator name matches the item detail entity, and false leaves the relation
				// not weak.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAppraisalItemDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalItemDetailFields.AidId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAppraisalItemFields.AidId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalItemDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalItemEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAppraisalItemEntity and CRWOBAppraisalEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBAppraisalItem.CahId - CRWOBAppraisal.CahId
		/// </summary>
		public virtual IEntityRelation CRWOBAppraisalEntityUsingCahId
		{
			get
			{
				// This matches the CahId relation in the comments detail factory, differing only
				// in which entity is on the foreign key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CRWOBAppraisal", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAppraisalFields.CahId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAppraisalItemFields.CahId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalEntity", false);
				// True for the foreign key side marks the appraisal item as the entity holding
				// CahId.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalItemEntity", true);
				return relation;
			}
		}
		#endregion

		#region Custom Relation code

		/// <summary>Returns the IEntityRelation object for the relation which specificed entity is the sub type in.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The requested sub type relation or null if not available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null is returned for any name, null included, because no subtype relations exist
			// here.
			return null; // no subtype relations in this factory
		}

		/// <summary>Returns the IEntityRelation object for the relation to the super type of this factory</summary>
		/// <returns>The requested supertype relation of the entity relation factory of this class or null if not available</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null; // no supertype relations in this factory
		}

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWOBAppraisalItemRelations
	{
		/// <summary>
		/// The static instances are built once and shared, so code that uses them must not change
		/// their field pairs or inheritance info.
		/// </summary>
		internal static readonly IEntityRelation CrewAppraisalItemDetailEntityUsingAidIdStatic = new CRWOBAppraisalItemRelations().CrewAppraisalItemDetailEntityUsingAidId;
		internal static readonly IEntityRelation CRWOBAppraisalEntityUsingCahIdStatic = new CRWOBAppraisalItemRelations().CRWOBAppraisalEntityUsingCahId;
	}
}
