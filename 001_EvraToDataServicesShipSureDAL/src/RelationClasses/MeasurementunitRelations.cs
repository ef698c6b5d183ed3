using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Measurementunit. </summary>
	public partial class MeasurementunitRelations
	{
		/// <summary>CTor</summary>
		public MeasurementunitRelations()
		{
		}

		/// <summary>Gets all relations of the MeasurementunitEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The list has nine entries: six 1:n relations followed by three 1:1 relations, in the
			// same order as the properties below.
			toReturn.Add(this.OilGradeTypeEntityUsingMunId);
			toReturn.Add(this.PartEntityUsingMunId);
			toReturn.Add(this.PPMSpareSerialNumberDetailEntityUsingMunId);
			toReturn.Add(this.SupOrderLineEntityUsingMunId);
			toReturn.Add(this.PoscargoEntityUsingMunIdUnit);
			toReturn.Add(this.PosseapassageEntityUsingMunIdUnit);
			// All three VesInventory relations are listed separately, because each uses a
			// different foreign key column.
			toReturn.Add(this.VesInventoryEntityUsingMunId);
			toReturn.Add(this.VesInventoryEntityUsingMunIdVolume);
			toReturn.Add(this.VesInventoryEntityUsingMunIdWeight);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between MeasurementunitEntity and OilGradeTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// Measurementunit.MunId - OilGradeType.MunId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OilGradeTypeEntityUsingMunId
		{
			get
			{
				// A 1:n relation with third argument true. "OilGradeTypes" names the collection of
				// oil grade types that use this unit.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OilGradeTypes", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MeasurementunitFields.MunId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.OilGradeTypeFields.MunId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MeasurementunitEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MeasurementunitEntity and PartEntity over the 1:n relation they have, using the relation between the fields:
		/// Measurementunit.MunId - Part.MunId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PartEntityUsingMunId
		{
			get
			{
				// This relation joins Part.MunId to this entity's MunId. "Parts" is the collection
				// field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Parts", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MeasurementunitFields.MunId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PartFields.MunId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MeasurementunitEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PartEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MeasurementunitEntity and PPMSpareSerialNumberDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Measurementunit.MunId - PPMSpareSerialNumberDetail.MunId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMSpareSerialNumberDetailEntityUsingMunId
		{
			get
			{
				// A 1:n relation to spare serial number details, with the same field name, MunId,
				// on both ends.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMSpareSerialNumberDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MeasurementunitFields.MunId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMSpareSerialNumberDetailFields.MunId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MeasurementunitEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMSpareSerialNumberDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MeasurementunitEntity and SupOrderLineEntity over the 1:n relation they have, using the relation between the fields:
		/// Measurementunit.MunId - SupOrderLine.MunId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupOrderLineEntityUsingMunId
		{
			get
			{
				// A 1:n relation to order lines, joined on MunId on both ends.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SupOrderLines", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MeasurementunitFields.MunId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.SupOrderLineFields.MunId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MeasurementunitEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupOrderLineEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MeasurementunitEntity and PoscargoEntity over the 1:n relation they have, using the relation between the fields:
		/// Measurementunit.MunId - Poscargo.MunIdUnit
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PoscargoEntityUsingMunIdUnit
		{
			get
			{
				// Poscargo stores the unit in MunIdUnit rather than MunId, so only the primary key
				// side of the pair keeps the name MunId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Poscargos", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MeasurementunitFields.MunId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoscargoFields.MunIdUnit);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MeasurementunitEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PoscargoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MeasurementunitEntity and PosseapassageEntity over the 1:n relation they have, using the relation between the fields:
		/// Measurementunit.MunId - Posseapassage.MunIdUnit
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosseapassageEntityUsingMunIdUnit
		{
			get
			{
				// This relation follows the same MunIdUnit pattern as Poscargo. The name
				// "Posseapassages" is the collection on this entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Posseapassages", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MeasurementunitFields.MunId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosseapassageFields.MunIdUnit);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MeasurementunitEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosseapassageEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MeasurementunitEntity and VesInventoryEntity over the 1:1 relation they have, using the relation between the fields:
		/// Measurementunit.MunId - VesInventory.MunId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingMunId
		{
			get
			{
				// VesInventory references this entity through three separate columns, so each
				// one-to-one relation needs its own name ("VesInventoryUnit",
				// "VesInventoryVolume", "VesInventoryWeight") to keep them apart as fields.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesInventoryUnit", true);
				// This pairs MunId with VesInventory.MunId. The two relations below use
				// MunIdVolume and MunIdWeight, so keep each relation matched to its own foreign
				// key column.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MeasurementunitFields.MunId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryFields.MunId);
				// For these one-to-one relations the measurement unit is the primary key side and
				// gets true, the same as its 1:n relations.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MeasurementunitEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MeasurementunitEntity and VesInventoryEntity over the 1:1 relation they have, using the relation between the fields:
		/// Measurementunit.MunId - VesInventory.MunIdVolume
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingMunIdVolume
		{
			get
			{
				// This is the second one-to-one relation to VesInventory, joined through the
				// volume unit column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesInventoryVolume", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MeasurementunitFields.MunId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryFields.MunIdVolume);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MeasurementunitEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MeasurementunitEntity and VesInventoryEntity over the 1:1 relation they have, using the relation between the fields:
		/// Measurementunit.MunId - VesInventory.MunIdWeight
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingMunIdWeight
		{
			get
			{
				// This is the third one-to-one relation to VesInventory, joined through the weight
				// unit column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesInventoryWeight", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MeasurementunitFields.MunId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesInventoryFields.MunIdWeight);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MeasurementunitEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				return relation;
			}
		}

		#endregion

		#region Custom Relation code

		/// <summary>Used by the MeasurementunitEntity.GetSubTypeRelation() hook in the Conditional Entity Fetch logic.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		/// <returns>IEntityRelation for the type hierarchy path towards the subtype entity, or empty IEntityRelation if there is no path.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// empty; insert code in partial class to complete.
			return null;
		}

		/// <summary>Used by the MeasurementunitEntity.GetSuperTypeRelation() hook in the Conditional Entity Fetch logic.</summary>
		/// <returns>IEntityRelation for the type hierarchy path towards the super type entity, or empty IEntityRelation if ther eis no path.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// empty; insert code in partial class to complete.
			return null;
		}
		#endregion
	}
}
