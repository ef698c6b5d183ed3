using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PrlPayscaleItem. </summary>
	public class PrlPayscaleItemRelations
	{
		/// <summary>CTor</summary>
		public PrlPayscaleItemRelations()
		{
		}

		/// <summary>Gets all relations of the PrlPayscaleItemEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both contract payscale map relations are listed. Prefetching by PswId and by
			// PswIdPrintOnly are separate paths and can return different rows.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.CrewContractDetailEntityUsingPswId);
			relations.Add(this.PRLContractPayscaleMapEntityUsingPswId);
			relations.Add(this.PRLContractPayscaleMapEntityUsingPswIdPrintOnly);
			return relations;
		}


		/// <summary>Returns a new IEntityRelation object, between PrlPayscaleItemEntity and CrewContractDetailEntity over the 1:n relation they have, using the relation between the fields: PrlPayscaleItem.PswId - CrewContractDetail.PswId</summary>
		public virtual IEntityRelation CrewContractDetailEntityUsingPswId
		{
			get
			{
				// The payscale item is the primary key side, so the flag is true. Contract detail
				// rows point back to it through PswId.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewContractDetails", true);

				relation.AddEntityFieldPair(PrlPayscaleItemFields.PswId, CrewContractDetailFields.PswId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleItemEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PrlPayscaleItemEntity and PRLContractPayscaleMapEntity over the 1:n relation they have, using the relation between the fields: PrlPayscaleItem.PswId - PRLContractPayscaleMap.PswId</summary>
		public virtual IEntityRelation PRLContractPayscaleMapEntityUsingPswId
		{
			get
			{
				// This is the plain PswId link. Map rows that reference the item only through
				// PswIdPrintOnly are reached through the next relation, not this one.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLContractPayscaleMaps", true);

				relation.AddEntityFieldPair(PrlPayscaleItemFields.PswId, PRLContractPayscaleMapFields.PswId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleItemEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLContractPayscaleMapEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PrlPayscaleItemEntity and PRLContractPayscaleMapEntity over the 1:n relation they have, using the relation between the fields: PrlPayscaleItem.PswId - PRLContractPayscaleMap.PswIdPrintOnly</summary>
		public virtual IEntityRelation PRLContractPayscaleMapEntityUsingPswIdPrintOnly
		{
			get
			{
				// The mapped name "PrlcontractPayscaleMaps1" uses a different casing from
				// "PRLContractPayscaleMaps". It is the name this second collection is exposed
				// under, so it must stay as it is and stay distinct.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlcontractPayscaleMaps1", true);

				// Same primary key PswId as the plain link, but joined on the map's PswIdPrintOnly
				// column.
				relation.AddEntityFieldPair(PrlPayscaleItemFields.PswId, PRLContractPayscaleMapFields.PswIdPrintOnly);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleItemEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLContractPayscaleMapEntity", false);

				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object for the sub type entity of this entity. This entity has no subtype entities, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity to get the relation object for.</param>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the IEntityRelation object if this entity is a subtype, otherwise null</summary>
		/// <returns>null, as this entity isn't a subtype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
