namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VESDatabaseAuditLogDetail. </summary>
	public class VESDatabaseAuditLogDetailRelations
	{
		/// <summary>CTor</summary>
		public VESDatabaseAuditLogDetailRelations()
		{
		}

		/// <summary>Gets all relations of the VESDatabaseAuditLogDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.VesselEntityUsingVesId);
			relations.Add(this.VESDatabaseAttributeLookupEntityUsingVdaIdEvent);
			relations.Add(this.VESDatabaseAttributeLookupEntityUsingVdaIdStatus);
			relations.Add(this.VESDatabaseDetailEntityUsingVddId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between VESDatabaseAuditLogDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: VESDatabaseAuditLogDetail.VesId - Vessel.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The false flag means the single "Vessel" end is a navigator on the audit log
				// entity, not a collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// The field pair is always given primary key first, so Vessel.VesId comes before
				// the audit log's VesId foreign key even though this relation is seen from the
				// many side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseAuditLogDetailFields.VesId);
				// Here the audit log is the foreign key side, which is why true and false are the
				// reverse of the 1:n getters in the lookup relations.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseAuditLogDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VESDatabaseAuditLogDetailEntity and VESDatabaseAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: VESDatabaseAuditLogDetail.VdaIdEvent - VESDatabaseAttributeLookup.VdaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseAttributeLookupEntityUsingVdaIdEvent
		{
			get
			{
				// The unsuffixed "VESDatabaseAttributeLookup" navigator follows VdaIdEvent and is
				// the opposite end of the lookup's "VESDatabaseAuditLogDetails" collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VESDatabaseAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseAttributeLookupFields.VdaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseAuditLogDetailFields.VdaIdEvent);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseAuditLogDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VESDatabaseAuditLogDetailEntity and VESDatabaseAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: VESDatabaseAuditLogDetail.VdaIdStatus - VESDatabaseAttributeLookup.VdaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseAttributeLookupEntityUsingVdaIdStatus
		{
			get
			{
				// "VesdatabaseAttributeLookup1" follows VdaIdStatus and is the opposite end of the
				// lookup's "VesdatabaseAuditLogDetails1" collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesdatabaseAttributeLookup1", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseAttributeLookupFields.VdaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseAuditLogDetailFields.VdaIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseAuditLogDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VESDatabaseAuditLogDetailEntity and VESDatabaseDetailEntity over the m:1 relation they have, using the relation between the fields: VESDatabaseAuditLogDetail.VddId - VESDatabaseDetail.VddId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseDetailEntityUsingVddId
		{
			get
			{
				// Every audit log row resolves to a single database detail through VddId; the
				// reverse end is the detail's "VESDatabaseAuditLogDetails" collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VESDatabaseDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseDetailFields.VddId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESDatabaseAuditLogDetailFields.VddId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESDatabaseAuditLogDetailEntity", true);
				return relation;
			}
		}


		/// <summary>Returns the related RelatedEntityType for the specified subTypeEntityName. </summary>
		/// <returns>Null, as no subtype relations are defined for this type.</returns>
		/// <param name="subTypeEntityName">SubType name for which the relation object has to be found</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so every value falls through to the default and returns
			// null.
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
			// No supertype is defined, so this always returns null.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVESDatabaseAuditLogDetailRelations
	{
		/// <summary>
		/// These shared instances are built once per AppDomain and must not be modified, because
		/// every user of the static class sees the same object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new VESDatabaseAuditLogDetailRelations().VesselEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseAttributeLookupEntityUsingVdaIdEventStatic = new VESDatabaseAuditLogDetailRelations().VESDatabaseAttributeLookupEntityUsingVdaIdEvent;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseAttributeLookupEntityUsingVdaIdStatusStatic = new VESDatabaseAuditLogDetailRelations().VESDatabaseAttributeLookupEntityUsingVdaIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESDatabaseDetailEntityUsingVddIdStatic = new VESDatabaseAuditLogDetailRelations().VESDatabaseDetailEntityUsingVddId;

		/// <summary>CTor</summary>
		static StaticVESDatabaseAuditLogDetailRelations()
		{
		}
	}
}
