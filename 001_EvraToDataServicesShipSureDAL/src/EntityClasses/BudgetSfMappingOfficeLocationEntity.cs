using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Interfaces;

using System.Collections;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'BudgetSfMappingOfficeLocation'.<br/><br/></summary>
	[Serializable]
	public class BudgetSfMappingOfficeLocationEntity : CommonEntityBase // __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	{		
		private BudgetSfOfficeLocationEntity _budgetSfOfficeLocation;
		private UserOfficeDetailEntity _userOfficeDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static BudgetSfMappingOfficeLocationEntity()
		{
			// Every field gets an empty custom-property table, so looking up any of these field
			// names never throws, even though none holds entries.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MolCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MolCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MolUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MolUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SitId", fieldHashtable);
		}
		#endregion		

		// __LLBLGENPRO_USER_CODE_REGION_START EntityStaticCtor
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Class Member Declarations
		#endregion

	    private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Constructors, initialization and special serialization code

		/// <summary>Initializes a new instance of the <see cref="BudgetSfMappingOfficeLocationEntity"/> class.</summary>
		public BudgetSfMappingOfficeLocationEntity():base("BudgetSfMappingOfficeLocationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetSfMappingOfficeLocationEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetSfMappingOfficeLocationEntity(IEntityFields2 fields):base("BudgetSfMappingOfficeLocationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="BudgetSfMappingOfficeLocationEntity"/> class using a custom validator.</summary>
		/// <param name="validator">Custom validator implementation to use.</param>
		public BudgetSfMappingOfficeLocationEntity(IValidator validator):base("BudgetSfMappingOfficeLocationEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary>Initializes a new instance of the <see cref="BudgetSfMappingOfficeLocationEntity"/> class.</summary>
		/// <param name="molId">PK value for BudgetSfMappingOfficeLocation which data should be fetched into this BudgetSfMappingOfficeLocation object</param>
		public BudgetSfMappingOfficeLocationEntity(System.String molId) : base("BudgetSfMappingOfficeLocationEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value and does not fetch the row. Fetching is left to the
			// adapter.
			this.MolId = molId;
		}



		/// <summary>Initializes a new instance of the <see cref="BudgetSfMappingOfficeLocationEntity"/> class using a custom validator.</summary>
		/// <param name="molId">PK value for BudgetSfMappingOfficeLocation which data should be fetched into this BudgetSfMappingOfficeLocation object</param>
		/// <param name="validator">Custom validator implementation to use.</param>
		public BudgetSfMappingOfficeLocationEntity(System.String molId, IValidator validator) : base("BudgetSfMappingOfficeLocationEntity")
		{
			InitClassEmpty(validator, null);
			this.MolId = molId;
		}



		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]		
		protected BudgetSfMappingOfficeLocationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Serialization skips field initializers, so the rule table is rebuilt here. Without
			// this line ValidateThis would throw on a deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>(); 
			// In Fast mode the related entities are not written by GetObjectData, so nothing is
			// read back for them here. Both members then stay null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetSfOfficeLocation = (BudgetSfOfficeLocationEntity)info.GetValue("_budgetSfOfficeLocation", typeof(BudgetSfOfficeLocationEntity));
				if(_budgetSfOfficeLocation!=null)
				{
					// The AfterSave handler is hooked up again by hand, because event
					// subscriptions do not survive serialization.
					_budgetSfOfficeLocation.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userOfficeDetail = (UserOfficeDetailEntity)info.GetValue("_userOfficeDetail", typeof(UserOfficeDetailEntity));
				if(_userOfficeDetail!=null)
				{
					_userOfficeDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching related entity object, so it can no
			// longer point at a row the key no longer names. Here BolId goes with
			// BudgetSfOfficeLocation and SitId goes with UserOfficeDetail.
			switch((BudgetSfMappingOfficeLocationFieldIndex)fieldIndex)
			{
				case BudgetSfMappingOfficeLocationFieldIndex.BolId:
					// The first argument tells the related entity about the change. The second
					// argument leaves the FK field alone, since the caller has just set it.
					DesetupSyncBudgetSfOfficeLocation(true, false);
					break;
				case BudgetSfMappingOfficeLocationFieldIndex.SitId:
					DesetupSyncUserOfficeDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		// __LLBLGENPRO_USER_CODE_REGION_START PerformSetupFKFieldChange

		// __LLBLGENPRO_USER_CODE_REGION_END


		/// <summary>Sets the related entitity property to the entity passed in, using the passed in propertyname.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
			switch(propertyName)
			{
				case "BudgetSfOfficeLocation":
					this.BudgetSfOfficeLocation = (BudgetSfOfficeLocationEntity)entity; 
					break;
				case "UserOfficeDetail":
					this.UserOfficeDetail = (UserOfficeDetailEntity)entity; 
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BudgetSfOfficeLocation":
					toReturn.Add(Relations.BudgetSfOfficeLocationEntityUsingBolId);
					break;
				case "UserOfficeDetail":
					toReturn.Add(Relations.UserOfficeDetailEntityUsingSitId);
					break;
			}
			return toReturn;
		}
		
		/// <summary>Gets all related data objects, related to this entity with a relationship which is of type 1:1 or m:1.
		/// This set doesn't include nested related data objects.</summary>
		/// <returns>A dictionary with keys set to field name and value the related data object mapped on this relation.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetSfOfficeLocation", _budgetSfOfficeLocation);
			toReturn.Add("UserOfficeDetail", _userOfficeDetail);
			return toReturn;
		}

		/// <summary>Gets whether this entity has a m:1 relation with the passed in parameter. Only m:1 relations are evaluated.</summary>
		/// <param name="propertyName">Propertyname to check the m:1 relation for.</param>
		/// <returns>True if this entity has a m:1 relation with the passed in type</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
		    int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity passed in. Looks up the field name for the navigator identified by the passed in enum value and sets it.</summary> 
		/// <param name="relatedEntity">Instance to set as a related entity.</param>
		/// <param name="fieldName">Name of the related entity navigator.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName) 
		{
			switch(fieldName)
			{
				case "BudgetSfOfficeLocation":
					SetupSyncBudgetSfOfficeLocation(relatedEntity);
					break;
				case "UserOfficeDetail":
					SetupSyncUserOfficeDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity passed in. Looks up the field name for the passed in enum value and unsets it</summary>
		/// <param name="relatedEntity">Instance to set as a related entity.</param>
		/// <param name="fieldName">Name of the related entity navigator.</param>
		/// <param name="signalRelatedEntityManyToOne">Determines whether or not the related entity collection should also be updated in a m:1 relation</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "BudgetSfOfficeLocation":
					// Unlinking resets the FK field, unlike the FK-change path above, which keeps
					// it.
					DesetupSyncBudgetSfOfficeLocation(false, true);
					break;
				case "UserOfficeDetail":
					DesetupSyncUserOfficeDetail(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary>Returns the list with entities which have to be saved first, since this entity depends on them.</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		
		/// <summary>Returns the list with entities, which have to be saved after this entity is saved.</summary>
		/// <returns>List with entities which depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The two related entities are returned as ones to be saved after this entity. The
			// list of entities to be saved first is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_budgetSfOfficeLocation!=null)
			{
				toReturn.Add(_budgetSfOfficeLocation);
			}
			if(_userOfficeDetail!=null)
			{
				toReturn.Add(_userOfficeDetail);
			}
			return toReturn;
		}



		/// <summary>Returns the list with entity collections, which collections have to be saved after this entity is saved and this entity is new. This is a subset of the member Entity collections, which are collections which
		/// can't have their FK fields set by this entity but by the collections themselves.</summary>
		/// <returns>List with IEntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}


		/// <summary>Serializes this entity using the custom serializer in SerializationHelper, and executes pre/post deserialization logic.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]		
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so a
				// deleted link does not carry them along.
				info.AddValue("_budgetSfOfficeLocation", (!this.MarkedForDeletion?_budgetSfOfficeLocation:null));
				info.AddValue("_userOfficeDetail", (!this.MarkedForDeletion?_userOfficeDetail:null));
			}
			base.GetObjectData(info, context);
		}
		/// <summary>Gets all the relations this entity type has, both the one way and the two way relations, and the relations in their subtype hierarchies (if any)</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetAllRelations
			return new BudgetSfMappingOfficeLocationRelations().GetAllRelations();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Returns an implementation of IRelationPredicateBucket, containing all predicates to be used to walk over the relation
		/// to the related BudgetSfOfficeLocation entity. Using these referential constraints the related entities can be fetched. This method can be used for both fetching related entities and sorting on their fields.</summary>
		/// <remarks>
		/// In code it should look like this:<br/>
		/// IRelationPredicateBucket relationBucket = myEntity.GetRelationInfoBudgetSfOfficeLocation();<br/>
		/// A predicate expression can be passed in the filter parameter of a typed collection.</remarks>
		/// <returns>An implementation of an IRelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfOfficeLocation()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// The filter uses this entity's current BolId, read when the method is called.
			// Changing BolId later does not update a bucket that was already built.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfOfficeLocationFields.BolId, null, ComparisonOperator.Equal, this.BolId));
			return toReturn;
		}

		/// <summary>Returns an implementation of IRelationPredicateBucket, containing all predicates to be used to walk over the relation
		/// to the related UserOfficeDetail entity. Using these referential constraints the related entities can be fetched. This method can be used for both fetching related entities and sorting on their fields.</summary>
		/// <remarks>
		/// In code it should look like this:<br/>
		/// IRelationPredicateBucket relationBucket = myEntity.GetRelationInfoUserOfficeDetail();<br/>
		/// A predicate expression can be passed in the filter parameter of a typed collection.</remarks>
		/// <returns>An implementation of an IRelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserOfficeDetail()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(UserOfficeDetailFields.SitId, null, ComparisonOperator.Equal, this.SitId));
			return toReturn;
		}



		/// <summary>Creates the entity factory to use for this entity when we're the root of an inheritance tree. Requires inheritance info providers to be initialized.</summary>
		/// <returns>CommonEntityFactory instance to use for construction of new entity objects</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfMappingOfficeLocationEntityFactory));
		}


		/// <summary>Adds the member entity collections queues to the collectionQueue, so deep fetch elements for member entity collections can be processed.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the member entity collections queue from the queue passed in, so deep fetch elements for these collections can be processed.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this has populated member entity collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates member entity collection queue.</summary>
		/// <param name="collectionsQueue">The queue to fill with EntityCollection objects</param>
		/// <param name="requiredQueue">The queue to fill with boolean values, indicating whether a collections is required or not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END			

			OnInitClassMembersComplete();
		}
		#endregion

		#region Custom Methods
		#region Sync methods for related entities

		private void DesetupSyncBudgetSfOfficeLocation(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _budgetSfOfficeLocation, new PropertyChangedEventHandler( OnBudgetSfOfficeLocationPropertyChanged ), "BudgetSfOfficeLocation", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingOfficeLocationRelations.BudgetSfOfficeLocationEntityUsingBolIdStatic, true, signalRelatedEntity, "BudgetSfMappingOfficeLocations", resetFKFields, new int[] { (int)BudgetSfMappingOfficeLocationFieldIndex.BolId } );		
			_budgetSfOfficeLocation = null;
		}
		
		/// <summary>setups the sync logic for member _budgetSfOfficeLocation</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncBudgetSfOfficeLocation(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, which avoids unhooking and rehooking
			// the change handler.
			if(_budgetSfOfficeLocation!=relatedEntity)
			{		
				// The old related entity is unhooked and its FK is reset before the new one is
				// linked. This makes sure two entities are never synced at the same time.
				DesetupSyncBudgetSfOfficeLocation(true, true);
				_budgetSfOfficeLocation = (BudgetSfOfficeLocationEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _budgetSfOfficeLocation, new PropertyChangedEventHandler( OnBudgetSfOfficeLocationPropertyChanged ), "BudgetSfOfficeLocation", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingOfficeLocationRelations.BudgetSfOfficeLocationEntityUsingBolIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type BudgetSfOfficeLocationEntity</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The eventdata send by the event.</param>
		private void OnBudgetSfOfficeLocationPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		private void DesetupSyncUserOfficeDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userOfficeDetail, new PropertyChangedEventHandler( OnUserOfficeDetailPropertyChanged ), "UserOfficeDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingOfficeLocationRelations.UserOfficeDetailEntityUsingSitIdStatic, true, signalRelatedEntity, "BudgetSfMappingOfficeLocations", resetFKFields, new int[] { (int)BudgetSfMappingOfficeLocationFieldIndex.SitId } );		
			_userOfficeDetail = null;
		}
		
		/// <summary>setups the sync logic for member _userOfficeDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncUserOfficeDetail(IEntityCore relatedEntity)
		{
			if(_userOfficeDetail!=relatedEntity)
			{		
				DesetupSyncUserOfficeDetail(true, true);
				_userOfficeDetail = (UserOfficeDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userOfficeDetail, new PropertyChangedEventHandler( OnUserOfficeDetailPropertyChanged ), "UserOfficeDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfMappingOfficeLocationRelations.UserOfficeDetailEntityUsingSitIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type UserOfficeDetailEntity</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The eventdata send by the event.</param>
		private void OnUserOfficeDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object is used as it is. Only when it is null are fresh
			// fields created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}
		#endregion
		#endregion

		#region Included code


		#endregion

        #region Property and Method wrappers

		/// <summary> Gets the Relations object which contains all relations the entity BudgetSfMappingOfficeLocationEntity has. Even the ones which aren't used by this entity to traverse to other entities.</summary>
		public static RelationClasses.BudgetSfMappingOfficeLocationRelations Relations { get { return new RelationClasses.BudgetSfMappingOfficeLocationRelations(); } }

		/// <summary> Gets a hashtable with custom property key-value pairs for this entity type.</summary>
		/// <remarks> This is a static property and will return the same hashtable for every entity of this type in the framework.</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties; } }

		/// <summary> Gets the prefetch path element to traverse the relation which is mapped onto the member to fetch for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfOfficeLocation
		{
			// The prefetch relation is taken from GetRelationsForField at index 0. That works
			// because the name must match a case there, and an unknown name would give an empty
			// collection.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.BudgetSfOfficeLocationEntityFactory))),	(IEntityRelation)GetRelationsForField("BudgetSfOfficeLocation")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingOfficeLocationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfOfficeLocationEntity, 0, null, null, null, null, "BudgetSfOfficeLocation", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets the prefetch path element to traverse the relation which is mapped onto the member to fetch for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserOfficeDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserOfficeDetailEntityFactory))),	(IEntityRelation)GetRelationsForField("UserOfficeDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingOfficeLocationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity, 0, null, null, null, null, "UserOfficeDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a hashtable with custom property key-value pairs for the current type of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> Gets a hashtable with hashtables for fieldname-custom property key-value pairs per field for this entity type.</summary>
		/// <remarks> This is a static property and will return the same hashtable for every entity of this type in the framework.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets a hashtable with hashtables for fieldname-custom property key-value pairs per field of the current type of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }


		/// <summary> The BolId property of the Entity BudgetSfMappingOfficeLocation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSF_MappingOfficeLocation"."BOL_Id".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String BolId
		{
			get { return (System.String)GetValue((int)BudgetSfMappingOfficeLocationFieldIndex.BolId, true); }
			set	{ SetValue((int)BudgetSfMappingOfficeLocationFieldIndex.BolId, value);}
		}

		/// <summary> The MolCreatedBy property of the Entity BudgetSfMappingOfficeLocation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSF_MappingOfficeLocation"."MOL_CreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MolCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfMappingOfficeLocationFieldIndex.MolCreatedBy, true); }
			set	{ SetValue((int)BudgetSfMappingOfficeLocationFieldIndex.MolCreatedBy, value);}
		}

		/// <summary> The MolCreatedOn property of the Entity BudgetSfMappingOfficeLocation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSF_MappingOfficeLocation"."MOL_CreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> MolCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfMappingOfficeLocationFieldIndex.MolCreatedOn, false); }
			set	{ SetValue((int)BudgetSfMappingOfficeLocationFieldIndex.MolCreatedOn, value);}
		}

		/// <summary> The MolId property of the Entity BudgetSfMappingOfficeLocation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSF_MappingOfficeLocation"."MOL_Id".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String MolId
		{
			get { return (System.String)GetValue((int)BudgetSfMappingOfficeLocationFieldIndex.MolId, true); }
			set	{ SetValue((int)BudgetSfMappingOfficeLocationFieldIndex.MolId, value);}
		}

		/// <summary> The MolUpdatedBy property of the Entity BudgetSfMappingOfficeLocation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSF_MappingOfficeLocation"."MOL_UpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MolUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfMappingOfficeLocationFieldIndex.MolUpdatedBy, true); }
			set	{ SetValue((int)BudgetSfMappingOfficeLocationFieldIndex.MolUpdatedBy, value);}
		}

		/// <summary> The MolUpdatedOn property of the Entity BudgetSfMappingOfficeLocation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSF_MappingOfficeLocation"."MOL_UpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> MolUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfMappingOfficeLocationFieldIndex.MolUpdatedOn, false); }
			set	{ SetValue((int)BudgetSfMappingOfficeLocationFieldIndex.MolUpdatedOn, value);}
		}

		/// <summary> The Rowguid property of the Entity BudgetSfMappingOfficeLocation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSF_MappingOfficeLocation"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)BudgetSfMappingOfficeLocationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetSfMappingOfficeLocationFieldIndex.Rowguid, value);}
		}

		/// <summary> The SitId property of the Entity BudgetSfMappingOfficeLocation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "BudgetSF_MappingOfficeLocation"."SIT_Id".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SitId
		{
			get { return (System.String)GetValue((int)BudgetSfMappingOfficeLocationFieldIndex.SitId, true); }
			set	{ SetValue((int)BudgetSfMappingOfficeLocationFieldIndex.SitId, value);}
		}





		/// <summary> Gets / sets related entity of type 'BudgetSfOfficeLocationEntity' which has to be fetched earlier, for example using a prefetch path, or set in code.</summary>
		[Browsable(false)]
		public virtual BudgetSfOfficeLocationEntity BudgetSfOfficeLocation
		{
			get { return _budgetSfOfficeLocation; }
			set
			{
				// During deserialization the sync is wired directly. This skips the navigator
				// logic, which would otherwise signal related collections that are still being
				// rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncBudgetSfOfficeLocation(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetSfMappingOfficeLocations", "BudgetSfOfficeLocation", _budgetSfOfficeLocation, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'UserOfficeDetailEntity' which has to be fetched earlier, for example using a prefetch path, or set in code.</summary>
		[Browsable(false)]
		public virtual UserOfficeDetailEntity UserOfficeDetail
		{
			get { return _userOfficeDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserOfficeDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetSfMappingOfficeLocations", "UserOfficeDetail", _userOfficeDetail, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. An entity can either be in a TargetPerEntity hierarchy or in a TargetPerEntityHierarchy. When in a TargetPerEntity hierarchy,
		/// IsInHierarchyOfType(x) returns true if x equals entitytype.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Determines whether this entity is a subtype in TargetPerEntity hierarchy</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the type of this entity in the form of a value of the enum EntityType. Using this property is preferred
		/// above using GetType() on the entity</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfMappingOfficeLocationEntity; }
		}


		/// <summary>Called when the entity is initialized</summary>
		// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		// __LLBLGENPRO_USER_CODE_REGION_END


		#endregion

		#region Included Code

		#endregion

		#region Custom Validation Code

        /// <summary>
        /// Occurs when code execution requires validation on this entity.
        /// </summary>
        public event EventHandler ValidationChanged;
	    /// <summary>
	    /// This starts as false, so IsValidEntity reads false until ValidateThis has run at least
	    /// once.
	    /// </summary>
	    private bool _isValid;

        /// <summary>
        /// Gets a value indicating whether this instance is valid entity.
        /// </summary>
        /// <value><c>true</c> if this instance is valid entity; otherwise, <c>false</c>.</value>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only when the value actually changes, so setting the same value
                // twice raises it once.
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
        /// This is an explicit validation method, so whenever we need to validate this instance we can call it manually.
        /// </summary>
        /// <returns>returns true/false based on the valid validation.<br/>
        /// Special note: use - SetEntityFieldError</returns>
        public bool ValidateThis()
        {
            // Rules only add errors, they never clear them. An error set by an earlier run or by
            // SetRelatedEntityFieldError stays in DataErrorInfoErrorsPerField, and keeps the
            // entity invalid until something else removes it.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                // A rule reports success with a null or empty string. Any other text becomes the
                // error for the field named by the rule's key.
                if( !string.IsNullOrEmpty( result ) )
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // Validity is judged from every field error on the entity, not only from the rules run
            // just now. For example, with no rules and one earlier error, the result is still
            // false.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Stamps the audit fields by name suffix rather than by field index. Any field whose name
        /// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is touched, here MolCreatedBy,
        /// MolCreatedOn, MolUpdatedBy and MolUpdatedOn. Created stamps are written only while the
        /// entity is new, and updated stamps on every save, including the first one.
        /// </summary>
        private void SetAuditFields()
        {
            var cur = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var f in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    if (f.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the existing CreatedBy value is
                        // left as it is, not cleared. A new entity can therefore be saved with a
                        // null creator, which the column allows.
                        if (cur.GetCurrentUser().UserId != null)
                            Fields[f].CurrentValue = cur.GetCurrentUser().UserId;
                    }
                    if (f.EndsWith("CreatedOn"))
                    {
                        // This uses local server time, not UTC. The created and updated stamps of
                        // one save come from separate DateTime.Now calls, so they can differ by a
                        // few ticks.
                        Fields[f].CurrentValue = DateTime.Now;
                    }
                }

                // This sits outside the IsNew check, so a new row gets both the created and the
                // updated stamps.
                if (f.EndsWith("UpdatedBy"))
                {
                    if (cur.GetCurrentUser().UserId != null)
                        Fields[f].CurrentValue = cur.GetCurrentUser().UserId;
                }
                if (f.EndsWith("UpdatedOn"))
                {
                    Fields[f].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// For automation puposes only
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Note: always call base though, in order to see the errors ...
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // When auditing is bypassed, the caller owns the Created and Updated values, and they
            // are saved exactly as set.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // Validation runs after the audit stamps are set, so any rule that looks at the
            // created or updated fields sees the values about to be written. A failed check
            // throws, so no key is generated and nothing is saved.
            if (!ValidateThis())
            {
                var errorDesc = new StringBuilder();
                if( DataErrorInfoErrorsPerField != null )
                {
                    foreach (var e in DataErrorInfoErrorsPerField)
                    {
                        errorDesc.Append(Environment.NewLine);
                        errorDesc.Append(e.Value );
                    }
                }
                // Each error message is placed on its own line after this header text.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
                        errorDesc, this);
            }

            // A key is generated only for a new entity that has exactly one primary key field, of
            // type string, whose value is still null. An empty string counts as set and is kept. A
            // composite key is never filled in here.
            if( IsNew )
            {
                // PrimaryKeyFields is the framework's own list. The property comments mark both
                // BolId and MolId as PK, and when that list holds two fields this whole branch is
                // skipped.
                if( PrimaryKeyFields.Count == 1 )
                {
                    if( PrimaryKeyFields[0].DataType == typeof( string ) )
                    {
                        if( PrimaryKeyFields[0].CurrentValue == null )
                        {
                            var key = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows the standard
                            // identifier scheme. When it says no, the key stays null and the save
                            // goes on with it.
                            if( key.IsEvraToStandardIdentifier( this ) )
                            {
                                var value = key.GeneratePrimaryKey( this );
                                PrimaryKeyFields[0].CurrentValue = value;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// this expects Field/Property Name!
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The name must be a field or property name, because the error is stored and raised
            // under that key.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#endregion

		/// <summary>Member names class for BudgetSfMappingOfficeLocationEntity</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetSfOfficeLocation</summary>
			public static readonly string BudgetSfOfficeLocation = "BudgetSfOfficeLocation";
			/// <summary>Member name UserOfficeDetail</summary>
			public static readonly string UserOfficeDetail = "UserOfficeDetail";
		}
    }
}
