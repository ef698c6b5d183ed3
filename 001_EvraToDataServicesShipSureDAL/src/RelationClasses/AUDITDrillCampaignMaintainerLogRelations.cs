namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AUDITDrillCampaignMaintainerLog. </summary>
	public class AUDITDrillCampaignMaintainerLogRelations
	{
		/// <summary>CTor</summary>
		public AUDITDrillCampaignMaintainerLogRelations()
		{
		}

		/// <summary>Gets all relations of the AUDITDrillCampaignMaintainerLogEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Builds three new relations on each call: event type, campaign lookup and campaign
			// maintainer, in that order.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.AuditDrillCampaignEventTypeEntityUsingDetId);
			toReturn.Add(this.VesDrillCampaignLookupEntityUsingDclId);
			toReturn.Add(this.VesDrillCampaignMaintainerEntityUsingDcdId);
			return toReturn;
		}

			#region Class Property Declarations




		/// <summary>Returns a new IEntityRelation object, between AUDITDrillCampaignMaintainerLogEntity and AuditDrillCampaignEventTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// AUDITDrillCampaignMaintainerLog.DetId - AuditDrillCampaignEventType.DetId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AuditDrillCampaignEventTypeEntityUsingDetId
		{
			get
			{
				// Many-to-one to the shared event type table, keyed on DetId, the same key the
				// drill campaign log uses.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AuditDrillCampaignEventType", false);
				// The event type's DetId is the primary key side and the maintainer log's DetId is
				// the foreign key side, in that order.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AuditDrillCampaignEventTypeFields.DetId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AUDITDrillCampaignMaintainerLogFields.DetId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AuditDrillCampaignEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AUDITDrillCampaignMaintainerLogEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between AUDITDrillCampaignMaintainerLogEntity and VesDrillCampaignLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// AUDITDrillCampaignMaintainerLog.DclId - VesDrillCampaignLookup.DclId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignLookupEntityUsingDclId
		{
			get
			{
				// Unlike the campaign log, this log links to the campaign lookup through DclId
				// rather than to a campaign detail.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignLookup", false);
				// Pairs the lookup's DclId as the primary key with the maintainer log's DclId as
				// the foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignLookupFields.DclId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AUDITDrillCampaignMaintainerLogFields.DclId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AUDITDrillCampaignMaintainerLogEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between AUDITDrillCampaignMaintainerLogEntity and VesDrillCampaignMaintainerEntity over the m:1 relation they have, using the relation between the fields:
		/// AUDITDrillCampaignMaintainerLog.DcdId - VesDrillCampaignMaintainer.DcdId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignMaintainerEntityUsingDcdId
		{
			get
			{
				// Many-to-one to the campaign maintainer through DcdId, so many maintainer log
				// rows can refer to one maintainer.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignMaintainer", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignMaintainerFields.DcdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AUDITDrillCampaignMaintainerLogFields.DcdId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AUDITDrillCampaignMaintainerLogEntity", true);
				return relation;
			}
		}





			
			/// <summary>Returns a new IEntityRelation object, between AUDITDrillCampaignMaintainerLogEntity and an inheritor entity of AUDITDrillCampaignMaintainerLogEntity.</summary>
			/// <param name="subTypeEntityName">Name of the sub type entity to create the relation to.</param> 
			public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
			{
				// Always null here, as the maintainer log entity has no inheritors.
				return null;
			}

			/// <summary>Returns a new IEntityRelation object, between AUDITDrillCampaignMaintainerLogEntity and it's super type entity, if available. This method should return a non-null value for TargetPerEntityHierarchy and TargetPerEntity Entities.</summary> 
			public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
			{
				// Always null here, as the maintainer log entity has no super type.
				return null;
			}
			#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticAUDITDrillCampaignMaintainerLogRelations
	{
		/// <summary>
		/// Each static field creates its own factory instance and keeps the relation it returns for
		/// shared reuse.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AuditDrillCampaignEventTypeEntityUsingDetIdStatic = new AUDITDrillCampaignMaintainerLogRelations().AuditDrillCampaignEventTypeEntityUsingDetId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignLookupEntityUsingDclIdStatic = new AUDITDrillCampaignMaintainerLogRelations().VesDrillCampaignLookupEntityUsingDclId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignMaintainerEntityUsingDcdIdStatic = new AUDITDrillCampaignMaintainerLogRelations().VesDrillCampaignMaintainerEntityUsingDcdId;

		/// <summary>CTor</summary>
		static StaticAUDITDrillCampaignMaintainerLogRelations()
		{
		}
	}
}
