namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselEventAuditLog. </summary>
	public class VesselEventAuditLogRelations
	{
		/// <summary>CTor</summary>
		public VesselEventAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the VesselEventAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdLogSource);
			toReturn.Add(this.VesselAuditEventTypeEntityUsingVeaId);
			return toReturn;		
		}

		/// <summary>Returns the relation object required to navigate from VesselEventAuditLogEntity to VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: VesselEventAuditLog.VlkIdLogSource - VesselAttributeLookup.VlkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdLogSource
		{
			get
			{
				// False as the third argument marks VesselEventAuditLog as the foreign key side of
				// this ManyToOne relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);

				// The foreign key VlkIdLogSource has a different name from the lookup's VlkId
				// primary key, so the pair is given explicitly: PK first, FK second.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselEventAuditLogFields.VlkIdLogSource);
 #pragma warning disable 618
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEventAuditLogEntity", true);
 #pragma warning restore 618
				return relation;
			}
		}
		
		/// <summary>Returns the relation object required to navigate from VesselEventAuditLogEntity to VesselAuditEventTypeEntity over the m:1 relation they have, using the relation between the fields: VesselEventAuditLog.VeaId - VesselAuditEventType.VeaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAuditEventTypeEntityUsingVeaId
		{
			get
			{
				// Same pattern as the lookup relation: ManyToOne from the log entry to one audit
				// event type.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAuditEventType", false);

				// Here both sides share the name VeaId, the event type's primary key and the log's
				// foreign key.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAuditEventTypeFields.VeaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselEventAuditLogFields.VeaId);
 #pragma warning disable 618
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAuditEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEventAuditLogEntity", true);
 #pragma warning restore 618
				return relation;
			}
		}
		#region Included Code
		/// <summary>Returns the relation object required to navigate from VesselEventAuditLogEntity instances to SubType entity instances.</summary>
		/// <param name="subTypeEntityName">the name of the entity which represents the subtype entity in the relation with VesselEventAuditLogEntity</param>
		/// <returns>relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because VesselEventAuditLog has no subtypes.
			return null;
		}
		
		/// <summary>Returns the relation object required to navigate from VesselEventAuditLogEntity to the supertype entity instance of which this entity is a subtype. Use this method if you already have a subtype instance of VesselEventAuditLog.</summary>
		/// <returns>The relation object to use for walking the hierarchy from subtype to supertype</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because VesselEventAuditLog has no supertype.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticVesselEventAuditLogRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdLogSourceStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAuditEventTypeEntityUsingVeaIdStatic;

		/// <summary>CTor</summary>
		static StaticVesselEventAuditLogRelations()
		{
			// Shared static copies are built once from one instance; callers that need to change a
			// relation should use a fresh one from the properties instead.
			VesselEventAuditLogRelations relations = new VesselEventAuditLogRelations();
			VesselAttributeLookupEntityUsingVlkIdLogSourceStatic = relations.VesselAttributeLookupEntityUsingVlkIdLogSource;
			VesselAuditEventTypeEntityUsingVeaIdStatic = relations.VesselAuditEventTypeEntityUsingVeaId;
		}
	}
}
