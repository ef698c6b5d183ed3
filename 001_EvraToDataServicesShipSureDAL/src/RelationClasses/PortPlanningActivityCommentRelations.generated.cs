using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END		

	/// <summary>Implements the relations factory for the entity: PortPlanningActivityComment. </summary>
	public class PortPlanningActivityCommentRelations
	{
		/// <summary>CTor</summary>
		public PortPlanningActivityCommentRelations()
		{
		}

		/// <summary>Gets all relations of the PortPlanningActivityCommentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both parents of a comment, the activity and the vessel; a fresh list on every call.
			return new List<IEntityRelation>()
			{
				POSPortPlanningActivityEntityUsingPpaId, VesselEntityUsingVesId
			};
		}
	
		/// <summary>Returns a new IEntityRelation object, between PortPlanningActivityCommentEntity and POSPortPlanningActivityEntity over the m:1 relation they have, using the relation between the fields: PortPlanningActivityComment.PpaId - POSPortPlanningActivity.PpaId (m:1)</summary>
		public virtual IEntityRelation POSPortPlanningActivityEntityUsingPpaId
		{
			get
			{
				// A comment points at one port planning activity through PpaId; many comments may
				// share it.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "POSPortPlanningActivity", false);
				// Primary key side first, then the comment's foreign key, which sets the join
				// direction.
				toReturn.AddEntityFieldPair(POSPortPlanningActivityFields.PpaId, PortPlanningActivityCommentFields.PpaId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", false);
				// true marks the comment as the foreign key side for inheritance lookup.
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortPlanningActivityCommentEntity", true);			
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortPlanningActivityCommentEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: PortPlanningActivityComment.VesId - Vessel.VesId (m:1)</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// A comment also points at one vessel through VesId, independent of the activity
				// link.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				// Vessel.VesId is the primary key side and the comment's VesId the foreign key
				// side.
				toReturn.AddEntityFieldPair(VesselFields.VesId, PortPlanningActivityCommentFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortPlanningActivityCommentEntity", true);			
				return toReturn;
			}
		}
	
		#region Custom Relation code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelationCode
		/// <summary>Returns a specific relation object to be used as EntityCollection subtype related entity filter. </summary>
		/// <returns>A new relation object </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype relation exists, so null is returned for any name.
			return null;
		}


		/// <summary>Returns a the relation which is the super type relation of this entity.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null means no supertype relation.
			return null;
		}

		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
}
}
