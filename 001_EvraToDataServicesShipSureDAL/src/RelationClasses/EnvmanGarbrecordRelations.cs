namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EnvmanGarbrecord. </summary>
	public class EnvmanGarbrecordRelations
	{
		/// <summary>CTor</summary>
		public EnvmanGarbrecordRelations()
		{
		}

		/// <summary>Gets all relations of the EnvmanGarbrecordEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list of freshly built relation objects, so callers may
			// change the list or its relations without affecting other callers.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The order of the six relations is the order a caller will walk them; inserting or
			// reordering changes that order for every consumer of this list.
			toReturn.Add(this.EnvironmentCategoryEntityUsingEngCategory);
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalIdStatus);
			toReturn.Add(this.EnvmanGarbageDescriptionEntityUsingEgdId);
			toReturn.Add(this.ENVMANLogbookSignOffDetailEntityUsingLsdId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingCrwIdTp);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between EnvmanGarbrecordEntity and EnvironmentCategoryEntity over the m:1 relation they have, using the relation between the fields:
		/// EnvironmentCategory.EncId - EnvmanGarbrecord.EngCategory
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentCategoryEntityUsingEngCategory
		{
			get
			{
				// The final false marks this as the m:1 side, where the record holds the key. The
				// string "EnvironmentCategory" is the name the related entity is reached by, and
				// must match the navigator name used for it elsewhere.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvironmentCategory", false);
				// The primary-key side comes first and the foreign-key side second; swapping the
				// two would reverse the direction of the join.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvironmentCategoryFields.EncId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanGarbrecordFields.EngCategory);
				// The boolean passed here is false for the category end and true for the record
				// end, so both ends of the relation get matching inheritance lookups.
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvironmentCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanGarbrecordEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanGarbrecordEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// EnvmanAttributeLookup.EalId - EnvmanGarbrecord.EalIdStatus
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdStatus
		{
			get
			{
				// Status is kept as a key into the shared attribute lookup rather than as a value
				// on the record, so the relation is named "EnvmanAttributeLookup" and not after
				// the field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAttributeLookup", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanAttributeLookupFields.EalId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanGarbrecordFields.EalIdStatus);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanGarbrecordEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanGarbrecordEntity and EnvmanGarbageDescriptionEntity over the m:1 relation they have, using the relation between the fields:
		/// EnvmanGarbageDescription.EgdId - EnvmanGarbrecord.EgdId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanGarbageDescriptionEntityUsingEgdId
		{
			get
			{
				// The key name EgdId is the same on both ends, yet the pair below still lists the
				// description field first as the primary-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanGarbageDescription", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanGarbageDescriptionFields.EgdId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanGarbrecordFields.EgdId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanGarbageDescriptionEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanGarbrecordEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanGarbrecordEntity and ENVMANLogbookSignOffDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// ENVMANLogbookSignOffDetail.LsdId - EnvmanGarbrecord.LsdId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENVMANLogbookSignOffDetailEntityUsingLsdId
		{
			get
			{
				// Every garbage record points to at most one sign-off detail through LsdId. The
				// all-caps entity name must match exactly as written, since it is the text used
				// for the inheritance lookup below.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENVMANLogbookSignOffDetail", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENVMANLogbookSignOffDetailFields.LsdId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanGarbrecordFields.LsdId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanGarbrecordEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanGarbrecordEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - EnvmanGarbrecord.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// This relation uses the same navigator name "Vessel" as the one on the
				// inadequate-port header, but each is built against its own entity's VesId field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanGarbrecordFields.VesId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanGarbrecordEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between EnvmanGarbrecordEntity and CrewPersonalDetailsTempEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPersonalDetailsTemp.CrwIdTp - EnvmanGarbrecord.CrwIdTp
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTp
		{
			get
			{
				// This links to the temporary crew details through CrwIdTp, not to
				// CrewPersonalDetail, so a record can refer to a crew entry that exists only in
				// the temp table.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetailsTemp", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanGarbrecordFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanGarbrecordEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object for the relationship between the hierarchy in which EnvmanGarbrecordEntity participates and another subtype in that hierarchy, using the fields indicated.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The entity is in no inheritance hierarchy, so any subtype name gives null; callers
			// must check for null before using the result.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object for the relationship between the hierarchy in which EnvmanGarbrecordEntity participates and its supertype, using the fields indicated.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype there is no relation to return, so callers always get null here.
			return null;
		}
		#endregion
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEnvmanGarbrecordRelations
	{
		/// <summary>
		/// Each static field is built once, when the class is first used, from a throwaway factory
		/// instance. All syncing code then shares the same relation object, so these instances must
		/// not be changed after they are built.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvironmentCategoryEntityUsingEngCategoryStatic = new EnvmanGarbrecordRelations().EnvironmentCategoryEntityUsingEngCategory;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdStatusStatic = new EnvmanGarbrecordRelations().EnvmanAttributeLookupEntityUsingEalIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanGarbageDescriptionEntityUsingEgdIdStatic = new EnvmanGarbrecordRelations().EnvmanGarbageDescriptionEntityUsingEgdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENVMANLogbookSignOffDetailEntityUsingLsdIdStatic = new EnvmanGarbrecordRelations().ENVMANLogbookSignOffDetailEntityUsingLsdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new EnvmanGarbrecordRelations().VesselEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpStatic = new EnvmanGarbrecordRelations().CrewPersonalDetailsTempEntityUsingCrwIdTp;

		/// <summary>CTor</summary>
		static StaticEnvmanGarbrecordRelations()
		{
		}
	}
}
