using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FnOcrRecoveryAuditLog. </summary>
	public class FnOcrRecoveryAuditLogRelations
	{

		/// <summary>Returns all relations of the entity as a list of IEntityRelation objects.</summary>
		/// <returns>All relations of the entity as a list of IEntityRelation objects.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Only the many-to-one back to the event type, over SreId.
			toReturn.Add(this.FnOcrRecoveryAuditEventTypeEntityUsingSreId);
			return toReturn;
		}

		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="FnOcrRecoveryAuditLogRelations"/> class.</summary>
		public FnOcrRecoveryAuditLogRelations()
		{
		}
		#endregion

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between FnOcrRecoveryAuditLogEntity and FnOcrRecoveryAuditEventTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// FnOcrRecoveryAuditEventType.SreId - FnOcrRecoveryAuditLog.SreId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnOcrRecoveryAuditEventTypeEntityUsingSreId
		{
			get
			{
				// false makes the log the foreign key side; the navigator
				// "FnOcrRecoveryAuditEventType" holds a single related entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation	=	new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FnOcrRecoveryAuditEventType", false);
				// PK field first: the event type's SreId, then the log's SreId, the same pair as
				// in FnOcrRecoveryAuditEventTypeRelations.
				relation.AddEntityFieldPair(FnOcrRecoveryAuditEventTypeFields.SreId, FnOcrRecoveryAuditLogFields.SreId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnOcrRecoveryAuditEventTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnOcrRecoveryAuditLogEntity", true);
				return relation;
			}
		}
		#endregion

		#region Inheritance relation getters

		/// <summary>Creates a new relation based on 'subTypeEntityName' passed in, with for FnOcrRecoveryAuditLogEntity a related subType entity. As inheritance can be nested, the subTypeEntityName has to
		/// indicate a subtype of FnOcrRecoveryAuditLogEntity. The hierarchy isn't validated as such, the name is taken as-is.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity which has to be related to FnOcrRecoveryAuditLogEntity.</param>
		/// <returns>An IEntityRelation implementation which represents the relation from a FnOcrRecoveryAuditLogEntity object to a subtype represented by subTypeEntityName.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are mapped; always null.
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
	internal static class StaticFnOcrRecoveryAuditLogRelations
	{
		/// <summary>
		/// Built once on first use and shared.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnOcrRecoveryAuditEventTypeEntityUsingSreIdStatic = new FnOcrRecoveryAuditLogRelations().FnOcrRecoveryAuditEventTypeEntityUsingSreId;
	}
}
