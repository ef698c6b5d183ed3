/*
 * Tells the LLBLGen Pro runtime how POSCorrectionCargoDischargeSetupEntity joins to its attribute
 * rows, to PosAttributeLookupEntity twice and to VesselEntity. Each getter creates a fresh
 * EntityRelation pairing a primary key field with a foreign key field. GetAllRelations collects
 * the four, and the internal static class keeps one shared copy of each. The 1:n relation over
 * CdsId is the counterpart of the m:1 relation in
 * POSCorrectionCargoDischargeSetupAttributeRelations.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: POSCorrectionCargoDischargeSetup. </summary>
	public class POSCorrectionCargoDischargeSetupRelations
	{
		/// <summary>Returns all relations of the entity as a list with IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Returns four new relations per call, in the order 1:n to attributes, category
			// lookup, type lookup, vessel.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.POSCorrectionCargoDischargeSetupAttributeEntityUsingCdsId);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdCategory);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdType);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new 1:n relation between POSCorrectionCargoDischargeSetupEntity and POSCorrectionCargoDischargeSetupAttributeEntity over CdsId.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSCorrectionCargoDischargeSetupAttributeEntityUsingCdsId
		{
			get
			{
				// True marks this setup entity as the primary key side. The mapped name
				// POSCorrectionCargoDischargeSetupAttributes names the collection of attribute
				// rows owned by one setup.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "POSCorrectionCargoDischargeSetupAttributes", true);
				relation.AddEntityFieldPair(POSCorrectionCargoDischargeSetupFields.CdsId, POSCorrectionCargoDischargeSetupAttributeFields.CdsId);
				// The true flag sits on this entity here, where it is the primary key side, just
				// as it does in the m:1 getters, where this entity is the foreign key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCorrectionCargoDischargeSetupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCorrectionCargoDischargeSetupAttributeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new m:1 relation between POSCorrectionCargoDischargeSetupEntity and PosAttributeLookupEntity over PlkIdCategory.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdCategory
		{
			get
			{
				// This relation and the next both point at PosAttributeLookupEntity, so they carry
				// different mapped names, PosAttributeLookupCategory and PosAttributeLookupType,
				// to keep the two lookups apart.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PosAttributeLookupCategory", false);
				// PlkIdCategory and PlkIdType each hold a lookup PlkId, so one setup row can refer
				// to two different lookup rows, or to the same row twice.
				relation.AddEntityFieldPair(PosAttributeLookupFields.PlkId, POSCorrectionCargoDischargeSetupFields.PlkIdCategory);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCorrectionCargoDischargeSetupEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new m:1 relation between POSCorrectionCargoDischargeSetupEntity and PosAttributeLookupEntity over PlkIdType.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PosAttributeLookupType", false);
				relation.AddEntityFieldPair(PosAttributeLookupFields.PlkId, POSCorrectionCargoDischargeSetupFields.PlkIdType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCorrectionCargoDischargeSetupEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new m:1 relation between POSCorrectionCargoDischargeSetupEntity and VesselEntity over VesId.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Many setups can share one vessel: VesselEntity.VesId is the key side and this
				// entity's VesId is the foreign key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, POSCorrectionCargoDischargeSetupFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCorrectionCargoDischargeSetupEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype; this entity has none.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the relation to the supertype; this entity has none.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPOSCorrectionCargoDischargeSetupRelations
	{
		/// <summary>
		/// Each relation is built once, when the class is first used, and then reused. Each
		/// initializer discards the relations instance it creates after reading one getter.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSCorrectionCargoDischargeSetupAttributeEntityUsingCdsIdStatic = new POSCorrectionCargoDischargeSetupRelations().POSCorrectionCargoDischargeSetupAttributeEntityUsingCdsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdCategoryStatic = new POSCorrectionCargoDischargeSetupRelations().PosAttributeLookupEntityUsingPlkIdCategory;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdTypeStatic = new POSCorrectionCargoDischargeSetupRelations().PosAttributeLookupEntityUsingPlkIdType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new POSCorrectionCargoDischargeSetupRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticPOSCorrectionCargoDischargeSetupRelations()
		{
		}
	}
}
