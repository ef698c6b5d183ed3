using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;
	using EvraTo.DataServices.ShipSure.DAL;
	// __LLBLGENPRO_USER_CODE_REGION_END
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Entity class which represents the entity 'EnvmanAdditionalDetailResponse'.<br/><br/></summary>
	[Serializable]
	public class EnvmanAdditionalDetailResponseEntity : CommonEntityBase
	{
		private EnvmanAdditionaDetailEventMappingEntity _envmanAdditionaDetailEventMapping;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name EnvmanAdditionaDetailEventMapping</summary>
			public static readonly string EnvmanAdditionaDetailEventMapping = "EnvmanAdditionaDetailEventMapping";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}

		static EnvmanAdditionalDetailResponseEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="EnvmanAdditionalDetailResponseEntity"/> class.</summary>
		public EnvmanAdditionalDetailResponseEntity():base("EnvmanAdditionalDetailResponseEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="EnvmanAdditionalDetailResponseEntity"/> class using a <see cref="IEntityFields2"/> object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EnvmanAdditionalDetailResponseEntity(IEntityFields2 fields):base("EnvmanAdditionalDetailResponseEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="EnvmanAdditionalDetailResponseEntity"/> class using a <see cref="IValidator"/> object.</summary>
		/// <param name="validator">The custom validator object for this EnvmanAdditionalDetailResponseEntity</param>
		public EnvmanAdditionalDetailResponseEntity(IValidator validator):base("EnvmanAdditionalDetailResponseEntity")
		{
			InitClassEmpty(validator, null);
		}
		

		/// <summary> Initializes a new instance of the <see cref="EnvmanAdditionalDetailResponseEntity"/> class.</summary>
		/// <param name="earId">PK value for EnvmanAdditionalDetailResponse which data should be fetched into this EnvmanAdditionalDetailResponse object</param>
		public EnvmanAdditionalDetailResponseEntity(System.String earId):base("EnvmanAdditionalDetailResponseEntity")
		{
			InitClassEmpty(null, null);
			this.EarId = earId;
		}

		/// <summary> Initializes a new instance of the <see cref="EnvmanAdditionalDetailResponseEntity"/> class.</summary>
		/// <param name="earId">PK value for EnvmanAdditionalDetailResponse which data should be fetched into this EnvmanAdditionalDetailResponse object</param>
		/// <param name="validator">The custom validator object for this EnvmanAdditionalDetailResponseEntity</param>
		public EnvmanAdditionalDetailResponseEntity(System.String earId, IValidator validator):base("EnvmanAdditionalDetailResponseEntity")
		{
			InitClassEmpty(validator, null);
			this.EarId = earId;
		}

		/// <summary>Private constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EnvmanAdditionalDetailResponseEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
#if !CF
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_envmanAdditionaDetailEventMapping = (EnvmanAdditionaDetailEventMappingEntity)info.GetValue("_envmanAdditionaDetailEventMapping", typeof(EnvmanAdditionaDetailEventMappingEntity));
				if(_envmanAdditionaDetailEventMapping!=null)
				{
					_envmanAdditionaDetailEventMapping.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
#endif
		}


		/// <summary>Performs the desync setup when a FK field changes value. This method will subscribe to all related entities which are referenced through a FK
		/// field, so they're synced when this entity is synced.</summary>
		/// <param name="fieldIndex">the FK field which's value is changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((EnvmanAdditionalDetailResponseFieldIndex)fieldIndex)
			{
				case EnvmanAdditionalDetailResponseFieldIndex.EamId:
					DesetupSyncEnvmanAdditionaDetailEventMapping(true, false);
					break;
				case EnvmanAdditionalDetailResponseFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EnvmanAdditionaDetailEventMapping":
					this.EnvmanAdditionaDetailEventMapping = (EnvmanAdditionaDetailEventMappingEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations available in the relation collection for the field which is of the GeneralEntityType Type. This method is used in the GetMultiManyToOne methods.</summary>
		/// <remarks>The Base Class version always uses the GeneralEntityType Typed field in a predicate.<br/><br/>
		/// Inheriting classes should check if the unique / pk field isn't the default Typed one, and, if so, use the default typed field in the predicate when the 
		/// method is called with a collection which isn't empty</remarks>
		/// <param name="fieldName">the GeneralEntityType typed field which is used to retrieve the collection of entities</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of this entity, hierarchically. I.e. if subclasses are present, it collects the relations of the subclasses as well.
		/// Internal method used for syncing. </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EnvmanAdditionaDetailEventMapping":
					toReturn.Add(EnvmanAdditionalDetailResponseEntity.Relations.EnvmanAdditionaDetailEventMappingEntityUsingEamId);
					break;
				case "Vessel":
					toReturn.Add(EnvmanAdditionalDetailResponseEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// returns true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation to check for being single sided. If null, it checks if the entity has any single sided relation</param>
		/// <returns>true or false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the field referenced by the property onto the referenced entity related to this entity. Used internally, but can be called from derived classes</summary>
		/// <param name="relatedEntity">Entity to reference the current instance (this) entity from (as a related entity).</param>
		/// <param name="fieldName">Fieldname to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EnvmanAdditionaDetailEventMapping":
					SetupSyncEnvmanAdditionaDetailEventMapping(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets (or sets to null) the field referenced by the property onto the referenced entity related to this entity. Can only unset fields which represent
		///  1:1 relations. Used internally, but can be called from derived classes</summary>
		/// <param name="relatedEntity">Entity to reference the current instance (this) entity from.</param>
		/// <param name="fieldName">Fieldname to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the manytoone collection of the related entity if that is available</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EnvmanAdditionaDetailEventMapping":
					DesetupSyncEnvmanAdditionaDetailEventMapping(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which are related current instance (this) entity using a directional relation where the PK side is this entity.</summary>
		/// <remarks>Used by generic functionality in OrmUtils for walking an object graph.</remarks>
		/// <returns>
		///   <br />
		/// </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities which are related current instance (this) entity using a directional relation where the FK side is this entity.</summary>
		/// <remarks>Used by generic functionality in OrmUtils for walking an object graph.</remarks>
		/// <returns>
		///   <br />
		/// </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_envmanAdditionaDetailEventMapping!=null) { toReturn.Add(_envmanAdditionaDetailEventMapping); }
			if(_vessel!=null) { toReturn.Add(_vessel); }

			return toReturn;
		}


		/// <summary>Gets a list of all entities which are still referenced by the current instance (this). These entities can't be persisted yet during a recursive save,
		/// as this entity depends on them</summary>
		/// <returns>
		///   <br />
		/// </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
#if !CF
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_envmanAdditionaDetailEventMapping", (!this.MarkedForDeletion?_envmanAdditionaDetailEventMapping:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
#endif
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EnvmanAdditionalDetailResponseRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'EnvmanAdditionaDetailEventMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAdditionaDetailEventMapping()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAdditionaDetailEventMappingFields.EamId, null, ComparisonOperator.Equal, this.EamId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAdditionalDetailResponseEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue to save. This has to be sorted perspectively.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return (
			    false
				|| base.HasPopulatedMemberEntityCollections()
			);
		}


		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			 base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue); 
		}
		

		/// <summary>Gets all related data, keyed by the name of the property mapped onto the relation.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("EnvmanAdditionaDetailEventMapping", _envmanAdditionaDetailEventMapping);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes all hashtables used for custom property and field custom property storage</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EamId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EamSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EarCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EarCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EarId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EarIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EarSourceType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EarUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EarUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EarValueBit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EarValueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EarValueNumeric", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EarValueText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _envmanAdditionaDetailEventMapping</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanAdditionaDetailEventMapping(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _envmanAdditionaDetailEventMapping, new PropertyChangedEventHandler( OnEnvmanAdditionaDetailEventMappingPropertyChanged ), "EnvmanAdditionaDetailEventMapping", StaticEnvmanAdditionalDetailResponseRelations.EnvmanAdditionaDetailEventMappingEntityUsingEamIdStatic, true, signalRelatedEntity, "EnvmanAdditionalDetailResponses", resetFKFields, new int[] { (int)EnvmanAdditionalDetailResponseFieldIndex.EamId } );
			_envmanAdditionaDetailEventMapping = null;
		}

		/// <summary> setups the sync logic for member _envmanAdditionaDetailEventMapping</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAdditionaDetailEventMapping(IEntityCore relatedEntity)
		{
			if(_envmanAdditionaDetailEventMapping!=relatedEntity)
			{
				DesetupSyncEnvmanAdditionaDetailEventMapping(true, true);
				_envmanAdditionaDetailEventMapping = (EnvmanAdditionaDetailEventMappingEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _envmanAdditionaDetailEventMapping, new PropertyChangedEventHandler( OnEnvmanAdditionaDetailEventMappingPropertyChanged ), "EnvmanAdditionaDetailEventMapping", StaticEnvmanAdditionalDetailResponseRelations.EnvmanAdditionaDetailEventMappingEntityUsingEamIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnEnvmanAdditionaDetailEventMappingPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticEnvmanAdditionalDetailResponseRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "EnvmanAdditionalDetailResponses", resetFKFields, new int[] { (int)EnvmanAdditionalDetailResponseFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticEnvmanAdditionalDetailResponseRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EnvmanAdditionalDetailResponseEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
	
		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EnvmanAdditionalDetailResponseRelations Relations
		{
			get	{ return new EnvmanAdditionalDetailResponseRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object to prefetch the related entity of type 'EnvmanAdditionaDetailEventMapping' for this entity.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
		public static IPrefetchPathElement2 PrefetchPathEnvmanAdditionaDetailEventMapping
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAdditionaDetailEventMappingEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAdditionaDetailEventMapping")[0], (int)ShipSure.DAL.EntityType.EnvmanAdditionalDetailResponseEntity, (int)ShipSure.DAL.EntityType.EnvmanAdditionaDetailEventMappingEntity, 0, null, null, null, null, "EnvmanAdditionaDetailEventMapping", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object to prefetch the related entity of type 'Vessel' for this entity.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)ShipSure.DAL.EntityType.EnvmanAdditionalDetailResponseEntity, (int)ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns the custom properties defined on this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The EamId property of the Entity EnvmanAdditionalDetailResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailResponse"."EamId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/>
		/// </remarks>
		public virtual System.String EamId
		{
			get { return (System.String)GetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EamId, true); }
			set	{ SetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EamId, value); }		}

		/// <summary>The EamSourceId property of the Entity EnvmanAdditionalDetailResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailResponse"."EamSourceId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/>
		/// </remarks>
		public virtual System.String EamSourceId
		{
			get { return (System.String)GetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EamSourceId, true); }
			set	{ SetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EamSourceId, value); }		}

		/// <summary>The EarCreatedBy property of the Entity EnvmanAdditionalDetailResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailResponse"."EarCreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/>
		/// </remarks>
		public virtual System.String EarCreatedBy
		{
			get { return (System.String)GetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EarCreatedBy, true); }
			set	{ SetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EarCreatedBy, value); }		}

		/// <summary>The EarCreatedOn property of the Entity EnvmanAdditionalDetailResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailResponse"."EarCreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/>
		/// </remarks>
		public virtual System.DateTime EarCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EarCreatedOn, true); }
			set	{ SetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EarCreatedOn, value); }		}

		/// <summary>The EarId property of the Entity EnvmanAdditionalDetailResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailResponse"."EarId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, True, False<br/>
		/// </remarks>
		public virtual System.String EarId
		{
			get { return (System.String)GetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EarId, true); }
			set	{ SetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EarId, value); }		}

		/// <summary>The EarIsDeleted property of the Entity EnvmanAdditionalDetailResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailResponse"."EarIsDeleted"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/>
		/// </remarks>
		public virtual System.Boolean EarIsDeleted
		{
			get { return (System.Boolean)GetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EarIsDeleted, true); }
			set	{ SetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EarIsDeleted, value); }		}

		/// <summary>The EarSourceType property of the Entity EnvmanAdditionalDetailResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailResponse"."EarSourceType"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/>
		/// </remarks>
		public virtual System.String EarSourceType
		{
			get { return (System.String)GetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EarSourceType, true); }
			set	{ SetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EarSourceType, value); }		}

		/// <summary>The EarUpdatedBy property of the Entity EnvmanAdditionalDetailResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailResponse"."EarUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/>
		/// </remarks>
		public virtual System.String EarUpdatedBy
		{
			get { return (System.String)GetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EarUpdatedBy, true); }
			set	{ SetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EarUpdatedBy, value); }		}

		/// <summary>The EarUpdatedOn property of the Entity EnvmanAdditionalDetailResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailResponse"."EarUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): Datetime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/>
		/// </remarks>
		public virtual System.DateTime EarUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EarUpdatedOn, true); }
			set	{ SetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EarUpdatedOn, value); }		}

		/// <summary>The EarValueBit property of the Entity EnvmanAdditionalDetailResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailResponse"."EarValueBit"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/>
		/// </remarks>
		public virtual Nullable<System.Boolean> EarValueBit
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EarValueBit, false); }
			set	{ SetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EarValueBit, value); }		}

		/// <summary>The EarValueDate property of the Entity EnvmanAdditionalDetailResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailResponse"."EarValueDate"<br/>
		/// Table field type characteristics (type, precision, scale, length): Datetime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/>
		/// </remarks>
		public virtual Nullable<System.DateTime> EarValueDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EarValueDate, false); }
			set	{ SetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EarValueDate, value); }		}

		/// <summary>The EarValueNumeric property of the Entity EnvmanAdditionalDetailResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailResponse"."EarValueNumeric"<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 17, 2, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/>
		/// </remarks>
		public virtual Nullable<System.Decimal> EarValueNumeric
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EarValueNumeric, false); }
			set	{ SetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EarValueNumeric, value); }		}

		/// <summary>The EarValueText property of the Entity EnvmanAdditionalDetailResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailResponse"."EarValueText"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/>
		/// </remarks>
		public virtual System.String EarValueText
		{
			get { return (System.String)GetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EarValueText, true); }
			set	{ SetValue((int)EnvmanAdditionalDetailResponseFieldIndex.EarValueText, value); }		}

		/// <summary>The Rowguid property of the Entity EnvmanAdditionalDetailResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailResponse"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EnvmanAdditionalDetailResponseFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EnvmanAdditionalDetailResponseFieldIndex.Rowguid, value); }		}

		/// <summary>The VesId property of the Entity EnvmanAdditionalDetailResponse<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionalDetailResponse"."VesId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/>
		/// </remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)EnvmanAdditionalDetailResponseFieldIndex.VesId, true); }
			set	{ SetValue((int)EnvmanAdditionalDetailResponseFieldIndex.VesId, value); }		}

		/// <summary> Gets / sets related entity of type 'EnvmanAdditionaDetailEventMappingEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual EnvmanAdditionaDetailEventMappingEntity EnvmanAdditionaDetailEventMapping
		{
			get { return _envmanAdditionaDetailEventMapping; }
			set { if(this.IsDeserializing)
				{
					SetupSyncEnvmanAdditionaDetailEventMapping(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanAdditionalDetailResponses", "EnvmanAdditionaDetailEventMapping", _envmanAdditionaDetailEventMapping, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanAdditionalDetailResponses", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. This property returns always InheritanceHierarchyType.None, so it's not in a hierarchy.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns false always. This property returns always false, so it isn't a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}


		/// <summary>Returns the EntityType value of the enumeration value which represents this Entity Type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)ShipSure.DAL.EntityType.EnvmanAdditionalDetailResponseEntity; }
		}
		
		#endregion
		
		#region Custom Entity code

		#region Custom IEntity code

		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		#endregion

		#region Custom GUICode
		#endregion

		#region Custom IDataErrorInfo code

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}

		}

		private bool _isValid;

		/// <summary>
		/// calls the Validation rules and adds the transient errors to the declared errors
		/// </summary>
		public bool ValidateThis()
		{

			foreach (var item in _validationRules)
			{
				var validationResult = item.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					SetEntityFieldError(item.Key, validationResult, false);
					OnPropertyChanged(item.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		readonly Dictionary<string, Func<string>> _validationRules =
				new Dictionary<string, Func<string>>();

		#endregion

		#region Custom IEntityAuditing code

		/// <summary>
		/// tries to set the audit fields if they exist on the Entity model.
		/// Created By (if applicable) will only be set on Create operations, all other fields will be updated
		/// </summary>
		private void SetAuditFields()
		{
			var userContext = ServiceLocator.Current.GetInstance<IContextUserService>();
			var fields = Fields.GetFieldNames();


			foreach (var field in fields)
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						if (userContext.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = userContext.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (userContext.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = userContext.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Allows us to disable entity auditing in the rare cases when this is needed (like migrating historical data)
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if (!ValidateThis())
			{
				var builder = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException(String.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, builder.ToString()),this);
			}
			
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var gen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (gen.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = gen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}


		/// <summary>Set an error on the related entity to indicate to the user on the UI that there is something wrong with the current action</summary>
		public void SetRelatedEntityFieldError(String fieldname, String result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);

		}

		#endregion
		#endregion

		#region Included code

		#endregion
	}
}
