///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated  on: 11/20/2025 2:50:34 PM
// Generated from template: DaoRelation
///////////////////////////////////////////////////////////////
// IMPORTANT:
// If you make changes to this file, they will be lost when the code is regenerated (as this file can be regenerated at any time!)
//
// If that is of no concern, you can remove this comment after regeneration. If you need a place for custom code,
// we kindly ask you to use the partial class files instead: [file]Relations.cs and [file]RelationCollection.cs in the Relations dir.
// for every entity so you don't have to mix up generated vs. non-generated code. To make these partial classes known to ADO.NET,
// the templates for TypedDataSet, TypedViewCollection classes and the Navigator class contain a little bit of code which enables this
// behavior. 
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EnvmanInternalWasteDischarge. </summary>
	public class EnvmanInternalWasteDischargeRelations
	{
		/// <summary>CTor</summary>
		public EnvmanInternalWasteDischargeRelations()
		{
		}
	
		/// <summary>Gets all relations of the EnvmanInternalWasteDischargeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every getter below builds a fresh EntityRelation, so this list holds new objects on
			// each call and callers may change them without touching other lists or the static
			// copies.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// Four relations point at the same lookup table, told apart only by the foreign key
			// field and the alias name each one passes in.
			relations.Add(this.EnvmanAttributeLookupEntityUsingEalIdTankType);
			relations.Add(this.EnvmanAttributeLookupEntityUsingEalIdMethodApplied);
			relations.Add(this.EnvmanAttributeLookupEntityUsingEalIdSourceType);
			relations.Add(this.EnvmanAttributeLookupEntityUsingEalIdToTankType);
			// Only one oil header relation exists here, so a discharge record links to at most one
			// header through EnhId.
			relations.Add(this.EnvmanOilheaderEntityUsingEnhId);
			relations.Add(this.PortEntityUsingPrtId);
			// Bilge, sludge and lookup targets each appear twice, once per direction, with the
			// same target entity but a different foreign key field.
			relations.Add(this.VesselTankBilgeEntityUsingTbgIdFromBilgeTank);
			relations.Add(this.VesselTankBilgeEntityUsingTbgIdToBilgeTank);
			relations.Add(this.VesselTankCargoEntityUsingVtaIdCargoTank);
			relations.Add(this.VesselTankSludgeOilEntityUsingTslIdFromSludgeTank);
			relations.Add(this.VesselTankSludgeOilEntityUsingTslIdToSludgeTank);

			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between EnvmanInternalWasteDischargeEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: EnvmanInternalWasteDischarge.EalIdTankType - EnvmanAttributeLookup.EalId</summary>
		public virtual IEntityRelation EnvmanAttributeLookupEntityUsingEalIdTankType
		{
			get
			{
				// The alias string must stay unique among the relations of this entity, because
				// two joins to the same table in one query are told apart only by it.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAttributeLookup", false);
				// The primary key side field comes first and the foreign key field second,
				// matching the order used in every pair in this file.
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanInternalWasteDischargeFields.EalIdTankType);
				// The last argument is false for the referenced entity and true for this entity,
				// so the inheritance lookup is flagged differently on each side of a many-to-one
				// link.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInternalWasteDischargeEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between EnvmanInternalWasteDischargeEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: EnvmanInternalWasteDischarge.EalIdMethodApplied - EnvmanAttributeLookup.EalId</summary>
		public virtual IEntityRelation EnvmanAttributeLookupEntityUsingEalIdMethodApplied
		{
			get
			{
				// The alias carries the suffix MethodApplied so that a join on this key does not
				// clash with the tank type join to the same lookup table.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAttributeLookupMethodApplied", false);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanInternalWasteDischargeFields.EalIdMethodApplied);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInternalWasteDischargeEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between EnvmanInternalWasteDischargeEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: EnvmanInternalWasteDischarge.EalIdSourceType - EnvmanAttributeLookup.EalId</summary>
		public virtual IEntityRelation EnvmanAttributeLookupEntityUsingEalIdSourceType
		{
			get
			{
				// The SourceType alias keeps this join apart from the other three joins to the
				// lookup table.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAttributeLookupSourceType", false);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanInternalWasteDischargeFields.EalIdSourceType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInternalWasteDischargeEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between EnvmanInternalWasteDischargeEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: EnvmanInternalWasteDischarge.EalIdToTankType - EnvmanAttributeLookup.EalId</summary>
		public virtual IEntityRelation EnvmanAttributeLookupEntityUsingEalIdToTankType
		{
			get
			{
				// The ToTankType alias pairs with the plain alias used for the source tank type,
				// so one query can join both tank types at once.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAttributeLookupToTankType", false);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, EnvmanInternalWasteDischargeFields.EalIdToTankType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInternalWasteDischargeEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between EnvmanInternalWasteDischargeEntity and EnvmanOilheaderEntity over the m:1 relation they have, using the relation between the fields: EnvmanInternalWasteDischarge.EnhId - EnvmanOilheader.EnhId</summary>
		public virtual IEntityRelation EnvmanOilheaderEntityUsingEnhId
		{
			get
			{
				// The third argument is false here as in every many-to-one relation of this
				// entity, while the one-to-many relation in the distance rule file passes true.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanOilheader", false);
				relation.AddEntityFieldPair(EnvmanOilheaderFields.EnhId, EnvmanInternalWasteDischargeFields.EnhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanOilheaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInternalWasteDischargeEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between EnvmanInternalWasteDischargeEntity and PortEntity over the m:1 relation they have, using the relation between the fields: EnvmanInternalWasteDischarge.PrtId - Port.PrtId</summary>
		public virtual IEntityRelation PortEntityUsingPrtId
		{
			get
			{
				// The Port alias is the plain entity name because this entity has only one link to
				// ports.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Port", false);
				relation.AddEntityFieldPair(PortFields.PrtId, EnvmanInternalWasteDischargeFields.PrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInternalWasteDischargeEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between EnvmanInternalWasteDischargeEntity and VesselTankBilgeEntity over the m:1 relation they have, using the relation between the fields: EnvmanInternalWasteDischarge.TbgIdFromBilgeTank - VesselTankBilge.TbgId</summary>
		public virtual IEntityRelation VesselTankBilgeEntityUsingTbgIdFromBilgeTank
		{
			get
			{
				// The from-tank relation takes the plain name VesselTankBilge and the to-tank
				// relation takes VesselTankBilge1, so which name goes with which direction depends
				// on the order of these getters.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselTankBilge", false);
				relation.AddEntityFieldPair(VesselTankBilgeFields.TbgId, EnvmanInternalWasteDischargeFields.TbgIdFromBilgeTank);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankBilgeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInternalWasteDischargeEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between EnvmanInternalWasteDischargeEntity and VesselTankBilgeEntity over the m:1 relation they have, using the relation between the fields: EnvmanInternalWasteDischarge.TbgIdToBilgeTank - VesselTankBilge.TbgId</summary>
		public virtual IEntityRelation VesselTankBilgeEntityUsingTbgIdToBilgeTank
		{
			get
			{
				// The suffix 1 marks the second join to the bilge tank table, and it must not be
				// swapped with the from-tank alias or joins would bind to the wrong field.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselTankBilge1", false);
				relation.AddEntityFieldPair(VesselTankBilgeFields.TbgId, EnvmanInternalWasteDischargeFields.TbgIdToBilgeTank);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankBilgeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInternalWasteDischargeEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between EnvmanInternalWasteDischargeEntity and VesselTankCargoEntity over the m:1 relation they have, using the relation between the fields: EnvmanInternalWasteDischarge.VtaIdCargoTank - VesselTankCargo.VtaId</summary>
		public virtual IEntityRelation VesselTankCargoEntityUsingVtaIdCargoTank
		{
			get
			{
				// Only one cargo tank field exists, so there is no from or to pair for cargo
				// tanks.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselTankCargo", false);
				relation.AddEntityFieldPair(VesselTankCargoFields.VtaId, EnvmanInternalWasteDischargeFields.VtaIdCargoTank);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInternalWasteDischargeEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between EnvmanInternalWasteDischargeEntity and VesselTankSludgeOilEntity over the m:1 relation they have, using the relation between the fields: EnvmanInternalWasteDischarge.TslIdFromSludgeTank - VesselTankSludgeOil.TslId</summary>
		public virtual IEntityRelation VesselTankSludgeOilEntityUsingTslIdFromSludgeTank
		{
			get
			{
				// As with the bilge tanks, the plain alias goes with the from-sludge field and the
				// suffixed alias with the to-sludge field.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselTankSludgeOil", false);
				relation.AddEntityFieldPair(VesselTankSludgeOilFields.TslId, EnvmanInternalWasteDischargeFields.TslIdFromSludgeTank);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankSludgeOilEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInternalWasteDischargeEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between EnvmanInternalWasteDischargeEntity and VesselTankSludgeOilEntity over the m:1 relation they have, using the relation between the fields: EnvmanInternalWasteDischarge.TslIdToSludgeTank - VesselTankSludgeOil.TslId</summary>
		public virtual IEntityRelation VesselTankSludgeOilEntityUsingTslIdToSludgeTank
		{
			get
			{
				// VesselTankSludgeOil1 is the second alias for the sludge tank table, used for the
				// destination tank field.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselTankSludgeOil1", false);
				relation.AddEntityFieldPair(VesselTankSludgeOilFields.TslId, EnvmanInternalWasteDischargeFields.TslIdToSludgeTank);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankSludgeOilEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInternalWasteDischargeEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object which represents the 1:1 relation between this entity (as PK side) and a subtype entity (as FK side)</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		/// <returns>an IEntityRelation instance</returns>
		/// <remarks>If the subtype name is unknown an empty relation object is returned</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtype, so any name, known or not, gives null rather than an
			// empty relation, and callers must check for null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object which represents the 1:1 relation between this entity (as FK side) and that supertype (as PK side)</summary>
		/// <returns>an IEntityRelation representing the relation to the supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so the result is always null.
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEnvmanInternalWasteDischargeRelations
	{
		/// <summary>
		/// Each static field is built once from a throwaway instance when the class is first used
		/// and is then shared, so code that reads it must not change it.
		/// </summary>
		internal static readonly IEntityRelation EnvmanAttributeLookupEntityUsingEalIdTankTypeStatic = new EnvmanInternalWasteDischargeRelations().EnvmanAttributeLookupEntityUsingEalIdTankType;
		internal static readonly IEntityRelation EnvmanAttributeLookupEntityUsingEalIdMethodAppliedStatic = new EnvmanInternalWasteDischargeRelations().EnvmanAttributeLookupEntityUsingEalIdMethodApplied;
		internal static readonly IEntityRelation EnvmanAttributeLookupEntityUsingEalIdSourceTypeStatic = new EnvmanInternalWasteDischargeRelations().EnvmanAttributeLookupEntityUsingEalIdSourceType;
		internal static readonly IEntityRelation EnvmanAttributeLookupEntityUsingEalIdToTankTypeStatic = new EnvmanInternalWasteDischargeRelations().EnvmanAttributeLookupEntityUsingEalIdToTankType;
		internal static readonly IEntityRelation EnvmanOilheaderEntityUsingEnhIdStatic = new EnvmanInternalWasteDischargeRelations().EnvmanOilheaderEntityUsingEnhId;
		internal static readonly IEntityRelation PortEntityUsingPrtIdStatic = new EnvmanInternalWasteDischargeRelations().PortEntityUsingPrtId;
		internal static readonly IEntityRelation VesselTankBilgeEntityUsingTbgIdFromBilgeTankStatic = new EnvmanInternalWasteDischargeRelations().VesselTankBilgeEntityUsingTbgIdFromBilgeTank;
		internal static readonly IEntityRelation VesselTankBilgeEntityUsingTbgIdToBilgeTankStatic = new EnvmanInternalWasteDischargeRelations().VesselTankBilgeEntityUsingTbgIdToBilgeTank;
		internal static readonly IEntityRelation VesselTankCargoEntityUsingVtaIdCargoTankStatic = new EnvmanInternalWasteDischargeRelations().VesselTankCargoEntityUsingVtaIdCargoTank;
		internal static readonly IEntityRelation VesselTankSludgeOilEntityUsingTslIdFromSludgeTankStatic = new EnvmanInternalWasteDischargeRelations().VesselTankSludgeOilEntityUsingTslIdFromSludgeTank;
		internal static readonly IEntityRelation VesselTankSludgeOilEntityUsingTslIdToSludgeTankStatic = new EnvmanInternalWasteDischargeRelations().VesselTankSludgeOilEntityUsingTslIdToSludgeTank;

		/// <summary>CTor</summary>
		static StaticEnvmanInternalWasteDischargeRelations()
		{
		}
	}
}
