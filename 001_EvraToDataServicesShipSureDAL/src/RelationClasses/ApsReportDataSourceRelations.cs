using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApsReportDataSource. </summary>
	public class ApsReportDataSourceRelations
	{
		/// <summary>Returns all defined relations in this factory.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Two of these relations point to ApsListItem through different FK fields. Both must
			// stay in the list so that joins can pick either one.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApsReportEntityUsingArpIdReport);
			toReturn.Add(this.ApsListItemEntityUsingAliIdReportDataSource);
			toReturn.Add(this.ApsListItemEntityUsingAliIdReportDataSourceType);
			return toReturn;
		}

#region Class Property Declarations
		/// <summary>Returns the relation object which relates the ApsReportDataSource Entity to the ApsReport Entity using a n:1 relation.</summary>
		public virtual IEntityRelation ApsReportEntityUsingArpIdReport
		{
			get
			{
				// This mirrors the 1:n "ApsReportDataSources" relation in ApsReportRelations over
				// ArpId and ArpIdReport.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "ApsReport", false);
				toReturn.AddEntityFieldPair(ApsReportFields.ArpId, ApsReportDataSourceFields.ArpIdReport);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsReportEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsReportDataSourceEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which relates the ApsReportDataSource Entity to the ApsListItem Entity using a n:1 relation.</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdReportDataSource
		{
			get
			{
				// The first ApsListItem relation uses the field name "ApsListItem" and joins on
				// AliIdReportDataSource.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "ApsListItem", false);
				toReturn.AddEntityFieldPair(ApsListItemFields.AliId, ApsReportDataSourceFields.AliIdReportDataSource);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsReportDataSourceEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which relates the ApsReportDataSource Entity to the ApsListItem Entity using a n:1 relation.</summary>
		public virtual IEntityRelation ApsListItemEntityUsingAliIdReportDataSourceType
		{
			get
			{
				// The name "ApsListItem1" keeps this second relation to ApsListItem apart from the
				// first. Two relations with the same name would clash on one related-entity field.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "ApsListItem1", false);
				// This one joins on AliIdReportDataSourceType, not AliIdReportDataSource.
				toReturn.AddEntityFieldPair(ApsListItemFields.AliId, ApsReportDataSourceFields.AliIdReportDataSourceType);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsListItemEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsReportDataSourceEntity", true);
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
	internal static class StaticApsReportDataSourceRelations
	{
		/// <summary>
		/// One static instance per relation, shared for syncing; both list-item relations get their
		/// own.
		/// </summary>
		internal static readonly IEntityRelation ApsReportEntityUsingArpIdReportStatic = new ApsReportDataSourceRelations().ApsReportEntityUsingArpIdReport;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdReportDataSourceStatic = new ApsReportDataSourceRelations().ApsListItemEntityUsingAliIdReportDataSource;
		internal static readonly IEntityRelation ApsListItemEntityUsingAliIdReportDataSourceTypeStatic = new ApsReportDataSourceRelations().ApsListItemEntityUsingAliIdReportDataSourceType;
	}
}
