using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsListItem'.<br/><br/></summary>
	public partial class ApsListItemEntity : CommonEntityBase
	{
		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsContributionItems2
		{
			// A new element and a new empty collection are built on every read, so callers can add
			// a sorter, filter or sub-path to the returned element without affecting later reads.
			// The string passed to GetRelationsForField and the property-name argument must both
			// match the collection property name exactly. A mismatch would fail the [0] lookup or
			// leave the fetched rows unmerged into the parent. The literal 0 sets no row limit,
			// and the four nulls mean no sort, no filter, no extra filter relations and no field
			// exclusion.
			get { return new PrefetchPathElement2(new EntityCollection<ApsContributionItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributionItems2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionItemEntity, 0, null, null, null, null, "ApsContributionItems2", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsContributionItems3
		{
			// Same target entity as ApsContributionItems2, but reached through a different
			// relation. Each numbered path loads only the rows joined through its own relation, so
			// picking the wrong number silently returns a different set.
			get { return new PrefetchPathElement2(new EntityCollection<ApsContributionItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributionItems3")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionItemEntity, 0, null, null, null, null, "ApsContributionItems3", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsContributionItems4
		{
			// Uses the relation named ApsContributionItems4. The name string and the property-name
			// argument must stay identical to each other and to the field name.
			get { return new PrefetchPathElement2(new EntityCollection<ApsContributionItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributionItems4")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionItemEntity, 0, null, null, null, null, "ApsContributionItems4", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsContributionItems5
		{
			// Uses the relation named ApsContributionItems5. The parent and target type codes must
			// match the entity types in the collection and the relation, or the fetched rows
			// cannot be attached to their parents.
			get { return new PrefetchPathElement2(new EntityCollection<ApsContributionItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributionItems5")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionItemEntity, 0, null, null, null, null, "ApsContributionItems5", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsContributionItems6
		{
			// Uses the relation named ApsContributionItems6. Only the first relation returned for
			// the field is used, so the field must resolve to at least one relation.
			get { return new PrefetchPathElement2(new EntityCollection<ApsContributionItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributionItems6")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionItemEntity, 0, null, null, null, null, "ApsContributionItems6", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsContributionItems7
		{
			// Uses the relation named ApsContributionItems7. It is one-to-many, so each parent
			// list item receives a possibly empty collection rather than a single entity.
			get { return new PrefetchPathElement2(new EntityCollection<ApsContributionItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributionItems7")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionItemEntity, 0, null, null, null, null, "ApsContributionItems7", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsContributionItems8
		{
			// Uses the relation named ApsContributionItems8. Renaming the field without changing
			// both strings here breaks only this path.
			get { return new PrefetchPathElement2(new EntityCollection<ApsContributionItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributionItems8")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionItemEntity, 0, null, null, null, null, "ApsContributionItems8", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsContributionLookups
		{
			// Targets ApsContributionLookupEntity through the unnumbered relation. The factory
			// type and the collection's generic type must name the same entity.
			get { return new PrefetchPathElement2(new EntityCollection<ApsContributionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionLookupEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributionLookups")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionLookupEntity, 0, null, null, null, null, "ApsContributionLookups", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsContributionLookups1
		{
			// Uses the relation named ApsContributionLookups1, which is distinct from the
			// unnumbered ApsContributionLookups one. Choose the relation that joins through the
			// intended foreign key.
			get { return new PrefetchPathElement2(new EntityCollection<ApsContributionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionLookupEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributionLookups1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionLookupEntity, 0, null, null, null, null, "ApsContributionLookups1", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsContributionLookups2
		{
			// Uses the relation named ApsContributionLookups2. No row limit is applied, so every
			// matching lookup row is loaded for each parent.
			get { return new PrefetchPathElement2(new EntityCollection<ApsContributionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionLookupEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributionLookups2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionLookupEntity, 0, null, null, null, null, "ApsContributionLookups2", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsContributionLookups3
		{
			// Uses the relation named ApsContributionLookups3, with the same no-limit, unsorted
			// and unfiltered defaults as its siblings.
			get { return new PrefetchPathElement2(new EntityCollection<ApsContributionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsContributionLookupEntityFactory))), (IEntityRelation)GetRelationsForField("ApsContributionLookups3")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsContributionLookupEntity, 0, null, null, null, null, "ApsContributionLookups3", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsCrewAllotments
		{
			// Targets ApsCrewAllotmentEntity through the unnumbered relation. The numbered
			// siblings below each reach the same entity over separate relations.
			get { return new PrefetchPathElement2(new EntityCollection<ApsCrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewAllotmentEntityFactory))), (IEntityRelation)GetRelationsForField("ApsCrewAllotments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, 0, null, null, null, null, "ApsCrewAllotments", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsCrewAllotments1
		{
			// Uses the relation named ApsCrewAllotments1. The name must match in both places so
			// the merged collection lands on the right property.
			get { return new PrefetchPathElement2(new EntityCollection<ApsCrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewAllotmentEntityFactory))), (IEntityRelation)GetRelationsForField("ApsCrewAllotments1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, 0, null, null, null, null, "ApsCrewAllotments1", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsCrewAllotments2
		{
			// Uses the relation named ApsCrewAllotments2. Sorting, if needed, has to be added by
			// the caller on the returned element.
			get { return new PrefetchPathElement2(new EntityCollection<ApsCrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewAllotmentEntityFactory))), (IEntityRelation)GetRelationsForField("ApsCrewAllotments2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, 0, null, null, null, null, "ApsCrewAllotments2", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsCrewAllotments3
		{
			// Uses the relation named ApsCrewAllotments3. Filtering, if needed, has to be added by
			// the caller on the returned element.
			get { return new PrefetchPathElement2(new EntityCollection<ApsCrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewAllotmentEntityFactory))), (IEntityRelation)GetRelationsForField("ApsCrewAllotments3")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, 0, null, null, null, null, "ApsCrewAllotments3", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsCrewAllotments4
		{
			// Uses the relation named ApsCrewAllotments4. Each read returns an independent
			// element.
			get { return new PrefetchPathElement2(new EntityCollection<ApsCrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewAllotmentEntityFactory))), (IEntityRelation)GetRelationsForField("ApsCrewAllotments4")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, 0, null, null, null, null, "ApsCrewAllotments4", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsCrewAllotments5
		{
			// Uses the relation named ApsCrewAllotments5, the last of the crew-allotment paths.
			get { return new PrefetchPathElement2(new EntityCollection<ApsCrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewAllotmentEntityFactory))), (IEntityRelation)GetRelationsForField("ApsCrewAllotments5")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, 0, null, null, null, null, "ApsCrewAllotments5", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsCrewArMappedAllotments
		{
			// This is the only path to ApsCrewArMappedAllotmentEntity, reached through the
			// relation named ApsCrewArMappedAllotments.
			get { return new PrefetchPathElement2(new EntityCollection<ApsCrewArMappedAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewArMappedAllotmentEntityFactory))), (IEntityRelation)GetRelationsForField("ApsCrewArMappedAllotments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewArMappedAllotmentEntity, 0, null, null, null, null, "ApsCrewArMappedAllotments", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsEmailTemplates
		{
			// This is the only path to ApsEmailTemplateEntity. The type code passed for the target
			// must match ApsEmailTemplateEntity.
			get { return new PrefetchPathElement2(new EntityCollection<ApsEmailTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsEmailTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("ApsEmailTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsEmailTemplateEntity, 0, null, null, null, null, "ApsEmailTemplates", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsExportFileMappings
		{
			// Targets ApsExportFileMappingEntity through the unnumbered relation. Two further
			// numbered relations reach the same entity.
			get { return new PrefetchPathElement2(new EntityCollection<ApsExportFileMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsExportFileMappingEntityFactory))), (IEntityRelation)GetRelationsForField("ApsExportFileMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsExportFileMappingEntity, 0, null, null, null, null, "ApsExportFileMappings", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsExportFileMappings1
		{
			// Uses the relation named ApsExportFileMappings1, which is distinct from the
			// unnumbered ApsExportFileMappings one.
			get { return new PrefetchPathElement2(new EntityCollection<ApsExportFileMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsExportFileMappingEntityFactory))), (IEntityRelation)GetRelationsForField("ApsExportFileMappings1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsExportFileMappingEntity, 0, null, null, null, null, "ApsExportFileMappings1", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsExportFileMappings2
		{
			// Uses the relation named ApsExportFileMappings2, with the same unlimited, unsorted
			// and unfiltered defaults.
			get { return new PrefetchPathElement2(new EntityCollection<ApsExportFileMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsExportFileMappingEntityFactory))), (IEntityRelation)GetRelationsForField("ApsExportFileMappings2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsExportFileMappingEntity, 0, null, null, null, null, "ApsExportFileMappings2", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsExportFileTemplates
		{
			// Targets ApsExportFileTemplateEntity through the unnumbered relation. The template
			// and mapping paths load separate entity types.
			get { return new PrefetchPathElement2(new EntityCollection<ApsExportFileTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsExportFileTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("ApsExportFileTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsExportFileTemplateEntity, 0, null, null, null, null, "ApsExportFileTemplates", RelationType.OneToMany); } }

		/// <summary> Returns prefetch path element which can be used for eager loading of related entities to this entity in an fetch query (1:n related entity).</summary>
		public static IPrefetchPathElement2 PrefetchPathApsExportFileTemplates1
		{
			// Uses the relation named ApsExportFileTemplates1, which is separate from the
			// unnumbered template relation above.
			get { return new PrefetchPathElement2(new EntityCollection<ApsExportFileTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsExportFileTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("ApsExportFileTemplates1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsExportFileTemplateEntity, 0, null, null, null, null, "ApsExportFileTemplates1", RelationType.OneToMany); } }
	}
}
