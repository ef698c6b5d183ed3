namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;	
	using SD.LLBLGen.Pro.ORMSupportClasses;


	/// <summary>Implements the relations factory for the entity: PURCHVesInsuranceEventType. </summary>
	public class PURCHVesInsuranceEventTypeRelations
	{
		/// <summary>CTor</summary>
		public PURCHVesInsuranceEventTypeRelations()
		{
		}

		/// <summary>Gets all relations of the PURCHVesInsuranceEventTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// This is the reverse side of the audit log's m:1 relation over VieId. The field pair
			// must stay the same as the one there.
			toReturn.Add(this.PURCHVesInsuranceAuditLogEntityUsingVieId);
			
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PURCHVesInsuranceEventTypeEntity and PURCHVesInsuranceAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// PURCHVesInsuranceEventType.VieId - PURCHVesInsuranceAuditLog.VieId
		/// </summary>
		public virtual IEntityRelation PURCHVesInsuranceAuditLogEntityUsingVieId
		{
			get
			{
				// The plural name marks the collection side. The true flag puts the start of the
				// relation at this event type.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PURCHVesInsuranceAuditLogs", true);
				// The same field order as in the audit log's relation, primary key then foreign
				// key, so both directions join on the same columns.
				relation.AddEntityFieldPair(PURCHVesInsuranceEventTypeFields.VieId, PURCHVesInsuranceAuditLogFields.VieId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHVesInsuranceEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PURCHVesInsuranceAuditLogEntity", false);
				return relation;
			}
		}

		#endregion

		#region Custom Code
		
		/// <summary>
		/// This method will return the IEntityRelation object which represents the relation with the entity with the name specified in subTypeEntityName
		/// </summary>
		/// <param name="subTypeEntityName">Name of entity which is the subtype of the entity in this relations class</param>
		/// <returns>IEntityRelation object for the subtype. When subTypeEntityName is unknown, it will return null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so null is returned whatever name is given.
			return null;
		}

		/// <summary>
		/// This method will return the iEntityRelation object which represents the relation with the entity which is the supertype of PURCHVesInsuranceEventTypeEntity
		/// </summary>
		/// <returns>IEntityRelation object for the supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPURCHVesInsuranceEventTypeRelations
	{
		/// <summary>
		/// This cached relation is shared by all users, so it must not be changed after it is first
		/// built.
		/// </summary>
		internal static readonly IEntityRelation PURCHVesInsuranceAuditLogEntityUsingVieIdStatic = new PURCHVesInsuranceEventTypeRelations().PURCHVesInsuranceAuditLogEntityUsingVieId;

		/// <summary>CTor</summary>
		static StaticPURCHVesInsuranceEventTypeRelations()
		{
		}
	}
}
