using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FnOcrRecoveryAuditEventType. </summary>
	public class FnOcrRecoveryAuditEventTypeRelations
	{

		/// <summary>Returns all relations of the entity as a list of IEntityRelation objects.</summary>
		/// <returns>All relations of the entity as a list of IEntityRelation objects.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The event type is the primary key side; its audit logs point to it through SreId.
			toReturn.Add(this.FnOcrRecoveryAuditLogEntityUsingSreId);
			return toReturn;
		}

		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="FnOcrRecoveryAuditEventTypeRelations"/> class.</summary>
		public FnOcrRecoveryAuditEventTypeRelations()
		{
		}
		#endregion

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between FnOcrRecoveryAuditEventTypeEntity and FnOcrRecoveryAuditLogEntity over the 1:n relation they have, using the relation between the fields:
		/// FnOcrRecoveryAuditEventType.SreId - FnOcrRecoveryAuditLog.SreId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnOcrRecoveryAuditLogEntityUsingSreId
		{
			get
			{
				// One-to-many to the audit logs; true marks the event type as the PK side,
				// consistent with the inheritance flags below.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation	=	new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FnOcrRecoveryAuditLogs", true);
				// SreId on the event type is the key and SreId on the log is the foreign key; the
				// order is PK field first.
				relation.AddEntityFieldPair(FnOcrRecoveryAuditEventTypeFields.SreId, FnOcrRecoveryAuditLogFields.SreId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnOcrRecoveryAuditEventTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnOcrRecoveryAuditLogEntity", false);
				return relation;
			}
		}
		#endregion

		#region Inheritance relation getters

		/// <summary>Creates a new relation based on 'subTypeEntityName' passed in, with for FnOcrRecoveryAuditEventTypeEntity a related subType entity. As inheritance can be nested, the subTypeEntityName has to
		/// indicate a subtype of FnOcrRecoveryAuditEventTypeEntity. The hierarchy isn't validated as such, the name is taken as-is.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which has to be related to FnOcrRecoveryAuditEventTypeEntity.</param>
		/// <returns>An IEntityRelation implementation which represents the relation from a FnOcrRecoveryAuditEventTypeEntity object to a subtype represented by subTypeEntityName.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are mapped, so the result is always null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Gets the inheritance relation for this entity which represents the relation of this entity with its supertype entity</summary>
		/// <returns>An IEntityRelation implementation representing a relation from this entity (subtype) with its supertype, or null if the entity doesn't have any supertype.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null means this entity has no supertype.
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFnOcrRecoveryAuditEventTypeRelations
	{
		/// <summary>
		/// Built once and shared; it mirrors the static relation in
		/// StaticFnOcrRecoveryAuditLogRelations seen from the other side.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnOcrRecoveryAuditLogEntityUsingSreIdStatic = new FnOcrRecoveryAuditEventTypeRelations().FnOcrRecoveryAuditLogEntityUsingSreId;
	}
}
