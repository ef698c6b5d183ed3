using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	[Serializable]
	public partial class PosAttributeLookupEntity : CommonEntityBase
	{
        #region Class Property Declarations
		/// <summary>Returns the hashtable with the custom properties for this entity-type: it will return theEntity Type specific CustomProperties. </summary>
		/// <remarks>CustomProperties are used by the DataBinding controls to support more complex datastructures. Use CustomProperties to set per Entity Field properties</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			// The same dictionary instance is returned every time and is shared by every
			// PosAttributeLookup entity, so a change made through it affects all instances.
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the hashtable with the custom properties for this entity instance: it will return the Entity Type specific CustomProperties for this instance.</summary>
		/// <remarks>CustomProperties are used by the DataBinding controls.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// The per-instance view forwards to the type-wide dictionary, so instances carry no
			// custom properties of their own.
			get { return FieldsCustomProperties; }
		}

		/// <summary>The PlkCreatedBy property of the Entity PosAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAttributeLookup"."PLK_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 510, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): "True, false".<br/>This property is mapped on the database field: PLK_CreatedBy. </remarks>
		public virtual System.String PlkCreatedBy
		{
			// The column is nullable, but the property is a non-nullable string read with the
			// default-if-null flag set, so a database null comes back as the type's default value
			// instead of failing the cast.
			get { return (System.String)GetValue((int)PosAttributeLookupFieldIndex.PlkCreatedBy, true); }
			set	{ SetValue((int)PosAttributeLookupFieldIndex.PlkCreatedBy, value); }
		}

		/// <summary>The PlkCreatedOn property of the Entity PosAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAttributeLookup"."PLK_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): "True, false".<br/>This property is mapped on the database field: PLK_CreatedOn. </remarks>
		public virtual System.DateTime PlkCreatedOn
		{
			// The column is nullable, but the property type is DateTime. The true flag makes a
			// database null come back as a default DateTime rather than failing the unboxing cast,
			// so callers cannot tell an unset date from a stored default.
			get { return (System.DateTime)GetValue((int)PosAttributeLookupFieldIndex.PlkCreatedOn, true); }
			set	{ SetValue((int)PosAttributeLookupFieldIndex.PlkCreatedOn, value); }
		}

		/// <summary>The PlkDeleted property of the Entity PosAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAttributeLookup"."PLK_Deleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): "True, false".<br/>This property is mapped on the database field: PLK_Deleted. </remarks>
		public virtual System.Boolean PlkDeleted
		{
			// A null PLK_Deleted reads as the Boolean default (false) because of the true flag, so
			// a row with no value looks the same as one that is not deleted.
			get { return (System.Boolean)GetValue((int)PosAttributeLookupFieldIndex.PlkDeleted, true); }
			set	{ SetValue((int)PosAttributeLookupFieldIndex.PlkDeleted, value); }
		}

		/// <summary>The PlkDescription property of the Entity PosAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAttributeLookup"."PLK_Description".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 255, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): "True, false".<br/>This property is mapped on the database field: PLK_Description. </remarks>
		public virtual System.String PlkDescription
		{
			get { return (System.String)GetValue((int)PosAttributeLookupFieldIndex.PlkDescription, true); }
			set	{ SetValue((int)PosAttributeLookupFieldIndex.PlkDescription, value); }
		}

		/// <summary>The PlkFieldMapping property of the Entity PosAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAttributeLookup"."PLK_FieldMapping".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 500, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): "True, false".<br/>This property is mapped on the database field: PLK_FieldMapping. </remarks>
		public virtual System.String PlkFieldMapping
		{
			get { return (System.String)GetValue((int)PosAttributeLookupFieldIndex.PlkFieldMapping, true); }
			set	{ SetValue((int)PosAttributeLookupFieldIndex.PlkFieldMapping, value); }
		}

		/// <summary>The PlkGeometry property of the Entity PosAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAttributeLookup"."PLK_Geometry".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 255, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): "True, false".<br/>This property is mapped on the database field: PLK_Geometry. </remarks>
		public virtual System.String PlkGeometry
		{
			get { return (System.String)GetValue((int)PosAttributeLookupFieldIndex.PlkGeometry, true); }
			set	{ SetValue((int)PosAttributeLookupFieldIndex.PlkGeometry, value); }
		}

		/// <summary>The PlkId property of the Entity PosAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAttributeLookup"."PLK_Id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 255, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): "True, false".<br/>This property is mapped on the database field: PLK_Id. </remarks>
		public virtual System.String PlkId
		{
			// PLK_Id is a nullable varchar, and a null reads back through the default-if-null
			// path.
			get { return (System.String)GetValue((int)PosAttributeLookupFieldIndex.PlkId, true); }
			set	{ SetValue((int)PosAttributeLookupFieldIndex.PlkId, value); }
		}

		/// <summary>The PlkIdParent property of the Entity PosAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAttributeLookup"."PLK_IdParent".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 255, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): "True, false".<br/>This property is mapped on the database field: PLK_IdParent. </remarks>
		public virtual System.String PlkIdParent
		{
			// PLK_IdParent holds another lookup's identifier as a string. This entity defines no
			// navigation for it, so resolving the parent is left to the caller.
			get { return (System.String)GetValue((int)PosAttributeLookupFieldIndex.PlkIdParent, true); }
			set	{ SetValue((int)PosAttributeLookupFieldIndex.PlkIdParent, value); }
		}

		/// <summary>The PlkLookupCode property of the Entity PosAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAttributeLookup"."PLK_LookupCode".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 255, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): "True, false".<br/>This property is mapped on the database field: PLK_LookupCode. </remarks>
		public virtual System.String PlkLookupCode
		{
			get { return (System.String)GetValue((int)PosAttributeLookupFieldIndex.PlkLookupCode, true); }
			set	{ SetValue((int)PosAttributeLookupFieldIndex.PlkLookupCode, value); }
		}

		/// <summary>The PlkName property of the Entity PosAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAttributeLookup"."PLK_Name".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 255, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): "True, false".<br/>This property is mapped on the database field: PLK_Name. </remarks>
		public virtual System.String PlkName
		{
			get { return (System.String)GetValue((int)PosAttributeLookupFieldIndex.PlkName, true); }
			set	{ SetValue((int)PosAttributeLookupFieldIndex.PlkName, value); }
		}

		/// <summary>The PlkParam1 property of the Entity PosAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAttributeLookup"."PLK_Param1".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 255, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): "True, false".<br/>This property is mapped on the database field: PLK_Param1. </remarks>
		public virtual System.String PlkParam1
		{
			get { return (System.String)GetValue((int)PosAttributeLookupFieldIndex.PlkParam1, true); }
			set	{ SetValue((int)PosAttributeLookupFieldIndex.PlkParam1, value); }
		}

		/// <summary>The PlkReadOnly property of the Entity PosAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAttributeLookup"."PLK_ReadOnly".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): "True, false".<br/>This property is mapped on the database field: PLK_ReadOnly. </remarks>
		public virtual Nullable<System.Boolean> PlkReadOnly
		{
			// This getter passes false, so a database null stays null in the Nullable<bool>.
			// Changing the flag to true would turn null into false and lose the "unset" state.
			get { return (Nullable<System.Boolean>)GetValue((int)PosAttributeLookupFieldIndex.PlkReadOnly, false); }
			set	{ SetValue((int)PosAttributeLookupFieldIndex.PlkReadOnly, value); }
		}

		/// <summary>The PlkSortIndex property of the Entity PosAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAttributeLookup"."PLK_SortIndex".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): "True, false".<br/>This property is mapped on the database field: PLK_SortIndex. </remarks>
		public virtual Nullable<System.Int32> PlkSortIndex
		{
			// The false flag keeps a database null as a null Nullable<int>. Callers that order by
			// this value must handle null themselves.
			get { return (Nullable<System.Int32>)GetValue((int)PosAttributeLookupFieldIndex.PlkSortIndex, false); }
			set	{ SetValue((int)PosAttributeLookupFieldIndex.PlkSortIndex, value); }
		}

		/// <summary>The PlkUpdatedBy property of the Entity PosAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAttributeLookup"."PLK_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 510, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): "True, false".<br/>This property is mapped on the database field: PLK_UpdatedBy. </remarks>
		public virtual System.String PlkUpdatedBy
		{
			get { return (System.String)GetValue((int)PosAttributeLookupFieldIndex.PlkUpdatedBy, true); }
			set	{ SetValue((int)PosAttributeLookupFieldIndex.PlkUpdatedBy, value); }
		}

		/// <summary>The PlkUpdatedOn property of the Entity PosAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAttributeLookup"."PLK_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): "True, false".<br/>This property is mapped on the database field: PLK_UpdatedOn. </remarks>
		public virtual System.DateTime PlkUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PosAttributeLookupFieldIndex.PlkUpdatedOn, true); }
			set	{ SetValue((int)PosAttributeLookupFieldIndex.PlkUpdatedOn, value); }
		}

		/// <summary>The PlkViewOnly property of the Entity PosAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAttributeLookup"."PLK_ViewOnly".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): "True, false".<br/>This property is mapped on the database field: PLK_ViewOnly. </remarks>
		public virtual Nullable<System.Boolean> PlkViewOnly
		{
			// Like PlkReadOnly, this keeps null distinct from false by passing false for the
			// default flag.
			get { return (Nullable<System.Boolean>)GetValue((int)PosAttributeLookupFieldIndex.PlkViewOnly, false); }
			set	{ SetValue((int)PosAttributeLookupFieldIndex.PlkViewOnly, value); }
		}

		/// <summary>The Rowguid property of the Entity PosAttributeLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSAttributeLookup"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): "True, false".<br/>This property is mapped on the database field: rowguid. </remarks>
		public virtual System.Guid Rowguid
		{
			// The column is nullable, but a Guid cannot hold null. The true flag makes a null read
			// back as an all-zero Guid.
			get { return (System.Guid)GetValue((int)PosAttributeLookupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PosAttributeLookupFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'DefectReportWorkOrderEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(DefectReportWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity> DefectReportWorkOrders
		{
			// The collection is created on first access and stored in the backing field, so later
			// reads return the same instance. The string "PosAttributeLookup" is the role name on
			// the related side and must match the relation mapping. The two flags are passed
			// unchanged by every collection in this class.
			get { return GetOrCreateEntityCollection<DefectReportWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectReportWorkOrderEntityFactory>("PosAttributeLookup", true, false, ref _defectReportWorkOrders); }
		}

		/// <summary>Gets / sets related entity of type 'DefectWorkOrderEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(DefectWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity> DefectWorkOrders
		{
			// The role string names the navigator on DefectWorkOrderEntity that points back here.
			// Renaming that side without changing this string would break the collection's sync.
			get { return GetOrCreateEntityCollection<DefectWorkOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectWorkOrderEntityFactory>("PosAttributeLookup", true, false, ref _defectWorkOrders); }
		}

		/// <summary>Gets / sets related entity of type 'OilGradeTypeEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(OilGradeTypeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OilGradeTypeEntity> OilGradeTypes
		{
			get { return GetOrCreateEntityCollection<OilGradeTypeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OilGradeTypeEntityFactory>("PosAttributeLookup", true, false, ref _oilGradeTypes); }
		}

		/// <summary>Gets / sets related entity of type 'NoonCommentEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(NoonCommentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<NoonCommentEntity> NoonComments
		{
			get { return GetOrCreateEntityCollection<NoonCommentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.NoonCommentEntityFactory>("PosAttributeLookup", true, false, ref _noonComments); }
		}

		/// <summary>Gets / sets related entity of type 'NoonCommentCategoryReasonsEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(NoonCommentCategoryReasonsEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<NoonCommentCategoryReasonsEntity> NoonCommentCategoryReasons
		{
			get { return GetOrCreateEntityCollection<NoonCommentCategoryReasonsEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.NoonCommentCategoryReasonsEntityFactory>("PosAttributeLookup", true, false, ref _noonCommentCategoryReasons); }
		}

		/// <summary>Gets / sets related entity of type 'PosAuditLogEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(PosAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosAuditLogEntity> PosauditLogs
		{
			get { return GetOrCreateEntityCollection<PosAuditLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosAuditLogEntityFactory>("PosAttributeLookup", true, false, ref _posauditLogs); }
		}

		/// <summary>Gets / sets related entity of type 'PosBunkerEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(PosBunkerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity> PosBunkers
		{
			get { return GetOrCreateEntityCollection<PosBunkerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosBunkerEntityFactory>("PosAttributeLookup", true, false, ref _posBunkers); }
		}

		/// <summary>Gets / sets related entity of type 'PosCharterHistoryEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(PosCharterHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosCharterHistoryEntity> PosCharterHistories
		{
			get { return GetOrCreateEntityCollection<PosCharterHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosCharterHistoryEntityFactory>("PosAttributeLookup", true, false, ref _posCharterHistories); }
		}

		/// <summary>Gets / sets related entity of type 'PoslistEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(PoslistEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity> Poslists
		{
			// PoslistEntity refers to this lookup through two separate foreign keys. This
			// collection uses role "PosAttributeLookup", and PoslistsSource uses
			// "PosAttributeLookupSource". Swapping the strings would attach rows to the wrong
			// relation.
			get { return GetOrCreateEntityCollection<PoslistEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PoslistEntityFactory>("PosAttributeLookup", true, false, ref _poslists); }
		}

		/// <summary>Gets / sets related entity of type 'PoslistEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(PoslistEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoslistEntity> PoslistsSource
		{
			// The second Poslist relation is told apart from the first only by the role name
			// "PosAttributeLookupSource". The backing field must also be separate, otherwise the
			// two collections would share an instance.
			get { return GetOrCreateEntityCollection<PoslistEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PoslistEntityFactory>("PosAttributeLookupSource", true, false, ref _poslistsSource); }
		}

		/// <summary>Gets / sets related entity of type 'PosporteventEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(PosporteventEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosporteventEntity> Posportevents
		{
			// PosporteventEntity has three relations to this entity. Each collection has its own
			// role name and backing field, and the role names must stay distinct.
			get { return GetOrCreateEntityCollection<PosporteventEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosporteventEntityFactory>("PosAttributeLookup", true, false, ref _posportevents); }
		}

		/// <summary>Gets / sets related entity of type 'PosporteventEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(PosporteventEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosporteventEntity> Posportevents_
		{
			// The trailing underscore in both the property and the role name "PosAttributeLookup_"
			// sets this relation apart from the plain one. Both names must stay in step with the
			// related entity's mapping.
			get { return GetOrCreateEntityCollection<PosporteventEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosporteventEntityFactory>("PosAttributeLookup_", true, false, ref _posportevents_); }
		}

		/// <summary>Gets / sets related entity of type 'PosporteventEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(PosporteventEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosporteventEntity> PosporteventsEventVerificationStatus
		{
			// This is the third Posportevent relation. It uses the role
			// "PosAttributeLookupEventVerificationStatus".
			get { return GetOrCreateEntityCollection<PosporteventEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosporteventEntityFactory>("PosAttributeLookupEventVerificationStatus", true, false, ref _posporteventsEventVerificationStatus); }
		}

		/// <summary>Gets / sets related entity of type 'PosPortEventAttributeDataEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(PosPortEventAttributeDataEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosPortEventAttributeDataEntity> PosPortEventAttributeDatas
		{
			// PosPortEventAttributeDataEntity has two relations here, "PosAttributeLookup" and
			// "PosAttributeLookup1". The numeric suffix is the only difference between them.
			get { return GetOrCreateEntityCollection<PosPortEventAttributeDataEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosPortEventAttributeDataEntityFactory>("PosAttributeLookup", true, false, ref _posPortEventAttributeDatas); }
		}

		/// <summary>Gets / sets related entity of type 'PosPortEventAttributeDataEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(PosPortEventAttributeDataEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosPortEventAttributeDataEntity> PosPortEventAttributeDatas1
		{
			// This is the second PosPortEventAttributeData relation, with role
			// "PosAttributeLookup1" and its own backing field.
			get { return GetOrCreateEntityCollection<PosPortEventAttributeDataEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosPortEventAttributeDataEntityFactory>("PosAttributeLookup1", true, false, ref _posPortEventAttributeDatas1); }
		}

		/// <summary>Gets / sets related entity of type 'PosPortEventAttributeMappingEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(PosPortEventAttributeMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosPortEventAttributeMappingEntity> PosPortEventAttributeMappings
		{
			// This is the first of two PosPortEventAttributeMapping relations. The second uses the
			// role "PosAttributeLookup1".
			get { return GetOrCreateEntityCollection<PosPortEventAttributeMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosPortEventAttributeMappingEntityFactory>("PosAttributeLookup", true, false, ref _posPortEventAttributeMappings); }
		}

		/// <summary>Gets / sets related entity of type 'PosPortEventAttributeMappingEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(PosPortEventAttributeMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosPortEventAttributeMappingEntity> PosPortEventAttributeMappings1
		{
			// This is the second mapping relation, kept apart from the first by the role name
			// "PosAttributeLookup1".
			get { return GetOrCreateEntityCollection<PosPortEventAttributeMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosPortEventAttributeMappingEntityFactory>("PosAttributeLookup1", true, false, ref _posPortEventAttributeMappings1); }
		}

		/// <summary>Gets / sets related entity of type 'POSPortPlanningActivityEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(POSPortPlanningActivityEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity> PosportPlanningActivitiesCategory
		{
			// The category relation of POSPortPlanningActivityEntity. Its role name differs from
			// the status relation's.
			get { return GetOrCreateEntityCollection<POSPortPlanningActivityEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSPortPlanningActivityEntityFactory>("PosAttributeLookupCategory", true, false, ref _posportPlanningActivitiesCategory); }
		}

		/// <summary>Gets / sets related entity of type 'POSPortPlanningActivityEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(POSPortPlanningActivityEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity> PosportPlanningActivitiesStatus
		{
			// The status relation of the same related type, with role "PosAttributeLookupStatus".
			get { return GetOrCreateEntityCollection<POSPortPlanningActivityEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSPortPlanningActivityEntityFactory>("PosAttributeLookupStatus", true, false, ref _posportPlanningActivitiesStatus); }
		}

		/// <summary>Gets / sets related entity of type 'PosSeaBreakEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(PosSeaBreakEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosSeaBreakEntity> PosSeaBreaks
		{
			// PosSeaBreakEntity relates here twice, and the second relation takes the
			// underscore-suffixed role.
			get { return GetOrCreateEntityCollection<PosSeaBreakEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosSeaBreakEntityFactory>("PosAttributeLookup", true, false, ref _posSeaBreaks); }
		}

		/// <summary>Gets / sets related entity of type 'PosSeaBreakEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(PosSeaBreakEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosSeaBreakEntity> PosSeaBreaks_
		{
			// This is the underscore variant of the PosSeaBreak relation. It has its own backing
			// field.
			get { return GetOrCreateEntityCollection<PosSeaBreakEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosSeaBreakEntityFactory>("PosAttributeLookup_", true, false, ref _posSeaBreaks_); }
		}

		/// <summary>Gets / sets related entity of type 'PosseapassageEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(PosseapassageEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity> Posseapassages
		{
			get { return GetOrCreateEntityCollection<PosseapassageEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosseapassageEntityFactory>("PosAttributeLookup", true, false, ref _posseapassages); }
		}

		/// <summary>Gets / sets related entity of type 'PosseapassageEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(PosseapassageEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosseapassageEntity> PosseapassagesRouteChangeReason
		{
			// The second Posseapassage relation, with role "PosAttributeLookupRouteChangeReason".
			get { return GetOrCreateEntityCollection<PosseapassageEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PosseapassageEntityFactory>("PosAttributeLookupRouteChangeReason", true, false, ref _posseapassagesRouteChangeReason); }
		}

		/// <summary>Gets / sets related entity of type 'SeaPassageNoonSynopsisEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(SeaPassageNoonSynopsisEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaPassageNoonSynopsisEntity> SeaPassageNoonSynopses
		{
			get { return GetOrCreateEntityCollection<SeaPassageNoonSynopsisEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeaPassageNoonSynopsisEntityFactory>("PosAttributeLookup", true, false, ref _seaPassageNoonSynopses); }
		}

		/// <summary>Gets / sets related entity of type 'SeaPassageNoonSynopsisEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(SeaPassageNoonSynopsisEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SeaPassageNoonSynopsisEntity> SeaPassageNoonSynopses_
		{
			// The underscore-suffixed role separates this from the plain SeaPassageNoonSynopses
			// relation.
			get { return GetOrCreateEntityCollection<SeaPassageNoonSynopsisEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeaPassageNoonSynopsisEntityFactory>("PosAttributeLookup_", true, false, ref _seaPassageNoonSynopses_); }
		}

		/// <summary>Gets / sets related entity of type 'VesselPerformanceTrialEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(VesselPerformanceTrialEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselPerformanceTrialEntity> VesselPerformanceTrials_
		{
			// This collection uses the underscore role "PosAttributeLookup_". No plain-role
			// VesselPerformanceTrials collection is declared in this class.
			get { return GetOrCreateEntityCollection<VesselPerformanceTrialEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPerformanceTrialEntityFactory>("PosAttributeLookup_", true, false, ref _vesselPerformanceTrials_); }
		}

		/// <summary>Gets / sets related entity of type 'POSCargoDischargeLoadDetailEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(POSCargoDischargeLoadDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCargoDischargeLoadDetailEntity> POSCargoDischargeLoadDetails
		{
			get { return GetOrCreateEntityCollection<POSCargoDischargeLoadDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSCargoDischargeLoadDetailEntityFactory>("PosAttributeLookup", true, false, ref _pOSCargoDischargeLoadDetails); }
		}

		/// <summary>Gets / sets related entity of type 'POSCharterConsumptionHistoryEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(POSCharterConsumptionHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCharterConsumptionHistoryEntity> POSCharterConsumptionHistories
		{
			get { return GetOrCreateEntityCollection<POSCharterConsumptionHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSCharterConsumptionHistoryEntityFactory>("PosAttributeLookup", true, false, ref _pOSCharterConsumptionHistories); }
		}

		/// <summary>Gets / sets related entity of type 'POSCorrectionCargoDischargeSetupEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(POSCorrectionCargoDischargeSetupEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupEntity> PoscorrectionCargoDischargeSetupCategory
		{
			// POSCorrectionCargoDischargeSetupEntity relates here twice, through the roles
			// "PosAttributeLookupCategory" and "PosAttributeLookupType".
			get { return GetOrCreateEntityCollection<POSCorrectionCargoDischargeSetupEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSCorrectionCargoDischargeSetupEntityFactory>("PosAttributeLookupCategory", true, false, ref _poscorrectionCargoDischargeSetupCategory); }
		}

		/// <summary>Gets / sets related entity of type 'POSCorrectionCargoDischargeSetupEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(POSCorrectionCargoDischargeSetupEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupEntity> PoscorrectionCargoDischargeSetupType
		{
			// This is the type relation of the same related entity. It has its own backing field.
			get { return GetOrCreateEntityCollection<POSCorrectionCargoDischargeSetupEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSCorrectionCargoDischargeSetupEntityFactory>("PosAttributeLookupType", true, false, ref _poscorrectionCargoDischargeSetupType); }
		}

		/// <summary>Gets / sets related entity of type 'POSCorrectionCargoDischargeSetupAttributeEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(POSCorrectionCargoDischargeSetupAttributeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity> POSCorrectionCargoDischargeSetupAttributes
		{
			get { return GetOrCreateEntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSCorrectionCargoDischargeSetupAttributeEntityFactory>("PosAttributeLookup", true, false, ref _pOSCorrectionCargoDischargeSetupAttributes); }
		}

		/// <summary>Gets / sets related entity of type 'POSDigitalNoonVerificationResponseEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(POSDigitalNoonVerificationResponseEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity> POSDigitalNoonVerificationResponses
		{
			get { return GetOrCreateEntityCollection<POSDigitalNoonVerificationResponseEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSDigitalNoonVerificationResponseEntityFactory>("PosAttributeLookup", true, false, ref _pOSDigitalNoonVerificationResponses); }
		}

		/// <summary>Gets / sets related entity of type 'POSEventFuelCorrectionAttributeEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(POSEventFuelCorrectionAttributeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity> PoseventFuelCorrectionAttributeCategory
		{
			// POSEventFuelCorrectionAttributeEntity has five relations to this entity: category,
			// container consumption type, correction type, fuel type and unit. Each has a distinct
			// role string and backing field.
			get { return GetOrCreateEntityCollection<POSEventFuelCorrectionAttributeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSEventFuelCorrectionAttributeEntityFactory>("PosAttributeLookupCategory", true, false, ref _poseventFuelCorrectionAttributeCategory); }
		}

		/// <summary>Gets / sets related entity of type 'POSEventFuelCorrectionAttributeEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(POSEventFuelCorrectionAttributeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity> PoseventFuelCorrectionAttributesContainerConsumptionType
		{
			// Role "PosAttributeLookupContainerConsumptionType".
			get { return GetOrCreateEntityCollection<POSEventFuelCorrectionAttributeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSEventFuelCorrectionAttributeEntityFactory>("PosAttributeLookupContainerConsumptionType", true, false, ref _poseventFuelCorrectionAttributesContainerConsumptionType); }
		}

		/// <summary>Gets / sets related entity of type 'POSEventFuelCorrectionAttributeEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(POSEventFuelCorrectionAttributeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity> PoseventFuelCorrectionAttributesCorrectionType
		{
			// Role "PosAttributeLookupCorrectionType". The same string is used by a
			// POSEventFuelCorrectionData collection further down. That is allowed because role
			// names only need to be unique within one related type.
			get { return GetOrCreateEntityCollection<POSEventFuelCorrectionAttributeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSEventFuelCorrectionAttributeEntityFactory>("PosAttributeLookupCorrectionType", true, false, ref _poseventFuelCorrectionAttributesCorrectionType); }
		}

		/// <summary>Gets / sets related entity of type 'POSEventFuelCorrectionAttributeEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(POSEventFuelCorrectionAttributeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity> PoseventFuelCorrectionAttributesFuelType
		{
			// Role "PosAttributeLookupFuelType". This string is also reused for the
			// POSEventFuelCorrectionData fuel-type relation.
			get { return GetOrCreateEntityCollection<POSEventFuelCorrectionAttributeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSEventFuelCorrectionAttributeEntityFactory>("PosAttributeLookupFuelType", true, false, ref _poseventFuelCorrectionAttributesFuelType); }
		}

		/// <summary>Gets / sets related entity of type 'POSEventFuelCorrectionAttributeEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(POSEventFuelCorrectionAttributeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionAttributeEntity> PoseventFuelCorrectionAttributeUnit
		{
			// Role "PosAttributeLookupUnit" for the attribute entity's unit relation.
			get { return GetOrCreateEntityCollection<POSEventFuelCorrectionAttributeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSEventFuelCorrectionAttributeEntityFactory>("PosAttributeLookupUnit", true, false, ref _poseventFuelCorrectionAttributeUnit); }
		}

		/// <summary>Gets / sets related entity of type 'POSEventFuelCorrectionDataEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(POSEventFuelCorrectionDataEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionDataEntity> PoseventFuelCorrectionDataCorrectionType
		{
			// POSEventFuelCorrectionDataEntity has four relations here: correction type, fuel
			// type, reason and unit.
			get { return GetOrCreateEntityCollection<POSEventFuelCorrectionDataEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSEventFuelCorrectionDataEntityFactory>("PosAttributeLookupCorrectionType", true, false, ref _poseventFuelCorrectionDataCorrectionType); }
		}

		/// <summary>Gets / sets related entity of type 'POSEventFuelCorrectionDataEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(POSEventFuelCorrectionDataEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionDataEntity> PoseventFuelCorrectionDataFuelType
		{
			get { return GetOrCreateEntityCollection<POSEventFuelCorrectionDataEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSEventFuelCorrectionDataEntityFactory>("PosAttributeLookupFuelType", true, false, ref _poseventFuelCorrectionDataFuelType); }
		}

		/// <summary>Gets / sets related entity of type 'POSEventFuelCorrectionDataEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(POSEventFuelCorrectionDataEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionDataEntity> PoseventFuelCorrectionDataReason
		{
			// Role "PosAttributeLookupReason". No POSEventFuelCorrectionAttribute collection uses
			// this role.
			get { return GetOrCreateEntityCollection<POSEventFuelCorrectionDataEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSEventFuelCorrectionDataEntityFactory>("PosAttributeLookupReason", true, false, ref _poseventFuelCorrectionDataReason); }
		}

		/// <summary>Gets / sets related entity of type 'POSEventFuelCorrectionDataEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(POSEventFuelCorrectionDataEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionDataEntity> PoseventFuelCorrectionDataUnit
		{
			get { return GetOrCreateEntityCollection<POSEventFuelCorrectionDataEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSEventFuelCorrectionDataEntityFactory>("PosAttributeLookupUnit", true, false, ref _poseventFuelCorrectionDataUnit); }
		}

		/// <summary>Gets / sets related entity of type 'POSSeaBreakAttributeDataEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(POSSeaBreakAttributeDataEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSSeaBreakAttributeDataEntity> POSSeaBreakAttributeDatas
		{
			get { return GetOrCreateEntityCollection<POSSeaBreakAttributeDataEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSSeaBreakAttributeDataEntityFactory>("PosAttributeLookup", true, false, ref _pOSSeaBreakAttributeDatas); }
		}

		/// <summary>Gets / sets related entity of type 'POSSeaPassageExtraInfoEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(POSSeaPassageExtraInfoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSSeaPassageExtraInfoEntity> POSSeaPassageExtraInfos
		{
			get { return GetOrCreateEntityCollection<POSSeaPassageExtraInfoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSSeaPassageExtraInfoEntityFactory>("PosAttributeLookup", true, false, ref _pOSSeaPassageExtraInfos); }
		}

		/// <summary>Gets / sets related entity of type 'POSVesselFuelCorrectionTypeMappingEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(POSVesselFuelCorrectionTypeMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselFuelCorrectionTypeMappingEntity> POSVesselFuelCorrectionTypeMappings
		{
			get { return GetOrCreateEntityCollection<POSVesselFuelCorrectionTypeMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSVesselFuelCorrectionTypeMappingEntityFactory>("PosAttributeLookup", true, false, ref _pOSVesselFuelCorrectionTypeMappings); }
		}

		/// <summary>Gets / sets related entity of type 'POSVesselPrimaryCharterDetailEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(POSVesselPrimaryCharterDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselPrimaryCharterDetailEntity> POSVesselPrimaryCharterDetails
		{
			get { return GetOrCreateEntityCollection<POSVesselPrimaryCharterDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSVesselPrimaryCharterDetailEntityFactory>("PosAttributeLookup", true, false, ref _pOSVesselPrimaryCharterDetails); }
		}

		/// <summary>Gets / sets related entity of type 'POSVoyageOrderConsumptionEntity' which has to be added through the corresponding Add method. </summary>
		[TypeContainedAttribute(typeof(POSVoyageOrderConsumptionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVoyageOrderConsumptionEntity> POSVoyageOrderConsumptions
		{
			get { return GetOrCreateEntityCollection<POSVoyageOrderConsumptionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSVoyageOrderConsumptionEntityFactory>("PosAttributeLookup", true, false, ref _pOSVoyageOrderConsumptions); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity is not part of an inheritance hierarchy, so fetches need no type filter
			// or subtype discrimination.
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			// This entity is never a subtype. That matches the hierarchy type of None above, and
			// the two values must stay consistent.
			get { return false; }
		}

		#endregion
	}
}
