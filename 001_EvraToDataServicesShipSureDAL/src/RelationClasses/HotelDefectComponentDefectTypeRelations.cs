using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Implements the relation factory for the entity: HotelDefectComponentDefectType. </summary>
	public class HotelDefectComponentDefectTypeRelations
	{
		/// <summary>Gets all relations of the HotelDefectComponentDefectTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is returned on each call; all three links are m:1, with this entity
			// always on the foreign key side.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The defect type comes from the shared attribute lookup through HdaIdDefectType, so
			// this table holds no type values of its own.
			toReturn.Add(this.HotelDefectAttributeLookupEntityUsingHdaIdDefectType);
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectComponentDefectTypeEntity and HotelDefectAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: HotelDefectComponentDefectType.HdaIdDefectType - HotelDefectAttributeLookup.HdaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAttributeLookupEntityUsingHdaIdDefectType
		{
			get
			{
				// Mapped name "HotelDefectAttributeLookup" must match the navigator on the
				// component defect type entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "HotelDefectAttributeLookup", false);
				// Lookup key HdaId first, then the foreign key HdaIdDefectType: PK field first, FK
				// field second.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(HotelDefectAttributeLookupFields.HdaId, HotelDefectComponentDefectTypeFields.HdaIdDefectType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectComponentDefectTypeEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectComponentDefectTypeEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields: HotelDefectComponentDefectType.PtrId - Vesparticular.PtrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				// PtrId links each row to one Vesparticular record; that row and the vessel below
				// give the record two separate parents.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular", false);
				// Both sides use a field named PtrId, but the Vesparticular key is still passed
				// first as the PK side.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(VesparticularFields.PtrId, HotelDefectComponentDefectTypeFields.PtrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectComponentDefectTypeEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectComponentDefectTypeEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: HotelDefectComponentDefectType.VesId - Vessel.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The vessel link is separate from the Vesparticular link, so a row can be
				// filtered by vessel without joining through Vesparticular.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(VesselFields.VesId, HotelDefectComponentDefectTypeFields.VesId);
				// The vessel is the PK side and is looked up with false; this entity is the FK
				// side and is looked up with true.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectComponentDefectTypeEntity", true);
				return relation;
			}
		}

		/// <summary>Stub method which returns null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>Stub method which returns null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticHotelDefectComponentDefectTypeRelations
	{
		/// <summary>Used for internal reference.</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAttributeLookupEntityUsingHdaIdDefectTypeStatic = new HotelDefectComponentDefectTypeRelations().HotelDefectAttributeLookupEntityUsingHdaIdDefectType;

		/// <summary>Used for internal reference.</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrIdStatic = new HotelDefectComponentDefectTypeRelations().VesparticularEntityUsingPtrId;

		/// <summary>Used for internal reference.</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new HotelDefectComponentDefectTypeRelations().VesselEntityUsingVesId;
	}
}
