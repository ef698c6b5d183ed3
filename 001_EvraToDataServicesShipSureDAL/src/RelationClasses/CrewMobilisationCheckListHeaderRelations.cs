using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewMobilisationCheckListHeader. </summary>
	public class CrewMobilisationCheckListHeaderRelations
	{
		/// <summary>CTor</summary>
		public CrewMobilisationCheckListHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the CrewMobilisationCheckListHeaderEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on each call and holds a new relation object for every entry, so
			// callers may change it without affecting other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewMobCheckListHeaderTemplateMappingEntityUsingMchId);
			toReturn.Add(this.CrewMobilisationCheckListSnapshotEntityUsingMchId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewMobilisationCheckListHeaderEntity and CrewMobCheckListHeaderTemplateMappingEntity over the 1:n relation they have, using the relation between the fields: CrewMobilisationCheckListHeader.MchId - CrewMobCheckListHeaderTemplateMapping.MchId</summary>
		public virtual IEntityRelation CrewMobCheckListHeaderTemplateMappingEntityUsingMchId
		{
			get
			{
				// The final argument marks this side as the primary key side, which matches the
				// true passed for the header's inheritance info below.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMobCheckListHeaderTemplateMappings", true);
				// The header's MchId comes first because in a one-to-many relation the primary key
				// field leads the pair.
				relation.AddEntityFieldPair(CrewMobilisationCheckListHeaderFields.MchId, CrewMobCheckListHeaderTemplateMappingFields.MchId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobilisationCheckListHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobCheckListHeaderTemplateMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMobilisationCheckListHeaderEntity and CrewMobilisationCheckListSnapshotEntity over the 1:n relation they have, using the relation between the fields: CrewMobilisationCheckListHeader.MchId - CrewMobilisationCheckListSnapshot.MchId</summary>
		public virtual IEntityRelation CrewMobilisationCheckListSnapshotEntityUsingMchId
		{
			get
			{
				// The same MchId key as the template mapping relation is used here, so a header
				// row can own both template mappings and snapshots.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewMobilisationCheckListSnapshots", true);
				relation.AddEntityFieldPair(CrewMobilisationCheckListHeaderFields.MchId, CrewMobilisationCheckListSnapshotFields.MchId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobilisationCheckListHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobilisationCheckListSnapshotEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMobilisationCheckListHeaderEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: CrewMobilisationCheckListHeader.CrwId - CrewPersonalDetail.CrwId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// For many-to-one the last argument is false because the header holds the foreign
				// key, not the primary key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// The order is reversed against the one-to-many relations: the CrewPersonalDetail
				// key comes first as the primary key side and the header's CrwId comes second as
				// the foreign key.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewMobilisationCheckListHeaderFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobilisationCheckListHeaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMobilisationCheckListHeaderEntity and CrewServiceDetailEntity over the m:1 relation they have, using the relation between the fields: CrewMobilisationCheckListHeader.SetId - CrewServiceDetail.SetId</summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				// The name passed here is singular, unlike the plural collection names used for
				// one-to-many relations, because it names a single related entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail", false);
				// The CrewServiceDetail SetId is the primary key side, so it is listed before the
				// header's foreign key field.
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewMobilisationCheckListHeaderFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobilisationCheckListHeaderEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}

		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewMobilisationCheckListHeaderRelations
	{
		/// <summary>
		/// Each static field reads its property once, so the shared instance is fixed when the
		/// class is first used and never rebuilt.
		/// </summary>
		internal static readonly IEntityRelation CrewMobCheckListHeaderTemplateMappingEntityUsingMchIdStatic = new CrewMobilisationCheckListHeaderRelations().CrewMobCheckListHeaderTemplateMappingEntityUsingMchId;
		internal static readonly IEntityRelation CrewMobilisationCheckListSnapshotEntityUsingMchIdStatic = new CrewMobilisationCheckListHeaderRelations().CrewMobilisationCheckListSnapshotEntityUsingMchId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewMobilisationCheckListHeaderRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrewMobilisationCheckListHeaderRelations().CrewServiceDetailEntityUsingSetId;

		/// <summary>CTor</summary>
		static StaticCrewMobilisationCheckListHeaderRelations()
		{
		}
	}
}
