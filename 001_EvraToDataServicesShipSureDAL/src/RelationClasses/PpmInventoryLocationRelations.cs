using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmInventoryLocation. </summary>
	public class PpmInventoryLocationRelations
	{
		/// <summary>CTor</summary>
		public PpmInventoryLocationRelations()
		{
		}

		/// <summary>Gets all relations of the PpmInventoryLocationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// The first six entries are one-to-many, with the location as the primary-key side;
			// the last three are many-to-one, with the location as the foreign-key side.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();

			toReturn.Add(this.DefectReportWorkOrderPartsUsedEntityUsingPilId);
			toReturn.Add(this.HotelDefectReportWorkOrderPartsUsedEntityUsingPilId);
			toReturn.Add(this.PPMLandingFormBasketEntityUsingPilId);
			toReturn.Add(this.PPMLandingFormItemEntityUsingPilId);
			toReturn.Add(this.PPMSpareSerialNumberDetailEntityUsingPilIdLocation);
			toReturn.Add(this.WorkOrderHistoryPartsUsedEntityUsingPilId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaId);
			toReturn.Add(this.PpmInventoryLocationTypeEntityUsingPltId);
			toReturn.Add(this.VesInventoryEntityUsingVivId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PpmInventoryLocationEntity and DefectReportWorkOrderPartsUsedEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmInventoryLocation.PilId - DefectReportWorkOrderPartsUsed.PilId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectReportWorkOrderPartsUsedEntityUsingPilId
		{
			get
			{
				// A true flag pairs with the one-to-many type: the relation starts at the
				// location, and the name given is the collection navigator on the location.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"DefectReportWorkOrderPartsUseds", true);
				// The location key is joined to the parts-used location column; every one-to-many
				// relation below uses the same location key.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmInventoryLocationFields.PilId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectReportWorkOrderPartsUsedFields.PilId);
				// For one-to-many relations the primary-key inheritance lookup passes true and the
				// foreign-key lookup passes false, the reverse of the many-to-one getters.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmInventoryLocationEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectReportWorkOrderPartsUsedEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmInventoryLocationEntity and HotelDefectReportWorkOrderPartsUsedEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmInventoryLocation.PilId - HotelDefectReportWorkOrderPartsUsed.PilId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectReportWorkOrderPartsUsedEntityUsingPilId
		{
			get
			{
				// The hotel parts-used collection joins on the same location key, so it is a
				// separate navigator over the same column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"HotelDefectReportWorkOrderPartsUseds", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmInventoryLocationFields.PilId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectReportWorkOrderPartsUsedFields.PilId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmInventoryLocationEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderPartsUsedEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmInventoryLocationEntity and PPMLandingFormBasketEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmInventoryLocation.PilId - PPMLandingFormBasket.PilId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormBasketEntityUsingPilId
		{
			get
			{
				// The landing-form basket collection uses the same location key and the same flag
				// pattern as the other one-to-many relations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"PPMLandingFormBaskets", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmInventoryLocationFields.PilId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormBasketFields.PilId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmInventoryLocationEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormBasketEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmInventoryLocationEntity and PPMLandingFormItemEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmInventoryLocation.PilId - PPMLandingFormItem.PilId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormItemEntityUsingPilId
		{
			get
			{
				// The landing-form item collection follows the same one-to-many pattern.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"PPMLandingFormItems", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmInventoryLocationFields.PilId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMLandingFormItemFields.PilId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmInventoryLocationEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmInventoryLocationEntity and PPMSpareSerialNumberDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmInventoryLocation.PilId - PPMSpareSerialNumberDetail.PilIdLocation
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMSpareSerialNumberDetailEntityUsingPilIdLocation
		{
			get
			{
				// Here the foreign key on the serial-number detail side is named differently from
				// the location key, so the field pair cannot be written with matching names.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"PPMSpareSerialNumberDetails", true);
				// The location key maps to the serial number detail's own location column, not to
				// a column with the same name.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmInventoryLocationFields.PilId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMSpareSerialNumberDetailFields.PilIdLocation);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmInventoryLocationEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMSpareSerialNumberDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmInventoryLocationEntity and WorkOrderHistoryPartsUsedEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmInventoryLocation.PilId - WorkOrderHistoryPartsUsed.PilId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderHistoryPartsUsedEntityUsingPilId
		{
			get
			{
				// The work-order history parts collection joins on the location key like the other
				// one-to-many relations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"WorkOrderHistoryPartsUseds", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmInventoryLocationFields.PilId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryPartsUsedFields.PilId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmInventoryLocationEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryPartsUsedEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmInventoryLocationEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmAttributeLookup.MlaId - PpmInventoryLocation.MlaId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaId
		{
			get
			{
				// From here on the relations are many-to-one: the false flag and the single-entity
				// navigator name mark the location as the foreign-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, @"PpmAttributeLookup", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmInventoryLocationFields.MlaId);
				// For many-to-one the inheritance flags flip back: false for the lookup as the
				// primary-key side, true for the location.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmInventoryLocationEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmInventoryLocationEntity and PpmInventoryLocationTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmInventoryLocationType.PltId - PpmInventoryLocation.PltId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmInventoryLocationTypeEntityUsingPltId
		{
			get
			{
				// The location type relation joins the type key to the location's type column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, @"PpmInventoryLocationType", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmInventoryLocationTypeFields.PltId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmInventoryLocationFields.PltId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmInventoryLocationTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmInventoryLocationEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmInventoryLocationEntity and VesInventoryEntity over the m:1 relation they have, using the relation between the fields:
		/// VesInventory.VivId - PpmInventoryLocation.VivId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingVivId
		{
			get
			{
				// The navigator name here is plural even though the relation is many-to-one; code
				// that finds a navigator by its name must use this exact text.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, @"VesInventories", false);
				// The inventory key is joined to the location's inventory column.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryFields.VivId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmInventoryLocationFields.VivId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmInventoryLocationEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new instance of the relation class for the entity relation which is specified by this factory, for the passed subtype entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the subtype relation for.</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null is returned for any subtype name, since this entity has no subtypes.
			return null;
		}

		/// <summary>Returns an empty IEntityRelation object which represents a relationship between this Entity of this relations class and its super type. Only makes sense for Entities with a super type, otherwise an empty relation is returned</summary>
		/// <returns>Object ready for use with PrefetchPath API</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype, this method returns null rather than an empty relation.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmInventoryLocationRelations
	{
		/// <summary>
		/// One shared instance is kept per relation, built when the class is first used; fields are
		/// set up in the order they are written.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectReportWorkOrderPartsUsedEntityUsingPilIdStatic = new PpmInventoryLocationRelations().DefectReportWorkOrderPartsUsedEntityUsingPilId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectReportWorkOrderPartsUsedEntityUsingPilIdStatic = new PpmInventoryLocationRelations().HotelDefectReportWorkOrderPartsUsedEntityUsingPilId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormBasketEntityUsingPilIdStatic = new PpmInventoryLocationRelations().PPMLandingFormBasketEntityUsingPilId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormItemEntityUsingPilIdStatic = new PpmInventoryLocationRelations().PPMLandingFormItemEntityUsingPilId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMSpareSerialNumberDetailEntityUsingPilIdLocationStatic = new PpmInventoryLocationRelations().PPMSpareSerialNumberDetailEntityUsingPilIdLocation;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderHistoryPartsUsedEntityUsingPilIdStatic = new PpmInventoryLocationRelations().WorkOrderHistoryPartsUsedEntityUsingPilId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdStatic = new PpmInventoryLocationRelations().PpmAttributeLookupEntityUsingMlaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmInventoryLocationTypeEntityUsingPltIdStatic = new PpmInventoryLocationRelations().PpmInventoryLocationTypeEntityUsingPltId;
		/// <summary>
		/// This field set must stay in step with the getters above, since each field reads one
		/// getter by name.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingVivIdStatic = new PpmInventoryLocationRelations().VesInventoryEntityUsingVivId;

		/// <summary>CTor</summary>
		static StaticPpmInventoryLocationRelations()
		{
		}
	}
}
