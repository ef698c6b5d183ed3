using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Implements the relation factory for the entity: HotelDefectAutoAssignOffice. </summary>
	public class HotelDefectAutoAssignOfficeRelations
	{
		/// <summary>Gets all relations of the HotelDefectAutoAssignOfficeEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A fresh list is built on every call, so callers may change it without touching
			// shared state; the order of entries matches the property order below.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The office rule is the PK side of a 1:n link, so this is the only relation here that
			// navigates to many child rows rather than one parent.
			toReturn.Add(this.HotelDefectAutoAssignVesselEntityUsingHaoId);
			toReturn.Add(this.DepartmentEntityUsingDepId);
			toReturn.Add(this.HotelDefectAttributeLookupEntityUsingHaoDefectTypeId);
			toReturn.Add(this.VesselComponentEntityUsingHaoAreaId);
			toReturn.Add(this.VesselComponentEntityUsingHaoGroupId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectAutoAssignOfficeEntity and HotelDefectAutoAssignVesselEntity over the 1:n relation they have, using the relation between the fields: HotelDefectAutoAssignOffice.HaoId - HotelDefectAutoAssignVessel.HaoId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAutoAssignVesselEntityUsingHaoId
		{
			// Each read of this property creates a new relation object; the static class keeps one
			// built copy for reuse during syncing.
			get
			{
				// The third argument is true only for this 1:n relation, where the office entity
				// starts the relation, and false for each m:1 link in this class.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectAutoAssignVessels", true);
				// The PK field comes first: the office HaoId is the key that every auto-assign
				// vessel row points back to.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HotelDefectAutoAssignOfficeFields.HaoId, HotelDefectAutoAssignVesselFields.HaoId);
				// The office is the PK side here, so its inheritance info is requested with true,
				// the reverse of the m:1 relations below where the office is the FK side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAutoAssignOfficeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAutoAssignVesselEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectAutoAssignOfficeEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields: HotelDefectAutoAssignOffice.DepId - Department.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				// The mapped name "Department" must match the navigator on the office entity;
				// renaming it on one side only would break the link.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				// For m:1 links the order is reversed: the department key comes first, then the
				// office foreign key DepId.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(DepartmentFields.DepId, HotelDefectAutoAssignOfficeFields.DepId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAutoAssignOfficeEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectAutoAssignOfficeEntity and HotelDefectAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: HotelDefectAutoAssignOffice.HaoDefectTypeId - HotelDefectAttributeLookup.HdaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAttributeLookupEntityUsingHaoDefectTypeId
		{
			get
			{
				// The defect type is stored in the shared attribute lookup table, so
				// HaoDefectTypeId joins to HdaId rather than to a dedicated type table.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "HotelDefectAttributeLookup", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HotelDefectAttributeLookupFields.HdaId, HotelDefectAutoAssignOfficeFields.HaoDefectTypeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAutoAssignOfficeEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectAutoAssignOfficeEntity and VesselComponentEntity over the m:1 relation they have, using the relation between the fields: HotelDefectAutoAssignOffice.HaoAreaId - VesselComponent.PgrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingHaoAreaId
		{
			get
			{
				// Area and group both point at VesselComponent.PgrId, so the mapped names must
				// differ; this one is "VesselComponent".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselComponent", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(VesselComponentFields.PgrId, HotelDefectAutoAssignOfficeFields.HaoAreaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAutoAssignOfficeEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectAutoAssignOfficeEntity and VesselComponentEntity over the m:1 relation they have, using the relation between the fields: HotelDefectAutoAssignOffice.HaoGroupId - VesselComponent.PgrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingHaoGroupId
		{
			get
			{
				// Same target and key as the area relation; "VesselComponent1" keeps the group
				// navigator distinct from the area navigator.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselComponent1", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(VesselComponentFields.PgrId, HotelDefectAutoAssignOfficeFields.HaoGroupId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAutoAssignOfficeEntity", true);
				return relation;
			}
		}

		/// <summary>Stub method which returns null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>Stub method which returns null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null; }
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticHotelDefectAutoAssignOfficeRelations
	{
		/// <summary>Used for internal reference.</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAutoAssignVesselEntityUsingHaoIdStatic = new HotelDefectAutoAssignOfficeRelations().HotelDefectAutoAssignVesselEntityUsingHaoId;

		/// <summary>Used for internal reference.</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingDepIdStatic = new HotelDefectAutoAssignOfficeRelations().DepartmentEntityUsingDepId;

		/// <summary>Used for internal reference.</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAttributeLookupEntityUsingHaoDefectTypeIdStatic = new HotelDefectAutoAssignOfficeRelations().HotelDefectAttributeLookupEntityUsingHaoDefectTypeId;

		/// <summary>Used for internal reference.</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingHaoAreaIdStatic = new HotelDefectAutoAssignOfficeRelations().VesselComponentEntityUsingHaoAreaId;

		/// <summary>Used for internal reference.</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingHaoGroupIdStatic = new HotelDefectAutoAssignOfficeRelations().VesselComponentEntityUsingHaoGroupId;
	}
}
