namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Auditsystem. </summary>
	public class AuditsystemRelations
	{
		/// <summary>CTor</summary>
		public AuditsystemRelations()
		{
		}

		/// <summary>Gets all relations of the AuditsystemEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// No relations are defined for Auditsystem, so callers always get a new empty list and
			// never null.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

			#region Class Property Declarations

			
			/// <summary>Returns a new IEntityRelation object, between AuditsystemEntity and an inheritor entity of AuditsystemEntity.</summary>
			/// <param name="subTypeEntityName">Name of the sub type entity to create the relation to.</param> 
			public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
			{
				// Always null whatever name is passed; Auditsystem has no sub types.
				return null;
			}

			/// <summary>Returns a new IEntityRelation object, between AuditsystemEntity and it's super type entity, if available. This method should return a non-null value for TargetPerEntityHierarchy and TargetPerEntity Entities.</summary> 
			public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
			{
				return null;
			}
			#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticAuditsystemRelations
	{
		/// <summary>CTor</summary>
		static StaticAuditsystemRelations()
		{
		}
	}
}
