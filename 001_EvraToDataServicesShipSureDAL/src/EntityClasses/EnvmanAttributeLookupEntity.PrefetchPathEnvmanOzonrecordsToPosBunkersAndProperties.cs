using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class EnvmanAttributeLookupEntity : CommonEntityBase
	{
		/// <summary> Creates a new PrefetchPathElement instance with the entity type associated to this element set to 'EnvmanOzonrecord'<br/><br/></summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanOzonrecords
		{
			// A new element is built on every read, so a caller that changes it does not affect
			// other callers. The [0] index assumes GetRelationsForField returns at least one
			// relation for this name. A renamed navigator throws here, not at compile time. The 0
			// argument puts no cap on how many child rows are fetched.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOzonrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOzonrecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanOzonrecords")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOzonrecordEntity, 0, null, null, null, null, "EnvmanOzonrecords", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement instance with the entity type associated to this element set to 'EnvmanOzonrecord' and with an alias set<br/><br/></summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanOzonrecords_
		{
			// This is the first alias over the same child type as PrefetchPathEnvmanOzonrecords.
			// EnvmanOzonrecordEntity has more than one reference to this lookup, and each trailing
			// underscore picks a different relation. The string given to GetRelationsForField and
			// the property name at the end must stay identical, or the fetched rows will be stored
			// under the wrong collection.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOzonrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOzonrecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanOzonrecords_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOzonrecordEntity, 0, null, null, null, null, "EnvmanOzonrecords_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement instance with the entity type associated to this element set to 'EnvmanOzonrecord' and with an alias set<br/><br/></summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanOzonrecords__
		{
			// This is a second alias over EnvmanOzonrecordEntity and it selects a third relation.
			// The relation for "EnvmanOzonrecords__" must exist, or the [0] index fails at runtime
			// when the getter is first read.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanOzonrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOzonrecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanOzonrecords__")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOzonrecordEntity, 0, null, null, null, null, "EnvmanOzonrecords__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement instance with the entity type associated to this element set to 'EnvmanRectype'<br/><br/></summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanRectypes
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanRectypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanRectypeEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanRectypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanRectypeEntity, 0, null, null, null, null, "EnvmanRectypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement instance with the entity type associated to this element set to 'EnvmanRectype' and with an alias set<br/><br/></summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanRectypesAnnexure
		{
			// The "Annexure" suffix names a separate relation from EnvmanRectypes, even though
			// both fetch EnvmanRectypeEntity rows. The two paths can be added to one prefetch
			// without clashing because their property names differ.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanRectypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanRectypeEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanRectypesAnnexure")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanRectypeEntity, 0, null, null, null, null, "EnvmanRectypesAnnexure", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement instance with the entity type associated to this element set to 'EnvmanSewagerecord'<br/><br/></summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanSewagerecords
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanSewagerecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanSewagerecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanSewagerecords")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanSewagerecordEntity, 0, null, null, null, null, "EnvmanSewagerecords", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement instance with the entity type associated to this element set to 'EnvmanSewagerecord' and with an alias set<br/><br/></summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanSewagerecords_
		{
			// This path and the one below mirror the ozone aliases. Each underscore level maps to
			// its own relation, so the suffix is part of the identity, not decoration.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanSewagerecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanSewagerecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanSewagerecords_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanSewagerecordEntity, 0, null, null, null, null, "EnvmanSewagerecords_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement instance with the entity type associated to this element set to 'EnvmanSewagerecord' and with an alias set<br/><br/></summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanSewagerecords__
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EnvmanSewagerecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanSewagerecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanSewagerecords__")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanSewagerecordEntity, 0, null, null, null, null, "EnvmanSewagerecords__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement instance with the entity type associated to this element set to 'SeaRuleRegion'<br/><br/></summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSeaRuleRegions
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaRuleRegionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeaRuleRegionEntityFactory))), (IEntityRelation)GetRelationsForField("SeaRuleRegions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionEntity, 0, null, null, null, null, "SeaRuleRegions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement instance with the entity type associated to this element set to 'SeaRuleRegion' and with an alias set<br/><br/></summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSeaRuleRegions_
		{
			// This is the alias counterpart of SeaRuleRegions and it selects the second relation
			// from SeaRuleRegionEntity to this lookup.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaRuleRegionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeaRuleRegionEntityFactory))), (IEntityRelation)GetRelationsForField("SeaRuleRegions_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionEntity, 0, null, null, null, null, "SeaRuleRegions_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement instance with the entity type associated to this element set to 'SeaRuleRegionWasteDischargeDistance'<br/><br/></summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSeaRuleRegionWasteDischargeDistances
		{
			// This path loads distance rows that point at this lookup. Like every path here it is
			// OneToMany, so the lookup must already be fetched as the parent for the rows to
			// attach.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaRuleRegionWasteDischargeDistanceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeaRuleRegionWasteDischargeDistanceEntityFactory))), (IEntityRelation)GetRelationsForField("SeaRuleRegionWasteDischargeDistances")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionWasteDischargeDistanceEntity, 0, null, null, null, null, "SeaRuleRegionWasteDischargeDistances", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement instance with the entity type associated to this element set to 'SeaRuleRegionWasteDischargeMapping'<br/><br/></summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSeaRuleRegionWasteDischargeMappings
		{
			// Mapping rows are fetched through their own relation name. Adding a second reference
			// from the mapping type would need an aliased path like those above.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaRuleRegionWasteDischargeMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeaRuleRegionWasteDischargeMappingEntityFactory))), (IEntityRelation)GetRelationsForField("SeaRuleRegionWasteDischargeMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionWasteDischargeMappingEntity, 0, null, null, null, null, "SeaRuleRegionWasteDischargeMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement instance with the entity type associated to this element set to 'SeaWasteCategoryRegion'<br/><br/></summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSeaWasteCategoryRegions
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaWasteCategoryRegionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeaWasteCategoryRegionEntityFactory))), (IEntityRelation)GetRelationsForField("SeaWasteCategoryRegions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaWasteCategoryRegionEntity, 0, null, null, null, null, "SeaWasteCategoryRegions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement instance with the entity type associated to this element set to 'SeaWasteDischargeType'<br/><br/></summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSeaWasteDischargeTypes
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.SeaWasteDischargeTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeaWasteDischargeTypeEntityFactory))), (IEntityRelation)GetRelationsForField("SeaWasteDischargeTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaWasteDischargeTypeEntity, 0, null, null, null, null, "SeaWasteDischargeTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement instance with the entity type associated to this element set to 'PosBunker'<br/><br/></summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPosBunkers
		{
			// PosBunkerEntity rows join through the "PosBunkers" relation. The property name must
			// match the collection that receives them on this entity.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PosBunkerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosBunkerEntityFactory))), (IEntityRelation)GetRelationsForField("PosBunkers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosBunkerEntity, 0, null, null, null, null, "PosBunkers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns the custom properties for the type of this entity instance which are specified in the Domain, which also apply to this instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Returns the custom properties for the fields of type of this entity instance which are specified in the Domain, which also apply to this instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The EalCreatedBy property of the Entity EnvmanAttributeLookup<br/><br/></summary>
		public virtual System.String EalCreatedBy
		{
			// For strings the default-on-null flag is true, unlike the nullable value fields
			// below. Callers should still allow null, because the default given for a string field
			// is not fixed by this code.
			get { return (System.String)GetValue((int)EnvmanAttributeLookupFieldIndex.EalCreatedBy, true); }
			// Setting a value goes through SetValue, so field change tracking and validation in
			// the base class apply. Writing the backing storage directly would skip both.
			set	{ SetValue((int)EnvmanAttributeLookupFieldIndex.EalCreatedBy, value); }
		}

		/// <summary> The EalCreatedOn property of the Entity EnvmanAttributeLookup<br/><br/></summary>
		public virtual Nullable<System.DateTime> EalCreatedOn
		{
			// False means a database null comes back as null, which the Nullable<DateTime> cast
			// accepts. Passing true would return a default date instead, so a missing creation
			// time would look like a real value.
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanAttributeLookupFieldIndex.EalCreatedOn, false); }
			set	{ SetValue((int)EnvmanAttributeLookupFieldIndex.EalCreatedOn, value); }
		}

		/// <summary> The EalDeleted property of the Entity EnvmanAttributeLookup<br/><br/></summary>
		public virtual Nullable<System.Boolean> EalDeleted
		{
			// Null here is a third state apart from true and false, because the flag is false and
			// the property type is nullable. Code that tests the deletion marker must handle null
			// explicitly rather than treat it as false.
			get { return (Nullable<System.Boolean>)GetValue((int)EnvmanAttributeLookupFieldIndex.EalDeleted, false); }
			set	{ SetValue((int)EnvmanAttributeLookupFieldIndex.EalDeleted, value); }
		}

		/// <summary> The EalDescription property of the Entity EnvmanAttributeLookup<br/><br/></summary>
		public virtual System.String EalDescription
		{
			get { return (System.String)GetValue((int)EnvmanAttributeLookupFieldIndex.EalDescription, true); }
			set	{ SetValue((int)EnvmanAttributeLookupFieldIndex.EalDescription, value); }
		}

		/// <summary> The EalEquipmentImage property of the Entity EnvmanAttributeLookup<br/><br/></summary>
		public virtual System.Byte[] EalEquipmentImage
		{
			// The array is returned as held by the entity. Changing its bytes in place does not go
			// through SetValue, so the field is not marked as changed.
			get { return (System.Byte[])GetValue((int)EnvmanAttributeLookupFieldIndex.EalEquipmentImage, true); }
			set	{ SetValue((int)EnvmanAttributeLookupFieldIndex.EalEquipmentImage, value); }
		}

		/// <summary> The EalId property of the Entity EnvmanAttributeLookup<br/><br/></summary>
		public virtual System.String EalId
		{
			// EalId is a string identifier, so comparisons between lookups should use this value
			// as stored, with no numeric conversion.
			get { return (System.String)GetValue((int)EnvmanAttributeLookupFieldIndex.EalId, true); }
			set	{ SetValue((int)EnvmanAttributeLookupFieldIndex.EalId, value); }
		}

		/// <summary> The EalLookupCode property of the Entity EnvmanAttributeLookup<br/><br/></summary>
		public virtual System.String EalLookupCode
		{
			// The lookup code is read with the same default-on-null rule as the other string
			// fields, so an unset code and a stored empty code may be hard to tell apart.
			get { return (System.String)GetValue((int)EnvmanAttributeLookupFieldIndex.EalLookupCode, true); }
			set	{ SetValue((int)EnvmanAttributeLookupFieldIndex.EalLookupCode, value); }
		}

		/// <summary> The EalName property of the Entity EnvmanAttributeLookup<br/><br/></summary>
		public virtual System.String EalName
		{
			get { return (System.String)GetValue((int)EnvmanAttributeLookupFieldIndex.EalName, true); }
			set	{ SetValue((int)EnvmanAttributeLookupFieldIndex.EalName, value); }
		}

		/// <summary> The EalParam1 property of the Entity EnvmanAttributeLookup<br/><br/></summary>
		public virtual System.String EalParam1
		{
			get { return (System.String)GetValue((int)EnvmanAttributeLookupFieldIndex.EalParam1, true); }
			set	{ SetValue((int)EnvmanAttributeLookupFieldIndex.EalParam1, value); }
		}

		/// <summary> The EalShortCode property of the Entity EnvmanAttributeLookup<br/><br/></summary>
		public virtual System.String EalShortCode
		{
			// The short code is kept apart from EalLookupCode. Filters should use the code the
			// related records were written with.
			get { return (System.String)GetValue((int)EnvmanAttributeLookupFieldIndex.EalShortCode, true); }
			set	{ SetValue((int)EnvmanAttributeLookupFieldIndex.EalShortCode, value); }
		}

		/// <summary> The EalSortOrder property of the Entity EnvmanAttributeLookup<br/><br/></summary>
		public virtual Nullable<System.Decimal> EalSortOrder
		{
			// A row with no sort position reads as null, not zero, because the flag is false. Any
			// ordering code must decide where null values fall.
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanAttributeLookupFieldIndex.EalSortOrder, false); }
			set	{ SetValue((int)EnvmanAttributeLookupFieldIndex.EalSortOrder, value); }
		}

		/// <summary> The EalUpdatedBy property of the Entity EnvmanAttributeLookup<br/><br/></summary>
		public virtual System.String EalUpdatedBy
		{
			// The audit user fields are plain strings with no check here. Any rule on who may set
			// them lives outside this entity.
			get { return (System.String)GetValue((int)EnvmanAttributeLookupFieldIndex.EalUpdatedBy, true); }
			set	{ SetValue((int)EnvmanAttributeLookupFieldIndex.EalUpdatedBy, value); }
		}

		/// <summary> The EalUpdatedOn property of the Entity EnvmanAttributeLookup<br/><br/></summary>
		public virtual Nullable<System.DateTime> EalUpdatedOn
		{
			// Like EalCreatedOn, a missing update time stays null, so "never updated" can be
			// detected by testing for null.
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanAttributeLookupFieldIndex.EalUpdatedOn, false); }
			set	{ SetValue((int)EnvmanAttributeLookupFieldIndex.EalUpdatedOn, value); }
		}

		/// <summary> The EalVectorImage property of the Entity EnvmanAttributeLookup<br/><br/></summary>
		public virtual System.String EalVectorImage
		{
			// The vector image is stored as text, unlike EalEquipmentImage, which is binary. Each
			// field needs its own handling when copied or exported.
			get { return (System.String)GetValue((int)EnvmanAttributeLookupFieldIndex.EalVectorImage, true); }
			set	{ SetValue((int)EnvmanAttributeLookupFieldIndex.EalVectorImage, value); }
		}

		/// <summary> The Rowguid property of the Entity EnvmanAttributeLookup<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// The getter asks for a default in place of a database null because Guid is a value
			// type, and unboxing a null into System.Guid would throw. Change this flag to false
			// only if the property type becomes Nullable<System.Guid>.
			get { return (System.Guid)GetValue((int)EnvmanAttributeLookupFieldIndex.Rowguid, true); }
			// Rowguid is set like any other field. Giving it a new value on a fetched entity marks
			// that field as changed for the next save.
			set	{ SetValue((int)EnvmanAttributeLookupFieldIndex.Rowguid, value); }
		}

	}
}
