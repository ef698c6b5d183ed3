namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: POSEventFuelCorrectionData. </summary>
	public class POSEventFuelCorrectionDataRelations
	{
		/// <summary>CTor</summary>
		public POSEventFuelCorrectionDataRelations()
		{
		}
		
		/// <summary>Gets all relations of the POSEventFuelCorrectionDataEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// A new list is built on every call, so callers may change it without affecting other
			// callers or the relation properties.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The order here is the order callers see when they walk the list; reordering changes
			// that order but not which relations exist.
			toReturn.Add(this.POSEventFuelCorrectionAttributeEntityUsingFcdId);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdFuelCorrectionType);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdFuelType);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdReason);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdUnit);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between POSEventFuelCorrectionDataEntity and POSEventFuelCorrectionAttributeEntity over the 1:1 relation they have, using the relation between the fields: POSEventFuelCorrectionData.FcdId - POSEventFuelCorrectionAttribute.FcdId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSEventFuelCorrectionAttributeEntityUsingFcdId
		{
			get
			{
				// The third argument marks this side as holding the primary key, unlike the
				// many-to-one relations below, which pass false because this entity holds the
				// foreign key there.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "POSEventFuelCorrectionAttributes", true);
				// The pair is given primary key field first; for this 1:1 link FcdId on this
				// entity is that side and the attribute's FcdId follows it.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionDataFields.FcdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionAttributeFields.FcdId);
				// The true flag here pairs with this entity being the primary key side, while the
				// attribute side gets false.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionDataEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionAttributeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between POSEventFuelCorrectionDataEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: POSEventFuelCorrectionData.PlkIdFuelCorrectionType - PosAttributeLookup.PlkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdFuelCorrectionType
		{
			// Each read builds a fresh relation object, so two reads never return the same
			// instance; code needing a shared instance uses the static copies further down.
			get
			{
				// Four relations point at the same lookup entity, so the name string is what tells
				// them apart; each of the four must keep a distinct name.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookupCorrectionType", false);
				// The lookup's PlkId comes first because it is the primary key side; the foreign
				// key field on this entity follows.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionDataFields.PlkIdFuelCorrectionType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				// The true flag sits on this entity's side in every many-to-one relation here, and
				// false on the entity it points at.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionDataEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between POSEventFuelCorrectionDataEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: POSEventFuelCorrectionData.PlkIdFuelType - PosAttributeLookup.PlkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdFuelType
		{
			get
			{
				// Same lookup target as the correction type relation, told apart only by the name
				// and the foreign key field PlkIdFuelType.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookupFuelType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionDataFields.PlkIdFuelType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionDataEntity", true);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between POSEventFuelCorrectionDataEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: POSEventFuelCorrectionData.PlkIdReason - PosAttributeLookup.PlkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdReason
		{
			get
			{
				// Reason uses the lookup entity again through its own field PlkIdReason and its
				// own name.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookupReason", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionDataFields.PlkIdReason);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionDataEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between POSEventFuelCorrectionDataEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: POSEventFuelCorrectionData.PlkIdUnit - PosAttributeLookup.PlkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdUnit
		{
			get
			{
				// Unit is the fourth relation to the lookup entity, through PlkIdUnit.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookupUnit", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PosAttributeLookupFields.PlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionDataFields.PlkIdUnit);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionDataEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between POSEventFuelCorrectionDataEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: POSEventFuelCorrectionData.VesId - Vessel.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The name "Vessel" also appears in the position list assumption relations, but
				// each sits in its own factory class.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSEventFuelCorrectionDataFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSEventFuelCorrectionDataEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Gets a list of all the relations in this factory for which subtypes are defined for this. If a subtype is passed which isn't in the list, null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>IEntityRelation of the subtype for the passed name, or null if it couldn't be found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist for this entity, so null is returned whatever name is passed,
			// including null or an empty string.
			return null;
		}

		/// <summary>Gets the inheritance relation for the subtype of POSEventFuelCorrectionDataEntity</summary>
		/// <returns>IEntityRelation</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so there is never an inheritance relation to return.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPOSEventFuelCorrectionDataRelations
	{
		/// <summary>
		/// Each static field builds a throwaway factory once and keeps the relation it returns, so
		/// every use shares one instance for the life of the process.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSEventFuelCorrectionAttributeEntityUsingFcdIdStatic = new POSEventFuelCorrectionDataRelations().POSEventFuelCorrectionAttributeEntityUsingFcdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdFuelCorrectionTypeStatic = new POSEventFuelCorrectionDataRelations().PosAttributeLookupEntityUsingPlkIdFuelCorrectionType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdFuelTypeStatic = new POSEventFuelCorrectionDataRelations().PosAttributeLookupEntityUsingPlkIdFuelType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdReasonStatic = new POSEventFuelCorrectionDataRelations().PosAttributeLookupEntityUsingPlkIdReason;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosAttributeLookupEntityUsingPlkIdUnitStatic = new POSEventFuelCorrectionDataRelations().PosAttributeLookupEntityUsingPlkIdUnit;
		/// <summary>
		/// A relation added above needs its own static field here as well if it is to get a shared
		/// instance.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new POSEventFuelCorrectionDataRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticPOSEventFuelCorrectionDataRelations()
		{
		}
	}
}
