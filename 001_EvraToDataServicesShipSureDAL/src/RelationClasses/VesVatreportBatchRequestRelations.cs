using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesVatreportBatchRequest. </summary>
	public class VesVatreportBatchRequestRelations
	{
		/// <summary>CTor</summary>
		public VesVatreportBatchRequestRelations()
		{
		}

		/// <summary>Gets all relations of the VesVatreportBatchRequestEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The entity has no relations, so the list is always empty and never null. Callers
			// that loop over it do nothing, and those that index into it must check Count first.
			var relations = new List<IEntityRelation> {  };
			return relations;
		}


		/// <summary>Returns a new IEntityRelation object, between VesVatreportBatchRequestEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no subtype, so every name gives null, including null or an unknown name.
			// Callers must treat null as "no relation" and not dereference it.
			return null;
		}


		/// <summary>Returns a new IEntityRelation object, between VesVatreportBatchRequestEntity and the specified entity name. Should be used for exposing relations
		/// on supertype entities if you're not in targetPerEntityHiearchy mode</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this always returns null.
			return null;
		}
	}
}
