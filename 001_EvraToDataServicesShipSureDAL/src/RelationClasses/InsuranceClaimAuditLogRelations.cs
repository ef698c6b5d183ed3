namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	 
	/// <summary>Implements the relations factory for the entity: InsuranceClaimAuditLog. </summary>
	public class InsuranceClaimAuditLogRelations
	{
		/// <summary>CTor</summary>
		public InsuranceClaimAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the InsuranceClaimAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// One relation goes to the log type and one to the claim; both are many-to-one with
			// the foreign keys on this log.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.InsuranceClaimAuditLogTypeEntityUsingIalIltid);
			relations.Add(this.InsuranceClaimsEntityUsingIalIclid);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between InsuranceClaimAuditLogEntity and InsuranceClaimAuditLogTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// InsuranceClaimAuditLogType.IltId - InsuranceClaimAuditLog.IalIltid
		/// </summary>
		public virtual IEntityRelation InsuranceClaimAuditLogTypeEntityUsingIalIltid
		{
			get
			{
				// The navigator "InsuranceClaimAuditLogType" matches the one used by the action
				// audit log, with its foreign key in IalIltid here.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "InsuranceClaimAuditLogType", false);
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InsuranceClaimAuditLogTypeFields.IltId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InsuranceClaimAuditLogFields.IalIltid);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimAuditLogTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimAuditLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InsuranceClaimAuditLogEntity and InsuranceClaimsEntity over the m:1 relation they have, using the relation between the fields:
		/// InsuranceClaims.IclId - InsuranceClaimAuditLog.IalIclid
		/// </summary>
		public virtual IEntityRelation InsuranceClaimsEntityUsingIalIclid
		{
			get
			{
				// The navigator is singular "InsuranceClaim", but the target entity is
				// InsuranceClaimsEntity, keyed by IclId, which is a different entity from the
				// InsuranceClaimEntity used in InsuranceClaimRelations.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "InsuranceClaim", false);
				// IclId of InsuranceClaims is the primary key side; IalIclid on this log is the
				// foreign key.
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InsuranceClaimsFields.IclId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InsuranceClaimAuditLogFields.IalIclid);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimsEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimAuditLogEntity", true);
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
	internal static class StaticInsuranceClaimAuditLogRelations
	{
		/// <summary>
		/// The static copies are built once, the first time the class is used.
		/// </summary>
		internal static readonly IEntityRelation InsuranceClaimAuditLogTypeEntityUsingIalIltidStatic = new InsuranceClaimAuditLogRelations().InsuranceClaimAuditLogTypeEntityUsingIalIltid;
		internal static readonly IEntityRelation InsuranceClaimsEntityUsingIalIclidStatic = new InsuranceClaimAuditLogRelations().InsuranceClaimsEntityUsingIalIclid;

		/// <summary>CTor</summary>
		static StaticInsuranceClaimAuditLogRelations()
		{
		}
	}
}
