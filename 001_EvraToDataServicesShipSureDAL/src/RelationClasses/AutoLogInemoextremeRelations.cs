namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: autoLogInemoextreme. </summary>
	public class AutoLogInemoextremeRelations
	{
		/// <summary>CTor</summary>
		public AutoLogInemoextremeRelations()
		{
		}

		/// <summary>Gets all relations of the AutoLogInemoextremeEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// AutoLogInemoextreme has no relations, so the list is always empty; a new list is
			// still created on each call rather than shared.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

			#region Class Property Declarations

			
			/// <summary>Returns a new IEntityRelation object, between AutoLogInemoextremeEntity and an inheritor entity of AutoLogInemoextremeEntity.</summary>
			/// <param name="subTypeEntityName">Name of the sub type entity to create the relation to.</param> 
			public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
			{
				// Always null, because this automatic log entity has no sub types and no super
				// type.
				return null;
			}

			/// <summary>Returns a new IEntityRelation object, between AutoLogInemoextremeEntity and it's super type entity, if available. This method should return a non-null value for TargetPerEntityHierarchy and TargetPerEntity Entities.</summary> 
			public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
			{
				return null;
			}
			#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticAutoLogInemoextremeRelations
	{
		/// <summary>CTor</summary>
		static StaticAutoLogInemoextremeRelations()
		{
		}
	}
}
