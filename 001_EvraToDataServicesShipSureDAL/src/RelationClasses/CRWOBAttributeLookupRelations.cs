namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWOBAttributeLookup. </summary>
	public class CRWOBAttributeLookupRelations
	{
		/// <summary>
		/// Holds no state, so any instance yields the same relation definitions. Every property
		/// below builds a new object on each read.
		/// </summary>
		public CRWOBAttributeLookupRelations()
		{
		}

		/// <summary>Returns all IEntityRelation objects, for all relations defined for this entity, in an array.</summary>
		/// <returns>Array with all the relations for the entity this factory is for.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so a caller can add to it or remove from it
			// without touching other callers or the property values. The order matches the
			// property declarations below. It holds all sixteen 1:n relations that start at the
			// lookup's OblId.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// A target entity can appear more than once when it has several foreign keys into the
			// lookup. Those entries are separate relations and must not be merged or deduplicated.
			toReturn.Add(this.CrewTempDocEntityUsingOblIdDocumentType);
			toReturn.Add(this.CRWOBAccountDetailEntityUsingOblIdTransactionStatus);
			toReturn.Add(this.CRWOBAccountDetailEntityUsingOblIdTransactionType);
			toReturn.Add(this.CRWOBAccountHeaderEntityUsingOblIdAccountType);
			toReturn.Add(this.CRWOBAccountHeaderEntityUsingOblIdApprovalStatus);
			toReturn.Add(this.CRWOBAccountHeaderEntityUsingOblIdStatus);
			toReturn.Add(this.CRWOBAccountTransactionMappingEntityUsingOblIdAccountType);
			toReturn.Add(this.CRWOBAccountTransactionMappingEntityUsingOblIdTransactionType);
			toReturn.Add(this.CRWOBAuditEventLogEntityUsingOblIdTable);
			toReturn.Add(this.CRWOBTransactionAccountCodeMappingEntityUsingOblIdTransactionType);
			toReturn.Add(this.CRWOBVesselTransactionMappingEntityUsingOblIdAccountType);
			toReturn.Add(this.CRWOBVesselTransactionMappingEntityUsingOblIdTransactionType);
			toReturn.Add(this.CrwOBPeriodHeaderEntityUsingOblIdStatus);
			toReturn.Add(this.CrwOBPeriodHeaderEntityUsingOblIdEarningStatus);
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingOblIdDocumentType);
			toReturn.Add(this.CrewPersonalDetailsTempEntityUsingOblIdSupplyType);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CRWOBAttributeLookupEntity and CrewTempDocEntity over the 1:n relation they have, using the relation between the fields: CRWOBAttributeLookup.OblId - CrewTempDoc.OblIdDocumentType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTempDocEntityUsingOblIdDocumentType
		{
			get
			{
				// The string is the name of the collection on the lookup entity that this relation
				// fills. The flag marks the lookup, the start entity, as the primary-key side, to
				// match OneToMany.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTempDocs", true);
				// The PK field comes first and the FK field second. Swapping them would reverse
				// the join direction that the relation type declares.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTempDocFields.OblIdDocumentType);
				// The entity names passed here must match the registered entity names exactly. A
				// misspelt name would not be caught when the code compiles.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTempDocEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAttributeLookupEntity and CRWOBAccountDetailEntity over the 1:n relation they have, using the relation between the fields: CRWOBAttributeLookup.OblId - CRWOBAccountDetail.OblIdTransactionStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAccountDetailEntityUsingOblIdTransactionStatus
		{
			get
			{
				// A CRWOBAccountDetail row can point to the lookup through two columns,
				// OblIdTransactionStatus here and OblIdTransactionType below. Each needs its own
				// collection name on the lookup.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBAccountDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAccountDetailFields.OblIdTransactionStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAttributeLookupEntity and CRWOBAccountDetailEntity over the 1:n relation they have, using the relation between the fields: CRWOBAttributeLookup.OblId - CRWOBAccountDetail.OblIdTransactionType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAccountDetailEntityUsingOblIdTransactionType
		{
			get
			{
				// The "1" suffix keeps this collection name distinct from "CRWOBAccountDetails",
				// which the transaction-status relation already uses. The two names must stay
				// unique on the lookup entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwobaccountDetails1", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAccountDetailFields.OblIdTransactionType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAttributeLookupEntity and CRWOBAccountHeaderEntity over the 1:n relation they have, using the relation between the fields: CRWOBAttributeLookup.OblId - CRWOBAccountHeader.OblIdAccountType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAccountHeaderEntityUsingOblIdAccountType
		{
			get
			{
				// CRWOBAccountHeader has three foreign keys into the lookup: OblIdAccountType,
				// OblIdApprovalStatus and OblIdStatus. This is the first of them, mapped to
				// "CRWOBAccountHeaders".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBAccountHeaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAccountHeaderFields.OblIdAccountType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAttributeLookupEntity and CRWOBAccountHeaderEntity over the 1:n relation they have, using the relation between the fields: CRWOBAttributeLookup.OblId - CRWOBAccountHeader.OblIdApprovalStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAccountHeaderEntityUsingOblIdApprovalStatus
		{
			get
			{
				// The trailing underscore separates this approval-status collection from
				// "CRWOBAccountHeaders" and "CrwobaccountHeaders1". Renaming it would change the
				// member that the relation fills.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwobaccountHeaders_", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAccountHeaderFields.OblIdApprovalStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAttributeLookupEntity and CRWOBAccountHeaderEntity over the 1:n relation they have, using the relation between the fields: CRWOBAttributeLookup.OblId - CRWOBAccountHeader.OblIdStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAccountHeaderEntityUsingOblIdStatus
		{
			get
			{
				// The "1" suffix is the third distinct name for relations to CRWOBAccountHeader.
				// All three must stay different.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwobaccountHeaders1", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAccountHeaderFields.OblIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAttributeLookupEntity and CRWOBAccountTransactionMappingEntity over the 1:n relation they have, using the relation between the fields: CRWOBAttributeLookup.OblId - CRWOBAccountTransactionMapping.OblIdAccountType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAccountTransactionMappingEntityUsingOblIdAccountType
		{
			get
			{
				// The account-type side of CRWOBAccountTransactionMapping. The transaction-type
				// side below uses a separate collection name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBAccountTransactionMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAccountTransactionMappingFields.OblIdAccountType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountTransactionMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAttributeLookupEntity and CRWOBAccountTransactionMappingEntity over the 1:n relation they have, using the relation between the fields: CRWOBAttributeLookup.OblId - CRWOBAccountTransactionMapping.OblIdTransactionType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAccountTransactionMappingEntityUsingOblIdTransactionType
		{
			get
			{
				// Suffixed with "1" so it does not clash with "CRWOBAccountTransactionMappings",
				// which is used for OblIdAccountType.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwobaccountTransactionMappings1", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAccountTransactionMappingFields.OblIdTransactionType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountTransactionMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAttributeLookupEntity and CRWOBAuditEventLogEntity over the 1:n relation they have, using the relation between the fields: CRWOBAttributeLookup.OblId - CRWOBAuditEventLog.OblIdTable</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAuditEventLogEntityUsingOblIdTable
		{
			get
			{
				// The audit log links through OblIdTable, so a table identifier is also stored as
				// a lookup row. Deleting or changing such a row affects the audit entries that
				// reference it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBAuditEventLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAuditEventLogFields.OblIdTable);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAuditEventLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAttributeLookupEntity and CRWOBTransactionAccountCodeMappingEntity over the 1:n relation they have, using the relation between the fields: CRWOBAttributeLookup.OblId - CRWOBTransactionAccountCodeMapping.OblIdTransactionType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBTransactionAccountCodeMappingEntityUsingOblIdTransactionType
		{
			get
			{
				// This is the only relation to CRWOBTransactionAccountCodeMapping, so its
				// collection name needs no suffix.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBTransactionAccountCodeMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTransactionAccountCodeMappingFields.OblIdTransactionType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTransactionAccountCodeMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAttributeLookupEntity and CRWOBVesselTransactionMappingEntity over the 1:n relation they have, using the relation between the fields: CRWOBAttributeLookup.OblId - CRWOBVesselTransactionMapping.OblIdAccountType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBVesselTransactionMappingEntityUsingOblIdAccountType
		{
			get
			{
				// The account-type relation to CRWOBVesselTransactionMapping. It mirrors the pair
				// declared for CRWOBAccountTransactionMapping.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBVesselTransactionMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBVesselTransactionMappingFields.OblIdAccountType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBVesselTransactionMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAttributeLookupEntity and CRWOBVesselTransactionMappingEntity over the 1:n relation they have, using the relation between the fields: CRWOBAttributeLookup.OblId - CRWOBVesselTransactionMapping.OblIdTransactionType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBVesselTransactionMappingEntityUsingOblIdTransactionType
		{
			get
			{
				// The "1" suffix separates this name from the account-type collection on the same
				// target entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwobvesselTransactionMappings1", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBVesselTransactionMappingFields.OblIdTransactionType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBVesselTransactionMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAttributeLookupEntity and CrwOBPeriodHeaderEntity over the 1:n relation they have, using the relation between the fields: CRWOBAttributeLookup.OblId - CrwOBPeriodHeader.OblIdStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwOBPeriodHeaderEntityUsingOblIdStatus
		{
			get
			{
				// CrwOBPeriodHeader has two status foreign keys into the lookup. This one maps
				// OblIdStatus.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwOBPeriodHeaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwOBPeriodHeaderFields.OblIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwOBPeriodHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAttributeLookupEntity and CrwOBPeriodHeaderEntity over the 1:n relation they have, using the relation between the fields: CRWOBAttributeLookup.OblId - CrwOBPeriodHeader.OblIdEarningStatus</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwOBPeriodHeaderEntityUsingOblIdEarningStatus
		{
			get
			{
				// The underscore-suffixed name belongs to the earning-status relation. The casing
				// differs from "CrwOBPeriodHeaders", and the code keeps the name exactly as
				// written.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwObperiodHeaders_", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwOBPeriodHeaderFields.OblIdEarningStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwOBPeriodHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAttributeLookupEntity and CrewPersonalDetailsTempEntity over the 1:n relation they have, using the relation between the fields: CRWOBAttributeLookup.OblId - CrewPersonalDetailsTemp.OblIdDocumentType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingOblIdDocumentType
		{
			get
			{
				// CrewPersonalDetailsTemp references the lookup through OblIdDocumentType here and
				// OblIdSupplyType below.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPersonalDetailsTemps", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.OblIdDocumentType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBAttributeLookupEntity and CrewPersonalDetailsTempEntity over the 1:n relation they have, using the relation between the fields: CRWOBAttributeLookup.OblId - CrewPersonalDetailsTemp.OblIdSupplyType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingOblIdSupplyType
		{
			get
			{
				// The trailing underscore distinguishes the supply-type collection from
				// "CrewPersonalDetailsTemps".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPersonalDetailsTemps_", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.OblIdSupplyType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

		#region Included code

		#endregion
	}
}
