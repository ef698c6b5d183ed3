using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewAppraisalComment'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrewAppraisalCommentEntity : CommonEntityBase
		{
		private EntityCollection<CRWOBAppraisalCommentsDetailEntity> _cRWOBAppraisalCommentsDetails;
		private CrewAppraisalAttributeLookupEntity _crewAppraisalAttributeLookup;
		private CrewAppraisalAttributeLookupEntity _crewAppraisalAttributeLookup_;
		private CrewAppraisalAttributeLookupEntity _crewAppraisalAttributeLookup1;
		private CrewAppraisalFormMaintainerEntity _crewAppraisalFormMaintainer;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		bool _isValid = false;
		#region Statics
		static CrewAppraisalCommentEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>
		/// Validation rules, keyed by field name. Each rule returns an error text, or null/empty
		/// when it passes. No rules are added in this class, so every entry comes from outside.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CrewAppraisalCommentEntity():base("CrewAppraisalCommentEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAppraisalCommentEntity(IEntityFields2 fields):base("CrewAppraisalCommentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewAppraisalCommentEntity</param>
		public CrewAppraisalCommentEntity(IValidator validator):base("CrewAppraisalCommentEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="actId">PK value for CrewAppraisalComment which data should be fetched into this CrewAppraisalComment object</param>
		public CrewAppraisalCommentEntity(System.String actId):this(actId, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="actId">PK value for CrewAppraisalComment which data should be fetched into this CrewAppraisalComment object</param>
		/// <param name="validator">The custom validator object for this CrewAppraisalCommentEntity</param>
		public CrewAppraisalCommentEntity(System.String actId, IValidator validator):base("CrewAppraisalCommentEntity")
		{
			InitClassEmpty(validator, null);
			// Sets only the key value. Nothing is fetched here; loading the row is left to an
			// adapter.
			this.ActId = actId;
		}

		/// <summary> Protected CTor, for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAppraisalCommentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on the deserialization path, so the rule map is
			// rebuilt here. Without it, ValidateThis would throw on a deserialized entity. Rules
			// registered before serialization are not carried over.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities are not written by GetObjectData, so they are not
			// read back here either. The two branches must use the same field names and the same
			// condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_cRWOBAppraisalCommentsDetails = (EntityCollection<CRWOBAppraisalCommentsDetailEntity>)info.GetValue("_cRWOBAppraisalCommentsDetails", typeof(EntityCollection<CRWOBAppraisalCommentsDetailEntity>));
				_crewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)info.GetValue("_crewAppraisalAttributeLookup", typeof(CrewAppraisalAttributeLookupEntity));
				// The related entity comes back with no sync wiring, so its AfterSave is
				// reattached to this entity. A null means no related entity was serialized, or
				// this one was marked for deletion.
				if(_crewAppraisalAttributeLookup!=null)
				{
					_crewAppraisalAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewAppraisalAttributeLookup_ = (CrewAppraisalAttributeLookupEntity)info.GetValue("_crewAppraisalAttributeLookup_", typeof(CrewAppraisalAttributeLookupEntity));
				if(_crewAppraisalAttributeLookup_!=null)
				{
					_crewAppraisalAttributeLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewAppraisalAttributeLookup1 = (CrewAppraisalAttributeLookupEntity)info.GetValue("_crewAppraisalAttributeLookup1", typeof(CrewAppraisalAttributeLookupEntity));
				if(_crewAppraisalAttributeLookup1!=null)
				{
					_crewAppraisalAttributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewAppraisalFormMaintainer = (CrewAppraisalFormMaintainerEntity)info.GetValue("_crewAppraisalFormMaintainer", typeof(CrewAppraisalFormMaintainerEntity));
				if(_crewAppraisalFormMaintainer!=null)
				{
					_crewAppraisalFormMaintainer.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after all related members are restored, so fix-up sees the full graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Performs the desync setup when a FK field changed on this entity. </summary>
		/// <param name="fieldIndex">Index of the field which triggered the sync.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewAppraisalCommentFieldIndex)fieldIndex)
			{
				case CrewAppraisalCommentFieldIndex.AalIdCategory:
					DesetupSyncCrewAppraisalAttributeLookup(true, false);
					break;
				case CrewAppraisalCommentFieldIndex.AalIdCommentType:
					DesetupSyncCrewAppraisalAttributeLookup_(true, false);
					break;
				case CrewAppraisalCommentFieldIndex.AalIdFilledBy:
					DesetupSyncCrewAppraisalAttributeLookup1(true, false);
					break;
				case CrewAppraisalCommentFieldIndex.AfmId:
					DesetupSyncCrewAppraisalFormMaintainer(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAppraisalAttributeLookup":
					this.CrewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)entity;
					break;
				case "CrewAppraisalAttributeLookup_":
					this.CrewAppraisalAttributeLookup_ = (CrewAppraisalAttributeLookupEntity)entity;
					break;
				case "CrewAppraisalAttributeLookup1":
					this.CrewAppraisalAttributeLookup1 = (CrewAppraisalAttributeLookupEntity)entity;
					break;
				case "CrewAppraisalFormMaintainer":
					this.CrewAppraisalFormMaintainer = (CrewAppraisalFormMaintainerEntity)entity;
					break;
				case "CRWOBAppraisalCommentsDetails":
					// For the 1:n collection the entity is added rather than assigned, so repeated
					// prefetch calls build up the detail rows.
					this.CRWOBAppraisalCommentsDetails.Add((CRWOBAppraisalCommentsDetailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the passed in field name. The property has to be a property of type EntityBase.</summary>
		/// <param name="fieldName">Name of the field for which the relation collection has to be fetched.</param>
		/// <returns>RelationCollection with the relations if any, or an empty collection</returns>
		/// <remarks>Used by prefetch path logic</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the passed in field name. The property has to be a property of type EntityBase.</summary>
		/// <param name="fieldName">Name of the field for which the relation collection has to be fetched.</param>
		/// <returns>RelationCollection with the relations if any, or an empty collection</returns>
		/// <remarks>Used by prefetch path logic</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAppraisalAttributeLookup":
					toReturn.Add(Relations.CrewAppraisalAttributeLookupEntityUsingAalIdCategory);
					break;
				case "CrewAppraisalAttributeLookup_":
					toReturn.Add(Relations.CrewAppraisalAttributeLookupEntityUsingAalIdCommentType);
					break;
				case "CrewAppraisalAttributeLookup1":
					toReturn.Add(Relations.CrewAppraisalAttributeLookupEntityUsingAalIdFilledBy);
					break;
				case "CrewAppraisalFormMaintainer":
					toReturn.Add(Relations.CrewAppraisalFormMaintainerEntityUsingAfmId);
					break;
				case "CRWOBAppraisalCommentsDetails":
					toReturn.Add(Relations.CRWOBAppraisalCommentsDetailEntityUsingActId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the relation with the property specified is a one way relation.</summary>
		/// <param name="propertyName">Name of the property for which we want to know if the relation is a one way relation</param>
		/// <returns>True if the relation is a one way relation, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary> Associates a related entity (through the entity field with the name fieldName) with the entity specified. </summary>
		/// <param name="relatedEntity">Entity to associate with the entity.</param>
		/// <param name="fieldName">Name of the field in our entity (not the name of the property but the actual field!) through which the related entity field can be reached.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAppraisalAttributeLookup":
					SetupSyncCrewAppraisalAttributeLookup(relatedEntity);
					break;
				case "CrewAppraisalAttributeLookup_":
					SetupSyncCrewAppraisalAttributeLookup_(relatedEntity);
					break;
				case "CrewAppraisalAttributeLookup1":
					SetupSyncCrewAppraisalAttributeLookup1(relatedEntity);
					break;
				case "CrewAppraisalFormMaintainer":
					SetupSyncCrewAppraisalFormMaintainer(relatedEntity);
					break;
				case "CRWOBAppraisalCommentsDetails":
					this.CRWOBAppraisalCommentsDetails.Add((CRWOBAppraisalCommentsDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Removes the relationship present in property 'fieldName' with the entity specified. </summary>
		/// <param name="relatedEntity">Entity to unrelate from this entity</param>
		/// <param name="fieldName">Name of the field in our entity which holds the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAppraisalAttributeLookup":
					DesetupSyncCrewAppraisalAttributeLookup(false, true);
					break;
				case "CrewAppraisalAttributeLookup_":
					DesetupSyncCrewAppraisalAttributeLookup_(false, true);
					break;
				case "CrewAppraisalAttributeLookup1":
					DesetupSyncCrewAppraisalAttributeLookup1(false, true);
					break;
				case "CrewAppraisalFormMaintainer":
					DesetupSyncCrewAppraisalFormMaintainer(false, true);
					break;
				case "CRWOBAppraisalCommentsDetails":
					base.PerformRelatedEntityRemoval(this.CRWOBAppraisalCommentsDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity depends on (so the entities referenced by the FK fields in this entity).</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity (so entities which reference this entity in their FK fields)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewAppraisalAttributeLookup!=null)
			{
				toReturn.Add(_crewAppraisalAttributeLookup);
			}
			if(_crewAppraisalAttributeLookup_!=null)
			{
				toReturn.Add(_crewAppraisalAttributeLookup_);
			}
			if(_crewAppraisalAttributeLookup1!=null)
			{
				toReturn.Add(_crewAppraisalAttributeLookup1);
			}
			if(_crewAppraisalFormMaintainer!=null)
			{
				toReturn.Add(_crewAppraisalFormMaintainer);
			}
			return toReturn;
		}
		
		/// <summary>Returns a list of all member entity collections, including those in related entities (so 1:1 relations)</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CRWOBAppraisalCommentsDetails);
			return toReturn;
		}

		/// <summary> Performs the custom serialization for this entity</summary>
		/// <param name="info">Holder for entity data.</param>
		/// <param name="context">TheStreamingContext.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The detail collection is written only when it is non-empty and this entity is
				// not marked for deletion. Otherwise null is stored and the collection is rebuilt
				// lazily on next access.
				info.AddValue("_cRWOBAppraisalCommentsDetails", ((_cRWOBAppraisalCommentsDetails!=null) && (_cRWOBAppraisalCommentsDetails.Count>0) && !this.MarkedForDeletion)?_cRWOBAppraisalCommentsDetails:null);
				// Related entities of an entity marked for deletion are written as null, so the
				// graph is not carried across for a row that will be removed.
				info.AddValue("_crewAppraisalAttributeLookup", (!this.MarkedForDeletion?_crewAppraisalAttributeLookup:null));
				info.AddValue("_crewAppraisalAttributeLookup_", (!this.MarkedForDeletion?_crewAppraisalAttributeLookup_:null));
				info.AddValue("_crewAppraisalAttributeLookup1", (!this.MarkedForDeletion?_crewAppraisalAttributeLookup1:null));
				info.AddValue("_crewAppraisalFormMaintainer", (!this.MarkedForDeletion?_crewAppraisalFormMaintainer:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo

			// __LLBLGENPRO_USER_CODE_REGION_END

			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entitytype in a list. </summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewAppraisalCommentRelations().GetAllRelations();
		}

		/// <summary>Returns a new predicate bucket to fetch the related entities of type 'CRWOBAppraisalCommentsDetailEntity' of this entity.</summary>
		/// <returns>A filled relation predicate bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAppraisalCommentsDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAppraisalCommentsDetailFields.ActId, null, ComparisonOperator.Equal, this.ActId));
			return bucket;
		}
	
		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'CrewAppraisalAttributeLookupEntity' through AalIdCategory.</summary>
		/// <returns>A filled relation predicate bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalAttributeLookupFields.AalId, null, ComparisonOperator.Equal, this.AalIdCategory));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'CrewAppraisalAttributeLookupEntity' through AalIdCommentType.</summary>
		/// <returns>A filled relation predicate bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalAttributeLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalAttributeLookupFields.AalId, null, ComparisonOperator.Equal, this.AalIdCommentType));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'CrewAppraisalAttributeLookupEntity' through AalIdFilledBy.</summary>
		/// <returns>A filled relation predicate bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalAttributeLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalAttributeLookupFields.AalId, null, ComparisonOperator.Equal, this.AalIdFilledBy));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'CrewAppraisalFormMaintainerEntity'.</summary>
		/// <returns>A filled relation predicate bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalFormMaintainer()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalFormMaintainerFields.AfmId, null, ComparisonOperator.Equal, this.AfmId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is the strong typed variant of the factory for this entitytype.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalCommentEntityFactory));
		}
		
		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		
			collectionsQueue.Enqueue(this._cRWOBAppraisalCommentsDetails);
		}
		
		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._cRWOBAppraisalCommentsDetails = (EntityCollection<CRWOBAppraisalCommentsDetailEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_cRWOBAppraisalCommentsDetails != null);
			// True as soon as the detail collection exists, even if it is empty, because only null
			// is tested.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes one flag from requiredQueue. A false flag leaves a null slot so queue
			// positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWOBAppraisalCommentsDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAppraisalCommentsDetailEntityFactory))) : null);
		}

		/// <summary>Creates a dictionary of related elements into which can be fetched. The key value is a string which should match the name of the member variable
		/// holding the related element(-collection).</summary>
		/// <returns>Dictionary with name of member variable and target entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAppraisalAttributeLookup", _crewAppraisalAttributeLookup);
			toReturn.Add("CrewAppraisalAttributeLookup_", _crewAppraisalAttributeLookup_);
			toReturn.Add("CrewAppraisalAttributeLookup1", _crewAppraisalAttributeLookup1);
			toReturn.Add("CrewAppraisalFormMaintainer", _crewAppraisalFormMaintainer);
			toReturn.Add("CRWOBAppraisalCommentsDetails", _cRWOBAppraisalCommentsDetails);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
	        PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalIdCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalIdCommentType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalIdFilledBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActIsMandatory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewAppraisalAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// "CrewAppraisalComments" is the reverse navigator on the lookup entity for the
			// category relation. The comment-type and filled-by relations use
			// "CrewAppraisalComments_" and "CrewAppraisalComments1", and these names must stay in
			// step with that entity.
			base.PerformDesetupSyncRelatedEntity( _crewAppraisalAttributeLookup, new PropertyChangedEventHandler( OnCrewAppraisalAttributeLookupPropertyChanged ), "CrewAppraisalAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalCommentRelations.CrewAppraisalAttributeLookupEntityUsingAalIdCategoryStatic, true, signalRelatedEntity, "CrewAppraisalComments", resetFKFields, new int[] { (int)CrewAppraisalCommentFieldIndex.AalIdCategory } );
			_crewAppraisalAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _crewAppraisalAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewAppraisalAttributeLookup(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, so the FK is not cleared and handlers are
			// not registered twice.
			if(_crewAppraisalAttributeLookup!=relatedEntity)
			{		
				// The old link is torn down first, clearing its FK and signalling it, before the
				// new entity is attached.
				DesetupSyncCrewAppraisalAttributeLookup(true, true);
				_crewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAppraisalAttributeLookup, new PropertyChangedEventHandler( OnCrewAppraisalAttributeLookupPropertyChanged ), "CrewAppraisalAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalCommentRelations.CrewAppraisalAttributeLookupEntityUsingAalIdCategoryStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events on member _crewAppraisalAttributeLookup</summary>
		private void OnCrewAppraisalAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewAppraisalAttributeLookup_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern as the category link, for AalIdCommentType and the reverse navigator
			// "CrewAppraisalComments_".
			base.PerformDesetupSyncRelatedEntity( _crewAppraisalAttributeLookup_, new PropertyChangedEventHandler( OnCrewAppraisalAttributeLookup_PropertyChanged ), "CrewAppraisalAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalCommentRelations.CrewAppraisalAttributeLookupEntityUsingAalIdCommentTypeStatic, true, signalRelatedEntity, "CrewAppraisalComments_", resetFKFields, new int[] { (int)CrewAppraisalCommentFieldIndex.AalIdCommentType } );
			_crewAppraisalAttributeLookup_ = null;
		}
		
		/// <summary> setups the sync logic for member _crewAppraisalAttributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewAppraisalAttributeLookup_(IEntityCore relatedEntity)
		{
			if(_crewAppraisalAttributeLookup_!=relatedEntity)
			{		
				DesetupSyncCrewAppraisalAttributeLookup_(true, true);
				_crewAppraisalAttributeLookup_ = (CrewAppraisalAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAppraisalAttributeLookup_, new PropertyChangedEventHandler( OnCrewAppraisalAttributeLookup_PropertyChanged ), "CrewAppraisalAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalCommentRelations.CrewAppraisalAttributeLookupEntityUsingAalIdCommentTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events on member _crewAppraisalAttributeLookup_</summary>
		private void OnCrewAppraisalAttributeLookup_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewAppraisalAttributeLookup1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern, for AalIdFilledBy and the reverse navigator "CrewAppraisalComments1".
			base.PerformDesetupSyncRelatedEntity( _crewAppraisalAttributeLookup1, new PropertyChangedEventHandler( OnCrewAppraisalAttributeLookup1PropertyChanged ), "CrewAppraisalAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalCommentRelations.CrewAppraisalAttributeLookupEntityUsingAalIdFilledByStatic, true, signalRelatedEntity, "CrewAppraisalComments1", resetFKFields, new int[] { (int)CrewAppraisalCommentFieldIndex.AalIdFilledBy } );
			_crewAppraisalAttributeLookup1 = null;
		}
		
		/// <summary> setups the sync logic for member _crewAppraisalAttributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewAppraisalAttributeLookup1(IEntityCore relatedEntity)
		{
			if(_crewAppraisalAttributeLookup1!=relatedEntity)
			{		
				DesetupSyncCrewAppraisalAttributeLookup1(true, true);
				_crewAppraisalAttributeLookup1 = (CrewAppraisalAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAppraisalAttributeLookup1, new PropertyChangedEventHandler( OnCrewAppraisalAttributeLookup1PropertyChanged ), "CrewAppraisalAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalCommentRelations.CrewAppraisalAttributeLookupEntityUsingAalIdFilledByStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events on member _crewAppraisalAttributeLookup1</summary>
		private void OnCrewAppraisalAttributeLookup1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewAppraisalFormMaintainer</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalFormMaintainer(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern, for AfmId. The reverse name "CrewAppraisalComments" here belongs to
			// the form maintainer entity, not the lookup entity.
			base.PerformDesetupSyncRelatedEntity( _crewAppraisalFormMaintainer, new PropertyChangedEventHandler( OnCrewAppraisalFormMaintainerPropertyChanged ), "CrewAppraisalFormMaintainer", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalCommentRelations.CrewAppraisalFormMaintainerEntityUsingAfmIdStatic, true, signalRelatedEntity, "CrewAppraisalComments", resetFKFields, new int[] { (int)CrewAppraisalCommentFieldIndex.AfmId } );
			_crewAppraisalFormMaintainer = null;
		}
		
		/// <summary> setups the sync logic for member _crewAppraisalFormMaintainer</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewAppraisalFormMaintainer(IEntityCore relatedEntity)
		{
			if(_crewAppraisalFormMaintainer!=relatedEntity)
			{		
				DesetupSyncCrewAppraisalFormMaintainer(true, true);
				_crewAppraisalFormMaintainer = (CrewAppraisalFormMaintainerEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAppraisalFormMaintainer, new PropertyChangedEventHandler( OnCrewAppraisalFormMaintainerPropertyChanged ), "CrewAppraisalFormMaintainer", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalCommentRelations.CrewAppraisalFormMaintainerEntityUsingAfmIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events on member _crewAppraisalFormMaintainer</summary>
		private void OnCrewAppraisalFormMaintainerPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewAppraisalCommentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in they are used as given. Otherwise a fresh, empty field set
			// is created for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END	
			
			InitClassMembers();
			
			// __LLBLGENPRO_USER_CODE_REGION_START AfterInitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewAppraisalCommentRelations Relations
		{
			// A new relations object is built on every access, so callers should not rely on
			// instance identity.
			get	{ return new CrewAppraisalCommentRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this collection is used to initialize the CustomProperties of the EntityFields
		/// objects of all Entity objects of this type.<br/><br/>
		/// Type: Dictionary&lt;string, string&gt;</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Returns prefetch path elements with a fully specified path in one go</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAppraisalCommentsDetails
		{
			get	
			{
				// The [0] index assumes GetRelationsForField returns one relation for this name.
				// Renaming the case there would make this throw.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalCommentsDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAppraisalCommentsDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAppraisalCommentsDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalCommentsDetailEntity, 0, null, null, null, null, "CRWOBAppraisalCommentsDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Returns prefetch path elements with a fully specified path in one go</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalAttributeLookup
		{
			get	
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, 0, null, null, null, null, "CrewAppraisalAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Returns prefetch path elements with a fully specified path in one go</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalAttributeLookup_
		{
			get	
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalAttributeLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, 0, null, null, null, null, "CrewAppraisalAttributeLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Returns prefetch path elements with a fully specified path in one go</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalAttributeLookup1
		{
			get	
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalAttributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, 0, null, null, null, null, "CrewAppraisalAttributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Returns prefetch path elements with a fully specified path in one go</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalFormMaintainer
		{
			get	
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalFormMaintainerEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalFormMaintainer")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalCommentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalFormMaintainerEntity, 0, null, null, null, null, "CrewAppraisalFormMaintainer", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Custom properties which are added into the base CustomProperties collection. Derived classes can shadow this collection to add custom properties specific
		/// to that entity. The EntityPropertyDescriptor class will include these dynamically added properties into the member list exposed through the ITypedList interface.
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get	{ return CustomProperties; }
		}

		/// <summary>Custom field properties which are added into the base FieldsCustomProperties. Derived classes can shadow this collection to add 
		/// field specific CustomProperty values.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Custom field properties which are added into the base FieldsCustomProperties. Derived classes can shadow this collection to add 
		/// field specific CustomProperty values.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The ActId property of the Entity CrewAppraisalComment<br/><br/></summary>
		public virtual System.String ActId
		{
			get { return (System.String)GetValue((int)CrewAppraisalCommentFieldIndex.ActId, true); }
			set	{ SetValue((int)CrewAppraisalCommentFieldIndex.ActId, value);}
		}

		/// <summary> The ActName property of the Entity CrewAppraisalComment<br/><br/></summary>
		public virtual System.String ActName
		{
			get { return (System.String)GetValue((int)CrewAppraisalCommentFieldIndex.ActName, true); }
			set	{ SetValue((int)CrewAppraisalCommentFieldIndex.ActName, value);}
		}

		/// <summary> The ActDescription property of the Entity CrewAppraisalComment<br/><br/></summary>
		public virtual System.String ActDescription
		{
			get { return (System.String)GetValue((int)CrewAppraisalCommentFieldIndex.ActDescription, true); }
			set	{ SetValue((int)CrewAppraisalCommentFieldIndex.ActDescription, value);}
		}

		/// <summary> The ActIsDeleted property of the Entity CrewAppraisalComment<br/><br/></summary>
		public virtual System.Boolean ActIsDeleted
		{
			get { return (System.Boolean)GetValue((int)CrewAppraisalCommentFieldIndex.ActIsDeleted, true); }
			set	{ SetValue((int)CrewAppraisalCommentFieldIndex.ActIsDeleted, value);}
		}

		/// <summary> The ActIsMandatory property of the Entity CrewAppraisalComment<br/><br/></summary>
		public virtual Nullable<System.Boolean> ActIsMandatory
		{
			// Read with the nullable flag false, so a database null comes back as null rather than
			// a default.
			get { return (Nullable<System.Boolean>)GetValue((int)CrewAppraisalCommentFieldIndex.ActIsMandatory, false); }
			set	{ SetValue((int)CrewAppraisalCommentFieldIndex.ActIsMandatory, value);}
		}

		/// <summary> The AalIdCategory property of the Entity CrewAppraisalComment<br/><br/></summary>
		public virtual System.String AalIdCategory
		{
			get { return (System.String)GetValue((int)CrewAppraisalCommentFieldIndex.AalIdCategory, true); }
			set	{ SetValue((int)CrewAppraisalCommentFieldIndex.AalIdCategory, value);}
		}

		/// <summary> The AalIdCommentType property of the Entity CrewAppraisalComment<br/><br/></summary>
		public virtual System.String AalIdCommentType
		{
			get { return (System.String)GetValue((int)CrewAppraisalCommentFieldIndex.AalIdCommentType, true); }
			set	{ SetValue((int)CrewAppraisalCommentFieldIndex.AalIdCommentType, value);}
		}

		/// <summary> The AalIdFilledBy property of the Entity CrewAppraisalComment<br/><br/></summary>
		public virtual System.String AalIdFilledBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalCommentFieldIndex.AalIdFilledBy, true); }
			set	{ SetValue((int)CrewAppraisalCommentFieldIndex.AalIdFilledBy, value);}
		}

		/// <summary> The AfmId property of the Entity CrewAppraisalComment<br/><br/></summary>
		public virtual System.String AfmId
		{
			get { return (System.String)GetValue((int)CrewAppraisalCommentFieldIndex.AfmId, true); }
			set	{ SetValue((int)CrewAppraisalCommentFieldIndex.AfmId, value);}
		}

		/// <summary> The ActCreatedBy property of the Entity CrewAppraisalComment<br/><br/></summary>
		public virtual System.String ActCreatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalCommentFieldIndex.ActCreatedBy, true); }
			set	{ SetValue((int)CrewAppraisalCommentFieldIndex.ActCreatedBy, value);}
		}

		/// <summary> The ActCreatedOn property of the Entity CrewAppraisalComment<br/><br/></summary>
		public virtual System.DateTime ActCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalCommentFieldIndex.ActCreatedOn, true); }
			set	{ SetValue((int)CrewAppraisalCommentFieldIndex.ActCreatedOn, value);}
		}

		/// <summary> The ActUpdatedBy property of the Entity CrewAppraisalComment<br/><br/></summary>
		public virtual System.String ActUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalCommentFieldIndex.ActUpdatedBy, true); }
			set	{ SetValue((int)CrewAppraisalCommentFieldIndex.ActUpdatedBy, value);}
		}

		/// <summary> The ActUpdatedOn property of the Entity CrewAppraisalComment<br/><br/></summary>
		public virtual System.DateTime ActUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalCommentFieldIndex.ActUpdatedOn, true); }
			set	{ SetValue((int)CrewAppraisalCommentFieldIndex.ActUpdatedOn, value);}
		}

		/// <summary> The Rowguid property of the Entity CrewAppraisalComment<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAppraisalCommentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAppraisalCommentFieldIndex.Rowguid, value);}
		}
		
		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBAppraisalCommentsDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBAppraisalCommentsDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalCommentsDetailEntity> CRWOBAppraisalCommentsDetails
		{
			get
			{
				// Created lazily on first access, so reading this property makes
				// HasPopulatedMemberEntityCollections return true from then on.
				return this.GetOrCreateEntityCollection<CRWOBAppraisalCommentsDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAppraisalCommentsDetailEntityFactory>("CrewAppraisalComment", true, false, ref _cRWOBAppraisalCommentsDetails);
			}
		}
		
		/// <summary> Gets / sets related entity of type 'CrewAppraisalAttributeLookupEntity' which has a many to one relation with this entity.</summary>
		[Browsable(false)]
		public virtual CrewAppraisalAttributeLookupEntity CrewAppraisalAttributeLookup
		{
			get { return _crewAppraisalAttributeLookup; }
			set
			{
				// While deserializing, sync is wired directly to avoid signalling a partly built
				// graph. At all other times the navigator helper keeps both sides and the FK in
				// step.
				if(base.IsDeserializing)
				{
					this.SetupSyncCrewAppraisalAttributeLookup(value);
				}
				else
				{
					// "CrewAppraisalComments" is the collection on the lookup entity that this
					// comment joins. It must match the name used in
					// DesetupSyncCrewAppraisalAttributeLookup.
					this.SetSingleRelatedEntityNavigator(value, "CrewAppraisalComments", "CrewAppraisalAttributeLookup", _crewAppraisalAttributeLookup, true);

				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewAppraisalAttributeLookupEntity' which has a many to one relation with this entity.</summary>
		[Browsable(false)]
		public virtual CrewAppraisalAttributeLookupEntity CrewAppraisalAttributeLookup_
		{
			get { return _crewAppraisalAttributeLookup_; }
			set
			{
				if(base.IsDeserializing)
				{
					this.SetupSyncCrewAppraisalAttributeLookup_(value);
				}
				else
				{
					// The reverse name "CrewAppraisalComments_" keeps the comment-type link apart
					// from the category and filled-by links, which point at the same lookup entity
					// type.
					this.SetSingleRelatedEntityNavigator(value, "CrewAppraisalComments_", "CrewAppraisalAttributeLookup_", _crewAppraisalAttributeLookup_, true);

				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewAppraisalAttributeLookupEntity' which has a many to one relation with this entity.</summary>
		[Browsable(false)]
		public virtual CrewAppraisalAttributeLookupEntity CrewAppraisalAttributeLookup1
		{
			get { return _crewAppraisalAttributeLookup1; }
			set
			{
				if(base.IsDeserializing)
				{
					this.SetupSyncCrewAppraisalAttributeLookup1(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "CrewAppraisalComments1", "CrewAppraisalAttributeLookup1", _crewAppraisalAttributeLookup1, true);

				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewAppraisalFormMaintainerEntity' which has a many to one relation with this entity.</summary>
		[Browsable(false)]
		public virtual CrewAppraisalFormMaintainerEntity CrewAppraisalFormMaintainer
		{
			get { return _crewAppraisalFormMaintainer; }
			set
			{
				if(base.IsDeserializing)
				{
					this.SetupSyncCrewAppraisalFormMaintainer(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "CrewAppraisalComments", "CrewAppraisalFormMaintainer", _crewAppraisalFormMaintainer, true);

				}
			}
		}
		
		
		/// <summary>Gets/sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets the EntityType for this entity. </summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnoreAttribute()]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalCommentEntity; }
		}

		#endregion

		#region Custom Entity code
					
		/// <summary>Executes after the entity is initially initialized </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
	    }			

		public event EventHandler ValidationChanged;
		/// <summary>
		/// Holds the result of the last ValidateThis call, not a live check. It starts false, so a
		/// new entity reads as invalid until it has been validated.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips, so repeated
				// validations with the same outcome raise no event.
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
		/// Runs every registered rule. A rule that returns null or an empty string passes; any
		/// other text becomes the error for the field named by the rule's key. An entity with no
		/// rules is valid unless field errors were set elsewhere.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Passing false means existing errors are not cleared by this call. A field
					// error set earlier stays until something else clears it, and it keeps the
					// entity invalid.
					this.SetEntityFieldError(rule.Key, result, false);
					// Raises PropertyChanged for the field so bound UI re-reads its error state.
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Clears the invalid state when all validations pass, so an earlier field error does not persist across operations.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			// Returns the value just assigned to IsValidEntity, so callers and ValidationChanged
			// subscribers see the same result.
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix rather than by fixed field, so any field whose name
		/// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is set. Here those are
		/// ActCreatedBy, ActCreatedOn, ActUpdatedBy and ActUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on every call. If no IContextUserService is
			// registered, the save fails here unless ByPassAutoAuditing is set.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fldname in this.Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new. Updated fields are
				// written on every save, so on insert both pairs get the same user and nearly the
				// same time.
				if (IsNew)
				{
					if (fldname.EndsWith("CreatedBy"))
					{
						// If the current user id is null, the By fields keep their previous value,
						// but the On fields are still stamped.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fldname].CurrentValue = contextUserService.GetCurrentUser().UserId; 
						}

					}
					if (fldname.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now, not UTC, so stored times depend on the
						// server's time zone.
						this.Fields[fldname].CurrentValue = DateTime.Now;
					}
				}

				if (fldname.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fldname].CurrentValue = contextUserService.GetCurrentUser().UserId; 
					}
				}
				if (fldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fldname].CurrentValue = DateTime.Now;
				}
			}
		}
		/// <summary>
		/// When true, the audit fields keep whatever the caller set. Validation and key generation
		/// still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save pipeline order: audit stamping runs first so validation sees the stamped values,
		/// then validation, then key generation. A failed validation throws before any key is
		/// generated, so an invalid new entity keeps a null key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// ByPassAutoAuditing allows skipping the audit fields to improve performance of save operations
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Rules that fail set field errors, but ValidateThis judges validity by the whole
			// DataErrorInfoErrorsPerField map, so an error set elsewhere (for example through
			// SetRelatedEntityFieldError) also blocks the save.
			if (!ValidateThis())
			{
				// Each field error goes on its own line after the fixed message. If the error map
				// is null, the message carries the header alone.
				StringBuilder errorDetail = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errorDetail.Append(System.Environment.NewLine);
						errorDetail.Append(error.Value);
					}
				}
				// The exception carries this entity so a caller can reach its field errors.
				// Throwing here aborts the save of this entity.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errorDetail.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one primary key field that is
			// a string and still null. Composite keys, non-string keys and keys the caller already
			// set are left alone.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					var keyField = PrimaryKeyFields[0];
					if (keyField.DataType == typeof(string))
					{
						// An empty string is not null, so a key set to "" is kept as is and no key
						// is generated.
						if (keyField.CurrentValue == null)
						{
							//We have only one primary key field in this entity and it is of data type - string. 
							//Only entities using the standard identifier get a generated key.
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether it gets a generated key.
							// When it says no, the key stays null and the save goes on with it.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var keyToUse = keyGenerator.GeneratePrimaryKey(this);
								keyField.CurrentValue = keyToUse; 
							}
						}
					}
				}
			}
		}


        /// <summary>
        /// Sets a field error from outside the rule map, for example for a related entity. Like
        /// rule errors it is not cleared by later validations, so it blocks saves until it is
        /// removed.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
		{
            this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion


        /// <summary>
        /// String constants for the navigator names. They must stay equal to the names in the
        /// switch statements above.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string CrewAppraisalAttributeLookup = "CrewAppraisalAttributeLookup";
            public static readonly string CrewAppraisalAttributeLookup_ = "CrewAppraisalAttributeLookup_";
            public static readonly string CrewAppraisalAttributeLookup1 = "CrewAppraisalAttributeLookup1";
            public static readonly string CrewAppraisalFormMaintainer = "CrewAppraisalFormMaintainer";
            public static readonly string CRWOBAppraisalCommentsDetails = "CRWOBAppraisalCommentsDetails";
        }
	}
}
