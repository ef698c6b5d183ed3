using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FnInvAccrualSpParam. </summary>
	public class FnInvAccrualSpParamRelations
	{
		/// <summary>CTor</summary>
		public FnInvAccrualSpParamRelations()
		{
		}

		/// <summary>Gets all relations of the FnInvAccrualSpParamEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// There are no relations here, so an empty list is always returned.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		#region Class Property Declarations
	
		/// <summary>Returns the relation object belonging to the type with name subTypeEntityName which sits on the opposite side of the relation this type (targetType)
		/// has with that type. This type has no subtype relations, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null is always returned, because this entity has no subtypes.
			return null;
		}

		/// <summary>Returns the IEntityRelation object for a relation which sits one level up the inheritance hierarchy.
		/// This type has no super type, so null is returned.</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null is always returned, because this entity has no supertype.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFnInvAccrualSpParamRelations
	{

		/// <summary>CTor</summary>
		static StaticFnInvAccrualSpParamRelations()
		{
		}
	}
}
