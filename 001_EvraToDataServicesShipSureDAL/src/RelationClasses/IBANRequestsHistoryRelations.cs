///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: IBANRequestsHistory. </summary>
	public class IBANRequestsHistoryRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="IBANRequestsHistoryRelations"/> class.</summary>
		public IBANRequestsHistoryRelations()
		{
		}

		#endregion

		#region Public Methods

		/// <summary>Gets all relations of the IBANRequestsHistoryEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// No relations are defined for this entity, so the list is always empty. Joins that go
			// through this class therefore have nothing to add.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}
		#endregion

		#region Custom Relation Parts
		#endregion
	
		/// <summary>Returns the relation object which can be used to re-wire the relation IBANRequestsHistoryEntity->SubType subSubTypeEntityName</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The relation object if it was found, otherwise NULL.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, because this entity takes part in no inheritance
			// hierarchy.
			return null;
		}

		/// <summary>Returns the relation object which can be used to re-wire the relation to the super type in the sub type -> supertype relation chain of this instance.</summary>
		/// <returns>Relation object if it was found, otherwise NULL.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticIBANRequestsHistoryRelations
	{

		/// <summary>CTor</summary>
		static StaticIBANRequestsHistoryRelations()
		{
		}		
	}
}
