using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
#pragma warning disable

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselInspectionSectionListAnswer'.<br /><br /></summary>
	[Serializable]
	public class VesselInspectionSectionListAnswerEntity : CommonEntityBase
	{
		private QuestionAnswerListLibraryEntity _questionAnswerListLibrary;
		private VesInspectionSectionDetailEntity _vesInspectionSectionDetail;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static VesselInspectionSectionListAnswerEntity()
		{
			// Runs once per type, before any instance or static getter can read the custom
			// property tables.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="VesselInspectionSectionListAnswerEntity"/> class.</summary>
		/// <remarks>For framework usage.</remarks>
		public VesselInspectionSectionListAnswerEntity() : base("VesselInspectionSectionListAnswerEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="VesselInspectionSectionListAnswerEntity"/> class using a custom set of entity fields.</summary>
		/// <param name="fields">Set of entity fields to use in the entity.</param>
		public VesselInspectionSectionListAnswerEntity(IEntityFields2 fields) : base("VesselInspectionSectionListAnswerEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="VesselInspectionSectionListAnswerEntity"/> class using a custom validator implementation.</summary>
		/// <param name="validator">Validator instance to use.</param>
		public VesselInspectionSectionListAnswerEntity(IValidator validator) : base("VesselInspectionSectionListAnswerEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary> Initializes a new instance of the <see cref="VesselInspectionSectionListAnswerEntity"/> class.</summary>
		/// <param name="vlaId">PK value for VesselInspectionSectionListAnswer which data should be fetched into this VesselInspectionSectionListAnswer object</param>
		public VesselInspectionSectionListAnswerEntity(System.String vlaId) : base("VesselInspectionSectionListAnswerEntity")
		{
			InitClassEmpty(null, null);
			// The primary key is set after initialization, so OnBeforeEntitySave sees it as
			// non-null and never replaces it with a generated key.
			this.VlaId = vlaId;
		}

		/// <summary> Initializes a new instance of the <see cref="VesselInspectionSectionListAnswerEntity"/> class using a custom validator implementation.</summary>
		/// <param name="validator">The custom validator implementation to use</param>
		/// <param name="vlaId">PK value for VesselInspectionSectionListAnswer which data should be fetched into this VesselInspectionSectionListAnswer object</param>
		public VesselInspectionSectionListAnswerEntity(System.String vlaId, IValidator validator) : base("VesselInspectionSectionListAnswerEntity")
		{
			InitClassEmpty(validator, null);
			this.VlaId = vlaId;
		}
		/// <summary>Deserialization constructor. </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		/// <remarks>Hidden in base class view, use only for deserialization purposes.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselInspectionSectionListAnswerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization bypasses the field initializer, so without this line
			// _validationRules would be null and ValidateThis would throw.
			_validationRules = new Dictionary<string,Func<string>>();

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_questionAnswerListLibrary = (QuestionAnswerListLibraryEntity)info.GetValue("_questionAnswerListLibrary", typeof(QuestionAnswerListLibraryEntity));
				if(_questionAnswerListLibrary!=null)
				{
					// Re-attaches the after-save handler that live relation setup would normally
					// attach, so a deserialized graph reacts to saves of the related entity just
					// as a freshly built one does.
					_questionAnswerListLibrary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesInspectionSectionDetail = (VesInspectionSectionDetailEntity)info.GetValue("_vesInspectionSectionDetail", typeof(VesInspectionSectionDetailEntity));
				if(_vesInspectionSectionDetail!=null)
				{
					_vesInspectionSectionDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor_Deserialize_AdditionalValues
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VesselInspectionSectionListAnswerFieldIndex)fieldIndex)
			{
				case VesselInspectionSectionListAnswerFieldIndex.QalId:
					DesetupSyncQuestionAnswerListLibrary(true, false);
					break;
				case VesselInspectionSectionListAnswerFieldIndex.VsdId:
					DesetupSyncVesInspectionSectionDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property to a value, using a relation which is referred to by the passed in propertyName</summary>
		/// <param name="propertyName">Name of the property for which the value has to be set</param>
		/// <param name="entity">Entity to set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "QuestionAnswerListLibrary":
					this.QuestionAnswerListLibrary = (QuestionAnswerListLibraryEntity)entity;
					break;
				case "VesInspectionSectionDetail":
					this.VesInspectionSectionDetail = (VesInspectionSectionDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations which have the entity type indicated by fieldName as the related entity in an object of this type.</summary>
		/// <param name="fieldName">Name of the field which specifies which type is searched in the relations of this object's type.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "QuestionAnswerListLibrary":
					toReturn.Add(Relations.QuestionAnswerListLibraryEntityUsingQalId);
					break;
				case "VesInspectionSectionDetail":
					toReturn.Add(Relations.VesInspectionSectionDetailEntityUsingVsdId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if the there are relations to this entity which are not set up as bi-directional</summary>
		/// <param name="propertyName">Name of the property for which the value has to be returned</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}

			if((numberOfOneWayRelations > 0))
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to a specific value.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "QuestionAnswerListLibrary":
					SetupSyncQuestionAnswerListLibrary(relatedEntity);
					break;
				case "VesInspectionSectionDetail":
					SetupSyncVesInspectionSectionDetail(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to a null reference.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "QuestionAnswerListLibrary":
					// Unlinking from the related side clears the foreign key fields but does not
					// signal back, since that side began the removal.
					DesetupSyncQuestionAnswerListLibrary(false, true);
					break;
				case "VesInspectionSectionDetail":
					DesetupSyncVesInspectionSectionDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references made from this entity to other entities (so entities which are fetched using FK fields in this entity)</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing refers to this entity through a foreign key, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entity references made from other entities to this entity (so entities which have a direct FK field pointing to this entity)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_questionAnswerListLibrary!=null)
			{
				toReturn.Add(_questionAnswerListLibrary);
			}
			if(_vesInspectionSectionDetail!=null)
			{
				toReturn.Add(_vesInspectionSectionDetail);
			}
			return toReturn;
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START MemberEntityCollectionList
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		// __LLBLGENPRO_USER_CODE_REGION_END
				

		/// <summary>Gets the data of this entity for serialization purposes, when LLBLGen Pro's 'ObjectState.Full' is used. Object state Full makes it possible to completely recreate the object with its full object graphs, including object relationships. Object State Full will throw an exception if the properties _questionAnswerListLibrary and _vesInspectionSectionDetail are set and are not saved yet, so will the object graph traversal which has to be done for the serialization and is normally hidden from the developer.
		/// When object state is Fast then only directly referenced entities by the FK (which are set at that moment) are serialized into the byte array, otherwise only PK values are serialized.</summary>
		/// <param name="info">Serialization info object into which the data is to be serialized.</param>
		/// <param name="context">Context for the serialization process.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]  
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion does not carry its related entities into the
				// stream; null is written in their place.
				info.AddValue("_questionAnswerListLibrary", (!this.MarkedForDeletion?_questionAnswerListLibrary:null));
				info.AddValue("_vesInspectionSectionDetail", (!this.MarkedForDeletion?_vesInspectionSectionDetail:null));
			}
			base.GetObjectData(info, context);
		}
		


		/// <summary>Gets an array of all relations in which this entity is involved.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselInspectionSectionListAnswerRelations().GetAllRelations();
		}

		/// <summary> Retrieves a IRelationPredicateBucket object which contains the predicate expression and relations which are 
		/// necessary to fetch the related entity of type 'QuestionAnswerListLibraryEntity' which is related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoQuestionAnswerListLibrary()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter is built from the current QalId even when no related entity is loaded. A
			// null QalId yields a comparison against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(QuestionAnswerListLibraryFields.QalId, null, ComparisonOperator.Equal, this.QalId));

			return bucket;
		}

		/// <summary> Retrieves a IRelationPredicateBucket object which contains the predicate expression and relations which are 
		/// necessary to fetch the related entity of type 'VesInspectionSectionDetailEntity' which is related to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesInspectionSectionDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Built from the current VsdId, with the same null behaviour as the library filter.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInspectionSectionDetailFields.VsdId, null, ComparisonOperator.Equal, this.VsdId));

			return bucket;
		}





		/// <summary>Creates a new entity factory instance which can produce new entity instances of the EntityType this entity is of.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselInspectionSectionListAnswerEntityFactory));
		}
		

		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START AddToMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}
		
		/// <summary> Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This entity holds no member collections, so only the base class can report populated
			// ones.
			return false || base.HasPopulatedMemberEntityCollections()
				;
		}


		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue filled with the populated entity collections.</param>
		/// <param name="requiredQueue">Queue which stores per collection in collectionsQueue whether the collection was required in the fetch action which produced the entity collection stored in collectionsQueue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberEntityCollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		

		/// <summary>Converts all related data into a Dictionary instance. Used by databinders. Is type unsafe.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("QuestionAnswerListLibrary", _questionAnswerListLibrary);
			toReturn.Add("VesInspectionSectionDetail", _vesInspectionSectionDetail);
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
						

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator instance to use.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields replace the default set; when none are given, a fresh default set
			// is created.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty per-field dictionary. A field that is missing here
			// would have no entry in FieldsCustomProperties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlaIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlaRiskRatingValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _questionAnswerListLibrary</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncQuestionAnswerListLibrary(bool signalRelatedEntity, bool resetFKFields)
		{
			// "VesselInspectionSectionListAnswers" names the collection on the related entity that
			// holds this one. It must match the property name there, or the reverse side is not
			// kept in sync.
			this.PerformDesetupSyncRelatedEntity( _questionAnswerListLibrary, new PropertyChangedEventHandler( OnQuestionAnswerListLibraryPropertyChanged ), "QuestionAnswerListLibrary", StaticVesselInspectionSectionListAnswerRelations.QuestionAnswerListLibraryEntityUsingQalIdStatic, true, signalRelatedEntity, "VesselInspectionSectionListAnswers", resetFKFields, new int[] { (int)VesselInspectionSectionListAnswerFieldIndex.QalId } );
			_questionAnswerListLibrary = null;
		}

		/// <summary> setups the sync logic for member _questionAnswerListLibrary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncQuestionAnswerListLibrary(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. A different instance first detaches
			// the old one, signalling it and resetting QalId, and then attaches the new one.
			if(_questionAnswerListLibrary!=relatedEntity)
			{
				DesetupSyncQuestionAnswerListLibrary(true, true);
				// Attaching through PerformSetupSyncRelatedEntity lets the framework copy the
				// related primary key into QalId.
				_questionAnswerListLibrary = (QuestionAnswerListLibraryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _questionAnswerListLibrary, new PropertyChangedEventHandler( OnQuestionAnswerListLibraryPropertyChanged ), "QuestionAnswerListLibrary", StaticVesselInspectionSectionListAnswerRelations.QuestionAnswerListLibraryEntityUsingQalIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnQuestionAnswerListLibraryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No related property change triggers any action here; the handler exists only to meet
			// the sync setup signature.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesInspectionSectionDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesInspectionSectionDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesInspectionSectionDetail, new PropertyChangedEventHandler( OnVesInspectionSectionDetailPropertyChanged ), "VesInspectionSectionDetail", StaticVesselInspectionSectionListAnswerRelations.VesInspectionSectionDetailEntityUsingVsdIdStatic, true, signalRelatedEntity, "VesselInspectionSectionListAnswers", resetFKFields, new int[] { (int)VesselInspectionSectionListAnswerFieldIndex.VsdId } );
			_vesInspectionSectionDetail = null;
		}

		/// <summary> setups the sync logic for member _vesInspectionSectionDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesInspectionSectionDetail(IEntityCore relatedEntity)
		{
			// Same rule as for the library relation. Assigning the same instance does nothing, and
			// a new instance first detaches the old one and resets VsdId.
			if(_vesInspectionSectionDetail!=relatedEntity)
			{
				DesetupSyncVesInspectionSectionDetail(true, true);
				_vesInspectionSectionDetail = (VesInspectionSectionDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesInspectionSectionDetail, new PropertyChangedEventHandler( OnVesInspectionSectionDetailPropertyChanged ), "VesInspectionSectionDetail", StaticVesselInspectionSectionListAnswerRelations.VesInspectionSectionDetailEntityUsingVsdIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesInspectionSectionDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		
		#region Custom Property Functions
		/// <summary>Retrieves a custom property value for the entity type, with the value identified by 'propertyName' returning defaultValue if it's not defined for this entity type</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="defaultValue">The default value to return if the property is not found.</param>
		public static string GetCustomProperty(string propertyName, string defaultValue)
		{
			return CommonEntityBase.InternalGetCustomProperty(_customProperties, propertyName, defaultValue);
		}
		
		/// <summary>Retrieves a custom property value for the entity type, with the value identified by 'propertyName'. Returns null if not found.</summary>
		/// <param name="propertyName">Name of the property.</param>
		public static string GetCustomProperty(string propertyName)
		{
			return CommonEntityBase.InternalGetCustomProperty(_customProperties, propertyName);
		}

		/// <summary>Retrieves a custom property value for the Field specified via its name, with the value identified by 'propertyName' returning defaultValue if it's not defined for this Field</summary>
		/// <param name="fieldName">Name of the field to get the custom property of.</param>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="defaultValue">The default value to return if the property is not found.</param>
		public static string GetCustomPropertyOfField(string fieldName, string propertyName, string defaultValue)
		{
			return CommonEntityBase.InternalGetCustomProperty(_fieldsCustomProperties, fieldName, propertyName, defaultValue);
		}

		/// <summary>Retrieves a custom property value for the Field specified via its name, with the value identified by 'propertyName'. Returns null if not found.</summary>
		/// <param name="fieldName">Name of the field to get the custom property of.</param>
		/// <param name="propertyName">Name of the property.</param>
		public static string GetCustomPropertyOfField(string fieldName, string propertyName)
		{
			return CommonEntityBase.InternalGetCustomProperty(_fieldsCustomProperties, fieldName, propertyName);
		}
		#endregion
		



		#region Class Property Declarations
		/// <summary>Gets the custom properties hashtable per type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>Returns a prefetch path element which can be used by a caller to indicate that the related entity of type 'QuestionAnswerListLibrary' has to be eagerly fetched. Using this method is the same as using the relation collections to specify eagerly loaded related entities directly, however by using this method it isn't necessary to know which other relations have to be walked to reach the entities to prefetch. To define a filter, alter this method's returned element with the ones from the QuestionAnswerListLibrary entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathQuestionAnswerListLibrary { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(QuestionAnswerListLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("QuestionAnswerListLibrary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselInspectionSectionListAnswerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.QuestionAnswerListLibraryEntity, 0, null, null, null, (IEntityFactory2)null, "QuestionAnswerListLibrary", RelationType.ManyToOne);} }
		
		/// <summary>Returns a prefetch path element which can be used by a caller to indicate that the related entity of type 'VesInspectionSectionDetail' has to be eagerly fetched. Using this method is the same as using the relation collections to specify eagerly loaded related entities directly, however by using this method it isn't necessary to know which other relations have to be walked to reach the entities to prefetch. To define a filter, alter this method's returned element with the ones from the VesInspectionSectionDetail entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesInspectionSectionDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionSectionDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesInspectionSectionDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselInspectionSectionListAnswerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionSectionDetailEntity, 0, null, null, null, (IEntityFactory2)null, "VesInspectionSectionDetail", RelationType.ManyToOne);} }
		
		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return VesselInspectionSectionListAnswerEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable of the fields of this Entity type.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (key) a dictionary of name-value pairs.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return VesselInspectionSectionListAnswerEntity.FieldsCustomProperties; }
		}

		/// <summary> The QalId property of the Entity VesselInspectionSectionListAnswer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselInspectionSectionListAnswer"."QalId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String QalId
		{
			get { return (System.String)GetValue((int)VesselInspectionSectionListAnswerFieldIndex.QalId, true); }
			set	{ SetValue((int)VesselInspectionSectionListAnswerFieldIndex.QalId, value); }
		}

		/// <summary> The Rowguid property of the Entity VesselInspectionSectionListAnswer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselInspectionSectionListAnswer"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselInspectionSectionListAnswerFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselInspectionSectionListAnswerFieldIndex.Rowguid, value); }
		}

		/// <summary> The VlaCreatedBy property of the Entity VesselInspectionSectionListAnswer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselInspectionSectionListAnswer"."VlaCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VlaCreatedBy
		{
			get { return (System.String)GetValue((int)VesselInspectionSectionListAnswerFieldIndex.VlaCreatedBy, true); }
			set	{ SetValue((int)VesselInspectionSectionListAnswerFieldIndex.VlaCreatedBy, value); }
		}

		/// <summary> The VlaCreatedOn property of the Entity VesselInspectionSectionListAnswer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselInspectionSectionListAnswer"."VlaCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime VlaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselInspectionSectionListAnswerFieldIndex.VlaCreatedOn, true); }
			set	{ SetValue((int)VesselInspectionSectionListAnswerFieldIndex.VlaCreatedOn, value); }
		}

		/// <summary> The VlaId property of the Entity VesselInspectionSectionListAnswer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselInspectionSectionListAnswer"."VlaId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VlaId
		{
			get { return (System.String)GetValue((int)VesselInspectionSectionListAnswerFieldIndex.VlaId, true); }
			set	{ SetValue((int)VesselInspectionSectionListAnswerFieldIndex.VlaId, value); }
		}

		/// <summary> The VlaIsDeleted property of the Entity VesselInspectionSectionListAnswer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselInspectionSectionListAnswer"."VlaIsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean VlaIsDeleted
		{
			get { return (System.Boolean)GetValue((int)VesselInspectionSectionListAnswerFieldIndex.VlaIsDeleted, true); }
			set	{ SetValue((int)VesselInspectionSectionListAnswerFieldIndex.VlaIsDeleted, value); }
		}

		/// <summary> The VlaRiskRatingValue property of the Entity VesselInspectionSectionListAnswer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselInspectionSectionListAnswer"."VlaRiskRatingValue".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 12, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> VlaRiskRatingValue
		{
			// This is the only nullable field, so its getter does not turn null into a default
			// value. A rating of Decimal(12,2) keeps values up to 9999999999.99 at two decimal
			// places.
			get { return (Nullable<System.Decimal>)GetValue((int)VesselInspectionSectionListAnswerFieldIndex.VlaRiskRatingValue, false); }
			set	{ SetValue((int)VesselInspectionSectionListAnswerFieldIndex.VlaRiskRatingValue, value); }
		}

		/// <summary> The VlaUpdatedBy property of the Entity VesselInspectionSectionListAnswer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselInspectionSectionListAnswer"."VlaUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VlaUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselInspectionSectionListAnswerFieldIndex.VlaUpdatedBy, true); }
			set	{ SetValue((int)VesselInspectionSectionListAnswerFieldIndex.VlaUpdatedBy, value); }
		}

		/// <summary> The VlaUpdatedOn property of the Entity VesselInspectionSectionListAnswer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselInspectionSectionListAnswer"."VlaUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime VlaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselInspectionSectionListAnswerFieldIndex.VlaUpdatedOn, true); }
			set	{ SetValue((int)VesselInspectionSectionListAnswerFieldIndex.VlaUpdatedOn, value); }
		}

		/// <summary> The VsdId property of the Entity VesselInspectionSectionListAnswer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselInspectionSectionListAnswer"."VsdId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VsdId
		{
			get { return (System.String)GetValue((int)VesselInspectionSectionListAnswerFieldIndex.VsdId, true); }
			set	{ SetValue((int)VesselInspectionSectionListAnswerFieldIndex.VsdId, value); }
		}

		/// <summary> Gets / sets related entity of type 'QuestionAnswerListLibraryEntity' which has to be handled as an entity which is fetched using a m:1 relation, using the related entity's primary key field QalId. Due to the fact that this relation is m:1 the returned instance might be an empty entity.</summary>
		/// <remarks>There are no additional relations necessary to reach the target of this property.</remarks>
		[Browsable(false)]
		public virtual QuestionAnswerListLibraryEntity QuestionAnswerListLibrary
		{
			get { return _questionAnswerListLibrary; }
			set
			{
				// While deserializing, the relation is wired directly, without the navigator, so
				// the half-restored object graph is not asked to update its reverse collection.
				if(this.IsDeserializing)
				{
					SetupSyncQuestionAnswerListLibrary(value);
				}
				else
				{
					// Outside deserialization the navigator also adds this entity to, or removes
					// it from, the related entity's VesselInspectionSectionListAnswers collection.
					SetSingleRelatedEntityNavigator(value, "VesselInspectionSectionListAnswers", "QuestionAnswerListLibrary", _questionAnswerListLibrary, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesInspectionSectionDetailEntity' which has to be handled as an entity which is fetched using a m:1 relation, using the related entity's primary key field VsdId. Due to the fact that this relation is m:1 the returned instance might be an empty entity.</summary>
		/// <remarks>There are no additional relations necessary to reach the target of this property.</remarks>
		[Browsable(false)]
		public virtual VesInspectionSectionDetailEntity VesInspectionSectionDetail
		{
			get { return _vesInspectionSectionDetail; }
			set
			{
				// Same deserialization split as the QuestionAnswerListLibrary setter.
				if(this.IsDeserializing)
				{
					SetupSyncVesInspectionSectionDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselInspectionSectionListAnswers", "VesInspectionSectionDetail", _vesInspectionSectionDetail, true); 
				}
			}
		}
		
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesselInspectionSectionListAnswerRelations Relations
		{
			// A new relations object is created on every access, so callers should not rely on
			// keeping references to it.
			get	{ return new VesselInspectionSectionListAnswerRelations(); }
		}
		
		/// <summary>Gets an inheritance hierarchy type to indicate how the inheritance of entity types in the actual database schema is set up. A sub type in an inheritance hierarchy has different entity field definitions than its root type (which contains all the common fields). This inheritance hierarchy type specifies what kind of inheritance the entity is involved with. </summary>
		/// <remarks> Initial value is InheritanceHierarchyType.None.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating if this entity is a subtype in an inheritance structure. Only applicable for inheritance hierarchies InheritanceHierarchyType.TargetPerEntity and InheritanceHierarchyType.TargetPerEntityHierarchy</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselInspectionSectionListAnswerEntity; }
		}

		#endregion

		
		#region Custom Entity code
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized				
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		#region Validation Methods
		/// <summary>
		/// Inform the changed status so DataSource can be updated accordingly.
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// This will ensure the DataSource gets updated properly.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only on an actual change, so validating twice with the same
				// outcome notifies listeners once.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}


		/// <summary>
		/// Validates the current entity against the registered validation rules and records the field errors found.
		/// </summary>
		/// <returns>true if valid</returns>
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}

			// Validity is read from the entity's full error store, not only from the rules just
			// run. An error set earlier, for example through SetRelatedEntityFieldError, still
			// makes the entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Starts empty. No rule is registered here, so validity rests only on errors already
		/// stored on the entity. The deserialization constructor rebuilds this dictionary itself,
		/// because field initializers do not run when the serializer creates the object.
		/// </summary>
		private readonly
			Dictionary<string, Func<string>> _validationRules
			= new Dictionary<string, Func<string>>();

		#endregion

		/// <summary>
		/// Stamps audit fields by name suffix, not by fixed field index. Any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled, so here that means VlaCreatedBy,
		/// VlaCreatedOn, VlaUpdatedBy and VlaUpdatedOn. Renaming a field so it loses its suffix
		/// silently drops it from auditing.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on every save. A container must have registered
			// IContextUserService before any save, or this call fails.
			var _contextUserService =
				ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldname in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new, so an update never
				// moves the original creator or creation time.
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value untouched rather than writing
						// null. VlaCreatedBy is mapped as non-nullable, so a new entity saved with
						// no current user depends on the value the caller has already set.
						if (_contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldname].CurrentValue =
								_contextUserService.GetCurrentUser().UserId;
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now, not UTC. The created and updated stamps of
						// a new entity come from separate calls, so they can differ slightly.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				// Updated fields are stamped on every save, new or existing, unless
				// ByPassAutoAuditing is set.
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (_contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldname].CurrentValue =
							_contextUserService.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}


		/// <summary>
		/// Sets if the automated setting of last update user and timestamps will be bypassed.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save hook, run in this order: fill audit fields, then validate, then assign a key.
		/// Auditing comes first so the validation rules see the stamped values. The key is
		/// generated only after validation passes, so an invalid entity never takes a generated
		/// identifier.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// A failed validation stops the save by throwing. The message lists every stored field
			// error, each on its own line, and the entity itself is passed along so the caller can
			// inspect it.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null when no error was ever recorded. In that
				// case the message ends after the fixed prefix.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. " +
					"Please review the following errors - " +
					Environment.NewLine + sb,
					this
					);
			}

			// A key is generated only for a new entity with exactly one primary key field. That
			// field must be a string and must still be null. A caller-supplied key, including one
			// passed through the vlaId constructors, is never overwritten.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkgen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead with that value.
							if (pkgen.IsEvraToStandardIdentifier(this))
							{
								var id = pkgen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets other code put an error on this entity, for example one found on a related entity.
		/// The error stays on record and makes the next ValidateThis return false.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary>Models the way to a specific Entity's member names in code (so refactoring safe) through a well-known object</summary>
		public static class MemberNames
		{
			///<summary>Member name QuestionAnswerListLibrary</summary>
			public static readonly string QuestionAnswerListLibrary = "QuestionAnswerListLibrary";
			///<summary>Member name VesInspectionSectionDetail</summary>
			public static readonly string VesInspectionSectionDetail = "VesInspectionSectionDetail";
		}
	}
}
#pragma warning restore
