namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: autoLogAis123. </summary>
	public class AutoLogAis123Relations
	{
		/// <summary>CTor</summary>
		public AutoLogAis123Relations()
		{
		}

		/// <summary>Gets all relations of the AutoLogAis123Entity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// AutoLogAis123 is linked to no other entity, so this list is always empty, but
			// callers still get a fresh instance on each call.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

			#region Class Property Declarations

			
			/// <summary>Returns a new IEntityRelation object, between AutoLogAis123Entity and an inheritor entity of AutoLogAis123Entity.</summary>
			/// <param name="subTypeEntityName">Name of the sub type entity to create the relation to.</param> 
			public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
			{
				// Always null, because this automatic log entity has no inheritors.
				return null;
			}

			/// <summary>Returns a new IEntityRelation object, between AutoLogAis123Entity and it's super type entity, if available. This method should return a non-null value for TargetPerEntityHierarchy and TargetPerEntity Entities.</summary> 
			public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
			{
				return null;
			}
			#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticAutoLogAis123Relations
	{
		/// <summary>CTor</summary>
		static StaticAutoLogAis123Relations()
		{
		}
	}
}
