using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesVatReportCompany. </summary>
	public class VesVatReportCompanyRelations
	{
		/// <summary>CTor</summary>
		public VesVatReportCompanyRelations()
		{
		}

		/// <summary>Gets all relations of the VesVatReportCompanyEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// As with the batch request, this entity has no relations, so a new empty list comes
			// back on every call.
			var relations = new List<IEntityRelation> {  };
			return relations;
		}


		/// <summary>Returns a new IEntityRelation object, between VesVatReportCompanyEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, whatever subTypeEntityName is, including null. A caller must not assume
			// a relation exists.
			return null;
		}


		/// <summary>Returns a new IEntityRelation object, between VesVatReportCompanyEntity and the specified entity name. Should be used for exposing relations
		/// on supertype entities if you're not in targetPerEntityHiearchy mode</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because there is no supertype entity.
			return null;
		}
	}
}
