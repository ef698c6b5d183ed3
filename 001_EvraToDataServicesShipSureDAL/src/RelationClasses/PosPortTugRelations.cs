using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PosPortTug. </summary>
	public class PosPortTugRelations
	{
		/// <summary>CTor</summary>
		public PosPortTugRelations()
		{
		}

		/// <summary>Gets all relations of the PosPortTugEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PosportrepEntityUsingPosIdVesId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PosPortTugEntity and PosportrepEntity over the m:1 relation they have, using the relation between the fields:
		/// PosPortTug.PosId - Posportrep.PosId
		/// PosPortTug.VesId - Posportrep.VesId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosportrepEntityUsingPosIdVesId
		{
			get
			{
				// This is the m:1 side of Posportrep's PosPortTugs relation, so the field pairs
				// here must stay identical to those in PosportrepRelations.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Posportrep", false);
				// Both PosId and VesId have to match, because a tug row belongs to exactly one
				// port report of one vessel.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosportrepFields.PosId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPortTugFields.PosId);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosportrepFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosPortTugFields.VesId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosportrepEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosPortTugEntity", true);

				return relation;
			}
		}
		#endregion

		/// <summary>Returns a new IEntityRelation object which represents the subType relation between the super type entity and a subtype entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>IEntityRelation if the sub type has a relation defined with the super type or null if not</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns a new IEntityRelation object which represents the relation with the super type entity, if available.</summary>
		/// <returns>IEntityRelation if this entity is a subtype and has a relation defined with the super type or null if not</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPosPortTugRelations
	{
		/// <summary>
		/// A single shared instance is used to sync a tug with its port report.
		/// </summary>
		static StaticPosPortTugRelations()
		{
			PosportrepEntityUsingPosIdVesIdStatic = new PosPortTugRelations().PosportrepEntityUsingPosIdVesId;
		}

		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosportrepEntityUsingPosIdVesIdStatic;
	}
}
