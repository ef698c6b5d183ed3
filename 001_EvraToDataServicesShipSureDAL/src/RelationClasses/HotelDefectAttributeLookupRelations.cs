using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: HotelDefectAttributeLookup. </summary>
	public class HotelDefectAttributeLookupRelations
	{
		/// <summary>CTor</summary>
		public HotelDefectAttributeLookupRelations()
		{
		}
		
		/// <summary>Gets all relations of the HotelDefectAttributeLookupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Every call builds fresh relation objects through the property getters, so callers
			// may change the returned list or its entries without touching any other caller's
			// copy.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.HotelDefectAuditLogEntityUsingHdaIdTable);
			toReturn.Add(this.HotelDefectAutoAssignOfficeEntityUsingHaoDefectTypeId);
			toReturn.Add(this.HotelDefectAutoAssignVesselEntityUsingHavDefectTypeId);
			toReturn.Add(this.HotelDefectComponentDefectTypeEntityUsingHdaIdDefectType);
			toReturn.Add(this.HotelDefectEquipmentServiceLogEntityUsingHdaIdType);
			toReturn.Add(this.HotelDefectReportWorkOrderEntityUsingHdaIdFixedType);
			// HotelDefectReportWorkOrder is reached twice from this lookup, once over
			// HdaIdFixedType and once over HdaIdStatus, so each relation carries its own field
			// pair and its own mapped name.
			toReturn.Add(this.HotelDefectReportWorkOrderEntityUsingHdaIdStatus);
			// Five relations run to HotelDefectWorkOrder, one per foreign key column; they differ
			// only in the FK field and the mapped name, so a join must pick the property for the
			// column it means.
			toReturn.Add(this.HotelDefectWorkOrderEntityUsingHdaIdPlannedFor);
			toReturn.Add(this.HotelDefectWorkOrderEntityUsingHdaIdAssignedToType);
			toReturn.Add(this.HotelDefectWorkOrderEntityUsingHdaIdPriorityType);
			toReturn.Add(this.HotelDefectWorkOrderEntityUsingHdaIdStatus);
			toReturn.Add(this.HotelDefectWorkOrderEntityUsingHdaIdType);
			return toReturn;
		}

#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: HotelDefectAttributeLookup and entity: HotelDefectAuditLog over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectAttributeLookup.HdaId - HotelDefectAuditLog.HdaIdTable
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAuditLogEntityUsingHdaIdTable
		{
			get
			{
				// The mapped name is the collection property on the lookup entity that this
				// relation fills; the true flag marks the starting entity as the PK side, which
				// matches a 1:n relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectAuditLogs", true);
				// The field pair is always PK first, FK second; swapping them would make the join
				// compare the wrong columns.
				relation.AddEntityFieldPair(HotelDefectAttributeLookupFields.HdaId, HotelDefectAuditLogFields.HdaIdTable);
				// Inheritance info is read for both sides, with the flag telling the provider
				// which entity the relation starts from; here the lookup is the start and the PK
				// side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", true);
				// The doubled semicolon is an empty statement and has no effect.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAuditLogEntity", false);;
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: HotelDefectAttributeLookup and entity: HotelDefectAutoAssignOffice over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectAttributeLookup.HdaId - HotelDefectAutoAssignOffice.HaoDefectTypeId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAutoAssignOfficeEntityUsingHaoDefectTypeId
		{
			get
			{
				// Auto-assign rows point at a lookup row through HaoDefectTypeId, so a defect type
				// value has to exist as an HdaId here.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectAutoAssignOffices", true);
				relation.AddEntityFieldPair(HotelDefectAttributeLookupFields.HdaId, HotelDefectAutoAssignOfficeFields.HaoDefectTypeId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAutoAssignOfficeEntity", false);;
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: HotelDefectAttributeLookup and entity: HotelDefectAutoAssignVessel over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectAttributeLookup.HdaId - HotelDefectAutoAssignVessel.HavDefectTypeId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAutoAssignVesselEntityUsingHavDefectTypeId
		{
			get
			{
				// Same shape as the office auto-assign relation, joined through HavDefectTypeId on
				// the vessel side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectAutoAssignVessels", true);
				relation.AddEntityFieldPair(HotelDefectAttributeLookupFields.HdaId, HotelDefectAutoAssignVesselFields.HavDefectTypeId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAutoAssignVesselEntity", false);;
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: HotelDefectAttributeLookup and entity: HotelDefectComponentDefectType over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectAttributeLookup.HdaId - HotelDefectComponentDefectType.HdaIdDefectType
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectComponentDefectTypeEntityUsingHdaIdDefectType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectComponentDefectTypes", true);
				relation.AddEntityFieldPair(HotelDefectAttributeLookupFields.HdaId, HotelDefectComponentDefectTypeFields.HdaIdDefectType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectComponentDefectTypeEntity", false);;
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: HotelDefectAttributeLookup and entity: HotelDefectEquipmentServiceLog over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectAttributeLookup.HdaId - HotelDefectEquipmentServiceLog.HdaIdType
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectEquipmentServiceLogEntityUsingHdaIdType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectEquipmentServiceLogs", true);
				relation.AddEntityFieldPair(HotelDefectAttributeLookupFields.HdaId, HotelDefectEquipmentServiceLogFields.HdaIdType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectEquipmentServiceLogEntity", false);;
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: HotelDefectAttributeLookup and entity: HotelDefectReportWorkOrder over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectAttributeLookup.HdaId - HotelDefectReportWorkOrder.HdaIdFixedType
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectReportWorkOrderEntityUsingHdaIdFixedType
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectReportWorkOrders", true);
				relation.AddEntityFieldPair(HotelDefectAttributeLookupFields.HdaId, HotelDefectReportWorkOrderFields.HdaIdFixedType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", false);;
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: HotelDefectAttributeLookup and entity: HotelDefectReportWorkOrder over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectAttributeLookup.HdaId - HotelDefectReportWorkOrder.HdaIdStatus
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectReportWorkOrderEntityUsingHdaIdStatus
		{
			get
			{
				// The trailing underscore keeps this mapped name apart from
				// "HotelDefectReportWorkOrders", which the FixedType relation already uses; two
				// relations on one entity cannot share a name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectReportWorkOrders_", true);
				relation.AddEntityFieldPair(HotelDefectAttributeLookupFields.HdaId, HotelDefectReportWorkOrderFields.HdaIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", false);;
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: HotelDefectAttributeLookup and entity: HotelDefectWorkOrder over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectAttributeLookup.HdaId - HotelDefectWorkOrder.HdaIdPlannedFor
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingHdaIdPlannedFor
		{
			get
			{
				// The numbered suffixes keep the five work order collections apart; the number is
				// just a distinct name and does not follow the order the properties are declared
				// in.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkOrders1", true);
				relation.AddEntityFieldPair(HotelDefectAttributeLookupFields.HdaId, HotelDefectWorkOrderFields.HdaIdPlannedFor);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);;
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: HotelDefectAttributeLookup and entity: HotelDefectWorkOrder over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectAttributeLookup.HdaId - HotelDefectWorkOrder.HdaIdAssignedToType
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingHdaIdAssignedToType
		{
			get
			{
				// This relation takes the unsuffixed name "HotelDefectWorkOrders", so renaming it
				// would clash with or break code that looks up the collection by that name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkOrders", true);
				relation.AddEntityFieldPair(HotelDefectAttributeLookupFields.HdaId, HotelDefectWorkOrderFields.HdaIdAssignedToType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);;
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: HotelDefectAttributeLookup and entity: HotelDefectWorkOrder over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectAttributeLookup.HdaId - HotelDefectWorkOrder.HdaIdPriorityType
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingHdaIdPriorityType
		{
			get
			{
				// Joined on HdaIdPriorityType; its name ends in 2 even though the AssignedToType
				// relation above uses no suffix.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkOrders2", true);
				relation.AddEntityFieldPair(HotelDefectAttributeLookupFields.HdaId, HotelDefectWorkOrderFields.HdaIdPriorityType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);;
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: HotelDefectAttributeLookup and entity: HotelDefectWorkOrder over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectAttributeLookup.HdaId - HotelDefectWorkOrder.HdaIdStatus
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingHdaIdStatus
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkOrders3", true);
				relation.AddEntityFieldPair(HotelDefectAttributeLookupFields.HdaId, HotelDefectWorkOrderFields.HdaIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);;
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between entity: HotelDefectAttributeLookup and entity: HotelDefectWorkOrder over the 1:n relation they have, using the relation between the fields:
		/// HotelDefectAttributeLookup.HdaId - HotelDefectWorkOrder.HdaIdType
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingHdaIdType
		{
			get
			{
				// Last of the five work order relations; it joins on HdaIdType and is named with
				// suffix 4.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkOrders4", true);
				relation.AddEntityFieldPair(HotelDefectAttributeLookupFields.HdaId, HotelDefectWorkOrderFields.HdaIdType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);;
				return relation;
			}
		}

#endregion

		/// <summary>Gets a new EntityRelation object for the subTypeEntityName represented by the enum value entityTypeValue</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so there is never a subtype relation and null is always
			// returned, whatever name is passed.
			return null;
		}

		/// <summary>Gets a IEntityRelation instance which represents the hierarchy relation between the supertype and the subtypes</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null means the entity has no supertype in an inheritance hierarchy.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticHotelDefectAttributeLookupRelations
	{
		/// <summary>
		/// Each static field is built once, when the static class is first touched, and that single
		/// instance is then shared by every entity for syncing, so these relations must not be
		/// changed after creation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAuditLogEntityUsingHdaIdTableStatic = new HotelDefectAttributeLookupRelations().HotelDefectAuditLogEntityUsingHdaIdTable;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAutoAssignOfficeEntityUsingHaoDefectTypeIdStatic = new HotelDefectAttributeLookupRelations().HotelDefectAutoAssignOfficeEntityUsingHaoDefectTypeId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAutoAssignVesselEntityUsingHavDefectTypeIdStatic = new HotelDefectAttributeLookupRelations().HotelDefectAutoAssignVesselEntityUsingHavDefectTypeId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectComponentDefectTypeEntityUsingHdaIdDefectTypeStatic = new HotelDefectAttributeLookupRelations().HotelDefectComponentDefectTypeEntityUsingHdaIdDefectType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectEquipmentServiceLogEntityUsingHdaIdTypeStatic = new HotelDefectAttributeLookupRelations().HotelDefectEquipmentServiceLogEntityUsingHdaIdType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectReportWorkOrderEntityUsingHdaIdFixedTypeStatic = new HotelDefectAttributeLookupRelations().HotelDefectReportWorkOrderEntityUsingHdaIdFixedType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectReportWorkOrderEntityUsingHdaIdStatusStatic = new HotelDefectAttributeLookupRelations().HotelDefectReportWorkOrderEntityUsingHdaIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingHdaIdPlannedForStatic = new HotelDefectAttributeLookupRelations().HotelDefectWorkOrderEntityUsingHdaIdPlannedFor;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingHdaIdAssignedToTypeStatic = new HotelDefectAttributeLookupRelations().HotelDefectWorkOrderEntityUsingHdaIdAssignedToType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingHdaIdPriorityTypeStatic = new HotelDefectAttributeLookupRelations().HotelDefectWorkOrderEntityUsingHdaIdPriorityType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingHdaIdStatusStatic = new HotelDefectAttributeLookupRelations().HotelDefectWorkOrderEntityUsingHdaIdStatus;
		/// <summary>
		/// Every relation in GetAllRelations has a static copy here; a new relation property needs
		/// an entry in both places.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingHdaIdTypeStatic = new HotelDefectAttributeLookupRelations().HotelDefectWorkOrderEntityUsingHdaIdType;

		/// <summary>CTor</summary>
		static StaticHotelDefectAttributeLookupRelations() { }
	}
}
