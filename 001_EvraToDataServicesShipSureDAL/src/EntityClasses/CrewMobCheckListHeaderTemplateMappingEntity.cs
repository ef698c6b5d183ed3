///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	///		<para>
	///  Entity class which represents the entity 'CrewMobCheckListHeaderTemplateMapping'.<br/>
	///</para>
	/// </summary>
	[Serializable]
	public class CrewMobCheckListHeaderTemplateMappingEntity : CommonEntityBase
	{
        private EntityCollection<CrewMobCheckListAnswerDetailEntity> _crewMobCheckListAnswerDetails;
		private CrewMobChecklistTemplateEntity _crewMobChecklistTemplate;
		private CrewMobilisationCheckListHeaderEntity _crewMobilisationCheckListHeader;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

		/// <summary>
		/// Initializes the CrewMobCheckListHeaderTemplateMappingEntity class.
		/// </summary>
		static CrewMobCheckListHeaderTemplateMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Dictionary instance which stores the 
		/// various validation rules for the 
		/// properties that claim validation.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CrewMobCheckListHeaderTemplateMappingEntity() : base("CrewMobCheckListHeaderTemplateMappingEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        /// <remarks>Used for Dependency Injection.</remarks>
        public CrewMobCheckListHeaderTemplateMappingEntity(IEntityFields2 fields) : base("CrewMobCheckListHeaderTemplateMappingEntity")
        {
            InitClassEmpty(null, fields);
        }
    
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewMobCheckListHeaderTemplateMappingEntity</param>
		public CrewMobCheckListHeaderTemplateMappingEntity(IValidator validator) : base("CrewMobCheckListHeaderTemplateMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="htmId">PK value for CrewMobCheckListHeaderTemplateMapping which data should be fetched into this CrewMobCheckListHeaderTemplateMapping object</param>
		public CrewMobCheckListHeaderTemplateMappingEntity(System.String htmId) : base("CrewMobCheckListHeaderTemplateMappingEntity")
		{
			InitClassEmpty(null, null);
			HtmId = htmId;
		}

        /// <summary> CTor</summary>
        /// <param name="htmId">PK value for CrewMobCheckListHeaderTemplateMapping which data should be fetched into this CrewMobCheckListHeaderTemplateMapping object</param>
        /// <param name="validator">The custom validator object for this CrewMobCheckListHeaderTemplateMappingEntity</param>
        public CrewMobCheckListHeaderTemplateMappingEntity(System.String htmId, IValidator validator) : base("CrewMobCheckListHeaderTemplateMappingEntity")
        {
            InitClassEmpty(validator, null);
            HtmId = htmId;
        }

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewMobCheckListHeaderTemplateMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
			// The rule dictionary is rebuilt after deserialization because its delegates are not
			// part of the serialized data.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not written by GetObjectData, so
			// none are read back here either.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewMobCheckListAnswerDetails = (EntityCollection<CrewMobCheckListAnswerDetailEntity>)info.GetValue("_crewMobCheckListAnswerDetails", typeof(EntityCollection<CrewMobCheckListAnswerDetailEntity>));
				_crewMobChecklistTemplate = (CrewMobChecklistTemplateEntity)info.GetValue("_crewMobChecklistTemplate", typeof(CrewMobChecklistTemplateEntity));
				if(_crewMobChecklistTemplate!=null)
				{
					// The related entity's AfterSave is wired back to this entity, because event
					// handlers are not serialized.
					_crewMobChecklistTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewMobilisationCheckListHeader = (CrewMobilisationCheckListHeaderEntity)info.GetValue("_crewMobilisationCheckListHeader", typeof(CrewMobilisationCheckListHeaderEntity));
				if(_crewMobilisationCheckListHeader!=null)
				{
					_crewMobilisationCheckListHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fix-up must run after all related members are restored so the framework can
				// re-link them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

        /// <summary>Performs the fields ad-hoc change in a controlled way, so the change doesn't propagate to related entities.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field directly detaches the matching related entity without resetting
			// the FK, so the new value is kept.
			switch((CrewMobCheckListHeaderTemplateMappingFieldIndex)fieldIndex)
			{
				case CrewMobCheckListHeaderTemplateMappingFieldIndex.MchId:
					DesetupSyncCrewMobilisationCheckListHeader(true, false);
					break;
				case CrewMobCheckListHeaderTemplateMappingFieldIndex.MctId:
					DesetupSyncCrewMobChecklistTemplate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the passed in entity instance is not of a valid type for the property referenced, an exception will be thrown</summary>
		/// <param name="propertyName">Name of the property to set the related entity to.</param>
		/// <param name="entity">Entity to set as a related entity. </param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewMobChecklistTemplate":
					this.CrewMobChecklistTemplate = (CrewMobChecklistTemplateEntity)entity;
					break;
				case "CrewMobilisationCheckListHeader":
					this.CrewMobilisationCheckListHeader = (CrewMobilisationCheckListHeaderEntity)entity;
					break;
				case "CrewMobCheckListAnswerDetails":
					// Prefetch adds answer details one by one to the collection rather than
					// replacing it.
					this.CrewMobCheckListAnswerDetails.Add((CrewMobCheckListAnswerDetailEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations object which relates the current entity to the entity specified by the property with the name specified.  If the passed in propertyname is not a valid property for one of the related field properties, an exception will be thrown</summary>
		/// <param name="fieldName">Name of the field where the property points to.</param>
		/// <returns>the IEntityRelation implementing type related to this fieldname</returns>
		/// <remarks>Used by the prefetch path logic</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewMobCheckListHeaderTemplateMappingEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations object which relates the current entity to the entity specified by the property with the name specified.  If the passed in propertyname is not a valid property for one of the related field properties, an exception will be thrown</summary>
		/// <param name="fieldName">Name of the field where the property points to.</param>
		/// <returns>the IEntityRelation implementing type related to this fieldname</returns>
		/// <remarks>Used by the prefetch path logic</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, so the [0] indexing in the
			// prefetch paths relies on these names being exact.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewMobChecklistTemplate":
					toReturn.Add(Relations.CrewMobChecklistTemplateEntityUsingMctId);
					break;
				case "CrewMobilisationCheckListHeader":
					toReturn.Add(Relations.CrewMobilisationCheckListHeaderEntityUsingMchId);
					break;
				case "CrewMobCheckListAnswerDetails":
					toReturn.Add(Relations.CrewMobCheckListAnswerDetailEntityUsingHtmId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Gets whatever is necessary to check the one-way relations</summary>
		/// <returns>whatever is necessary to check the one-way relations</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity stores no one-way relations, so the count stays zero and the answer
			// comes from the base class.
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				case null:
                    // check other entities relations..
                    return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field of the relation to set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewMobChecklistTemplate":
					SetupSyncCrewMobChecklistTemplate(relatedEntity);
					break;
				case "CrewMobilisationCheckListHeader":
					SetupSyncCrewMobilisationCheckListHeader(relatedEntity);
					break;
				case "CrewMobCheckListAnswerDetails":
					this.CrewMobCheckListAnswerDetails.Add((CrewMobCheckListAnswerDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity from that collection.</summary>		
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field of the relation to unset</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewMobChecklistTemplate":
					DesetupSyncCrewMobChecklistTemplate(false, true);
					break;
				case "CrewMobilisationCheckListHeader":
					DesetupSyncCrewMobilisationCheckListHeader(false, true);
					break;
				case "CrewMobCheckListAnswerDetails":
					base.PerformRelatedEntityRemoval(this.CrewMobCheckListAnswerDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}			
		}


		/// <summary>Gets a list of all entities referenced by FK fields in this entity.</summary>
		/// <returns>List with referenced entities.</returns>
		/// <remark>Is used by llblgen pro runtime, in specific scenario's.</remark>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// this entity has no depending entities
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity.</summary>
		/// <returns>List with entities which depend on this entity.</returns>
		/// <remark>Is used by llblgen pro runtime, in specific scenario's.</remark>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();	
			// The template and header are returned here because this mapping references both
			// through its MctId and MchId keys.
			if(_crewMobChecklistTemplate!=null)
			{
				toReturn.Add(_crewMobChecklistTemplate);
			}
			if(_crewMobilisationCheckListHeader!=null)
			{
				toReturn.Add(_crewMobilisationCheckListHeader);
			}
			return toReturn;
		}


		
		/// <summary>Gets a list of all entity collections stored as member variables in this instance.</summary>
		/// <returns> List with member entity collections</returns>
		/// <remark>Only one-way or two-way relations are stored as member variables in each instance</remark>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewMobCheckListAnswerDetails);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty answer-detail collection, or any related data on an entity marked for
				// deletion, is written as null to keep the payload small.
				info.AddValue("_crewMobCheckListAnswerDetails", ((_crewMobCheckListAnswerDetails!=null) && (_crewMobCheckListAnswerDetails.Count>0) && !this.MarkedForDeletion) ? _crewMobCheckListAnswerDetails : null);
				info.AddValue("_crewMobChecklistTemplate", (!this.MarkedForDeletion?_crewMobChecklistTemplate:null));
				info.AddValue("_crewMobilisationCheckListHeader", (!this.MarkedForDeletion?_crewMobilisationCheckListHeader:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewMobCheckListHeaderTemplateMappingRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which filters the related entities of type 'CrewMobCheckListAnswerDetail' of this entity.</summary>
		/// <returns>A bucket with the filter.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMobCheckListAnswerDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMobCheckListAnswerDetailFields.HtmId, null, ComparisonOperator.Equal, this.HtmId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which filters the related entity of type 'CrewMobChecklistTemplate' of this entity.</summary>
		/// <returns>A bucket with the filter.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMobChecklistTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMobChecklistTemplateFields.MctId, null, ComparisonOperator.Equal, this.MctId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which filters the related entity of type 'CrewMobilisationCheckListHeader' of this entity.</summary>
		/// <returns>A bucket with the filter.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMobilisationCheckListHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMobilisationCheckListHeaderFields.MchId, null, ComparisonOperator.Equal, this.MchId));
			return bucket;
		}


		/// <summary>Creates a new entity factory, used for constructing EntityCollections</summary>
		/// <returns>A newly created entity factory object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewMobCheckListHeaderTemplateMappingEntityFactory));
		}
		
		
		/// <summary>Will add the collections contained inside this collection to the queue passed in. This will only add populated collections for reuse.</summary>
		/// <param name="collectionsQueue">The queue to enqueue the populated member collections into</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// This enqueue must match the dequeue order in GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue, one slot per member collection.
			collectionsQueue.Enqueue(_crewMobCheckListAnswerDetails);
		}

		/// <summary>Will add the collections contained inside the collectionsQueue which are usable by this Entity</summary>
		/// <param name="collectionsQueue">The collectionsQueue.</param>		
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewMobCheckListAnswerDetails = (EntityCollection<CrewMobCheckListAnswerDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Returns true whether there are member variables available which are populated, which are EntityCollections</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_crewMobCheckListAnswerDetails != null);
			
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates an entity collection which is supposed to contain instances for which this entity is the root of the graph of, prefilled with data in the collection passed in if not null</summary>
		/// <param name="collectionsQueue">The queue with filled collections to use when possible</param>
		/// <param name="requiredQueue">Bitarray which marks which collections are requested</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes exactly one required flag per member collection, keeping the queue aligned
			// with the base class entries.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewMobCheckListAnswerDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewMobCheckListAnswerDetailEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary containing the names of the properties and a dictionary of names and values of all contained object related to the entity instance and which have been fetched in a previous fetch action. The values can be recursive. This can be used for specific data transportation logic, e.g. used for the SelfServicing framework, where recursively fetched data which is already present should be transported as well. This routine is recursive. Value can be null, or any other value. </summary>
		/// <returns>IDictionary with name of the navigator and the value if fetched. Value can be null if fetched but is null, or another IDictionary instance.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewMobChecklistTemplate", _crewMobChecklistTemplate);
			toReturn.Add("CrewMobilisationCheckListHeader", _crewMobilisationCheckListHeader);
			toReturn.Add("CrewMobCheckListAnswerDetails", _crewMobCheckListAnswerDetails);
			return toReturn;
		}

        /// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HtmCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HtmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HtmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HtmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HtmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HtmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _crewMobChecklistTemplate</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMobChecklistTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewMobChecklistTemplate, new PropertyChangedEventHandler( OnCrewMobChecklistTemplatePropertyChanged ), "CrewMobChecklistTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMobCheckListHeaderTemplateMappingRelations.CrewMobChecklistTemplateEntityUsingMctIdStatic, true, signalRelatedEntity, "CrewMobCheckListHeaderTemplateMappings", resetFKFields, new int[] { (int)CrewMobCheckListHeaderTemplateMappingFieldIndex.MctId } );		
			_crewMobChecklistTemplate = null;
		}
		
		/// <summary> setups the sync logic for member _crewMobChecklistTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewMobChecklistTemplate(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op; a different one first detaches the old
			// entity, signalling it and resetting the MctId FK.
			if(_crewMobChecklistTemplate!=relatedEntity)
			{		
				DesetupSyncCrewMobChecklistTemplate(true, true);
				_crewMobChecklistTemplate = (CrewMobChecklistTemplateEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewMobChecklistTemplate, new PropertyChangedEventHandler( OnCrewMobChecklistTemplatePropertyChanged ), "CrewMobChecklistTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMobCheckListHeaderTemplateMappingRelations.CrewMobChecklistTemplateEntityUsingMctIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCrewMobChecklistTemplatePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crewMobilisationCheckListHeader</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewMobilisationCheckListHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewMobilisationCheckListHeader, new PropertyChangedEventHandler( OnCrewMobilisationCheckListHeaderPropertyChanged ), "CrewMobilisationCheckListHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMobCheckListHeaderTemplateMappingRelations.CrewMobilisationCheckListHeaderEntityUsingMchIdStatic, true, signalRelatedEntity, "CrewMobCheckListHeaderTemplateMappings", resetFKFields, new int[] { (int)CrewMobCheckListHeaderTemplateMappingFieldIndex.MchId } );		
			_crewMobilisationCheckListHeader = null;
		}
		
		/// <summary> setups the sync logic for member _crewMobilisationCheckListHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewMobilisationCheckListHeader(IEntityCore relatedEntity)
		{
			// Same rule as for the template: a new header first detaches the old one and resets
			// the MchId FK.
			if(_crewMobilisationCheckListHeader!=relatedEntity)
			{		
				DesetupSyncCrewMobilisationCheckListHeader(true, true);
				_crewMobilisationCheckListHeader = (CrewMobilisationCheckListHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewMobilisationCheckListHeader, new PropertyChangedEventHandler( OnCrewMobilisationCheckListHeaderPropertyChanged ), "CrewMobilisationCheckListHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewMobCheckListHeaderTemplateMappingRelations.CrewMobilisationCheckListHeaderEntityUsingMchIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCrewMobilisationCheckListHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this CrewMobCheckListHeaderTemplateMappingEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
            // Injected fields take precedence over a freshly created set.
            this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END	
		
			OnInitialized();
		}

		#region Class Property Declarations

        /// <summary>Gets the relations factory.</summary>
        /// <remarks>Used by the PrefetchPath logic.</remarks>
        public static CrewMobCheckListHeaderTemplateMappingRelations Relations { get { return new CrewMobCheckListHeaderTemplateMappingRelations(); } }

		/// <summary>Returns a collection with string based custom properties</summary>
		public static Dictionary<string, string> CustomProperties { get {return _customProperties;} }

		/// <summary>Returns a Dictionary with custom properties per field</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get {return _fieldsCustomProperties;} }


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewMobCheckListAnswerDetail'</summary>
		/// <returns>A prefetch path element object which can be added to a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewMobCheckListAnswerDetails
		{
			get { return new PrefetchPathElement2( new EntityCollection<CrewMobCheckListAnswerDetailEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(CrewMobCheckListAnswerDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMobCheckListAnswerDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobCheckListHeaderTemplateMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobCheckListAnswerDetailEntity, 0, null, null, null, null, "CrewMobCheckListAnswerDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany ); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewMobChecklistTemplate'</summary>
		/// <returns>A prefetch path element object which can be added to a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewMobChecklistTemplate
		{
			get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewMobChecklistTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMobChecklistTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobCheckListHeaderTemplateMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobChecklistTemplateEntity, 0, null, null, null, null, "CrewMobChecklistTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne ); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewMobilisationCheckListHeader'</summary>
		/// <returns>A prefetch path element object which can be added to a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewMobilisationCheckListHeader
		{
			get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewMobilisationCheckListHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMobilisationCheckListHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobCheckListHeaderTemplateMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobilisationCheckListHeaderEntity, 0, null, null, null, null, "CrewMobilisationCheckListHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne ); }
		}

        /// <summary>Returns the custom properties for this entity type</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

        /// <summary>Returns the custom field properties for the entity's fields for this entity type</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; }}

        /// <summary>The HtmCancelled property of the Entity CrewMobCheckListHeaderTemplateMapping<br/><br/></summary>
        public virtual Nullable<System.Boolean> HtmCancelled
        {
        	// HtmCancelled is nullable, so a null read means the value was never set.
        	get { return (Nullable<System.Boolean>)GetValue((int)CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmCancelled, false); }
        	set	{ SetValue((int)CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmCancelled, value); }
        }

        /// <summary>The HtmCreatedBy property of the Entity CrewMobCheckListHeaderTemplateMapping<br/><br/></summary>
        public virtual System.String HtmCreatedBy
        {
        	get { return (System.String)GetValue((int)CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmCreatedBy, true); }
        	set	{ SetValue((int)CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmCreatedBy, value); }
        }

        /// <summary>The HtmCreatedOn property of the Entity CrewMobCheckListHeaderTemplateMapping<br/><br/></summary>
        public virtual System.DateTime HtmCreatedOn
        {
        	get { return (System.DateTime)GetValue((int)CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmCreatedOn, true); }
        	set	{ SetValue((int)CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmCreatedOn, value); }
        }

        /// <summary>The HtmId property of the Entity CrewMobCheckListHeaderTemplateMapping<br/><br/></summary>
        /// <remarks>PK Property.</remarks>
        public virtual System.String HtmId
        {
        	get { return (System.String)GetValue((int)CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmId, true); }
        	set	{ SetValue((int)CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmId, value); }
        }

        /// <summary>The HtmUpdatedBy property of the Entity CrewMobCheckListHeaderTemplateMapping<br/><br/></summary>
        public virtual System.String HtmUpdatedBy
        {
        	get { return (System.String)GetValue((int)CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmUpdatedBy, true); }
        	set	{ SetValue((int)CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmUpdatedBy, value); }
        }

        /// <summary>The HtmUpdatedOn property of the Entity CrewMobCheckListHeaderTemplateMapping<br/><br/></summary>
        public virtual System.DateTime HtmUpdatedOn
        {
        	get { return (System.DateTime)GetValue((int)CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmUpdatedOn, true); }
        	set	{ SetValue((int)CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmUpdatedOn, value); }
        }

        /// <summary>The MchId property of the Entity CrewMobCheckListHeaderTemplateMapping<br/><br/></summary>
        public virtual System.String MchId
        {
        	get { return (System.String)GetValue((int)CrewMobCheckListHeaderTemplateMappingFieldIndex.MchId, true); }
        	set	{ SetValue((int)CrewMobCheckListHeaderTemplateMappingFieldIndex.MchId, value); }
        }

        /// <summary>The MctId property of the Entity CrewMobCheckListHeaderTemplateMapping<br/><br/></summary>
        public virtual System.String MctId
        {
        	get { return (System.String)GetValue((int)CrewMobCheckListHeaderTemplateMappingFieldIndex.MctId, true); }
        	set	{ SetValue((int)CrewMobCheckListHeaderTemplateMappingFieldIndex.MctId, value); }
        }

        /// <summary>The Rowguid property of the Entity CrewMobCheckListHeaderTemplateMapping<br/><br/></summary>
        public virtual System.Guid Rowguid
        {
        	get { return (System.Guid)GetValue((int)CrewMobCheckListHeaderTemplateMappingFieldIndex.Rowguid, true); }
        	set	{ SetValue((int)CrewMobCheckListHeaderTemplateMappingFieldIndex.Rowguid, value); }
        }

        /// <summary> Gets the EntityCollection with the related entities of type 'CrewMobCheckListAnswerDetailEntity' which are related to this entity via a relation of type '1:n'.
        /// If the EntityCollection hasn't been fetched yet, the collection returned will be empty.
        /// </summary>
        [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewMobCheckListAnswerDetailEntity))]
		public virtual EntityCollection<CrewMobCheckListAnswerDetailEntity> CrewMobCheckListAnswerDetails
		{
			// Created lazily on first access, so reading this property never returns null but may
			// return an empty, unfetched collection.
			get { return GetOrCreateEntityCollection<CrewMobCheckListAnswerDetailEntity, CrewMobCheckListAnswerDetailEntityFactory>("CrewMobCheckListHeaderTemplateMapping", true, false, ref _crewMobCheckListAnswerDetails); }
		}


		/// <summary> Gets / sets related entity of type 'CrewMobChecklistTemplateEntity' which has to be set using a fetch action earlier.
		/// If no related entity is set for this property, null is returned.<br/>
		/// <br/>A 1:1 or n:1 relation is being represented.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewMobChecklistTemplateEntity CrewMobChecklistTemplate
		{
			get
			{
				return _crewMobChecklistTemplate;
			}
			set
			{
				// During deserialization the sync is set up directly, skipping the navigator logic
				// that would notify the related side.
				if(IsDeserializing)
				{
					SetupSyncCrewMobChecklistTemplate(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewMobCheckListHeaderTemplateMappings", "CrewMobChecklistTemplate", _crewMobChecklistTemplate, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewMobilisationCheckListHeaderEntity' which has to be set using a fetch action earlier.
		/// If no related entity is set for this property, null is returned.<br/>
		/// <br/>A 1:1 or n:1 relation is being represented.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewMobilisationCheckListHeaderEntity CrewMobilisationCheckListHeader
		{
			get
			{
				return _crewMobilisationCheckListHeader;
			}
			set
			{
				// During deserialization the sync is set up directly, skipping the navigator logic
				// that would notify the related side.
				if(IsDeserializing)
				{
					SetupSyncCrewMobilisationCheckListHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewMobCheckListHeaderTemplateMappings", "CrewMobilisationCheckListHeader", _crewMobilisationCheckListHeader, true);
				}
			}
		}

	
		#endregion

		#region Custom Entity code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region IEntity2 Members

		/// <summary>Gets the inheritance hierarchy type of this entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> a boolean flag if this instance is a subtype of another entity</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the type of the actual entity, this can also be a subtype. This is used in the entity factory to produce the correct object(s) as this uses the concrete type of this instance in the resultset it reads</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobCheckListHeaderTemplateMappingEntity; }
		}

		#endregion
		#region Working with dirty entities

        /// <summary> called when the entity has been initialized.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged is raised only when validity actually flips, so repeated
                // validations with the same outcome stay silent.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (null != ValidationChanged)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        /// <summary>
        /// Method that validates this particular entity, 
        /// property by property to update the error information 
        /// exposed by the second data annotation based validation 
        /// in LLBLgen Pro v4.x and the first data annotation based 
        /// validation in LLBLGen Pro v5.x.
        /// </summary>
        /// <returns>Whether this entity is valid or not</returns>
        public bool ValidateThis()
        {
            // Each rule returns an error message, or null or empty when the field is valid; the
            // dictionary key is the field name the error is recorded against.
            foreach (var validationRuleEntry in _validationRules)
            {
                var result = validationRuleEntry.Value();
                // A passing rule does not clear an error recorded earlier for its field, so errors
                // set elsewhere still count in the check below.
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(validationRuleEntry.Key, result, false);
                    this.OnPropertyChanged(validationRuleEntry.Key);
                }
            }
            // The entity is valid only when no field carries an error; a null error dictionary
            // counts as valid.
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return this.IsValidEntity;

        }

		
		/// <summary>
		/// Fills the audit columns by matching the ending of each field name, so any field whose
		/// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, not only the Htm
		/// fields.
		/// </summary>
		private void SetAuditFields()
		{

            // The current-user service is resolved through the service locator on every save, so a
            // locator must be configured before any save or this call throws.
            var service = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				// Created values are set only on insert; on update the stored creation audit is
				// left untouched.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// A null user id leaves CreatedBy unchanged rather than writing null over
						// it.
						if (service.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = service.GetCurrentUser().UserId;
					}

					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, and each field reads the
						// clock separately, so CreatedOn and UpdatedOn on a new record can differ
						// by a few ticks.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				// Updated values are stamped on both insert and update, so a new record carries
				// the same user in CreatedBy and UpdatedBy.
				if (field.EndsWith("UpdatedBy"))
				{
					if (service.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = service.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs on every save of this entity: audit fields are stamped first, then the entity is
		/// validated, then a key is generated, so a validation failure throws before any key is
		/// assigned and the save is abandoned.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
            // The base hook runs before anything here, so audit stamping and validation see any
            // changes the base makes.
            base.OnBeforeEntitySave();
            // When ByPassAutoAuditing is true the CreatedBy, CreatedOn, UpdatedBy and UpdatedOn
            // values are left exactly as the caller set them.
            if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after audit stamping, so rules that inspect the audit fields see the
			// stamped values rather than the caller's.
			if (!ValidateThis())
			{
                // The message lists every recorded field error, each on its own line, not only the
                // errors raised by this validation pass.
                var customMessage = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var result in this.DataErrorInfoErrorsPerField)
                    {
                        customMessage.Append(Environment.NewLine);
                        customMessage.Append(result.Value);
                    }
            }
                // Throwing here aborts the save; the entity is passed along so the caller can
                // inspect its field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + customMessage.ToString(), this);
            }

			// Key generation applies only to new entities; an existing entity keeps the key it was
			// fetched with.
			if (IsNew)
			{
				//If its a single proof primary key. Only Support Strings for now
				if (PrimaryKeyFields.Count == 1)
				{
					// Only a single string key is generated; composite keys and non-string keys
					// are left for the caller to supply.
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
                        // A key already set by the caller, for example through the htmId
                        // constructor, is never overwritten.
                        if (PrimaryKeyFields[0].CurrentValue == null)
						{
                            EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme; when it does not, the key stays null and the save
							// proceeds with it unset.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}

		}

		/// <summary>
		/// Lets code outside the entity attach an error to a field, for example one found on a
		/// related entity, and raises PropertyChanged so bound views refresh; such errors then make
		/// ValidateThis fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

        #region Nested type: MemberNames

        /// <summary>
        /// Member names class. Used to get hardcoded names for field names, relations and other elements of code which require a hardcoded name
        /// </summary>
        public static class MemberNames
        {
			/// <summary>Member name CrewMobChecklistTemplate</summary>
			public static readonly string CrewMobChecklistTemplate = "CrewMobChecklistTemplate";

			/// <summary>Member name CrewMobilisationCheckListHeader</summary>
			public static readonly string CrewMobilisationCheckListHeader = "CrewMobilisationCheckListHeader";

			/// <summary>Member name CrewMobCheckListAnswerDetails</summary>
			public static readonly string CrewMobCheckListAnswerDetails = "CrewMobCheckListAnswerDetails";
        }
        #endregion
		#endregion
    }
}
