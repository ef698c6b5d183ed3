using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'MarineQuestionListAnswer'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class MarineQuestionListAnswerEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
        public void SetListAnswerToSave(Contracts.Custom.Marine.MarineQuestionListAnswerResponse listAnswer)
        {
            // Setting QalId through the property counts as a foreign key change, which detaches
            // any QuestionAnswerListLibrary object already held that no longer matches.
            this.QalId = listAnswer.QalId;
            this.MqaIsDeleted = listAnswer.IsDeleted;
        }
		// __LLBLGENPRO_USER_CODE_REGION_END

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers_PostInit

		// __LLBLGENPRO_USER_CODE_REGION_END
		private QuestionAnswerListLibraryEntity _questionAnswerListLibrary;
		private MarineQuestionAnswerDetailEntity _marineQuestionAnswerDetail;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateStaticMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region ID entity validation
		// __LLBLGENPRO_USER_CODE_REGION_START ID Entity Validation

		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region RowLevel entity validation
		// __LLBLGENPRO_USER_CODE_REGION_START RowLevel Entity Validation

		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Validators
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_START Validators

		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		static MarineQuestionListAnswerEntity()
		{
			// The static dictionaries are filled once per type and shared by all instances, so a
			// change through CustomProperties or FieldsCustomProperties affects every instance.
			SetupCustomPropertyHashtables();
        }

		/// <summary> CTor</summary>
		public MarineQuestionListAnswerEntity()
			: base("MarineQuestionListAnswerEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MarineQuestionListAnswerEntity(IEntityFields2 fields)
			: base("MarineQuestionListAnswerEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MarineQuestionListAnswerEntity</param>
		public MarineQuestionListAnswerEntity(IValidator validator)
			: base("MarineQuestionListAnswerEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="mqlId">PK value for MarineQuestionListAnswer which data should be fetched into this MarineQuestionListAnswer object</param>
		public MarineQuestionListAnswerEntity(System.String mqlId) : base("MarineQuestionListAnswerEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after empty initialisation, so the entity starts as new with only
			// MqlId filled.
			this.MqlId = mqlId;
		}

		/// <summary> CTor</summary>
		/// <param name="mqlId">PK value for MarineQuestionListAnswer which data should be fetched into this MarineQuestionListAnswer object</param>
		/// <param name="validator">The custom validator object for this MarineQuestionListAnswerEntity</param>
		public MarineQuestionListAnswerEntity(System.String mqlId, IValidator validator) : base("MarineQuestionListAnswerEntity")
		{
			InitClassEmpty(validator, null);
			// Same as above, but with the supplied validator attached before the key is set.
			this.MqlId = mqlId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MarineQuestionListAnswerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is rebuilt here because deserialization does not run field
			// initialisers. Without this line it would be null and ValidateThis would fail.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// In fast serialization mode the related objects are not read back and no save
			// handlers are attached, so both navigators come back null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_questionAnswerListLibrary = (QuestionAnswerListLibraryEntity)info.GetValue("_questionAnswerListLibrary", typeof(QuestionAnswerListLibraryEntity));
				if(_questionAnswerListLibrary!=null)
				{
					// Re-attaches the after-save handler that the live relation would have had, so
					// a save of the related object still notifies this one after a round trip.
					_questionAnswerListLibrary.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_marineQuestionAnswerDetail = (MarineQuestionAnswerDetailEntity)info.GetValue("_marineQuestionAnswerDetail", typeof(MarineQuestionAnswerDetailEntity));
				if(_marineQuestionAnswerDetail!=null)
				{
					_marineQuestionAnswerDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Must run after the related objects are restored, so field information is fixed
				// up against the final object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs a desync setup when a foreign key field is changed. Use this method to specify additional cleanup actions</summary>
		/// <param name="fieldIndex">Fieldindex of the changed field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field by value detaches the related object held for that key.
			// The first flag tells the other side to drop this entity, and the second leaves the
			// key just written in place.
			switch((MarineQuestionListAnswerFieldIndex)fieldIndex)
			{
				case MarineQuestionListAnswerFieldIndex.MqaId:
					DesetupSyncMarineQuestionAnswerDetail(true, false);
					break;
				case MarineQuestionListAnswerFieldIndex.QalId:
					DesetupSyncQuestionAnswerListLibrary(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.\</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "QuestionAnswerListLibrary":
					QuestionAnswerListLibrary = (QuestionAnswerListLibraryEntity)entity;
					break;
				case "MarineQuestionAnswerDetail":
					MarineQuestionAnswerDetail = (MarineQuestionAnswerDetailEntity)entity;
					break;
				default:
					// Unknown names go to the extension hook instead of being ignored, so a
					// misspelt property name does not fail here.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations an entity of the specified field is involved in</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Null or the relations the entity of which the fieldName field is mapped on is involved in</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return MarineQuestionListAnswerEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations an entity of the specified field is involved in</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>
		/// null or the relations the entity of which the fieldName field is mapped on is involved in. Doesn't take subtypes into account.
		/// </returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			// An unknown name returns an empty collection, not null.
			switch(fieldName)
			{
				case "QuestionAnswerListLibrary":
					toReturn.Add(Relations.QuestionAnswerListLibraryEntityUsingQalId);
					break;
				case "MarineQuestionAnswerDetail":
					toReturn.Add(Relations.MarineQuestionAnswerDetailEntityUsingMqaId);
					break;
			}

			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null,
		/// it will return true if the entity has any one-way relation</summary>
		/// <param name="propertyName">Name of the property, can be null</param>
		/// <returns>false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// no otherEntity which have a relation without a equal relation in the otherside, other end:
					// no more actions required
					// No 1:1 self reflexive relation.
					break;
			}
			// This entity adds no one-way relations of its own, so the answer always comes from
			// the base class.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property. This method passes the instance down to the method specified with fieldName</summary>
		/// <param name="relatedEntity">Instance to set as a related entity.</param>
		/// <param name="fieldName">Name of the field to set the related entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "QuestionAnswerListLibrary":
					SetupSyncQuestionAnswerListLibrary(relatedEntity);
					break;
				case "MarineQuestionAnswerDetail":
					SetupSyncMarineQuestionAnswerDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property. This method passes the instance down to the method specified with fieldName</summary>
		/// <param name="relatedEntity">Instance to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field to unset related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag that signals whether the related entity should also sync itself</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "QuestionAnswerListLibrary":
					// Unlinking from the other side resets the matching key field, but does not
					// signal back again, which would loop.
					DesetupSyncQuestionAnswerListLibrary(false, true);
					break;
				case "MarineQuestionAnswerDetail":
					DesetupSyncMarineQuestionAnswerDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity has dependencies on</summary>
		/// <returns>Entities it has dependencies on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			IList<IEntity2> toReturn = new List<IEntity2>();
			// Disjunct collections which contain entities this entity has a dependency on
			// add it to the list
			return (List<IEntity2>)toReturn;
		}

		/// <summary>Gets a list of all entities that depend on this entity</summary>
		/// <returns>Entities that depend on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			IList<IEntity2> toReturn = new List<IEntity2>();
            // Both linked objects are returned here, so they are handled as depending on this
            // entity when a unit of work orders its saves.
            if (this._questionAnswerListLibrary != null)
			{
				toReturn.Add(this._questionAnswerListLibrary);
			}
			if (this._marineQuestionAnswerDetail != null)
			{
				toReturn.Add(this._marineQuestionAnswerDetail);
			}
			// Disjunct collections which contain entities that depend on this entity
			// add them to the list
			return (List<IEntity2>)toReturn;
		}

		/// <summary>Gets a lit of all the member entity collections of this entity</summary>
		/// <returns>Member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			IList<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Disjunct collections which contain entities that are member of this entity
			return (List<IEntityCollection2>)toReturn;
		}
		
		/// <summary>Gets the data of this entity in a serialized form using the <see cref="T:System.Runtime.Serialization.SerializationInfo" />.</summary>
		/// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo" /> that will contain the entity's data.</param>
		/// <param name="context">A <see cref="T:System.Runtime.Serialization.StreamingContext" /> with the destination information for the serialized data.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion is written without its related objects, so
				// deserializing it brings back no links. This matches the null checks in the
				// deserialization constructor.
				info.AddValue("_questionAnswerListLibrary", (!this.MarkedForDeletion?_questionAnswerListLibrary:null));
				info.AddValue("_marineQuestionAnswerDetail", (!this.MarkedForDeletion?_marineQuestionAnswerDetail:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all related entities currently in memory by all relations the type of this entity has of which this entity is a source entity.</summary>
		/// <returns>A list of IEntityRelation objects, which represent the relations this entity type has with other entities.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MarineQuestionListAnswerRelations().GetAllRelations();
		}

		/// <summary>Gets the related entities of type 'QuestionAnswerListLibrary'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which is ready to use for fetching the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoQuestionAnswerListLibrary()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current QalId value, so it fetches whatever library entry the
			// key names now, even if the held object differs.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.QuestionAnswerListLibraryFields.QalId, null, ComparisonOperator.Equal, this.QalId));
			return bucket;
		}

		/// <summary>Gets the related entities of type 'MarineQuestionAnswerDetail'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance which is ready to use for fetching the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMarineQuestionAnswerDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same as above for MqaId. Build the filter after the key is final.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.MarineQuestionAnswerDetailFields.MqaId, null, ComparisonOperator.Equal, this.MqaId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object instance of the type this object instance is.</summary>
		/// <returns>A new EntityFactory object.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MarineQuestionListAnswerEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from the collections queue. Used in deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has dependent data relations  in one of its member collections.</summary>
		/// <returns>True if there are dependent related entities in this object's collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;

			return (toReturn || base.HasPopulatedMemberEntityCollections());
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue to fill.</param>
		/// <param name="requiredQueue">The required bool queue to fill.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates and returns a Dictionary which contains the entity's related data. Theata is structured as follows:
		/// Dictionary consists of Entity, RelatedDataDictionary entries, e.g. for OrderLine: Order, { }. 
		/// </summary>
		/// <returns>A Dictionary with related data for this type</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("QuestionAnswerListLibrary", _questionAnswerListLibrary);
			toReturn.Add("MarineQuestionAnswerDetail", _marineQuestionAnswerDetail);
		
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes all Hashtables with custom field and entity property values.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Keys must match the field names exactly, because lookups are done by name when
			// property change events are raised. Add an entry here when adding a field.
			_fieldsCustomProperties.Add("MqaCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MqaCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MqaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MqaIsDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MqaUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MqaUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MqlId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _questionAnswerListLibrary</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncQuestionAnswerListLibrary(bool signalRelatedEntity, bool resetFKFields)
		{
			// The name given is the collection on the library side that holds this entity; it must
			// match that side's member name for the back-link to be removed.
			PerformDesetupSyncRelatedEntity(_questionAnswerListLibrary, new PropertyChangedEventHandler(OnQuestionAnswerListLibraryPropertyChanged), "QuestionAnswerListLibrary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMarineQuestionListAnswerRelations.QuestionAnswerListLibraryEntityUsingQalIdStatic, true, signalRelatedEntity, "MarineQuestionListAnswers", resetFKFields, new int[] { (int)MarineQuestionListAnswerFieldIndex.QalId } );		
			_questionAnswerListLibrary = null;
		}
	
		/// <summary>setups the sync logic for member _questionAnswerListLibrary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncQuestionAnswerListLibrary(IEntityCore relatedEntity)
		{
			// The reference check makes setting the same object again a no-op. Without it the link
			// would be torn down and rebuilt, clearing the key in between.
			if(_questionAnswerListLibrary!=relatedEntity)
			{		
				// The old link is removed with key reset before the new one is stored, so the key
				// never points at the old object while the new one is held.
				DesetupSyncQuestionAnswerListLibrary(true, true);
				_questionAnswerListLibrary = (QuestionAnswerListLibraryEntity)relatedEntity;
				PerformSetupSyncRelatedEntity(_questionAnswerListLibrary, new PropertyChangedEventHandler(OnQuestionAnswerListLibraryPropertyChanged), "QuestionAnswerListLibrary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMarineQuestionListAnswerRelations.QuestionAnswerListLibraryEntityUsingQalIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of member _questionAnswerListLibrary. These events are raised when a property of _questionAnswerListLibrary has been set.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnQuestionAnswerListLibraryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnPropertyChanged_QuestionAnswerListLibrary
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _marineQuestionAnswerDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMarineQuestionAnswerDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity(_marineQuestionAnswerDetail, new PropertyChangedEventHandler(OnMarineQuestionAnswerDetailPropertyChanged), "MarineQuestionAnswerDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMarineQuestionListAnswerRelations.MarineQuestionAnswerDetailEntityUsingMqaIdStatic, true, signalRelatedEntity, "MarineQuestionListAnswers", resetFKFields, new int[] { (int)MarineQuestionListAnswerFieldIndex.MqaId } );		
			_marineQuestionAnswerDetail = null;
        }

		/// <summary>setups the sync logic for member _marineQuestionAnswerDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMarineQuestionAnswerDetail(IEntityCore relatedEntity)
		{
			if(_marineQuestionAnswerDetail!=relatedEntity)
			{		
				// Same order as for the library link: detach and reset the key, then store and
				// hook up the new object.
				DesetupSyncMarineQuestionAnswerDetail(true, true);
				_marineQuestionAnswerDetail = (MarineQuestionAnswerDetailEntity)relatedEntity;
				PerformSetupSyncRelatedEntity(_marineQuestionAnswerDetail, new PropertyChangedEventHandler(OnMarineQuestionAnswerDetailPropertyChanged), "MarineQuestionAnswerDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMarineQuestionListAnswerRelations.MarineQuestionAnswerDetailEntityUsingMqaIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of member _marineQuestionAnswerDetail. These events are raised when a property of _marineQuestionAnswerDetail has been set.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnMarineQuestionAnswerDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnPropertyChanged_MarineQuestionAnswerDetail
			// __LLBLGENPRO_USER_CODE_REGION_END
        }
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MarineQuestionListAnswerEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passing fields in reuses them as given. Only a null argument creates a fresh set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Runs after Fields and Validator are set, so dependency injection and the completion
			// hook see a fully initialised entity.
			InitClassMembers();
			OnInitialized();
		}
		

		/// <summary>Gets the relations available in the project for the related entity in the field specified.</summary>
		/// <value>Relations usable to navigate from this type to other entities in the project.</value>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.MarineQuestionListAnswerRelations Relations
		{
			// A new relations object is created on each access, so cache it when used in a loop.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MarineQuestionListAnswerRelations(); }
		}


		/// <summary>Returns the static dictionary with custom properties which are tunnelled through all instances of this type.</summary>
		/// <value>Dictionary with custom properties.</value>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {
			get { return _customProperties;}
		}

		/// <summary>Gets the IPrefetchPathElement2 object which represents the relation with the field specified. Used in prefetch paths,
		/// but has to be made static due to technical reasons (to remove the need to have an instantiated entity to acquire the PrefetchPathElement)</summary>
		/// <returns>An IPrefetchPathElement2 instance, ready for use in a prefetch path</returns>
		/// <remarks>See remarks for GetRelationInfoQuestionAnswerListLibrary </remarks>
		public static IPrefetchPathElement2 PrefetchPathQuestionAnswerListLibrary
		{
			// Index 0 relies on GetRelationsForField returning exactly one relation for this name.
			// Renaming the case there would make this throw.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.QuestionAnswerListLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("QuestionAnswerListLibrary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineQuestionListAnswerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionAnswerListLibraryEntity, 0, null, null, null, null, "QuestionAnswerListLibrary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the IPrefetchPathElement2 object which represents the relation with the field specified. Used in prefetch paths,
		/// but has to be made static due to technical reasons (to remove the need to have an instantiated entity to acquire the PrefetchPathElement)</summary>
		/// <returns>An IPrefetchPathElement2 instance, ready for use in a prefetch path</returns>
		/// <remarks>See remarks for GetRelationInfoMarineQuestionAnswerDetail </remarks>
		public static IPrefetchPathElement2 PrefetchPathMarineQuestionAnswerDetail
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MarineQuestionAnswerDetailEntityFactory))), (IEntityRelation)GetRelationsForField("MarineQuestionAnswerDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineQuestionListAnswerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineQuestionAnswerDetailEntity, 0, null, null, null, null, "MarineQuestionAnswerDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }


		/// <summary>Gets the custom properties for this entity type</summary>
		/// <value>The custom properties for this entity type.</value>
		/// <remarks>Used when raising an NotifyPropertyChanged event, to pass triggering field/property custom properties along.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return MarineQuestionListAnswerEntity.CustomProperties;}
		}
		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		/// <value>The custom properties for fields for this entity type.</value>
		/// <remarks>Used when raising an NotifyPropertyChanged event, to pass targeted field along.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		/// <value>The custom properties for fields for this entity type.</value>
		/// <remarks>Used when raising an NotifyPropertyChanged event, to pass targeted field along.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return MarineQuestionListAnswerEntity.FieldsCustomProperties;}
		}

		/// <summary>The MqaCreatedBy property of the Entity MarineQuestionListAnswer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MARINE_QUESTION_LIST_ANSWER"."MQA_CREATED_BY"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 150<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String MqaCreatedBy
		{
			get { return (System.String)GetValue((int)MarineQuestionListAnswerFieldIndex.MqaCreatedBy, true); }			set	{ SetValue((int)MarineQuestionListAnswerFieldIndex.MqaCreatedBy, value); }
		}

		/// <summary>The MqaCreatedOn property of the Entity MarineQuestionListAnswer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MARINE_QUESTION_LIST_ANSWER"."MQA_CREATED_ON"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime MqaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)MarineQuestionListAnswerFieldIndex.MqaCreatedOn, true); }			set	{ SetValue((int)MarineQuestionListAnswerFieldIndex.MqaCreatedOn, value); }
		}

		/// <summary>The MqaId property of the Entity MarineQuestionListAnswer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MARINE_QUESTION_LIST_ANSWER"."MQA_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String MqaId
		{
			get { return (System.String)GetValue((int)MarineQuestionListAnswerFieldIndex.MqaId, true); }			set	{ SetValue((int)MarineQuestionListAnswerFieldIndex.MqaId, value); }
		}

		/// <summary>The MqaIsDeleted property of the Entity MarineQuestionListAnswer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MARINE_QUESTION_LIST_ANSWER"."MQA_IS_DELETED"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Boolean MqaIsDeleted
		{
			get { return (System.Boolean)GetValue((int)MarineQuestionListAnswerFieldIndex.MqaIsDeleted, true); }			set	{ SetValue((int)MarineQuestionListAnswerFieldIndex.MqaIsDeleted, value); }
		}

		/// <summary>The MqaUpdatedBy property of the Entity MarineQuestionListAnswer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MARINE_QUESTION_LIST_ANSWER"."MQA_UPDATED_BY"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 150<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String MqaUpdatedBy
		{
			get { return (System.String)GetValue((int)MarineQuestionListAnswerFieldIndex.MqaUpdatedBy, true); }			set	{ SetValue((int)MarineQuestionListAnswerFieldIndex.MqaUpdatedBy, value); }
		}

		/// <summary>The MqaUpdatedOn property of the Entity MarineQuestionListAnswer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MARINE_QUESTION_LIST_ANSWER"."MQA_UPDATED_ON"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.DateTime MqaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MarineQuestionListAnswerFieldIndex.MqaUpdatedOn, true); }			set	{ SetValue((int)MarineQuestionListAnswerFieldIndex.MqaUpdatedOn, value); }
		}

		/// <summary>The MqlId property of the Entity MarineQuestionListAnswer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MARINE_QUESTION_LIST_ANSWER"."MQL_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String MqlId
		{
			get { return (System.String)GetValue((int)MarineQuestionListAnswerFieldIndex.MqlId, true); }			set	{ SetValue((int)MarineQuestionListAnswerFieldIndex.MqlId, value); }
		}

		/// <summary>The QalId property of the Entity MarineQuestionListAnswer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MARINE_QUESTION_LIST_ANSWER"."QAL_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): Char, 0, 0, 10<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String QalId
		{
			get { return (System.String)GetValue((int)MarineQuestionListAnswerFieldIndex.QalId, true); }			set	{ SetValue((int)MarineQuestionListAnswerFieldIndex.QalId, value); }
		}

		/// <summary>The Rowguid property of the Entity MarineQuestionListAnswer<br/><br/>Specifies the globally unique identifier (GUID) for a row.</summary>
		/// <remarks>Mapped on  table field: "MARINE_QUESTION_LIST_ANSWER"."ROWGUID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MarineQuestionListAnswerFieldIndex.Rowguid, true); }			set	{ SetValue((int)MarineQuestionListAnswerFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'QuestionAnswerListLibraryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual QuestionAnswerListLibraryEntity QuestionAnswerListLibrary
		{
			get { return _questionAnswerListLibrary; }
			set
			{
				// While deserializing, the link is set up directly, because the full navigator
				// logic would touch the other side before it is fully rebuilt.
				if(IsDeserializing)
				{
					SetupSyncQuestionAnswerListLibrary(value);
				}
				else
				{
					// Outside deserialization, assignment goes through the navigator, which also
					// updates the other side's collection and the QalId key.
					SetSingleRelatedEntityNavigator(value, "MarineQuestionListAnswers", "QuestionAnswerListLibrary", _questionAnswerListLibrary, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'MarineQuestionAnswerDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual MarineQuestionAnswerDetailEntity MarineQuestionAnswerDetail
		{
			get { return _marineQuestionAnswerDetail; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncMarineQuestionAnswerDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MarineQuestionListAnswers", "MarineQuestionAnswerDetail", _marineQuestionAnswerDetail, true); 
				}
			}
		}

		/// <summary>Returns the value of the LLBLGenProIsInHierarchyOfType property: this entity is the root of a typed entity hierarchy. This method is used by LLBLGenPro runtime libraries.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{ 
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns if this entity is a subtype or not of a supertype in a type hierarchy. Used by framework internals. </summary>
		protected override Boolean LLBLGenProIsSubType 
		{ 
			get { return false;}
		}

		/// <summary>Returns the value of the LLBLGenProEntityName property. This method is used by LLBLGenPro runtime libraries.</summary>
		[Browsable(false), XmlIgnore]
		protected override Int32 LLBLGenProEntityTypeValue 
		{ 
			get { return (Int32)EvraTo.DataServices.ShipSure.DAL.EntityType.MarineQuestionListAnswerEntity; } 
		}

		/// <summary>Called at the end of the constructor of this Entity Class. Use this method to perform any custom logic.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        public event EventHandler ValidationChanged;
        private bool _isValid;
        public bool IsValidEntity
        {
            get
            {
                return this._isValid;
            }
            set
            {
                // The event fires only when the value actually changes. Setting the same value
                // twice raises it once.
                if (this._isValid != value)
                {
                    this._isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Runs every registered rule. A rule that returns a non-empty string records that text as
        /// the error for the field named by its key, then raises a property change so bound views
        /// refresh.
        /// </summary>
        public bool ValidateThis()
        {

            // The rule set starts empty and nothing shown adds to it. With no rules the result
            // depends only on errors already recorded, for example through
            // SetRelatedEntityFieldError.
            foreach (var rule in _validationRules)
            {
                var validationResult = rule.Value();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    this.SetEntityFieldError(rule.Key, validationResult, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }

            // Validity is judged from all recorded field errors, not only those found in this
            // pass. An error set earlier stays in force until something clears it.
            this.IsValidEntity = !(base.DataErrorInfoErrorsPerField != null && base.DataErrorInfoErrorsPerField.Count > 0);

            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit fields by name suffix rather than by fixed field index. Any field whose
        /// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled, so renaming such a
        /// field takes it out of auditing.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved through the service locator on every call, so a
            // registration must exist before any save that does not bypass auditing.
            EvraTo.DataServices.Shared.Interfaces.IContextUserService svat = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var item in this.Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new, so later saves keep the
                // original creator and creation time.
                if (this.IsNew)
                {
                    if (item.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the CreatedBy field as it was instead of clearing
                        // it. The same rule applies to UpdatedBy below.
                        if ((svat.GetCurrentUser().UserId) != null)
                        {

                            this.Fields[item].CurrentValue = svat.GetCurrentUser().UserId;
                        }
                    }

                    // Uses local server time, not UTC, and reads the clock separately for each
                    // field. CreatedOn and UpdatedOn on a new row can therefore differ by a few
                    // ticks.
                    if (item.EndsWith("CreatedOn"))
                        this.Fields[item].CurrentValue = DateTime.Now;
                }

                // Updated fields are stamped on every save, including the first one, so a new row
                // gets both created and updated values.
                if (item.EndsWith("UpdatedBy"))
                {
                    if ((svat.GetCurrentUser().UserId) != null)
                        this.Fields[item].CurrentValue = svat.GetCurrentUser().UserId;
                }

                if (item.EndsWith("UpdatedOn"))
                {

                    this.Fields[item].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so anything it sets is in place before auditing,
            // validation and key generation.
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                // The audit stamp is skipped only when ByPassAutoAuditing is set. In that case the
                // caller must fill the created and updated fields itself, or they keep whatever
                // values they already hold.
                SetAuditFields();
            }

            // Validation runs after the audit stamp so that rules can see the stamped values. Any
            // failure throws before a key is generated, so an invalid new row never uses up a
            // generated identifier.
            if (!ValidateThis())
            {
                var builder = new System.Text.StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        builder.Append(Environment.NewLine);
                        builder.Append(item.Value);
                    }
                }

                // The message lists one line per field error, each after a newline. With no
                // recorded errors the list part is empty but the exception is still thrown.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - " +
                    Environment.NewLine + builder.ToString(), this);
            }

            // A key is generated only for a new entity with exactly one primary key field, of type
            // string, whose value is still null. A composite key, a non-string key, or a key the
            // caller already set (even an empty string) is left untouched.
            if (IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if ((string)PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkProvider = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator first decides whether this entity uses the standard
                            // identifier format. If it does not, the key stays null and the save
                            // goes ahead without one.
                            if (pkProvider.IsEvraToStandardIdentifier(this))
                            {
                                var localString = pkProvider.GeneratePrimaryKey(this);

                                PrimaryKeyFields[0].CurrentValue = localString;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records an error against a field from outside the entity. Because ValidateThis reads all
        /// recorded errors, this blocks the next save until the error is cleared.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);

            this.OnPropertyChanged(fieldname);
        }

        /// <summary>
        /// These names must match the cases used in the relation switches and in the navigator
        /// calls, since all of them look members up by string.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string QuestionAnswerListLibrary = "QuestionAnswerListLibrary";
            public static readonly string MarineQuestionAnswerDetail = "MarineQuestionAnswerDetail";
        }
	}
}
