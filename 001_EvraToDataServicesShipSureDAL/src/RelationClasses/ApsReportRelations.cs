using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApsReport. </summary>
	public class ApsReportRelations
	{
		/// <summary>Returns all defined relations in this factory.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A report owns its attributes and data sources; both children hold the report key in
			// ArpIdReport.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApsReportAttributeEntityUsingArpIdReport);
			toReturn.Add(this.ApsReportDataSourceEntityUsingArpIdReport);
			return toReturn;
		}

#region Class Property Declarations
		/// <summary>Returns the relation object which relates the ApsReport Entity to the ApsReportAttribute Entity using a 1:n relation.</summary>
		public virtual IEntityRelation ApsReportAttributeEntityUsingArpIdReport
		{
			get
			{
				// True puts the report on the PK side. The FK side is
				// ApsReportAttributeRelations.ApsReportEntityUsingArpIdReport, over the same field
				// pair.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "ApsReportAttributes", true);
				toReturn.AddEntityFieldPair(ApsReportFields.ArpId, ApsReportAttributeFields.ArpIdReport);
				// The report is the PK side here, so it takes true and the attribute takes false.
				// This is the reverse of the n:1 definition.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsReportEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsReportAttributeEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which relates the ApsReport Entity to the ApsReportDataSource Entity using a 1:n relation.</summary>
		public virtual IEntityRelation ApsReportDataSourceEntityUsingArpIdReport
		{
			get
			{
				// "ApsReportDataSources" is the collection field name. It uses the same ArpId key
				// as the attribute relation, against a different child table.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "ApsReportDataSources", true);
				toReturn.AddEntityFieldPair(ApsReportFields.ArpId, ApsReportDataSourceFields.ArpIdReport);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsReportEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsReportDataSourceEntity", false);
				return toReturn;
			}
		}
#endregion

		/// <summary>Returns the relation to the given subtype entity; this entity has none.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype entity; this entity has none.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsReportRelations
	{
		/// <summary>
		/// Built once when the class is first used and then shared for syncing.
		/// </summary>
		internal static readonly IEntityRelation ApsReportAttributeEntityUsingArpIdReportStatic = new ApsReportRelations().ApsReportAttributeEntityUsingArpIdReport;
		internal static readonly IEntityRelation ApsReportDataSourceEntityUsingArpIdReportStatic = new ApsReportRelations().ApsReportDataSourceEntityUsingArpIdReport;
	}
}
