using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PosCharterHistory. </summary>
	public class PosCharterHistoryRelations
	{
		/// <summary>Returns all relations of the entity as a list with IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The order of this list follows the getters and does not rank the relations; each
			// entry is a new instance.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.POSCharterConsumptionHistoryEntityUsingHchId);
			toReturn.Add(this.UserDetailEntityUsingHchUpdatedBy);
			toReturn.Add(this.CharterEntityUsingChtId);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkId);
			return toReturn;
		}

		/// <summary>Returns a new 1:n relation between PosCharterHistoryEntity and POSCharterConsumptionHistoryEntity over HchId.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSCharterConsumptionHistoryEntityUsingHchId
		{
			get
			{
				// true marks this end as holding the collection navigator
				// "POSCharterConsumptionHistories", one history row with many consumption rows.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "POSCharterConsumptionHistories", true);
				// PK field HchId on this entity comes first and the FK on the consumption history
				// second; this order matches the m:1 relation on the other side.
				relation.AddEntityFieldPair(PosCharterHistoryFields.HchId, POSCharterConsumptionHistoryFields.HchId);
				// true here because in a 1:n relation this entity, the PK side, owns the relation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosCharterHistoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCharterConsumptionHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new m:1 relation between PosCharterHistoryEntity and UserDetailEntity over HchUpdatedBy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingHchUpdatedBy
		{
			get
			{
				// The navigator "UserDetail" refers to the user in HchUpdatedBy; there is no
				// separate relation for the creating user.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserDetail", false);
				// UsrId is the key on UserDetail, and HchUpdatedBy holds it as a foreign key.
				relation.AddEntityFieldPair(UserDetailFields.UsrId, PosCharterHistoryFields.HchUpdatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosCharterHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new m:1 relation between PosCharterHistoryEntity and CharterEntity over ChtId.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CharterEntityUsingChtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Charter", false);
				// The charter history and its consumption rows each keep their own ChtId, so both
				// can join to Charter without passing through each other.
				relation.AddEntityFieldPair(CharterFields.ChtId, PosCharterHistoryFields.ChtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CharterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosCharterHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new m:1 relation between PosCharterHistoryEntity and PosAttributeLookupEntity over PlkId.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PosAttributeLookup", false);
				// Unlike the consumption history, this side joins on the plain PlkId column.
				relation.AddEntityFieldPair(PosAttributeLookupFields.PlkId, PosCharterHistoryFields.PlkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosCharterHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype; this entity has none.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the relation to the supertype; this entity has none.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPosCharterHistoryRelations
	{
		/// <summary>
		/// Static copies are built once and shared for syncing; code that changes a relation should
		/// use the getters, not these fields.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSCharterConsumptionHistoryEntityUsingHchIdStatic = new PosCharterHistoryRelations().POSCharterConsumptionHistoryEntityUsingHchId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingHchUpdatedByStatic = new PosCharterHistoryRelations().UserDetailEntityUsingHchUpdatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CharterEntityUsingChtIdStatic = new PosCharterHistoryRelations().CharterEntityUsingChtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdStatic = new PosCharterHistoryRelations().PosAttributeLookupEntityUsingPlkId;

		/// <summary>CTor</summary>
		static StaticPosCharterHistoryRelations()
		{
		}
	}
}
