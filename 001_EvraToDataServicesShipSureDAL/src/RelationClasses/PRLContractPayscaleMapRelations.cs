using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLContractPayscaleMap. </summary>
	public class PRLContractPayscaleMapRelations
	{
		/// <summary>CTor</summary>
		public PRLContractPayscaleMapRelations()
		{
		}

		/// <summary>Gets all relations of the PRLContractPayscaleMapEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewContractDetailEntityUsingCcdId);
			// Two relations lead to the same payscale-item entity through different foreign keys.
			// Both must stay in the list so that each mapping field gets synced.
			toReturn.Add(this.PrlPayscaleItemEntityUsingPswId);
			toReturn.Add(this.PrlPayscaleItemEntityUsingPswIdPrintOnly);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PRLContractPayscaleMapEntity and CrewContractDetailEntity over the m:1 relation they have, using the relation between the fields: CrewContractDetail.CcdId - PRLContractPayscaleMap.CcdId</summary>
		public virtual IEntityRelation CrewContractDetailEntityUsingCcdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewContractDetail", false);
				relation.AddEntityFieldPair(CrewContractDetailFields.CcdId, PRLContractPayscaleMapFields.CcdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLContractPayscaleMapEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PRLContractPayscaleMapEntity and PrlPayscaleItemEntity over the m:1 relation they have, using the relation between the fields: PrlPayscaleItem.PswId - PRLContractPayscaleMap.PswId</summary>
		public virtual IEntityRelation PrlPayscaleItemEntityUsingPswId
		{
			get
			{
				// Both the PswId relation and the PswIdPrintOnly relation point at
				// PrlPayscaleItem, so the second one needs its own navigator name.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PrlPayscaleItem", false);
				relation.AddEntityFieldPair(PrlPayscaleItemFields.PswId, PRLContractPayscaleMapFields.PswId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLContractPayscaleMapEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PRLContractPayscaleMapEntity and PrlPayscaleItemEntity over the m:1 relation they have, using the relation between the fields: PrlPayscaleItem.PswId - PRLContractPayscaleMap.PswIdPrintOnly</summary>
		public virtual IEntityRelation PrlPayscaleItemEntityUsingPswIdPrintOnly
		{
			get
			{
				// The navigator name "PrlPayscaleItem1" tells this relation apart from
				// "PrlPayscaleItem". Renaming either one to match the other would make the two
				// navigators collide.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PrlPayscaleItem1", false);
				// This relation joins on PswIdPrintOnly, not PswId, even though the target key
				// field is the same.
				relation.AddEntityFieldPair(PrlPayscaleItemFields.PswId, PRLContractPayscaleMapFields.PswIdPrintOnly);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLContractPayscaleMapEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation with the subtype with the specified name. If there is none, will return null.</summary>
		/// <param name="subTypeEntityName">The subtype entity name.</param>
		/// <returns>Null if not applicable.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the related super type relationship. If there is none, will return null.</summary>
		/// <returns>Null if not applicable (so type is not a subtype).</returns>
		/// <remarks>Only applicable if this entity is a sub type.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
