using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmAttributeLookup'.<br/><br/></summary>
	public partial class PpmAttributeLookupEntity : CommonEntityBase
	{
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vesparticular' for this entity. The relation is a 1:n relation.</summary>
		/// <returns>IPrefetchPathElement2 instance which is ready to use for prefetch path construction.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticulars_
		{
			get
			{
				// Each read builds a new prefetch element, so callers may change it (filters,
				// sorters, sub-paths) without affecting other callers. The relation is taken as
				// the first one registered under "Vesparticulars_", so this string must match the
				// field name exactly, or the lookup finds nothing and the indexer fails.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesparticularEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticulars_")[0], (int)ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticulars_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vesparticular' for this entity. The relation is a 1:n relation.</summary>
		/// <returns>IPrefetchPathElement2 instance which is ready to use for prefetch path construction.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticulars__
		{
			get
			{
				// This is the same child type as PrefetchPathVesparticulars_ but a separate
				// relation. Only the field name "Vesparticulars__" (two underscores) tells them
				// apart, so renaming either field means updating both the name passed to
				// GetRelationsForField and the trailing name argument.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesparticularEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticulars__")[0], (int)ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticulars__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselExtraInfo' for this entity. The relation is a 1:n relation.</summary>
		/// <returns>IPrefetchPathElement2 instance which is ready to use for prefetch path construction.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselExtraInfos
		{
			get
			{
				// The field name is passed twice, once to find the relation and once as the
				// element's property name. The two strings must stay identical so prefetched
				// entities are stored in the matching collection.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselExtraInfoEntityFactory))), (IEntityRelation)GetRelationsForField("VesselExtraInfos")[0], (int)ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselExtraInfoEntity, 0, null, null, null, null, "VesselExtraInfos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return PpmAttributeLookupEntity.CustomProperties;}}

		/// <summary> Gets a hashtable with custom field to property mappings. The hashtable is empty if no such mappings are present.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return PpmAttributeLookupEntity._fieldsCustomProperties;}}


		/// <summary> Gets the custom properties of the fields of this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PpmAttributeLookupEntity.FieldsCustomProperties;}}

		/// <summary> The MlaActive property of the Entity PpmAttributeLookup<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> MlaActive
		{
			// The cast to a nullable type lets a database NULL come back as null instead of
			// throwing. Only the flag passed differs from the string-typed properties.
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmAttributeLookupFieldIndex.MlaActive, false); }
			set	{ SetValue((int)PpmAttributeLookupFieldIndex.MlaActive, value); }
		}

		/// <summary> The MlaBlob property of the Entity PpmAttributeLookup<br/><br/></summary>
		public virtual System.Byte[] MlaBlob
		{
			// For reference-typed fields such as this byte array, a null field comes back as a
			// null reference.
			get { return (System.Byte[])GetValue((int)PpmAttributeLookupFieldIndex.MlaBlob, true); }
			set	{ SetValue((int)PpmAttributeLookupFieldIndex.MlaBlob, value); }
		}

		/// <summary> The MlaConsiderForConsumptionRateCalculation property of the Entity PpmAttributeLookup<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> MlaConsiderForConsumptionRateCalculation
		{
			// This is a nullable flag, so callers must treat null separately from false.
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmAttributeLookupFieldIndex.MlaConsiderForConsumptionRateCalculation, false); }
			set	{ SetValue((int)PpmAttributeLookupFieldIndex.MlaConsiderForConsumptionRateCalculation, value); }
		}

		/// <summary> The MlaDataType property of the Entity PpmAttributeLookup<br/><br/></summary>
		public virtual System.Nullable<System.Int32> MlaDataType
		{
			// The integer is stored as is. Its meaning is not interpreted here.
			get { return (System.Nullable<System.Int32>)GetValue((int)PpmAttributeLookupFieldIndex.MlaDataType, false); }
			set	{ SetValue((int)PpmAttributeLookupFieldIndex.MlaDataType, value); }
		}

		/// <summary> The MlaDescription property of the Entity PpmAttributeLookup<br/><br/></summary>
		public virtual System.String MlaDescription
		{
			get { return (System.String)GetValue((int)PpmAttributeLookupFieldIndex.MlaDescription, true); }
			set	{ SetValue((int)PpmAttributeLookupFieldIndex.MlaDescription, value); }
		}

		/// <summary> The MlaId property of the Entity PpmAttributeLookup<br/><br/></summary>
		public virtual System.String MlaId
		{
			// The key-like value is kept as a string. Related collections refer back to this
			// entity through relations defined elsewhere, not through this property.
			get { return (System.String)GetValue((int)PpmAttributeLookupFieldIndex.MlaId, true); }
			set	{ SetValue((int)PpmAttributeLookupFieldIndex.MlaId, value); }
		}

		/// <summary> The MlaLookupCode property of the Entity PpmAttributeLookup<br/><br/></summary>
		public virtual System.String MlaLookupCode
		{
			get { return (System.String)GetValue((int)PpmAttributeLookupFieldIndex.MlaLookupCode, true); }
			set	{ SetValue((int)PpmAttributeLookupFieldIndex.MlaLookupCode, value); }
		}

		/// <summary> The MlaName property of the Entity PpmAttributeLookup<br/><br/></summary>
		public virtual System.String MlaName
		{
			get { return (System.String)GetValue((int)PpmAttributeLookupFieldIndex.MlaName, true); }
			set	{ SetValue((int)PpmAttributeLookupFieldIndex.MlaName, value); }
		}

		/// <summary> The MlaParam1 property of the Entity PpmAttributeLookup<br/><br/></summary>
		public virtual System.String MlaParam1
		{
			get { return (System.String)GetValue((int)PpmAttributeLookupFieldIndex.MlaParam1, true); }
			set	{ SetValue((int)PpmAttributeLookupFieldIndex.MlaParam1, value); }
		}

		/// <summary> The MlaParam2 property of the Entity PpmAttributeLookup<br/><br/></summary>
		public virtual System.String MlaParam2
		{
			get { return (System.String)GetValue((int)PpmAttributeLookupFieldIndex.MlaParam2, true); }
			set	{ SetValue((int)PpmAttributeLookupFieldIndex.MlaParam2, value); }
		}

		/// <summary> The MlaSortIndex property of the Entity PpmAttributeLookup<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> MlaSortIndex
		{
			// The sort index is a nullable decimal, so fractional values such as 1.5 can place an
			// entry between 1 and 2. Null entries need their own ordering rule in any sort.
			get { return (System.Nullable<System.Decimal>)GetValue((int)PpmAttributeLookupFieldIndex.MlaSortIndex, false); }
			set	{ SetValue((int)PpmAttributeLookupFieldIndex.MlaSortIndex, value); }
		}

		/// <summary> The MlaUpdatedBy property of the Entity PpmAttributeLookup<br/><br/></summary>
		public virtual System.String MlaUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmAttributeLookupFieldIndex.MlaUpdatedBy, true); }
			set	{ SetValue((int)PpmAttributeLookupFieldIndex.MlaUpdatedBy, value); }
		}

		/// <summary> The MlaUpdatedOn property of the Entity PpmAttributeLookup<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> MlaUpdatedOn
		{
			// Nullable, so a record may have no update time.
			get { return (System.Nullable<System.DateTime>)GetValue((int)PpmAttributeLookupFieldIndex.MlaUpdatedOn, false); }
			set	{ SetValue((int)PpmAttributeLookupFieldIndex.MlaUpdatedOn, value); }
		}

		/// <summary> The MlaVectorImage property of the Entity PpmAttributeLookup<br/><br/></summary>
		public virtual System.String MlaVectorImage
		{
			get { return (System.String)GetValue((int)PpmAttributeLookupFieldIndex.MlaVectorImage, true); }
			set	{ SetValue((int)PpmAttributeLookupFieldIndex.MlaVectorImage, value); }
		}

		/// <summary> The Rowguid property of the Entity PpmAttributeLookup<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// Unlike the other value-typed properties, this one casts straight to a non-nullable
			// Guid. A null stored value cannot be represented by this property.
			get { return (System.Guid)GetValue((int)PpmAttributeLookupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmAttributeLookupFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CatalogItemEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogItemEntity> CatalogItems
		{
			// The collection is created on first access and kept in _catalogItems. Later reads
			// return the same instance. The first argument names the navigator on the related side
			// that points back to this entity.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogItemEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogItemEntityFactory>("PpmAttributeLookup", true, false, ref _catalogItems); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CatalogueDurationEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueDurationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueDurationEntity> CatalogueDurations
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueDurationEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CatalogueDurationEntityFactory>("PpmAttributeLookup", true, false, ref _catalogueDurations); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'EntCatalogItemEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogItemEntity> EntcatalogItems
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogItemEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntCatalogItemEntityFactory>("PpmAttributeLookup", true, false, ref _entcatalogItems); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ElbLogBookEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookEntity> ElbLogBooksEngineRoomCondition
		{
			// ElbLogBookEntity refers to this lookup through more than one relation. The
			// back-reference name "PpmAttributeLookupEngineRoomCondition" selects which one fills
			// this collection, so it must differ from the one used by ElbLogBooksVesselCondition.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbLogBookEntityFactory>("PpmAttributeLookupEngineRoomCondition", true, false, ref _elbLogBooksEngineRoomCondition); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ElbLogBookEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookEntity> ElbLogBooksVesselCondition
		{
			// This is the same child type as ElbLogBooksEngineRoomCondition, kept apart only by
			// the back-reference name "PpmAttributeLookupVesselCondition".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ElbLogBookEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ElbLogBookEntityFactory>("PpmAttributeLookupVesselCondition", true, false, ref _elbLogBooksVesselCondition); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'HotelDefectJobEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectJobEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectJobEntity> HotelDefectJobs
		{
			// Several child types reuse the back-reference name
			// "PpmAttributeLookupMlaIdIndicationType". The names only need to be unique per child
			// type, not across this class.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectJobEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectJobEntityFactory>("PpmAttributeLookupMlaIdIndicationType", true, false, ref _hotelDefectJobs); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'HotelDefectReportWorkOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectReportWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectReportWorkOrderEntity> HotelDefectReportWorkOrders
		{
			// This shares its back-reference name with HotelDefectJobs. That is allowed because
			// the child entity type differs.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectReportWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderEntityFactory>("PpmAttributeLookupMlaIdIndicationType", true, false, ref _hotelDefectReportWorkOrders); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'HotelDefectWorkOrderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity> HotelDefectWorkOrders
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory>("PpmAttributeLookup", true, false, ref _hotelDefectWorkOrders); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'HotelDefectWorkOrderRescheduledEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderRescheduledEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderRescheduledEntity> HotelDefectWorkOrderRescheduleds
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderRescheduledEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderRescheduledEntityFactory>("PpmAttributeLookup", true, false, ref _hotelDefectWorkOrderRescheduleds); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'InventoryLocationGroupEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.InventoryLocationGroupEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InventoryLocationGroupEntity> InventoryLocationGroups
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InventoryLocationGroupEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InventoryLocationGroupEntityFactory>("PpmAttributeLookup", true, false, ref _inventoryLocationGroups); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'MakerRelationEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.MakerRelationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MakerRelationEntity> MakerRelations
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MakerRelationEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MakerRelationEntityFactory>("PpmAttributeLookup", true, false, ref _makerRelations); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PpmAlternativePartNumberEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmAlternativePartNumberEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmAlternativePartNumberEntity> PpmAlternativePartNumbers
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmAlternativePartNumberEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAlternativePartNumberEntityFactory>("PpmAttributeLookup", true, false, ref _ppmAlternativePartNumbers); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PpmCbmOilGradeParameterEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmOilGradeParameterEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmOilGradeParameterEntity> PpmCbmOilGradeParameters
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmOilGradeParameterEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmOilGradeParameterEntityFactory>("PpmAttributeLookup", true, false, ref _ppmCbmOilGradeParameters); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PpmCbmTaskParametersValueEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmTaskParametersValueEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmTaskParametersValueEntity> PpmCbmTaskParametersValues
		{
			// PpmCbmTaskParametersValueEntity has two relations to this lookup. This collection
			// follows "PpmAttributeLookup", and PpmCbmTaskParametersValues1 follows
			// "PpmAttributeLookup1".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmTaskParametersValueEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmTaskParametersValueEntityFactory>("PpmAttributeLookup", true, false, ref _ppmCbmTaskParametersValues); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PpmCbmTaskParametersValueEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmTaskParametersValueEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmTaskParametersValueEntity> PpmCbmTaskParametersValues1
		{
			// The numeric suffix on both the property and the back-reference name tells this
			// relation apart from PpmCbmTaskParametersValues. Swapping the strings would fill each
			// collection with the other's rows.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmTaskParametersValueEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmCbmTaskParametersValueEntityFactory>("PpmAttributeLookup1", true, false, ref _ppmCbmTaskParametersValues1); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMInventoryAttributeDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMInventoryAttributeDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMInventoryAttributeDetailEntity> PPMInventoryAttributeDetails
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMInventoryAttributeDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMInventoryAttributeDetailEntityFactory>("PpmAttributeLookup", true, false, ref _pPMInventoryAttributeDetails); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PpmInventoryLocationEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmInventoryLocationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmInventoryLocationEntity> PpmInventoryLocations
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmInventoryLocationEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmInventoryLocationEntityFactory>("PpmAttributeLookup", true, false, ref _ppmInventoryLocations); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PpmInventoryLocationTypeEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmInventoryLocationTypeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmInventoryLocationTypeEntity> PpmInventoryLocationTypes
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmInventoryLocationTypeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmInventoryLocationTypeEntityFactory>("PpmAttributeLookup", true, false, ref _ppmInventoryLocationTypes); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PpmjobEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmjobEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmjobEntity> Ppmjobs
		{
			// PpmjobEntity also links to this lookup through "PpmAttributeLookupRequestStatus",
			// which fills Ppmjobs_. This collection holds only rows joined through
			// "PpmAttributeLookup".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmjobEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmjobEntityFactory>("PpmAttributeLookup", true, false, ref _ppmjobs); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PpmjobEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmjobEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmjobEntity> Ppmjobs_
		{
			// This is the second relation from PpmjobEntity. Its back-reference name must stay
			// distinct from the one used by Ppmjobs.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmjobEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmjobEntityFactory>("PpmAttributeLookupRequestStatus", true, false, ref _ppmjobs_); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMLandingFormBasketEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormBasketEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormBasketEntity> PpmlandingFormBasketsReason
		{
			// PPMLandingFormBasketEntity refers to this lookup through four relations: Reason,
			// Source, Status and Uisource. Each collection is bound to exactly one of them by its
			// back-reference name.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormBasketEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormBasketEntityFactory>("PpmAttributeLookupReason", true, false, ref _ppmlandingFormBasketsReason); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMLandingFormBasketEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormBasketEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormBasketEntity> PpmlandingFormBasketsSource
		{
			// The "PpmAttributeLookupSource" name is also used by
			// PpmspareSerialNumberDetailsSource. This is allowed because the child entity type
			// differs.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormBasketEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormBasketEntityFactory>("PpmAttributeLookupSource", true, false, ref _ppmlandingFormBasketsSource); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMLandingFormBasketEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormBasketEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormBasketEntity> PpmlandingFormBasketsStatus
		{
			// The "PpmAttributeLookupStatus" name is also used by
			// PpmspareSerialNumberDetailsStatus on a different child type.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormBasketEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormBasketEntityFactory>("PpmAttributeLookupStatus", true, false, ref _ppmlandingFormBasketsStatus); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMLandingFormBasketEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormBasketEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormBasketEntity> PpmlandingFormBasketsUisource
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormBasketEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormBasketEntityFactory>("PpmAttributeLookupUisource", true, false, ref _ppmlandingFormBasketsUisource); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMLandingFormDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormDetailEntity> PPMLandingFormDetails
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormDetailEntityFactory>("PpmAttributeLookup", true, false, ref _pPMLandingFormDetails); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMLandingFormDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormDetailEntity> PpmlandingFormDetails1
		{
			// This is the second relation from PPMLandingFormDetailEntity. The suffix "1" in the
			// back-reference name keeps it apart from PPMLandingFormDetails.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormDetailEntityFactory>("PpmAttributeLookup1", true, false, ref _ppmlandingFormDetails1); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMLandingFormItemEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemEntity> PPMLandingFormItems
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormItemEntityFactory>("PpmAttributeLookup", true, false, ref _pPMLandingFormItems); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMLandingFormItemEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemEntity> PpmlandingFormItems1
		{
			// PPMLandingFormItemEntity has three relations to this lookup, with suffixes none, "1"
			// and "2". Property and back-reference suffixes must stay paired.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormItemEntityFactory>("PpmAttributeLookup1", true, false, ref _ppmlandingFormItems1); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMLandingFormItemEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemEntity> PpmlandingFormItems2
		{
			// This is the third PPMLandingFormItemEntity relation, bound through
			// "PpmAttributeLookup2".
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormItemEntityFactory>("PpmAttributeLookup2", true, false, ref _ppmlandingFormItems2); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMLandingFormItemHistoryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemHistoryEntity> PPMLandingFormItemHistories
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormItemHistoryEntityFactory>("PpmAttributeLookup", true, false, ref _pPMLandingFormItemHistories); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMLandingFormItemHistoryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemHistoryEntity> PpmlandingFormItemHistories1
		{
			// This is the second PPMLandingFormItemHistoryEntity relation. The "1" suffix keeps it
			// apart from PPMLandingFormItemHistories.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormItemHistoryEntityFactory>("PpmAttributeLookup1", true, false, ref _ppmlandingFormItemHistories1); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMRiskAssessmentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRiskAssessmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRiskAssessmentEntity> PPMRiskAssessments
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRiskAssessmentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMRiskAssessmentEntityFactory>("PpmAttributeLookup", true, false, ref _pPMRiskAssessments); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMRiskHazardEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRiskHazardEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRiskHazardEntity> PPMRiskHazards
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRiskHazardEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMRiskHazardEntityFactory>("PpmAttributeLookup", true, false, ref _pPMRiskHazards); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMRoundJobHistoryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRoundJobHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRoundJobHistoryEntity> PPMRoundJobHistories
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRoundJobHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMRoundJobHistoryEntityFactory>("PpmAttributeLookup", true, false, ref _pPMRoundJobHistories); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMRoundJobParameterEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRoundJobParameterEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRoundJobParameterEntity> PPMRoundJobParameters
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRoundJobParameterEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMRoundJobParameterEntityFactory>("PpmAttributeLookup", true, false, ref _pPMRoundJobParameters); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PpmScheduleTaskDocumentEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmScheduleTaskDocumentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmScheduleTaskDocumentEntity> PpmScheduleTaskDocuments
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmScheduleTaskDocumentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmScheduleTaskDocumentEntityFactory>("PpmAttributeLookup", true, false, ref _ppmScheduleTaskDocuments); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PpmscheduleTaskExtraInfoEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmscheduleTaskExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmscheduleTaskExtraInfoEntity> PpmscheduleTaskExtraInfos
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmscheduleTaskExtraInfoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmscheduleTaskExtraInfoEntityFactory>("PpmAttributeLookup", true, false, ref _ppmscheduleTaskExtraInfos); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMSpareSerialNumberDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMSpareSerialNumberDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMSpareSerialNumberDetailEntity> PpmspareSerialNumberDetailsSource
		{
			// PPMSpareSerialNumberDetailEntity refers to this lookup as both source and status.
			// This collection holds only the source side.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMSpareSerialNumberDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMSpareSerialNumberDetailEntityFactory>("PpmAttributeLookupSource", true, false, ref _ppmspareSerialNumberDetailsSource); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMSpareSerialNumberDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMSpareSerialNumberDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMSpareSerialNumberDetailEntity> PpmspareSerialNumberDetailsStatus
		{
			// This collection holds the status side of PPMSpareSerialNumberDetailEntity. Its rows
			// may overlap with PpmspareSerialNumberDetailsSource when one detail uses this lookup
			// for both.
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMSpareSerialNumberDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMSpareSerialNumberDetailEntityFactory>("PpmAttributeLookupStatus", true, false, ref _ppmspareSerialNumberDetailsStatus); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMSpareSerialNumberHistoryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMSpareSerialNumberHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMSpareSerialNumberHistoryEntity> PPMSpareSerialNumberHistories
		{
			get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMSpareSerialNumberHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMSpareSerialNumberHistoryEntityFactory>("PpmAttributeLookup", true, false, ref _pPMSpareSerialNumberHistories); }
		}
	}
}
