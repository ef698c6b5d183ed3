namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	 
	/// <summary>Implements the relations factory for the entity: InsuranceClaimActions. </summary>
	public class InsuranceClaimActionsRelations
	{
		/// <summary>CTor</summary>
		public InsuranceClaimActionsRelations()
		{
		}

		/// <summary>Gets all relations of the InsuranceClaimActionsEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Only the one-to-many link to the action audit logs is declared; the inverse
			// many-to-one lives in InsuranceClaimActionAuditLogRelations.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.InsuranceClaimActionAuditLogEntityUsingIaaIcaid);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between InsuranceClaimActionsEntity and InsuranceClaimActionAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// InsuranceClaimActions.IcaId - InsuranceClaimActionAuditLog.IaaIcaid
		/// </summary>
		public virtual IEntityRelation InsuranceClaimActionAuditLogEntityUsingIaaIcaid
		{
			get
			{
				// OneToMany with the plural navigator "InsuranceClaimActionAuditLogs", and true
				// marks that the foreign key sits on the other entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "InsuranceClaimActionAuditLogs", true);
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InsuranceClaimActionsFields.IcaId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InsuranceClaimActionAuditLogFields.IaaIcaid);
				// The flags are reversed from the many-to-one side: true here for the primary key
				// entity and false for the audit log.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimActionsEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InsuranceClaimActionAuditLogEntity", false);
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
	internal static class StaticInsuranceClaimActionsRelations
	{
		/// <summary>
		/// This is shared for syncing, so the relation is built once when the class is first used.
		/// </summary>
		internal static readonly IEntityRelation InsuranceClaimActionAuditLogEntityUsingIaaIcaidStatic = new InsuranceClaimActionsRelations().InsuranceClaimActionAuditLogEntityUsingIaaIcaid;

		/// <summary>CTor</summary>
		static StaticInsuranceClaimActionsRelations()
		{
		}
	}
}
