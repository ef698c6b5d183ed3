using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MobileDocumentType. </summary>
	public class MobileDocumentTypeRelations
	{
		/// <summary>CTor</summary>
		public MobileDocumentTypeRelations() { }

		/// <summary>Gets all relations of the MobileDocumentTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// No relations are defined, so this always returns a new empty list, never null.
			var relations = new List<IEntityRelation>();
			return relations;
		}


		#region Class Property Declarations
		
		/// <summary>Returns the IEntityRelation for the sub-type relation with the specified entityName</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>
		///		IEntityRelation instance
		/// </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// With no sub-types, every name, including null, returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Returns the IEntityRelation for the super-type relation.</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// MobileDocumentType has no super-type, so this is always null.
			return null;
		}

		#endregion

		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMobileDocumentTypeRelations
	{

		/// <summary>CTor</summary>
		static StaticMobileDocumentTypeRelations()
		{
		}
	}
}
