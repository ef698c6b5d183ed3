using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewMobilisationCheckListSnapshot. </summary>
	public class CrewMobilisationCheckListSnapshotRelations
	{
		/// <summary>CTor</summary>
		public CrewMobilisationCheckListSnapshotRelations()
		{
		}

		/// <summary>Gets all relations of the CrewMobilisationCheckListSnapshotEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The header relation is listed before the type relation, which keeps the returned
			// order matching the order the properties are declared in.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewMobilisationCheckListHeaderEntityUsingMchId);
			toReturn.Add(this.CrewMobilisationCheckListTypeEntityUsingMltId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewMobilisationCheckListSnapshotEntity and CrewMobilisationCheckListHeaderEntity over the m:1 relation they have, using the relation between the fields: CrewMobilisationCheckListSnapshot.MchId - CrewMobilisationCheckListHeader.MchId</summary>
		public virtual IEntityRelation CrewMobilisationCheckListHeaderEntityUsingMchId
		{
			get
			{
				// The snapshot is the foreign key side here, so the header is resolved as the
				// single related entity through MchId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewMobilisationCheckListHeader", false);
				// The header's MchId is the primary key and comes first, mirroring the one-to-many
				// relation declared on the header side.
				relation.AddEntityFieldPair(CrewMobilisationCheckListHeaderFields.MchId, CrewMobilisationCheckListSnapshotFields.MchId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobilisationCheckListHeaderEntity", false);
				// True marks the snapshot as the foreign key side, which is the opposite of the
				// header relations class where the snapshot takes false.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobilisationCheckListSnapshotEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMobilisationCheckListSnapshotEntity and CrewMobilisationCheckListTypeEntity over the m:1 relation they have, using the relation between the fields: CrewMobilisationCheckListSnapshot.MltId - CrewMobilisationCheckListType.MltId</summary>
		public virtual IEntityRelation CrewMobilisationCheckListTypeEntityUsingMltId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewMobilisationCheckListType", false);
				// The type's MltId comes first as the primary key side and the snapshot's MltId
				// second as the foreign key.
				relation.AddEntityFieldPair(CrewMobilisationCheckListTypeFields.MltId, CrewMobilisationCheckListSnapshotFields.MltId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobilisationCheckListTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobilisationCheckListSnapshotEntity", true);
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
	internal static class StaticCrewMobilisationCheckListSnapshotRelations
	{
		/// <summary>
		/// Both shared instances are built from separate relations objects, so the two fields never
		/// point to the same relation.
		/// </summary>
		internal static readonly IEntityRelation CrewMobilisationCheckListHeaderEntityUsingMchIdStatic = new CrewMobilisationCheckListSnapshotRelations().CrewMobilisationCheckListHeaderEntityUsingMchId;
		internal static readonly IEntityRelation CrewMobilisationCheckListTypeEntityUsingMltIdStatic = new CrewMobilisationCheckListSnapshotRelations().CrewMobilisationCheckListTypeEntityUsingMltId;

		/// <summary>CTor</summary>
		static StaticCrewMobilisationCheckListSnapshotRelations()
		{
		}
	}
}
