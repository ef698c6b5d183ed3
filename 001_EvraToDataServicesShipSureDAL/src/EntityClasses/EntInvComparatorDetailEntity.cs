using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EntInvComparatorDetail'.<br/><br/>
	/// </summary>
	[Serializable]
	public class EntInvComparatorDetailEntity : CommonEntityBase
	{
		private EntityCollection<EntInvCompRecoveryDetailEntity> _entInvCompRecoveryDetails;
		private EntInvoiceComparatorEntity _entInvoiceComparator;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Statics
		static EntInvComparatorDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public EntInvComparatorDetailEntity():base("EntInvComparatorDetailEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EntInvComparatorDetailEntity(IEntityFields2 fields):base("EntInvComparatorDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EntInvComparatorDetailEntity</param>
		public EntInvComparatorDetailEntity(IValidator validator):base("EntInvComparatorDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="iedId"></param>
		public EntInvComparatorDetailEntity(System.String iedId):base("EntInvComparatorDetailEntity")
		{
			InitClassEmpty(null, null);
			this.IedId = iedId;

		}

		/// <summary> CTor</summary>
		/// <param name="iedId"></param><param name="validator">The custom validator object for this EntInvComparatorDetailEntity</param>
		public EntInvComparatorDetailEntity(System.String iedId, IValidator validator):base("EntInvComparatorDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.IedId = iedId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EntInvComparatorDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_entInvCompRecoveryDetails = (EntityCollection<EntInvCompRecoveryDetailEntity>)info.GetValue("_entInvCompRecoveryDetails", typeof(EntityCollection<EntInvCompRecoveryDetailEntity>));
				_entInvoiceComparator = (EntInvoiceComparatorEntity)info.GetValue("_entInvoiceComparator", typeof(EntInvoiceComparatorEntity));
				if(_entInvoiceComparator!=null)
				{
					_entInvoiceComparator.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			EntInvComparatorDetailFieldIndex fieldIndexAsEnum = (EntInvComparatorDetailFieldIndex)fieldIndex;
			switch(fieldIndexAsEnum)
			{
				case EntInvComparatorDetailFieldIndex.EicId:
					DesetupSyncEntInvoiceComparator(true, false);
					break;
				default:
					
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}
		/// <summary>Gets / sets the related entity of type 'EntInvoiceComparatorEntity' which is related to this entity via a relation of type 'm:1'.</summary>
		[Browsable(false)]
		public virtual EntInvoiceComparatorEntity EntInvoiceComparator 
		{
			get { return _entInvoiceComparator; }
			set 
			{
				if(this.IsDeserializing)
				{
					SetupSyncEntInvoiceComparator(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EntInvComparatorDetails", "EntInvoiceComparator", _entInvoiceComparator, true);
				}
			}
		}

		/// <summary>Sets a related entity property without setting the inverse related entity property. This method should be used for cases where a refetch has to be done when the inverse related property
		/// is fetched afterwards. This can occur when variable number of entities are assignable to a related entity property.</summary>
		/// <param name="propertyName">Name of the property to set the relation for</param>
		/// <param name="entity">the new related entity, which is the new value of the related entity property</param>
		/// <remarks>This entity's related entity of same type will be replaced with entity.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EntInvoiceComparator":
					this.EntInvoiceComparator = (EntInvoiceComparatorEntity)entity;
					break;
				case "EntInvCompRecoveryDetails":
					this.EntInvCompRecoveryDetails.Add((EntInvCompRecoveryDetailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relation object related to the left over navigator with the fieldName specified. Is used to remove entities out of the datasource. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relation object if found (by fieldname), otherwise an empty relation object</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relation object related to the left over navigator with the fieldName specified. Is used to remove entities out of the datasource. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relation object if found (by fieldname), otherwise an empty relation object</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EntInvoiceComparator":
					toReturn.Add(EntInvComparatorDetailEntity.Relations.EntInvoiceComparatorEntityUsingEicId);
					break;
				case "EntInvCompRecoveryDetails":
					toReturn.Add(EntInvComparatorDetailEntity.Relations.EntInvCompRecoveryDetailEntityUsingIedId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks one-way relations collected by this object, with an entity type name, for empty relations</summary>
		/// <param name="propertyName">The property name.</param>
		/// <returns>True if there is/are a one-way relation(s) for the entity type with the propertyname specified. False otherwise</returns>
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

		/// <summary>Sets the related entity property to the entity specified. If the property doesn't represent a single entity it will throw a UnspecifiedRelatedException</summary>
		/// <param name="relatedEntity">The entity to set as a relation.</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EntInvoiceComparator":
					SetupSyncEntInvoiceComparator(relatedEntity);
					break;
				case "EntInvCompRecoveryDetails":
					this.EntInvCompRecoveryDetails.Add((EntInvCompRecoveryDetailEntity)relatedEntity);
					break;
				default:
					break;
			}

		}

		/// <summary>Unsets the related entity property which matches with the passed in field name. If the property doesn't represent a single entity it will do nothing</summary>
		/// <param name="relatedEntity">The entity to unset the relation with.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EntInvoiceComparator":
					DesetupSyncEntInvoiceComparator(false, true);
					break;
				case "EntInvCompRecoveryDetails":
					this.PerformRelatedEntityRemoval(this.EntInvCompRecoveryDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities this entity references by a many-1 relation. For example, this OrderEntity references a CustomerEntity through a many-1 relation, a related entity, namely the CustomerEntity.
		/// This method is used by the actual base-entity type to return the list of related entities depending on this one which are not saved when the current entity needs to be saved. For example
		/// OrderEntity.GetDependingRelatedEntities() returns the CustomerEntity if the CustomerEntity is New.</summary>
		/// <returns>List with related entities which have to be saved prior to saving this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of the related entities which are returned as dependent on this entity. For this entity that is the related EntInvoiceComparatorEntity, if set.</summary>
		/// <returns>List with the dependent related entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_entInvoiceComparator!=null)
			{
				toReturn.Add(_entInvoiceComparator);
			}
			return toReturn;
		}




		/// <summary> Gets a list of all entity collections stored as member variables in this entity. The contents of the EntityCollections aren't considered
		/// in this list.</summary>
		/// <returns>List with member entity collections, which themselves will contain the member entities of that collection, and so on</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.EntInvCompRecoveryDetails);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_entInvCompRecoveryDetails", ((_entInvCompRecoveryDetails!=null) && (_entInvCompRecoveryDetails.Count>0) && !this.MarkedForDeletion)?_entInvCompRecoveryDetails:null);
				info.AddValue("_entInvoiceComparator", (!this.MarkedForDeletion?_entInvoiceComparator:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the EntInvComparatorDetailEntity.</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EntInvComparatorDetailRelations().GetAllRelations();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntInvComparatorDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END			
			
			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EicId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedAouShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedAuxGen1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedAuxGen2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedAuxGen3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedAuxVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedHasRecoveryLines", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedHfmc1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedHfmc3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedInvoicedAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedInvoicedQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedInvoiceText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedIsMatched", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedNationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedPoaccType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedRechargeCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedRechargeType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedSeasonal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IedVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RovId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary>Removes the sync logic for member _entInvoiceComparator</summary>
		private void DesetupSyncEntInvoiceComparator(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _entInvoiceComparator, new PropertyChangedEventHandler( OnEntInvoiceComparatorPropertyChanged ), "EntInvoiceComparator", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntInvComparatorDetailRelations.EntInvoiceComparatorEntityUsingEicIdStatic, true, signalRelatedEntity, "EntInvComparatorDetails", resetFKFields, new int[] { (int)EntInvComparatorDetailFieldIndex.EicId } );
			_entInvoiceComparator = null;
		}

		/// <summary>setups the sync logic for member _entInvoiceComparator</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entInvoiceComparatorEntity</param>
		private void SetupSyncEntInvoiceComparator(IEntityCore relatedEntity)
		{
			if(_entInvoiceComparator!=relatedEntity)
			{		
				DesetupSyncEntInvoiceComparator(true, true);
				_entInvoiceComparator = (EntInvoiceComparatorEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _entInvoiceComparator, new PropertyChangedEventHandler( OnEntInvoiceComparatorPropertyChanged ), "EntInvoiceComparator", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntInvComparatorDetailRelations.EntInvoiceComparatorEntityUsingEicIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changed events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnEntInvoiceComparatorPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'EntInvCompRecoveryDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntInvCompRecoveryDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntInvCompRecoveryDetailFields.IedId, null, ComparisonOperator.Equal, this.IedId));

			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'EntInvoiceComparator' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntInvoiceComparator()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntInvoiceComparatorFields.EicId, null, ComparisonOperator.Equal, this.EicId));
			
			return bucket;
		}

		/// <summary>Creates a new EntityFactory object which will create entity objects for this entity type.</summary>
		/// <returns>A new EntityFactory object which will create new entity objects for the related entity objects</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EntInvComparatorDetailEntityFactory));
		}

		/// <summary> Adds the member collections to the collections queue (1st stage) in the correct order for proper deleting</summary>
		/// <remarks>Depending on deleterules, leaf entities in entity hierarchies can be located in these collections</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_entInvCompRecoveryDetails);
		}

		/// <summary> Gets from the queue the member collections (2nd stage) in the correct order for proper deleting</summary>
		/// <remarks>Depending on deleterules, leaf entities in entity hierarchies can be located in these collections</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_entInvCompRecoveryDetails = (EntityCollection<EntInvCompRecoveryDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has collections with items added to them which need saving</summary>
		/// <returns>True if the entity has to be saved</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_entInvCompRecoveryDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member collections queue (1st stage) in the correct order for proper deleting, using the information provided by the passed in
		/// collectionCreatorStatus bitmap </summary>
		/// <remarks>Depending on deleterules, leaf entities in entity hierarchies can be located in these collections</remarks>
		/// <param name="collectionsQueue">Collections queue to attach collections to, which are reachable from this entity</param>
		/// <param name="requiredQueue">BitArray where every bit represents a collection, if true, it is required and added to the queue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EntInvCompRecoveryDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntInvCompRecoveryDetailEntityFactory))) : null);
		}
		
		/// <summary>
		/// Gets an dictionary of key-object pairs, which contains the related objects directly related to this EntInvComparatorDetail.
		/// </summary>
		/// <returns>Dictionary of string and object pairs, for every related property</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EntInvoiceComparator", _entInvoiceComparator);
			toReturn.Add("EntInvCompRecoveryDetails", _entInvCompRecoveryDetails);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns the relations of this entity.</summary>
		public static EntInvComparatorDetailRelations Relations
		{
			get	{ return new EntInvComparatorDetailRelations(); }
		}

		/// <summary>Gets the hashtable with the custom properties for the EntityType. The returned hashtable contains the custom properties for this entity's <i>type</i> only, not the ones for the instances of this type. It's for type level, so static.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a prefetch path element, which can be used to fetch the related entities of type 'EntInvCompRecoveryDetail' to this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathEntInvCompRecoveryDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<EntInvCompRecoveryDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntInvCompRecoveryDetailEntityFactory))), (IEntityRelation)GetRelationsForField("EntInvCompRecoveryDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntInvComparatorDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntInvCompRecoveryDetailEntity, 0, null, null, null, null, "EntInvCompRecoveryDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a prefetch path element, which can be used to fetch a single related entity of type 'EntInvoiceComparator' to this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathEntInvoiceComparator
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EntInvoiceComparatorEntityFactory))), (IEntityRelation)GetRelationsForField("EntInvoiceComparator")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntInvComparatorDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntInvoiceComparatorEntity, 0, null, null, null, null, "EntInvoiceComparator", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties hashtable per fieldname</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable of a field, keyed by fieldname</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable of a field, keyed by fieldname for this instance/objectgraph</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'AccId'<br/><br/></summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)EntInvComparatorDetailFieldIndex.AccId, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.AccId, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'EicId'<br/><br/></summary>
		public virtual System.String EicId
		{
			get { return (System.String)GetValue((int)EntInvComparatorDetailFieldIndex.EicId, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.EicId, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'EolId'<br/><br/></summary>
		public virtual System.String EolId
		{
			get { return (System.String)GetValue((int)EntInvComparatorDetailFieldIndex.EolId, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.EolId, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedAouShortCode'<br/><br/></summary>
		public virtual System.String IedAouShortCode
		{
			get { return (System.String)GetValue((int)EntInvComparatorDetailFieldIndex.IedAouShortCode, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedAouShortCode, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedAuxGen1'<br/><br/></summary>
		public virtual System.String IedAuxGen1
		{
			get { return (System.String)GetValue((int)EntInvComparatorDetailFieldIndex.IedAuxGen1, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedAuxGen1, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedAuxGen2'<br/><br/></summary>
		public virtual System.String IedAuxGen2
		{
			get { return (System.String)GetValue((int)EntInvComparatorDetailFieldIndex.IedAuxGen2, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedAuxGen2, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedAuxGen3'<br/><br/></summary>
		public virtual System.String IedAuxGen3
		{
			get { return (System.String)GetValue((int)EntInvComparatorDetailFieldIndex.IedAuxGen3, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedAuxGen3, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedAuxVessel'<br/><br/></summary>
		public virtual System.String IedAuxVessel
		{
			get { return (System.String)GetValue((int)EntInvComparatorDetailFieldIndex.IedAuxVessel, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedAuxVessel, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedCreatedBy'<br/><br/></summary>
		public virtual System.String IedCreatedBy
		{
			get { return (System.String)GetValue((int)EntInvComparatorDetailFieldIndex.IedCreatedBy, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedCreatedBy, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedCreatedOn'<br/><br/></summary>
		public virtual System.DateTime IedCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EntInvComparatorDetailFieldIndex.IedCreatedOn, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedCreatedOn, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedHasRecoveryLines'<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> IedHasRecoveryLines
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)EntInvComparatorDetailFieldIndex.IedHasRecoveryLines, false); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedHasRecoveryLines, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedHfmc1'<br/><br/></summary>
		public virtual System.String IedHfmc1
		{
			get { return (System.String)GetValue((int)EntInvComparatorDetailFieldIndex.IedHfmc1, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedHfmc1, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedHfmc3'<br/><br/></summary>
		public virtual System.String IedHfmc3
		{
			get { return (System.String)GetValue((int)EntInvComparatorDetailFieldIndex.IedHfmc3, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedHfmc3, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedId'<br/><br/></summary>
		public virtual System.String IedId
		{
			get { return (System.String)GetValue((int)EntInvComparatorDetailFieldIndex.IedId, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedId, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedInvoicedAmount'<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> IedInvoicedAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EntInvComparatorDetailFieldIndex.IedInvoicedAmount, false); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedInvoicedAmount, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedInvoicedQty'<br/><br/></summary>
		public virtual System.Nullable<System.Int32> IedInvoicedQty
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)EntInvComparatorDetailFieldIndex.IedInvoicedQty, false); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedInvoicedQty, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedInvoiceText'<br/><br/></summary>
		public virtual System.String IedInvoiceText
		{
			get { return (System.String)GetValue((int)EntInvComparatorDetailFieldIndex.IedInvoiceText, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedInvoiceText, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedIsMatched'<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> IedIsMatched
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)EntInvComparatorDetailFieldIndex.IedIsMatched, false); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedIsMatched, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedNationality'<br/><br/></summary>
		public virtual System.String IedNationality
		{
			get { return (System.String)GetValue((int)EntInvComparatorDetailFieldIndex.IedNationality, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedNationality, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedPoaccType'<br/><br/></summary>
		public virtual System.String IedPoaccType
		{
			get { return (System.String)GetValue((int)EntInvComparatorDetailFieldIndex.IedPoaccType, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedPoaccType, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedRank'<br/><br/></summary>
		public virtual System.String IedRank
		{
			get { return (System.String)GetValue((int)EntInvComparatorDetailFieldIndex.IedRank, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedRank, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedRechargeCode'<br/><br/></summary>
		public virtual System.String IedRechargeCode
		{
			get { return (System.String)GetValue((int)EntInvComparatorDetailFieldIndex.IedRechargeCode, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedRechargeCode, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedRechargeType'<br/><br/></summary>
		public virtual System.String IedRechargeType
		{
			get { return (System.String)GetValue((int)EntInvComparatorDetailFieldIndex.IedRechargeType, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedRechargeType, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedSeasonal'<br/><br/></summary>
		public virtual System.String IedSeasonal
		{
			get { return (System.String)GetValue((int)EntInvComparatorDetailFieldIndex.IedSeasonal, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedSeasonal, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedUpdatedBy'<br/><br/></summary>
		public virtual System.String IedUpdatedBy
		{
			get { return (System.String)GetValue((int)EntInvComparatorDetailFieldIndex.IedUpdatedBy, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedUpdatedBy, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedUpdatedOn'<br/><br/></summary>
		public virtual System.DateTime IedUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EntInvComparatorDetailFieldIndex.IedUpdatedOn, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedUpdatedOn, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'IedVessel'<br/><br/></summary>
		public virtual System.String IedVessel
		{
			get { return (System.String)GetValue((int)EntInvComparatorDetailFieldIndex.IedVessel, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.IedVessel, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'RovId'<br/><br/></summary>
		public virtual System.String RovId
		{
			get { return (System.String)GetValue((int)EntInvComparatorDetailFieldIndex.RovId, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.RovId, value); }
		}
		/// <summary>Gets / sets value of the field which represents the CLR type property which is mapped onto the field 'Rowguid'<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EntInvComparatorDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EntInvComparatorDetailFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'EntInvCompRecoveryDetailEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been created yet, an empty one is created and returned.</summary>
		[TypeContainedAttribute(typeof(EntInvCompRecoveryDetailEntity))]
		public virtual EntityCollection<EntInvCompRecoveryDetailEntity> EntInvCompRecoveryDetails
		{
			get { return GetOrCreateEntityCollection<EntInvCompRecoveryDetailEntity, EntInvCompRecoveryDetailEntityFactory>("EntInvComparatorDetail", true, false, ref _entInvCompRecoveryDetails); }
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}	
		
		/// <summary>Returns false, the entityType doesn't represent an entity which is in a inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}	

		/// <summary>Gets the EntityType of the entity. This enumeration value is also used in the related EntityFactory instance.</summary>
		/// <remarks>Using this property in code removes the need to consult the concrete EntityFactory, but when refactoring,
		/// this can lead to hard to maintain code.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntInvComparatorDetailEntity; } }
		#endregion
		
		#region Custom Methods
		/// <summary>Method which will be called when the entity is initialized using a constructor.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		/// <summary>
		/// True if this Entity is valid, false if not.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }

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
		/// <summary>
		/// Raised when validity of this Entity has changed.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Re-validates the entity, setting any errors in the error handling mechanism, and returns true if the entity
		/// is valid; otherwise, false.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps the audit fields on the entity just prior to saving
		/// </summary>
		private void SetAuditFields()
		{
			var myService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			var Fields = this.Fields.GetFieldNames();
			
			foreach (var f in Fields)
			{
				if (this.IsNew)
				{          
					if (f.EndsWith("CreatedBy") ) 
					{
                        if (myService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[f].CurrentValue = myService.GetCurrentUser().UserId;
                        }
                    }
					if (f.EndsWith("CreatedOn")) 
					{
						this.Fields[f].CurrentValue = DateTime.Now;
					}
				}

				if (f.EndsWith("UpdatedBy"))
				{
                    if (myService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[f].CurrentValue = myService.GetCurrentUser().UserId;
                    }
				}

				if (f.EndsWith("UpdatedOn"))
				{
					this.Fields[f].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// To be set when auto auditing is being bypassed on save. Default is FALSE
		/// </summary>
		public bool ByPassAutoAuditing {get; set;}

		/// <summary>Method which gets called before an entity is going to be saved, but after the IsDirty flag is checked.</summary>
		protected override void OnBeforeEntitySave()
		{           
			base.OnBeforeEntitySave();

			if (! ByPassAutoAuditing) SetAuditFields(); //Add auditfields

			// Re validate on save
			if (!ValidateThis())
			{
				var stringbuilderErrors = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						stringbuilderErrors.Append(Environment.NewLine);
						stringbuilderErrors.Append(item.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + stringbuilderErrors.ToString(), this);
			}

			// Generate a primary key for a new entity with a single, empty string key
			if (IsNew && PrimaryKeyFields.Count == 1)
			{
				if(PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						if (generator.IsEvraToStandardIdentifier(this))
						{
							string newKey = generator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = newKey;
						}
					}
				}
			}

			// __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySave
			// __LLBLGENPRO_USER_CODE_REGION_END

		}

		/// <summary>
		/// Sets and throws a validation error for the specified field on the current entity
		/// </summary>
		/// <param name="fieldname">The field to set the error on</param>
		/// <param name="result">The validation error message</param>
		public void SetRelatedEntityFieldError(String fieldname, String result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary> Member names class, to be used with the bindable, and generated OnPropertyChanged event per entity. Using this for the propertyname parameter
		/// of PropertyChanged event args or other actions can prevent runtime errors and mistaken binding defintions because of the typo risk of a string
		/// literal. Only generated for entities having at least one property or related entity field.</summary>
		public static class MemberNames
		{
			/// <summary>Member name EntInvoiceComparator.</summary>
			public static readonly string EntInvoiceComparator = "EntInvoiceComparator";
			/// <summary>Member name EntInvCompRecoveryDetails.</summary>
			public static readonly string EntInvCompRecoveryDetails = "EntInvCompRecoveryDetails";
		}
	}
}
