using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;



using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VatReportBatchRequest. </summary>
	public class VatReportBatchRequestRelations
	{
		/// <summary>CTor</summary>
		public VatReportBatchRequestRelations()
		{
		}

		/// <summary>Gets all relations of the VatReportBatchRequestEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Holds only the lookup link; any change to the properties must be matched here and in
			// the static class.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.FNAttributeLookupEntityUsingFnlId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between VatReportBatchRequestEntity and FNAttributeLookup over the m:1 relation they have, using the relation between the fields:
		/// VatReportBatchRequest.FnlId - FNAttributeLookup.FnlId
		/// </summary>
		public virtual IEntityRelation FNAttributeLookupEntityUsingFnlId
		{
			get
			{
				// Many-to-one towards FNAttributeLookup; false marks this entity as the foreign
				// key side, and the navigator is named FNAttributeLookup.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FNAttributeLookup", false);
				// The primary key field FNAttributeLookup.FnlId goes first, then the foreign key
				// field VatReportBatchRequest.FnlId.
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, VatReportBatchRequestFields.FnlId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", false);
				// True marks VatReportBatchRequest as the entity that owns this relation class.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VatReportBatchRequestEntity", true);

				return relation;
			}
		}
		/// <summary>Gets the inheritance relation for this entity and specified entity name for the sub-type side, if available. Otherwise, it will return Nothing.</summary>
		/// <param name="subTypeEntityName">subtype entity name for which the inheritance relation is requested</param>
		/// <returns>IEntityRelation object if available, otherwise Nothing</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the inheritance relation for this entity to the supertype entity, if available. Otherwise, it will return Nothing.</summary>
		/// <returns>IEntityRelation object if available, otherwise Nothing</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVatReportBatchRequestRelations
	{
		/// <summary>
		/// Caches one instance of the getter result, since the getter builds a new relation on
		/// every read.
		/// </summary>
		internal static readonly IEntityRelation FNAttributeLookupEntityUsingFnlIdStatic = new VatReportBatchRequestRelations().FNAttributeLookupEntityUsingFnlId;

		/// <summary>CTor</summary>
		static StaticVatReportBatchRequestRelations()
		{
		}
	}
}
