using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'HotelDefectJobIntervalValue'.<br/><br/>
	/// </summary>
	[Serializable]
	public class HotelDefectJobIntervalValueEntity : CommonEntityBase
	{
		private HotelDefectJobEntity _hotelDefectJob;
		private PpmJobIntervalTypeEntity _ppmJobIntervalType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		static HotelDefectJobIntervalValueEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		private bool _isValid;
		
		/// <summary> Sets up the custom property hashtables. Is executed before the first instance of this entity class or deriving classes are constructed. </summary>
		private static void SetupCustomPropertyHashtables()
		{ 
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjvCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjvCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjvDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjvDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjvIntervalToValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjvIntervalValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjvUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HjvUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		#region Class Constructors
		/// <summary> CTor</summary>
		public HotelDefectJobIntervalValueEntity() : base("HotelDefectJobIntervalValueEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public HotelDefectJobIntervalValueEntity(IEntityFields2 fields) : base("HotelDefectJobIntervalValueEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this HotelDefectJobIntervalValueEntity</param>
		public HotelDefectJobIntervalValueEntity(IValidator validator) : base("HotelDefectJobIntervalValueEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="hjvId">Primary key</param>
		public HotelDefectJobIntervalValueEntity(System.String hjvId) : base("HotelDefectJobIntervalValueEntity")
		{
			InitClassEmpty(null, null);
			this.HjvId = hjvId;
		}

		/// <summary> CTor</summary>
		/// <param name="hjvId">Primary key</param>
		/// <param name="validator">The custom validator object for this HotelDefectJobIntervalValueEntity</param>
		public HotelDefectJobIntervalValueEntity(System.String hjvId, IValidator validator) : base("HotelDefectJobIntervalValueEntity")
		{
			InitClassEmpty(validator, null);
			this.HjvId = hjvId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected HotelDefectJobIntervalValueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this._validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_hotelDefectJob = (HotelDefectJobEntity)info.GetValue("_hotelDefectJob", typeof(HotelDefectJobEntity));
				if(_hotelDefectJob!=null)
				{
					_hotelDefectJob.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)info.GetValue("_ppmJobIntervalType", typeof(PpmJobIntervalTypeEntity));
				if(_ppmJobIntervalType!=null)
				{
					_ppmJobIntervalType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		
		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <remarks>Mehtod is used so we only have one two liner instead of many similar ones.</remarks>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((HotelDefectJobIntervalValueFieldIndex)fieldIndex)
			{
				case HotelDefectJobIntervalValueFieldIndex.HjbId:
					DesetupSyncHotelDefectJob(true, false);
					break;
				case HotelDefectJobIntervalValueFieldIndex.PjiId:
					DesetupSyncPpmJobIntervalType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is "Parent", the current parent object will be set to null.</summary>
		/// <param name="propertyName">Name of the related entity property, if it's a 1:1 or m:1 related entity, or one of the related collections, if it's a 1:n related entity</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by EntityFactory instances.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				case "HotelDefectJob":
					this.HotelDefectJob = (HotelDefectJobEntity)entity;
					break;
				case "PpmJobIntervalType":
					this.PpmJobIntervalType = (PpmJobIntervalTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations objects which are applicable for this entity for the field with name specified and type specified. The collection set returned contains one or more IEntityRelation objects which contain the relation and the direction in which the field is used. The returned value can be used to get the referenced related entity/collection or query which can be used to perform a query on a referenced entity / collection.</summary>
		/// <param name="fieldName">The name of the field to return the relations for.</param>
		/// <returns>Collection with IEntityRelation objects for the field specified, which is a referencing field to an entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations objects which are applicable for this entity for the field with name specified and type specified. The collection set returned contains one or more IEntityRelation objects which contain the relation and the direction in which the field is used. The returned value can be used to get the referenced related entity/collection or query which can be used to perform a query on a referenced entity / collection.</summary>
#if CF
		/// <param name="fieldName">The name of the field to return the relations for.</param>
#endif
		/// <returns>Collection with IEntityRelation objects for the field specified, which is a referencing field to an entity.</returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{ 
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "HotelDefectJob":
					toReturn.Add(Relations.HotelDefectJobEntityUsingHjbId);
					break;
				case "PpmJobIntervalType":
					toReturn.Add(Relations.PpmJobIntervalTypeEntityUsingPjiId);
					break;
			}
			return toReturn;
		}

		/// <summary> Checks the one way relations for activity status</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfActiveRelations=0;
			switch(propertyName)
			{
				case null:
					return numberOfActiveRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which holds the relation</param>
		/// <remarks>Used by prefetch path logic. Do not use directly.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "HotelDefectJob":
					SetupSyncHotelDefectJob(relatedEntity);
					break;
				case "PpmJobIntervalType":
					SetupSyncPpmJobIntervalType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of the property name specified. For 1:1 relations, specify only the propertyname of the related entity, for 1:n relations specify the collection property name of the entity to remove.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName"></param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		/// <remarks>Used by prefetch path logic. Do not use directly.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "HotelDefectJob":
					DesetupSyncHotelDefectJob(false, true);
					break;
				case "PpmJobIntervalType":
					DesetupSyncPpmJobIntervalType(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by this entity (entities that will be saved before this entity is saved, as this entity depends on them)</summary>
		/// <returns>List of referenced entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referencing by this entity (entities that will be saved after this entity is saved, as they depend on this entity to have the autonumbered fields set)</summary>
		/// <returns>List of referenced entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_hotelDefectJob!=null)
			{
				toReturn.Add(_hotelDefectJob);
			}
			if(_ppmJobIntervalType!=null)
			{
				toReturn.Add(_ppmJobIntervalType);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List of member 1:1 and m:1 related entity objects.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the member data of this entity to the serialization info.</summary>
		/// <remarks>The related entities are only serialized when the entity isn't marked for deletion.</remarks>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_hotelDefectJob", (!this.MarkedForDeletion?_hotelDefectJob:null));
				info.AddValue("_ppmJobIntervalType", (!this.MarkedForDeletion?_ppmJobIntervalType:null));
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns all IEntityRelation implementations for contained entities not as embedded object. So related entities to scan</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new HotelDefectJobIntervalValueRelations().GetAllRelations();
		}
		
		/// <summary>Retrieves the related entity of type 'HotelDefectJobEntity' using a relation of type 'N:1'</summary>
		/// <returns>A IRelationPredicateBucket object which contains the predicateexpression and relations which are necessary to get the requested related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectJob()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectJobFields.HjbId, null, ComparisonOperator.Equal, this.HjbId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'PpmJobIntervalTypeEntity' using a relation of type 'N:1'</summary>
		/// <returns>A IRelationPredicateBucket object which contains the predicateexpression and relations which are necessary to get the requested related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobIntervalType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobIntervalTypeFields.PjiId, null, ComparisonOperator.Equal, this.PjiId));
			return bucket;
		}
		

		/// <summary>Gets a new instance of an IEntityFactory2 object which is used to create new entities</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectJobIntervalValueEntityFactory));
		}


		/// <summary>Adds the member entity collections to queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the member entity collections from queue specified and assign it to the Queue member specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>True if it has, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Creates a dictionary of related entities (in the form of IEntityCollection2 and IEntity2 references), stored with a key
		/// which is the name of the member variable holding it.</summary>
		/// <returns>IDictionary ready for use with prefetch paths</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("HotelDefectJob", _hotelDefectJob);
			toReturn.Add("PpmJobIntervalType", _ppmJobIntervalType);
			return toReturn;
		}
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#endregion


		/// <summary> Removes the sync logic for member _hotelDefectJob</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncHotelDefectJob(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _hotelDefectJob, new PropertyChangedEventHandler( OnHotelDefectJobPropertyChanged ), "HotelDefectJob", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectJobIntervalValueRelations.HotelDefectJobEntityUsingHjbIdStatic, true, signalRelatedEntity, "HotelDefectJobIntervalValues", resetFKFields, new int[] { (int)HotelDefectJobIntervalValueFieldIndex.HjbId } );		
			_hotelDefectJob = null;
		}
		
		/// <summary> setups the sync logic for member _hotelDefectJob</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHotelDefectJob(IEntityCore relatedEntity)
		{
			if(_hotelDefectJob!=relatedEntity)
			{		
				DesetupSyncHotelDefectJob(true, true);
				_hotelDefectJob = (HotelDefectJobEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _hotelDefectJob, new PropertyChangedEventHandler( OnHotelDefectJobPropertyChanged ), "HotelDefectJob", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectJobIntervalValueRelations.HotelDefectJobEntityUsingHjbIdStatic, true, new string[0] );
			}
		}
		
		
		/// <summary> Handles property changed events on the referenced entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnHotelDefectJobPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary> Removes the sync logic for member _ppmJobIntervalType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmJobIntervalType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectJobIntervalValueRelations.PpmJobIntervalTypeEntityUsingPjiIdStatic, true, signalRelatedEntity, "HotelDefectJobIntervalValues", resetFKFields, new int[] { (int)HotelDefectJobIntervalValueFieldIndex.PjiId } );		
			_ppmJobIntervalType = null;
		}
		
		/// <summary> setups the sync logic for member _ppmJobIntervalType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobIntervalType(IEntityCore relatedEntity)
		{
			if(_ppmJobIntervalType!=relatedEntity)
			{		
				DesetupSyncPpmJobIntervalType(true, true);
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectJobIntervalValueRelations.PpmJobIntervalTypeEntityUsingPjiIdStatic, true, new string[0] );
			}
		}
		
		
		/// <summary> Handles property changed events on the referenced entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPpmJobIntervalTypePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
				/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this HotelDefectJobIntervalValueEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}


		/// <summary>Gets the Relations collection with the relations of this entity to other entities. Useful for using in the Relations property on datasets.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectJobIntervalValueRelations Relations
		{
			get {return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectJobIntervalValueRelations();}
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectJob' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectJob
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectJobEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectJob")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectJobIntervalValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectJobEntity, 0, null, null, null, null, "HotelDefectJob", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmJobIntervalType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmJobIntervalType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobIntervalTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobIntervalType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectJobIntervalValueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, 0, null, null, null, null, "PpmJobIntervalType", RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field, per field for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field, per field for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The HjbId property of the Entity HotelDefectJobIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectJobIntervalValue"."HjbId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is autoincrement, is unique): True, False, False<br/></remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", Justification="Designer doesn't generate autodettected property names.")]
		public virtual System.String HjbId
		{
			get { return (System.String)GetValue((int)HotelDefectJobIntervalValueFieldIndex.HjbId, true); }
			set	{ SetValue((int)HotelDefectJobIntervalValueFieldIndex.HjbId, value); }
		}

		/// <summary>The HjvCreatedBy property of the Entity HotelDefectJobIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectJobIntervalValue"."HjvCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is autoincrement, is unique): False, False, False<br/></remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", Justification="Designer doesn't generate autodettected property names.")]
		public virtual System.String HjvCreatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectJobIntervalValueFieldIndex.HjvCreatedBy, true); }
			set	{ SetValue((int)HotelDefectJobIntervalValueFieldIndex.HjvCreatedBy, value); }
		}

		/// <summary>The HjvCreatedOn property of the Entity HotelDefectJobIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectJobIntervalValue"."HjvCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is autoincrement, is unique): False, False, False<br/></remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", Justification="Designer doesn't generate autodettected property names.")]
		public virtual System.DateTime HjvCreatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectJobIntervalValueFieldIndex.HjvCreatedOn, true); }
			set	{ SetValue((int)HotelDefectJobIntervalValueFieldIndex.HjvCreatedOn, value); }
		}

		/// <summary>The HjvDeleted property of the Entity HotelDefectJobIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectJobIntervalValue"."HjvDeleted"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is autoincrement, is unique): False, False, False<br/>Default value: ((0))</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", Justification="Designer doesn't generate autodettected property names.")]
		public virtual System.Boolean HjvDeleted
		{
			get { return (System.Boolean)GetValue((int)HotelDefectJobIntervalValueFieldIndex.HjvDeleted, true); }
			set	{ SetValue((int)HotelDefectJobIntervalValueFieldIndex.HjvDeleted, value); }
		}

		/// <summary>The HjvDescription property of the Entity HotelDefectJobIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectJobIntervalValue"."HjvDescription"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 250<br/>Table field behavior characteristics (is nullable, is autoincrement, is unique): False, False, False<br/></remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", Justification="Designer doesn't generate autodettected property names.")]
		public virtual System.String HjvDescription
		{
			get { return (System.String)GetValue((int)HotelDefectJobIntervalValueFieldIndex.HjvDescription, true); }
			set	{ SetValue((int)HotelDefectJobIntervalValueFieldIndex.HjvDescription, value); }
		}

		/// <summary>The HjvId property of the Entity HotelDefectJobIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectJobIntervalValue"."HjvId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is autoincrement, is unique): False, True , False<br/></remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", Justification="Designer doesn't generate autodettected property names.")]
		public virtual System.String HjvId
		{
			get { return (System.String)GetValue((int)HotelDefectJobIntervalValueFieldIndex.HjvId, true); }
			set	{ SetValue((int)HotelDefectJobIntervalValueFieldIndex.HjvId, value); }
		}

		/// <summary>The HjvIntervalToValue property of the Entity HotelDefectJobIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectJobIntervalValue"."HjvIntervalToValue"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is autoincrement, is unique): True, False, False<br/></remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", Justification="Designer doesn't generate autodettected property names.")]
		public virtual Nullable<System.Int32> HjvIntervalToValue
		{
			get { return (Nullable<System.Int32>)GetValue((int)HotelDefectJobIntervalValueFieldIndex.HjvIntervalToValue, false); }
			set	{ SetValue((int)HotelDefectJobIntervalValueFieldIndex.HjvIntervalToValue, value); }
		}

		/// <summary>The HjvIntervalValue property of the Entity HotelDefectJobIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectJobIntervalValue"."HjvIntervalValue"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is autoincrement, is unique): True, False, False<br/></remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", Justification="Designer doesn't generate autodettected property names.")]
		public virtual Nullable<System.Int32> HjvIntervalValue
		{
			get { return (Nullable<System.Int32>)GetValue((int)HotelDefectJobIntervalValueFieldIndex.HjvIntervalValue, false); }
			set	{ SetValue((int)HotelDefectJobIntervalValueFieldIndex.HjvIntervalValue, value); }
		}

		/// <summary>The HjvUpdatedBy property of the Entity HotelDefectJobIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectJobIntervalValue"."HjvUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is autoincrement, is unique): False, False, False<br/></remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", Justification="Designer doesn't generate autodettected property names.")]
		public virtual System.String HjvUpdatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectJobIntervalValueFieldIndex.HjvUpdatedBy, true); }
			set	{ SetValue((int)HotelDefectJobIntervalValueFieldIndex.HjvUpdatedBy, value); }
		}

		/// <summary>The HjvUpdatedOn property of the Entity HotelDefectJobIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectJobIntervalValue"."HjvUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is autoincrement, is unique): False, False, False<br/></remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", Justification="Designer doesn't generate autodettected property names.")]
		public virtual System.DateTime HjvUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectJobIntervalValueFieldIndex.HjvUpdatedOn, true); }
			set	{ SetValue((int)HotelDefectJobIntervalValueFieldIndex.HjvUpdatedOn, value); }
		}

		/// <summary>The PjiId property of the Entity HotelDefectJobIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectJobIntervalValue"."PjiId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is autoincrement, is unique): False, False, False<br/></remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", Justification="Designer doesn't generate autodettected property names.")]
		public virtual System.String PjiId
		{
			get { return (System.String)GetValue((int)HotelDefectJobIntervalValueFieldIndex.PjiId, true); }
			set	{ SetValue((int)HotelDefectJobIntervalValueFieldIndex.PjiId, value); }
		}

		/// <summary>The Rowguid property of the Entity HotelDefectJobIntervalValue<br/><br/></summary>
		/// <remarks>Mapped on replicated table field: "HotelDefectJobIntervalValue"."Rowguid"<br/>Replicated table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Replicated table field behavior characteristics (is nullable, is autoincrement, is unique): False, False, False<br/>Default value: (newsequentialid())</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", Justification="Designer doesn't generate autodettected property names.")]
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)HotelDefectJobIntervalValueFieldIndex.Rowguid, true); }
			set	{ SetValue((int)HotelDefectJobIntervalValueFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'HotelDefectJobEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual HotelDefectJobEntity HotelDefectJob
		{
			get { return _hotelDefectJob; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncHotelDefectJob(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectJobIntervalValues", "HotelDefectJob", _hotelDefectJob, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmJobIntervalTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmJobIntervalTypeEntity PpmJobIntervalType
		{
			get { return _ppmJobIntervalType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmJobIntervalType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectJobIntervalValues", "PpmJobIntervalType", _ppmJobIntervalType, true); 
				}
			}
		}

		/// <summary>Returns the InheritanceHierarchyType value for this entity instance.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity instance is a subtype of other entities. Only useful for entities using TargetPerEntityHierarchy, for all other types it returns false.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectJobIntervalValueEntity; }
		}

		/// <summary>Called when [initialized].</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Event signaling that the entity became valid or invalid based on entity specific rules</summary>
		public event EventHandler ValidationChanged;
		/// <summary>Returns track of whether the entity is valid or not.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set { 
				if (_isValid != value) { 
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Runs entity specific validation rules.</summary>
		public bool ValidateThis()
		{
			foreach (var entry in _validationRules)
			{
				var result = entry.Value();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(entry.Key, result, false);
					OnPropertyChanged(entry.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#region Auditing

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			var ctxUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						if (ctxUserService.GetCurrentUser().UserId!=null)
						{
							Fields[field].CurrentValue = ctxUserService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{

						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if(field.EndsWith("UpdatedBy"))
				{
					if (ctxUserService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = ctxUserService.GetCurrentUser().UserId;
					}
				}
				if(field.EndsWith("UpdatedOn"))
				{

					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// By default, the created and updated audit fields are set automatically before the entity is saved.
		/// When you set this to true, the audit fields are left as they are.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		/// <summary>This method is called just before the save action is performed; it sets the audit fields, validates the entity and generates the primary key when needed</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
				SetAuditFields();
			if (!ValidateThis())
			{
				var builder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyValuePair in DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(keyValuePair.Value);
					}
				}
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
					builder, this);
			}
			if (this.IsNew)
			{
				//effectively do this only in the case of primary keys
				if (PrimaryKeyFields.Count == 1)
				{
					//we only support this for strings for now
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						//only if set to null
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var generatePrimaryKey = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatePrimaryKey;
							}
						}
					}
				}
			}
		}

		#region validationRules
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname,result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Models LLBLGEnPro member variable names for entity relations. These names are used for property names, directional variables names and filter names</summary>
		public static class MemberNames
		{
			/// <summary>Member name HotelDefectJob</summary>
			public static readonly string HotelDefectJob = "HotelDefectJob";
			/// <summary>Member name PpmJobIntervalType</summary>
			public static readonly string PpmJobIntervalType = "PpmJobIntervalType";
		}
	}
}
