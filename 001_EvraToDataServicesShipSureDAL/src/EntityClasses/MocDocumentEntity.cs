using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'MocDocument'.<br/><br/>
	/// </summary>
	[global::System.Serializable]
	public class MocDocumentEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private MocAttributeLookupEntity _mocAttributeLookup;
		private MocDetailEntity _mocDetail;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static MocDocumentEntity()
		{
			// The shared custom-property tables must exist before any instance asks for them. They
			// are filled once per type and are meant to be read-only afterwards.
			SetupCustomPropertyHashtables();
		}
	/// <summary>
	/// Describes whether the current entity is considered valid by the Validation mechanism
	/// (It describes whether there isn't any Entity Level or any Field Level validation errors)
	/// </summary>
	private bool _isValid;
    /// <summary>
    /// A list that contains all of the validation rules and the matching rules messages
    /// </summary>
    private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

		/// <summary>Gets / sets the path of the file belonging to this document.</summary>
		public string FilePath { get; set; }

		/// <summary>Gets / sets a unique identifier for this document instance.</summary>
		public global::System.Guid UniqueIdentifier { get; set; }

		#region Class Constructors

		/// <summary>Initializes a new instance of the <see cref="MocDocumentEntity"/> class.</summary>
		public MocDocumentEntity():base("MocDocumentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="MocDocumentEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the Fields object of this entity.</param>
		public MocDocumentEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("MocDocumentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MocDocumentEntity</param>
		public MocDocumentEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MocDocumentEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="MocDocumentEntity"/> class.</summary>
		/// <param name="mdtId">PK value for MocDocument which data should be fetched into this MocDocument object</param>
		public MocDocumentEntity(System.String mdtId):base("MocDocumentEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key. Nothing is fetched here; the entity still needs a separate
			// fetch to be filled.
			MdtId = mdtId;
		}

		/// <summary>Initializes a new instance of the <see cref="MocDocumentEntity"/> class.</summary>
		/// <param name="mdtId">PK value for MocDocument which data should be fetched into this MocDocument object</param>
		/// <param name="validator">The custom validator object for this MocDocumentEntity</param>
		public MocDocumentEntity(System.String mdtId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MocDocumentEntity")
		{
			InitClassEmpty(validator, null);
			MdtId = mdtId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected MocDocumentEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		    // Deserialization bypasses field initializers, so the rule dictionary must be
		    // recreated here or ValidateThis would fail on a null reference.
		    _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

			// In Fast optimization mode the related entities are neither written nor read here;
			// the base serializer handles them. The same check appears in GetObjectData, and both
			// sides must agree.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_mocAttributeLookup = (MocAttributeLookupEntity)info.GetValue("_mocAttributeLookup", typeof(MocAttributeLookupEntity));
				if(_mocAttributeLookup!=null)
				{
					// Event subscriptions are not serialized, so the AfterSave handlers have to be
					// reattached to the restored related entities.
					_mocAttributeLookup.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_mocDetail = (MocDetailEntity)info.GetValue("_mocDetail", typeof(MocDetailEntity));
				if(_mocDetail!=null)
				{
					_mocDetail.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		/// <summary> Performs the desync setup when a FK field has changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the loaded related entity, because it no longer
			// matches the key. The key itself is kept: resetFKFields is false.
			switch((MocDocumentFieldIndex)fieldIndex)
			{
				case MocDocumentFieldIndex.MoaId:
					DesetupSyncMocAttributeLookup(true, false);
					break;
				case MocDocumentFieldIndex.ModId:
					DesetupSyncMocDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Sets the related entity property with the passed in name to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">entity object that represents the given Type.</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "MocAttributeLookup":
					this.MocAttributeLookup = (MocAttributeLookupEntity)entity;
					break;
				case "MocDetail":
					this.MocDetail = (MocDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets the relations of type MocDocumentEntity to the entity with the passed in fieldName.</summary>
		/// <param name="fieldName">Name of the field to get the relation for.</param>
		/// <returns></returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return MocDocumentEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Static method which gets the relations of type MocDocumentEntity to the entity with the passed in fieldName.</summary>
		/// <param name="fieldName">Name of the field to get the relation for.</param>
		/// <returns></returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "MocAttributeLookup":
					relations.Add(MocDocumentEntity.Relations.MocAttributeLookupEntityUsingMoaId);
					break;
				case "MocDetail":
					relations.Add(MocDocumentEntity.Relations.MocDetailEntityUsingModId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in
		/// name is null, it'll check itself</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check this object.</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property links to a collection, it will add the entity specified to
		/// that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which should be set.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MocAttributeLookup":
					this.SetupSyncMocAttributeLookup(relatedEntity);
					break;
				case "MocDetail":
					this.SetupSyncMocDetail(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary> Unsets the related entity property to the entity specified. If the property links to a collection, it will remove the entity specified from
		/// that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property which should be set.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "MocAttributeLookup":
					// When a relation is unset, the foreign key field is also reset, so the key
					// stops pointing at the removed entity.
					this.DesetupSyncMocAttributeLookup(false, true);
					break;
				case "MocDetail":
					this.DesetupSyncMocDetail(false, true);
					break;
				default:
					break;
			}
		}		

		/// <summary>Gets a list of all entities referenced in fields of the current entity. When the list is retrieved, make sure all entities returned are populated,
		/// otherwise they're skipped.</summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on the current entity, via fields of themselves. When the list is retrieved, make sure all entities returned are populated,
		/// otherwise they're skipped.</summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_mocAttributeLookup!=null)
			{
				toReturn.Add(_mocAttributeLookup);
			}
			if(_mocDetail!=null)
			{
				toReturn.Add(_mocDetail);
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. When the list is retrieved, make sure all entities returned are populated,
		/// otherwise they're skipped.</summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class'
		/// implementation as well.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A related entity is not serialized when this entity is marked for deletion; it
				// is stored as null instead.
				info.AddValue("_mocAttributeLookup", (!this.MarkedForDeletion?_mocAttributeLookup:null));
				info.AddValue("_mocDetail", (!this.MarkedForDeletion?_mocDetail:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity.</summary>
		/// <returns>A list of IEntityRelation objects describing the relations of this entity.</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new MocDocumentRelations().GetAllRelations();
		}

		/// <summary> Gets the related data to this entity, inside the containing dictionary, keyed with the name of the property mapped onto that navigator. This is the reverse of
		/// the GetDependingRelatedEntities() method. It will return all related entities of this entity by following relations pointing to this entity.</summary>
		/// <returns>Dictionary with key-value pairs, key is the property name mapped onto the navigator in this entity, value is the related entity instance</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			// Both keys are always present, with a null value when the relation has not been
			// loaded.
			toReturn.Add("MocAttributeLookup", _mocAttributeLookup);
			toReturn.Add("MocDetail", _mocDetail);
			return toReturn;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter information, if any, for this entity. Bucket contains necessary
		/// relations for this entity. Used to obtain related entity collections to this entity, not related entity instances, however a
		/// GetMultiManyToOne() batch can re-use the same bucket, adding filters when necessary</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMocAttributeLookup()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This filter matches the related lookup on this entity's current MoaId. When MoaId is
			// null, the predicate compares against null.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocAttributeLookupFields.MoaId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, MoaId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter information, if any, for this entity. Bucket contains necessary
		/// relations for this entity. Used to obtain related entity collections to this entity, not related entity instances, however a
		/// GetMultiManyToOne() batch can re-use the same bucket, adding filters when necessary</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMocDetail()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.ModId, null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, ModId));
			return bucket;
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CustomProperties; }
		}

		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MocDocumentEntityFactory));
		}

		#region MemberCollections Fill Logic

		/// <summary>Fills the member entity collection(s), which are mapped onto FK fields in their entity types. Calls the base class method after doing
		/// the specific member entity collection filling code. This method is called from within the constructor(s) of generated entityclasses.</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Fills the member entity collection(s), which are mapped onto FK fields in their entity types. Calls the base class method after doing
		/// the specific member entity collection filling code. This method is called from within the constructor(s) of generated entityclasses.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Internal check method, to verify if member entity collections have been modified.</summary>
		/// <returns>true if any of the member entity collections have been modified, false otherwise.</returns>
		/// <remarks>Only useful for verification inside transactions</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue, which will be passed on to the parent instance.</param>
		/// <param name="requiredQueue">The required queue, which will be passed on to the parent instance.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#endregion

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each mapped field gets an empty dictionary, so a lookup by field name succeeds even
			// though no custom properties are defined.
			_fieldsCustomProperties.Add("MdtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MdtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _mocAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _mocAttributeLookup, new PropertyChangedEventHandler( OnMocAttributeLookupPropertyChanged ), "MocAttributeLookup", StaticMocDocumentRelations.MocAttributeLookupEntityUsingMoaIdStatic, true, signalRelatedEntity, "MocDocuments", resetFKFields, new int[] { (int)MocDocumentFieldIndex.MoaId } );
			_mocAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _mocAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Otherwise the old entity is unhooked
			// and its foreign key reset before the new one is attached, so the key is taken from
			// the new entity.
			if(_mocAttributeLookup!=relatedEntity)
			{
				DesetupSyncMocAttributeLookup(true, true);
				_mocAttributeLookup = (MocAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _mocAttributeLookup, new PropertyChangedEventHandler( OnMocAttributeLookupPropertyChanged ), "MocAttributeLookup", StaticMocDocumentRelations.MocAttributeLookupEntityUsingMoaIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnMocAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _mocDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _mocDetail, new PropertyChangedEventHandler( OnMocDetailPropertyChanged ), "MocDetail", StaticMocDocumentRelations.MocDetailEntityUsingModIdStatic, true, signalRelatedEntity, "MocDocuments", resetFKFields, new int[] { (int)MocDocumentFieldIndex.ModId } );
			_mocDetail = null;
		}

		/// <summary> setups the sync logic for member _mocDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocDetail(IEntityCore relatedEntity)
		{
			if(_mocDetail!=relatedEntity)
			{
				DesetupSyncMocDetail(true, true);
				_mocDetail = (MocDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _mocDetail, new PropertyChangedEventHandler( OnMocDetailPropertyChanged ), "MocDetail", StaticMocDocumentRelations.MocDetailEntityUsingModIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnMocDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MocDocumentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields supplied by the caller are used as they are; otherwise a fresh set is created
			// as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static MocDocumentRelations Relations
		{
			get	{ return new MocDocumentRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMocAttributeLookup
		{
			// Index 0 assumes GetRelationsForField returns exactly one relation for this name,
			// which holds for the two names handled there.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocAttributeLookupEntityFactory))),	(IEntityRelation)GetRelationsForField("MocAttributeLookup")[0], (int)EntityType.MocDocumentEntity, (int)EntityType.MocAttributeLookupEntity, 0, null, null, null, null, "MocAttributeLookup", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMocDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MocDetailEntityFactory))),	(IEntityRelation)GetRelationsForField("MocDetail")[0], (int)EntityType.MocDocumentEntity, (int)EntityType.MocDetailEntity, 0, null, null, null, null, "MocDetail", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The MdtCreatedBy property of the Entity MocDocument</summary>
		public virtual System.String MdtCreatedBy
		{
			get { return (System.String)GetValue((int)MocDocumentFieldIndex.MdtCreatedBy, true); }
			set	{ SetValue((int)MocDocumentFieldIndex.MdtCreatedBy, value); }
		}

		/// <summary> The MdtCreatedOn property of the Entity MocDocument</summary>
		public virtual Nullable<System.DateTime> MdtCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)MocDocumentFieldIndex.MdtCreatedOn, false); }
			set	{ SetValue((int)MocDocumentFieldIndex.MdtCreatedOn, value); }
		}

		/// <summary> The MdtDescription property of the Entity MocDocument</summary>
		public virtual System.String MdtDescription
		{
			get { return (System.String)GetValue((int)MocDocumentFieldIndex.MdtDescription, true); }
			set	{ SetValue((int)MocDocumentFieldIndex.MdtDescription, value); }
		}

		/// <summary> The MdtId property of the Entity MocDocument</summary>
		public virtual System.String MdtId
		{
			get { return (System.String)GetValue((int)MocDocumentFieldIndex.MdtId, true); }
			set	{ SetValue((int)MocDocumentFieldIndex.MdtId, value); }
		}

		/// <summary> The MdtIsDeleted property of the Entity MocDocument</summary>
		public virtual Nullable<System.Boolean> MdtIsDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)MocDocumentFieldIndex.MdtIsDeleted, false); }
			set	{ SetValue((int)MocDocumentFieldIndex.MdtIsDeleted, value); }
		}

		/// <summary> The MdtTitle property of the Entity MocDocument</summary>
		public virtual System.String MdtTitle
		{
			get { return (System.String)GetValue((int)MocDocumentFieldIndex.MdtTitle, true); }
			set	{ SetValue((int)MocDocumentFieldIndex.MdtTitle, value); }
		}

		/// <summary> The MdtUpdatedBy property of the Entity MocDocument</summary>
		public virtual System.String MdtUpdatedBy
		{
			get { return (System.String)GetValue((int)MocDocumentFieldIndex.MdtUpdatedBy, true); }
			set	{ SetValue((int)MocDocumentFieldIndex.MdtUpdatedBy, value); }
		}

		/// <summary> The MdtUpdatedOn property of the Entity MocDocument</summary>
		public virtual Nullable<System.DateTime> MdtUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)MocDocumentFieldIndex.MdtUpdatedOn, false); }
			set	{ SetValue((int)MocDocumentFieldIndex.MdtUpdatedOn, value); }
		}

		/// <summary> The MoaId property of the Entity MocDocument</summary>
		public virtual System.String MoaId
		{
			get { return (System.String)GetValue((int)MocDocumentFieldIndex.MoaId, true); }
			set	{ SetValue((int)MocDocumentFieldIndex.MoaId, value); }
		}

		/// <summary> The ModId property of the Entity MocDocument</summary>
		public virtual System.String ModId
		{
			get { return (System.String)GetValue((int)MocDocumentFieldIndex.ModId, true); }
			set	{ SetValue((int)MocDocumentFieldIndex.ModId, value); }
		}

		/// <summary> The Rowguid property of the Entity MocDocument</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MocDocumentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MocDocumentFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'MocAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual MocAttributeLookupEntity MocAttributeLookup
		{
			get	{ return _mocAttributeLookup; }
			set
			{
				// During deserialization the sync is set up directly rather than through the
				// navigator, so the related entity's reverse collection is not changed.
				if(this.IsDeserializing)
				{
					SetupSyncMocAttributeLookup(value);
				}
				else
				{
					// "MocDocuments" is the name of the reverse navigator on the related entity.
					// It must match that entity's member name for both sides to stay in step.
					SetSingleRelatedEntityNavigator(value, "MocDocuments", "MocAttributeLookup", _mocAttributeLookup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'MocDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual MocDetailEntity MocDetail
		{
			get	{ return _mocDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMocDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MocDocuments", "MocDetail", _mocDetail, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.MocDocumentEntity; }
		}

		#endregion

		#region Custom Entity code
	
		#region InitClassMembers

		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
		 	// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		#endregion	
		
		#region OnInitialized

		/// <summary>
		/// Is called when the entity is initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();	
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
			
		}
		#endregion

		#endregion


		#region Included code

		#region Class Settings

	    /// <summary>
	    /// Setup an event whenever the validity state of the entity changes
	    /// </summary>
	    public event global::System.EventHandler ValidationChanged;

	    /// <summary>
	    /// Sets whether the entity is considered valid or not.
	    /// </summary>
	    public bool IsValidEntity
	    {
	        get { return _isValid; }

	        set
	        {
	            // The event fires only when validity actually changes, so repeated validation with
	            // the same outcome raises nothing.
	            if (_isValid != value)
	            {
	                _isValid = value;
	                if (ValidationChanged != null)
	                    ValidationChanged(this, EventArgs.Empty);
	            }
	        }
	    }

	    /// <summary>
	    /// Returns whether the entity is valid according to the Validation mechanism.
	    /// If not, the validtion result will surface in the DataErrorInfo.
	    /// </summary>
	    /// <returns></returns>
	    public bool ValidateThis()
	    {
	        // Each rule returns an error message, or null or empty when it passes. The dictionary
	        // key is the field name the error is attached to. Rules are never added in this class,
	        // so with an empty dictionary validity depends only on errors already recorded.
	        foreach (var rule in _validationRules)
	        {
	            var result = rule.Value();
	            if (!string.IsNullOrEmpty(result))
	            {
	                // Errors are only added here and never cleared, so a field that failed an
	                // earlier run keeps its error until something else clears it.
	                SetEntityFieldError(rule.Key, result, false);
	                OnPropertyChanged(rule.Key);
	            }
	        }

	        // The entity counts as valid only when no field has an error. Errors set earlier, for
	        // example through SetRelatedEntityFieldError, also make it invalid, even when every
	        // rule here passes.
	        IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
	        return IsValidEntity;
	    }
		#endregion

		#region Auditing

	    /// <summary>
	    /// Sets the CreatedBy,CreatedOn,UpdatedBy and UpdatedOn values for this object.
	    /// This is based on the current authenticated user and the current local DateTime.
	    /// </summary>
	    private void SetAuditFields()
	    {
	        // The user service is resolved from the service locator on every save. A container
	        // must be configured before an unbypassed save, or this call fails.
	        var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

	        // Audit fields are matched by name suffix, so any field ending in CreatedBy,
	        // CreatedOn, UpdatedBy or UpdatedOn is filled. Here that means MdtCreatedBy,
	        // MdtCreatedOn, MdtUpdatedBy and MdtUpdatedOn.
	        foreach (string fieldname in Fields.GetFieldNames())
	        {

	            // The created fields are written only on insert, so an update keeps the original
	            // creator and creation time.
	            if (IsNew)
	            {

	                #region CreatedBy

	                if (fieldname.EndsWith("CreatedBy"))
	                {
	                    // A null user id leaves the stored value as it is rather than overwriting
	                    // it with null.
	                    if (userService.GetCurrentUser().UserId != null)
	                    {
	                        Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
	                    }
	                }
					#endregion CreatedBy

	                #region CreatedOn

	                if (fieldname.EndsWith("CreatedOn"))
	                {
	                    // Local time is used, not UTC.
	                    Fields[fieldname].CurrentValue = DateTime.Now;
	                }
					#endregion CreatedOn
	            }

	            #region UpdatedBy

	            if (fieldname.EndsWith("UpdatedBy"))
	            {
	                if (userService.GetCurrentUser().UserId != null)
	                {
	                    Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
	                }
	            }
				#endregion UpdatedBy

	            #region UpdatedOn

	            // The updated fields are filled on insert as well as on update, so a new record
	            // gets matching created and updated values.
	            if (fieldname.EndsWith("UpdatedOn"))
	            {
	                Fields[fieldname].CurrentValue = DateTime.Now;
	            }
				#endregion UpdatedOn    
	        }
	    }

	    #region ByPassAutoAuditing

	    /// <summary>
	    /// This property controls whether the entity when saved should have its auditing fields populated with new values.
	    /// Setting this property to True will ignore this and any audting field will not be affected during a save operation.
	    /// </summary>
	    public bool ByPassAutoAuditing { get; set; }
	    #endregion ByPassAutoAuditing

		#region OnBeforeEntitySave

	    /// <summary>
	    /// Will execute AutoAudit code and Validation mechanism.
	    /// for more info about how we autoAudit see <see cref="SetAuditFields">SetAuditFields</see>
	    /// for more info about how we use validation see <see cref="ValidateThis">ValidateThis</see>
	    /// </summary>
	    protected override void OnBeforeEntitySave()
	    {
	        base.OnBeforeEntitySave();

	        // Setting ByPassAutoAuditing skips all four audit fields, but validation and key
	        // generation still run.
	        if (!ByPassAutoAuditing)
	        {
	            SetAuditFields();
	        }

	        // Validation runs after the audit fields are filled, so rules that check CreatedBy,
	        // CreatedOn, UpdatedBy or UpdatedOn see the values about to be written. If any field
	        // error remains, the save is aborted with an ORMEntityValidationException that lists
	        // every error message, one per line.
	        if (!ValidateThis())
	        {
	            var b = new System.Text.StringBuilder();
	            if (DataErrorInfoErrorsPerField != null)
	            {
	                foreach (var error in DataErrorInfoErrorsPerField)
	                {
	                    b.Append(System.Environment.NewLine);
	                    b.Append(error.Value);
	                }
	            }

	            throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
	                string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", System.Environment.NewLine, b.ToString()), this);
	        }

	        // A key is generated only for a new entity with exactly one primary key field of type
	        // string whose value is still null. A composite key, a non-string key, or a key the
	        // caller already set is left untouched. This happens after validation, so a validation
	        // rule on MdtId cannot see the generated key.
	        if (IsNew)
	        {
	            //If there is only one primary key
	            if (PrimaryKeyFields.Count == 1)
	            {
	                //and the primary key is a string
	                if (PrimaryKeyFields[0].DataType == typeof(string))
	                {
	                    //and the current value is null
	                    if (PrimaryKeyFields[0].CurrentValue == null)
	                    {
	                        var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
	                        // The generator decides whether this entity follows the standard
	                        // identifier scheme. If it does not, the key stays null and the save
	                        // goes ahead without one.
	                        if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
	                        {
	                            var pK = primaryKeyGenerator.GeneratePrimaryKey(this);
	                            PrimaryKeyFields[0].CurrentValue = pK;
	                        }
	                    }
	                }
	            }
	        }

	    }
		#endregion OnBeforeEntitySave

		#region Code for setting the ErrorInfo

	    /// <summary>
	    /// Refreshes the DataErrorInfo
	    /// </summary>
	    /// <param name="fieldname">The fieldname that has an error associated with it</param>
	    /// <param name="result">The error associated with the field</param>
	    /// <exception cref="ArgumentOutOfRangeException">When the fieldname isn't part of the entities' fieldnames</exception>
	    public void SetRelatedEntityFieldError(string fieldname, string result)
	    {
	        // A validation error found elsewhere, for example on a related entity, is recorded on
	        // this entity. It makes this entity invalid the next time ValidateThis runs.
	        SetEntityFieldError(fieldname, result, false);
	        OnPropertyChanged(fieldname);
	    }
		#endregion Code for setting the ErrorInfo 
		#endregion
		#endregion

		#region Member names
		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name MocAttributeLookup</summary>
			public static readonly string MocAttributeLookup = "MocAttributeLookup";
			/// <summary>Member name MocDetail</summary>
			public static readonly string MocDetail = "MocDetail";
		}
		#endregion
    }
}
