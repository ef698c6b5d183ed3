using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Implements the relation factory for the entity: HotelDefectAutoAssignVessel. </summary>
	public class HotelDefectAutoAssignVesselRelations
	{
		/// <summary>Gets all relations of the HotelDefectAutoAssignVesselEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is returned on each call; this entity only holds m:1 links, so each entry
			// resolves to at most one parent row.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Entries follow the same order as the properties below, and the static class mirrors
			// that set one for one.
			toReturn.Add(this.DepartmentEntityUsingDepId);
			toReturn.Add(this.HotelDefectAttributeLookupEntityUsingHavDefectTypeId);
			toReturn.Add(this.HotelDefectAutoAssignOfficeEntityUsingHaoId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselComponentEntityUsingHavAreaId);
			toReturn.Add(this.VesselComponentEntityUsingHavGroupId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectAutoAssignVesselEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields: HotelDefectAutoAssignVessel.DepId - Department.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				// A fresh relation object is built on each read; shared copies come from
				// StaticHotelDefectAutoAssignVesselRelations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				// Department key first, then the vessel rule foreign key, the same PK-then-FK
				// order used by every m:1 relation in these files.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(DepartmentFields.DepId, HotelDefectAutoAssignVesselFields.DepId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAutoAssignVesselEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectAutoAssignVesselEntity and HotelDefectAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: HotelDefectAutoAssignVessel.HavDefectTypeId - HotelDefectAttributeLookup.HdaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAttributeLookupEntityUsingHavDefectTypeId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "HotelDefectAttributeLookup", false);
				// HavDefectTypeId joins to the shared lookup key HdaId, the same target the office
				// rule uses for HaoDefectTypeId.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HotelDefectAttributeLookupFields.HdaId, HotelDefectAutoAssignVesselFields.HavDefectTypeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAutoAssignVesselEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectAutoAssignVesselEntity and HotelDefectAutoAssignOfficeEntity over the m:1 relation they have, using the relation between the fields: HotelDefectAutoAssignVessel.HaoId - HotelDefectAutoAssignOffice.HaoId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAutoAssignOfficeEntityUsingHaoId
		{
			get
			{
				// This is the reverse of the office 1:n relation; both use the same HaoId pair,
				// but here the vessel rule is the FK side and the flag is false.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "HotelDefectAutoAssignOffice", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HotelDefectAutoAssignOfficeFields.HaoId, HotelDefectAutoAssignVesselFields.HaoId);
				// The office is looked up with false here because it is the PK side of an m:1
				// relation; in the office class it is the starting side and uses true.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAutoAssignOfficeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAutoAssignVesselEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectAutoAssignVesselEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: HotelDefectAutoAssignVessel.VesId - Vessel.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// VesId ties a vessel-level rule to one vessel; a vessel has no such key on the
				// office rule, which carries no vessel relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(VesselFields.VesId, HotelDefectAutoAssignVesselFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAutoAssignVesselEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectAutoAssignVesselEntity and VesselComponentEntity over the m:1 relation they have, using the relation between the fields: HotelDefectAutoAssignVessel.HavAreaId - VesselComponent.PgrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingHavAreaId
		{
			get
			{
				// Area and group both target VesselComponent.PgrId, so each needs its own mapped
				// name for the two navigators to stay apart.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselComponent", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(VesselComponentFields.PgrId, HotelDefectAutoAssignVesselFields.HavAreaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAutoAssignVesselEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectAutoAssignVesselEntity and VesselComponentEntity over the m:1 relation they have, using the relation between the fields: HotelDefectAutoAssignVessel.HavGroupId - VesselComponent.PgrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingHavGroupId
		{
			get
			{
				// The group navigator is named "VesselComponent_" here, unlike "VesselComponent1"
				// in the office class, so code that finds relations by name must use the name of
				// each entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselComponent_", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(VesselComponentFields.PgrId, HotelDefectAutoAssignVesselFields.HavGroupId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAutoAssignVesselEntity", true);
				return relation;
			}
		}

		/// <summary>Stub method which returns null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>Stub method which returns null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticHotelDefectAutoAssignVesselRelations
	{
		/// <summary>Used for internal reference.</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingDepIdStatic = new HotelDefectAutoAssignVesselRelations().DepartmentEntityUsingDepId;

		/// <summary>Used for internal reference.</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAttributeLookupEntityUsingHavDefectTypeIdStatic = new HotelDefectAutoAssignVesselRelations().HotelDefectAttributeLookupEntityUsingHavDefectTypeId;

		/// <summary>Used for internal reference.</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAutoAssignOfficeEntityUsingHaoIdStatic = new HotelDefectAutoAssignVesselRelations().HotelDefectAutoAssignOfficeEntityUsingHaoId;

		/// <summary>Used for internal reference.</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new HotelDefectAutoAssignVesselRelations().VesselEntityUsingVesId;

		/// <summary>Used for internal reference.</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingHavAreaIdStatic = new HotelDefectAutoAssignVesselRelations().VesselComponentEntityUsingHavAreaId;

		/// <summary>Used for internal reference.</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingHavGroupIdStatic = new HotelDefectAutoAssignVesselRelations().VesselComponentEntityUsingHavGroupId;
	}
}
