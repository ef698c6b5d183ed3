namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AuditEvent. </summary>
	public class AuditEventRelations
	{
		/// <summary>CTor</summary>
		public AuditEventRelations()
		{
		}

		/// <summary>Gets all relations of the AuditEventEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This entity has no relations, so the result is always an empty list and never null;
			// callers can iterate it without a check.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

			#region Class Property Declarations

			
			/// <summary>Returns a new IEntityRelation object, between AuditEventEntity and an inheritor entity of AuditEventEntity.</summary>
			/// <param name="subTypeEntityName">Name of the sub type entity to create the relation to.</param> 
			public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
			{
				// Always null, because audit events take part in no inheritance hierarchy.
				return null;
			}

			/// <summary>Returns a new IEntityRelation object, between AuditEventEntity and it's super type entity, if available. This method should return a non-null value for TargetPerEntityHierarchy and TargetPerEntity Entities.</summary> 
			public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
			{
				return null;
			}
			#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticAuditEventRelations
	{
		/// <summary>CTor</summary>
		static StaticAuditEventRelations()
		{
		}
	}
}
