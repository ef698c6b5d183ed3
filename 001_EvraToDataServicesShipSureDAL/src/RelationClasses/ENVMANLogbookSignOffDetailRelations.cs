using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Implements the relations factory for the entity: ENVMANLogbookSignOffDetail. </summary>
	public class ENVMANLogbookSignOffDetailRelations
	{
		/// <summary>CTor</summary>
		public ENVMANLogbookSignOffDetailRelations()
		{
		}

		/// <summary>Gets all relations of the ENVMANLogbookSignOffDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call, so callers may add to or reorder it without
			// touching other callers' copies.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The five 1:n relations come first, with this entity on the primary key side, then
			// the four m:1 relations where it holds the foreign key.
			toReturn.Add(this.EnvmanGarbrecordEntityUsingLsdId);
			toReturn.Add(this.EnvmanOilheaderEntityUsingLsdId);
			toReturn.Add(this.EnvmanOzonrecordEntityUsingLsdId);
			toReturn.Add(this.EnvmanSewagerecordEntityUsingLsdId);
			toReturn.Add(this.PosBunkerEntityUsingLsdId);
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalIdLogbookType);
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalIdAnnexure);
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalIdStatus);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}
	
		/// <summary>Returns a new IEntityRelation object, between ENVMANLogbookSignOffDetailEntity and EnvmanGarbrecordEntity over the 1:n relation they have, using the relation between the fields:
		/// ENVMANLogbookSignOffDetail.LsdId - EnvmanGarbrecord.LsdId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanGarbrecordEntityUsingLsdId
		{
			get
			{
				// The name passed here is the navigator on the sign-off detail that holds its
				// garbage records; the true flag marks this side as the primary key side, so LsdId
				// flows from the sign-off detail to each child.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanGarbrecords", true);
				// Field order matters: the primary key side field comes first and the foreign key
				// side field second, matching the 1:n direction above.
				relation.AddEntityFieldPair(ENVMANLogbookSignOffDetailFields.LsdId, EnvmanGarbrecordFields.LsdId);
				// The inheritance lookups take the same entity names as the entity classes; the
				// flag given to each side must match which side holds the primary key, true here
				// for the sign-off detail.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanGarbrecordEntity", false);
				return relation;
			}
		}

					
		/// <summary>Returns a new IEntityRelation object, between ENVMANLogbookSignOffDetailEntity and EnvmanOilheaderEntity over the 1:n relation they have, using the relation between the fields:
		/// ENVMANLogbookSignOffDetail.LsdId - EnvmanOilheader.LsdId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanOilheaderEntityUsingLsdId
		{
			get
			{
				// Same shape as the garbage relation; only the navigator name and the child field
				// differ, and the oil header's LsdId is the foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanOilheaders", true);
				relation.AddEntityFieldPair(ENVMANLogbookSignOffDetailFields.LsdId, EnvmanOilheaderFields.LsdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanOilheaderEntity", false);
				return relation;
			}
		}

					
		/// <summary>Returns a new IEntityRelation object, between ENVMANLogbookSignOffDetailEntity and EnvmanOzonrecordEntity over the 1:n relation they have, using the relation between the fields:
		/// ENVMANLogbookSignOffDetail.LsdId - EnvmanOzonrecord.LsdId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanOzonrecordEntityUsingLsdId
		{
			get
			{
				// Ozone records hang off the sign-off detail through LsdId in the same 1:n way.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanOzonrecords", true);
				relation.AddEntityFieldPair(ENVMANLogbookSignOffDetailFields.LsdId, EnvmanOzonrecordFields.LsdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanOzonrecordEntity", false);
				return relation;
			}
		}

					
		/// <summary>Returns a new IEntityRelation object, between ENVMANLogbookSignOffDetailEntity and EnvmanSewagerecordEntity over the 1:n relation they have, using the relation between the fields:
		/// ENVMANLogbookSignOffDetail.LsdId - EnvmanSewagerecord.LsdId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanSewagerecordEntityUsingLsdId
		{
			get
			{
				// Sewage records hang off the sign-off detail through LsdId in the same 1:n way.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EnvmanSewagerecords", true);
				relation.AddEntityFieldPair(ENVMANLogbookSignOffDetailFields.LsdId, EnvmanSewagerecordFields.LsdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanSewagerecordEntity", false);
				return relation;
			}
		}

					
		/// <summary>Returns a new IEntityRelation object, between ENVMANLogbookSignOffDetailEntity and PosBunkerEntity over the 1:n relation they have, using the relation between the fields:
		/// ENVMANLogbookSignOffDetail.LsdId - PosBunker.LsdId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosBunkerEntityUsingLsdId
		{
			get
			{
				// Bunker records are linked through the same LsdId key, so deleting or re-keying a
				// sign-off detail affects bunker rows as well as the environmental records.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PosBunkers", true);
				relation.AddEntityFieldPair(ENVMANLogbookSignOffDetailFields.LsdId, PosBunkerFields.LsdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosBunkerEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ENVMANLogbookSignOffDetailEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// EnvmanAttributeLookup.EalId - ENVMANLogbookSignOffDetail.EalIdLogbookType
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdLogbookType
		{
			get
			{
				// Three m:1 relations point at the same lookup entity, so each needs its own
				// navigator name; this one is plain "EnvmanAttributeLookup" while the other two
				// carry a suffix, and changing it renames the entity's navigator.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAttributeLookup", false);
				// The lookup's EalId is the primary key side and comes first; EalIdLogbookType is
				// the foreign key on this entity.
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, ENVMANLogbookSignOffDetailFields.EalIdLogbookType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				// Here this entity is on the foreign key side, so its inheritance info is fetched
				// with true and the lookup's with false, the reverse of the 1:n relations above.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ENVMANLogbookSignOffDetailEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// EnvmanAttributeLookup.EalId - ENVMANLogbookSignOffDetail.EalIdAnnexure
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdAnnexure
		{
			get
			{
				// The Annexure suffix keeps this navigator apart from the other two relations to
				// the same lookup entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAttributeLookupAnnexure", false);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, ENVMANLogbookSignOffDetailFields.EalIdAnnexure);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ENVMANLogbookSignOffDetailEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// EnvmanAttributeLookup.EalId - ENVMANLogbookSignOffDetail.EalIdStatus
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdStatus
		{
			get
			{
				// The Status suffix keeps this navigator apart from the logbook type and annexure
				// relations to the same lookup entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAttributeLookupStatus", false);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, ENVMANLogbookSignOffDetailFields.EalIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ENVMANLogbookSignOffDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - ENVMANLogbookSignOffDetail.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Each sign-off detail belongs to one vessel through VesId; many details can share
				// a vessel.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, ENVMANLogbookSignOffDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffDetailEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticENVMANLogbookSignOffDetailRelations
	{
		/// <summary>
		/// Each static field builds its relation once at type load and shares that instance;
		/// callers must not change these shared objects, since syncing reuses them for every
		/// entity.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanGarbrecordEntityUsingLsdIdStatic = new ENVMANLogbookSignOffDetailRelations().EnvmanGarbrecordEntityUsingLsdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanOilheaderEntityUsingLsdIdStatic = new ENVMANLogbookSignOffDetailRelations().EnvmanOilheaderEntityUsingLsdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanOzonrecordEntityUsingLsdIdStatic = new ENVMANLogbookSignOffDetailRelations().EnvmanOzonrecordEntityUsingLsdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanSewagerecordEntityUsingLsdIdStatic = new ENVMANLogbookSignOffDetailRelations().EnvmanSewagerecordEntityUsingLsdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosBunkerEntityUsingLsdIdStatic = new ENVMANLogbookSignOffDetailRelations().PosBunkerEntityUsingLsdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdLogbookTypeStatic = new ENVMANLogbookSignOffDetailRelations().EnvmanAttributeLookupEntityUsingEalIdLogbookType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdAnnexureStatic = new ENVMANLogbookSignOffDetailRelations().EnvmanAttributeLookupEntityUsingEalIdAnnexure;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdStatusStatic = new ENVMANLogbookSignOffDetailRelations().EnvmanAttributeLookupEntityUsingEalIdStatus;
		/// <summary>
		/// Add a static field here whenever a relation property is added above, or syncing will
		/// lack the matching shared instance.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new ENVMANLogbookSignOffDetailRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticENVMANLogbookSignOffDetailRelations()
		{
		}
	}
}
