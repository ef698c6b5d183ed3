using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.Contracts.Custom.EntityPurchasing;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EntPurchOrderReceiptFeedbackRating'.<br/><br/></summary>
	[Serializable]
	public partial class EntPurchOrderReceiptFeedbackRatingEntity : CommonEntityBase
	{
		private ENTPurchOrderEntity _eNTPurchOrder;
		private EntPurchOrderReceiptFeedbackEntity _entPurchOrderReceiptFeedback;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Copies the values of the receipt feedback into this entity </summary>	
		public void SetOrderReceiptFeedbackProperties(EntityReceiptFeedback receiptsFeedback, string orderNo, string coyId)
		{
		  // Sets the foreign key fields directly, so through PerformDesyncSetupFKFieldChange any
		  // loaded ENTPurchOrder or EntPurchOrderReceiptFeedback whose key changes is detached.
		  // receiptsFeedback must not be null.
		  OrfId = receiptsFeedback.FeedbackTypeId;
		  OfrRating = receiptsFeedback.OrderRating;
     	  OfrComment = receiptsFeedback.OrderComment;
     	  // orderNo and coyId together must match an existing purchase order key; the column
     	  // lengths are 21 and 10 characters.
     	  EpoOrderNo = orderNo;
		  CoyId = coyId;
		}
		#region Class Constructor

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static EntPurchOrderReceiptFeedbackRatingEntity()
		{
			// Runs once per type, so CustomProperties and FieldsCustomProperties are shared by
			// every instance and hold an empty dictionary per field.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="EntPurchOrderReceiptFeedbackRatingEntity"/> class.</summary>
		public EntPurchOrderReceiptFeedbackRatingEntity():base("EntPurchOrderReceiptFeedbackRatingEntity")
		{
			InitClassEmpty(null, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="EntPurchOrderReceiptFeedbackRatingEntity"/> class using a custom IEntityFields object for the fields</summary>
		/// <param name="fields">fields object to set as the fields for this entity.</param>
		public EntPurchOrderReceiptFeedbackRatingEntity(IEntityFields2 fields):base("EntPurchOrderReceiptFeedbackRatingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="EntPurchOrderReceiptFeedbackRatingEntity"/> class using a custom validator to set the entity up as readonly.</summary>
		/// <param name="validator">Validator object used for the fields validation.</param>
		public EntPurchOrderReceiptFeedbackRatingEntity(IValidator validator):base("EntPurchOrderReceiptFeedbackRatingEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="EntPurchOrderReceiptFeedbackRatingEntity"/> class.</summary>
		/// <param name="ofrId">PK value for EntPurchOrderReceiptFeedbackRating which data should be fetched into this EntPurchOrderReceiptFeedbackRating object</param>
		public EntPurchOrderReceiptFeedbackRatingEntity(System.String ofrId):base("EntPurchOrderReceiptFeedbackRatingEntity")
		{
			// The key is only assigned here; nothing is fetched until an adapter loads the entity.
			InitClassEmpty(null, null);
			this.OfrId = ofrId;
		}

		/// <summary> Initializes a new instance of the <see cref="EntPurchOrderReceiptFeedbackRatingEntity"/> class.</summary>
		/// <param name="ofrId">PK value for EntPurchOrderReceiptFeedbackRating which data should be fetched into this EntPurchOrderReceiptFeedbackRating object</param>
		/// <param name="validator">The custom validator object for this EntPurchOrderReceiptFeedbackRatingEntity</param>
		public EntPurchOrderReceiptFeedbackRatingEntity(System.String ofrId, IValidator validator):base("EntPurchOrderReceiptFeedbackRatingEntity")
		{
			InitClassEmpty(validator, null);
			this.OfrId = ofrId;
		}

		/// <summary>Private constructor, for use by data-binding</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EntPurchOrderReceiptFeedbackRatingEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The field initializer for _validationRules is not relied on in this path, so the
			// dictionary is created explicitly here to keep ValidateThis from meeting a null
			// collection after deserialization.
			_validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

			// Under Fast serialization optimization the related entities are not written by
			// GetObjectData, so they are not read back either; both branches must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_eNTPurchOrder = (ENTPurchOrderEntity)info.GetValue("_eNTPurchOrder", typeof(ENTPurchOrderEntity));
				if(_eNTPurchOrder!=null)
				{
					// Re-subscribes to the related entity's AfterSave so this entity is still
					// notified once the order is saved after a round trip through serialization.
					_eNTPurchOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_entPurchOrderReceiptFeedback = (EntPurchOrderReceiptFeedbackEntity)info.GetValue("_entPurchOrderReceiptFeedback", typeof(EntPurchOrderReceiptFeedbackEntity));
				if(_entPurchOrderReceiptFeedback!=null)
				{
					_entPurchOrderReceiptFeedback.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


	
		/// <summary> Performs the desync setup when a FK field has been changed. The entity referenced by the FK field gets unset as its target.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch((EntPurchOrderReceiptFeedbackRatingFieldIndex)fieldIndex)
			{
				// CoyId and EpoOrderNo together form the foreign key to the purchase order, so
				// changing either one drops the loaded order reference while leaving the other key
				// field as it is.
				case EntPurchOrderReceiptFeedbackRatingFieldIndex.CoyId:
					DesetupSyncENTPurchOrder(true, false);
					break;
				case EntPurchOrderReceiptFeedbackRatingFieldIndex.EpoOrderNo:
					DesetupSyncENTPurchOrder(true, false);
					break;
				// Changing OrfId drops the loaded feedback-type reference.
				case EntPurchOrderReceiptFeedbackRatingFieldIndex.OrfId:
					DesetupSyncEntPurchOrderReceiptFeedback(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch(propertyName)
			{
				case "ENTPurchOrder":
					this.ENTPurchOrder = (ENTPurchOrderEntity)entity;
					break;
				case "EntPurchOrderReceiptFeedback":
					this.EntPurchOrderReceiptFeedback = (EntPurchOrderReceiptFeedbackEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>returns the data access relations object which holds the relations this entity has with the entity it's related to, through the field specified</summary>
		/// <param name="fieldName">Name of the field which is mapped onto a relation.</param>
		/// <returns>a valid RelationCollection instance, which contains all RelationBase objects, which represent the relations the entity has with its related entity through the fieldname specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForFieldOfType
			// __LLBLGENPRO_USER_CODE_REGION_END
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>returns the data access relations object which holds the relations this entity has with the entity it's related to, through the field specified</summary>
		/// <param name="fieldName">Name of the field which is mapped onto a relation.</param>
		/// <returns>a valid RelationCollection instance, which contains all RelationBase objects, which represent the relations the entity has with its related entity through the fieldname specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ENTPurchOrder":
					// Returns an empty collection for any name not listed, not null.
					toReturn.Add(Relations.ENTPurchOrderEntityUsingCoyIdEpoOrderNo);
					break;
				case "EntPurchOrderReceiptFeedback":
					toReturn.Add(Relations.EntPurchOrderReceiptFeedbackEntityUsingOrfId);
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if the relation this entity has for the navigator specified is a one way relation. If so, the current entity (this) is the 'pk' side of the relation and won't have back references to this instance. This is used by the serializer to determine whether to follow the relation. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a one way relation for the navigator with the propertyname specified.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No navigator here is a one-way relation, so every name falls through to the base
			// class.
			return (numberOfOneWayRelations == 1) ? true : base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data-binding logic.</remarks>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch(fieldName)
			{
				case "ENTPurchOrder":
					SetupSyncENTPurchOrder(relatedEntity);
					break;
				case "EntPurchOrderReceiptFeedback":
					SetupSyncEntPurchOrderReceiptFeedback(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity which should be unset as an related entity</param>
		/// <param name="fieldName">The name of the property / field mapping to the relationship to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity as well.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch(fieldName)
			{
				case "ENTPurchOrder":
					DesetupSyncENTPurchOrder(false, true);
					break;
				case "EntPurchOrderReceiptFeedback":
					DesetupSyncEntPurchOrderReceiptFeedback(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities which are related to this entity through a relation where the entity this entity depends on is the PK side. F.e. if called on this instance of EntPurchOrderReceiptFeedbackRatingEntity, the entities returned are all entities related with a relation of type 'n:1'.</summary>
		/// <returns>A list with all dependent entities which are related to this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which are directly or indirectly related to this EntPurchOrderReceiptFeedbackRatingEntity</summary>
		/// <returns>A list with all entities this entity has a relation with</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are on the primary key side and are returned so they can be
			// saved before this entity and its foreign key values filled in.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_eNTPurchOrder!=null)
			{
				toReturn.Add(_eNTPurchOrder);
			}
			if(_entPurchOrderReceiptFeedback!=null)
			{
				toReturn.Add(_entPurchOrderReceiptFeedback);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections which store entities which are directly or indirectly related to this EntPurchOrderReceiptFeedbackRatingEntity</summary>
		/// <returns>A list with all entity collections this entity has a relation with</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Serializes this entity class to the serialization stream specified</summary>
		/// <param name="info">Serialization info object to write the object data to</param>
		/// <param name="context">Streaming context to use</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// after deserialization it carries no references to them.
				info.AddValue("_eNTPurchOrder", (!this.MarkedForDeletion?_eNTPurchOrder:null));
				info.AddValue("_entPurchOrderReceiptFeedback", (!this.MarkedForDeletion?_entPurchOrderReceiptFeedback:null));
			}
	
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns all corresponding relation objects which form the relation between this entity and a related entity. Used by prefetch path logic.</summary>
		/// <returns>A list with all relations this Entity has, which could potentially be used to run a prefetch path.</returns>
		/// <remarks>Depending on how the relations are set, a particular relation is present multiple times, with a different target alias, to support self-joins.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EntPurchOrderReceiptFeedbackRatingRelations().GetAllRelations();
		}
		

		/// <summary>Retrieves the related entity of type 'ENTPurchOrder', using a relation of type 'n:1'</summary>
		/// <returns>A fresh IRelationPredicateBucket with the filter information for the relation to follow</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPurchOrder()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Both conditions are needed because the order is keyed on CoyId and EpoOrderNo
			// together; a null value in either compares as equal to null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderFields.EpoOrderNo, null, ComparisonOperator.Equal, this.EpoOrderNo));

			return toReturn;
		}				
	
		/// <summary>Retrieves the related entity of type 'EntPurchOrderReceiptFeedback', using a relation of type 'n:1'</summary>
		/// <returns>A fresh IRelationPredicateBucket with the filter information for the relation to follow</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntPurchOrderReceiptFeedback()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EntPurchOrderReceiptFeedbackFields.OrfId, null, ComparisonOperator.Equal, this.OrfId));

			return toReturn;
		}				
	
	
		/// <summary> Creates a new IEntityFactory instance which is the factory to produce new instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EntPurchOrderReceiptFeedbackRatingEntityFactory));
		}	
		
		/// <summary>Adds the member collections to the collections queue (EntityImpl version), for deletion</summary>
		/// <param name="collectionsQueue">The collections queue to add the elements to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collections queue (EntityImpl version), for inserting and for update.</summary>
		/// <param name="collectionsQueue">The collections queue to get the elements from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
	
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return  
				base.HasPopulatedMemberEntityCollections();
		}
	
		/// <summary>Creates the member entity collections queue for the addquery function</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue (which entity collections always have to be included in the save process)</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets all related data objects, stored in related entities. This is used by a lowlevel fetch, to be able to fill related entities which are directly or indirectly related to this entity.</summary>
		/// <returns>Dictionary with per member entity name the related objects fetched from that member entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();		
			toReturn.Add("ENTPurchOrder", _eNTPurchOrder);
			toReturn.Add("EntPurchOrderReceiptFeedback", _entPurchOrderReceiptFeedback);
			return toReturn;
		}
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			#region Custom Property Hashtable Setup
			#endregion
			
			PerformDependencyInjection();

			// Dependency injection must finish before the completion hook so code attached to it
			// sees the injected members.
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfrComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfrRating", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _eNTPurchOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncENTPurchOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing both key field indexes lets the base class null CoyId and EpoOrderNo when
			// resetFKFields is true, which happens when the order is unset or replaced.
			this.PerformDesetupSyncRelatedEntity( _eNTPurchOrder, new PropertyChangedEventHandler( OnENTPurchOrderPropertyChanged ), "ENTPurchOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntPurchOrderReceiptFeedbackRatingRelations.ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic, true, signalRelatedEntity, "EntPurchOrderReceiptFeedbackRatings", resetFKFields, new int[] { (int)EntPurchOrderReceiptFeedbackRatingFieldIndex.CoyId, (int)EntPurchOrderReceiptFeedbackRatingFieldIndex.EpoOrderNo } );
			_eNTPurchOrder = null;
		}
	
		/// <summary>setups the sync logic for member _eNTPurchOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncENTPurchOrder(IEntityCore relatedEntity)
		{
			// Assigning the instance already held is a no-op, so the event hookups are not torn
			// down and rebuilt.
			if(_eNTPurchOrder==relatedEntity)
			{
				return;
			}		
			// The previous order is detached, with its key fields reset, before the new one is
			// attached, so keys and handlers never refer to two orders at once.
			DesetupSyncENTPurchOrder(true, true);
			_eNTPurchOrder = (ENTPurchOrderEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _eNTPurchOrder, new PropertyChangedEventHandler( OnENTPurchOrderPropertyChanged ), "ENTPurchOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntPurchOrderReceiptFeedbackRatingRelations.ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from the related entity ENTPurchOrderEntity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnENTPurchOrderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
	
		/// <summary>Removes the sync logic for member _entPurchOrderReceiptFeedback</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEntPurchOrderReceiptFeedback(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only OrfId is reset here, since the feedback-type relation uses that single field.
			this.PerformDesetupSyncRelatedEntity( _entPurchOrderReceiptFeedback, new PropertyChangedEventHandler( OnEntPurchOrderReceiptFeedbackPropertyChanged ), "EntPurchOrderReceiptFeedback", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntPurchOrderReceiptFeedbackRatingRelations.EntPurchOrderReceiptFeedbackEntityUsingOrfIdStatic, true, signalRelatedEntity, "EntPurchOrderReceiptFeedbackRatings", resetFKFields, new int[] { (int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OrfId } );
			_entPurchOrderReceiptFeedback = null;
		}
	
		/// <summary>setups the sync logic for member _entPurchOrderReceiptFeedback</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEntPurchOrderReceiptFeedback(IEntityCore relatedEntity)
		{
			if(_entPurchOrderReceiptFeedback==relatedEntity)
			{
				return;
			}		
			// Same ordering as for the order: detach the old feedback entity and reset OrfId
			// before attaching the new one.
			DesetupSyncEntPurchOrderReceiptFeedback(true, true);
			_entPurchOrderReceiptFeedback = (EntPurchOrderReceiptFeedbackEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _entPurchOrderReceiptFeedback, new PropertyChangedEventHandler( OnEntPurchOrderReceiptFeedbackPropertyChanged ), "EntPurchOrderReceiptFeedback", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntPurchOrderReceiptFeedbackRatingRelations.EntPurchOrderReceiptFeedbackEntityUsingOrfIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from the related entity EntPurchOrderReceiptFeedbackEntity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnEntPurchOrderReceiptFeedbackPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Caller-supplied fields are used as given; otherwise a fresh set is created. This
			// must happen before InitClassMembers, which may touch the fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END				
			
			OnInitialized();
		}

		#region Custom Entity code
		#region Class Property Declarations
		/// <summary> Gets the relations of the corresponding EntPurchOrderReceiptFeedbackRatingEntity</summary>
		public static EntPurchOrderReceiptFeedbackRatingRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new EntPurchOrderReceiptFeedbackRatingRelations(); }
		}
		
		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Used by VarioSL.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Gets a relation object which can be used to relate this entity with the target entity, by using the prefetch path re-use method.</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPurchOrder
		{
			get
			{
				IEntityFactory2 factory = EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory));
				// Index 0 is safe because GetRelationsForField always adds exactly one relation
				// for this name; renaming the case there would break this call.
				return new PrefetchPathElement2(new EntityCollection(factory), (IEntityRelation)GetRelationsForField("ENTPurchOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchOrderReceiptFeedbackRatingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, 0, null, null, null, null, "ENTPurchOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets a relation object which can be used to relate this entity with the target entity, by using the prefetch path re-use method.</summary>
		public static IPrefetchPathElement2 PrefetchPathEntPurchOrderReceiptFeedback
		{
			get
			{
				IEntityFactory2 factory = EntityFactoryCache2.GetEntityFactory(typeof(EntPurchOrderReceiptFeedbackEntityFactory));
				// Likewise depends on GetRelationsForField returning one relation for
				// "EntPurchOrderReceiptFeedback".
				return new PrefetchPathElement2(new EntityCollection(factory), (IEntityRelation)GetRelationsForField("EntPurchOrderReceiptFeedback")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchOrderReceiptFeedbackRatingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchOrderReceiptFeedbackEntity, 0, null, null, null, null, "EntPurchOrderReceiptFeedback", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Used by VarioSL, and property grids.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields for this type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields for this type.</summary>
		/// <remarks>Used by VarioSL.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
  
		/// <summary>The CoyId property of the Entity EntPurchOrderReceiptFeedbackRating<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchOrderReceiptFeedbackRating"."CoyId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)EntPurchOrderReceiptFeedbackRatingFieldIndex.CoyId, true); }
			set	{ SetValue((int)EntPurchOrderReceiptFeedbackRatingFieldIndex.CoyId, value); }
		}

		/// <summary>The EpoOrderNo property of the Entity EntPurchOrderReceiptFeedbackRating<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchOrderReceiptFeedbackRating"."EpoOrderNo"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 21</remarks>
		public virtual System.String EpoOrderNo
		{
			get { return (System.String)GetValue((int)EntPurchOrderReceiptFeedbackRatingFieldIndex.EpoOrderNo, true); }
			set	{ SetValue((int)EntPurchOrderReceiptFeedbackRatingFieldIndex.EpoOrderNo, value); }
		}

		/// <summary>The OfrComment property of the Entity EntPurchOrderReceiptFeedbackRating<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchOrderReceiptFeedbackRating"."OfrComment"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100</remarks>
		public virtual System.String OfrComment
		{
			get { return (System.String)GetValue((int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrComment, true); }
			set	{ SetValue((int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrComment, value); }
		}

		/// <summary>The OfrCreatedBy property of the Entity EntPurchOrderReceiptFeedbackRating<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchOrderReceiptFeedbackRating"."OfrCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20</remarks>
		public virtual System.String OfrCreatedBy
		{
			get { return (System.String)GetValue((int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrCreatedBy, true); }
			set	{ SetValue((int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrCreatedBy, value); }
		}

		/// <summary>The OfrCreatedOn property of the Entity EntPurchOrderReceiptFeedbackRating<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchOrderReceiptFeedbackRating"."OfrCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>
		public virtual System.DateTime OfrCreatedOn
		{
			// Read with default substitution, so a null database value reads as a default DateTime
			// instead of throwing.
			get { return (System.DateTime)GetValue((int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrCreatedOn, true); }
			set	{ SetValue((int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrCreatedOn, value); }
		}

		/// <summary>The OfrId property of the Entity EntPurchOrderReceiptFeedbackRating<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchOrderReceiptFeedbackRating"."OfrId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40</remarks>
		public virtual System.String OfrId
		{
			get { return (System.String)GetValue((int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrId, true); }
			set	{ SetValue((int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrId, value); }
		}

		/// <summary>The OfrRating property of the Entity EntPurchOrderReceiptFeedbackRating<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchOrderReceiptFeedbackRating"."OfrRating"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0</remarks>
		public virtual Nullable<System.Int32> OfrRating
		{
			// OfrRating is nullable and read without a default substitution, so an unset rating
			// reads as null rather than 0.
			get { return (Nullable<System.Int32>)GetValue((int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrRating, false); }
			set	{ SetValue((int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrRating, value); }
		}

		/// <summary>The OfrUpdatedBy property of the Entity EntPurchOrderReceiptFeedbackRating<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchOrderReceiptFeedbackRating"."OfrUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20</remarks>
		public virtual System.String OfrUpdatedBy
		{
			get { return (System.String)GetValue((int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrUpdatedBy, true); }
			set	{ SetValue((int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrUpdatedBy, value); }
		}

		/// <summary>The OfrUpdatedOn property of the Entity EntPurchOrderReceiptFeedbackRating<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchOrderReceiptFeedbackRating"."OfrUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>
		public virtual System.DateTime OfrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrUpdatedOn, true); }
			set	{ SetValue((int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OfrUpdatedOn, value); }
		}

		/// <summary>The OrfId property of the Entity EntPurchOrderReceiptFeedbackRating<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchOrderReceiptFeedbackRating"."OrfId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40</remarks>
		public virtual System.String OrfId
		{
			get { return (System.String)GetValue((int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OrfId, true); }
			set	{ SetValue((int)EntPurchOrderReceiptFeedbackRatingFieldIndex.OrfId, value); }
		}

		/// <summary>The Rowguid property of the Entity EntPurchOrderReceiptFeedbackRating<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EntPurchOrderReceiptFeedbackRating"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is never stamped by this class before save.
			get { return (System.Guid)GetValue((int)EntPurchOrderReceiptFeedbackRatingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EntPurchOrderReceiptFeedbackRatingFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'ENTPurchOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ENTPurchOrderEntity ENTPurchOrder
		{
			get { return _eNTPurchOrder; }
			set
			{
				// While deserializing, the reference is wired directly instead of through the
				// navigator, which would otherwise also update the order's
				// EntPurchOrderReceiptFeedbackRatings collection.
				if(this.IsDeserializing)
				{
					SetupSyncENTPurchOrder(value);
				}
				else
				{
					// __LLBLGENPRO_USER_CODE_REGION_START ENTPurchOrder_get
					// __LLBLGENPRO_USER_CODE_REGION_END
					SetSingleRelatedEntityNavigator(value, "EntPurchOrderReceiptFeedbackRatings", "ENTPurchOrder", _eNTPurchOrder, true); 
					// __LLBLGENPRO_USER_CODE_REGION_START ENTPurchOrder_set
					// __LLBLGENPRO_USER_CODE_REGION_END

				}
			}
		}

		/// <summary> Gets / sets related entity of type 'EntPurchOrderReceiptFeedbackEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual EntPurchOrderReceiptFeedbackEntity EntPurchOrderReceiptFeedback
		{
			get { return _entPurchOrderReceiptFeedback; }
			set
			{
				// Same deserialization shortcut as for ENTPurchOrder.
				if(this.IsDeserializing)
				{
					SetupSyncEntPurchOrderReceiptFeedback(value);
				}
				else
				{
					// __LLBLGENPRO_USER_CODE_REGION_START EntPurchOrderReceiptFeedback_get
					// __LLBLGENPRO_USER_CODE_REGION_END
					SetSingleRelatedEntityNavigator(value, "EntPurchOrderReceiptFeedbackRatings", "EntPurchOrderReceiptFeedback", _entPurchOrderReceiptFeedback, true); 
					// __LLBLGENPRO_USER_CODE_REGION_START EntPurchOrderReceiptFeedback_set
					// __LLBLGENPRO_USER_CODE_REGION_END

				}
			}
		}



		/// <summary> Gets the hierarchy type of this entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Returns true if this entity is a subType of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get	{ return false;}
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntPurchOrderReceiptFeedbackRatingEntity; }
		}
		#endregion


		/// <summary>
		/// Executes if the entity just got initialized due to a fetch
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>The event that is fired when the Entity is valid or not.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>The Validity Flag of the Entity</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }

			set
			{
				// Should we fire an event change?
				if (_isValid != value)
				{
					// The event is raised only on an actual change of validity, so repeated
					// validations with the same outcome stay silent.
					_isValid = value;

					// Someone must be listening
					if ( ValidationChanged != null)
						// Raise an event informing the validity contract has been fulfilled.
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		#region Validatable entity

		// Rules to check entity against.

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary>
		/// Gets a value indicating whether this instance is valid.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance is valid; otherwise, <c>false</c>.
		/// </returns>
		public bool ValidateThis()
		{
			// In-line validation rules are embeded once at a time!
			foreach (var rule in _validationRules)
			{
				// Obtain rules!
				var result = rule.Value.Invoke();

				// No value means no errora;  always pass self validation...
				if (string.IsNullOrEmpty(result)) continue;

				// Set marks for errors if they are found by the rule!
				SetEntityFieldError(rule.Key, result, false);
				// Raising PropertyChanged for the failing field lets bound views pick up the new
				// error text; rules returning null or empty add nothing, and errors already set
				// are not cleared here.
				this.OnPropertyChanged(rule.Key);
			}

			// Detect error availability and set it!
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			// Validity is judged by all recorded field errors, not just this pass, so errors set
			// earlier through SetRelatedEntityFieldError also make the entity invalid.
			return IsValidEntity;
		}
		#endregion

		/// <summary>
		/// Matches fields by name suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy or
		/// UpdatedOn is stamped, here OfrCreatedBy, OfrCreatedOn, OfrUpdatedBy and OfrUpdatedOn.
		/// Created fields are set only while IsNew; updated fields are set on every save, so a new
		/// row gets the same user in both. Dates use DateTime.Now, the server's local time, not
		/// UTC.
		/// </summary>
		private void SetAuditFields()
		{
			// Create a context service to obtain current(or default) user for this application!
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// The current user is looked up again for each matching field; when its UserId is null
			// the existing By value is left as it was instead of being cleared.
			foreach (var field in Fields.GetFieldNames())
			{
				// Evaluate create statements...
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// Verify userid isn't null(Disconnected situations; maybe a scheduled job is running!) then assign...
						if (contextService.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = contextService.GetCurrentUser().UserId;
					}

					if (field.EndsWith("CreatedOn"))
					{
						// Assign the local date and time of the server where the DataService resides!
 						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				if (field.EndsWith("UpdatedBy"))
				{
					// Verify userid isn't null(Disconnected situations; maybe a scheduled job is running!) then assign...
					if (contextService.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = contextService.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
				{
					// Assign the local date and time of the server where the DataService resides!
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}
		/// <summary>
		/// Defaults to false, so auditing is on unless a caller opts out before saving.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first so its work is done before auditing, validation and key
			// generation in this override.
			base.OnBeforeEntitySave();

			// Callers that set ByPassAutoAuditing keep whatever creator, updater and date values
			// they assigned themselves; otherwise those values are overwritten on every save.
			if (!ByPassAutoAuditing)
			{
				// Assign Audit / Last Access field values
				SetAuditFields();
			}

			// Verify and throw an exception if our entity is not valid!
			if (!ValidateThis())
			{
				// Harness exceptions!
				var sb = new System.Text.StringBuilder();

				// DataErrorInfoErrorsPerField can be null when no error was ever recorded, so the
				// loop is guarded; in that case the message carries only the fixed text.
				if (this.DataErrorInfoErrorsPerField != null)
					foreach(var error in this.DataErrorInfoErrorsPerField)

					{
						// Add exception spacing!
						sb.Append(Environment.NewLine);

						sb.Append(error.Value);
					}

				// Thrown after audit fields are stamped and validation has run, so the save is
				// aborted before any key is generated; the message lists one error per line, built
				// from every field error currently recorded.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine +
					sb.ToString(), this);
			}

			// Only for new entities with a single string primary key!
			if (this.IsNew && Fields.PrimaryKeyFields.Count == 1 && Fields.PrimaryKeyFields[0].DataType == typeof (string))
			{
				// Only execute if no primary key value has been assigned yet!
				if ((Fields.PrimaryKeyFields[0].CurrentValue == null))
				{
					// Runs only when the entity is new, has exactly one primary key field, that
					// field is a string, and it still has no value; a caller-assigned OfrId is
					// never overwritten. The generator is resolved from the service locator, so a
					// missing registration surfaces here as a save failure.
					var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

					// Verify that the primary key identifier is valid and well under constaraints posed in this class!
					if (generator.IsEvraToStandardIdentifier(this))
					{
						// Generate and assign the primary key...
						var identifier = generator.GeneratePrimaryKey(this);

						Fields.PrimaryKeyFields[0].CurrentValue = identifier;
					}
				}
			}
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode


		public void SetRelatedEntityFieldError(string fieldname, string result)
		{

			// Add errors to the error bucket!

			SetEntityFieldError(fieldname, result, false);
			// Same notification as in ValidateThis, so an error added from outside shows in bound
			// views and blocks the next save through OnBeforeEntitySave.
			OnPropertyChanged(fieldname);
		}


		#region Member Names
		/// <summary>
		/// Defines operational names for the entitys member relationships, supporting specificied usage to reduce injection risks from fragile strings during LinQ and other operations.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// A Member Binding Name 
			/// </summary>
			public static readonly string ENTPurchOrder = "ENTPurchOrder";

			/// <summary>
			/// A Member Binding Name 
			/// </summary>
			public static readonly string EntPurchOrderReceiptFeedback = "EntPurchOrderReceiptFeedback";
		}

		#endregion


		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
