using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewContractLog. </summary>
	public class CrewContractLogRelations
	{
		/// <summary>CTor</summary>
		public CrewContractLogRelations()
		{
		}

		/// <summary>Gets all relations of the CrewContractLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list with fresh relation objects, so callers may change
			// what they get back without affecting other callers.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewAuditLogEventEntityUsingCleId);
			toReturn.Add(this.CrewContractDetailEntityUsingCcdId);
			toReturn.Add(this.CrewContractStatusEntityUsingCtsId);
			return toReturn;
		}
		
		
		/// <summary>Returns a new IEntityRelation object, between CrewContractLogEntity and CrewAuditLogEventEntity over the m:1 relation they have, using the relation between the fields: CrewContractLog.CleId - CrewAuditLogEvent.CleId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAuditLogEventEntityUsingCleId
		{
			get
			{
				// The string is the navigator name on the log entity, and false marks this side as
				// not the primary key side. In the m:1 direction the related status, detail or
				// event is the single record the log points at.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAuditLogEvent", false);
				// The primary key field comes first and the foreign key field second. Swapping the
				// pair would turn the join direction around.
				relation.AddEntityFieldPair(CrewAuditLogEventFields.CleId, CrewContractLogFields.CleId);
				// The related entity is the primary key side, so its inheritance info is looked up
				// with false, matching the relation's own flag.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAuditLogEventEntity", false);
				// The log itself holds the foreign key, so its lookup passes true. This is the
				// reverse of the status-side relation that joins on the same CtsId.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractLogEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewContractLogEntity and CrewContractDetailEntity over the m:1 relation they have, using the relation between the fields: CrewContractLog.CcdId - CrewContractDetail.CcdId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractDetailEntityUsingCcdId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewContractDetail", false);
				relation.AddEntityFieldPair(CrewContractDetailFields.CcdId, CrewContractLogFields.CcdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractLogEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewContractLogEntity and CrewContractStatusEntity over the m:1 relation they have, using the relation between the fields: CrewContractLog.CtsId - CrewContractStatus.CtsId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractStatusEntityUsingCtsId
		{
			get
			{
				// The navigator name "CrewContractStatu" is used exactly as written. Anything that
				// resolves the relation by navigator name has to use this spelling.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewContractStatu", false);
				relation.AddEntityFieldPair(CrewContractStatusFields.CtsId, CrewContractLogFields.CtsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractLogEntity", true);

				return relation;
			}
		}			

		/// <summary>Gets a subtype relation of the type specified. If there is no subtype relation defined for the subtype specified, it will return null.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>IEntityRelation instance if there is a subtype relation for the subtype entity specified, otherwise null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// no sub type relations, return nothing
			return null;
		}
		
		/// <summary> Gets the super type relation. If there is no supertype, it returns NULL, otherwise it returns a the IEntityRelation object to the supertype</summary>
		/// <returns>IEntityRelation if there is a supertype defined for this entity, otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// no super type relations, return nothing
			return null;
		}
	}
		
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewContractLogRelations
	{
		/// <summary>
		/// Each static field is created once, when the class is first touched, and is then shared
		/// for syncing. Callers that need to change a relation should take it from the instance
		/// getters, which return a new object each time.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAuditLogEventEntityUsingCleIdStatic = new CrewContractLogRelations().CrewAuditLogEventEntityUsingCleId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractDetailEntityUsingCcdIdStatic = new CrewContractLogRelations().CrewContractDetailEntityUsingCcdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractStatusEntityUsingCtsIdStatic = new CrewContractLogRelations().CrewContractStatusEntityUsingCtsId;
	}
}
