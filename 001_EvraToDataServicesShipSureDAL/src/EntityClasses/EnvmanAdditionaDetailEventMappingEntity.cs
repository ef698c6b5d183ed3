///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EnvmanAdditionaDetailEventMapping'.<br/><br/></summary>
	[Serializable]
	public class EnvmanAdditionaDetailEventMappingEntity : CommonEntityBase
	{
		private EntityCollection<EnvmanAdditionalDetailResponseEntity>	_envmanAdditionalDetailResponses;
		private EnvmanAdditionalDetailLibraryEntity _envmanAdditionalDetailLibrary;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name EnvmanAdditionalDetailLibrary</summary>
			public static readonly string EnvmanAdditionalDetailLibrary = "EnvmanAdditionalDetailLibrary";
			/// <summary>Member name EnvmanAdditionalDetailResponses</summary>
			public static readonly string EnvmanAdditionalDetailResponses = "EnvmanAdditionalDetailResponses";
		}

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static EnvmanAdditionaDetailEventMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="EnvmanAdditionaDetailEventMappingEntity"/> class.</summary>
		public EnvmanAdditionaDetailEventMappingEntity():base("EnvmanAdditionaDetailEventMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="EnvmanAdditionaDetailEventMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EnvmanAdditionaDetailEventMappingEntity(IEntityFields2 fields):base("EnvmanAdditionaDetailEventMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="EnvmanAdditionaDetailEventMappingEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this EnvmanAdditionaDetailEventMappingEntity</param>
		public EnvmanAdditionaDetailEventMappingEntity(IValidator validator):base("EnvmanAdditionaDetailEventMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="EnvmanAdditionaDetailEventMappingEntity"/> class.</summary>
		/// <param name="eamId">PK value for EnvmanAdditionaDetailEventMapping which data should be fetched into this EnvmanAdditionaDetailEventMapping object</param>
		public EnvmanAdditionaDetailEventMappingEntity(System.String eamId):base("EnvmanAdditionaDetailEventMappingEntity")
		{
			InitClassEmpty(null, null);
			this.EamId = eamId;
		}

		/// <summary>Initializes a new instance of the <see cref="EnvmanAdditionaDetailEventMappingEntity"/> class.</summary>
		/// <param name="eamId">PK value for EnvmanAdditionaDetailEventMapping which data should be fetched into this EnvmanAdditionaDetailEventMapping object</param>
		/// <param name="validator">The custom validator object for this EnvmanAdditionaDetailEventMappingEntity</param>
		public EnvmanAdditionaDetailEventMappingEntity(System.String eamId, IValidator validator):base("EnvmanAdditionaDetailEventMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.EamId = eamId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EnvmanAdditionaDetailEventMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_envmanAdditionalDetailResponses = (EntityCollection<EnvmanAdditionalDetailResponseEntity>)info.GetValue("_envmanAdditionalDetailResponses", typeof(EntityCollection<EnvmanAdditionalDetailResponseEntity>));
				_envmanAdditionalDetailLibrary = (EnvmanAdditionalDetailLibraryEntity)info.GetValue("_envmanAdditionalDetailLibrary", typeof(EnvmanAdditionalDetailLibraryEntity));
				if(_envmanAdditionalDetailLibrary!=null)
				{
					_envmanAdditionalDetailLibrary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field has been changed. This can be used from exposed methods which set a new value for a field and which belong to a relation for which Delete Rule is set to Cascade.<br/>
		/// Normally this method isn't visible, but when you're using derived classes inside the same namespace it can be handy to explicitly call it from them.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((EnvmanAdditionaDetailEventMappingFieldIndex)fieldIndex)
			{
				case EnvmanAdditionaDetailEventMappingFieldIndex.EadId:
					DesetupSyncEnvmanAdditionalDetailLibrary(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EnvmanAdditionalDetailLibrary":
					this.EnvmanAdditionalDetailLibrary = (EnvmanAdditionalDetailLibraryEntity)entity;
					break;

				case "EnvmanAdditionalDetailResponses":
					this.EnvmanAdditionalDetailResponses.Add((EnvmanAdditionalDetailResponseEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, which have the FieldData of the field mentioned as the FK fields.</summary>
		/// <param name="fieldName">Name of the field for which to get the relations.</param>
		/// <returns>RelationCollection with the relations in which this entity has a FK field for the field mentioned.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EnvmanAdditionalDetailLibrary":
					toReturn.Add(EnvmanAdditionaDetailEventMappingEntity.Relations.EnvmanAdditionalDetailLibraryEntityUsingEadId);
					break;
				case "EnvmanAdditionalDetailResponses":
					toReturn.Add(EnvmanAdditionaDetailEventMappingEntity.Relations.EnvmanAdditionalDetailResponseEntityUsingEamId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether a one way relation has been set</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EnvmanAdditionalDetailLibrary":
					SetupSyncEnvmanAdditionalDetailLibrary(relatedEntity);
					break;
				case "EnvmanAdditionalDetailResponses":
					this.EnvmanAdditionalDetailResponses.Add((EnvmanAdditionalDetailResponseEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which has the name specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EnvmanAdditionalDetailLibrary":
					DesetupSyncEnvmanAdditionalDetailLibrary(false, true);
					break;
				case "EnvmanAdditionalDetailResponses":
					this.PerformRelatedEntityRemoval(this.EnvmanAdditionalDetailResponses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities related to this instance which depend on this entity, meaning entities of which this entity is a PK component of.</summary>
		/// <returns>List with entities related to this entity instance which are depending on this entity instance.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities related to this instance on which this entity depends, meaning entities of which this entity is a FK component of.</summary>
		/// <returns>List with entities related to this entity instance on which this entity instance depends.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_envmanAdditionalDetailLibrary!=null)
			{
				toReturn.Add(_envmanAdditionalDetailLibrary);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all the member entity collections stored in this entity.</summary>
		/// <returns>List with entity collection objects with the entity collections which are also stored in this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.EnvmanAdditionalDetailResponses);
			return toReturn;
		}

		/// <summary>GetBinary support function. Gets all the objectdata required to persist the fields in this class. </summary>
		/// <param name="info">Serialization Info</param>
		/// <param name="context">context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_envmanAdditionalDetailResponses", ((_envmanAdditionalDetailResponses!=null) && (_envmanAdditionalDetailResponses.Count>0) && !this.MarkedForDeletion)?_envmanAdditionalDetailResponses:null);
				info.AddValue("_envmanAdditionalDetailLibrary", (!this.MarkedForDeletion?_envmanAdditionalDetailLibrary:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EnvmanAdditionaDetailEventMappingRelations().GetAllRelations();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		/// <summary>Get all relations of this entity with the entity of the Type provided</summary>
		/// <returns>IRelationPredicateBucket instance to pass under a Get Ilist of entity Method into FetchEntityCollection method to fetch the collection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAdditionalDetailResponses()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAdditionalDetailResponseFields.EamId, null, ComparisonOperator.Equal, this.EamId));
			return bucket;
		}

		/// <summary>Get all relations of this entity with the entity of the Type provided</summary>
		/// <returns>IRelationPredicateBucket instance to pass under a Get Ilist of entity Method into FetchEntityCollection method to fetch the collection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAdditionalDetailLibrary()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAdditionalDetailLibraryFields.EadId, null, ComparisonOperator.Equal, this.EadId));
			return bucket;
		}

		// __LLBLGENPRO_USER_CODE_REGION_END
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAdditionaDetailEventMappingEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collection queue (recursive), which are referenced by properties of this entity. </summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_envmanAdditionalDetailResponses);
		}

		/// <summary>Gets from the queue the member collections (recursive), which are referenced by properties of this entity. </summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_envmanAdditionalDetailResponses = (EntityCollection<EnvmanAdditionalDetailResponseEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has the member entity collections, which aren't empty. Only in that case hasdata is true.</summary>
		/// <returns>true if this entity has member entity collections with filled collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_envmanAdditionalDetailResponses!=null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Determines which member entity collections should be created based on the boolean queue passed in (recursive)</summary>
		/// <param name="collectionsQueue">Queue with member collections to create</param>
		/// <param name="requiredQueue">Queue with boolean values which indicate whether they should be created</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EnvmanAdditionalDetailResponseEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAdditionalDetailResponseEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in a dictionary, keyed by property name. </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EnvmanAdditionalDetailLibrary", _envmanAdditionalDetailLibrary);
			toReturn.Add("EnvmanAdditionalDetailResponses", _envmanAdditionalDetailResponses);
			return toReturn;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START PropertySetterMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DataBinding Attributes</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EamCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EamCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EamDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EamId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EamIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EamIsMandatory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EamSortNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EamUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EamUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		private void DesetupSyncEnvmanAdditionalDetailLibrary(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _envmanAdditionalDetailLibrary, new PropertyChangedEventHandler( OnEnvmanAdditionalDetailLibraryPropertyChanged ), "EnvmanAdditionalDetailLibrary", StaticEnvmanAdditionaDetailEventMappingRelations.EnvmanAdditionalDetailLibraryEntityUsingEadIdStatic, true, signalRelatedEntity, "EnvmanAdditionaDetailEventMappings", resetFKFields, new int[] { (int)EnvmanAdditionaDetailEventMappingFieldIndex.EadId } );
			_envmanAdditionalDetailLibrary = null;
		}
		
		/// <summary>setups the sync logic for member _envmanAdditionalDetailLibrary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAdditionalDetailLibrary(IEntityCore relatedEntity)
		{
			if(_envmanAdditionalDetailLibrary!=relatedEntity)
			{
				DesetupSyncEnvmanAdditionalDetailLibrary(true, true);
				_envmanAdditionalDetailLibrary = (EnvmanAdditionalDetailLibraryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanAdditionalDetailLibrary, new PropertyChangedEventHandler( OnEnvmanAdditionalDetailLibraryPropertyChanged ), "EnvmanAdditionalDetailLibrary", StaticEnvmanAdditionaDetailEventMappingRelations.EnvmanAdditionalDetailLibraryEntityUsingEadIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which were relayed by the base class via the OnRelatedPropertyChanged. It will check if the passed in parameter equals a property name of a 1:1 relation which has its PK side in this entity. If so, the passed in event will be procesed so the load on demand logic will fetch the data of that related entity when requested.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event parameters</param>
		private void OnEnvmanAdditionalDetailLibraryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EnvmanAdditionaDetailEventMappingEntity</param>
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
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EnvmanAdditionaDetailEventMappingRelations Relations
		{
			get	{ return new EnvmanAdditionaDetailEventMappingRelations(); }
		}
		

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		/// <summary>Returns a new IPrefetchPathElement object which contains all information to prefetch the related entities of type 'EnvmanAdditionalDetailResponseEntity' which are related to this entity.</summary>
		/// <returns>A new IPrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAdditionalDetailResponses
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<EnvmanAdditionalDetailResponseEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAdditionalDetailResponseEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAdditionalDetailResponses")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdditionaDetailEventMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdditionalDetailResponseEntity, 0, null, null, null, null, "EnvmanAdditionalDetailResponses", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}


		/// <summary>Returns a new IPrefetchPathElement object which contains all information to prefetch the related entities of type 'EnvmanAdditionalDetailLibraryEntity' which are related to this entity.</summary>
		/// <returns>A new IPrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAdditionalDetailLibrary
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAdditionalDetailLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAdditionalDetailLibrary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdditionaDetailEventMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdditionalDetailLibraryEntity, 0, null, null, null, null, "EnvmanAdditionalDetailLibrary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets/sets the custom properties for this instance of EnvmanAdditionaDetailEventMappingEntity</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}


		/// <summary>Gets the custom properties for the fields for this entitytype.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}


		/// <summary>Gets the custom properties for the fields for this instance of EnvmanAdditionaDetailEventMappingEntity</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The EadId property of the Entity EnvmanAdditionaDetailEventMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionaDetailEventMapping"."EadId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, false, false<br/>Other characteristics: </remarks>
		public virtual System.String EadId
		{
			get { return (System.String)GetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.EadId, true); }
			set	{ SetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.EadId, value); }
		}

		/// <summary>The EamCreatedBy property of the Entity EnvmanAdditionaDetailEventMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionaDetailEventMapping"."EamCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, false, false<br/>Other characteristics: </remarks>
		public virtual System.String EamCreatedBy
		{
			get { return (System.String)GetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.EamCreatedBy, true); }
			set	{ SetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.EamCreatedBy, value); }
		}

		/// <summary>The EamCreatedOn property of the Entity EnvmanAdditionaDetailEventMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionaDetailEventMapping"."EamCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, false, false<br/>Other characteristics: </remarks>
		public virtual System.DateTime EamCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.EamCreatedOn, true); }
			set	{ SetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.EamCreatedOn, value); }
		}

		/// <summary>The EamDescription property of the Entity EnvmanAdditionaDetailEventMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionaDetailEventMapping"."EamDescription"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, false, false<br/>Other characteristics: </remarks>
		public virtual System.String EamDescription
		{
			get { return (System.String)GetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.EamDescription, true); }
			set	{ SetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.EamDescription, value); }
		}

		/// <summary>The EamId property of the Entity EnvmanAdditionaDetailEventMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionaDetailEventMapping"."EamId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, true, false<br/>Other characteristics: </remarks>
		public virtual System.String EamId
		{
			get { return (System.String)GetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.EamId, true); }
			set	{ SetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.EamId, value); }
		}

		/// <summary>The EamIsActive property of the Entity EnvmanAdditionaDetailEventMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionaDetailEventMapping"."EamIsActive"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, false, false<br/>Other characteristics: Defaultsto:  ((1))<br/></remarks>
		public virtual System.Boolean EamIsActive
		{
			get { return (System.Boolean)GetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.EamIsActive, true); }
			set	{ SetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.EamIsActive, value); }
		}

		/// <summary>The EamIsMandatory property of the Entity EnvmanAdditionaDetailEventMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionaDetailEventMapping"."EamIsMandatory"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, false, false<br/>Other characteristics: Defaultsto:  ((1))<br/></remarks>
		public virtual System.Boolean EamIsMandatory
		{
			get { return (System.Boolean)GetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.EamIsMandatory, true); }
			set	{ SetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.EamIsMandatory, value); }
		}

		/// <summary>The EamSortNo property of the Entity EnvmanAdditionaDetailEventMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionaDetailEventMapping"."EamSortNo"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 2, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, false, false<br/>Other characteristics: Defaultsto:  ((1))<br/></remarks>
		public virtual Nullable<System.Decimal> EamSortNo
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.EamSortNo, false); }
			set	{ SetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.EamSortNo, value); }
		}

		/// <summary>The EamUpdatedBy property of the Entity EnvmanAdditionaDetailEventMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionaDetailEventMapping"."EamUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, false, false<br/>Other characteristics: </remarks>
		public virtual System.String EamUpdatedBy
		{
			get { return (System.String)GetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.EamUpdatedBy, true); }
			set	{ SetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.EamUpdatedBy, value); }
		}

		/// <summary>The EamUpdatedOn property of the Entity EnvmanAdditionaDetailEventMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionaDetailEventMapping"."EamUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, false, false<br/>Other characteristics: </remarks>
		public virtual System.DateTime EamUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.EamUpdatedOn, true); }
			set	{ SetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.EamUpdatedOn, value); }
		}

		/// <summary>The EntId property of the Entity EnvmanAdditionaDetailEventMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionaDetailEventMapping"."EntId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, false, false<br/>Other characteristics: </remarks>
		public virtual System.String EntId
		{
			get { return (System.String)GetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.EntId, true); }
			set	{ SetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.EntId, value); }
		}

		/// <summary>The Rowguid property of the Entity EnvmanAdditionaDetailEventMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EnvmanAdditionaDetailEventMapping"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, false, false<br/>Other characteristics: Defaultsto:  ((newid()))<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EnvmanAdditionaDetailEventMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'EnvmanAdditionalDetailResponseEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EnvmanAdditionalDetailResponseEntity))]
		public virtual EntityCollection<EnvmanAdditionalDetailResponseEntity> EnvmanAdditionalDetailResponses
		{
			get { return GetOrCreateEntityCollection<EnvmanAdditionalDetailResponseEntity, EnvmanAdditionalDetailResponseEntityFactory>("EnvmanAdditionaDetailEventMapping", true, false, ref _envmanAdditionalDetailResponses); }
		}

		/// <summary>Gets / sets related entity of type 'EnvmanAdditionalDetailLibraryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual EnvmanAdditionalDetailLibraryEntity EnvmanAdditionalDetailLibrary
		{
			get
			{
				return _envmanAdditionalDetailLibrary;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncEnvmanAdditionalDetailLibrary(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "EnvmanAdditionaDetailEventMappings", "EnvmanAdditionalDetailLibrary", _envmanAdditionalDetailLibrary, true);
				}
			}
		}

		/// <summary>Returns the value of the hierarchy column inside the field list of this entity. Raises an exception if the entity isn't in a hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}		

		/// <summary>Returns true if this entity is a subtype inside a type hierarchy, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}


		/// <summary>Gets/Sets the EntityType of this instance.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAdditionaDetailEventMappingEntity; }
		}


		#endregion


		#region Custom Entity code

		/// <summary>
		/// Called when [initialized].
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		/// <summary>
		/// Raised when the validation state of the entity changes.
		/// </summary>
		public event System.EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// Gets or sets a value indicating whether [is valid entity].
		/// </summary>
		/// <value>
		/// <c>true</c> if [is valid entity]; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// The Validators for Field/Validation error to be fired in case of the validation failures.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Will validate on the entity , on some pre-defined validations. Customize it to suit your needs.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{


			foreach (var validator in _validationRules)
			{
				var result = validator.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validator.Key, result, false);
					OnPropertyChanged(validator.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var hdrContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var item in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					//Set created user and time stamps only if the entity is new.
					if (item.EndsWith("CreatedBy"))
					{
						if (hdrContext.GetCurrentUser().UserId != null)
							Fields[item].CurrentValue = hdrContext.GetCurrentUser().UserId;
					}
					if (item.EndsWith("CreatedOn"))
					{
						Fields[item].CurrentValue = DateTime.Now;
					}
				}
				//Set the updated time stamps and user fields.
				if (item.EndsWith("UpdatedBy"))
				{
					if (hdrContext.GetCurrentUser().UserId != null)
						Fields[item].CurrentValue = hdrContext.GetCurrentUser().UserId;
				}
				if (item.EndsWith("UpdatedOn"))
				{
					Fields[item].CurrentValue = DateTime.Now;
				}
			}
		}

		#region AutoAuditing

		/// <summary>
		/// Gets or sets a value indicating whether [by pass automatic auditing].
		/// </summary>
		/// <value>
		///   <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		/// <summary>
		/// Called before the entity is saved: sets the audit fields, validates the entity and generates the primary key for new entities.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				StringBuilder errorMessages = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(System.Environment.NewLine);
						errorMessages.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. " +
				"Please review the following errors - " + System.Environment.NewLine + errorMessages.ToString(), this);
			}

			if (IsNew)
			{
				//Check if the entity has a single string primary key and a EvraTo standard identifier.
				if (this.PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var idGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						
						if (idGenerator.IsEvraToStandardIdentifier(this))
						{
						   var id = idGenerator.GeneratePrimaryKey(this);
						   PrimaryKeyFields[0].CurrentValue = id;
						}
					}


				}
			}
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion
	}
}
