using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: POSCharterConsumptionHistory. </summary>
	public class POSCharterConsumptionHistoryRelations
	{
		/// <summary>Returns all relations of the entity as a list with IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each property getter below builds a fresh relation object, so this list holds new
			// instances on every call and callers may change them without affecting other queries.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CharterEntityUsingChtId);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdFuelType);
			toReturn.Add(this.PosCharterHistoryEntityUsingHchId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new m:1 relation between POSCharterConsumptionHistoryEntity and CharterEntity over ChtId.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CharterEntityUsingChtId
		{
			get
			{
				// The name "Charter" is the navigator on this entity; false means the navigator is
				// on the FK side of an m:1 relation, not a collection.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Charter", false);
				// Primary key field first, foreign key field second; swapping them would reverse
				// the join direction.
				relation.AddEntityFieldPair(CharterFields.ChtId, POSCharterConsumptionHistoryFields.ChtId);
				// false marks the PK side as the far end of this relation, and true on the FK side
				// marks it as the entity this factory belongs to.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CharterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCharterConsumptionHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new m:1 relation between POSCharterConsumptionHistoryEntity and PosAttributeLookupEntity over PlkIdFuelType.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdFuelType
		{
			get
			{
				// The FK column is PlkIdFuelType rather than PlkId, so the join uses the fuel type
				// lookup value.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PosAttributeLookup", false);
				// The lookup's PlkId is matched to the fuel type column; this entity has no other
				// relation to PosAttributeLookup.
				relation.AddEntityFieldPair(PosAttributeLookupFields.PlkId, POSCharterConsumptionHistoryFields.PlkIdFuelType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCharterConsumptionHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new m:1 relation between POSCharterConsumptionHistoryEntity and PosCharterHistoryEntity over HchId.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosCharterHistoryEntityUsingHchId
		{
			get
			{
				// Links each consumption row to its charter history row, the counterpart of the
				// 1:n relation in PosCharterHistoryRelations.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PosCharterHistory", false);
				// Both sides use HchId, so the same field pair appears reversed in the 1:n
				// relation on the history side.
				relation.AddEntityFieldPair(PosCharterHistoryFields.HchId, POSCharterConsumptionHistoryFields.HchId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosCharterHistoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCharterConsumptionHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new m:1 relation between POSCharterConsumptionHistoryEntity and VesselEntity over VesId.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, POSCharterConsumptionHistoryFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCharterConsumptionHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype; this entity has none.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the relation to the supertype; this entity has none.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPOSCharterConsumptionHistoryRelations
	{
		/// <summary>
		/// Each static field is built once from a throwaway factory instance, so the same relation
		/// object is reused wherever the ORM syncs related entities.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CharterEntityUsingChtIdStatic = new POSCharterConsumptionHistoryRelations().CharterEntityUsingChtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdFuelTypeStatic = new POSCharterConsumptionHistoryRelations().PosAttributeLookupEntityUsingPlkIdFuelType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosCharterHistoryEntityUsingHchIdStatic = new POSCharterConsumptionHistoryRelations().PosCharterHistoryEntityUsingHchId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new POSCharterConsumptionHistoryRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticPOSCharterConsumptionHistoryRelations()
		{
		}
	}
}
