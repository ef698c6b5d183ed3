namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VESDatabaseAttributeLookup. </summary>
	public class VESDatabaseAttributeLookupRelations
	{
		/// <summary>CTor</summary>
		public VESDatabaseAttributeLookupRelations()
		{
		}

		/// <summary>Gets all relations of the VESDatabaseAttributeLookupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds fresh relation objects through the getters, so callers may modify
			// the list and its entries without touching the shared static instances.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.VESDatabaseAuditLogDetailEntityUsingVdaIdEvent);
			relations.Add(this.VESDatabaseAuditLogDetailEntityUsingVdaIdStatus);
			relations.Add(this.VESDatabaseDetailEntityUsingVdaIdDatabaseType);
			relations.Add(this.VESDatabaseDetailEntityUsingVdaIdLinkedServer);
			relations.Add(this.VESDatabaseDetailEntityUsingVdaIdSsversion);
			relations.Add(this.VESDatabaseDetailEntityUsingVdaIdStatus);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between VESDatabaseAttributeLookupEntity and VESDatabaseAuditLogDetailEntity over the 1:n relation they have, using the relation between the fields: VESDatabaseAttributeLookup.VdaId - VESDatabaseAuditLogDetail.VdaIdEvent</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseAuditLogDetailEntityUsingVdaIdEvent
		{
			get
			{
				// The "VESDatabaseAuditLogDetails" name has no suffix because this is the first of
				// two 1:n relations to the audit log entity; the second one takes the "1" suffix
				// so the two navigators stay distinct.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VESDatabaseAuditLogDetails", true);
				// The lookup's VdaId is the primary key side, and the audit log's VdaIdEvent
				// column holds the foreign key that points back to it.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseAttributeLookupFields.VdaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseAuditLogDetailFields.VdaIdEvent);
				// The true flag marks the lookup as the primary key side here; in the matching m:1
				// getter on the audit log relations the same entity is passed with false.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseAuditLogDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VESDatabaseAttributeLookupEntity and VESDatabaseAuditLogDetailEntity over the 1:n relation they have, using the relation between the fields: VESDatabaseAttributeLookup.VdaId - VESDatabaseAuditLogDetail.VdaIdStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseAuditLogDetailEntityUsingVdaIdStatus
		{
			get
			{
				// The "1" suffix separates this navigator from "VESDatabaseAuditLogDetails", since
				// both relations join the same two entities and differ only in the foreign key
				// column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesdatabaseAuditLogDetails1", true);
				// Same lookup key as the event relation, but it joins on VdaIdStatus, so an audit
				// row can point at one lookup row for its event and another for its status.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseAttributeLookupFields.VdaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseAuditLogDetailFields.VdaIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseAuditLogDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VESDatabaseAttributeLookupEntity and VESDatabaseDetailEntity over the 1:n relation they have, using the relation between the fields: VESDatabaseAttributeLookup.VdaId - VESDatabaseDetail.VdaIdDatabaseType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseDetailEntityUsingVdaIdDatabaseType
		{
			get
			{
				// This is the first of four 1:n relations to VESDatabaseDetail (database type,
				// linked server, version, status); the names "VESDatabaseDetails" and
				// "VesdatabaseDetails1" to "3" keep each navigator unique.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VESDatabaseDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseAttributeLookupFields.VdaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseDetailFields.VdaIdDatabaseType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VESDatabaseAttributeLookupEntity and VESDatabaseDetailEntity over the 1:n relation they have, using the relation between the fields: VESDatabaseAttributeLookup.VdaId - VESDatabaseDetail.VdaIdLinkedServer</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseDetailEntityUsingVdaIdLinkedServer
		{
			get
			{
				// The "1" suffix ties this navigator to the VdaIdLinkedServer foreign key;
				// renaming it would cut it off from the detail entity's matching
				// "VesdatabaseAttributeLookup1" side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesdatabaseDetails1", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseAttributeLookupFields.VdaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseDetailFields.VdaIdLinkedServer);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VESDatabaseAttributeLookupEntity and VESDatabaseDetailEntity over the 1:n relation they have, using the relation between the fields: VESDatabaseAttributeLookup.VdaId - VESDatabaseDetail.VdaIdSsversion</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseDetailEntityUsingVdaIdSsversion
		{
			get
			{
				// The "2" suffix pairs with "VesdatabaseAttributeLookup2" on the detail side, and
				// both go through the VdaIdSsversion column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesdatabaseDetails2", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseAttributeLookupFields.VdaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseDetailFields.VdaIdSsversion);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VESDatabaseAttributeLookupEntity and VESDatabaseDetailEntity over the 1:n relation they have, using the relation between the fields: VESDatabaseAttributeLookup.VdaId - VESDatabaseDetail.VdaIdStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseDetailEntityUsingVdaIdStatus
		{
			get
			{
				// The "3" suffix pairs with "VesdatabaseAttributeLookup3" on the detail side, and
				// both go through VESDatabaseDetail.VdaIdStatus.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesdatabaseDetails3", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseAttributeLookupFields.VdaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseDetailFields.VdaIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseDetailEntity", false);
				return relation;
			}
		}


		/// <summary>Returns the related RelatedEntityType for the specified subTypeEntityName. </summary>
		/// <returns>Null, as no subtype relations are defined for this type.</returns>
		/// <param name="subTypeEntityName">SubType name for which the relation object has to be found</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so every name, null included, falls through to the default and
			// gets null back.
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
			// The lookup entity has no supertype, so there is never a supertype relation to
			// return.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVESDatabaseAttributeLookupRelations
	{
		/// <summary>
		/// Each field is built once, when the type first initializes, and is then shared by every
		/// caller; unlike the instance getters, it never returns a fresh object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseAuditLogDetailEntityUsingVdaIdEventStatic = new VESDatabaseAttributeLookupRelations().VESDatabaseAuditLogDetailEntityUsingVdaIdEvent;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseAuditLogDetailEntityUsingVdaIdStatusStatic = new VESDatabaseAttributeLookupRelations().VESDatabaseAuditLogDetailEntityUsingVdaIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseDetailEntityUsingVdaIdDatabaseTypeStatic = new VESDatabaseAttributeLookupRelations().VESDatabaseDetailEntityUsingVdaIdDatabaseType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseDetailEntityUsingVdaIdLinkedServerStatic = new VESDatabaseAttributeLookupRelations().VESDatabaseDetailEntityUsingVdaIdLinkedServer;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseDetailEntityUsingVdaIdSsversionStatic = new VESDatabaseAttributeLookupRelations().VESDatabaseDetailEntityUsingVdaIdSsversion;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseDetailEntityUsingVdaIdStatusStatic = new VESDatabaseAttributeLookupRelations().VESDatabaseDetailEntityUsingVdaIdStatus;

		/// <summary>CTor</summary>
		static StaticVESDatabaseAttributeLookupRelations()
		{
		}
	}
}
