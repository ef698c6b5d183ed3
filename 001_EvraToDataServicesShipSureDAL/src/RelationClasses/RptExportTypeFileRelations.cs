using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RptExportTypeFile. </summary>
	public class RptExportTypeFileRelations
	{
		/// <summary>CTor</summary>
		public RptExportTypeFileRelations()
		{
		}

		/// <summary>Gets all relations of the RptExportTypeFileEntity as a list of IEntityRelation objects.</summary>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on each call. The report relation comes first and the export
			// type relation second, in the order of the Add calls.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.ReportEntityUsingRptId);
			toReturn.Add(this.ReportExportTypeEntityUsingRetId);
			return toReturn;
		}

		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between RptExportTypeFileEntity and ReportEntity over the m:1 relation they have, using the relation between the fields: RptExportTypeFile.RptId - Report.RptId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingRptId
		{
			get
			{
				// Each read of this getter creates a separate relation object. Code that needs one
				// shared instance should use the static field instead.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Report", false);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RptId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.RptExportTypeFileFields.RptId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RptExportTypeFileEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between RptExportTypeFileEntity and ReportExportTypeEntity over the m:1 relation they have, using the relation between the fields: RptExportTypeFile.RetId - ReportExportType.RetId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportExportTypeEntityUsingRetId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ReportExportType", false);
				// The ReportExportType.RetId field is given first and the RptExportTypeFile.RetId
				// field second. This is the same key-side-first order used for the report pair
				// above.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportExportTypeFields.RetId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.RptExportTypeFileFields.RetId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportExportTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RptExportTypeFileEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation to the sub type with the given name; this entity has no sub types.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The argument is not used, so every call returns null.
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
	internal static class StaticRptExportTypeFileRelations
	{
		/// <summary>
		/// Two separate RptExportTypeFileRelations instances are created here, one for each static
		/// field. Each field is set once when the type is first initialised.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingRptIdStatic = new RptExportTypeFileRelations().ReportEntityUsingRptId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportExportTypeEntityUsingRetIdStatic = new RptExportTypeFileRelations().ReportExportTypeEntityUsingRetId;

		/// <summary>CTor</summary>
		static StaticRptExportTypeFileRelations()
		{
		}
	}
}
