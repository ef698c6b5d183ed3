using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Implements the relations factory for the entity: ENVMANLogbookSignOffStatusDetail. </summary>
	public class ENVMANLogbookSignOffStatusDetailRelations
	{
		/// <summary>CTor</summary>
		public ENVMANLogbookSignOffStatusDetailRelations()
		{
		}

		/// <summary>Gets all relations of the ENVMANLogbookSignOffStatusDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call, so callers may change it freely; all four
			// relations are m:1 with this entity holding the foreign keys.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The order differs from the sign-off detail class, with annexure listed before
			// logbook type; code that reads the list by position must follow this order.
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalIdAnnexure);
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalIdLogbookType);
			toReturn.Add(this.EnvmanAttributeLookupEntityUsingEalIdStatus);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}
				


		/// <summary>Returns a new IEntityRelation object, between ENVMANLogbookSignOffStatusDetailEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// EnvmanAttributeLookup.EalId - ENVMANLogbookSignOffStatusDetail.EalIdAnnexure
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdAnnexure
		{
			get
			{
				// Three relations point at the same lookup entity, so each navigator name must
				// stay distinct; this one carries the Annexure suffix.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAttributeLookupAnnexure", false);
				// The lookup's EalId is the primary key side and comes first; EalIdAnnexure is the
				// foreign key on the status detail.
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, ENVMANLogbookSignOffStatusDetailFields.EalIdAnnexure);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				// The status detail is on the foreign key side, so its inheritance info is fetched
				// with true and the lookup's with false.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffStatusDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ENVMANLogbookSignOffStatusDetailEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// EnvmanAttributeLookup.EalId - ENVMANLogbookSignOffStatusDetail.EalIdLogbookType
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdLogbookType
		{
			get
			{
				// Unlike the sign-off detail class, the logbook type navigator here carries the
				// LogbookType suffix, so the navigator names differ between the two entities.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAttributeLookupLogbookType", false);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, ENVMANLogbookSignOffStatusDetailFields.EalIdLogbookType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffStatusDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ENVMANLogbookSignOffStatusDetailEntity and EnvmanAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// EnvmanAttributeLookup.EalId - ENVMANLogbookSignOffStatusDetail.EalIdStatus
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdStatus
		{
			get
			{
				// The Status suffix keeps this navigator apart from the annexure and logbook type
				// relations to the same lookup entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvmanAttributeLookupStatus", false);
				relation.AddEntityFieldPair(EnvmanAttributeLookupFields.EalId, ENVMANLogbookSignOffStatusDetailFields.EalIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffStatusDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ENVMANLogbookSignOffStatusDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - ENVMANLogbookSignOffStatusDetail.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Each status detail belongs to one vessel through VesId; many status details can
				// share a vessel.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, ENVMANLogbookSignOffStatusDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENVMANLogbookSignOffStatusDetailEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticENVMANLogbookSignOffStatusDetailRelations
	{
		/// <summary>
		/// Each relation is built once at type load and shared for syncing; the shared instances
		/// must not be changed by callers.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdAnnexureStatic = new ENVMANLogbookSignOffStatusDetailRelations().EnvmanAttributeLookupEntityUsingEalIdAnnexure;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdLogbookTypeStatic = new ENVMANLogbookSignOffStatusDetailRelations().EnvmanAttributeLookupEntityUsingEalIdLogbookType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAttributeLookupEntityUsingEalIdStatusStatic = new ENVMANLogbookSignOffStatusDetailRelations().EnvmanAttributeLookupEntityUsingEalIdStatus;
		/// <summary>
		/// Keep this field list matched with the relation properties above so that each relation
		/// has its shared instance.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new ENVMANLogbookSignOffStatusDetailRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticENVMANLogbookSignOffStatusDetailRelations()
		{
		}
	}
}
