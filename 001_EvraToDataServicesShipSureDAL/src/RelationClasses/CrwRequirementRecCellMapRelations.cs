using System.Collections.Generic;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwRequirementRecCellMap. </summary>
	public class CrwRequirementRecCellMapRelations
	{
		/// <summary>CTor</summary>
		public CrwRequirementRecCellMapRelations()
		{
		}
		
		/// <summary>Gets all relations of the CrwRequirementRecCellMapEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list order is the order the getters are called; callers that walk it get
			// CrewPool first, then CrewRequirement.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewPoolEntityUsingCplIdRecruitment);
			toReturn.Add(this.CrewRequirementEntityUsingReqId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrwRequirementRecCellMapEntity and CrewPoolEntity over the m:1 relation they have, using the relation between the fields:
		/// CrwRequirementRecCellMap.CplIdRecruitment - CrewPool.CplId
		/// </summary>
		public virtual IEntityRelation CrewPoolEntityUsingCplIdRecruitment
		{
			get
			{
				// ManyToOne with "CrewPool" as the field name on this entity; the false flag marks
				// this side as not the primary key side.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPool", false);
				// The PK field comes first and the FK field second; swapping them would join
				// CplIdRecruitment as if it were the key of CrewPool.
				relation.AddEntityFieldPair(CrewPoolFields.CplId, CrwRequirementRecCellMapFields.CplIdRecruitment);
				// The PK side is CrewPool, looked up with false, while the FK side below uses
				// true, matching the direction of this m:1 relation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwRequirementRecCellMapEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwRequirementRecCellMapEntity and CrewRequirementEntity over the m:1 relation they have, using the relation between the fields:
		/// CrwRequirementRecCellMap.ReqId - CrewRequirement.ReqId
		/// </summary>
		public virtual IEntityRelation CrewRequirementEntityUsingReqId
		{
			get
			{
				// Same pattern as the CrewPool relation: many map rows point to one
				// CrewRequirement through ReqId.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRequirement", false);
				// Both columns are named ReqId, yet the order still matters, since the first
				// argument is taken as the primary key field.
				relation.AddEntityFieldPair(CrewRequirementFields.ReqId, CrwRequirementRecCellMapFields.ReqId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwRequirementRecCellMapEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the relationship between the entity and a subtype of this entity. If there is no subtype relation for the subtypeEntityName,
		/// null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
 			// No case labels exist, so every name, including null, falls to default and yields
 			// null; this entity has no subtypes.
 			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the relationship which this entity has with its supertype. If the entity doesn't have a supertype
		/// relationship, this method will return null.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no supertype to join to.
			return null;
		}
	}
}
