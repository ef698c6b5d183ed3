using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Posportrep. </summary>
	public class PosportrepRelations
	{
		/// <summary>CTor</summary>
		public PosportrepRelations()
		{
		}

		/// <summary>Gets all relations of the PosportrepEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list with one new relation object per entry, so callers may
			// modify the list or its relations without affecting other callers.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The three 1:n relations come first and the m:1 relation to Poslist last; code that
			// indexes into this list relies on that order.
			toReturn.Add(this.PosBunkerEntityUsingPosIdVesId);
			toReturn.Add(this.PoscargoEntityUsingPosIdVesId);
			toReturn.Add(this.PosPortTugEntityUsingPosIdVesId);
			toReturn.Add(this.PoslistEntityUsingPosIdVesId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PosportrepEntity and PosBunkerEntity over the 1:n relation they have, using the relation between the fields:
		/// Posportrep.PosId - PosBunker.PosId
		/// Posportrep.VesId - PosBunker.VesId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosBunkerEntityUsingPosIdVesId
		{
			get
			{
				// The name "PosBunkers" is the navigator on the Posportrep side, and passing true
				// marks this relation as starting from the primary key side.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosBunkers", true);
				// PosId and VesId together form the key, so both pairs are needed; with only
				// PosId, bunkers of another vessel that share the same PosId would also match.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosportrepFields.PosId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosBunkerFields.PosId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosportrepFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosBunkerFields.VesId);

				// Inheritance info is looked up by entity name string, so renaming an entity
				// without updating this string breaks the lookup.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosportrepEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosBunkerEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PosportrepEntity and PoscargoEntity over the 1:n relation they have, using the relation between the fields:
		/// Posportrep.PosId - Poscargo.PosId
		/// Posportrep.VesId - Poscargo.VesId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PoscargoEntityUsingPosIdVesId
		{
			get
			{
				// This has the same composite key shape as the bunker relation, with Posportrep on
				// the primary key side and "Poscargos" as the navigator name.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Poscargos", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosportrepFields.PosId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoscargoFields.PosId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosportrepFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoscargoFields.VesId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosportrepEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoscargoEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PosportrepEntity and PosPortTugEntity over the 1:n relation they have, using the relation between the fields:
		/// Posportrep.PosId - PosPortTug.PosId
		/// Posportrep.VesId - PosPortTug.VesId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosPortTugEntityUsingPosIdVesId
		{
			get
			{
				// This mirrors PosPortTugRelations.PosportrepEntityUsingPosIdVesId from the other
				// side; both must list the same field pairs or the two ends will not sync.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosPortTugs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosportrepFields.PosId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPortTugFields.PosId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosportrepFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPortTugFields.VesId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosportrepEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosPortTugEntity", false);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PosportrepEntity and PoslistEntity over the m:1 relation they have, using the relation between the fields:
		/// Posportrep.PosId - Poslist.PosId
		/// Posportrep.VesId - Poslist.VesId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PoslistEntityUsingPosIdVesId
		{
			get
			{
				// This direction is reversed: Poslist holds the primary key, so it is the first
				// field of each pair and Posportrep is on the foreign key side (false).
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Poslist", false);
				// The order of the field pairs must match the key order on the Poslist side, which
				// is PosId then VesId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoslistFields.PosId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosportrepFields.PosId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoslistFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosportrepFields.VesId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoslistEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosportrepEntity", true);

				return relation;
			}
		}
		#endregion

		/// <summary>Returns a new IEntityRelation object which represents the subType relation between the super type entity and a subtype entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>IEntityRelation if the sub type has a relation defined with the super type or null if not</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Posportrep takes part in no inheritance hierarchy, so there is never a subtype
			// relation and any name gives null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object which represents the relation with the super type entity, if available.</summary>
		/// <returns>IEntityRelation if this entity is a subtype and has a relation defined with the super type or null if not</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this always returns null.
			return null;
		}
	}


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPosportrepRelations
	{
		/// <summary>
		/// Each field gets its own throwaway factory and its own relation instance, created once
		/// per AppDomain on first access, and is then shared for syncing.
		/// </summary>
		static StaticPosportrepRelations()
		{
			// These shared instances must not be modified, because every entity that syncs through
			// this relation sees the same object.
			PosBunkerEntityUsingPosIdVesIdStatic = new PosportrepRelations().PosBunkerEntityUsingPosIdVesId;
			PoscargoEntityUsingPosIdVesIdStatic = new PosportrepRelations().PoscargoEntityUsingPosIdVesId;
			PosPortTugEntityUsingPosIdVesIdStatic = new PosportrepRelations().PosPortTugEntityUsingPosIdVesId;
			PoslistEntityUsingPosIdVesIdStatic = new PosportrepRelations().PoslistEntityUsingPosIdVesId;
		}

		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosBunkerEntityUsingPosIdVesIdStatic;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PoscargoEntityUsingPosIdVesIdStatic;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosPortTugEntityUsingPosIdVesIdStatic;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PoslistEntityUsingPosIdVesIdStatic;
	}
}
