using System;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsListItem'.</summary>
	public partial class ApsListItemEntity : CommonEntityBase
	{
		#region Class Property Declarations
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CustomPropertiesOfType Property is virtual so that it can be overridden in sub classes for strong typing</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{ 
			// Every instance returns the same static dictionary, so a change made through one
			// entity is seen by all entities of this type.
			get { return ApsListItemEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The outer Dictionary has as key the propertyname and as value the Dictionary containing the custom properties for a field. The inner dictionary has as key the custom property name and as value the custom property value.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			// This is shared type-level state, not per-instance data. The outer key must match a
			// property name exactly for a field's custom properties to be found.
			get { return ApsListItemEntity._fieldsCustomProperties;}
		}
		
		/// <summary> The custom properties for the fields of the type of this entity instance. The outer Dictionary has as key the propertyname and as value the Dictionary containing the custom properties for a field. The inner dictionary has as key the custom property name and as value the custom property value.</summary>
		/// <remarks>The FieldsCustomPropertiesOfType Property is virtual so that it can be overridden in sub classes for strong typing</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			// This is routed through the static property rather than the backing field, so a
			// subclass that overrides FieldsCustomPropertiesOfType still sees the same static
			// data.
			get { return ApsListItemEntity.FieldsCustomProperties;}
		}
		#endregion

		#region Class Constants
		/// <summary>
		/// Each get builds a new prefetch element, so callers can attach filters or sorters to it
		/// without affecting other callers. The string given to GetRelationsForField must equal a
		/// relation field name known to this entity. Only the first relation, index [0], is used.
		/// An unknown name leaves an empty result, and indexing it throws.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApsExportFileTemplates2
		{
			get
			{
				// The second number in each element stays the same whenever the target entity type
				// is the same, as both template paths here show with 361. When copying an element
				// for a new relation, keep that number, the collection type and the factory type
				// in step. The trailing name string must also match the property name.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new HelperClasses.EntityCollection<ApsExportFileTemplateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ApsExportFileTemplateEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ApsExportFileTemplates2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsExportFileTemplateEntity, 0, null, null, null, null, "ApsExportFileTemplates2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>
		/// This differs from the previous path only in the relation field name. Both fill
		/// ApsExportFileTemplateEntity collections, but through separate relations, so the rows
		/// loaded can differ.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApsExportFileTemplates3
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new HelperClasses.EntityCollection<ApsExportFileTemplateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ApsExportFileTemplateEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ApsExportFileTemplates3")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsExportFileTemplateEntity, 0, null, null, null, null, "ApsExportFileTemplates3", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApsFundRequestVessels
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new HelperClasses.EntityCollection<ApsFundRequestVesselEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ApsFundRequestVesselEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ApsFundRequestVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFundRequestVesselEntity, 0, null, null, null, null, "ApsFundRequestVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApsLists
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new HelperClasses.EntityCollection<ApsListEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ApsListEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ApsLists")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListEntity, 0, null, null, null, null, "ApsLists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApsPayslipActivityLogs
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new HelperClasses.EntityCollection<ApsPayslipActivityLogEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ApsPayslipActivityLogEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ApsPayslipActivityLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsPayslipActivityLogEntity, 0, null, null, null, null, "ApsPayslipActivityLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>
		/// This is the second relation to ApsPayslipActivityLogEntity. The "1" suffix selects a
		/// different relation, not a second copy of the same data.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApsPayslipActivityLogs1
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new HelperClasses.EntityCollection<ApsPayslipActivityLogEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ApsPayslipActivityLogEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ApsPayslipActivityLogs1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsPayslipActivityLogEntity, 0, null, null, null, null, "ApsPayslipActivityLogs1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApsPayslipBatches
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new HelperClasses.EntityCollection<ApsPayslipBatchEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ApsPayslipBatchEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ApsPayslipBatches")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsPayslipBatchEntity, 0, null, null, null, null, "ApsPayslipBatches", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApsReportAttributes
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new HelperClasses.EntityCollection<ApsReportAttributeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ApsReportAttributeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ApsReportAttributes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsReportAttributeEntity, 0, null, null, null, null, "ApsReportAttributes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApsReportDataSources
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new HelperClasses.EntityCollection<ApsReportDataSourceEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ApsReportDataSourceEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ApsReportDataSources")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsReportDataSourceEntity, 0, null, null, null, null, "ApsReportDataSources", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>
		/// This is the second relation to ApsReportDataSourceEntity. It shares the target number
		/// 374 with the path above, and only the relation field name sets them apart.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApsReportDataSources1
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new HelperClasses.EntityCollection<ApsReportDataSourceEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ApsReportDataSourceEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ApsReportDataSources1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsReportDataSourceEntity, 0, null, null, null, null, "ApsReportDataSources1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApsVesselBankFiles
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new HelperClasses.EntityCollection<ApsVesselBankFileEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ApsVesselBankFileEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ApsVesselBankFiles")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselBankFileEntity, 0, null, null, null, null, "ApsVesselBankFiles", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathApsVesselPeriods
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new HelperClasses.EntityCollection<ApsVesselPeriodEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(ApsVesselPeriodEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ApsVesselPeriods")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselPeriodEntity, 0, null, null, null, null, "ApsVesselPeriods", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewRankCategories
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new HelperClasses.EntityCollection<CrewRankCategoryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CrewRankCategoryEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewRankCategories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, 0, null, null, null, null, "CrewRankCategories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCRWOBAccountDetails
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new HelperClasses.EntityCollection<CRWOBAccountDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAccountDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CRWOBAccountDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountDetailEntity, 0, null, null, null, null, "CRWOBAccountDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		#endregion

		#region Class Property Declarations
		#region Custom Entity code
		/// <summary>
		/// Unlike the generated properties, this one is not virtual and sits in the custom code
		/// region. With returnDefaultIfNull set to true, a null column reads as Guid.Empty instead
		/// of failing the cast to a non-nullable Guid.
		/// </summary>
		public System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsListItemFieldIndex.Rowguid, true); }
			set { SetValue((int)ApsListItemFieldIndex.Rowguid, value); }
		}
		#endregion
		/// <summary> The AliId property of the Entity ApsListItem<br/><br/></summary>
		public virtual System.String AliId
		{
			// Passing true makes GetValue return the type default for a null column. For strings
			// that default is null, and for the value-typed properties below it keeps the unboxing
			// casts from throwing.
			get { return (System.String)GetValue((int)ApsListItemFieldIndex.AliId, true); }
			set { SetValue((int)ApsListItemFieldIndex.AliId, value); }
		}

		/// <summary> The AliNote property of the Entity ApsListItem<br/><br/></summary>
		public virtual System.String AliNote
		{
			get { return (System.String)GetValue((int)ApsListItemFieldIndex.AliNote, true); }
			set { SetValue((int)ApsListItemFieldIndex.AliNote, value); }
		}

		/// <summary> The AliItemCode property of the Entity ApsListItem<br/><br/></summary>
		public virtual System.String AliItemCode
		{
			get { return (System.String)GetValue((int)ApsListItemFieldIndex.AliItemCode, true); }
			set { SetValue((int)ApsListItemFieldIndex.AliItemCode, value); }
		}

		/// <summary> The AliItemName property of the Entity ApsListItem<br/><br/></summary>
		public virtual System.String AliItemName
		{
			get { return (System.String)GetValue((int)ApsListItemFieldIndex.AliItemName, true); }
			set { SetValue((int)ApsListItemFieldIndex.AliItemName, value); }
		}

		/// <summary> The AliItemValue property of the Entity ApsListItem<br/><br/></summary>
		public virtual System.String AliItemValue
		{
			get { return (System.String)GetValue((int)ApsListItemFieldIndex.AliItemValue, true); }
			set { SetValue((int)ApsListItemFieldIndex.AliItemValue, value); }
		}

		/// <summary> The AlsIdListName property of the Entity ApsListItem<br/><br/></summary>
		public virtual System.String AlsIdListName
		{
			get { return (System.String)GetValue((int)ApsListItemFieldIndex.AlsIdListName, true); }
			set { SetValue((int)ApsListItemFieldIndex.AlsIdListName, value); }
		}

		/// <summary> The AliPriority property of the Entity ApsListItem<br/><br/></summary>
		public virtual Nullable<System.Int32> AliPriority
		{
			// This is the only field read with returnDefaultIfNull set to false. The property is
			// Nullable<int>, so a database null comes back as null and is not turned into 0.
			// Switching the flag to true would make "no priority" look the same as priority 0.
			get { return (Nullable<System.Int32>)GetValue((int)ApsListItemFieldIndex.AliPriority, false); }
			set { SetValue((int)ApsListItemFieldIndex.AliPriority, value); }
		}

		/// <summary> The AliActive property of the Entity ApsListItem<br/><br/></summary>
		public virtual System.Boolean AliActive
		{
			// A null column reads as false, so "not set" cannot be told apart from "inactive"
			// through this property.
			get { return (System.Boolean)GetValue((int)ApsListItemFieldIndex.AliActive, true); }
			set { SetValue((int)ApsListItemFieldIndex.AliActive, value); }
		}

		/// <summary> The AliCancelled property of the Entity ApsListItem<br/><br/></summary>
		public virtual System.Boolean AliCancelled
		{
			// As with AliActive, a null column reads as false.
			get { return (System.Boolean)GetValue((int)ApsListItemFieldIndex.AliCancelled, true); }
			set { SetValue((int)ApsListItemFieldIndex.AliCancelled, value); }
		}

		/// <summary> The AliCreatedOn property of the Entity ApsListItem<br/><br/></summary>
		public virtual System.DateTime AliCreatedOn
		{
			// A null column reads as DateTime's default value, DateTime.MinValue, and not as null.
			// Check for that value before treating it as a real creation time.
			get { return (System.DateTime)GetValue((int)ApsListItemFieldIndex.AliCreatedOn, true); }
			set { SetValue((int)ApsListItemFieldIndex.AliCreatedOn, value); }
		}

		/// <summary> The AliCreatedBy property of the Entity ApsListItem<br/><br/></summary>
		public virtual System.String AliCreatedBy
		{
			get { return (System.String)GetValue((int)ApsListItemFieldIndex.AliCreatedBy, true); }
			set { SetValue((int)ApsListItemFieldIndex.AliCreatedBy, value); }
		}

		/// <summary> The AliUpdatedOn property of the Entity ApsListItem<br/><br/></summary>
		public virtual System.DateTime AliUpdatedOn
		{
			// The same null-to-DateTime.MinValue rule applies here as on AliCreatedOn.
			get { return (System.DateTime)GetValue((int)ApsListItemFieldIndex.AliUpdatedOn, true); }
			set { SetValue((int)ApsListItemFieldIndex.AliUpdatedOn, value); }
		}

		/// <summary> The AliUpdatedBy property of the Entity ApsListItem<br/><br/></summary>
		public virtual System.String AliUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsListItemFieldIndex.AliUpdatedBy, true); }
			set { SetValue((int)ApsListItemFieldIndex.AliUpdatedBy, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApsContributionEntity' which are related to this entity via a 1:n relation.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsContributionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionEntity> ApsContributions
		{
			// The collection is created on first access and stored in the ref field, so later gets
			// return the same instance. The first string names the navigator on
			// ApsContributionEntity that points back to this entity. Each related row added here
			// gets its ApsListItem reference set to this entity.
			get	{ return GetOrCreateEntityCollection<ApsContributionEntity, ApsContributionEntityFactory>("ApsListItem", true, false, ref _apsContributions); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApsContributionItemEntity' which are related to this entity via a 1:n relation.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsContributionItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity> ApsContributionItems
		{
			// Each numbered collection pairs with the navigator of the same suffix on
			// ApsContributionItemEntity: "ApsListItem", "ApsListItem1" and so on. Swapping a
			// suffix would wire added items through the wrong reference.
			get	{ return GetOrCreateEntityCollection<ApsContributionItemEntity, ApsContributionItemEntityFactory>("ApsListItem", true, false, ref _apsContributionItems); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApsContributionItemEntity' which are related to this entity via a 1:n relation.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsContributionItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity> ApsContributionItems1
		{
			// This uses the "ApsListItem1" navigator, a separate reference from the one
			// ApsContributionItems uses. A single item row can therefore appear in more than one
			// of these collections.
			get	{ return GetOrCreateEntityCollection<ApsContributionItemEntity, ApsContributionItemEntityFactory>("ApsListItem1", true, false, ref _apsContributionItems1); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApsContributionItemEntity' which are related to this entity via a 1:n relation.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsContributionItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity> ApsContributionItems2
		{
			get	{ return GetOrCreateEntityCollection<ApsContributionItemEntity, ApsContributionItemEntityFactory>("ApsListItem2", true, false, ref _apsContributionItems2); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApsContributionItemEntity' which are related to this entity via a 1:n relation.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsContributionItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity> ApsContributionItems3
		{
			get	{ return GetOrCreateEntityCollection<ApsContributionItemEntity, ApsContributionItemEntityFactory>("ApsListItem3", true, false, ref _apsContributionItems3); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApsContributionItemEntity' which are related to this entity via a 1:n relation.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsContributionItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity> ApsContributionItems4
		{
			get	{ return GetOrCreateEntityCollection<ApsContributionItemEntity, ApsContributionItemEntityFactory>("ApsListItem4", true, false, ref _apsContributionItems4); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApsContributionItemEntity' which are related to this entity via a 1:n relation.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsContributionItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity> ApsContributionItems5
		{
			// The ref field must be unique to each property. Sharing a field between two numbered
			// collections would make them return the same instance.
			get	{ return GetOrCreateEntityCollection<ApsContributionItemEntity, ApsContributionItemEntityFactory>("ApsListItem5", true, false, ref _apsContributionItems5); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApsContributionItemEntity' which are related to this entity via a 1:n relation.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsContributionItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity> ApsContributionItems6
		{
			get	{ return GetOrCreateEntityCollection<ApsContributionItemEntity, ApsContributionItemEntityFactory>("ApsListItem6", true, false, ref _apsContributionItems6); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApsContributionItemEntity' which are related to this entity via a 1:n relation.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsContributionItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity> ApsContributionItems7
		{
			get	{ return GetOrCreateEntityCollection<ApsContributionItemEntity, ApsContributionItemEntityFactory>("ApsListItem7", true, false, ref _apsContributionItems7); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApsContributionItemEntity' which are related to this entity via a 1:n relation.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsContributionItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionItemEntity> ApsContributionItems8
		{
			get	{ return GetOrCreateEntityCollection<ApsContributionItemEntity, ApsContributionItemEntityFactory>("ApsListItem8", true, false, ref _apsContributionItems8); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApsContributionLookupEntity' which are related to this entity via a 1:n relation.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsContributionLookupEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionLookupEntity> ApsContributionLookups
		{
			// The same suffix rule as above applies to ApsContributionLookupEntity. This
			// unsuffixed collection pairs with the "ApsListItem" navigator.
			get	{ return GetOrCreateEntityCollection<ApsContributionLookupEntity, ApsContributionLookupEntityFactory>("ApsListItem", true, false, ref _apsContributionLookups); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApsContributionLookupEntity' which are related to this entity via a 1:n relation.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsContributionLookupEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionLookupEntity> ApsContributionLookups1
		{
			get	{ return GetOrCreateEntityCollection<ApsContributionLookupEntity, ApsContributionLookupEntityFactory>("ApsListItem1", true, false, ref _apsContributionLookups1); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApsContributionLookupEntity' which are related to this entity via a 1:n relation.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsContributionLookupEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionLookupEntity> ApsContributionLookups2
		{
			get	{ return GetOrCreateEntityCollection<ApsContributionLookupEntity, ApsContributionLookupEntityFactory>("ApsListItem2", true, false, ref _apsContributionLookups2); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApsContributionLookupEntity' which are related to this entity via a 1:n relation.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsContributionLookupEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionLookupEntity> ApsContributionLookups3
		{
			get	{ return GetOrCreateEntityCollection<ApsContributionLookupEntity, ApsContributionLookupEntityFactory>("ApsListItem3", true, false, ref _apsContributionLookups3); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApsCrewAllotmentEntity' which are related to this entity via a 1:n relation.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsCrewAllotmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity> ApsCrewAllotments
		{
			// The same suffix rule applies to ApsCrewAllotmentEntity. There are five navigators in
			// all, from "ApsListItem" through "ApsListItem4", each with its own collection.
			get	{ return GetOrCreateEntityCollection<ApsCrewAllotmentEntity, ApsCrewAllotmentEntityFactory>("ApsListItem", true, false, ref _apsCrewAllotments); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApsCrewAllotmentEntity' which are related to this entity via a 1:n relation.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsCrewAllotmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity> ApsCrewAllotments1
		{
			get	{ return GetOrCreateEntityCollection<ApsCrewAllotmentEntity, ApsCrewAllotmentEntityFactory>("ApsListItem1", true, false, ref _apsCrewAllotments1); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApsCrewAllotmentEntity' which are related to this entity via a 1:n relation.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsCrewAllotmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity> ApsCrewAllotments2
		{
			get	{ return GetOrCreateEntityCollection<ApsCrewAllotmentEntity, ApsCrewAllotmentEntityFactory>("ApsListItem2", true, false, ref _apsCrewAllotments2); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApsCrewAllotmentEntity' which are related to this entity via a 1:n relation.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsCrewAllotmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity> ApsCrewAllotments3
		{
			get	{ return GetOrCreateEntityCollection<ApsCrewAllotmentEntity, ApsCrewAllotmentEntityFactory>("ApsListItem3", true, false, ref _apsCrewAllotments3); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApsCrewAllotmentEntity' which are related to this entity via a 1:n relation.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApsCrewAllotmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsCrewAllotmentEntity> ApsCrewAllotments4
		{
			// This is the last allotment relation. Any new numbered relation needs its own
			// property, its own backing field and a matching navigator name.
			get	{ return GetOrCreateEntityCollection<ApsCrewAllotmentEntity, ApsCrewAllotmentEntityFactory>("ApsListItem4", true, false, ref _apsCrewAllotments4); }
		}
		#endregion
	}
}
