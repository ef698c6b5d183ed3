namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	 
	/// <summary>Implements the relations factory for the entity: InsuranceClaimAuditLogType. </summary>
	public class InsuranceClaimAuditLogTypeRelations
	{
		/// <summary>CTor</summary>
		public InsuranceClaimAuditLogTypeRelations()
		{
		}

		/// <summary>Gets all relations of the InsuranceClaimAuditLogTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// The type is the primary key side for two separate audit log tables, so it exposes
			// two one-to-many collections.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.InsuranceClaimActionAuditLogEntityUsingIaaIltid);
			relations.Add(this.InsuranceClaimAuditLogEntityUsingIalIltid);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between InsuranceClaimAuditLogTypeEntity and InsuranceClaimActionAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// InsuranceClaimAuditLogType.IltId - InsuranceClaimActionAuditLog.IaaIltid
		/// </summary>
		public virtual IEntityRelation InsuranceClaimActionAuditLogEntityUsingIaaIltid
		{
			get
			{
				// True sets this as the primary key side; the navigator name matches the plural
				// collection used on the action entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InsuranceClaimActionAuditLogs", true);
				// The same IltId column joins IaaIltid here and IalIltid in the next relation.
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InsuranceClaimAuditLogTypeFields.IltId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InsuranceClaimActionAuditLogFields.IaaIltid);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimAuditLogTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimActionAuditLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InsuranceClaimAuditLogTypeEntity and InsuranceClaimAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// InsuranceClaimAuditLogType.IltId - InsuranceClaimAuditLog.IalIltid
		/// </summary>
		public virtual IEntityRelation InsuranceClaimAuditLogEntityUsingIalIltid
		{
			get
			{
				// The navigator "InsuranceClaimAuditLogs" must differ from the action log
				// collection so the two can be told apart by name.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InsuranceClaimAuditLogs", true);
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InsuranceClaimAuditLogTypeFields.IltId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InsuranceClaimAuditLogFields.IalIltid);
				// The primary key entity gets true and the audit log gets false, the reverse of
				// the flags in InsuranceClaimAuditLogRelations.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimAuditLogTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimAuditLogEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the relation with the subtype of the given name; this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns the relation with the supertype; this entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInsuranceClaimAuditLogTypeRelations
	{
		/// <summary>
		/// Both static relations are built once, when the class is first used, and reused for
		/// syncing.
		/// </summary>
		internal static readonly IEntityRelation InsuranceClaimActionAuditLogEntityUsingIaaIltidStatic = new InsuranceClaimAuditLogTypeRelations().InsuranceClaimActionAuditLogEntityUsingIaaIltid;
		internal static readonly IEntityRelation InsuranceClaimAuditLogEntityUsingIalIltidStatic = new InsuranceClaimAuditLogTypeRelations().InsuranceClaimAuditLogEntityUsingIalIltid;

		/// <summary>CTor</summary>
		static StaticInsuranceClaimAuditLogTypeRelations()
		{
		}
	}
}
