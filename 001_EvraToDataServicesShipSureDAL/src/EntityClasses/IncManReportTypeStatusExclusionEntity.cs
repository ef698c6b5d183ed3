using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'IncManReportTypeStatusExclusion'.<br /><br /></summary>
	[Serializable]
	public class IncManReportTypeStatusExclusionEntity : CommonEntityBase
	{
		private IncManReportTypeEntity _incManReportType;
		private IncManStatusEntity _incManStatu;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static IncManReportTypeStatusExclusionEntity()
		{
			// Runs once per AppDomain. The field and entity custom-property tables are shared by
			// all instances and must stay read-only after this point.
			SetupCustomPropertyHashtables();
		}


		/// <summary>Initializes a new instance of the <see cref="IncManReportTypeStatusExclusionEntity"/> class.</summary>
		public IncManReportTypeStatusExclusionEntity():base("IncManReportTypeStatusExclusionEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="IncManReportTypeStatusExclusionEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public IncManReportTypeStatusExclusionEntity(IEntityFields2 fields):base("IncManReportTypeStatusExclusionEntity")
		{
			InitClassEmpty(null, fields);
		}
		 

		/// <summary>Initializes a new instance of the <see cref="IncManReportTypeStatusExclusionEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this IncManReportTypeStatusExclusionEntity</param>
		public IncManReportTypeStatusExclusionEntity(IValidator validator):base("IncManReportTypeStatusExclusionEntity")
		{
			InitClassEmpty(validator, null);
		}
		

		/// <summary>Initializes a new instance of the <see cref="IncManReportTypeStatusExclusionEntity"/> class.</summary>
		/// <param name="imyId">PK value for IncManReportTypeStatusExclusion which data should be fetched into this IncManReportTypeStatusExclusion object</param>
		public IncManReportTypeStatusExclusionEntity(System.String imyId):base("IncManReportTypeStatusExclusionEntity")
		{
			// This only sets the primary key value; it does not load the row from the database.
			InitClassEmpty(null, null);
			ImyId = imyId;
		}

		/// <summary>Initializes a new instance of the <see cref="IncManReportTypeStatusExclusionEntity"/> class.</summary>
		/// <param name="imyId">PK value for IncManReportTypeStatusExclusion which data should be fetched into this IncManReportTypeStatusExclusion object</param>
		/// <param name="validator">The custom validator object for this IncManReportTypeStatusExclusionEntity</param>
		public IncManReportTypeStatusExclusionEntity(System.String imyId, IValidator validator):base("IncManReportTypeStatusExclusionEntity")
		{
			InitClassEmpty(validator, null);
			ImyId = imyId;
		}
		
		/// <summary>Private constructor, for (de)serialization purposes.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected IncManReportTypeStatusExclusionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The two AfterSave handlers below are attached again by hand, so that saving a
			// related entity read back from the stream still notifies this entity.
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast optimization the related entities are not in the stream at all. Reading
			// them must match the condition used in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_incManReportType = (IncManReportTypeEntity)info.GetValue("_incManReportType", typeof(IncManReportTypeEntity));
				if(_incManReportType!=null)
				{
					_incManReportType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_incManStatu = (IncManStatusEntity)info.GetValue("_incManStatu", typeof(IncManStatusEntity));
				if(_incManStatu!=null)
				{
					_incManStatu.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been changed. The related entity might be dereferenced so this method will resetup the reference if needed.</summary>
		/// <param name="fieldIndex">Index of the field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed FK value drops the in-memory related entity so it cannot disagree with the
			// new id. The FK field itself is kept (resetFKFields is false), otherwise the new
			// value would be wiped.
			switch((IncManReportTypeStatusExclusionFieldIndex)fieldIndex)
			{
				case IncManReportTypeStatusExclusionFieldIndex.ImdId:
					DesetupSyncIncManReportType(true, false);
					break;
				case IncManReportTypeStatusExclusionFieldIndex.ImsId:
					DesetupSyncIncManStatu(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// Prefetch results arrive through the public properties, so they take the same
				// navigator path and keep both sides synced.
				case "IncManReportType":
					this.IncManReportType = (IncManReportTypeEntity)entity;
					break;
				case "IncManStatu":
					this.IncManStatu = (IncManStatusEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has with another entity for the field fieldName. This method is called by GetRelationsForField in particular cases, namely when the used GetRelationsForField didn't
		/// find a relation. This method makes it possible to have relations to other entities which are determined by their value and not by their database structure. This method should therefore only
		/// be called by GetRelationsForField.
		/// </summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with the relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not an error.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "IncManReportType":
					toReturn.Add(IncManReportTypeStatusExclusionEntity.Relations.IncManReportTypeEntityUsingImdId);
					break;
				case "IncManStatu":
					toReturn.Add(IncManReportTypeStatusExclusionEntity.Relations.IncManStatusEntityUsingImsId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		

		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// tries to check all relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is always zero here, so the result rests entirely on the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the internal reference to the passed in reference for the releated entity with name 'fieldName'.</summary>
		/// <param name="relatedEntity">Related entity reference, to set.</param>
		/// <remarks>Used by SetRelatedEntity</remarks>
		/// <param name="fieldName">Name of field.</param>
	    protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "IncManReportType":
					SetupSyncIncManReportType(relatedEntity);
					break;
				case "IncManStatu":
					SetupSyncIncManStatu(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity by the field specified with the name.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">Signal the related entity, reference unset manytoone.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Here the reference is removed from the related side, so the FK field is reset as
				// well and the related entity is not signalled back.
				case "IncManReportType":
					DesetupSyncIncManReportType(false, true);
					break;
				case "IncManStatu":
					DesetupSyncIncManStatu(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity and are saved after it.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so nothing is saved after it on its account.
			List<IEntity2> toReturn = new List<IEntity2>();

	
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this entity depends on, which are saved before it.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Entities returned here are saved before this one, so their primary keys exist when
			// the FK fields ImdId and ImsId are written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_incManReportType!=null)
			{
				toReturn.Add(_incManReportType);
			}
			if(_incManStatu!=null)
			{
				toReturn.Add(_incManStatu);
			}
	
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
	
			return toReturn;
		}

		/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface.</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">serialization context</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities. The
				// key names must equal those read back in the deserialization constructor.
				info.AddValue("_incManReportType", (!this.MarkedForDeletion?_incManReportType:null));
				info.AddValue("_incManStatu", (!this.MarkedForDeletion?_incManStatu:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the IncManReportTypeStatusExclusionEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new IncManReportTypeStatusExclusionRelations().GetAllRelations();
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched</summary>
		/// <returns>Found IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReportType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// If ImdId is null the predicate compares against null, so the fetch finds no report
			// type rather than failing.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManReportTypeFields.ImdId, null, ComparisonOperator.Equal, this.ImdId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this related entity can be fetched</summary>
		/// <returns>Found IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoIncManStatu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// If ImsId is null the predicate compares against null, so the fetch finds no status.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(IncManStatusFields.ImsId, null, ComparisonOperator.Equal, this.ImsId));
			return bucket;
		}


		/// <summary>Creates the entity factory for this entity.</summary>
		/// <returns>A valid IEntityFactory2 object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(IncManReportTypeStatusExclusionEntityFactory));
		}

		/// <summary>Adds all materialized Member entity collections this entity has to the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }
		
		/// <summary>Gets all materialized Member entity collections from the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		
		/// <summary> Determines whether this entity has Member entity collections, which are filled</summary>
		/// <returns>True if the entity has filled Member entity collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
        {
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Builds all (Member) entity collection queues.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a dictionary with the name of the property that a collection/entity has as the key, and the related entity as the value. Used by the Dependency Injection logic.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> data = new Dictionary<string, object>();
			// The keys must match the navigator property names used by dependency injection and by
			// SetRelatedEntityProperty.
			data.Add("IncManReportType", _incManReportType);
			data.Add("IncManStatu", _incManStatu);
			return data;
		}

		/// <summary>C'tor entry point which ensures dependency injection is performed.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

			
		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty table. A lookup by field name only works for the four
			// names added here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
	
		/// <summary>Removes the sync logic for member _incManReportType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManReportType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _incManReportType, new PropertyChangedEventHandler( OnIncManReportTypePropertyChanged ), "IncManReportType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportTypeStatusExclusionRelations.IncManReportTypeEntityUsingImdIdStatic, true, signalRelatedEntity, "IncManReportTypeStatusExclusions", resetFKFields, new int[] { (int)IncManReportTypeStatusExclusionFieldIndex.ImdId } );
			_incManReportType = null;
		}
		
		/// <summary>setups the sync logic for member _incManReportType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncIncManReportType(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, so handlers are not detached and
			// reattached needlessly.
			if(_incManReportType!=relatedEntity)
			{		
				// The old reference is released first, with its FK field reset and the old related
				// entity signalled. Only then is the new one attached, so no stale subscription or
				// FK value survives.
				DesetupSyncIncManReportType(true, true);
				_incManReportType = (IncManReportTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _incManReportType, new PropertyChangedEventHandler( OnIncManReportTypePropertyChanged ), "IncManReportType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportTypeStatusExclusionRelations.IncManReportTypeEntityUsingImdIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are coming from the related entity _incManReportType</summary>
		/// <param name="sender">The element which raised the event</param>
		/// <param name="e">the eventargs object containing the data for the change</param> 
		private void OnIncManReportTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{ 
			// No related-entity property change needs handling yet; the handler exists so that
			// setup and desetup can subscribe and unsubscribe the same method.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _incManStatu</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _incManStatu, new PropertyChangedEventHandler( OnIncManStatuPropertyChanged ), "IncManStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportTypeStatusExclusionRelations.IncManStatusEntityUsingImsIdStatic, true, signalRelatedEntity, "IncManReportTypeStatusExclusions", resetFKFields, new int[] { (int)IncManReportTypeStatusExclusionFieldIndex.ImsId } );
			_incManStatu = null;
		}
		
		/// <summary>setups the sync logic for member _incManStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncIncManStatu(IEntityCore relatedEntity)
		{
			if(_incManStatu!=relatedEntity)
			{		
				DesetupSyncIncManStatu(true, true);
				_incManStatu = (IncManStatusEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _incManStatu, new PropertyChangedEventHandler( OnIncManStatuPropertyChanged ), "IncManStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticIncManReportTypeStatusExclusionRelations.IncManStatusEntityUsingImsIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are coming from the related entity _incManStatu</summary>
		/// <param name="sender">The element which raised the event</param>
		/// <param name="e">the eventargs object containing the data for the change</param> 
		private void OnIncManStatuPropertyChanged(object sender, PropertyChangedEventArgs e)
		{ 
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must exist before InitClassMembers runs, because dependency injection and the
			// init hooks may read or set field values.
			OnInitializing();

			// Passed-in fields are used as given; otherwise a fresh field set is built.
			Fields = fields ?? CreateFields();
			Validator = validator;
			
			InitClassMembers();


			OnInitialized();
		}
	
		#region Class Property Declarations
		/// <summary>Returns a new IncManReportTypeStatusExclusionRelations object which is an object implementing all relations this entity has.</summary>
		public static IncManReportTypeStatusExclusionRelations Relations { get { return new IncManReportTypeStatusExclusionRelations(); } }

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>The IncManReportType property of the Entity IncManReportTypeStatusExclusion<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathIncManReportType { get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManReportTypeEntityFactory)))),(IEntityRelation)GetRelationsForField("IncManReportType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportTypeStatusExclusionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportTypeEntity, 0, null, null, null, null, "IncManReportType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>The IncManStatu property of the Entity IncManReportTypeStatusExclusion<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathIncManStatu { get { return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.IncManStatusEntityFactory)))),(IEntityRelation)GetRelationsForField("IncManStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportTypeStatusExclusionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManStatusEntity, 0, null, null, null, null, "IncManStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>The CustomProperties property of the Entity IncManReportTypeStatusExclusion<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		/// <summary>Gets the field custom properties hashtable, which contains custom properties per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>The FieldsCustomProperties property of the Entity IncManReportTypeStatusExclusion<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The ImdId property of the Entity IncManReportTypeStatusExclusion<br/><br/></summary>
		public virtual System.String ImdId
		{
			get { return (System.String)GetValue((int)IncManReportTypeStatusExclusionFieldIndex.ImdId, true); }
			set	{ SetValue((int)IncManReportTypeStatusExclusionFieldIndex.ImdId, value); }
		}

		/// <summary>The ImsId property of the Entity IncManReportTypeStatusExclusion<br/><br/></summary>
		public virtual System.String ImsId
		{
			get { return (System.String)GetValue((int)IncManReportTypeStatusExclusionFieldIndex.ImsId, true); }
			set	{ SetValue((int)IncManReportTypeStatusExclusionFieldIndex.ImsId, value); }
		}

		/// <summary>The ImyId property of the Entity IncManReportTypeStatusExclusion<br/><br/></summary>
		public virtual System.String ImyId
		{
			get { return (System.String)GetValue((int)IncManReportTypeStatusExclusionFieldIndex.ImyId, true); }
			set	{ SetValue((int)IncManReportTypeStatusExclusionFieldIndex.ImyId, value); }
		}

		/// <summary>The Rowguid property of the Entity IncManReportTypeStatusExclusion<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)IncManReportTypeStatusExclusionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)IncManReportTypeStatusExclusionFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'IncManReportTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManReportTypeEntity IncManReportType
		{
			get { return _incManReportType; }
			set
			{
				// During deserialization the reference is wired directly. The navigator path would
				// also update the related entity's collection, which is being rebuilt by the
				// deserializer at that moment.
				if(this.IsDeserializing)
				{
					SetupSyncIncManReportType(value);
				}
				else
				{
					// The navigator keeps both sides in step: it sets this reference and the FK
					// field, and updates the related entity's IncManReportTypeStatusExclusions
					// collection.
					SetSingleRelatedEntityNavigator(value, "IncManReportTypeStatusExclusions", "IncManReportType", _incManReportType, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'IncManStatusEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManStatusEntity IncManStatu
		{
			get { return _incManStatu; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncIncManStatu(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "IncManReportTypeStatusExclusions", "IncManStatu", _incManStatu, true); 
				}
			}
		}

		/// <summary>Derived classes will always return InheritanceHierarchyType.None from this function and no further processing is done.
		/// <br/><br/>Gets the inheritance hierarchy type for this type of entity. A hierarchy tells you if its an entity is a supertype, subtype or stand alone entity. 
		/// Stand alone types are returned as InheritanceHierarchyType.None, while supertypes in a type hierarchy are indicated 
		/// with InheritanceHierarchyType.TargetPerEntity. A subtype in that hierarchy is indicated with InheritanceHierarchyType.Target. In the example below
		/// the hierarchy type returned is TargetPerEntity (Entity == Supertype in example).
		/// <br/><br/>
		/// In a TargetPerEntity hierarchy a supertype itself is also persisted in a separate table.The supertype table holds only the fields of the supertype
		/// and its subtypes are in separate tables, each one holding only the fields of that subtype + the join field/pk field.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Will return false always for derived classes..<br/><br/></summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>The EntityType property, which is of type 'int' (Enum ) holds the type of entity inside the framework. In the deserializer, the value found in this
		/// property is used to instantiate an instance of a derived entity class. This value is also used to instantiate an inheritance tree within an inheritance
		/// hierarchy. This is done with the New{SubTypeName} methods. The value is derived out of the SelfServicing-EntityType enum definitions.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue {get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportTypeStatusExclusionEntity; }}

		/// <summary>Called when the entity object was initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
		
		#region Custom IEntity2 Members

		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				// ValidationChanged fires only when validity actually flips, not on every
				// assignment.
				if (this._isValid != value)
				{
					this._isValid = value;

					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Every rule in _validationRules runs; a null or empty result counts as a pass. This
		/// method only adds errors and never clears them. Validity is decided from all field
		/// errors, including those set through SetRelatedEntityFieldError, so an error already on
		/// the entity keeps it invalid here.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in this._validationRules)
			{
				var ruleResult = rule.Value();

				if (!string.IsNullOrEmpty(ruleResult))
				{
					// The rule key must be a field or property name. The same key is used for the
					// error entry and for the change notification.
					this.SetEntityFieldError(rule.Key, ruleResult, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

		    // With no rules and no recorded errors the entity counts as valid.
		    this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

            return this.IsValidEntity;
		}

		/// <summary>
		/// Audit fields are found by name suffix, not by a fixed field list. Any field ending in
		/// CreatedBy/CreatedOn is stamped only on insert. Fields ending in UpdatedBy/UpdatedOn are
		/// stamped on every save.
		/// </summary>
		private void SetAuditFields()
		{
			var userSerivce = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldname in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null current user id leaves the existing CreatedBy value as it is
						// rather than overwriting it with null.
						if (userSerivce.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldname].CurrentValue = userSerivce.GetCurrentUser().UserId;
						}
					}

					if (fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				if (fieldname.EndsWith("UpdatedBy"))
				{
					// A null current user id leaves the existing UpdatedBy value as it is.
					if (userSerivce.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldname].CurrentValue = userSerivce.GetCurrentUser().UserId;
					}
				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set ; }

		/// <summary>
		/// Audit stamps are written before validation runs, so rules see the stamped values. The
		/// primary key is generated last, and only when validation passed.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing keeps whatever audit values the caller put in the fields;
			// validation and key generation still run.
			if (!this.ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			if (!this.ValidateThis())
			{
				var sb = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kvp.Value);
					}
				}

				// Validation failure aborts the save before any key is generated. The message
				// lists each field's error on its own line, after a fixed lead-in.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}


			// A key is generated only for new entities that have a single string primary key still
			// null. Composite keys, non-string keys and keys the caller already set are left
			// untouched.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1) //don't mess with composite keys (yet)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{

							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses the standard
							// identifier. If it declines, the key stays null and the save goes on
							// with it.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedId = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedId;
							}
						}
					}
				}
			}
		}

		
		
		#endregion

		/// <summary>
		/// Records an error under a field name from outside the rule set, for example a check on a
		/// related entity. Like the rule errors it stays until cleared elsewhere, and it makes the
		/// next ValidateThis, and so the save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
        {
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names of this class for easy access.</summary>
		public static class MemberNames
		{
			/// <summary>Member name IncManReportType</summary>
			public static readonly string IncManReportType = "IncManReportType";
			/// <summary>Member name IncManStatu</summary>
			public static readonly string IncManStatu = "IncManStatu";
		}
	}
}
