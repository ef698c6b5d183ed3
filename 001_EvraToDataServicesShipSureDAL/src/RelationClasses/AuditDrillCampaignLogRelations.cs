namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AuditDrillCampaignLog. </summary>
	public class AuditDrillCampaignLogRelations
	{
		/// <summary>CTor</summary>
		public AuditDrillCampaignLogRelations()
		{
		}

		/// <summary>Gets all relations of the AuditDrillCampaignLogEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds three fresh relation objects from the properties below, so callers
			// may alter the returned list or its items without touching any other caller's copy.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.AuditDrillCampaignEventTypeEntityUsingDetId);
			toReturn.Add(this.VesDrillCampaignDetailEntityUsingVdcId);
			toReturn.Add(this.VesDrillCampaignMaintainerEntityUsingDcdId);
			return toReturn;
		}

			#region Class Property Declarations




		/// <summary>Returns a new IEntityRelation object, between AuditDrillCampaignLogEntity and AuditDrillCampaignEventTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// AuditDrillCampaignLog.DetId - AuditDrillCampaignEventType.DetId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AuditDrillCampaignEventTypeEntityUsingDetId
		{
			get
			{
				// Many-to-one from the log to its event type; the name
				// "AuditDrillCampaignEventType" is the navigator on the log side, and false marks
				// that the log does not hold the primary key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "AuditDrillCampaignEventType", false);
				// The primary key field comes first and the log's foreign key second; swapping
				// them would invert the join for this m:1 relation.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AuditDrillCampaignEventTypeFields.DetId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AuditDrillCampaignLogFields.DetId);

				// The primary key side is the event type, so its inheritance info is looked up
				// with false and the log's with true, matching the direction of this relation.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AuditDrillCampaignEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AuditDrillCampaignLogEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between AuditDrillCampaignLogEntity and VesDrillCampaignDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// AuditDrillCampaignLog.VdcId - VesDrillCampaignDetail.VdcId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignDetailEntityUsingVdcId
		{
			get
			{
				// A log row points at one campaign detail through VdcId, and many log rows may
				// share that detail.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignDetailFields.VdcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AuditDrillCampaignLogFields.VdcId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AuditDrillCampaignLogEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between AuditDrillCampaignLogEntity and VesDrillCampaignMaintainerEntity over the m:1 relation they have, using the relation between the fields:
		/// AuditDrillCampaignLog.DcdId - VesDrillCampaignMaintainer.DcdId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignMaintainerEntityUsingDcdId
		{
			get
			{
				// The log also points at one campaign maintainer through DcdId; this is a separate
				// key from VdcId, so both links can be joined at once.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesDrillCampaignMaintainer", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignMaintainerFields.DcdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.AuditDrillCampaignLogFields.DcdId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignMaintainerEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AuditDrillCampaignLogEntity", true);
				return relation;
			}
		}





			
			/// <summary>Returns a new IEntityRelation object, between AuditDrillCampaignLogEntity and an inheritor entity of AuditDrillCampaignLogEntity.</summary>
			/// <param name="subTypeEntityName">Name of the sub type entity to create the relation to.</param> 
			public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
			{
				// Always returns null, whatever name is passed, because no inheritor of this log
				// entity is defined here.
				return null;
			}

			/// <summary>Returns a new IEntityRelation object, between AuditDrillCampaignLogEntity and it's super type entity, if available. This method should return a non-null value for TargetPerEntityHierarchy and TargetPerEntity Entities.</summary> 
			public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
			{
				// Always returns null, since this log entity has no super type and so no super
				// type relation to build.
				return null;
			}
			#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticAuditDrillCampaignLogRelations
	{
		/// <summary>
		/// Built once when the class is first used and then shared, so code that uses these static
		/// relations must not change them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AuditDrillCampaignEventTypeEntityUsingDetIdStatic = new AuditDrillCampaignLogRelations().AuditDrillCampaignEventTypeEntityUsingDetId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignDetailEntityUsingVdcIdStatic = new AuditDrillCampaignLogRelations().VesDrillCampaignDetailEntityUsingVdcId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignMaintainerEntityUsingDcdIdStatic = new AuditDrillCampaignLogRelations().VesDrillCampaignMaintainerEntityUsingDcdId;

		/// <summary>CTor</summary>
		static StaticAuditDrillCampaignLogRelations()
		{
		}
	}
}
