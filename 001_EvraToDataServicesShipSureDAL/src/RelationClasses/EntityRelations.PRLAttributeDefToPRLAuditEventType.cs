namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

	/// <summary>Implements the relations factory for the entity: PRLAttributeDef. </summary>
	public class PRLAttributeDefRelations
	{
		/// <summary>CTor</summary>
		public PRLAttributeDefRelations()
		{
		}
		
		/// <summary>Gets all relations of the PRLAttributeDefEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// PRLAttributeDef has no relations, so callers always get an empty list, never null.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		#region Custom IEntityRelation Property Code

		/// <summary>Gets a subclass related relation of this relation. The subEntityName is the name of the subtype the relation with this entity exists. The related instance has to be an instance of this subclass.</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// These entities take part in no inheritance hierarchy, so every subtype name yields
			// null.
			return null;
		}
		
		/// <summary>Gets the super type relation for this entity which models the inheritance hierarchy upwards.</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this always returns null.
			return null;
		}

		#endregion
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLAttributeDefRelations
	{
		/// <summary>
		/// This holds nothing because PRLAttributeDef declares no relations. It is kept so every
		/// entity has the same static companion shape.
		/// </summary>
		static StaticPRLAttributeDefRelations()
		{
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

	/// <summary>Implements the relations factory for the entity: PRLAttributeLookup. </summary>
	public class PRLAttributeLookupRelations
	{
		/// <summary>CTor</summary>
		public PRLAttributeLookupRelations()
		{
		}
		
		/// <summary>Gets all relations of the PRLAttributeLookupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each Add reads a getter that builds a new relation, so every call returns
			// independent objects. Changing the list only affects that caller. Any relation added
			// as a property must also be added here, or code enumerating all relations will not
			// see it.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PRLAuditEventLogEntityUsingPalIdTableName);
			toReturn.Add(this.PRLAuditEventLogEntityUsingPalStatus);
			toReturn.Add(this.PRLClientEntityUsingPalIdStatus);
			toReturn.Add(this.PRLClientContributionRateEntityUsingPalIdValueCategory);
			toReturn.Add(this.PrlClientExcludeStatusEntityUsingPalId);
			toReturn.Add(this.PrlCrewArEntityUsingPalIdStatus);
			toReturn.Add(this.PRLExportTemplateEntityUsingPalIdType);
			toReturn.Add(this.PRLPeriodEntityUsingPalIdStatus);
			toReturn.Add(this.PRLPeriodCrewAllowanceDetailEntityUsingPalIdStatus);
			toReturn.Add(this.PrlPeriodExtraCrewTranHeaderEntityUsingPalIdStatus);
			toReturn.Add(this.PRLPeriodTranHeaderEntityUsingPalIdStatus);
			toReturn.Add(this.PRLScheduleActivitiesDetailEntityUsingPalIdStatus);
			toReturn.Add(this.PRLUnionFeeEntityUsingPalIdValueCategory);
			return toReturn;
		}
		

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PRLAttributeLookupEntity and PRLAuditEventLogEntity over the 1:n relation they have, using the relation between the fields: PRLAttributeLookup.PalId - PRLAuditEventLog.PalIdTableName</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PRLAuditEventLogEntityUsingPalIdTableName
		{
			get 
			{
				// The third argument is true because this 1:n relation starts at the PK side
				// (PRLAttributeLookup). The m:1 mirror in PRLAuditEventLogRelations passes false.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PRLAuditEventLogs", true);
				toReturn.AddEntityFieldPair(PRLAttributeLookupFields.PalId, PRLAuditEventLogFields.PalIdTableName);

				// The boolean here follows the same start side. The PK entity gets true when the
				// relation starts from it, and the FK entity gets false. In the m:1 mirror the
				// flags swap.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAuditEventLogEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLAttributeLookupEntity and PRLAuditEventLogEntity over the 1:n relation they have, using the relation between the fields: PRLAttributeLookup.PalId - PRLAuditEventLog.PalStatus</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PRLAuditEventLogEntityUsingPalStatus
		{
			get 
			{
				// This is the second 1:n link between the same two entities, told apart only by
				// the FK field (PalStatus rather than PalIdTableName). Its name must differ from
				// "PRLAuditEventLogs". Renaming either one breaks the mapping to whichever
				// navigator bears that name.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PrlauditEventLogs1", true);
				// The PK field always goes first and the FK field second, whichever side the
				// relation starts from.
				toReturn.AddEntityFieldPair(PRLAttributeLookupFields.PalId, PRLAuditEventLogFields.PalStatus);

				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAuditEventLogEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLAttributeLookupEntity and PRLClientEntity over the 1:n relation they have, using the relation between the fields: PRLAttributeLookup.PalId - PRLClient.PalIdStatus</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PRLClientEntityUsingPalIdStatus
		{
			get 
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PRLClients", true);
				toReturn.AddEntityFieldPair(PRLAttributeLookupFields.PalId, PRLClientFields.PalIdStatus);

				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLAttributeLookupEntity and PRLClientContributionRateEntity over the 1:n relation they have, using the relation between the fields: PRLAttributeLookup.PalId - PRLClientContributionRate.PalIdValueCategory</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PRLClientContributionRateEntityUsingPalIdValueCategory
		{
			get 
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PRLClientContributionRates", true);
				toReturn.AddEntityFieldPair(PRLAttributeLookupFields.PalId, PRLClientContributionRateFields.PalIdValueCategory);

				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientContributionRateEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLAttributeLookupEntity and PrlClientExcludeStatusEntity over the 1:n relation they have, using the relation between the fields: PRLAttributeLookup.PalId - PrlClientExcludeStatus.PalId</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PrlClientExcludeStatusEntityUsingPalId
		{
			get 
			{
				// The FK field here is named PalId, the same as the lookup's key. The pair still
				// maps lookup PalId (PK) to PrlClientExcludeStatus.PalId (FK).
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PrlClientExcludeStatuses", true);
				toReturn.AddEntityFieldPair(PRLAttributeLookupFields.PalId, PrlClientExcludeStatusFields.PalId);

				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlClientExcludeStatusEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLAttributeLookupEntity and PrlCrewArEntity over the 1:n relation they have, using the relation between the fields: PRLAttributeLookup.PalId - PrlCrewAr.PalIdStatus</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PrlCrewArEntityUsingPalIdStatus
		{
			get 
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PrlCrewArs", true);
				toReturn.AddEntityFieldPair(PRLAttributeLookupFields.PalId, PrlCrewArFields.PalIdStatus);

				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlCrewArEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLAttributeLookupEntity and PRLExportTemplateEntity over the 1:n relation they have, using the relation between the fields: PRLAttributeLookup.PalId - PRLExportTemplate.PalIdType</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PRLExportTemplateEntityUsingPalIdType
		{
			get 
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PRLExportTemplates", true);
				toReturn.AddEntityFieldPair(PRLAttributeLookupFields.PalId, PRLExportTemplateFields.PalIdType);

				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLExportTemplateEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLAttributeLookupEntity and PRLPeriodEntity over the 1:n relation they have, using the relation between the fields: PRLAttributeLookup.PalId - PRLPeriod.PalIdStatus</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PRLPeriodEntityUsingPalIdStatus
		{
			get 
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PRLPeriods", true);
				toReturn.AddEntityFieldPair(PRLAttributeLookupFields.PalId, PRLPeriodFields.PalIdStatus);

				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLAttributeLookupEntity and PRLPeriodCrewAllowanceDetailEntity over the 1:n relation they have, using the relation between the fields: PRLAttributeLookup.PalId - PRLPeriodCrewAllowanceDetail.PalIdStatus</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PRLPeriodCrewAllowanceDetailEntityUsingPalIdStatus
		{
			get 
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PRLPeriodCrewAllowanceDetails", true);
				toReturn.AddEntityFieldPair(PRLAttributeLookupFields.PalId, PRLPeriodCrewAllowanceDetailFields.PalIdStatus);

				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodCrewAllowanceDetailEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLAttributeLookupEntity and PrlPeriodExtraCrewTranHeaderEntity over the 1:n relation they have, using the relation between the fields: PRLAttributeLookup.PalId - PrlPeriodExtraCrewTranHeader.PalIdStatus</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PrlPeriodExtraCrewTranHeaderEntityUsingPalIdStatus
		{
			get 
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PrlPeriodExtraCrewTranHeaders", true);
				toReturn.AddEntityFieldPair(PRLAttributeLookupFields.PalId, PrlPeriodExtraCrewTranHeaderFields.PalIdStatus);

				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodExtraCrewTranHeaderEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLAttributeLookupEntity and PRLPeriodTranHeaderEntity over the 1:n relation they have, using the relation between the fields: PRLAttributeLookup.PalId - PRLPeriodTranHeader.PalIdStatus</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PRLPeriodTranHeaderEntityUsingPalIdStatus
		{
			get 
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PRLPeriodTranHeaders", true);
				toReturn.AddEntityFieldPair(PRLAttributeLookupFields.PalId, PRLPeriodTranHeaderFields.PalIdStatus);

				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranHeaderEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLAttributeLookupEntity and PRLScheduleActivitiesDetailEntity over the 1:n relation they have, using the relation between the fields: PRLAttributeLookup.PalId - PRLScheduleActivitiesDetail.PalIdStatus</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PRLScheduleActivitiesDetailEntityUsingPalIdStatus
		{
			get 
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PRLScheduleActivitiesDetails", true);
				toReturn.AddEntityFieldPair(PRLAttributeLookupFields.PalId, PRLScheduleActivitiesDetailFields.PalIdStatus);

				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLScheduleActivitiesDetailEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLAttributeLookupEntity and PRLUnionFeeEntity over the 1:n relation they have, using the relation between the fields: PRLAttributeLookup.PalId - PRLUnionFee.PalIdValueCategory</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PRLUnionFeeEntityUsingPalIdValueCategory
		{
			get 
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PRLUnionFees", true);
				toReturn.AddEntityFieldPair(PRLAttributeLookupFields.PalId, PRLUnionFeeFields.PalIdValueCategory);

				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLUnionFeeEntity", false);
				return toReturn;
			}
		}
		#endregion

		#region Custom IEntityRelation Property Code

		/// <summary>Gets a subclass related relation of this relation. The subEntityName is the name of the subtype the relation with this entity exists. The related instance has to be an instance of this subclass.</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance hierarchy, so this returns null for any name, including null
			// or empty.
			return null;
		}
		
		/// <summary>Gets the super type relation for this entity which models the inheritance hierarchy upwards.</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this always returns null.
			return null;
		}

		#endregion
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLAttributeLookupRelations
	{
		/// <summary>
		/// Each field caches one relation built by a getter that otherwise returns a fresh object
		/// on every read, so callers reusing these share one instance instead of allocating per
		/// use. Fields with initializers run in textual order, but none depends on another, so
		/// reordering them changes nothing.
		/// </summary>
		internal static readonly IEntityRelation PRLAuditEventLogEntityUsingPalIdTableNameStatic = new PRLAttributeLookupRelations().PRLAuditEventLogEntityUsingPalIdTableName;
		internal static readonly IEntityRelation PRLAuditEventLogEntityUsingPalStatusStatic = new PRLAttributeLookupRelations().PRLAuditEventLogEntityUsingPalStatus;
		internal static readonly IEntityRelation PRLClientEntityUsingPalIdStatusStatic = new PRLAttributeLookupRelations().PRLClientEntityUsingPalIdStatus;
		internal static readonly IEntityRelation PRLClientContributionRateEntityUsingPalIdValueCategoryStatic = new PRLAttributeLookupRelations().PRLClientContributionRateEntityUsingPalIdValueCategory;
		internal static readonly IEntityRelation PrlClientExcludeStatusEntityUsingPalIdStatic = new PRLAttributeLookupRelations().PrlClientExcludeStatusEntityUsingPalId;
		internal static readonly IEntityRelation PrlCrewArEntityUsingPalIdStatusStatic = new PRLAttributeLookupRelations().PrlCrewArEntityUsingPalIdStatus;
		internal static readonly IEntityRelation PRLExportTemplateEntityUsingPalIdTypeStatic = new PRLAttributeLookupRelations().PRLExportTemplateEntityUsingPalIdType;
		internal static readonly IEntityRelation PRLPeriodEntityUsingPalIdStatusStatic = new PRLAttributeLookupRelations().PRLPeriodEntityUsingPalIdStatus;
		internal static readonly IEntityRelation PRLPeriodCrewAllowanceDetailEntityUsingPalIdStatusStatic = new PRLAttributeLookupRelations().PRLPeriodCrewAllowanceDetailEntityUsingPalIdStatus;
		internal static readonly IEntityRelation PrlPeriodExtraCrewTranHeaderEntityUsingPalIdStatusStatic = new PRLAttributeLookupRelations().PrlPeriodExtraCrewTranHeaderEntityUsingPalIdStatus;
		internal static readonly IEntityRelation PRLPeriodTranHeaderEntityUsingPalIdStatusStatic = new PRLAttributeLookupRelations().PRLPeriodTranHeaderEntityUsingPalIdStatus;
		internal static readonly IEntityRelation PRLScheduleActivitiesDetailEntityUsingPalIdStatusStatic = new PRLAttributeLookupRelations().PRLScheduleActivitiesDetailEntityUsingPalIdStatus;
		internal static readonly IEntityRelation PRLUnionFeeEntityUsingPalIdValueCategoryStatic = new PRLAttributeLookupRelations().PRLUnionFeeEntityUsingPalIdValueCategory;

		/// <summary>CTor</summary>
		static StaticPRLAttributeLookupRelations()
		{
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

	/// <summary>Implements the relations factory for the entity: PRLAuditEventLog. </summary>
	public class PRLAuditEventLogRelations
	{
		/// <summary>CTor</summary>
		public PRLAuditEventLogRelations()
		{
		}
		
		/// <summary>Gets all relations of the PRLAuditEventLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The audit log has three m:1 relations. Two of them point at PRLAttributeLookup
			// through different FK fields, so both appear here.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PRLAttributeLookupEntityUsingPalIdTableName);
			toReturn.Add(this.PRLAttributeLookupEntityUsingPalStatus);
			toReturn.Add(this.PRLAuditEventTypeEntityUsingPetId);
			return toReturn;
		}
		

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PRLAuditEventLogEntity and PRLAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PRLAuditEventLog.PalIdTableName - PRLAttributeLookup.PalId</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PRLAttributeLookupEntityUsingPalIdTableName
		{
			get 
			{
				// This relation starts at the FK side, so the third argument is false. The field
				// pair below still lists the PK field first.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "PRLAttributeLookup", false);
				// The order is PK field then FK field, reversed from the relation's direction on
				// purpose. Swapping it would join the wrong columns to each side.
				toReturn.AddEntityFieldPair(PRLAttributeLookupFields.PalId, PRLAuditEventLogFields.PalIdTableName);

				// The flags are inverted relative to the 1:n mirror. The FK entity is the start
				// side here, so it gets true.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAuditEventLogEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLAuditEventLogEntity and PRLAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PRLAuditEventLog.PalStatus - PRLAttributeLookup.PalId</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PRLAttributeLookupEntityUsingPalStatus
		{
			get 
			{
				// This name must stay distinct from "PRLAttributeLookup" because both relations
				// reach the same entity over different FK fields (PalStatus versus
				// PalIdTableName).
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "PrlattributeLookup1", false);
				toReturn.AddEntityFieldPair(PRLAttributeLookupFields.PalId, PRLAuditEventLogFields.PalStatus);

				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAuditEventLogEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLAuditEventLogEntity and PRLAuditEventTypeEntity over the m:1 relation they have, using the relation between the fields: PRLAuditEventLog.PetId - PRLAuditEventType.PetId</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PRLAuditEventTypeEntityUsingPetId
		{
			get 
			{
				// Here the audit log is the many side of its event type. The pair again lists
				// PRLAuditEventType.PetId (PK) before PRLAuditEventLog.PetId (FK).
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "PRLAuditEventType", false);
				toReturn.AddEntityFieldPair(PRLAuditEventTypeFields.PetId, PRLAuditEventLogFields.PetId);

				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAuditEventTypeEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAuditEventLogEntity", true);
				return toReturn;
			}
		}
		#endregion

		#region Custom IEntityRelation Property Code

		/// <summary>Gets a subclass related relation of this relation. The subEntityName is the name of the subtype the relation with this entity exists. The related instance has to be an instance of this subclass.</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance hierarchy, so this returns null for any name.
			return null;
		}
		
		/// <summary>Gets the super type relation for this entity which models the inheritance hierarchy upwards.</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this always returns null.
			return null;
		}

		#endregion
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLAuditEventLogRelations
	{
		/// <summary>
		/// Each field caches the relation from one getter. The empty static constructor below fixes
		/// their initialization to the first access of this class.
		/// </summary>
		internal static readonly IEntityRelation PRLAttributeLookupEntityUsingPalIdTableNameStatic = new PRLAuditEventLogRelations().PRLAttributeLookupEntityUsingPalIdTableName;
		internal static readonly IEntityRelation PRLAttributeLookupEntityUsingPalStatusStatic = new PRLAuditEventLogRelations().PRLAttributeLookupEntityUsingPalStatus;
		internal static readonly IEntityRelation PRLAuditEventTypeEntityUsingPetIdStatic = new PRLAuditEventLogRelations().PRLAuditEventTypeEntityUsingPetId;

		/// <summary>CTor</summary>
		static StaticPRLAuditEventLogRelations()
		{
		}
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

	/// <summary>Implements the relations factory for the entity: PRLAuditEventType. </summary>
	public class PRLAuditEventTypeRelations
	{
		/// <summary>CTor</summary>
		public PRLAuditEventTypeRelations()
		{
		}
		
		/// <summary>Gets all relations of the PRLAuditEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// There is one relation, the reverse of
			// PRLAuditEventLogRelations.PRLAuditEventTypeEntityUsingPetId.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PRLAuditEventLogEntityUsingPetId);
			return toReturn;
		}
		

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PRLAuditEventTypeEntity and PRLAuditEventLogEntity over the 1:n relation they have, using the relation between the fields: PRLAuditEventType.PetId - PRLAuditEventLog.PetId</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PRLAuditEventLogEntityUsingPetId
		{
			get 
			{
				// "PRLAuditEventLogs" also appears as a name in PRLAttributeLookupRelations. This
				// does not clash, because the name only needs to be unique among the relations of
				// the start entity.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "PRLAuditEventLogs", true);
				toReturn.AddEntityFieldPair(PRLAuditEventTypeFields.PetId, PRLAuditEventLogFields.PetId);

				// The PK entity PRLAuditEventType is the start side, so it gets true and the log
				// side gets false. This matches the other 1:n getters.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAuditEventTypeEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAuditEventLogEntity", false);
				return toReturn;
			}
		}
		#endregion

		#region Custom IEntityRelation Property Code

		/// <summary>Gets a subclass related relation of this relation. The subEntityName is the name of the subtype the relation with this entity exists. The related instance has to be an instance of this subclass.</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance hierarchy, so this returns null for any name.
			return null;
		}
		
		/// <summary>Gets the super type relation for this entity which models the inheritance hierarchy upwards.</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this always returns null.
			return null;
		}

		#endregion
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLAuditEventTypeRelations
	{
		/// <summary>
		/// This caches the single relation of PRLAuditEventType for shared reuse.
		/// </summary>
		internal static readonly IEntityRelation PRLAuditEventLogEntityUsingPetIdStatic = new PRLAuditEventTypeRelations().PRLAuditEventLogEntityUsingPetId;

		/// <summary>CTor</summary>
		static StaticPRLAuditEventTypeRelations()
		{
		}
	}
}
