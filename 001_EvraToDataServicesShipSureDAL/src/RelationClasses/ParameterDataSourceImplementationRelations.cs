using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ParameterDataSourceImplementation. </summary>
	public class ParameterDataSourceImplementationRelations
	{
		/// <summary>CTor</summary>
		public ParameterDataSourceImplementationRelations()
		{
		}

		/// <summary>Gets all relations of the ParameterDataSourceImplementationEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// This entity has no relations, so the list is always empty, never null.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			return toReturn;
		}

		#region Class Property Declarations
		
		#endregion

		#region Custom Relation code
		/// <summary>
		/// Returns null for any subtype name.
		/// </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Gets the relation which creates the super type for this entity, if there is any. If there is no super type related with this entity, null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this always returns null.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticParameterDataSourceImplementationRelations
	{
		#region Class Constructor
		/// <summary>
		/// Initializes static members of the <see cref="StaticParameterDataSourceImplementationRelations"/>
		/// class.
		/// </summary>
		static StaticParameterDataSourceImplementationRelations()
		{
		}
		#endregion

		#region Static Class Members
		#endregion
	}
}
