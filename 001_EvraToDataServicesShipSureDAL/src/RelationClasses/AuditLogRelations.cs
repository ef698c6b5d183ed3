namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AuditLog. </summary>
	public class AuditLogRelations
	{
		/// <summary>CTor</summary>
		public AuditLogRelations()
		{
		}

		/// <summary>Gets all relations of the AuditLogEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Audit log has no links to other entities, so the result is always a new empty list.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

			#region Class Property Declarations

			
			/// <summary>Returns a new IEntityRelation object, between AuditLogEntity and an inheritor entity of AuditLogEntity.</summary>
			/// <param name="subTypeEntityName">Name of the sub type entity to create the relation to.</param> 
			public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
			{
				// Always null, because audit log entities have no sub types.
				return null;
			}

			/// <summary>Returns a new IEntityRelation object, between AuditLogEntity and it's super type entity, if available. This method should return a non-null value for TargetPerEntityHierarchy and TargetPerEntity Entities.</summary> 
			public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
			{
				return null;
			}
			#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticAuditLogRelations
	{
		/// <summary>CTor</summary>
		static StaticAuditLogRelations()
		{
		}
	}
}
