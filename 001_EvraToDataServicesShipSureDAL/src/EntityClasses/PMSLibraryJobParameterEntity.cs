///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PMSLibraryJobParameter'.<br/><br/></summary>
	[Serializable]
	public class PMSLibraryJobParameterEntity : CommonEntityBase
	{

		private JsaAttributeLookupEntity _jsaAttributeLookup;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PMSLibraryJobEntity _pMSLibraryJob;



		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		#region Life-cycle methods

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PMSLibraryJobParameterEntity()
		{
			// Runs once per AppDomain, before the first instance is created or any static member
			// is accessed.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a check that returns an error message, or null or empty when the
		/// check passes.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public PMSLibraryJobParameterEntity() : base("PMSLibraryJobParameterEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Dependency Injection. Conform LLBLGen Pro documentation, section W.2.2, IoC / Dependency Injection.</remarks>
		public PMSLibraryJobParameterEntity(IEntityFields2 fields) : base("PMSLibraryJobParameterEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PMSLibraryJobParameterEntity</param>
		public PMSLibraryJobParameterEntity(IValidator validator) : base("PMSLibraryJobParameterEntity")
		{
			InitClassEmpty(validator, null);
		}
		

		/// <summary> CTor</summary>
		/// <param name="pjpId">PK value for PMSLibraryJobParameter which data should be fetched into this PMSLibraryJobParameter object</param>
		public PMSLibraryJobParameterEntity(System.String pjpId) : base("PMSLibraryJobParameterEntity")
		{
			// Only sets the primary key value; no data is fetched here.
			InitClassEmpty(null, null);
			this.PjpId = pjpId;
		}

		/// <summary> CTor</summary>
		/// <param name="pjpId">PK value for PMSLibraryJobParameter which data should be fetched into this PMSLibraryJobParameter object</param>
		/// <param name="validator">The custom validator object for this PMSLibraryJobParameterEntity</param>
		public PMSLibraryJobParameterEntity(System.String pjpId, IValidator validator) : base("PMSLibraryJobParameterEntity")
		{
			InitClassEmpty(validator, null);
			this.PjpId = pjpId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PMSLibraryJobParameterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related entities are read back only when the stream was written with non-Fast
			// optimization, which matches the condition in GetObjectData.
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Event handlers are not serialized, so the AfterSave subscription on each
				// restored related entity has to be attached again here.
				this._jsaAttributeLookup = (JsaAttributeLookupEntity)info.GetValue("_jsaAttributeLookup", typeof(JsaAttributeLookupEntity));
				if(_jsaAttributeLookup!=null)
				{
					_jsaAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._pMSLibraryJob = (PMSLibraryJobEntity)info.GetValue("_pMSLibraryJob", typeof(PMSLibraryJobEntity));
				if(_pMSLibraryJob!=null)
				{
					_pMSLibraryJob.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all three references have been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field of this entity gets changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field detaches the matching navigator without resetting the FK
			// fields, because the new FK value has already been written.
			switch((PMSLibraryJobParameterFieldIndex)fieldIndex)
			{
				case PMSLibraryJobParameterFieldIndex.JslId:
					DesetupSyncJsaAttributeLookup(true, false);
					break;
				case PMSLibraryJobParameterFieldIndex.MlaId:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PMSLibraryJobParameterFieldIndex.PjbId:
					DesetupSyncPMSLibraryJob(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "JsaAttributeLookup":
					this.JsaAttributeLookup = (JsaAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PMSLibraryJob":
					this.PMSLibraryJob = (PMSLibraryJobEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets all related data objects, by their name</summary>
		/// <param name="fieldName">Name of the field which has to be used as the filter</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>
		/// An unknown field name returns an empty collection, not an exception.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations=new RelationCollection();
			switch(fieldName)
			{
				case "JsaAttributeLookup":
					relations.Add(PMSLibraryJobParameterEntity.Relations.JsaAttributeLookupEntityUsingJslId);
					break;
				case "PpmAttributeLookup":
					relations.Add(PMSLibraryJobParameterEntity.Relations.PpmAttributeLookupEntityUsingMlaId);
					break;
				case "PMSLibraryJob":
					relations.Add(PMSLibraryJobParameterEntity.Relations.PMSLibraryJobEntityUsingPjbId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary> Checks if for all many-to-one relations which are represented as properties in this entity, a related entity is set. 
		/// If not, this method will throw an OrmEntityRequiredException. This method is used by generated code in the entity setRelatedEntity code to check if an
		/// entity can be disconnected from its related entities.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the count stays zero and the
			// answer always comes from the base class.
			int numberOfNotNullEntities=0;
			switch(propertyName)
			{
				case null:
					return numberOfNotNullEntities > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "JsaAttributeLookup":
					SetupSyncJsaAttributeLookup(relatedEntity);
					break;
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PMSLibraryJob":
					SetupSyncPMSLibraryJob(relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting a relation clears its FK field as well, through resetFKFields set to true.
			switch(fieldName)
			{
				case "JsaAttributeLookup":
					DesetupSyncJsaAttributeLookup(false, true);
					break;
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PMSLibraryJob":
					DesetupSyncPMSLibraryJob(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities, this entity depends on. (so entities where this entity has an FK to)
		/// This collection always contains every entity only once. This collection is used for recursive graph saving.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities this entity has a relation to, which are depending on this entity, and
		/// are currently referenced by this entity (so have to be non-null). This collection always contains every entity only once.
		/// This collection is used for recursive graph saving.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Each non-null related reference is listed exactly once. The list is empty when none
			// of the three is set.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_jsaAttributeLookup!=null)
			{
				toReturn.Add(_jsaAttributeLookup);
			}
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_pMSLibraryJob!=null)
			{
				toReturn.Add(_pMSLibraryJob);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity (so not the ones queried for, but the ones
		/// set by the user into this entity). This collection always contains every entity collection only once. This collection is used for recursive
		/// graph saving.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for its related entities, so they are
				// not carried along with it.
				info.AddValue("_jsaAttributeLookup", (!this.MarkedForDeletion?_jsaAttributeLookup:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_pMSLibraryJob", (!this.MarkedForDeletion?_pMSLibraryJob:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PMSLibraryJobParameterRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'JsaAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches on the current JslId value. When that FK is null, the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaAttributeLookupFields.JslId, null, ComparisonOperator.Equal, this.JslId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PpmAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PMSLibraryJob' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryJob()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryJobFields.PjbId, null, ComparisonOperator.Equal, this.PjbId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobParameterEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("JsaAttributeLookup", _jsaAttributeLookup);
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PMSLibraryJob", _pMSLibraryJob);
			return toReturn;
		}

		/// <summary>Removes the sync logic for member _jsaAttributeLookup</summary>
		private void DesetupSyncJsaAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _jsaAttributeLookup, new PropertyChangedEventHandler( OnJsaAttributeLookupPropertyChanged ), "JsaAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobParameterRelations.JsaAttributeLookupEntityUsingJslIdStatic, true, signalRelatedEntity, "PMSLibraryJobParameters", resetFKFields, new int[] { (int)PMSLibraryJobParameterFieldIndex.JslId } );
			_jsaAttributeLookup = null;
		}
	
		/// <summary>setups the sync logic for member _jsaAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJsaAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the instance already held returns early. Without this check, the desetup
			// would clear the FK and detach the entity that is about to be attached again.
			if(_jsaAttributeLookup==relatedEntity)
			{
				return;
			}
			// The old reference is detached, its FK reset and the old entity signalled, before the
			// new one is stored and hooked.
			DesetupSyncJsaAttributeLookup(true, true);
			_jsaAttributeLookup = (JsaAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _jsaAttributeLookup, new PropertyChangedEventHandler( OnJsaAttributeLookupPropertyChanged ), "JsaAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobParameterRelations.JsaAttributeLookupEntityUsingJslIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for signalling PMSLibraryJobParameterEntity that a Property has changed in a (referenced) JsaAttributeLookupEntity instance</summary>
		private void OnJsaAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobParameterRelations.PpmAttributeLookupEntityUsingMlaIdStatic, true, signalRelatedEntity, "PMSLibraryJobParameters", resetFKFields, new int[] { (int)PMSLibraryJobParameterFieldIndex.MlaId } );
			_ppmAttributeLookup = null;
		}
	
		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncPpmAttributeLookup(true, true);
			_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobParameterRelations.PpmAttributeLookupEntityUsingMlaIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for signalling PMSLibraryJobParameterEntity that a Property has changed in a (referenced) PpmAttributeLookupEntity instance</summary>
		private void OnPpmAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _pMSLibraryJob</summary>
		private void DesetupSyncPMSLibraryJob(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pMSLibraryJob, new PropertyChangedEventHandler( OnPMSLibraryJobPropertyChanged ), "PMSLibraryJob", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobParameterRelations.PMSLibraryJobEntityUsingPjbIdStatic, true, signalRelatedEntity, "PMSLibraryJobParameters", resetFKFields, new int[] { (int)PMSLibraryJobParameterFieldIndex.PjbId } );
			_pMSLibraryJob = null;
		}
	
		/// <summary>setups the sync logic for member _pMSLibraryJob</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPMSLibraryJob(IEntityCore relatedEntity)
		{
			if(_pMSLibraryJob==relatedEntity)
			{
				return;
			}
			DesetupSyncPMSLibraryJob(true, true);
			_pMSLibraryJob = (PMSLibraryJobEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _pMSLibraryJob, new PropertyChangedEventHandler( OnPMSLibraryJobPropertyChanged ), "PMSLibraryJob", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPMSLibraryJobParameterRelations.PMSLibraryJobEntityUsingPjbIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for signalling PMSLibraryJobParameterEntity that a Property has changed in a (referenced) PMSLibraryJobEntity instance</summary>
		private void OnPMSLibraryJobPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>initializes the ClassMembers in this Entity.</summary>
		/// <remarks>In the C# code generator, Inheritance or Entity Compositions do not require code which initializes this parent's class members, (e.g. for entity composition 1:1: we can reference the child elements directly), hence the base method will be empty. Please adjust this method to add initialization logic for your data model's Dependency Injection.</remarks>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			
			OnInitClassMembersComplete();
		}

		/// <summary>Called when CTor is finished on all levels. This method will start with executing the Validate logic defined on entity level</summary>
		/// <remarks> Because of Dependency Injection, calling this method is required. It will initiates the entity validation.</remarks>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every key here must equal a field name. FieldsCustomProperties hands out this shared
			// dictionary itself, so any change to it affects all instances.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JslId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjpCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjpCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjpDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SourceId", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PMSLibraryJobParameterEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be in place before InitClassMembers and OnInitialized run, because both
			// may read them. A null fields argument creates a new, empty field set.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#endregion

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static PMSLibraryJobParameterRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new PMSLibraryJobParameterRelations(); }
		}


		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'JsaAttributeLookup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaAttributeLookup
		{
			// Indexing at [0] relies on GetRelationsForField returning exactly one relation for
			// this name. Renaming a case there breaks this getter with an out-of-range error.
			get { return new PrefetchPathElement2((IEntityCollection2)new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("JsaAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAttributeLookupEntity, 0, null, null, null, null, "JsaAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmAttributeLookup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PMSLibraryJob' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryJob
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryJob")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobEntity, 0, null, null, null, null, "PMSLibraryJob", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>A property of type object as we want to reference a Dictionary'string, string', however to be able to use this
		/// property in binding, we have to pass an 'object', not a generic type.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{ 
			get { return PMSLibraryJobParameterEntity.CustomProperties; } 
		}
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>A property of type object as we want to reference a Dictionary'string, String', however to be able to use this
		/// property in binding, we have to pass an 'object', not a generic type.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>A property of type object as we want to reference a Dictionary'string, String', however to be able to use this
		/// property in binding, we have to pass an 'object', not a generic type.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return PMSLibraryJobParameterEntity.FieldsCustomProperties; } 
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PMSLibraryJobParameter.JsaAttributeLookup - (JsaAttributeLookup.JslId - PMSLibraryJobParameter.JslId (m:1))'</summary>
		[Browsable(false)]
		public virtual JsaAttributeLookupEntity JsaAttributeLookup
		{
			get { return _jsaAttributeLookup; }
			set
			{
				// During deserialization the navigator is wired directly. The full navigator path,
				// which signals the other side of the relation, is used only outside
				// deserialization.
				if(this.IsDeserializing)
				{
					SetupSyncJsaAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PMSLibraryJobParameters", "JsaAttributeLookup", _jsaAttributeLookup, true);
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PMSLibraryJobParameter.PpmAttributeLookup - (PpmAttributeLookup.MlaId - PMSLibraryJobParameter.MlaId (m:1))'</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PMSLibraryJobParameters", "PpmAttributeLookup", _ppmAttributeLookup, true);
				}
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PMSLibraryJobParameter.PMSLibraryJob - (PMSLibraryJob.PjbId - PMSLibraryJobParameter.PjbId (m:1))'</summary>
		[Browsable(false)]
		public virtual PMSLibraryJobEntity PMSLibraryJob
		{
			get { return _pMSLibraryJob; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPMSLibraryJob(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PMSLibraryJobParameters", "PMSLibraryJob", _pMSLibraryJob, true);
				}
			}
		}
	
		public virtual string JslId
		{
			get { return (System.String)GetValue((int)PMSLibraryJobParameterFieldIndex.JslId, true); }
			set	{ SetValue((int)PMSLibraryJobParameterFieldIndex.JslId, value); }
		}
		public virtual string MlaId
		{
			get { return (System.String)GetValue((int)PMSLibraryJobParameterFieldIndex.MlaId, true); }
			set	{ SetValue((int)PMSLibraryJobParameterFieldIndex.MlaId, value); }
		}
		public virtual string PjbId
		{
			get { return (System.String)GetValue((int)PMSLibraryJobParameterFieldIndex.PjbId, true); }
			set	{ SetValue((int)PMSLibraryJobParameterFieldIndex.PjbId, value); }
		}
		public virtual string PjpCreatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryJobParameterFieldIndex.PjpCreatedBy, true); }
			set	{ SetValue((int)PMSLibraryJobParameterFieldIndex.PjpCreatedBy, value); }
		}
		public virtual System.DateTime PjpCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PMSLibraryJobParameterFieldIndex.PjpCreatedOn, true); }
			set	{ SetValue((int)PMSLibraryJobParameterFieldIndex.PjpCreatedOn, value); }
		}
		public virtual System.Boolean PjpDeleted
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryJobParameterFieldIndex.PjpDeleted, true); }
			set	{ SetValue((int)PMSLibraryJobParameterFieldIndex.PjpDeleted, value); }
		}
		public virtual string PjpId
		{
			get { return (System.String)GetValue((int)PMSLibraryJobParameterFieldIndex.PjpId, true); }
			set	{ SetValue((int)PMSLibraryJobParameterFieldIndex.PjpId, value); }
		}
		public virtual string PjpUpdatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryJobParameterFieldIndex.PjpUpdatedBy, true); }
			set	{ SetValue((int)PMSLibraryJobParameterFieldIndex.PjpUpdatedBy, value); }
		}
		public virtual System.DateTime PjpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PMSLibraryJobParameterFieldIndex.PjpUpdatedOn, true); }
			set	{ SetValue((int)PMSLibraryJobParameterFieldIndex.PjpUpdatedOn, value); }
		}
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PMSLibraryJobParameterFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PMSLibraryJobParameterFieldIndex.Rowguid, value); }
		}
		public virtual string SourceId
		{
			get { return (System.String)GetValue((int)PMSLibraryJobParameterFieldIndex.SourceId, true); }
			set	{ SetValue((int)PMSLibraryJobParameterFieldIndex.SourceId, value); }
		}

		/// <summary>The information about the inheritance hierarchy this entity is in. This property always returns InheritanceHierarchyType.None</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype, false otherwise. This property always returns false.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

				
		/// <summary>The EntityType value for this entity instance. </summary>
		/// <remarks>The actualy type is an enum which can be converted to an int</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobParameterEntity; }
		}


		#region *** Public Event Handlers ***
		/// <summary>Event which is raised when the validity state of the entity changes.</summary>
		public event EventHandler ValidationChanged;
		#endregion

		#region *** IDataErrorInfo methods ***

		bool _isValid;
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the value actually changes, so repeated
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
		/// validation is placeholder for custom validation, called when saving the data.
		/// </summary>
		public bool ValidateThis()
		{
			// A rule returning null or an empty string counts as passed. A failing rule records
			// its error against the field named by its key and raises a change notification for
			// that field.
			foreach (var rule in _validationRules)
			{
				var dataErrorInfo = rule.Value();

				if (!String.IsNullOrEmpty(dataErrorInfo))
				{
					SetEntityFieldError(rule.Key, dataErrorInfo, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity comes from every error recorded on the entity, not only from the rules run
			// here. An error set earlier through SetRelatedEntityFieldError therefore also fails
			// the save. Nothing in this class adds rules, so with no recorded errors the entity is
			// valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}


		#endregion

		#region *** Auto audit methods ***

		/// <summary>
		/// Matches fields by name suffix, not by exact name, so every field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming a column so that it loses its
		/// suffix stops it being stamped.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService =
				Microsoft.Practices.ServiceLocation.ServiceLocator.Current
				.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Set the "CreatedBy" / "CreatedOn" fields for new entities as well,
			// they are mandatory and must be present on the initial insert.
			var amendFields = this.Fields.GetFieldNames();
			foreach (var amendField in amendFields)
			{
				// Created fields are written only while the entity is new, so later saves keep the
				// original creator and creation time. Updated fields are written on every save,
				// the first insert included.
				if (this.IsNew)
				{
					if (amendField.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps its existing value
						// instead of being set to null.
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[amendField].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (amendField.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						this.Fields[amendField].CurrentValue = DateTime.Now;
					} 
				}

				if (amendField.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[amendField].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (amendField.EndsWith("UpdatedOn"))
				{
					this.Fields[amendField].CurrentValue = DateTime.Now;
				}
			}
		}
		/// <summary>
		/// Defaults to false, so auditing runs unless a caller turns it off.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion


		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		#region Custom Code

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit fields are stamped before validation runs, so any rule that checks the created
			// or updated fields sees the values this save will write. Setting ByPassAutoAuditing
			// to true skips stamping and keeps whatever audit values the caller put in.
			if (this.ByPassAutoAuditing == false)
			{
				// Set audit fields
				SetAuditFields();
			}

			// Validate entity before save
			if (this.ValidateThis() == false)
			{
				// Each recorded field error goes on its own new line after the fixed message. For
				// example, two errors give the message, a new line, then each error on a line of
				// its own.
				StringBuilder validationErrors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var validationError in this.DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(Environment.NewLine);
						validationErrors.Append(validationError.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine + validationErrors.ToString(), this);
			}

			// A key is generated only after validation has passed, and only for a new entity whose
			// key is a single string field that is still null. A key set by the caller is kept,
			// and a composite or non-string key is never generated here.
			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator =
								Microsoft.Practices.ServiceLocation.ServiceLocator.Current
								.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity follows the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead without one.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPkValue = pkGenerator.GeneratePrimaryKey(this);

								this.PrimaryKeyFields[0].CurrentValue = newPkValue;
							}
						}
					}
				}
			}
		}
		#endregion
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Method to Set the Error on the Entity (part of IAllowErrorInfo)</summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without replacing other fields' errors, and a change
			// notification is raised for that field. ValidateThis will then see the entity as
			// invalid.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Models the navigators in this entity. Used internally by LLBLGen Pro runtime library.</summary>
		public static class MemberNames
		{
			/// <remarks>Member name of the navigator for property 'JsaAttributeLookup'.</remarks>
			public static readonly string JsaAttributeLookup = "JsaAttributeLookup";
			/// <remarks>Member name of the navigator for property 'PpmAttributeLookup'.</remarks>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <remarks>Member name of the navigator for property 'PMSLibraryJob'.</remarks>
			public static readonly string PMSLibraryJob = "PMSLibraryJob";
		}
	}
}
