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
	/// <summary>Entity class which represents the entity 'PPMVesPMSRequest'.<br/><br/></summary>
	[Serializable]
	public class PPMVesPMSRequestEntity : CommonEntityBase
	{
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PpmAttributeLookupEntity _ppmAttributeLookup1;
		private VesselEntity _vessel;

	    private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		static PPMVesPMSRequestEntity()
		{
			SetupCustomPropertyHashtables();
		}

        /// <summary> CTor</summary>
		public PPMVesPMSRequestEntity() : base("PPMVesPMSRequestEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public PPMVesPMSRequestEntity(IEntityFields2 fields) : base("PPMVesPMSRequestEntity")
		{
			InitClassEmpty(null, fields);
		}
				

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this PPMVesPMSRequestEntity</param>
		public PPMVesPMSRequestEntity(IValidator validator) : base("PPMVesPMSRequestEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="vprId">PK value for PPMVesPMSRequest which data should be fetched into this PPMVesPMSRequest object</param>
		public PPMVesPMSRequestEntity(System.String vprId) : base("PPMVesPMSRequestEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. The row itself must still be fetched through an adapter.
			this.VprId = vprId;
		}
		/// <summary> CTor</summary>
		/// <param name="vprId">PK value for PPMVesPMSRequest which data should be fetched into this PPMVesPMSRequest object</param>
		/// <param name="validator">The custom validator object for this PPMVesPMSRequestEntity</param>
		public PPMVesPMSRequestEntity(System.String vprId, IValidator validator) : base("PPMVesPMSRequestEntity")
		{
			InitClassEmpty(validator, null);
			this.VprId = vprId;
		}

		/// <summary>Private CTor, for infrastructure FX. Only called when using the constructor with SerializationInfo and StreamingContext. Is required when using Remoting or Serialization. Can be made private if these aren't used</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PPMVesPMSRequestEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on this constructor path, so the rules dictionary
			// is created here. Without it ValidateThis would hit a null dictionary after
			// deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not written to the stream by
			// GetObjectData, so they are not read back either. The two sides must use the same
			// setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					// Reattaches the AfterSave handler that is lost in serialization, so saving a
					// related entity still notifies this one.
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup1 = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup1", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup1!=null)
				{
					_ppmAttributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after all related entities are restored, so the fix-up sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity might be dereferenced so it will be fetched through an FK field.</summary>
		/// <param name="fieldIndex">Index of the field which is changed which triggered this call. Is used to check whether or not the related entity has to be desync'ed or not.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field drops the cached related entity, so Vessel or a lookup
			// never points at a row other than the one the key names.
			switch((PPMVesPMSRequestFieldIndex)fieldIndex)
			{
				case PPMVesPMSRequestFieldIndex.MlaIdSource:
					// MlaIdSource is backed by PpmAttributeLookup and MlaIdStatus by
					// PpmAttributeLookup1. Both are the same lookup type, so the names alone do
					// not show which is which.
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PPMVesPMSRequestFieldIndex.MlaIdStatus:
					DesetupSyncPpmAttributeLookup1(true, false);
					break;
				case PPMVesPMSRequestFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookup1":
					this.PpmAttributeLookup1 = (PpmAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for the field specified. Used by lazy loading and prefetch paths</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>The relations the entity has for the field specified, or an empty collection in case it's a complex type or there are no relations for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdSource);
					break;
				case "PpmAttributeLookup1":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdStatus);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				// Any unknown name returns an empty collection, not null. PrefetchPath getters
				// index [0] and would throw on a misspelled name.
				default: // all complex type fields
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the relations which have to be checked for delete, when the entity is about to be deleted. Checks only the relations which have a one way relation with the entities related.</summary>
		/// <param name="propertyName">Name of the property</param>
		/// <returns>true if related entities are present which
		/// would be violated by a delete of this entity, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundRelatedEntities = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are counted here, so only the base class decides on
					// delete.
					return (numberOfFoundRelatedEntities > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal member variable defined for the field specified to relatedEntity</summary>
		/// <param name="relatedEntity">Entity instance to set in the field specified.</param>
		/// <param name="fieldName">Name of the field to set the entity instance in.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmAttributeLookup1":
					SetupSyncPpmAttributeLookup1(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal member variable defined for the field specified, if the instance is the same as passed</summary>
		/// <param name="relatedEntity">Entity instance to unset in the field specified.</param>
		/// <param name="fieldName">Name of the field to unset the entity instance in.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmAttributeLookup1":
					DesetupSyncPpmAttributeLookup1(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by FK fields from this entity (so entities this entity depends on)</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity with the PK fields of this entity (so all entities depending on this entity)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Lists the many-to-one targets; null navigators are skipped, so the list can be
			// empty.
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmAttributeLookup1!=null)
			{
				toReturn.Add(_ppmAttributeLookup1);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all instantiated collections which reside in the member variables of this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization of this object when it needs optimization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes no related entities, which stops a
				// deleted row from pulling its graph along.
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmAttributeLookup1", (!this.MarkedForDeletion?_ppmAttributeLookup1:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
		
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list with all relationship info objects which represent the relations of this entity.</summary>
		/// <returns>List of EntityRelation objects, which represent the relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PPMVesPMSRequestRelations().GetAllRelations();
		}

				
		/// <summary>Gets the UnidentifiedRelationInfo with the PpmAttributeLookup entity. Only with the entity class allows addition to the bucket, otherwise Null is returned.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// bridge expression:
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdSource));
			return bucket;
		}


		/// <summary>Gets the UnidentifiedRelationInfo with the PpmAttributeLookup1 entity. Only with the entity class allows addition to the bucket, otherwise Null is returned.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// bridge expression:
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdStatus));
			return bucket;
		}


		/// <summary>Gets the UnidentifiedRelationInfo with the Vessel entity. Only with the entity class allows addition to the bucket, otherwise Null is returned.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// bridge expression:
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PPMVesPMSRequestEntityFactory));
		}

		/// <summary>Adds the member entity collections queue with dependent entities. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			

			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Gets the member entity collections queue from member entity collections. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			

			// __LLBLGENPRO_USER_CODE_REGION_START PostAddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Determines whether the entity has populated member collections.</summary>
		/// <returns>
		///   <c>true</c> if this instance has populated member collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PreHasPopulatedMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END

			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates collections queue for member collections of this entity type. Used by prefetch logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START AddToRelatedEntityList
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Gets the collection of related data, in an IDictionary with as key the name of the relation property,
		/// e.g. "Customer", and as value the related entity, e.g. a CustomerEntity instance. Is used by Linq to Sql.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PpmAttributeLookup1", _ppmAttributeLookup1);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom properties hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The per-field tables are filled once in the static constructor and shared by all
			// instances. They are empty, and changing them affects every entity of this type.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Comments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VprClosedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VprClosedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VprCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VprCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VprDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VprId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VprProposedJobDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VprRequestNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VprRequestorComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VprRequestXml", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VprSortIndex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VprSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VprUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VprUpdatedOn", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticPPMVesPMSRequestRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, signalRelatedEntity, "PPMVesPMSRequests", resetFKFields, new int[] { (int)PPMVesPMSRequestFieldIndex.MlaIdSource } );		
			_ppmAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// Reference comparison: assigning the same instance again is a no-op and does not
			// reset the foreign key fields.
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				// Detaches the old entity and resets MlaIdSource before binding the new one, so
				// the old entity's collection no longer lists this request.
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticPPMVesPMSRequestRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity. Fires off the OnPropertyChanged event to signal the framework that a property has changed which
		/// wasn't directly on this entity</summary>
		/// <param name="sender">Sender of the event, the Related entity</param>
		/// <param name="e">Event args object containing the name of the property which changed</param>
		private void OnPpmAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
			default:
				break;
				
			}
		}
		/// <summary>Removes the sync logic for member _ppmAttributeLookup1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The collection name "PpmvesPmsrequests1" must match the one used in the
			// PpmAttributeLookup1 setter. A mismatch would leave the lookup's collection out of
			// sync.
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup1, new PropertyChangedEventHandler( OnPpmAttributeLookup1PropertyChanged ), "PpmAttributeLookup1", StaticPPMVesPMSRequestRelations.PpmAttributeLookupEntityUsingMlaIdStatusStatic, true, signalRelatedEntity, "PpmvesPmsrequests1", resetFKFields, new int[] { (int)PPMVesPMSRequestFieldIndex.MlaIdStatus } );		
			_ppmAttributeLookup1 = null;
		}

		/// <summary>setups the sync logic for member _ppmAttributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPpmAttributeLookup1(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup1!=relatedEntity)
			{		
				// Detaches the old entity and resets MlaIdStatus before binding the new one.
				DesetupSyncPpmAttributeLookup1(true, true);
				_ppmAttributeLookup1 = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup1, new PropertyChangedEventHandler( OnPpmAttributeLookup1PropertyChanged ), "PpmAttributeLookup1", StaticPPMVesPMSRequestRelations.PpmAttributeLookupEntityUsingMlaIdStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity. Fires off the OnPropertyChanged event to signal the framework that a property has changed which
		/// wasn't directly on this entity</summary>
		/// <param name="sender">Sender of the event, the Related entity</param>
		/// <param name="e">Event args object containing the name of the property which changed</param>
		private void OnPpmAttributeLookup1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
			default:
				break;
				
			}
		}
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPPMVesPMSRequestRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PPMVesPMSRequests", resetFKFields, new int[] { (int)PPMVesPMSRequestFieldIndex.VesId } );		
			_vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				// Detaches the old vessel and resets VesId before binding the new one.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPPMVesPMSRequestRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of related entity. Fires off the OnPropertyChanged event to signal the framework that a property has changed which
		/// wasn't directly on this entity</summary>
		/// <param name="sender">Sender of the event, the Related entity</param>
		/// <param name="e">Event args object containing the name of the property which changed</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
			default:
				break;
				
			}
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PPMVesPMSRequestEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is, so a caller passing fields shares that
			// instance rather than getting fresh empty fields.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
		
			// Runs after Fields and Validator are set, so dependency injection and init hooks see
			// a usable entity.
			InitClassMembers();
		
			OnInitialized();
		}




		/// <summary>Gets the Relations collection for the PPMVesPMSRequest entity</summary>
		public static PPMVesPMSRequestRelations Relations
		{
			// Returns a new instance on each access, so callers may not rely on reference equality
			// between calls.
			get	{ return new PPMVesPMSRequestRelations(); }
		}
	

		/// <summary> Gets the custom properties for this entity type.</summary>
		/// <remarks>Used by DataBinding sub-system, to get custom attributes for this type. Hide by EditorBrowsable attribute.
		/// This has to be done in a separate property as some DataBinding sub-systems won't recognize the 'new' keyword applied
		/// to the 'CustomProperties' property.</remarks>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Get the Prefetch Path for the 'PpmAttributeLookup' navigator</summary>
		/// <returns>IPrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// this name.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMVesPMSRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", RelationType.ManyToOne); }
		}
		/// <summary> Get the Prefetch Path for the 'PpmAttributeLookup1' navigator</summary>
		/// <returns>IPrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMVesPMSRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup1", RelationType.ManyToOne); }
		}
		/// <summary> Get the Prefetch Path for the 'Vessel' navigator</summary>
		/// <returns>IPrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMVesPMSRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne); }
		}
		#region Custom Property Hashtables Setup


		/// <summary>Gets the custom properties hashtable per field</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		#endregion
		

		/// <summary> Gets the custom properties for this entity type.</summary>
		/// <remarks>Used by DataBinding sub-system, to get custom attributes for this type. Hide by EditorBrowsable attribute.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PPMVesPMSRequestEntity.CustomProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable per field for this entity</summary>
		/// <remarks>Used by DataBinding sub-system, to get custom attributes for this type. Hide by EditorBrowsable attribute.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PPMVesPMSRequestEntity.FieldsCustomProperties;}
		}

		/// <summary> The Comments property of the Entity PPMVesPMSRequest<br/><br/></summary>
		public virtual System.String Comments
		{
			get { return (System.String)GetValue((int)PPMVesPMSRequestFieldIndex.Comments, true); }
			set	{ SetValue((int)PPMVesPMSRequestFieldIndex.Comments, value); }
		}

		/// <summary> The MlaIdSource property of the Entity PPMVesPMSRequest<br/><br/></summary>
		public virtual System.String MlaIdSource
		{
			get { return (System.String)GetValue((int)PPMVesPMSRequestFieldIndex.MlaIdSource, true); }
			set	{ SetValue((int)PPMVesPMSRequestFieldIndex.MlaIdSource, value); }
		}

		/// <summary> The MlaIdStatus property of the Entity PPMVesPMSRequest<br/><br/></summary>
		public virtual System.String MlaIdStatus
		{
			get { return (System.String)GetValue((int)PPMVesPMSRequestFieldIndex.MlaIdStatus, true); }
			set	{ SetValue((int)PPMVesPMSRequestFieldIndex.MlaIdStatus, value); }
		}

		/// <summary> The Rowguid property of the Entity PPMVesPMSRequest<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PPMVesPMSRequestFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMVesPMSRequestFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity PPMVesPMSRequest<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PPMVesPMSRequestFieldIndex.VesId, true); }
			set	{ SetValue((int)PPMVesPMSRequestFieldIndex.VesId, value); }
		}

		/// <summary> The VprClosedBy property of the Entity PPMVesPMSRequest<br/><br/></summary>
		public virtual System.String VprClosedBy
		{
			get { return (System.String)GetValue((int)PPMVesPMSRequestFieldIndex.VprClosedBy, true); }
			set	{ SetValue((int)PPMVesPMSRequestFieldIndex.VprClosedBy, value); }
		}

		/// <summary> The VprClosedOn property of the Entity PPMVesPMSRequest<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> VprClosedOn
		{
			// Passes false, unlike the non-nullable fields, so a null database value comes back as
			// null rather than a default.
			get { return (System.Nullable<System.DateTime>)GetValue((int)PPMVesPMSRequestFieldIndex.VprClosedOn, false); }
			set	{ SetValue((int)PPMVesPMSRequestFieldIndex.VprClosedOn, value); }
		}

		/// <summary> The VprCreatedBy property of the Entity PPMVesPMSRequest<br/><br/></summary>
		public virtual System.String VprCreatedBy
		{
			get { return (System.String)GetValue((int)PPMVesPMSRequestFieldIndex.VprCreatedBy, true); }
			set	{ SetValue((int)PPMVesPMSRequestFieldIndex.VprCreatedBy, value); }
		}

		/// <summary> The VprCreatedOn property of the Entity PPMVesPMSRequest<br/><br/></summary>
		public virtual System.DateTime VprCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMVesPMSRequestFieldIndex.VprCreatedOn, true); }
			set	{ SetValue((int)PPMVesPMSRequestFieldIndex.VprCreatedOn, value); }
		}

		/// <summary> The VprDeleted property of the Entity PPMVesPMSRequest<br/><br/></summary>
		public virtual System.Boolean VprDeleted
		{
			get { return (System.Boolean)GetValue((int)PPMVesPMSRequestFieldIndex.VprDeleted, true); }
			set	{ SetValue((int)PPMVesPMSRequestFieldIndex.VprDeleted, value); }
		}

		/// <summary> The VprId property of the Entity PPMVesPMSRequest<br/><br/></summary>
		public virtual System.String VprId
		{
			get { return (System.String)GetValue((int)PPMVesPMSRequestFieldIndex.VprId, true); }
			set	{ SetValue((int)PPMVesPMSRequestFieldIndex.VprId, value); }
		}

		/// <summary> The VprProposedJobDescription property of the Entity PPMVesPMSRequest<br/><br/></summary>
		public virtual System.String VprProposedJobDescription
		{
			get { return (System.String)GetValue((int)PPMVesPMSRequestFieldIndex.VprProposedJobDescription, true); }
			set	{ SetValue((int)PPMVesPMSRequestFieldIndex.VprProposedJobDescription, value); }
		}

		/// <summary> The VprRequestNumber property of the Entity PPMVesPMSRequest<br/><br/></summary>
		public virtual System.String VprRequestNumber
		{
			get { return (System.String)GetValue((int)PPMVesPMSRequestFieldIndex.VprRequestNumber, true); }
			set	{ SetValue((int)PPMVesPMSRequestFieldIndex.VprRequestNumber, value); }
		}

		/// <summary> The VprRequestorComments property of the Entity PPMVesPMSRequest<br/><br/></summary>
		public virtual System.String VprRequestorComments
		{
			get { return (System.String)GetValue((int)PPMVesPMSRequestFieldIndex.VprRequestorComments, true); }
			set	{ SetValue((int)PPMVesPMSRequestFieldIndex.VprRequestorComments, value); }
		}

		/// <summary> The VprRequestXml property of the Entity PPMVesPMSRequest<br/><br/></summary>
		public virtual System.String VprRequestXml
		{
			get { return (System.String)GetValue((int)PPMVesPMSRequestFieldIndex.VprRequestXml, true); }
			set	{ SetValue((int)PPMVesPMSRequestFieldIndex.VprRequestXml, value); }
		}

		/// <summary> The VprSortIndex property of the Entity PPMVesPMSRequest<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> VprSortIndex
		{
			// Nullable like VprClosedOn, so an unset sort index reads as null, not zero.
			get { return (System.Nullable<System.Decimal>)GetValue((int)PPMVesPMSRequestFieldIndex.VprSortIndex, false); }
			set	{ SetValue((int)PPMVesPMSRequestFieldIndex.VprSortIndex, value); }
		}

		/// <summary> The VprSourceId property of the Entity PPMVesPMSRequest<br/><br/></summary>
		public virtual System.String VprSourceId
		{
			get { return (System.String)GetValue((int)PPMVesPMSRequestFieldIndex.VprSourceId, true); }
			set	{ SetValue((int)PPMVesPMSRequestFieldIndex.VprSourceId, value); }
		}

		/// <summary> The VprUpdatedBy property of the Entity PPMVesPMSRequest<br/><br/></summary>
		public virtual System.String VprUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMVesPMSRequestFieldIndex.VprUpdatedBy, true); }
			set	{ SetValue((int)PPMVesPMSRequestFieldIndex.VprUpdatedBy, value); }
		}

		/// <summary> The VprUpdatedOn property of the Entity PPMVesPMSRequest<br/><br/></summary>
		public virtual System.DateTime VprUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMVesPMSRequestFieldIndex.VprUpdatedOn, true); }
			set	{ SetValue((int)PPMVesPMSRequestFieldIndex.VprUpdatedOn, value); }
		}





		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set
			{
				// During deserialization the framework navigator logic is avoided and only local
				// sync is set up, since the rest of the graph may not be restored yet.
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					// On a normal set the framework updates both sides, setting MlaIdSource and
					// adding this entity to the lookup's PPMVesPMSRequests collection.
					SetSingleRelatedEntityNavigator(value, "PPMVesPMSRequests", "PpmAttributeLookup", _ppmAttributeLookup, true); 
				}
			}
		}
		


		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup1
		{
			get { return _ppmAttributeLookup1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmvesPmsrequests1", "PpmAttributeLookup1", _ppmAttributeLookup1, true); 
				}
			}
		}
		


		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMVesPMSRequests", "Vessel", _vessel, true); 
				}
			}
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Gets the inheritance hierarchy type this entity represents.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Returns true if this entity is a subtype, false if it is an entity which is not a subtype of another entity or is in a hierarchy of type TargetPerEntityHierarchy</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[XmlIgnore, Browsable(false)]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMVesPMSRequestEntity; } }

		#region IsValid

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// The event fires only on a real change, so repeated validation with the same
				// outcome raises ValidationChanged once.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);

				}
			}

		}
		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Every rule runs even after one fails, so all field errors are recorded in a single
			// pass. Rules returning null or empty count as passing.
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The false argument is passed on to the base SetEntityFieldError.
					// OnPropertyChanged then lets bound UI pick up the new error.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			


			// Validity comes from the recorded field errors, not only from this pass, so errors
			// set earlier through SetRelatedEntityFieldError also make the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;

		}
		#endregion
		
		#region Auditing Support
		void SetAuditFields()
		{
			// Resolved from the service locator on every save, so a registration of
			// IContextUserService must exist before any audited save or this throws.
			var ctxservice = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert, so an update keeps the original
				// creator and creation time.
				if (IsNew)
				{
					// Matched by name suffix, so any field ending in CreatedBy is stamped, here
					// VprCreatedBy. A null user id leaves the existing value unchanged rather than
					// writing null.
					if (fieldName.EndsWith("CreatedBy"))
						if (ctxservice.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = ctxservice.GetCurrentUser().UserId;
					// Uses local time from DateTime.Now, not UTC, so stored times depend on the
					// server's clock and zone.
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = System.DateTime.Now;
				}

				// Updated fields are stamped on both insert and update, so a new row gets matching
				// created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
					if (ctxservice.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = ctxservice.GetCurrentUser().UserId;
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = System.DateTime.Now;
			}
		}
		/// <summary>
		/// Gets or sets a value indicating whether to by pass auto auditing.
		/// </summary>
		/// <value>
		///   <c>true</c> if [by pass auto auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		#region Save Ops

		/// <summary>
		/// Executes before the save.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			
			// Auditing runs before validation, so audit fields are filled in when the rules check
			// them.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true the caller must supply the created and updated
			// values itself.
			if (!ByPassAutoAuditing) 
				SetAuditFields();
			//validation of entity code
			
			if (!ValidateThis())
			{
				// Collects every field error, one per line, so the exception lists all problems at
				// once rather than only the first.
				StringBuilder errorBuilder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var validationError in DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(Environment.NewLine);
						errorBuilder.Append(validationError.Value);
					}
				// Throwing here aborts the save. Nothing is written and no key is generated for an
				// invalid entity.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder.ToString(), this);
			}

			// A key is generated only for a new entity with a single string key still null. An
			// empty string counts as a value and is kept as it is.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Generation happens after validation, so a rule that requires VprId
							// would fail before a key is ever assigned.
							var _IPrimaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// Only entities the generator accepts get a key. Otherwise the null
							// key is passed on to the save.
							if (_IPrimaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string generatedID = _IPrimaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedID;
							}
						}

					}
				}
			}

            // __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySave
            // __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets callers report errors found on related entities. They are then counted by
			// ValidateThis and can block the save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion


		/// <summary>
		/// Called when [initialized].
		/// </summary>
		protected override void OnInitialized()
        {
            base.OnInitialized();
            // __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
            // __LLBLGENPRO_USER_CODE_REGION_END
        }

        /// <summary>Member name declarations for this entity's fields and navigators</summary>
		public static class MemberNames
		{
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup=	"PpmAttributeLookup";
			/// <summary>Member name PpmAttributeLookup1</summary>
			public static readonly string PpmAttributeLookup1 =	"PpmAttributeLookup1";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel=	"Vessel";
		}
	}
}
