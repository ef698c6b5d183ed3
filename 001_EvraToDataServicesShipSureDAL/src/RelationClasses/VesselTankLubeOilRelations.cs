using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselTankLubeOil. </summary>
	public class VesselTankLubeOilRelations
	{
		/// <summary>CTor</summary>
		public VesselTankLubeOilRelations()
		{
		}

		/// <summary>Gets all relations of the VesselTankLubeOilEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// All four relations are m:1, with this entity on the foreign-key side.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.OilGradeTypeEntityUsingGrdId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdLubOiltype);
			toReturn.Add(this.VesselTankCargoTypeEntityUsingVctId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesselTankLubeOilEntity and OilGradeTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselTankLubeOil.GrdId - OilGradeType.GrdId
		/// </summary>
		public virtual IEntityRelation OilGradeTypeEntityUsingGrdId
		{
			get
			{
				// The third argument is false because this entity is not the primary-key side. The
				// singular name "OilGradeType" marks a single related entity rather than a
				// collection.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OilGradeType", false);

				// For m:1 the pair is still given as primary-key field first, OilGradeType.GrdId,
				// then this entity's GrdId. This is the reverse of the reading order in the
				// summary above.
				toReturn.AddEntityFieldPair(OilGradeTypeFields.GrdId, VesselTankLubeOilFields.GrdId);

				toReturn.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", false);

				toReturn.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankLubeOilEntity", true);


				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselTankLubeOilEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselTankLubeOil.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);

				toReturn.AddEntityFieldPair(VesselFields.VesId, VesselTankLubeOilFields.VesId);

				toReturn.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);

				toReturn.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankLubeOilEntity", true);


				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselTankLubeOilEntity and VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselTankLubeOil.VlkId_LubOiltype - VesselAttributeLookup.VlkId
		/// </summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdLubOiltype
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);

				// The foreign-key column here is VlkIdLubOiltype, not a field named VlkId. The
				// lookup key is the same, but it is reached through a differently named column.
				toReturn.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesselTankLubeOilFields.VlkIdLubOiltype);

				toReturn.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);

				toReturn.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankLubeOilEntity", true);


				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselTankLubeOilEntity and VesselTankCargoTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselTankLubeOil.VctId - VesselTankCargoType.VctId
		/// </summary>
		public virtual IEntityRelation VesselTankCargoTypeEntityUsingVctId
		{
			get
			{
				// This mirrors VesselTankCargoTypeRelations.VesselTankLubeOilEntityUsingVctId. If
				// the field pair is changed here, it must be changed there too, or the two
				// directions stop agreeing.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselTankCargoType", false);

				toReturn.AddEntityFieldPair(VesselTankCargoTypeFields.VctId, VesselTankLubeOilFields.VctId);

				toReturn.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoTypeEntity", false);

				toReturn.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankLubeOilEntity", true);


				return toReturn;
			}
		}
		
		/// <summary>Gets all related data objects, by returning a relation instance which has to be used in other code, for example a PrefetchPath.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null because there is no inheritance, so there is never a subtype relation.
			return null;
		}

		/// <summary>Gets all super type relation instances, by returning a relation instance which has to be used in other code, for example a PrefetchPath.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselTankLubeOilRelations
	{
		/// <summary>
		/// Each static field creates its own throwaway relations object. It is the relation
		/// instance that is kept, not the factory.
		/// </summary>
		internal static readonly IEntityRelation OilGradeTypeEntityUsingGrdIdStatic = new VesselTankLubeOilRelations().OilGradeTypeEntityUsingGrdId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesselTankLubeOilRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdLubOiltypeStatic = new VesselTankLubeOilRelations().VesselAttributeLookupEntityUsingVlkIdLubOiltype;
		internal static readonly IEntityRelation VesselTankCargoTypeEntityUsingVctIdStatic = new VesselTankLubeOilRelations().VesselTankCargoTypeEntityUsingVctId;

		/// <summary>CTor</summary>
		static StaticVesselTankLubeOilRelations()
		{
		}
	}
}
