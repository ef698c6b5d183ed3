using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RenteviaLatLongDetail'.<br/><br/></summary>
	[Serializable]
	public class RenteviaLatLongDetailEntity : CommonEntityBase
	{
		private RenteviaDetailEntity _renteviaDetail;
		private RenteviaEquipmentDetailEntity _renteviaEquipmentDetail;
		private EnvmanAttributeLookupEntity _envmanAttributeLookup;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region ClassMembers
		
		// __LLBLGENPRO_USER_CODE_REGION_START ClassMemberDeclarations
		private bool _isValid;
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static RenteviaLatLongDetailEntity()
		{
			// The static tables are filled once per type, before any instance exists. Each field
			// gets its own empty dictionary.
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public RenteviaLatLongDetailEntity()
			: base("RenteviaLatLongDetailEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will be part of the fieldscollection supplied</param>
		public RenteviaLatLongDetailEntity(IEntityFields2 fields)
			: base("RenteviaLatLongDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RenteviaLatLongDetailEntity</param>
		public RenteviaLatLongDetailEntity(IValidator validator)
			: base("RenteviaLatLongDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="ellId">PK value for RenteviaLatLongDetail which data should be fetched into this RenteviaLatLongDetail object</param>
		public RenteviaLatLongDetailEntity(System.String ellId) 
			: base("RenteviaLatLongDetailEntity")
		{
			InitClassEmpty(null, null);
			// The key is set only after initialization, because Fields does not exist before
			// InitClassEmpty. This only assigns the key value, nothing is fetched here.
			EllId = ellId;
		}
		/// <summary> CTor</summary>
		/// <param name="ellId">PK value for RenteviaLatLongDetail which data should be fetched into this RenteviaLatLongDetail object</param>
		/// <param name="validator">The custom validator object for this RenteviaLatLongDetailEntity</param>
		public RenteviaLatLongDetailEntity(System.String ellId, IValidator validator)
			: base("RenteviaLatLongDetailEntity")
		{
			InitClassEmpty(validator, null);
			// Same order as the single-key constructor: initialize first, then assign the key.
			EllId = ellId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RenteviaLatLongDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The validation rules are rebuilt empty here, since the field initializer is not part
			// of this path in the same way. Rules do not travel with the serialized entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related entities are not in the stream, so nothing is
			// read here. The related fields then stay null after deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_renteviaDetail = (RenteviaDetailEntity)info.GetValue("_renteviaDetail", typeof(RenteviaDetailEntity));
				if(_renteviaDetail!=null)
				{
					// Save notifications from the related entity are hooked up again, because
					// event subscriptions do not survive serialization.
					_renteviaDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_renteviaEquipmentDetail = (RenteviaEquipmentDetailEntity)info.GetValue("_renteviaEquipmentDetail", typeof(RenteviaEquipmentDetailEntity));
				if(_renteviaEquipmentDetail!=null)
				{
					_renteviaEquipmentDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup", typeof(EnvmanAttributeLookupEntity));
				if(_envmanAttributeLookup!=null)
				{
					_envmanAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Field info is restored only after all related entities are read, so the fixup
				// sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field update causes the update of a related entity which is already fetched into memory. </summary>
		/// <param name="fieldIndex">Index of the field which was updated.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching in-memory related entity, without
			// signalling it and without resetting FKs, so the navigator never points at a row the
			// new key no longer matches. Any other field is left to the base class.
			switch((RenteviaLatLongDetailFieldIndex)fieldIndex)
			{
				case RenteviaLatLongDetailFieldIndex.EalId:
					DesetupSyncEnvmanAttributeLookup(true, false);
					break;
				case RenteviaLatLongDetailFieldIndex.EdlId:
					DesetupSyncRenteviaDetail(true, false);
					break;
				case RenteviaLatLongDetailFieldIndex.EedId:
					DesetupSyncRenteviaEquipmentDetail(true, false);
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
				case "RenteviaDetail":
					RenteviaDetail = (RenteviaDetailEntity)entity;
					break;
				case "RenteviaEquipmentDetail":
					RenteviaEquipmentDetail = (RenteviaEquipmentDetailEntity)entity;
					break;
				case "EnvmanAttributeLookup":
					EnvmanAttributeLookup = (EnvmanAttributeLookupEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for which the fieldname specified is defined on (so which are virtual relations)</summary>
		/// <param name="fieldName">name of the field of which the relations are requested.</param>
		/// <returns>the relationcollection with the relations which could be walked to on the field, in the direction of child to parent</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for which the fieldname specified is defined on (so which are virtual relations)</summary>
		/// <param name="fieldName">name of the field of which the relations are requested.</param>
		/// <returns>the relationcollection with the relations which could be walked to on the field, in the direction of child to parent</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names give an empty collection, not null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "RenteviaDetail":
					toReturn.Add(Relations.RenteviaDetailEntityUsingEdlId);
					break;
				case "RenteviaEquipmentDetail":
					toReturn.Add(Relations.RenteviaEquipmentDetailEntityUsingEedId);
					break;
				case "EnvmanAttributeLookup":
					toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the one way relations to see if it is required to use a db transaction which has to be rolled back in case of error.</summary>
		/// <param name="propertyName">the this entity to check the one way relations for</param>
		/// <returns>number of entities saved during relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfEntitiesSaved = 0;
			string toCheck = propertyName;
			switch(toCheck)
			{
				default:
					// With no one-way relations of its own, the answer comes from the base class
					// alone. The counter stays zero.
					return ((numberOfEntitiesSaved > 0) || (base.CheckOneWayRelations(propertyName)));
			}
		}
		
		/// <summary>Sets the sync logic for member 'relatedEntity' for field 'fieldName'.</summary>
		/// <param name="relatedEntity">New related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity member</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "RenteviaDetail":
					SetupSyncRenteviaDetail(relatedEntity);
					break;
				case "RenteviaEquipmentDetail":
					SetupSyncRenteviaEquipmentDetail(relatedEntity);
					break;
				case "EnvmanAttributeLookup":
					SetupSyncEnvmanAttributeLookup(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the sync logic for member 'relatedEntity' for field 'fieldName'.</summary>
		/// <param name="relatedEntity">Related entity to unset the sync logic for</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity member</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "RenteviaDetail":
					// On unset the FK fields are reset but the related side is not signalled back,
					// since that side started the unset.
					DesetupSyncRenteviaDetail(false, true);
					break;
				case "RenteviaEquipmentDetail":
					DesetupSyncRenteviaEquipmentDetail(false, true);
					break;
				case "EnvmanAttributeLookup":
					DesetupSyncEnvmanAttributeLookup(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entity references which point, with their FKs, to this entity's PK. References via lists are not returned. By default this method returns an empty list, it's overridden in generated classes of entities which actually have a dependent relation</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity references of entities where this entity has FK values pointing to which are mapped onto a field in this entity. 
		/// References via lists are not returned. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only related entities actually in memory are returned. Nulls are skipped, so the
			// list can be empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_renteviaDetail!=null)
			{
				toReturn.Add(_renteviaDetail);
			}
			if(_renteviaEquipmentDetail!=null)
			{
				toReturn.Add(_renteviaEquipmentDetail);
			}
			if(_envmanAttributeLookup!=null)
			{
				toReturn.Add(_envmanAttributeLookup);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes the object. Is used by the .net framework.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// attention. Not removing the ifs below can lead to doubling of data with all side-effects of that problem
				info.AddValue("_renteviaDetail", (!this.MarkedForDeletion?_renteviaDetail:null));
				info.AddValue("_renteviaEquipmentDetail", (!this.MarkedForDeletion?_renteviaEquipmentDetail:null));
				info.AddValue("_envmanAttributeLookup", (!this.MarkedForDeletion?_envmanAttributeLookup:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// The base call must run in both branches, because it writes the fields themselves.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all relations a class generated by LLBLGen Pro can have, also the ones which are not in use (so not added)</summary>
		/// <returns>a fully set up relationcollection array</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RenteviaLatLongDetailRelations().GetAllRelations();
		}

		/// <summary>Gets the relation information for the navigator property / field  specified with the parameter, when available. 
		/// In normal situations this method always returns a IRelationPredicateBucket object with an empty PredicateExpression and RelationCollection.
		/// When the calling property is a property for a field which is onpeting with a FK field in the same table, child side of an inheritance structure, it will contain a predicate to correctly filter the data.</summary>
		/// <returns>A IRelationPredicateBucket instance ready for use, containing predicate expressions and a relationcollection which describes the 
		/// relations from the target entity to the source entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRenteviaDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RenteviaDetailFields.EdlId, null, ComparisonOperator.Equal, this.EdlId));
			return bucket;
		}

		/// <summary>Gets the relation information for the navigator property / field  specified with the parameter, when available. 
		/// In normal situations this method always returns a IRelationPredicateBucket object with an empty PredicateExpression and RelationCollection.
		/// When the calling property is a property for a field which is onpeting with a FK field in the same table, child side of an inheritance structure, it will contain a predicate to correctly filter the data.</summary>
		/// <returns>A IRelationPredicateBucket instance ready for use, containing predicate expressions and a relationcollection which describes the 
		/// relations from the target entity to the source entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRenteviaEquipmentDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RenteviaEquipmentDetailFields.EedId, null, ComparisonOperator.Equal, this.EedId));
			return bucket;
		}

		/// <summary>Gets the relation information for the navigator property / field  specified with the parameter, when available. 
		/// In normal situations this method always returns a IRelationPredicateBucket object with an empty PredicateExpression and RelationCollection.
		/// When the calling property is a property for a field which is onpeting with a FK field in the same table, child side of an inheritance structure, it will contain a predicate to correctly filter the data.</summary>
		/// <returns>A IRelationPredicateBucket instance ready for use, containing predicate expressions and a relationcollection which describes the 
		/// relations from the target entity to the source entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalId));
			return bucket;
		}

		/// <summary>Creates the IEntityFactory instance for the entity.</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RenteviaLatLongDetailEntityFactory));
		}
		
		/// <summary>Adds the member entity collections to the collections queue. Used by <see cref="Fetch()"/></summary>
		/// <param name="collectionsQueue">Queue to add member entity collections to. </param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// are there any references to this entity of which the entity is the PK part of the relation? If so, these objects have to be fetched AFTER this entity
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the collections queue the member entity collections. Used by <see cref="Fetch()"/></summary>
		/// <param name="collectionsQueue">Queue to get member entity collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has m:n related entities already in memory. </summary>
		/// <returns>true if there is at least one m:n related entity in memory</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return  base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queue of collections. Used by <see cref="Fetch()"/></summary>
		/// <param name="collectionsQueue">Queue to add the entity collections for the m:n fetches also.</param>
		/// <param name="requiredQueue">Queue to add which collections have to be refetched to for the m:n fetches</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a Dictionary(Of String, Object) object with the value of all references to other entities that are referenced by using a field in this entity.</summary>
		/// <returns>the current related entities collection</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("RenteviaDetail", _renteviaDetail);
			toReturn.Add("RenteviaEquipmentDetail", _renteviaEquipmentDetail);
			toReturn.Add("EnvmanAttributeLookup", _envmanAttributeLookup);
			return toReturn;
		}
	
		/// <summary>Initializes the class by running the initialization methods which are run of all constructors</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EedId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EllCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EllCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EllEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EllId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EllLatDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EllLatIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EllLatMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EllLongDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EllLongIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EllLongMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EllStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EllUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EllUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertyHashtableSetup
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Removes the sync logic for member _renteviaDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRenteviaDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The member is cleared only after the base call, which still needs the old instance
			// to unhook its PropertyChanged handler.
			base.PerformDesetupSyncRelatedEntity( _renteviaDetail, new PropertyChangedEventHandler( OnRenteviaDetailPropertyChanged ), "RenteviaDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaLatLongDetailRelations.RenteviaDetailEntityUsingEdlIdStatic, true, signalRelatedEntity, "RenteviaLatLongDetails", resetFKFields, new int[] { (int)RenteviaLatLongDetailFieldIndex.EdlId } );		
			_renteviaDetail = null;
		}

		/// <summary> setups the sync logic for member _renteviaDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRenteviaDetail(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Otherwise the old entity is fully detached
			// first, with signalling and FK reset, before the new one is attached.
			if(_renteviaDetail!=relatedEntity)
			{
				DesetupSyncRenteviaDetail(true, true);
				_renteviaDetail = (RenteviaDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _renteviaDetail, new PropertyChangedEventHandler( OnRenteviaDetailPropertyChanged ), "RenteviaDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaLatLongDetailRelations.RenteviaDetailEntityUsingEdlIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated by a related entity through the relation property mapped onto the field specified</summary>
		/// <param name="sender">Sender of the notifications, the related entity</param>
		/// <param name="e">Event args which contain the actual notification of change.</param>
		private void OnRenteviaDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					// unknown, ignore.
					break;
			}
		}

		/// <summary> Removes the sync logic for member _renteviaEquipmentDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRenteviaEquipmentDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The base call still needs the old instance, so the member is cleared only
			// afterwards.
			base.PerformDesetupSyncRelatedEntity( _renteviaEquipmentDetail, new PropertyChangedEventHandler( OnRenteviaEquipmentDetailPropertyChanged ), "RenteviaEquipmentDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaLatLongDetailRelations.RenteviaEquipmentDetailEntityUsingEedIdStatic, true, signalRelatedEntity, "RenteviaLatLongDetails", resetFKFields, new int[] { (int)RenteviaLatLongDetailFieldIndex.EedId } );		
			_renteviaEquipmentDetail = null;
		}

		/// <summary> setups the sync logic for member _renteviaEquipmentDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRenteviaEquipmentDetail(IEntityCore relatedEntity)
		{
			// Same rule as for RenteviaDetail: identical instance means no change, and a different one
			// detaches the old before attaching the new.
			if(_renteviaEquipmentDetail!=relatedEntity)
			{
				DesetupSyncRenteviaEquipmentDetail(true, true);
				_renteviaEquipmentDetail = (RenteviaEquipmentDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _renteviaEquipmentDetail, new PropertyChangedEventHandler( OnRenteviaEquipmentDetailPropertyChanged ), "RenteviaEquipmentDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaLatLongDetailRelations.RenteviaEquipmentDetailEntityUsingEedIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated by a related entity through the relation property mapped onto the field specified</summary>
		/// <param name="sender">Sender of the notifications, the related entity</param>
		/// <param name="e">Event args which contain the actual notification of change.</param>
		private void OnRenteviaEquipmentDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					// unknown, ignore.
					break;
			}
		}

		/// <summary> Removes the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The base call still needs the old instance, so the member is cleared only
			// afterwards.
			base.PerformDesetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaLatLongDetailRelations.EnvmanAttributeLookupEntityUsingEalIdStatic, true, signalRelatedEntity, "RenteviaLatLongDetails", resetFKFields, new int[] { (int)RenteviaLatLongDetailFieldIndex.EalId } );		
			_envmanAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookup(IEntityCore relatedEntity)
		{
			// Same rule as for RenteviaDetail: identical instance means no change, and a different one
			// detaches the old before attaching the new.
			if(_envmanAttributeLookup!=relatedEntity)
			{
				DesetupSyncEnvmanAttributeLookup(true, true);
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticRenteviaLatLongDetailRelations.EnvmanAttributeLookupEntityUsingEalIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagated by a related entity through the relation property mapped onto the field specified</summary>
		/// <param name="sender">Sender of the notifications, the related entity</param>
		/// <param name="e">Event args which contain the actual notification of change.</param>
		private void OnEnvmanAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					// unknown, ignore.
					break;
			}
		}



		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must exist before the validator and member initialization run, since both may
			// read field values. A supplied fields object is used as is, not copied.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		#region Custom Entity code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>Gets the relations available in the Entity. In case of a TargetPerEntity it gets the EntityRelation object. In case of a TargetPerEntityHierarchy it gets a RelationCollection</summary>

		public static RenteviaLatLongDetailRelations Relations
		{
			// A new relations object is created on every access, so callers must not rely on
			// reference identity.
			get { return new RenteviaLatLongDetailRelations();}
		}
		/// <summary>Gets all custom properties of the entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}



		/// <summary>Gets a prefetch path element, which can be used to eager fetch the related entities of the only direction possible for this entity, in the hierarchy the entity is located </summary>
		/// <remarks>Containing elements for the following navigators:<br/><br/>
		/// - RenteviaDetail</remarks>
		public static IPrefetchPathElement2 PrefetchPathRenteviaDetail
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for this name.
			// An unknown name returns an empty collection and would throw here.
			get { return new PrefetchPathElement2(new EntityCollection( EntityFactoryCache2.GetEntityFactory(typeof(RenteviaDetailEntityFactory))), (IEntityRelation)GetRelationsForField("RenteviaDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaLatLongDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaDetailEntity, 0, null, null, null, null, "RenteviaDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Gets a prefetch path element, which can be used to eager fetch the related entities of the only direction possible for this entity, in the hierarchy the entity is located </summary>
		/// <remarks>Containing elements for the following navigators:<br/><br/>
		/// - RenteviaEquipmentDetail</remarks>
		public static IPrefetchPathElement2 PrefetchPathRenteviaEquipmentDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection( EntityFactoryCache2.GetEntityFactory(typeof(RenteviaEquipmentDetailEntityFactory))), (IEntityRelation)GetRelationsForField("RenteviaEquipmentDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaLatLongDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaEquipmentDetailEntity, 0, null, null, null, null, "RenteviaEquipmentDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Gets a prefetch path element, which can be used to eager fetch the related entities of the only direction possible for this entity, in the hierarchy the entity is located </summary>
		/// <remarks>Containing elements for the following navigators:<br/><br/>
		/// - EnvmanAttributeLookup</remarks>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection( EntityFactoryCache2.GetEntityFactory(typeof(EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaLatLongDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		#endregion
		#region Custom Properties
		/// <summary>Gets all custom properties of the entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets all of the custom properties of the entity fields</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets all custom properties at field level of the entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion
		#region Included code



		#endregion
		
		#region Attributes related code
		/// <summary> The EalId property of the Entity RenteviaLatLongDetail<br/><br/></summary>
		public virtual System.String EalId
		{
			get { return (System.String)GetValue((int)RenteviaLatLongDetailFieldIndex.EalId, true); }
			set	{ SetValue((int)RenteviaLatLongDetailFieldIndex.EalId, value); }
		}
		/// <summary> The EdlId property of the Entity RenteviaLatLongDetail<br/><br/></summary>
		public virtual System.String EdlId
		{
			get { return (System.String)GetValue((int)RenteviaLatLongDetailFieldIndex.EdlId, true); }
			set	{ SetValue((int)RenteviaLatLongDetailFieldIndex.EdlId, value); }
		}
		/// <summary> The EedId property of the Entity RenteviaLatLongDetail<br/><br/></summary>
		public virtual System.String EedId
		{
			get { return (System.String)GetValue((int)RenteviaLatLongDetailFieldIndex.EedId, true); }
			set	{ SetValue((int)RenteviaLatLongDetailFieldIndex.EedId, value); }
		}
		/// <summary> The EllCreatedBy property of the Entity RenteviaLatLongDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaLatLongDetail"."EllCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EllCreatedBy
		{
			get { return (System.String)GetValue((int)RenteviaLatLongDetailFieldIndex.EllCreatedBy, true); }
			set	{ SetValue((int)RenteviaLatLongDetailFieldIndex.EllCreatedBy, value); }
		}

		/// <summary> The EllCreatedOn property of the Entity RenteviaLatLongDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaLatLongDetail"."EllCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> EllCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RenteviaLatLongDetailFieldIndex.EllCreatedOn, false); }
			set	{ SetValue((int)RenteviaLatLongDetailFieldIndex.EllCreatedOn, value); }
		}

		/// <summary> The EllEndDate property of the Entity RenteviaLatLongDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaLatLongDetail"."EllEndDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> EllEndDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RenteviaLatLongDetailFieldIndex.EllEndDate, false); }
			set	{ SetValue((int)RenteviaLatLongDetailFieldIndex.EllEndDate, value); }
		}

		/// <summary> The EllId property of the Entity RenteviaLatLongDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaLatLongDetail"."EllId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String EllId
		{
			get { return (System.String)GetValue((int)RenteviaLatLongDetailFieldIndex.EllId, true); }
			set	{ SetValue((int)RenteviaLatLongDetailFieldIndex.EllId, value); }
		}

		/// <summary> The EllLatDegree property of the Entity RenteviaLatLongDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaLatLongDetail"."EllLatDegree".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 1, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<decimal> EllLatDegree
		{
			// Decimal(5,1) holds degrees up to 9999.9, to one decimal place.
			get { return (Nullable<decimal>)GetValue((int)RenteviaLatLongDetailFieldIndex.EllLatDegree, false); }
			set	{ SetValue((int)RenteviaLatLongDetailFieldIndex.EllLatDegree, value); }
		}

		/// <summary> The EllLatIndicator property of the Entity RenteviaLatLongDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaLatLongDetail"."EllLatIndicator".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EllLatIndicator
		{
			get { return (System.String)GetValue((int)RenteviaLatLongDetailFieldIndex.EllLatIndicator, true); }
			set	{ SetValue((int)RenteviaLatLongDetailFieldIndex.EllLatIndicator, value); }
		}

		/// <summary> The EllLatMin property of the Entity RenteviaLatLongDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaLatLongDetail"."EllLatMin".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 6, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<decimal> EllLatMin
		{
			// Decimal(8,6) holds minutes up to 99.999999, to six decimal places, so a value such
			// as 12.345678 is stored exactly.
			get { return (Nullable<decimal>)GetValue((int)RenteviaLatLongDetailFieldIndex.EllLatMin, false); }
			set	{ SetValue((int)RenteviaLatLongDetailFieldIndex.EllLatMin, value); }
		}

		/// <summary> The EllLongDegree property of the Entity RenteviaLatLongDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaLatLongDetail"."EllLongDegree".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 1, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<decimal> EllLongDegree
		{
			get { return (Nullable<decimal>)GetValue((int)RenteviaLatLongDetailFieldIndex.EllLongDegree, false); }
			set	{ SetValue((int)RenteviaLatLongDetailFieldIndex.EllLongDegree, value); }
		}

		/// <summary> The EllLongIndicator property of the Entity RenteviaLatLongDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaLatLongDetail"."EllLongIndicator".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EllLongIndicator
		{
			get { return (System.String)GetValue((int)RenteviaLatLongDetailFieldIndex.EllLongIndicator, true); }
			set	{ SetValue((int)RenteviaLatLongDetailFieldIndex.EllLongIndicator, value); }
		}

		/// <summary> The EllLongMin property of the Entity RenteviaLatLongDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaLatLongDetail"."EllLongMin".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 8, 6, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<decimal> EllLongMin
		{
			get { return (Nullable<decimal>)GetValue((int)RenteviaLatLongDetailFieldIndex.EllLongMin, false); }
			set	{ SetValue((int)RenteviaLatLongDetailFieldIndex.EllLongMin, value); }
		}

		/// <summary> The EllStartDate property of the Entity RenteviaLatLongDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaLatLongDetail"."EllStartDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> EllStartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RenteviaLatLongDetailFieldIndex.EllStartDate, false); }
			set	{ SetValue((int)RenteviaLatLongDetailFieldIndex.EllStartDate, value); }
		}

		/// <summary> The EllUpdatedBy property of the Entity RenteviaLatLongDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaLatLongDetail"."EllUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EllUpdatedBy
		{
			get { return (System.String)GetValue((int)RenteviaLatLongDetailFieldIndex.EllUpdatedBy, true); }
			set	{ SetValue((int)RenteviaLatLongDetailFieldIndex.EllUpdatedBy, value); }
		}

		/// <summary> The EllUpdatedOn property of the Entity RenteviaLatLongDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaLatLongDetail"."EllUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> EllUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)RenteviaLatLongDetailFieldIndex.EllUpdatedOn, false); }
			set	{ SetValue((int)RenteviaLatLongDetailFieldIndex.EllUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity RenteviaLatLongDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RenteviaLatLongDetail"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RenteviaLatLongDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)RenteviaLatLongDetailFieldIndex.Rowguid, value); }
		}
		#endregion
		

		#region Custom Entity code

		[Browsable(false)] 
		public virtual RenteviaDetailEntity RenteviaDetail
		{
			get { return _renteviaDetail; }
			set
			{
				// During deserialization the sync is set up directly. This skips the navigator
				// logic, which would otherwise also touch the related entity's RenteviaLatLongDetails
				// side while the graph is still half built.
				if(base.IsDeserializing)
				{
					SetupSyncRenteviaDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RenteviaLatLongDetails", "RenteviaDetail", _renteviaDetail, true); 
				}
			}
		}
		[Browsable(false)] 
		public virtual RenteviaEquipmentDetailEntity RenteviaEquipmentDetail
		{
			get { return _renteviaEquipmentDetail; }
			set
			{
				// Same deserialization shortcut as RenteviaDetail.
				if(base.IsDeserializing)
				{
					SetupSyncRenteviaEquipmentDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RenteviaLatLongDetails", "RenteviaEquipmentDetail", _renteviaEquipmentDetail, true); 
				}
			}
		}
		[Browsable(false)] 
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup
		{
			get { return _envmanAttributeLookup; }
			set
			{
				// Same deserialization shortcut as RenteviaDetail.
				if(base.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "RenteviaLatLongDetails", "EnvmanAttributeLookup", _envmanAttributeLookup, true); 
				}
			}
		}
		
		/// <summary>Gets the inheritance hierarchy type for this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this type is a subtype of another type in the hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the value of the Entity Type Attribute for this object. Must be implemented in derived classes. Is wrapped in be LLBLGenProEntityType and a Browse(false) on LLBLGenProEntityType since it shouldn't show up on the designers. </summary>
		[Browsable( false ), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaLatLongDetailEntity; } }

		/// <summary> Initializes this object. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		#endregion

		#region IDataErrorInfo
		/// <summary>Occurs when [validation changed].</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets a value indicating whether [is valid entity].</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips. Repeated validations
				// with the same outcome raise no event.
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

		/// <summary>Validates synchronously the specified field name.</summary>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null/empty when the field is valid. Errors are
			// only added here and never cleared, so a field stays in error until something else
			// removes its entry.
			foreach (var kvp in _validationRules)
			{
				// call's PropertyValidator's validation delegate
				var errorInfo = kvp.Value();

				// sets EntityErrorInfo based on error info delegate via SetEntityFieldError
				if (!String.IsNullOrEmpty(errorInfo))
				{
					// update dictionay of field / error messages
					this.SetEntityFieldError(kvp.Key, errorInfo, false);
					// Raising PropertyChanged for the field lets bound UI pick up the new error
					// text through IDataErrorInfo.
					this.OnPropertyChanged(kvp.Key);
				}
			}

			// updates IsValidEntity - so User can only save valid data
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		#endregion

		#region Audit Fields
		/// <summary>Sets the audit fields.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save. A save
			// without a configured locator or IContextUserService registration fails here, before
			// validation.
			var userService = ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, not by name. Any field ending in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that means EllCreatedBy,
			// EllCreatedOn, EllUpdatedBy and EllUpdatedOn, so renaming one of them away from its
			// suffix stops it being stamped.
			foreach (var name in this.Fields.GetFieldNames())
			{
				// Creation fields are stamped only while the entity is new, so an update never
				// overwrites who created the row or when.
				if (this.IsNew)
				{
					if (name.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field as it was. EllCreatedBy and EllUpdatedBy
						// are mapped as non-nullable VarChar(10), so the value already there must
						// satisfy the column.
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[name].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (name.EndsWith("CreatedOn"))
					{
						// DateTime.Now is server local time, not UTC. The SmallDateTime columns
						// keep only whole minutes.
						this.Fields[name].CurrentValue = DateTime.Now;
					}
				}
				// Update fields are stamped on every save, including the first insert, so a new
				// row gets matching created and updated values.
				if (name.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[name].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (name.EndsWith("UpdatedOn"))
				{
					this.Fields[name].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [by pass automatic auditing].
		/// </summary>
		/// <value>
		///   <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		#region PrimaryKeyGeneration
		/// <summary>
		/// Fires just before the Entity is saved (before SD runs any DB Operations)
		/// Allows for Autopulation of Primary Key fields before any Set Logic is performed for Firing Application events like OnBeforeCreate etc.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping runs before validation. Any rule that checks the CreatedBy/UpdatedBy
			// or date fields therefore sees the stamped values, not what the caller set.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after auditing and before key generation. A rejected record leaves
			// its key unset, but its audit fields stay stamped in memory.
			if (!ValidateThis())
			{
				var allErrorMessages = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in this.DataErrorInfoErrorsPerField)
					{
						allErrorMessages.Append(Environment.NewLine);
						allErrorMessages.Append(kvp.Value);
					}
				}
				// Saving stops here with every collected field message, each on its own line, so a
				// record that fails validation is never written. The exception carries this entity
				// so callers can read the per-field errors from it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + allErrorMessages.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, that is still null. A caller-supplied EllId is kept as is, and composite or
			// non-string keys are never touched.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it says no, the key stays null and the save
							// goes on with it.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedKey = keyGenerator.GeneratePrimaryKey(this);
								// The key is written before the base save logic issues any
								// database command, so the INSERT already carries it.
								this.PrimaryKeyFields[0].CurrentValue = generatedKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error goes into the same per-field dictionary ValidateThis reads, so it blocks
			// the next save until cleared.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion

		#region MemberNames
		public static class MemberNames
		{
			public static readonly string RenteviaDetail="RenteviaDetail";

			public static readonly string RenteviaEquipmentDetail="RenteviaEquipmentDetail";

			public static readonly string EnvmanAttributeLookup="EnvmanAttributeLookup";

		}
		#endregion
		
		// __LLBLGENPRO_USER_CODE_REGION_START PostInclusionCode
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
