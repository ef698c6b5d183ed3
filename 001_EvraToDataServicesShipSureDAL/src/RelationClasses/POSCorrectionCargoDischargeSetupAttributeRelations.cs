/*
 * Describes, for the LLBLGen Pro runtime, how POSCorrectionCargoDischargeSetupAttributeEntity
 * joins to five other entities: one 1:n relation to POSEventFuelCorrectionAttributeEntity and four
 * m:1 relations to lookup, vessel particular, vessel and parent setup entities. Each property
 * getter builds a new EntityRelation from scratch, pairing a primary key field with a foreign key
 * field and attaching inheritance info for both ends. GetAllRelations gathers all five by calling
 * those getters. The internal static class calls each getter once and keeps the result as a shared
 * instance. The public class holds no state between calls.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: POSCorrectionCargoDischargeSetupAttribute. </summary>
	public class POSCorrectionCargoDischargeSetupAttributeRelations
	{
		/// <summary>Returns all relations of the entity as a list with IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call returns a new list of five new relation objects, because every getter
			// below constructs its relation afresh, so callers may change the list without
			// affecting one another. The one-to-many relation comes first, then the four
			// many-to-one relations.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.POSEventFuelCorrectionAttributeEntityUsingCdaId);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdUnit);
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.POSCorrectionCargoDischargeSetupEntityUsingCdsId);
			return toReturn;
		}

		/// <summary>Returns a new 1:n relation between POSCorrectionCargoDischargeSetupAttributeEntity and POSEventFuelCorrectionAttributeEntity over CdaId.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSEventFuelCorrectionAttributeEntityUsingCdaId
		{
			get
			{
				// The true argument marks the start entity, this one, as the primary key side,
				// which fits a 1:n relation. The plural mapped name suits a collection of
				// POSEventFuelCorrectionAttribute entities.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "POSEventFuelCorrectionAttributes", true);
				// The first field is the primary key side and the second the foreign key side, so
				// here this entity's CdaId is the key that POSEventFuelCorrectionAttribute rows
				// point at.
				relation.AddEntityFieldPair(POSCorrectionCargoDischargeSetupAttributeFields.CdaId, POSEventFuelCorrectionAttributeFields.CdaId);
				// In every relation in this class the true flag goes to this entity's inheritance
				// info: on the primary key side here, and on the foreign key side in the m:1
				// getters.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCorrectionCargoDischargeSetupAttributeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionAttributeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new m:1 relation between POSCorrectionCargoDischargeSetupAttributeEntity and PosAttributeLookupEntity over PlkIdUnit.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdUnit
		{
			get
			{
				// False says the start entity is not the primary key side: this entity holds the
				// foreign key PlkIdUnit, and many of its rows can share one lookup row.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PosAttributeLookup", false);
				relation.AddEntityFieldPair(PosAttributeLookupFields.PlkId, POSCorrectionCargoDischargeSetupAttributeFields.PlkIdUnit);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCorrectionCargoDischargeSetupAttributeEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new m:1 relation between POSCorrectionCargoDischargeSetupAttributeEntity and VesparticularEntity over PtrId.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vesparticular", false);
				// This entity's PtrId is paired with VesparticularEntity.PtrId, which is the key
				// on the one side of the relation.
				relation.AddEntityFieldPair(VesparticularFields.PtrId, POSCorrectionCargoDischargeSetupAttributeFields.PtrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCorrectionCargoDischargeSetupAttributeEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new m:1 relation between POSCorrectionCargoDischargeSetupAttributeEntity and VesselEntity over VesId.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, POSCorrectionCargoDischargeSetupAttributeFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCorrectionCargoDischargeSetupAttributeEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new m:1 relation between POSCorrectionCargoDischargeSetupAttributeEntity and POSCorrectionCargoDischargeSetupEntity over CdsId.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSCorrectionCargoDischargeSetupEntityUsingCdsId
		{
			get
			{
				// This is the reverse of the 1:n relation over CdsId built in
				// POSCorrectionCargoDischargeSetupRelations, with the pair in the same order: the
				// setup's CdsId as primary key and this entity's CdsId as foreign key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "POSCorrectionCargoDischargeSetup", false);
				relation.AddEntityFieldPair(POSCorrectionCargoDischargeSetupFields.CdsId, POSCorrectionCargoDischargeSetupAttributeFields.CdsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCorrectionCargoDischargeSetupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSCorrectionCargoDischargeSetupAttributeEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype; this entity has none.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Returns the relation to the supertype; this entity has none.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPOSCorrectionCargoDischargeSetupAttributeRelations
	{
		/// <summary>
		/// Each field creates a throwaway relations object only to read one getter, so every cached
		/// relation is built once and then shared. Because the class has an explicit static
		/// constructor, C# runs these initializers on first use of the class rather than at an
		/// earlier point of the runtime's choosing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSEventFuelCorrectionAttributeEntityUsingCdaIdStatic = new POSCorrectionCargoDischargeSetupAttributeRelations().POSEventFuelCorrectionAttributeEntityUsingCdaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdUnitStatic = new POSCorrectionCargoDischargeSetupAttributeRelations().PosAttributeLookupEntityUsingPlkIdUnit;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrIdStatic = new POSCorrectionCargoDischargeSetupAttributeRelations().VesparticularEntityUsingPtrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new POSCorrectionCargoDischargeSetupAttributeRelations().VesselEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSCorrectionCargoDischargeSetupEntityUsingCdsIdStatic = new POSCorrectionCargoDischargeSetupAttributeRelations().POSCorrectionCargoDischargeSetupEntityUsingCdsId;

		/// <summary>CTor</summary>
		static StaticPOSCorrectionCargoDischargeSetupAttributeRelations()
		{
		}
	}
}
