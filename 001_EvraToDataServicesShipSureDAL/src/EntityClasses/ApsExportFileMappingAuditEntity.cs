using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
/// <summary>Entity class which represents the entity 'ApsExportFileMappingAudit'.<br/><br/></summary>
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsExportFileMappingAudit'.<br/><br/></summary>
	[Serializable]
	public class ApsExportFileMappingAuditEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Backing value for IsValidEntity. It starts false and changes only through the
		/// IsValidEntity setter.
		/// </summary>
		private bool _isValid;


		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static ApsExportFileMappingAuditEntity()
		{
			// Runs once per type, so every instance shares the same custom property dictionaries.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// rule passes. Nothing in this class adds entries, so ValidateThis only checks errors
		/// already recorded.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public ApsExportFileMappingAuditEntity()
			 : base("ApsExportFileMappingAuditEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsExportFileMappingAuditEntity(IEntityFields2 fields)
			 : base("ApsExportFileMappingAuditEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ApsExportFileMappingAuditEntity</param>
		public ApsExportFileMappingAuditEntity(IValidator validator)
			 : base("ApsExportFileMappingAuditEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="afmId"></param>
		public ApsExportFileMappingAuditEntity(System.String afmId)
			 : base("ApsExportFileMappingAuditEntity")
		{
			InitClassEmpty(null, null);
			// The id is assigned after initialisation, so Fields already exists when SetValue
			// runs.
			this.AfmId = afmId;
		}

		/// <summary> CTor</summary>
		/// <param name="afmId"></param>
		/// <param name="validator">The custom validator object for this ApsExportFileMappingAuditEntity</param>
		public ApsExportFileMappingAuditEntity(System.String afmId, IValidator validator)
			 : base("ApsExportFileMappingAuditEntity")
		{
			InitClassEmpty(validator, null);
			// The id is assigned after the validator and fields are set up, for the same reason as
			// the constructor above.
			this.AfmId = afmId;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		/// <param name="info">The serialization info</param>
		/// <param name="context">The streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsExportFileMappingAuditEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// In Fast serialization mode the fix-up is skipped; in any other mode the field info
			// is re-attached after the data is restored.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// There are no related-entity properties, so every name goes to
			// OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations a certain field has with other entities. (1:1 or m:1 only!)</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Empty set, sinced field doesn't represent a foreign key.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ApsExportFileMappingAuditEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations a certain field has with other entities. (1:1 or m:1 only!) (static method)</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>Empty set, sinced field doesn't represent a foreign key.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// This entity has no foreign-key relations, so every field gets an empty collection.
			RelationCollection toReturn = new RelationCollection();

			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the status of the NOLLBLGenProIsNew flag in conjunction with the OneWayRelations. Should be called by the framework and overriden only with great care.</summary>
		/// <param name="propertyName">The property which has just been set. Is used to determine if that property is part of it's PK. If the property name is null, all fields are checked.</param>
		/// <returns>True if succeeded, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneToOnesSet = 0;

			// There are no one-to-one relations, so the counter stays 0 and the result always
			// comes from the base class.
			switch(propertyName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START AdditionalCheckOneWayRelations
                // __LLBLGENPRO_USER_CODE_REGION_END
				case null:
					// We're not checking whether any new field which might have been added to the PK is set, as such 
					// a field can never be set, so no special behavior has to be added.
					// Base class method should always be called as base class has to process its own relations
					return (numberOfOneToOnesSet > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity to the property or to the field mapped by the property mentioned with the propertyname specified</summary>
		/// <param name="relatedEntity">Entity to set</param>
		/// <param name="fieldName">Name of the property to set the related entity to, or the name of the related entity to set based on it's type</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity which has the name 'fieldName'. The property mentioned is one of the m:1 or 1:1 relations this entity has.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the navigator property pointing to the related entity to unset, or name of the type of entity to unset the entity for.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a collection with all entities of entities this entity instance has depending n:1,1:1 relations to (so to speek: the entities this entity instance depends on using n:1, 1:1 relations)</summary>
		/// <returns>Returns a List with EntityBase instances with all entities which have to be saved before this entity instance.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}


		/// <summary>Gets a collection with all entities of entities which have a depending n:1,1:1 relation to this entity instance (so to speek: the entities which depend on this entity instance using n:1, 1:1 relations)</summary>
		/// <returns>Returns a List with EntityBase instances with all entities which have to be saved after this entity instance has been saved.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}


		/// <summary>Get all relations of this entity</summary>
		/// <returns>Returns all related entities as a collection with their aliases. </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info</param>
		/// <param name="context">The streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsExportFileMappingAuditRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory of this entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsExportFileMappingAuditEntityFactory));
		}

		/// <summary>Gets the list of member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

		}

		/// <summary>Gets the list of member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue object</param>
		/// <param name="requiredQueue">The required bit collection queue object</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data of this entity instance which is contained in fields were the field name is contained in the collection of field names specified. </summary>
		/// <returns>A dictionary of key-value pairs with the related data. The key is prefixed with one of the following values: 'CollectionOf', 'EntityOf' or 'DirectValueOf' depending on the type of related data found for that field name</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();

            return toReturn;
		}



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
        {
			// Dependency injection runs before OnInitClassMembersComplete, so code in that hook
			// sees injected members.
			PerformDependencyInjection();

            OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			// Each field gets its own empty dictionary. Keys must be unique, so adding a field
			// name twice throws here, during type initialisation.
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbtIdExportFileTemplate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmDefaultValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmDescriptionOfLogic", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmLookupOutputColumnName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmMaxLength", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmOutputColumnName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmOutputFieldNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmProcessOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmRecordType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdExportDataColumn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdFileColumnDataType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdFileColumnFormatType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdateType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdateUtcdate", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="fields">Fields object to set for this entity.</param>
		/// <param name="validator">The validator object for this ApsExportFileMappingAuditEntity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs after Fields and Validator are set, so injected members can use them.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyPostInit
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary>Gets the relations object which represent the relations this type of entity has.</summary>
		public static RelationClasses.ApsExportFileMappingAuditRelations Relations
		{
			// A new relations object is built on every access, so callers do not share one
			// instance.
			get	{ return new RelationClasses.ApsExportFileMappingAuditRelations(); }
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ApsExportFileMappingAuditEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this type of entity</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the resultset fields of this type of entity</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ApsExportFileMappingAuditEntity.FieldsCustomProperties;}
		}

		/// <summary>The AbtIdExportFileTemplate property of the Entity ApsExportFileMappingAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_Export_File_Mapping_Audit"."AbtId_ExportFileTemplate"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String AbtIdExportFileTemplate
		{
			get { return (System.String)GetValue((int)ApsExportFileMappingAuditFieldIndex.AbtIdExportFileTemplate, true); }
			set	{ SetValue((int)ApsExportFileMappingAuditFieldIndex.AbtIdExportFileTemplate, value); }
		}
		/// <summary>The AfmCancelled property of the Entity ApsExportFileMappingAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_Export_File_Mapping_Audit"."AFM_Cancelled"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean AfmCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsExportFileMappingAuditFieldIndex.AfmCancelled, true); }
			set	{ SetValue((int)ApsExportFileMappingAuditFieldIndex.AfmCancelled, value); }
		}
		/// <summary>The AfmDefaultValue property of the Entity ApsExportFileMappingAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_Export_File_Mapping_Audit"."AFM_DefaultValue"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String AfmDefaultValue
		{
			get { return (System.String)GetValue((int)ApsExportFileMappingAuditFieldIndex.AfmDefaultValue, true); }
			set	{ SetValue((int)ApsExportFileMappingAuditFieldIndex.AfmDefaultValue, value); }
		}
		/// <summary>The AfmDescriptionOfLogic property of the Entity ApsExportFileMappingAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_Export_File_Mapping_Audit"."AFM_DescriptionOfLogic"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String AfmDescriptionOfLogic
		{
			get { return (System.String)GetValue((int)ApsExportFileMappingAuditFieldIndex.AfmDescriptionOfLogic, true); }
			set	{ SetValue((int)ApsExportFileMappingAuditFieldIndex.AfmDescriptionOfLogic, value); }
		}
		/// <summary>The AfmId property of the Entity ApsExportFileMappingAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_Export_File_Mapping_Audit"."AFM_Id"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String AfmId
		{
			// AFM_Id is char(16) and not nullable, but it is not the primary key, so the key
			// generation in OnBeforeEntitySave does not fill it.
			get { return (System.String)GetValue((int)ApsExportFileMappingAuditFieldIndex.AfmId, true); }
			set	{ SetValue((int)ApsExportFileMappingAuditFieldIndex.AfmId, value); }
		}
		/// <summary>The AfmLookupOutputColumnName property of the Entity ApsExportFileMappingAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_Export_File_Mapping_Audit"."AFM_LookupOutputColumnName"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String AfmLookupOutputColumnName
		{
			get { return (System.String)GetValue((int)ApsExportFileMappingAuditFieldIndex.AfmLookupOutputColumnName, true); }
			set	{ SetValue((int)ApsExportFileMappingAuditFieldIndex.AfmLookupOutputColumnName, value); }
		}
		/// <summary>The AfmMaxLength property of the Entity ApsExportFileMappingAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_Export_File_Mapping_Audit"."AFM_MaxLength"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Int32 AfmMaxLength
		{
			// The column is nullable, but the property is a non-nullable Int32, so reading it
			// while it holds null depends on what GetValue returns for null.
			get { return (System.Int32)GetValue((int)ApsExportFileMappingAuditFieldIndex.AfmMaxLength, true); }
			set	{ SetValue((int)ApsExportFileMappingAuditFieldIndex.AfmMaxLength, value); }
		}
		/// <summary>The AfmOutputColumnName property of the Entity ApsExportFileMappingAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_Export_File_Mapping_Audit"."AFM_OutputColumnName"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String AfmOutputColumnName
		{
			get { return (System.String)GetValue((int)ApsExportFileMappingAuditFieldIndex.AfmOutputColumnName, true); }
			set	{ SetValue((int)ApsExportFileMappingAuditFieldIndex.AfmOutputColumnName, value); }
		}
		/// <summary>The AfmOutputFieldNo property of the Entity ApsExportFileMappingAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_Export_File_Mapping_Audit"."AFM_OutputFieldNo"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Int32 AfmOutputFieldNo
		{
			// Same nullable column and non-nullable Int32 property as AfmMaxLength.
			get { return (System.Int32)GetValue((int)ApsExportFileMappingAuditFieldIndex.AfmOutputFieldNo, true); }
			set	{ SetValue((int)ApsExportFileMappingAuditFieldIndex.AfmOutputFieldNo, value); }
		}
		/// <summary>The AfmProcessOrder property of the Entity ApsExportFileMappingAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_Export_File_Mapping_Audit"."AFM_ProcessOrder"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Int32 AfmProcessOrder
		{
			// Same nullable column and non-nullable Int32 property as AfmMaxLength.
			get { return (System.Int32)GetValue((int)ApsExportFileMappingAuditFieldIndex.AfmProcessOrder, true); }
			set	{ SetValue((int)ApsExportFileMappingAuditFieldIndex.AfmProcessOrder, value); }
		}
		/// <summary>The AfmRecordType property of the Entity ApsExportFileMappingAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_Export_File_Mapping_Audit"."AFM_RecordType"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String AfmRecordType
		{
			get { return (System.String)GetValue((int)ApsExportFileMappingAuditFieldIndex.AfmRecordType, true); }
			set	{ SetValue((int)ApsExportFileMappingAuditFieldIndex.AfmRecordType, value); }
		}
		/// <summary>The AfmRequired property of the Entity ApsExportFileMappingAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_Export_File_Mapping_Audit"."AFM_Required"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean AfmRequired
		{
			get { return (System.Boolean)GetValue((int)ApsExportFileMappingAuditFieldIndex.AfmRequired, true); }
			set	{ SetValue((int)ApsExportFileMappingAuditFieldIndex.AfmRequired, value); }
		}
		/// <summary>The AfmUpdatedBy property of the Entity ApsExportFileMappingAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_Export_File_Mapping_Audit"."AFM_UpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String AfmUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsExportFileMappingAuditFieldIndex.AfmUpdatedBy, true); }
			set	{ SetValue((int)ApsExportFileMappingAuditFieldIndex.AfmUpdatedBy, value); }
		}
		/// <summary>The AfmUpdatedOn property of the Entity ApsExportFileMappingAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_Export_File_Mapping_Audit"."AFM_UpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime AfmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsExportFileMappingAuditFieldIndex.AfmUpdatedOn, true); }
			set	{ SetValue((int)ApsExportFileMappingAuditFieldIndex.AfmUpdatedOn, value); }
		}
		/// <summary>The AliIdExportDataColumn property of the Entity ApsExportFileMappingAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_Export_File_Mapping_Audit"."ALI_Id_ExportDataColumn"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String AliIdExportDataColumn
		{
			get { return (System.String)GetValue((int)ApsExportFileMappingAuditFieldIndex.AliIdExportDataColumn, true); }
			set	{ SetValue((int)ApsExportFileMappingAuditFieldIndex.AliIdExportDataColumn, value); }
		}
		/// <summary>The AliIdFileColumnDataType property of the Entity ApsExportFileMappingAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_Export_File_Mapping_Audit"."ALI_Id_FileColumnDataType"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String AliIdFileColumnDataType
		{
			get { return (System.String)GetValue((int)ApsExportFileMappingAuditFieldIndex.AliIdFileColumnDataType, true); }
			set	{ SetValue((int)ApsExportFileMappingAuditFieldIndex.AliIdFileColumnDataType, value); }
		}
		/// <summary>The AliIdFileColumnFormatType property of the Entity ApsExportFileMappingAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_Export_File_Mapping_Audit"."ALI_Id_FileColumnFormatType"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String AliIdFileColumnFormatType
		{
			get { return (System.String)GetValue((int)ApsExportFileMappingAuditFieldIndex.AliIdFileColumnFormatType, true); }
			set	{ SetValue((int)ApsExportFileMappingAuditFieldIndex.AliIdFileColumnFormatType, value); }
		}
		/// <summary>The Rowguid property of the Entity ApsExportFileMappingAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_Export_File_Mapping_Audit"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is not nullable, and nothing in this class assigns it.
			get { return (System.Guid)GetValue((int)ApsExportFileMappingAuditFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsExportFileMappingAuditFieldIndex.Rowguid, value); }
		}
		/// <summary>The UpdateType property of the Entity ApsExportFileMappingAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_Export_File_Mapping_Audit"."UpdateType"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String UpdateType
		{
			// UpdateType is char(1) and not nullable, and nothing in this class sets it.
			get { return (System.String)GetValue((int)ApsExportFileMappingAuditFieldIndex.UpdateType, true); }
			set	{ SetValue((int)ApsExportFileMappingAuditFieldIndex.UpdateType, value); }
		}
		/// <summary>The UpdateUtcdate property of the Entity ApsExportFileMappingAudit<br/><br/></summary>
		/// <remarks>Mapped on  table field: "APS_Export_File_Mapping_Audit"."UpdateUTCDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime UpdateUtcdate
		{
			// UpdateUtcdate is not nullable and is not stamped by SetAuditFields, because its name
			// does not end in "UpdatedOn".
			get { return (System.DateTime)GetValue((int)ApsExportFileMappingAuditFieldIndex.UpdateUtcdate, true); }
			set	{ SetValue((int)ApsExportFileMappingAuditFieldIndex.UpdateUtcdate, value); }
		}


		/// <summary>Gets the inheritance type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets if the entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsExportFileMappingAuditEntity; }
		}




		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom ApsExportFileMappingAuditEntity code

        /// <summary>
        /// Occurs when the validation changes
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets or sets a value indicating whether this entity is in a valid state.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged is raised only when the value actually changes, so repeated
                // validations with the same outcome raise no event.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (this.ValidationChanged != null)
                    {
                        this.ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Validates this entity against all validation rules that have been registered with the entity type.
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {

            // Rules run in the dictionary's enumeration order. Each broken rule records its
            // message against the field named by its key. A null or empty result counts as
            // passing.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value.Invoke();
                if (!String.IsNullOrEmpty(result)) // Problem - Validation Rule Broken
                {
                    // Now set the Error for this field - Set back to OLLBLGenPro
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key); // Tells UI refresh
                }
            }
            // Validity is judged by every recorded field error, including ones set through
            // SetRelatedEntityFieldError, not only by the rules that failed in this run.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0; // Valid = no Field errors
            return IsValidEntity;
        }

        /// <summary>
        /// Will Set All of AuditFields Automatic In EntitySave
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the global service locator on every save, so a
            // save fails if no locator or IContextUserService registration is configured.
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // Audit columns are found by name suffix, not by a fixed list. Any field whose name
            // ends in "UpdatedBy" or "UpdatedOn" is stamped; here that means AfmUpdatedBy and
            // AfmUpdatedOn. This entity has no field ending in "CreatedBy" or "CreatedOn", so the
            // IsNew branch stamps nothing for it.
            foreach(var entityFieldName in this.Fields.GetFieldNames())
            {
                // Created fields are stamped only while the entity is new, so a later save keeps
                // the first creator. Updated fields are stamped on every save.
                if (this.IsNew)
                {
                    if (entityFieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has a null UserId, the existing value is left in
                        // place rather than cleared.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[entityFieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (entityFieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, unlike the UpdateUtcdate column, so
                        // the two timestamps can differ by the server's UTC offset.
                        this.Fields[entityFieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (entityFieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[entityFieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (entityFieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[entityFieldName].CurrentValue = DateTime.Now;
                }

            }

        }

        /// <summary>
        /// A fix for entity set issue not savinf for first time
        /// </summary>
        public bool ByPassAutoAuditing { get;set;}

        /// <summary>
        /// Called when [before entity save].
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so anything it sets is visible to the audit stamping and
            // validation that follow.
            base.OnBeforeEntitySave();
            // With ByPassAutoAuditing set, the UpdatedBy and UpdatedOn values already on the
            // entity are saved as they are, and CreatedBy and CreatedOn are not stamped either.
            if (!ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

            // Validation runs after the audit stamp, so rules see the stamped user and time. A
            // failed rule stops the save by throwing, and the primary key below is then never
            // generated.
            if (!ValidateThis())
            {
                var validationMessages = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var pair in DataErrorInfoErrorsPerField)
                    {
                        validationMessages.Append(Environment.NewLine);
                        validationMessages.Append(pair.Value);
                    }
                }
                // Each field error goes on its own line after the header, in the order
                // DataErrorInfoErrorsPerField yields them. If that dictionary is null, the message
                // holds only the header.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationMessages.ToString(), this);
            }

            // A key is generated only for a new entity with exactly one primary key field, when
            // that field is a string and is still null. A composite key, a non-string key or a key
            // already set by the caller is left as it is.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGeneratorService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides for itself whether this entity uses the
                            // standard identifier scheme. When it does not, the key stays null,
                            // and the save goes ahead without one.
                            if (primaryKeyGeneratorService.IsEvraToStandardIdentifier(this))
                            {
                                var value = primaryKeyGeneratorService.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = value;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Set custom error message based on fieldname 
        /// Usecase : set name and error propert
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Records an error the same way a broken rule does, for a field of the caller's
            // choosing. It stays until removed, and until then ValidateThis reports the entity
            // invalid.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname); // Tells UI refresh
        }

        #endregion
	}
}
