namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	 
	/// <summary>Implements the relations factory for the entity: InsuranceClaimActionAuditLog. </summary>
	public class InsuranceClaimActionAuditLogRelations
	{
		/// <summary>CTor</summary>
		public InsuranceClaimActionAuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the InsuranceClaimActionAuditLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Both relations point outward, many-to-one, from the action audit log to its action
			// and to its log type.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.InsuranceClaimActionsEntityUsingIaaIcaid);
			relations.Add(this.InsuranceClaimAuditLogTypeEntityUsingIaaIltid);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between InsuranceClaimActionAuditLogEntity and InsuranceClaimActionsEntity over the m:1 relation they have, using the relation between the fields:
		/// InsuranceClaimActions.IcaId - InsuranceClaimActionAuditLog.IaaIcaid
		/// </summary>
		public virtual IEntityRelation InsuranceClaimActionsEntityUsingIaaIcaid
		{
			get
			{
				// The navigator is singular, "InsuranceClaimAction", even though the target entity
				// is named InsuranceClaimActions; the navigator name has to match the entity
				// property, not the entity class name.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "InsuranceClaimAction", false);
				// The join pairs IcaId with IaaIcaid; the opposite one-to-many relation in
				// InsuranceClaimActionsRelations uses the same pair, and the two must stay in
				// step.
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InsuranceClaimActionsFields.IcaId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InsuranceClaimActionAuditLogFields.IaaIcaid);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimActionsEntity", false);
				// True marks this audit log as the foreign key side, the reverse of the flags set
				// in the one-to-many relation.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimActionAuditLogEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InsuranceClaimActionAuditLogEntity and InsuranceClaimAuditLogTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// InsuranceClaimAuditLogType.IltId - InsuranceClaimActionAuditLog.IaaIltid
		/// </summary>
		public virtual IEntityRelation InsuranceClaimAuditLogTypeEntityUsingIaaIltid
		{
			get
			{
				// The same log type table is also linked from InsuranceClaimAuditLog through
				// IalIltid, so both audit logs share one set of type rows.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "InsuranceClaimAuditLogType", false);
				// IltId is the primary key on the type side; IaaIltid holds the foreign key in
				// this log.
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InsuranceClaimAuditLogTypeFields.IltId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InsuranceClaimActionAuditLogFields.IaaIltid);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimAuditLogTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimActionAuditLogEntity", true);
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
	internal static class StaticInsuranceClaimActionAuditLogRelations
	{
		/// <summary>
		/// Each static field gets its own throwaway instance, which is enough because the getters
		/// read no instance state.
		/// </summary>
		internal static readonly IEntityRelation InsuranceClaimActionsEntityUsingIaaIcaidStatic = new InsuranceClaimActionAuditLogRelations().InsuranceClaimActionsEntityUsingIaaIcaid;
		internal static readonly IEntityRelation InsuranceClaimAuditLogTypeEntityUsingIaaIltidStatic = new InsuranceClaimActionAuditLogRelations().InsuranceClaimAuditLogTypeEntityUsingIaaIltid;

		/// <summary>CTor</summary>
		static StaticInsuranceClaimActionAuditLogRelations()
		{
		}
	}
}
