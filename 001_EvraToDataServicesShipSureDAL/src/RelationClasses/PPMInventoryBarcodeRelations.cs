using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PPMInventoryBarcode. </summary>
	public class PPMInventoryBarcodeRelations
	{
		/// <summary>CTor</summary>
		public PPMInventoryBarcodeRelations()
		{
		}
	
		/// <summary>Gets all relations of the PPMInventoryBarcodeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// Order follows the property order below; all three are many-to-one, so the barcode is
			// always the foreign-key side.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PPMSpareSerialNumberDetailEntityUsingSsnId);
			toReturn.Add(this.VesInventoryEntityUsingVivId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PPMInventoryBarcodeEntity and PPMSpareSerialNumberDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMSpareSerialNumberDetail.SsnId - PPMInventoryBarcode.SsnId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMSpareSerialNumberDetailEntityUsingSsnId
		{
			get
			{
				// The navigator name given here is the property on the barcode that holds the one
				// serial-number detail row.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, @"PPMSpareSerialNumberDetail", false);
				// The serial number key comes first as the primary-key side and the barcode column
				// second as the foreign-key side.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMSpareSerialNumberDetailFields.SsnId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMInventoryBarcodeFields.SsnId);
				// Passing false for the primary-key entity and true for the foreign-key entity
				// matches the false flag given to the relation above.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMSpareSerialNumberDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMInventoryBarcodeEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMInventoryBarcodeEntity and VesInventoryEntity over the m:1 relation they have, using the relation between the fields:
		/// VesInventory.VivId - PPMInventoryBarcode.VivId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingVivId
		{
			get
			{
				// Each call builds a new relation, so callers can change it freely without
				// affecting other callers.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, @"VesInventory", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryFields.VivId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMInventoryBarcodeFields.VivId);
				// The same inheritance pattern holds for the inventory link: the inventory is
				// looked up as the primary-key side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMInventoryBarcodeEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMInventoryBarcodeEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - PPMInventoryBarcode.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The vessel join pairs the vessel key with the barcode's vessel column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, @"Vessel", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMInventoryBarcodeFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMInventoryBarcodeEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new instance of the relation class for the entity relation which is specified by this factory, for the passed subtype entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the subtype relation for.</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null is returned for any subtype name, since no subtypes are defined for this
			// entity.
			return null;
		}

		/// <summary>Returns an empty IEntityRelation object which represents a relationship between this Entity of this relations class and its super type. Only makes sense for Entities with a super type, otherwise an empty relation is returned</summary>
		/// <returns>Object ready for use with PrefetchPath API</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype, null is returned rather than an empty relation object.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPPMInventoryBarcodeRelations
	{
		/// <summary>
		/// These shared relations are created once, on first use of the class, by calling the
		/// matching getters.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMSpareSerialNumberDetailEntityUsingSsnIdStatic = new PPMInventoryBarcodeRelations().PPMSpareSerialNumberDetailEntityUsingSsnId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingVivIdStatic = new PPMInventoryBarcodeRelations().VesInventoryEntityUsingVivId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new PPMInventoryBarcodeRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticPPMInventoryBarcodeRelations()
		{
		}
	}
}
