using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SEEMPVesselCategory. </summary>
	public class SEEMPVesselCategoryRelations
	{
		/// <summary>CTor</summary>
		public SEEMPVesselCategoryRelations()
		{
		}

		/// <summary>Gets all relations of the SEEMPVesselCategoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Category comes first and vessel second, and each call gives a new list.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.SEEMPCategoryEntityUsingScaId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SEEMPVesselCategoryEntity and SEEMPCategoryEntity over the 1:1 relation they have, using the relation between the fields: SEEMPCategory.ScaId - SEEMPVesselCategory.ScaId</summary>
		public virtual IEntityRelation SEEMPCategoryEntityUsingScaId
		{
			get
			{
				// The false flag and the navigator name follow the same pattern as the other
				// relation factories.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "SEEMPCategory", false);
				// The category key is on the primary key side and the vessel-category key on the
				// foreign key side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPCategoryFields.ScaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPVesselCategoryFields.ScaId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPVesselCategoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SEEMPVesselCategoryEntity and VesselEntity over the 1:1 relation they have, using the relation between the fields: Vessel.VesId - SEEMPVesselCategory.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The navigator is named after the vessel, which a vessel-category record reaches
				// through VesId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Vessel", false);
				// The vessel key comes first and the vessel-category VesId second. This single
				// pair is the whole join condition.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPVesselCategoryFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SEEMPVesselCategoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation instance which can be used to create a query spanning all subtype relations for subtype: 'subTypeEntityName'.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity to produce the subtype relation for.</param>
		/// <returns>The IEntityRelation object needed for a query which has to target all types in the hierarchy starting at the subtype indicated with subTypeEntityName as a EntityRelation object</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance hierarchy, so this is always null, and so is the supertype
			// method below.
			return null;
		}

		/// <summary>Returns a new IEntityRelation instance which can be used to create a query spanning the inheritance hierarchy bottom up.</summary>
		/// <returns>The IEntityRelation object needed for a query which has to target all types in the hierarchy starting at the supertype of this type and all subtype of that supertype as a EntityRelation object</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
