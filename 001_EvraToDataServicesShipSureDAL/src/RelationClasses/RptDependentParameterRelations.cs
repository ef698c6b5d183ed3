using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RptDependentParameter. </summary>
	public class RptDependentParameterRelations
	{
		/// <summary>CTor</summary>
		public RptDependentParameterRelations()
		{
		}

		/// <summary>Gets all relations of the RptDependentParameterEntity as a list of IEntityRelation objects.</summary>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is returned on every call and holds only the link to ReportParameter.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.ReportParameterEntityUsingParameterId);
			return toReturn;
		}

		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between RptDependentParameterEntity and ReportParameterEntity over the m:1 relation they have, using the relation between the fields: RptDependentParameter.ParameterId - ReportParameter.RrpId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportParameterEntityUsingParameterId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ReportParameter", false);
				// The field names differ on the two sides: ReportParameter.RrpId is paired with
				// RptDependentParameter.ParameterId. The pairing relies on argument position, so
				// renaming either field does not change the join as long as the order stays the
				// same.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportParameterFields.RrpId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.RptDependentParameterFields.ParameterId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportParameterEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RptDependentParameterEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation to the sub type with the given name; this entity has no sub types.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The name argument is never read, and the result is always null.
			return null;
		}

		/// <summary>Gets the relation to the super type; this entity has no super type.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRptDependentParameterRelations
	{
		/// <summary>
		/// The relation is built once during type initialisation and then shared by all readers of
		/// this field.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportParameterEntityUsingParameterIdStatic = new RptDependentParameterRelations().ReportParameterEntityUsingParameterId;

		/// <summary>CTor</summary>
		static StaticRptDependentParameterRelations()
		{
		}
	}
}
