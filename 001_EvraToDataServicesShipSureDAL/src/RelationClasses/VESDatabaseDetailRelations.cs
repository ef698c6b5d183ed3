namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VESDatabaseDetail. </summary>
	public class VESDatabaseDetailRelations
	{
		/// <summary>CTor</summary>
		public VESDatabaseDetailRelations()
		{
		}

		/// <summary>Gets all relations of the VESDatabaseDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The list begins with the one 1:n relation and then adds the m:1 relations. Each
			// entry is a new object taken from its getter.
			relations.Add(this.VESDatabaseAuditLogDetailEntityUsingVddId);
			relations.Add(this.VesselEntityUsingVesId);
			relations.Add(this.VESDatabaseAttributeLookupEntityUsingVdaIdDatabaseType);
			relations.Add(this.VESDatabaseAttributeLookupEntityUsingVdaIdLinkedServer);
			relations.Add(this.VESDatabaseAttributeLookupEntityUsingVdaIdSsversion);
			relations.Add(this.VESDatabaseAttributeLookupEntityUsingVdaIdStatus);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between VESDatabaseDetailEntity and VESDatabaseAuditLogDetailEntity over the 1:n relation they have, using the relation between the fields: VESDatabaseDetail.VddId - VESDatabaseAuditLogDetail.VddId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseAuditLogDetailEntityUsingVddId
		{
			get
			{
				// This collection name matches the lookup's VdaIdEvent collection; both can share
				// it because each lives on a different entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VESDatabaseAuditLogDetails", true);
				// VESDatabaseDetail.VddId is the primary key, and the audit log's VddId column
				// references it.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseDetailFields.VddId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseAuditLogDetailFields.VddId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseAuditLogDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VESDatabaseDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: VESDatabaseDetail.VesId - Vessel.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The detail and the audit log each have their own m:1 link to Vessel through a
				// separate VesId column, so nothing forces the two VesId values to be equal.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VESDatabaseDetailEntity and VESDatabaseAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: VESDatabaseDetail.VdaIdDatabaseType - VESDatabaseAttributeLookup.VdaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseAttributeLookupEntityUsingVdaIdDatabaseType
		{
			get
			{
				// This is the first of four m:1 links to the same lookup entity. The navigator
				// names "VESDatabaseAttributeLookup" and "VesdatabaseAttributeLookup1" to "3" have
				// to match the lookup's "VESDatabaseDetails" and "VesdatabaseDetails1" to "3"
				// collections in the same order.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VESDatabaseAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseAttributeLookupFields.VdaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseDetailFields.VdaIdDatabaseType);
				// The false flag puts the lookup on the primary key side of this m:1 relation, and
				// the detail takes true as the foreign key side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VESDatabaseDetailEntity and VESDatabaseAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: VESDatabaseDetail.VdaIdLinkedServer - VESDatabaseAttributeLookup.VdaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseAttributeLookupEntityUsingVdaIdLinkedServer
		{
			get
			{
				// The "1" suffix pairs with the lookup's "VesdatabaseDetails1" collection, and
				// both go through the VdaIdLinkedServer column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesdatabaseAttributeLookup1", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseAttributeLookupFields.VdaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseDetailFields.VdaIdLinkedServer);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VESDatabaseDetailEntity and VESDatabaseAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: VESDatabaseDetail.VdaIdSsversion - VESDatabaseAttributeLookup.VdaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseAttributeLookupEntityUsingVdaIdSsversion
		{
			get
			{
				// The "2" suffix pairs with the lookup's "VesdatabaseDetails2" collection, and
				// both go through VdaIdSsversion.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesdatabaseAttributeLookup2", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseAttributeLookupFields.VdaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseDetailFields.VdaIdSsversion);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VESDatabaseDetailEntity and VESDatabaseAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: VESDatabaseDetail.VdaIdStatus - VESDatabaseAttributeLookup.VdaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseAttributeLookupEntityUsingVdaIdStatus
		{
			get
			{
				// The "3" suffix pairs with the lookup's "VesdatabaseDetails3" collection, and
				// both go through VdaIdStatus.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesdatabaseAttributeLookup3", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseAttributeLookupFields.VdaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseDetailFields.VdaIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseDetailEntity", true);
				return relation;
			}
		}


		/// <summary>Returns the related RelatedEntityType for the specified subTypeEntityName. </summary>
		/// <returns>Null, as no subtype relations are defined for this type.</returns>
		/// <param name="subTypeEntityName">SubType name for which the relation object has to be found</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are mapped, so every name returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary> Returns the related RelatedEntityType for the supertype defined for this type. If no supertype relation is defined, null is returned.</summary>
		/// <returns>Null
		///		</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// The detail entity has no supertype, so this always returns null.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVESDatabaseDetailRelations
	{
		/// <summary>
		/// Each static instance is built once and shared, so changing one affects every caller;
		/// code that needs a relation it can alter should use the instance getters, which build a
		/// new one on each call.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseAuditLogDetailEntityUsingVddIdStatic = new VESDatabaseDetailRelations().VESDatabaseAuditLogDetailEntityUsingVddId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new VESDatabaseDetailRelations().VesselEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseAttributeLookupEntityUsingVdaIdDatabaseTypeStatic = new VESDatabaseDetailRelations().VESDatabaseAttributeLookupEntityUsingVdaIdDatabaseType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseAttributeLookupEntityUsingVdaIdLinkedServerStatic = new VESDatabaseDetailRelations().VESDatabaseAttributeLookupEntityUsingVdaIdLinkedServer;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseAttributeLookupEntityUsingVdaIdSsversionStatic = new VESDatabaseDetailRelations().VESDatabaseAttributeLookupEntityUsingVdaIdSsversion;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseAttributeLookupEntityUsingVdaIdStatusStatic = new VESDatabaseDetailRelations().VESDatabaseAttributeLookupEntityUsingVdaIdStatus;

		/// <summary>CTor</summary>
		static StaticVESDatabaseDetailRelations()
		{
		}
	}
}
