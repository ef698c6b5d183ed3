namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EnvmanSewagerecord.</summary>
	public class EnvmanSewagerecordRelations
	{
		/// <summary>CTor</summary>
		public EnvmanSewagerecordRelations()
		{
		}

		/// <summary>Gets all relations of the EnvmanSewagerecordEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Holds one entry per relation property below, in declaration order; a relation added
			// to this class but left out of this list is not returned to callers that use this
			// list.
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Three entries point at the same lookup entity through different foreign key fields,
			// so each one is a separate join and none can stand in for another.
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalIdStatus);
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalIdSewageType);
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalIdSpecialArea);
			toReturn.Add(this.EnvmanlogbookDistanceRuleEntityUsingElrId);
			toReturn.Add(this.ENVMANLogbookSignOffDetailEntityUsingLsdId);
			toReturn.Add(this.PortEntityUsingEnsPort);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingCrwIdTp);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between EnvmanSewagerecordEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// EnvmanAttributeLookup.EalId - EnvmanSewagerecord.EalIdStatus
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdStatus
		{
			get
			{
				// The mapped field name is "EnvmanAttributeLookup"; the next two relations to the
				// same entity use one and two trailing underscores, which keeps the three names
				// distinct. Renaming any of them changes which navigation member the relation
				// binds to.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAttributeLookup", false);
				// The lookup's EalId is the primary key side and this record's EalIdStatus is the
				// foreign key side; the pair order passed here is primary key field first, then
				// foreign key field.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanAttributeLookupFields.EalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanSewagerecordFields.EalIdStatus);
                // Inheritance info is read from the shared singleton on every call rather than
                // stored, so each getter returns a fully built relation.
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanSewagerecordEntity", true);

				// The getter builds a new relation object on every call, so callers that change
				// the returned relation don't affect other callers.
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between EnvmanSewagerecordEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// EnvmanAttributeLookup.EalId - EnvmanSewagerecord.EalIdSewageType
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdSewageType
		{
			get
			{
				// The single trailing underscore separates this relation's mapped name from the
				// EalIdStatus relation, which targets the same entity.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAttributeLookup_", false);
				// Joins on EalIdSewageType, a different column from the status relation, though
				// both point at EnvmanAttributeLookup.EalId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanAttributeLookupFields.EalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanSewagerecordFields.EalIdSewageType);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanSewagerecordEntity", true);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between EnvmanSewagerecordEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// EnvmanAttributeLookup.EalId - EnvmanSewagerecord.EalIdSpecialArea
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdSpecialArea
		{
			get
			{
				// The double trailing underscore keeps this mapped name distinct from the other
				// two relations to EnvmanAttributeLookup.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAttributeLookup__", false);
				// The third foreign key to the same lookup key; a query that needs both the status
				// and the special area must join the lookup twice, once through each relation.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanAttributeLookupFields.EalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanSewagerecordFields.EalIdSpecialArea);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanSewagerecordEntity", true);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between EnvmanSewagerecordEntity and EnvmanlogbookDistanceRuleEntity over the m:1 relation they have, using the relation between the fields:
		/// EnvmanlogbookDistanceRule.ElrId - EnvmanSewagerecord.ElrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanlogbookDistanceRuleEntityUsingElrId
		{
			get
			{
				// The false argument marks this record as the start entity on the foreign key
				// side, matching the m:1 direction.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanlogbookDistanceRule", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanlogbookDistanceRuleFields.ElrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanSewagerecordFields.ElrId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanlogbookDistanceRuleEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanSewagerecordEntity", true);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between EnvmanSewagerecordEntity and ENVMANLogbookSignOffDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// ENVMANLogbookSignOffDetail.LsdId - EnvmanSewagerecord.LsdId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENVMANLogbookSignOffDetailEntityUsingLsdId
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ENVMANLogbookSignOffDetail", false);
				// The primary key field comes from ENVMANLogbookSignOffDetailFields; the
				// upper-case prefix must match that helper class and the entity name string below
				// exactly.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENVMANLogbookSignOffDetailFields.LsdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanSewagerecordFields.LsdId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffDetailEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanSewagerecordEntity", true);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between EnvmanSewagerecordEntity and PortEntity over the m:1 relation they have, using the relation between the fields:
		/// Port.PrtId - EnvmanSewagerecord.EnsPort
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingEnsPort
		{
			get
			{
				// Port is linked through EnsPort, whose name differs from the key it references,
				// PrtId.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Port", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortFields.PrtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanSewagerecordFields.EnsPort);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanSewagerecordEntity", true);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between EnvmanSewagerecordEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - EnvmanSewagerecord.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// Both sides use a field named VesId, but the first argument is always the primary
				// key side, Vessel.VesId.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanSewagerecordFields.VesId);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanSewagerecordEntity", true);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between EnvmanSewagerecordEntity and CrewPersonalDetailsTempEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewPersonalDetailsTemp.CrwIdTp - EnvmanSewagerecord.CrwIdTp
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTp
		{
			get
			{
				// Points at CrewPersonalDetailsTemp, keyed by CrwIdTp, and not at any other crew
				// entity.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetailsTemp", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, EvraTo.DataServices.ShipSure.DAL.HelperClasses.EnvmanSewagerecordFields.CrwIdTp);
                relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
                relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanSewagerecordEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns the relation to the sub type with the name specified; this entity has no sub types, so null is returned.
		/// </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no sub types.
			return null;
		}
		
		
		/// <summary>Returns the relation to the super type; this entity has no super type, so null is returned.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no super type.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticEnvmanSewagerecordRelations
	{
		/// <summary>
		/// Each static field is built once, from a fresh relations instance, when the class is
		/// first used, and is then reused internally for syncing. Code that changes one of these
		/// shared objects affects every later user.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdStatusStatic = new EnvmanSewagerecordRelations().EnvmanAttributeLookupEntityUsingEalIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdSewageTypeStatic = new EnvmanSewagerecordRelations().EnvmanAttributeLookupEntityUsingEalIdSewageType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdSpecialAreaStatic = new EnvmanSewagerecordRelations().EnvmanAttributeLookupEntityUsingEalIdSpecialArea;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanlogbookDistanceRuleEntityUsingElrIdStatic = new EnvmanSewagerecordRelations().EnvmanlogbookDistanceRuleEntityUsingElrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENVMANLogbookSignOffDetailEntityUsingLsdIdStatic = new EnvmanSewagerecordRelations().ENVMANLogbookSignOffDetailEntityUsingLsdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingEnsPortStatic = new EnvmanSewagerecordRelations().PortEntityUsingEnsPort;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new EnvmanSewagerecordRelations().VesselEntityUsingVesId;
		/// <summary>
		/// The field list must follow the relation properties above; a new relation property gets
		/// no shared instance here unless a field is added.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpStatic = new EnvmanSewagerecordRelations().CrewPersonalDetailsTempEntityUsingCrwIdTp;

		/// <summary>CTor</summary>
		static StaticEnvmanSewagerecordRelations()
		{
		}
	}
}
