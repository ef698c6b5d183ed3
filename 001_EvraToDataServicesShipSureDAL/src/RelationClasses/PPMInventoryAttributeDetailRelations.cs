using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PPMInventoryAttributeDetail. </summary>
	public class PPMInventoryAttributeDetailRelations
	{
		/// <summary>CTor</summary>
		public PPMInventoryAttributeDetailRelations()
		{
		}

		/// <summary>Gets all relations of the PPMInventoryAttributeDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// A new list is built on every call, so callers may change it without touching later
			// results.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();

			// All three entries are many-to-one, so this entity is always the foreign-key side in
			// what this list returns.
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdAttribute);
			toReturn.Add(this.VesInventoryEntityUsingVivId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PPMInventoryAttributeDetailEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmAttributeLookup.MlaId - PPMInventoryAttributeDetail.MlaIdAttribute
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdAttribute
		{
			get
			{
				// The name passed here is the navigator on the detail entity that holds the single
				// lookup row; the false flag marks that the relation does not start from the
				// primary-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, @"PpmAttributeLookup", false);
				// The primary-key field comes first and the foreign-key field second; swapping
				// them would make the join run the wrong way.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMInventoryAttributeDetailFields.MlaIdAttribute);
				// The inheritance lookups pass false for the primary-key side and true for the
				// foreign-key side, matching the false flag given to the relation above.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMInventoryAttributeDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMInventoryAttributeDetailEntity and VesInventoryEntity over the m:1 relation they have, using the relation between the fields:
		/// VesInventory.VivId - PPMInventoryAttributeDetail.VivId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingVivId
		{
			get
			{
				// Each getter returns a new relation object, so a caller that alters it does not
				// change what the next call returns.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, @"VesInventory", false);
				// The join pairs the inventory key with the detail's own inventory column, which
				// have the same name on both sides.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryFields.VivId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMInventoryAttributeDetailFields.VivId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMInventoryAttributeDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMInventoryAttributeDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - PPMInventoryAttributeDetail.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The vessel relation uses the same many-to-one form, with the vessel as the
				// primary-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, @"Vessel", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMInventoryAttributeDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMInventoryAttributeDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new instance of the relation class for the entity relation which is specified by this factory, for the passed subtype entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the subtype relation for.</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype relations exist for this entity, so null comes back whatever name is
			// passed, including null or empty.
			return null;
		}

		/// <summary>Returns an empty IEntityRelation object which represents a relationship between this Entity of this relations class and its super type. Only makes sense for Entities with a super type, otherwise an empty relation is returned</summary>
		/// <returns>Object ready for use with PrefetchPath API</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so null is returned here, not an empty relation
			// object.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPPMInventoryAttributeDetailRelations
	{
		/// <summary>
		/// Built once on first use of this class, so the shared relations reflect the getters as
		/// they stand at that moment.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdAttributeStatic = new PPMInventoryAttributeDetailRelations().PpmAttributeLookupEntityUsingMlaIdAttribute;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingVivIdStatic = new PPMInventoryAttributeDetailRelations().VesInventoryEntityUsingVivId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new PPMInventoryAttributeDetailRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticPPMInventoryAttributeDetailRelations()
		{
		}
	}
}
