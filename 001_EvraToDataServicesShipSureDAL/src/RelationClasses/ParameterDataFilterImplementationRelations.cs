using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ParameterDataFilterImplementation. </summary>
	public class ParameterDataFilterImplementationRelations
	{
		/// <summary>CTor</summary>
		public ParameterDataFilterImplementationRelations()
		{
		}

		/// <summary>Gets all relations of the ParameterDataFilterImplementationEntity as a list of IEntityRelation objects.</summary>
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
		/// Returns null for any name; there are no subtypes.
		/// </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Gets the relation which creates the super type for this entity, if there is any. If there is no super type related with this entity, null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so callers walking an inheritance chain stop here.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticParameterDataFilterImplementationRelations
	{
		#region Class Constructor
		/// <summary>
		/// Initializes static members of the <see cref="StaticParameterDataFilterImplementationRelations"/>
		/// class.
		/// </summary>
		static StaticParameterDataFilterImplementationRelations()
		{
		}
		#endregion

		#region Static Class Members
		#endregion
	}
}
