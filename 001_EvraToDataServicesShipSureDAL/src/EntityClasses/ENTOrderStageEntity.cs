///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.1
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design. 
///////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ENTOrderStage'.<br/><br/></summary>
	[Serializable]
	public class ENTOrderStageEntity : CommonEntityBase
	{
		private EntityCollection<EntOrderStageDocCategoryMappingEntity>	_entOrderStageDocCategoryMappings;
		private EntityCollection<ENTOrderStageStatusMappingEntity>	_eNTOrderStageStatusMappings;
		private EntityCollection<ENTPurchOrderEntity>	_eNTPurchOrders;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of properties which are mapped onto a field and are update- and insertable. Usable e.g. for insert / update queries and for scenario's where one wants to update/insert every field of a given entity </summary>
		public static class MemberNames
		{
			/// <summary>Member name EntOrderStageDocCategoryMappings</summary>
			public static readonly string EntOrderStageDocCategoryMappings = "EntOrderStageDocCategoryMappings";
			/// <summary>Member name ENTOrderStageStatusMappings</summary>
			public static readonly string ENTOrderStageStatusMappings = "ENTOrderStageStatusMappings";
			/// <summary>Member name ENTPurchOrders</summary>
			public static readonly string ENTPurchOrders = "ENTPurchOrders";

		}
	
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ENTOrderStageEntity()
		{
			// Runs once per type, before any instance exists, so the static property tables are
			// never null.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ENTOrderStageEntity() : base("ENTOrderStageEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ENTOrderStageEntity(IEntityFields2 fields) : base("ENTOrderStageEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ENTOrderStageEntity</param>
		public ENTOrderStageEntity(IValidator validator) : base("ENTOrderStageEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="eosId">PK value for ENTOrderStage which data should be fetched into this ENTOrderStage object</param>
		public ENTOrderStageEntity(System.String eosId) : base("ENTOrderStageEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here, and nothing is fetched. Loading the row is left to
			// the adapter.
			this.EosId = eosId;
		}

		/// <summary> CTor</summary>
		/// <param name="eosId">PK value for ENTOrderStage which data should be fetched into this ENTOrderStage object</param>
		/// <param name="validator">The custom validator object for this ENTOrderStageEntity</param>
		public ENTOrderStageEntity(System.String eosId, IValidator validator) : base("ENTOrderStageEntity")
		{
			InitClassEmpty(validator, null);
			this.EosId = eosId;
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ENTOrderStageRelations Relations { get { return new ENTOrderStageRelations(); } }

		/// <summary> Helper function to support filtering on self-referencing relationships</summary>
		/// <returns>Prefetch path element which can be used to directly add filters onto self referencing paths</returns>
		public static IPrefetchPathElement2 PrefetchPathEntOrderStageDocCategoryMappings 
		{
			get { return new PrefetchPathElement2(new EntityCollection<EntOrderStageDocCategoryMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntOrderStageDocCategoryMappingEntityFactory))), (IEntityRelation)GetRelationsForField("EntOrderStageDocCategoryMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderStageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntOrderStageDocCategoryMappingEntity, 0, null, null, null, null, "EntOrderStageDocCategoryMappings", RelationType.OneToMany); }
		}
		
		/// <summary> Helper function to support filtering on self-referencing relationships</summary>
		/// <returns>Prefetch path element which can be used to directly add filters onto self referencing paths</returns>
		public static IPrefetchPathElement2 PrefetchPathENTOrderStageStatusMappings 
		{
			get { return new PrefetchPathElement2(new EntityCollection<ENTOrderStageStatusMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTOrderStageStatusMappingEntityFactory))), (IEntityRelation)GetRelationsForField("ENTOrderStageStatusMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderStageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderStageStatusMappingEntity, 0, null, null, null, null, "ENTOrderStageStatusMappings", RelationType.OneToMany); }
		}
		
		/// <summary> Helper function to support filtering on self-referencing relationships</summary>
		/// <returns>Prefetch path element which can be used to directly add filters onto self referencing paths</returns>
		public static IPrefetchPathElement2 PrefetchPathENTPurchOrders 
		{
			get { return new PrefetchPathElement2(new EntityCollection<ENTPurchOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory))), (IEntityRelation)GetRelationsForField("ENTPurchOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderStageEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, 0, null, null, null, null, "ENTPurchOrders", RelationType.OneToMany); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned will be stored into the custom properties hashtable of each entity of this type, which can be accessed using CustomProperties. The content of CustomPropertiesOfType will also be watched by the IDirtyable implementation of this entity.<br/>
		/// All custom properties are stored in the Fields collection, with the specified IFieldInfo object for the given fieldname. Note that only regular fields are stored, no typed field (so no embedded type fields)
		/// and no foreign key field objects are stored.
		/// </remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]		
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned will be stored into the custom properties hashtable of each fieldObject in the Fields collection of each entity of this type, which can be accessed using FieldInfo.CustomProperties.
		/// </remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]		
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		/// <summary>The EosActive property of the Entity ENTOrderStage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderStage"."EOS_Active"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity<br/></remarks>
		public virtual System.Boolean EosActive
		{ 
			get { return (System.Boolean)GetValue((int)ENTOrderStageFieldIndex.EosActive, true); }
			set { SetValue((int)ENTOrderStageFieldIndex.EosActive, value); }
		}
		
		/// <summary>The EosCreatedBy property of the Entity ENTOrderStage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderStage"."EOS_CreatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity<br/></remarks>
		public virtual System.String EosCreatedBy
		{ 
			get { return (System.String)GetValue((int)ENTOrderStageFieldIndex.EosCreatedBy, true); }
			set { SetValue((int)ENTOrderStageFieldIndex.EosCreatedBy, value); }
		}
		
		/// <summary>The EosCreatedOn property of the Entity ENTOrderStage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderStage"."EOS_CreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity<br/></remarks>
		public virtual System.DateTime EosCreatedOn
		{ 
			get { return (System.DateTime)GetValue((int)ENTOrderStageFieldIndex.EosCreatedOn, true); }
			set { SetValue((int)ENTOrderStageFieldIndex.EosCreatedOn, value); }
		}
		
		/// <summary>The EosDescription property of the Entity ENTOrderStage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderStage"."EOS_Description"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity<br/></remarks>
		public virtual System.String EosDescription
		{ 
			get { return (System.String)GetValue((int)ENTOrderStageFieldIndex.EosDescription, true); }
			set { SetValue((int)ENTOrderStageFieldIndex.EosDescription, value); }
		}
		
		/// <summary>The EosGeometry property of the Entity ENTOrderStage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderStage"."EOS_Geometry"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity<br/></remarks>
		public virtual System.String EosGeometry
		{ 
			get { return (System.String)GetValue((int)ENTOrderStageFieldIndex.EosGeometry, true); }
			set { SetValue((int)ENTOrderStageFieldIndex.EosGeometry, value); }
		}
		
		/// <summary>The EosId property of the Entity ENTOrderStage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderStage"."EOS_Id"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, is PK, not identity<br/>Char based primary key field. Value is generated on save if it's not set.</remarks>
		public virtual System.String EosId
		{ 
			get { return (System.String)GetValue((int)ENTOrderStageFieldIndex.EosId, true); }
			set { SetValue((int)ENTOrderStageFieldIndex.EosId, value); }
		}
		
		/// <summary>The EosShortCode property of the Entity ENTOrderStage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderStage"."EOS_ShortCode"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 12<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity<br/></remarks>
		public virtual System.String EosShortCode
		{ 
			get { return (System.String)GetValue((int)ENTOrderStageFieldIndex.EosShortCode, true); }
			set { SetValue((int)ENTOrderStageFieldIndex.EosShortCode, value); }
		}
		
		/// <summary>The EosUpdatedBy property of the Entity ENTOrderStage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderStage"."EOS_UpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity<br/></remarks>
		public virtual System.String EosUpdatedBy
		{ 
			get { return (System.String)GetValue((int)ENTOrderStageFieldIndex.EosUpdatedBy, true); }
			set { SetValue((int)ENTOrderStageFieldIndex.EosUpdatedBy, value); }
		}
		
		/// <summary>The EosUpdatedOn property of the Entity ENTOrderStage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderStage"."EOS_UpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity<br/></remarks>
		public virtual System.DateTime EosUpdatedOn
		{ 
			get { return (System.DateTime)GetValue((int)ENTOrderStageFieldIndex.EosUpdatedOn, true); }
			set { SetValue((int)ENTOrderStageFieldIndex.EosUpdatedOn, value); }
		}
		
		/// <summary>The Rowguid property of the Entity ENTOrderStage<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderStage"."Rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): Not nullable, not PK, not identity<br/></remarks>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)ENTOrderStageFieldIndex.Rowguid, true); }
			set { SetValue((int)ENTOrderStageFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'EntOrderStageDocCategoryMappingEntity' which has a 1:n relation with this entity (one-to-many). </summary>
		[TypeContainedAttribute(typeof(EntOrderStageDocCategoryMappingEntity))]
		public virtual EntityCollection<EntOrderStageDocCategoryMappingEntity> EntOrderStageDocCategoryMappings
		{
			// The collection is created lazily on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections true.
			get { return GetOrCreateEntityCollection<EntOrderStageDocCategoryMappingEntity, EntOrderStageDocCategoryMappingEntityFactory>("ENTOrderStage", true, false, ref _entOrderStageDocCategoryMappings);	}
		}
		/// <summary>Gets / sets related entity of type 'ENTOrderStageStatusMappingEntity' which has a 1:n relation with this entity (one-to-many). </summary>
		[TypeContainedAttribute(typeof(ENTOrderStageStatusMappingEntity))]
		public virtual EntityCollection<ENTOrderStageStatusMappingEntity> ENTOrderStageStatusMappings
		{
			get { return GetOrCreateEntityCollection<ENTOrderStageStatusMappingEntity, ENTOrderStageStatusMappingEntityFactory>("ENTOrderStage", true, false, ref _eNTOrderStageStatusMappings);	}
		}
		/// <summary>Gets / sets related entity of type 'ENTPurchOrderEntity' which has a 1:n relation with this entity (one-to-many). </summary>
		[TypeContainedAttribute(typeof(ENTPurchOrderEntity))]
		public virtual EntityCollection<ENTPurchOrderEntity> ENTPurchOrders
		{
			get { return GetOrCreateEntityCollection<ENTPurchOrderEntity, ENTPurchOrderEntityFactory>("ENTOrderStage", true, false, ref _eNTPurchOrders);	}
		}

		/// <summary>This property is an override for an empty property needed for the IEntity interface in .NET enabling strong typed passing of entity instances of an inheritance structure. It's a dummy property with no further meaning and no consequences.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}	}

		/// <summary>This property is an override for an empty property needed for the IEntity interface in .NET enabling strong typed passing of entity instances of an inheritance structure. It's a dummy property with no further meaning and no consequences.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>This property is an override for an empty property needed for the IEntity interface in .NET enabling strong typed passing of entity instances of an inheritance structure. It returns the type of this instance</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue {get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderStageEntity; } }
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty table. None of them is shared, so adding a property to
			// one field does not affect the others.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EosActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EosCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EosCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EosDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EosGeometry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EosShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EosUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EosUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data. If the entity uses persistence, the Foreign Key fields which represent the related entities are set as well.</summary>
		/// <param name="validator">The validator object for this ENTOrderStageEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A caller can supply a fields object, which is used as given. Otherwise a fresh set
			// of fields is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Dependency injection runs after the fields and validator are assigned, so anything
			// injected can use them.
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Property Hashtable Setup
        /// <summary>Contains custom properties for the entity ENTOrderStageEntity</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get {
				return _customProperties; 
			}
        }
        
        /// <summary>Contains custom properties for the fields of ENTOrderStageEntity</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get {
				return _fieldsCustomProperties;
			}
        }
        
		#endregion
		#region Set Related Entitity Property

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <param name="propertyName">Name of the property in which the related Entity is to be set</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Prefetch fills the collections through this switch. A property name it does not list
			// goes to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "EntOrderStageDocCategoryMappings":
					this.EntOrderStageDocCategoryMappings.Add((EntOrderStageDocCategoryMappingEntity)entity);
					break;
				case "ENTOrderStageStatusMappings":
					this.ENTOrderStageStatusMappings.Add((ENTOrderStageStatusMappingEntity)entity);
					break;
				case "ENTPurchOrders":
					this.ENTPurchOrders.Add((ENTPurchOrderEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		#endregion
		#region Get Relation Information
		/// <summary>Gets the relations for the field of the entity which represents a relationship. Use this method to obtain relations for fields during (relation) predicate construction.</summary>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field of the entity which represents a relationship. Used by GetRelationsForFieldOfType of sub entities to enable these to return the relations of an inheritance hierarchy </summary>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is mapped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection. The prefetch paths index element
			// 0, so a misspelt name fails there.
			switch(fieldName)
			{
				case "EntOrderStageDocCategoryMappings":
					toReturn.Add(Relations.EntOrderStageDocCategoryMappingEntityUsingEosId);
					break;
				case "ENTOrderStageStatusMappings":
					toReturn.Add(Relations.ENTOrderStageStatusMappingEntityUsingEosId);
					break;
				case "ENTPurchOrders":
					toReturn.Add(Relations.ENTPurchOrderEntityUsingEosId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relations of this entity have a one way relation defined for a property with the name specified.</summary>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// No one-way relations are defined here, so the count stays 0 and the result comes
				// from the base class.
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		#endregion
		#region Set/Get related entity
		/// <summary>Sets a related entity to a field of this entity</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field of this entity which represents the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unknown field names are ignored here without any error.
			switch(fieldName)
			{
				case "EntOrderStageDocCategoryMappings":
					this.EntOrderStageDocCategoryMappings.Add((EntOrderStageDocCategoryMappingEntity)relatedEntity);
					break;
				case "ENTOrderStageStatusMappings":
					this.ENTOrderStageStatusMappings.Add((ENTOrderStageStatusMappingEntity)relatedEntity);
					break;
				case "ENTPurchOrders":
					this.ENTPurchOrders.Add((ENTPurchOrderEntity)relatedEntity);
					break;
			}
		}


		/// <summary>Breaks an existing relation between this entity and a related entity, the other entity is no longer related to this entity</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field of this entity which represents the relation to a related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to <em>true</em> the many-to-one relation to this instance is signaled to the related entity</param>>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EntOrderStageDocCategoryMappings":
					base.PerformRelatedEntityRemoval(this.EntOrderStageDocCategoryMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTOrderStageStatusMappings":
					base.PerformRelatedEntityRemoval(this.ENTOrderStageStatusMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ENTPurchOrders":
					base.PerformRelatedEntityRemoval(this.ENTPurchOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>	Gets a list of all entities related to this entity through relations which are specified as 'depending'. So entities which will be deleted when this entity
		/// is deleted. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No relations are marked as depending, so deleting a stage never cascades to its
			// orders or mappings from this side.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>	Gets a list of all entities related to this entity through relations which are specified as 'dependent'. So entities which were needed
		/// to create this entity or are required. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all collections in this entity, which have entities of this entity as an member. So those collections which will contain
		/// this entity when it was fetched. </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.EntOrderStageDocCategoryMappings);
			toReturn.Add(this.ENTOrderStageStatusMappings);
			toReturn.Add(this.ENTPurchOrders);
			return toReturn;
		}
		#endregion

		#region Point of interaction for related entity objects
		/// <summary> Deserializes this entity using the SerializationInfo object specified. For clone operations.</summary>
		/// <param name="info">The info object to deserialize from.</param>
		/// <param name="context">The (unused) context</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected ENTOrderStageEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the collections are not read from SerializationInfo. This
			// must mirror GetObjectData, or the names read here will not exist.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_entOrderStageDocCategoryMappings = (EntityCollection<EntOrderStageDocCategoryMappingEntity>)info.GetValue("_entOrderStageDocCategoryMappings", typeof(EntityCollection<EntOrderStageDocCategoryMappingEntity>));
				_eNTOrderStageStatusMappings = (EntityCollection<ENTOrderStageStatusMappingEntity>)info.GetValue("_eNTOrderStageStatusMappings", typeof(EntityCollection<ENTOrderStageStatusMappingEntity>));
				_eNTPurchOrders = (EntityCollection<ENTPurchOrderEntity>)info.GetValue("_eNTPurchOrders", typeof(EntityCollection<ENTPurchOrderEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		

		/// <summary>Serializes this entity using the SerializationInfo and StreamingContext specified</summary>
		/// <param name="info">The SerializationInfo to use to serialize this entity to</param>
		/// <param name="context">The StreamingContext to use for the serialization.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and every collection of an entity marked for deletion, are
				// written as null. After deserialization such a collection is therefore null and
				// is created again, empty, the first time it is accessed.
				info.AddValue("_entOrderStageDocCategoryMappings", ((_entOrderStageDocCategoryMappings!=null) && (_entOrderStageDocCategoryMappings.Count>0) && !this.MarkedForDeletion)?_entOrderStageDocCategoryMappings:null);
				info.AddValue("_eNTOrderStageStatusMappings", ((_eNTOrderStageStatusMappings!=null) && (_eNTOrderStageStatusMappings.Count>0) && !this.MarkedForDeletion)?_eNTOrderStageStatusMappings:null);
				info.AddValue("_eNTPurchOrders", ((_eNTPurchOrders!=null) && (_eNTPurchOrders.Count>0) && !this.MarkedForDeletion)?_eNTPurchOrders:null);
			}
			// The base class serializes the fields. It runs whether or not the collections were
			// written.
			base.GetObjectData(info, context);
		}
		#endregion
		

		/// <summary> Gets all relations of this entity, as a collection of IEntityRelation objects. </summary>
		/// <returns>a collection of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ENTOrderStageRelations().GetAllRelations();
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related data can be fetched using
		/// a relation.</summary>
		/// <returns>IRelationPredicateBucket ready for use.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntOrderStageDocCategoryMappings()
		{
			IRelationPredicateBucket bucket  = new RelationPredicateBucket();
			// Matches on this entity's EosId. If EosId is null, the predicate compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntOrderStageDocCategoryMappingFields.EosId, null, ComparisonOperator.Equal, this.EosId));

			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related data can be fetched using
		/// a relation.</summary>
		/// <returns>IRelationPredicateBucket ready for use.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTOrderStageStatusMappings()
		{
			IRelationPredicateBucket bucket  = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTOrderStageStatusMappingFields.EosId, null, ComparisonOperator.Equal, this.EosId));

			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related data can be fetched using
		/// a relation.</summary>
		/// <returns>IRelationPredicateBucket ready for use.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPurchOrders()
		{
			IRelationPredicateBucket bucket  = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderFields.EosId, null, ComparisonOperator.Equal, this.EosId));

			return bucket;
		}
		/// <summary>Returns the ORM factory for objects of this type, this factory dynamically creates this object type. It returns the factory instance to create entity objects from the runtime library.</summary>
		/// <returns>The ORM entity factory to use.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ENTOrderStageEntityFactory));
		}

		#region Included code

		#region IDirtyable

		
		/// <summary>Add the collections to the queue, which have to be checked for dirty state</summary>
		/// <param name="collectionsQueue">The queue to append the queues to</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, because
			// the queues are positional. Null entries are enqueued for collections never touched.
			collectionsQueue.Enqueue(this._entOrderStageDocCategoryMappings);
			collectionsQueue.Enqueue(this._eNTOrderStageStatusMappings);
			collectionsQueue.Enqueue(this._eNTPurchOrders);
		}
		
		/// <summary>Get the collections from the queue, which were checked for dirty state</summary>
		/// <param name="collectionsQueue">The queue to get the queues from</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			
			// The collections are dequeued in the same order they were enqueued above: doc
			// category mappings, status mappings, then purchase orders.
			this._entOrderStageDocCategoryMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntOrderStageDocCategoryMappingEntity>)collectionsQueue.Dequeue();
			this._eNTOrderStageStatusMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTOrderStageStatusMappingEntity>)collectionsQueue.Dequeue();
			this._eNTPurchOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPurchOrderEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Whether any of the member entity collections has been created</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Reads the backing fields directly, because going through the properties would create
			// the collections and always return true.
			toReturn |= this._entOrderStageDocCategoryMappings != null;
			toReturn |= this._eNTOrderStageStatusMappings != null;
			toReturn |= this._eNTPurchOrders != null;

			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		
		/// <summary>Create the member entity collections, where necessary and according to the passed in required correspondending boolean flag in the queue bool</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			
			// One required flag is used per collection, in the same fixed order. When the flag is
			// false, null is enqueued so the positions stay aligned.
			collectionsQueue.Enqueue((requiredQueue.Dequeue()) ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntOrderStageDocCategoryMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntOrderStageDocCategoryMappingEntityFactory))) : null);
			collectionsQueue.Enqueue((requiredQueue.Dequeue()) ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTOrderStageStatusMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTOrderStageStatusMappingEntityFactory))) : null);
			collectionsQueue.Enqueue((requiredQueue.Dequeue()) ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ENTPurchOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPurchOrderEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EntOrderStageDocCategoryMappings", _entOrderStageDocCategoryMappings);
			toReturn.Add("ENTOrderStageStatusMappings", _eNTOrderStageStatusMappings);
			toReturn.Add("ENTPurchOrders", _eNTPurchOrders);
			return toReturn;
		}
		#endregion
		#endregion

		#region Custom Attributes
		public event EventHandler ValidationChanged;

        private bool _isValid;

        /// <summary>
        /// ValidationChanged fires only when the value actually flips, so setting the same value
        /// twice raises no event.
        /// </summary>
        public bool IsValidEntity
        {
	        get { return _isValid; }
            set { 
				if(_isValid != value)
				{
					_isValid = value; 
					// The check for null avoids calling an event with no subscribers. The handler
					// is read twice, so a subscriber removed between the check and the call on
					// another thread could still cause a NullReferenceException.
					if (ValidationChanged != null) 
						ValidationChanged(this, EventArgs.Empty); 
				}
            }
        }
		 
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
        /// Runs every registered rule. A non-empty result becomes the error text for the field
        /// named by the rule key. Nothing in this class registers any rules, so with none
        /// registered the result depends only on errors already recorded.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var item in _validationRules)
            {
                var result = item.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // The false argument is passed to SetEntityFieldError unchanged. The property
                    // change is raised so that bound UI picks up the new error.
                    this.SetEntityFieldError(item.Key, result, false);
                    this.OnPropertyChanged(item.Key);
                }
            }

            // The entity counts as valid only when the per-field error list is null or empty. This
            // covers errors set here, through SetRelatedEntityFieldError, or earlier.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit columns by name suffix, across every field of the entity. For this entity
        /// the suffixes match EosCreatedBy, EosCreatedOn, EosUpdatedBy and EosUpdatedOn. Any new
        /// field whose name ends with one of these suffixes would be overwritten on every save as
        /// well.
        /// </summary>
        private void SetAuditFields()
        {
            // This resolves the user service through the global service locator, so a locator must
            // be configured before any save, or this call throws. Unit tests that save entities
            // have to register IContextUserService.
            IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (string field in Fields.GetFieldNames())
            {
                // Created stamps are set only while the row is new. An update keeps the original
                // creator and time.
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the By column keeps its existing
                        // value. On a new row that value may be null, and EosCreatedBy is not
                        // nullable.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        // The timestamp is local server time, not UTC. The Created and Updated
                        // stamps are each read on their own, so on a new row they can differ by a
                        // few ticks.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                // Updated stamps are applied on insert as well as on update. A new row therefore
                // gets both its Created and Updated values.
                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// ByPass auto auditing in back end
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs just before the adapter writes this row. The order is audit stamps, then
        /// validation, then key generation, so the rules can see the stamped audit values. A
        /// validation failure throws before a key is ever requested, so no key is used up for a row
        /// that is rejected.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing leaves every CreatedBy, CreatedOn, UpdatedBy and
            // UpdatedOn value exactly as the caller set it. All four columns are not nullable, so
            // with the bypass on the caller must fill them in.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // invoke LLBLGen validation
            if (!ValidateThis())
            {
                StringBuilder errorList = new StringBuilder();
                // This null check covers the case where validation fails with no per-field error
                // list, which leaves an empty message body. A missing list does not cause a second
                // exception.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> errorItem in this.DataErrorInfoErrorsPerField)
                    {
                        errorList.Append(Environment.NewLine);
                        errorList.Append(errorItem.Value);
                    }
                }

                // The exception carries this entity, so a handler can read its field errors. The
                // save stops before anything is written.
                throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errorList.ToString()}", this);
            }

            // A key is generated only for new rows whose single string key is still null. An empty
            // string counts as set and is passed through unchanged. Composite or non-string keys
            // are never generated here.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator idGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides whether this entity follows the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes on without one.
                            if (idGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string newId = idGenerator.GeneratePrimaryKey(this);
                                // The generated value goes into the PK field, which is
                                // VarChar(10). A longer value would fail at the database, not
                                // here.
                                this.PrimaryKeyFields[0].CurrentValue = newId;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This lets related entities record an error against a field of this entity. The error
        /// stays until it is cleared elsewhere, and blocks the next save through ValidateThis.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
        #endregion

    }
}
