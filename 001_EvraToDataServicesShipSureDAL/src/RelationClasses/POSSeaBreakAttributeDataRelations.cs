using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: POSSeaBreakAttributeData. </summary>
	public class POSSeaBreakAttributeDataRelations
	{
		/// <summary>CTor</summary>
		public POSSeaBreakAttributeDataRelations()
		{
		}

		/// <summary>Gets all relations of the POSSeaBreakAttributeDataEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdFuelType);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between POSSeaBreakAttributeDataEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// POSSeaBreakAttributeData.PlkIdFuelType - PosAttributeLookup.PlkId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdFuelType
		{
			get
			{
				// The foreign key column PlkIdFuelType differs in name from the lookup key PlkId;
				// the pairing alone binds the two together.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookup", false);
				// Only one field is paired, so the lookup resolves through PlkId alone, whichever
				// vessel the row belongs to.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSSeaBreakAttributeDataFields.PlkIdFuelType);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSSeaBreakAttributeDataEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between POSSeaBreakAttributeDataEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// POSSeaBreakAttributeData.VesId - Vessel.VesId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Vessel is resolved through VesId alone, independent of the fuel type lookup
				// above.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSSeaBreakAttributeDataFields.VesId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSSeaBreakAttributeDataEntity", true);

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
	internal static class StaticPOSSeaBreakAttributeDataRelations
	{
		/// <summary>
		/// Two independent shared instances are built, one for each many-to-one target.
		/// </summary>
		static StaticPOSSeaBreakAttributeDataRelations()
		{
			PosAttributeLookupEntityUsingPlkIdFuelTypeStatic = new POSSeaBreakAttributeDataRelations().PosAttributeLookupEntityUsingPlkIdFuelType;
			VesselEntityUsingVesIdStatic = new POSSeaBreakAttributeDataRelations().VesselEntityUsingVesId;
		}

		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdFuelTypeStatic;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic;
	}
}
