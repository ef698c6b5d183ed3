using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FindingAction. </summary>
	public class FindingActionRelations
	{
		/// <summary>CTor</summary>
		public FindingActionRelations()
		{
		}

		/// <summary>Gets all relations of the FindingActionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The list has four new relations: three 1:1 and one m:1.
			toReturn.Add(this.UserDetailEntityUsingDacUserId);
			toReturn.Add(this.InspectionEntityUsingVstId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.DefectWorkOrderEntityUsingDwoId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between FindingActionEntity and UserDetailEntity over the 1:1 relation they have, using the relation between the fields:
		/// FindingAction.DacUserId - UserDetail.UsrId
		/// </summary>
		public virtual IEntityRelation UserDetailEntityUsingDacUserId
		{
			get
			{
				// Though the relation is 1:1, the finding action still holds the foreign key
				// DacUserId, so the start flag is false.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "UserDetail", false);
				// The user's UsrId is the key and DacUserId is the foreign key; the field names
				// differ, so the pair must stay in this order.
				relation.AddEntityFieldPair(UserDetailFields.UsrId, FindingActionFields.DacUserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FindingActionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FindingActionEntity and InspectionEntity over the 1:1 relation they have, using the relation between the fields:
		/// FindingAction.VstId - Inspection.VstId
		/// </summary>
		public virtual IEntityRelation InspectionEntityUsingVstId
		{
			get
			{
				// This is 1:1 on VstId; the action side carries the foreign key, as the true flag
				// for the FK side on line 455 shows.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Inspection", false);
				relation.AddEntityFieldPair(InspectionFields.VstId, FindingActionFields.VstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FindingActionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FindingActionEntity and VesselEntity over the 1:1 relation they have, using the relation between the fields:
		/// FindingAction.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// This is declared 1:1 here, while EUMRVVoyageHeader declares its link to Vessel
				// as m:1.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, FindingActionFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FindingActionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FindingActionEntity and DefectWorkOrderEntity over the m:1 relation they have, using the relation between the fields:
		/// FindingAction.DwoId - DefectWorkOrder.DwoId
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingDwoId
		{
			get
			{
				// Unlike the three 1:1 relations above, many actions can point at one work order.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DefectWorkOrder", false);
				relation.AddEntityFieldPair(DefectWorkOrderFields.DwoId, FindingActionFields.DwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FindingActionEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>Retrieves the related entity of type 'XX', using a relation of type 'YY'</summary>
		/// <returns>A new IEntityRelation instance, or null if the relation isn't available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Every name falls to default and returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Retrieves the related entity of type 'XX', using a relation of type 'YY'</summary>
		/// <returns>A new IEntityRelation instance, or null if the relation isn't available.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFindingActionRelations
	{
		/// <summary>
		/// These are built once on first use and shared.
		/// </summary>
		internal static readonly IEntityRelation UserDetailEntityUsingDacUserIdStatic = new FindingActionRelations().UserDetailEntityUsingDacUserId;
		internal static readonly IEntityRelation InspectionEntityUsingVstIdStatic = new FindingActionRelations().InspectionEntityUsingVstId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new FindingActionRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingDwoIdStatic = new FindingActionRelations().DefectWorkOrderEntityUsingDwoId;
		/// <summary>CTor</summary>
		static StaticFindingActionRelations()
		{
		}
	}
}
