using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RenteviaTankDetail'.<br/><br/></summary>
	[Serializable]
	public class RenteviaTankDetailEntity : CommonEntityBase
	{
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		#region Class Member Declarations
		private RenteviaDetailEntity _renteviaDetail;
		private EnvmanAttributeLookupEntity _envmanAttributeLookup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.</summary>
		static RenteviaTankDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public RenteviaTankDetailEntity()
			: base("RenteviaTankDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RenteviaTankDetailEntity(IEntityFields2 fields)
			: base("RenteviaTankDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RenteviaTankDetailEntity</param>
		public RenteviaTankDetailEntity(IValidator validator)
			: base("RenteviaTankDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="etdId">PK value for RenteviaTankDetail which data should be fetched into this RenteviaTankDetail object</param>
		public RenteviaTankDetailEntity(System.String etdId):base("RenteviaTankDetailEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization so it lands in the fields just created. Setting
			// it does not fetch the row.
			this.EtdId = etdId;
		}

		/// <summary> CTor</summary>
		/// <param name="etdId">PK value for RenteviaTankDetail which data should be fetched into this RenteviaTankDetail object</param>
		/// <param name="validator">The custom validator object for this RenteviaTankDetailEntity</param>
		public RenteviaTankDetailEntity(System.String etdId, IValidator validator):base("RenteviaTankDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.EtdId = etdId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RenteviaTankDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule table always starts empty after deserialization. Rules are not part of the
			// serialized state.
			this._validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written, so they are not read
			// back either. In that case the entity arrives with no RenteviaDetail or
			// EnvmanAttributeLookup set.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_renteviaDetail = (RenteviaDetailEntity)info.GetValue("_renteviaDetail", typeof(RenteviaDetailEntity));
				if(_renteviaDetail!=null)
				{
					// The save handler is rehooked because event subscriptions do not survive
					// serialization.
					_renteviaDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup", typeof(EnvmanAttributeLookupEntity));
				if(_envmanAttributeLookup!=null)
				{
					_envmanAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
			
				// Fixup runs only after both related entities have been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. It will setup the required information so that the entity does no longer have a relation with the entity referenced by the FK field.<br/>
		/// It will remove itself from the entity referenced.<br/><br/>
		/// <b>Only use directly if you're writing your own constructor logic for the entity. When using this method to break relations to other entities you have to save the entity yourself, otherwise the referential integrity will not be guaranteed.</b></summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching related entity, so the object
			// reference and the key cannot point at different rows. The key just set is not reset.
			switch((RenteviaTankDetailFieldIndex)fieldIndex)
			{
				case RenteviaTankDetailFieldIndex.EalId:
					DesetupSyncEnvmanAttributeLookup(true, false);
					break;
				case RenteviaTankDetailFieldIndex.EdlId:
					DesetupSyncRenteviaDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Method which will set the passed in property (by string) to the passed in value (as IEntity). It will setup the FK fields and the related entity</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "RenteviaDetail":
					this.RenteviaDetail = (RenteviaDetailEntity)entity;
					break;
				case "EnvmanAttributeLookup":
					this.EnvmanAttributeLookup = (EnvmanAttributeLookupEntity)entity;
					break;
				default:
					base.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Method which will return the relatedentity which is related through property with the name passed in</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Running through all possibilities of RelationEnum</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return RenteviaTankDetailEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets all relations of this entity, with the specified relations. If there are no specified relations it just returns all relations.</summary>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "RenteviaDetail":
					relations.Add(RenteviaTankDetailEntity.Relations.RenteviaDetailEntityUsingEdlId);
					break;
				case "EnvmanAttributeLookup":
					relations.Add(RenteviaTankDetailEntity.Relations.EnvmanAttributeLookupEntityUsingEalId);
					break;
			}
			return relations;
		}
		
		/// <summary>Checks whether a related entity is set which is non-new (existing), which signals that the entity to save has a validation error</summary>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. For example, if fieldName = "Customer", then this.Customer = relatedEntity</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of field mapped onto the related entity property to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "RenteviaDetail":
					SetupSyncRenteviaDetail(relatedEntity);
					break;
				case "EnvmanAttributeLookup":
					SetupSyncEnvmanAttributeLookup(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. For example, if fieldName = "Customer", then this.Customer = null</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of field mapped onto the related entity property to reset to null</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified so it can update its internal state.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// On unset the key field is reset, but the related entity is not signalled back,
				// because the caller is that side.
				case "RenteviaDetail":
					DesetupSyncRenteviaDetail(false, true);
					break;
				case "EnvmanAttributeLookup":
					DesetupSyncEnvmanAttributeLookup(false, true);
					break;
			}
		}

		/// <summary>Gets a list of all entities where this entity has a relation to. These entities should not be saved if the current entity is new, otherwise it will not be valid.</summary>
		/// <returns>Entitycollection with all entities referred to by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets an ArrayList with all the EntityCollections set in this entity. These are the related entities of this entity. </summary>
		/// <returns>List with all the related entities set in this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both parents are returned so they are saved before this row and their keys exist
			// when it is inserted.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_renteviaDetail!=null)
			{
				toReturn.Add(_renteviaDetail);
			}
			if(_envmanAttributeLookup!=null)
			{
				toReturn.Add(_envmanAttributeLookup);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections in this instance. These are the collections this entity has saved to refer to it. Use GetDependentRelatedEntities() to obtain a list of related entities this entity has.</summary>
		/// <returns>List with all the related entities set in this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Required for programmer-defined serialization in .NET. Merely calls the base implementation.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion. It
				// then comes back without its related entities.
				info.AddValue("_renteviaDetail", (!this.MarkedForDeletion?_renteviaDetail:null));
				info.AddValue("_envmanAttributeLookup", (!this.MarkedForDeletion?_envmanAttributeLookup:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary> Gets all relations of this entity</summary>
		/// <returns>Releations collection with all the relations for this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RenteviaTankDetailRelations().GetAllRelations();
		}



		
		/// <summary>Gets the IRelationPredicateBucket object for the RenteviaDetailEntity relation which should be used to get the related entity. The predicate expression inside the bucket will contain the predicates which should be used in the query to fetch the related entity (along with the sortexpression, if any). </summary>
		/// <returns>Relation predicate bucket filled with all predicates to get the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRenteviaDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate compares against the current EdlId. If it is null, the bucket matches
			// on a null key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)RenteviaDetailFields.EdlId, null, ComparisonOperator.Equal, this.EdlId));
			return bucket;
		}


		
		
		/// <summary>Gets the IRelationPredicateBucket object for the EnvmanAttributeLookupEntity relation which should be used to get the related entity. The predicate expression inside the bucket will contain the predicates which should be used in the query to fetch the related entity (along with the sortexpression, if any). </summary>
		/// <returns>Relation predicate bucket filled with all predicates to get the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket matches EnvmanAttributeLookup rows on the current EalId, so it follows
			// changes to that field.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory instance which is capable of creating a new instance of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory() 
		{ 
			return EntityFactoryCache2.GetEntityFactory(typeof(RenteviaTankDetailEntityFactory));
		}

		/// <summary>Adds the member entity collections queue for deleting.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from queue for deleting.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections, which have to be saved recursively first</summary>
		/// <returns>
		///     <c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The _required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related entities of this entity, keyed by the name of the property that holds them.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Null entries are kept, so the dictionary always holds both keys.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("RenteviaDetail", _renteviaDetail);
			toReturn.Add("EnvmanAttributeLookup", _envmanAttributeLookup);
			return toReturn;
		}



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes all the custom property hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			// Each field gets its own empty dictionary. The names must match the field names
			// exactly, since lookups are by string.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtdFromQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtdToQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		
		/// <summary>
		/// The signalRelatedEntity argument tells the related entity to drop this one from its
		/// RenteviaTankDetails side. The resetFKFields argument clears EdlId. The field is nulled in
		/// either case.
		/// </summary>
		private void DesetupSyncRenteviaDetail(bool signalRelatedEntity, bool resetFKFields)
		{ 
			base.PerformDesetupSyncRelatedEntity( _renteviaDetail, new PropertyChangedEventHandler( OnRenteviaDetailPropertyChanged ), "RenteviaDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaTankDetailRelations.RenteviaDetailEntityUsingEdlIdStatic, true, signalRelatedEntity, "RenteviaTankDetails", resetFKFields, new int[] { (int)RenteviaTankDetailFieldIndex.EdlId } );		
			_renteviaDetail = null;
		}
		
		/// <summary> setups the sync logic for member _renteviaDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRenteviaDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op. This avoids unhooking and rehooking
			// the same entity.
			if(_renteviaDetail!=relatedEntity)
			{
				// The old entity is detached first, its handler removed and the EdlId key reset.
				// Only then is the new one stored and synced, taking its key from it.
				DesetupSyncRenteviaDetail(true, true);
				_renteviaDetail = (RenteviaDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _renteviaDetail, new PropertyChangedEventHandler( OnRenteviaDetailPropertyChanged ), "RenteviaDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaTankDetailRelations.RenteviaDetailEntityUsingEdlIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary> Handles property changed events of related entity of type 'RenteviaDetail'. These events are used to notify the IEntity implementing instance that a fieldvalue might have changed in a related entity. It will also check if fields have to be updated here with new values.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments which hold the PropertyChangedEventArgs instance</param>
		private void OnRenteviaDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		
		/// <summary>
		/// Mirrors DesetupSyncRenteviaDetail for the EnvmanAttributeLookup relation and its EalId key.
		/// </summary>
		private void DesetupSyncEnvmanAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{ 
			base.PerformDesetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaTankDetailRelations.EnvmanAttributeLookupEntityUsingEalIdStatic, true, signalRelatedEntity, "RenteviaTankDetails", resetFKFields, new int[] { (int)RenteviaTankDetailFieldIndex.EalId } );		
			_envmanAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookup(IEntityCore relatedEntity)
		{
			// Same rule as for RenteviaDetail. Reassigning the same instance does nothing, and
			// otherwise the old one is detached and EalId reset before the new one is attached.
			if(_envmanAttributeLookup!=relatedEntity)
			{
				DesetupSyncEnvmanAttributeLookup(true, true);
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaTankDetailRelations.EnvmanAttributeLookupEntityUsingEalIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary> Handles property changed events of related entity of type 'EnvmanAttributeLookup'. These events are used to notify the IEntity implementing instance that a fieldvalue might have changed in a related entity. It will also check if fields have to be updated here with new values.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments which hold the PropertyChangedEventArgs instance</param>
		private void OnEnvmanAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the members of this entity using the fields.<br/>The entity has to be setup with all its default values and be marked as 'new entity' and be setup with the fields passed in if fields is not null. If the passed in fields is null, a new set of fields is assigned to this entity.</summary>
		/// <param name="validator">The custom validator implementation which should be used for this entity. Can be null (no validator)</param>
		/// <param name="fields">Fields object referenced by this entity. Can be null. This is the case when a typed view or typed collection fetch is performed. In that case a new fields object is created.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be assigned before the validator and the members. Dependency injection
			// and the init hooks can then see the final field set.
			OnInitializing();
			// When no fields are passed, as in typed-view or collection fetches, a fresh set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		/// <summary> The relation object holding the relation between this entity and the related entity.<br/><br/></summary>
		/// <returns>A relationobject containing the information for this particular relation.</returns>
		public static RenteviaTankDetailRelations Relations
		{
			// A new relations object is built on each access, so callers never share one instance.
			get	{ return new RenteviaTankDetailRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new prefetch element for this entity type with the related entity ICollection({entity name}Collection) object as target</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRenteviaDetail
		{
			get
			{
				// The prefetch path takes the first relation of the RenteviaDetail field, so that field
				// must always have exactly one relation.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RenteviaDetailEntityFactory))), (IEntityRelation)GetRelationsForField("RenteviaDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaTankDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaDetailEntity, 0, null, null, null, null, "RenteviaDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary> Creates a new prefetch element for this entity type with the related entity ICollection({entity name}Collection) object as target</summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaTankDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <summary>Custom properties (hashtable) for this Entity type, hashtable with per entity typed property a hashtable with per field custom properties</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return RenteviaTankDetailEntity.CustomProperties;}
		}


		/// <summary>Gets the custom properties for the field of this entity type with the name specified. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Custom properties (hashtable) per field for this Entity type, hashtable with per entity typed property a hashtable with per field custom properties</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return RenteviaTankDetailEntity.FieldsCustomProperties;}
		}

		/// <summary>The EalId property of the Entity RenteviaTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaTankDetail"."EAL_ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EalId
		{
			get { return (System.String)GetValue((int)RenteviaTankDetailFieldIndex.EalId, true); }
			set	{ SetValue((int)RenteviaTankDetailFieldIndex.EalId, value); }
		}

		/// <summary>The EdlId property of the Entity RenteviaTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaTankDetail"."EDL_ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EdlId
		{
			get { return (System.String)GetValue((int)RenteviaTankDetailFieldIndex.EdlId, true); }
			set	{ SetValue((int)RenteviaTankDetailFieldIndex.EdlId, value); }
		}

		/// <summary>The EtdCreatedBy property of the Entity RenteviaTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaTankDetail"."ETD_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EtdCreatedBy
		{
			get { return (System.String)GetValue((int)RenteviaTankDetailFieldIndex.EtdCreatedBy, true); }
			set	{ SetValue((int)RenteviaTankDetailFieldIndex.EtdCreatedBy, value); }
		}

		/// <summary>The EtdCreatedOn property of the Entity RenteviaTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaTankDetail"."ETD_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> EtdCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)RenteviaTankDetailFieldIndex.EtdCreatedOn, false); }
			set	{ SetValue((int)RenteviaTankDetailFieldIndex.EtdCreatedOn, value); }
		}

		/// <summary>The EtdFromQty property of the Entity RenteviaTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaTankDetail"."ETD_FromQty".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 3, 13.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<decimal> EtdFromQty
		{
			get { return (System.Nullable<decimal>)GetValue((int)RenteviaTankDetailFieldIndex.EtdFromQty, false); }
			set	{ SetValue((int)RenteviaTankDetailFieldIndex.EtdFromQty, value); }
		}

		/// <summary>The EtdId property of the Entity RenteviaTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaTankDetail"."ETD_ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String EtdId
		{
			get { return (System.String)GetValue((int)RenteviaTankDetailFieldIndex.EtdId, true); }
			set	{ SetValue((int)RenteviaTankDetailFieldIndex.EtdId, value); }
		}

		/// <summary>The EtdToQty property of the Entity RenteviaTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaTankDetail"."ETD_ToQty".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 3, 13.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<decimal> EtdToQty
		{
			get { return (System.Nullable<decimal>)GetValue((int)RenteviaTankDetailFieldIndex.EtdToQty, false); }
			set	{ SetValue((int)RenteviaTankDetailFieldIndex.EtdToQty, value); }
		}

		/// <summary>The EtdUpdatedBy property of the Entity RenteviaTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaTankDetail"."ETD_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EtdUpdatedBy
		{
			get { return (System.String)GetValue((int)RenteviaTankDetailFieldIndex.EtdUpdatedBy, true); }
			set	{ SetValue((int)RenteviaTankDetailFieldIndex.EtdUpdatedBy, value); }
		}

		/// <summary>The EtdUpdatedOn property of the Entity RenteviaTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaTankDetail"."ETD_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> EtdUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)RenteviaTankDetailFieldIndex.EtdUpdatedOn, false); }
			set	{ SetValue((int)RenteviaTankDetailFieldIndex.EtdUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity RenteviaTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaTankDetail"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RenteviaTankDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RenteviaTankDetailFieldIndex.Rowguid, value); }
		}


		/// <summary> Gets / sets related entity of type 'RenteviaDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual RenteviaDetailEntity RenteviaDetail
		{
			get	{ return _renteviaDetail; }
			// During deserialization the sync is set up directly. The navigator path, which also
			// updates the other side's RenteviaTankDetails collection, is used only at run time.
			set { if(base.IsDeserializing)
				{
					SetupSyncRenteviaDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RenteviaTankDetails", "RenteviaDetail", _renteviaDetail, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup
		{
			get	{ return _envmanAttributeLookup; }
			// Same split as RenteviaDetail. The direct sync is used while deserializing, the navigator
			// otherwise.
			set { if(base.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RenteviaTankDetails", "EnvmanAttributeLookup", _envmanAttributeLookup, true);
				}
			}
		}



		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override System.Boolean LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaTankDetailEntity; } 
		}


		/// <Summary>
		/// Fires when the custom validation logic on all the properties of the object
		/// completes.
		/// </Summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Determines if the object should be saved, i.e. No errors are present
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the flag actually flips. Setting the same
				// value again raises nothing.
				if( _isValid != value )
				{
					_isValid = value;
					if( ValidationChanged != null )
					{
						ValidationChanged( this, EventArgs.Empty );
					}
				}

			}
		}




		/// <summary>Called when [initialized]. override this method to perform any additional operations which are depending  on the state of fields and initialized members</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}



		/// <Summary>
		/// Runs the embedded validation procedures for the object
		/// </Summary>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when the field is fine. Only
			// failing rules record an error and raise a change notice for their field.
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here, never cleared. A field marked in error stays so
					// until cleared elsewhere, and each call keeps the entity invalid.
					SetEntityFieldError(rule.Key, result, false);

					OnPropertyChanged(rule.Key);
				}
			}

			// Check if the object is in a valid state to be saved.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}


		/// <summary>
		/// Helper method to populate the audit fields so that calling code does not have to worry about doing it
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is looked up on every save, so a service locator must be configured
			// before any entity is saved.
			var cbs = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix rather than by index. Any field ending in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are set only while the entity is new. On later saves the first
				// stamp is kept.
				if (IsNew && fieldName.EndsWith("CreatedBy"))
					if (cbs.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = cbs.GetCurrentUser().UserId;
				// DateTime.Now is local server time, not UTC. Created and updated times of a new
				// row may differ by the time taken in this loop.
				if (IsNew && fieldName.EndsWith("CreatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
				// Updated fields are stamped on every save, including the first. A new row gets
				// both created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
					if (cbs.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = cbs.GetCurrentUser().UserId;
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// When true we bypass the automatic setting of the auditing fields (ingestion)
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Protect against saving with an invalid object state
		/// Record creation and UserID
		/// Create the before save record for the object
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Order matters here. Audit stamping runs first so the stamped values are in place
			// when validation runs. Validation runs next and throws before any key is generated.
			// An invalid new entity therefore never asks the generator for a key.
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the created and updated fields keep whatever values the
			// caller put in them.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Any field error makes the save fail. This includes errors set through
			// SetRelatedEntityFieldError, not only those raised by the rules checked here.
			if (!ValidateThis())
			{
				var result = new StringBuilder();
				// Each field's error text goes on its own line after the fixed message, in
				// dictionary order.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var fieldResult in DataErrorInfoErrorsPerField)
					{
						result.Append(Environment.NewLine);
						result.Append(fieldResult.Value);
					}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
																Environment.NewLine + result, this);
			}
			// A key is filled in only for new entities. An existing row keeps its key even if the
			// field is null.
			if (IsNew)
			{
				// Only a single-column key held as a string qualifies. Composite keys and keys of
				// any other type are left alone.
				if (
					PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(System.String))
				{
					// Only a null key is replaced. An empty string counts as a value the caller
					// set and is kept.
					if (PrimaryKeyFields[0].
				   CurrentValue == null)
					{
						var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

						// The generator decides whether this entity uses its identifier scheme. If
						// it declines, the key stays null and the save goes ahead with it.
						if (generator.
							IsEvraToStandardIdentifier(this)
						)
						{
							var newIdValue = generator.
							   GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = newIdValue;
						}
					}
				}
			} /* New */

		} /* OnBeforeSave */

		/// <summary>
		/// See http://www.llblgen.com/tinyforum/Messages.aspx?ThreadID=12437 it is no longer possible to manipulate the data error info error per field in entities.
		/// </summary>
		/// <Summary>
		/// Sets an error to a specific field.
		///</Summary>
		/// <remarks>
		/// This method makes it easier to ensure that the OnPropertyChanged event will be fired when an error is set.
		///</remarks>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded and a change notice raised at once. This lets bound views show
			// it, and the next ValidateThis counts it against validity.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Contains the names of related entities.</summary>
		public static class MemberNames
		{
			/// <summary>Member name RenteviaDetail</summary>
			public static readonly string RenteviaDetail = "RenteviaDetail";
			/// <summary>Member name EnvmanAttributeLookup</summary>
			public static readonly string EnvmanAttributeLookup = "EnvmanAttributeLookup";
		}
	}
}
