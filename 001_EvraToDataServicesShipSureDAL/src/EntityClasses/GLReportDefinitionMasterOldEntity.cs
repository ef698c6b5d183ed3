using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'GLReportDefinitionMasterOld'.<br/><br/></summary>
	[Serializable]
	public class GLReportDefinitionMasterOldEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GLReportDefinitionHeaderOldEntity> _gLReportDefinitionHeaderOlds;
		private GeneralLedgerReportTypeEntity _generalLedgerReportType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static GLReportDefinitionMasterOldEntity()
		{
			// Ensures the per-field property tables exist before any instance reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// This starts empty and nothing shown adds rules, so ValidateThis depends only on errors
		/// set elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public GLReportDefinitionMasterOldEntity():base("GLReportDefinitionMasterOldEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public GLReportDefinitionMasterOldEntity(IEntityFields2 fields):base("GLReportDefinitionMasterOldEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this GLReportDefinitionMasterOldEntity</param>
		public GLReportDefinitionMasterOldEntity(IValidator validator):base("GLReportDefinitionMasterOldEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="rdmId">PK value for GLReportDefinitionMasterOld which data should be fetched into this GLReportDefinitionMasterOld object</param>
		public GLReportDefinitionMasterOldEntity(System.String rdmId):base("GLReportDefinitionMasterOldEntity")
		{
			InitClassEmpty(null, null);
			this.RdmId = rdmId;
		}

		/// <summary> CTor</summary>
		/// <param name="rdmId">PK value for GLReportDefinitionMasterOld which data should be fetched into this GLReportDefinitionMasterOld object</param>
		/// <param name="validator">The custom validator object for this GLReportDefinitionMasterOldEntity</param>
		public GLReportDefinitionMasterOldEntity(System.String rdmId, IValidator validator):base("GLReportDefinitionMasterOldEntity")
		{
			InitClassEmpty(validator, null);
			this.RdmId = rdmId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GLReportDefinitionMasterOldEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on the deserialization path, so the rules dictionary
			// has to be recreated here.
			_validationRules = new Dictionary<string, Func<string>>();
			// In fast serialization mode the related objects are not written, so there is nothing
			// to read back.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_gLReportDefinitionHeaderOlds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GLReportDefinitionHeaderOldEntity>)info.GetValue("_gLReportDefinitionHeaderOlds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GLReportDefinitionHeaderOldEntity>));
				_generalLedgerReportType = (GeneralLedgerReportTypeEntity)info.GetValue("_generalLedgerReportType", typeof(GeneralLedgerReportTypeEntity));
				if(_generalLedgerReportType!=null)
				{
					// The AfterSave handler has to be attached again because event subscriptions
					// are not restored by deserialization.
					_generalLedgerReportType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				
				// Fixup runs after the related members are restored so the field information is
				// rebuilt over the finished object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>
		/// De-Synchronizes the FK fields with the FK properties when the FK field with the index specified changes.
		/// </summary>
		/// <param name="fieldIndex">Index of the field which changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{

			switch((GLReportDefinitionMasterOldFieldIndex)fieldIndex)
			{
				// Changing RdmReportType directly drops the loaded GeneralLedgerReportType so it
				// cannot point at a different type row.
				case GLReportDefinitionMasterOldFieldIndex.RdmReportType:
					this.DesetupSyncGeneralLedgerReportType(true, false);				
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "GeneralLedgerReportType":
					this.GeneralLedgerReportType = (GeneralLedgerReportTypeEntity)entity;
					break;
				case "GLReportDefinitionHeaderOlds":
					this.GLReportDefinitionHeaderOlds.Add((GLReportDefinitionHeaderOldEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}		

		/// <summary>Returns the relations which links to the passed in fieldName</summary>
		/// <returns>RelationCollection with the relations or an empty RelationCollection object if this entity type doesn't support relations for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations which links to the passed in fieldName</summary>
		/// <returns>RelationCollection with the relations or an empty RelationCollection object if this entity type doesn't support relations for the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch (fieldName)
			{
				case "GeneralLedgerReportType":
					relations.Add(GLReportDefinitionMasterOldEntity.Relations.GeneralLedgerReportTypeEntityUsingRdmReportType);
					break;
				case "GLReportDefinitionHeaderOlds":
					relations.Add(GLReportDefinitionMasterOldEntity.Relations.GLReportDefinitionHeaderOldEntityUsingRdmId);
					break;
				default:
					break;
			}
			return relations;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// checks all relations of this entity.</summary>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		

		/// <summary>Sets the related entity property to the entity specified. For example, if the related entity is a 'FKEmployeeEntity' object set
		/// related entity property 'Employee', it will set the one-to-many relation of the 'FKEmployeeEntity' object with this Order object.</summary>
		/// <param name="relatedEntity">The related entity to reference to</param>
		/// <param name="fieldName">Name of the field in the relation to map the related entity to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "GeneralLedgerReportType":					SetupSyncGeneralLedgerReportType(relatedEntity);
					break;
				case "GLReportDefinitionHeaderOlds":
					this.GLReportDefinitionHeaderOlds.Add((GLReportDefinitionHeaderOldEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity, if any, for the relation mapped on the field with the name specified </summary>
		/// <param name="relatedEntity">The related entity to unset the relation with</param>
		/// <param name="fieldName">Name of the field in the relation to map the related entity to</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "GeneralLedgerReportType":					DesetupSyncGeneralLedgerReportType(false, true);
					break;
				case "GLReportDefinitionHeaderOlds":
					this.PerformRelatedEntityRemoval(this.GLReportDefinitionHeaderOlds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	


		/// <summary>Gets a list of all entities referenced by FK(s) in this entity.</summary>
		/// <returns>List with referenced entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}


		/// <summary>Gets a list of all entities referencing to this entity via its FK(s).</summary>
		/// <returns>List with referencing entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The report type is returned here, so when saving recursively it is saved before this
			// entity.
			if(_generalLedgerReportType!=null)
			{
				toReturn.Add(_generalLedgerReportType);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with all entity collections in this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.GLReportDefinitionHeaderOlds);

			return toReturn;
		}
		
		
		
		/// <summary>Performs the serialization of this entity class by persisting all related entities as well. </summary>
		/// <param name="info">The serialization info object to add the data to.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty header collection, or any related data on an entity marked for
				// deletion, is written as null to keep the payload small.
				info.AddValue("_gLReportDefinitionHeaderOlds", ((_gLReportDefinitionHeaderOlds!=null) && (_gLReportDefinitionHeaderOlds.Count>0) && !this.MarkedForDeletion)?_gLReportDefinitionHeaderOlds:null);
				info.AddValue("_generalLedgerReportType", (!this.MarkedForDeletion?_generalLedgerReportType:null));
			}
			
			
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, as well as the relations of its sub-type entities (if any). This implementation is recursive. This method is used for entity validation.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.GLReportDefinitionMasterOldRelations().GetAllRelations();
		}
		
		/// <summary> Gets all the relation predicate buckets which are necessary to fetch related entities using a collection using a relation. This method
		/// is used by LLBLGen Pro runtime library internally. Don't use this method directly in your code.</summary>
		/// <returns>Related entities of type 'GLReportDefinitionHeaderOld' using relation 'GLReportDefinitionHeaderOldEntityUsingRdmId', which are related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoGLReportDefinitionHeaderOlds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The headers are matched on this entity's current RdmId, so the key must be set
			// before the fetch.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GLReportDefinitionHeaderOldFields.RdmId, null, ComparisonOperator.Equal, this.RdmId));
			return bucket;
		}

		/// <summary> Gets all the relation predicate buckets which are necessary to fetch related entities using a singular property using a relation. This method
		/// is used by LLBLGen Pro runtime library internally. Don't use this method directly in your code.</summary>
		/// <returns>Related entities of type 'GeneralLedgerReportType' using relation 'GeneralLedgerReportTypeEntityUsingRdmReportType', which should be related to this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoGeneralLedgerReportType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// When RdmReportType is null, the predicate compares RtdId with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerReportTypeFields.RtdId, null, ComparisonOperator.Equal, this.RdmReportType));
			return bucket;
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GLReportDefinitionMasterOldEntityFactory));
		}


		/// <summary>Adds the member collections to the collections queue. Used for recursive Fetch logic.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_gLReportDefinitionHeaderOlds);
		}
		
		/// <summary>Gets the member collections from the collections queue. Used for recursive Fetch logic.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Must dequeue in the same order as AddToMemberEntityCollectionsQueue enqueues.
			_gLReportDefinitionHeaderOlds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GLReportDefinitionHeaderOldEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has the member collections populated with an empty collection, also if on the member collections of this entity
		/// related entities are populated, and if so, traverses this so the found entities are added to the queue</summary>
		/// <returns>true if a roundtrip needs to be made for collections in the queue, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool collectionPopulated = false;
			// A non-null collection counts as populated even when it is empty.
			collectionPopulated = collectionPopulated || (_gLReportDefinitionHeaderOlds != null);
			return collectionPopulated || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue which are member collections in this instance and all sub instances which are of the same type. Used for recursive fetches</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The required-flag queue must be dequeued in the same order that collections are
			// enqueued in the base class and in this class.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GLReportDefinitionHeaderOldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GLReportDefinitionHeaderOldEntityFactory))) : null);
		}
		
		/// <summary>Gets the related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("GeneralLedgerReportType", _generalLedgerReportType);
			toReturn.Add("GLReportDefinitionHeaderOlds", _gLReportDefinitionHeaderOlds);
			return toReturn;		
		}

		#region Class Property Declarations

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{

			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmCoyGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmCoyType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmMultiVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmReportPath", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmReportTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmReportType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RdmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		/// <summary> Removes the sync logic for member _generalLedgerReportType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncGeneralLedgerReportType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _generalLedgerReportType, new PropertyChangedEventHandler( OnGeneralLedgerReportTypePropertyChanged ), "GeneralLedgerReportType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGLReportDefinitionMasterOldRelations.GeneralLedgerReportTypeEntityUsingRdmReportTypeStatic, true, signalRelatedEntity, "GLReportDefinitionMasterOlds", resetFKFields, new int[] { (int)GLReportDefinitionMasterOldFieldIndex.RdmReportType } );
			_generalLedgerReportType = null;
		}
		
		/// <summary> setups the sync logic for member _generalLedgerReportType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncGeneralLedgerReportType(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, which avoids needless unhook and
			// rehook cycles.
			if(_generalLedgerReportType!=relatedEntity)
			{
				// The old related entity is detached and the FK reset before the new one is
				// attached.
				DesetupSyncGeneralLedgerReportType(true, true);
				_generalLedgerReportType = (GeneralLedgerReportTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _generalLedgerReportType, new PropertyChangedEventHandler( OnGeneralLedgerReportTypePropertyChanged ), "GeneralLedgerReportType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGLReportDefinitionMasterOldRelations.GeneralLedgerReportTypeEntityUsingRdmReportTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity of type 'GeneralLedgerReportType'. These events are very useful for setting up
		/// sync logic (on PropertyChanged event on related entities) and for saving package variant administration.</summary>
		/// <param name="sender">The related entity which raised the event.</param>
		/// <param name="e">Event argument object containing the name of the property which changed.</param>
		private void OnGeneralLedgerReportTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GLReportDefinitionMasterOldEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as it is; otherwise an empty set of fields is
			// created, so the entity starts out as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();

			OnInitialized();
		}
		#endregion
		
		#region Custom Property Hashtable Setup
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.GLReportDefinitionMasterOldRelations Relations
		{
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.GLReportDefinitionMasterOldRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GLReportDefinitionHeaderOld' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathGLReportDefinitionHeaderOlds
		{
			// Index 0 is used safely because GetRelationsForField always adds exactly one relation
			// for this name.
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GLReportDefinitionHeaderOldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GLReportDefinitionHeaderOldEntityFactory))), (IEntityRelation)GetRelationsForField("GLReportDefinitionHeaderOlds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GLReportDefinitionMasterOldEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GLReportDefinitionHeaderOldEntity, 0, null, null, null, null, "GLReportDefinitionHeaderOlds", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralLedgerReportType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathGeneralLedgerReportType
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerReportTypeEntityFactory))), (IEntityRelation)GetRelationsForField("GeneralLedgerReportType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GLReportDefinitionMasterOldEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerReportTypeEntity, 0, null, null, null, null, "GeneralLedgerReportType", RelationType.ManyToOne); }
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return GLReportDefinitionMasterOldEntity.CustomProperties;}
		}
		
		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable with name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable with name-value pairs.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return GLReportDefinitionMasterOldEntity.FieldsCustomProperties;}
		}
				#endregion
		
		#region Custom Attributes	
		/// <summary> The RdmCoyGroup property of the Entity GLReportDefinitionMasterOld<br/><br/></summary>
		public virtual System.String RdmCoyGroup
		{
			get { return (System.String)GetValue((int)GLReportDefinitionMasterOldFieldIndex.RdmCoyGroup, true); }
			set	{ SetValue((int)GLReportDefinitionMasterOldFieldIndex.RdmCoyGroup, value); }
		}

		/// <summary> The RdmCoyType property of the Entity GLReportDefinitionMasterOld<br/><br/></summary>
		public virtual System.String RdmCoyType
		{
			get { return (System.String)GetValue((int)GLReportDefinitionMasterOldFieldIndex.RdmCoyType, true); }
			set	{ SetValue((int)GLReportDefinitionMasterOldFieldIndex.RdmCoyType, value); }
		}

		/// <summary> The RdmDesc property of the Entity GLReportDefinitionMasterOld<br/><br/></summary>
		public virtual System.String RdmDesc
		{
			get { return (System.String)GetValue((int)GLReportDefinitionMasterOldFieldIndex.RdmDesc, true); }
			set	{ SetValue((int)GLReportDefinitionMasterOldFieldIndex.RdmDesc, value); }
		}

		/// <summary> The RdmId property of the Entity GLReportDefinitionMasterOld<br/><br/></summary>
		public virtual System.String RdmId
		{
			get { return (System.String)GetValue((int)GLReportDefinitionMasterOldFieldIndex.RdmId, true); }
			set	{ SetValue((int)GLReportDefinitionMasterOldFieldIndex.RdmId, value); }
		}

		/// <summary> The RdmMultiVessel property of the Entity GLReportDefinitionMasterOld<br/><br/></summary>
		public virtual System.String RdmMultiVessel
		{
			get { return (System.String)GetValue((int)GLReportDefinitionMasterOldFieldIndex.RdmMultiVessel, true); }
			set	{ SetValue((int)GLReportDefinitionMasterOldFieldIndex.RdmMultiVessel, value); }
		}

		/// <summary> The RdmReportPath property of the Entity GLReportDefinitionMasterOld<br/><br/></summary>
		public virtual System.String RdmReportPath
		{
			get { return (System.String)GetValue((int)GLReportDefinitionMasterOldFieldIndex.RdmReportPath, true); }
			set	{ SetValue((int)GLReportDefinitionMasterOldFieldIndex.RdmReportPath, value); }
		}

		/// <summary> The RdmReportTitle property of the Entity GLReportDefinitionMasterOld<br/><br/></summary>
		public virtual System.String RdmReportTitle
		{
			get { return (System.String)GetValue((int)GLReportDefinitionMasterOldFieldIndex.RdmReportTitle, true); }
			set	{ SetValue((int)GLReportDefinitionMasterOldFieldIndex.RdmReportTitle, value); }
		}

		/// <summary> The RdmReportType property of the Entity GLReportDefinitionMasterOld<br/><br/></summary>
		public virtual System.String RdmReportType
		{
			get { return (System.String)GetValue((int)GLReportDefinitionMasterOldFieldIndex.RdmReportType, true); }
			set	{ SetValue((int)GLReportDefinitionMasterOldFieldIndex.RdmReportType, value); }
		}

		/// <summary> The RdmUpdatedBy property of the Entity GLReportDefinitionMasterOld<br/><br/></summary>
		public virtual System.String RdmUpdatedBy
		{
			get { return (System.String)GetValue((int)GLReportDefinitionMasterOldFieldIndex.RdmUpdatedBy, true); }
			set	{ SetValue((int)GLReportDefinitionMasterOldFieldIndex.RdmUpdatedBy, value); }
		}

		/// <summary> The RdmUpdatedOn property of the Entity GLReportDefinitionMasterOld<br/><br/></summary>
		public virtual System.DateTime RdmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)GLReportDefinitionMasterOldFieldIndex.RdmUpdatedOn, true); }
			set	{ SetValue((int)GLReportDefinitionMasterOldFieldIndex.RdmUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity GLReportDefinitionMasterOld<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)GLReportDefinitionMasterOldFieldIndex.Rowguid, true); }
			set	{ SetValue((int)GLReportDefinitionMasterOldFieldIndex.Rowguid, value); }
		}
		#endregion
		
		#region Custom Attributes	
		/// <summary>Gets the EntityCollection with the related entities of type 'GLReportDefinitionHeaderOldEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(GLReportDefinitionHeaderOldEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GLReportDefinitionHeaderOldEntity> GLReportDefinitionHeaderOlds
		{
			// The collection is created on first access, so reading this property always leaves a
			// non-null member.
			get { return GetOrCreateEntityCollection<GLReportDefinitionHeaderOldEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GLReportDefinitionHeaderOldEntityFactory>("GLReportDefinitionMasterOld", true, false, ref _gLReportDefinitionHeaderOlds); }
		}

		/// <summary>Gets / sets related entity of type 'GeneralLedgerReportTypeEntity' which has to be handled as an entity.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual GeneralLedgerReportTypeEntity GeneralLedgerReportType
		{
			get { return _generalLedgerReportType; }
			set	
			{
				// While deserializing, the relation is wired directly so the navigator logic does
				// not change FK fields that were just restored.
				if(this.IsDeserializing)
				{
					SetupSyncGeneralLedgerReportType(value);
				}
				else
				{
					// Outside deserialization the base navigator keeps the other side's
					// GLReportDefinitionMasterOlds collection and the RdmReportType FK in step.
					base.SetSingleRelatedEntityNavigator(value, "GLReportDefinitionMasterOlds", "GeneralLedgerReportType", _generalLedgerReportType, true); 
				}
			}
		}
		#endregion

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}

		/// <summary>Gets the type of the entity, as a value contained in the enum SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType. This enum
		/// is used by the datafactories to produce the correct entity based on inheritance</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GLReportDefinitionMasterOldEntity; }
		}
		#region Custom Methods
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region User Custom Code

		/// <summary>
		/// Raised when the IsValidEntity property of the data model changes. 
		/// </summary>
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the flag actually flips, so running validation
				// again with the same result raises nothing.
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

		public bool ValidateThis()
		{
			// Rules are keyed by field name; a rule that returns null or an empty string counts as
			// passing and adds nothing.
			foreach (var rule in _validationRules)
			{
				// Each rule is evaluated once per validation, so rules should not change state.
				var error = rule.Value();
				if (!string.IsNullOrEmpty(error))
				{
					// Errors only get set here and are never cleared, so an error from an earlier
					// run keeps the entity invalid until it is removed elsewhere.
					this.SetEntityFieldError(rule.Key, error, false);
					// Raising PropertyChanged for the field lets bound views pick up the new
					// error.
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from all field errors on the entity, including ones set through
			// SetRelatedEntityFieldError, not just the errors from these rules.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Automatically sets and updates Audit Fields based on the current user context
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save; a container
			// without an IContextUserService registration makes the save fail here.
			var ctx = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldname in Fields.GetFieldNames())
			{
				// Fields are matched by name suffix, so on this entity only RdmUpdatedBy and
				// RdmUpdatedOn match; no field here ends in CreatedBy or CreatedOn.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value untouched rather than clearing
						// it.
						if (ctx.GetCurrentUser().UserId != null)
						{
							Fields[fieldname].CurrentValue = ctx.GetCurrentUser().UserId;
						}
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC.
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (ctx.GetCurrentUser().UserId != null)
					{
						Fields[fieldname].CurrentValue = ctx.GetCurrentUser().UserId;
					}
				}
				// The date is stamped on every save whether or not a user id was found.
				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it changes is then stamped and validated along
			// with the rest.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves RdmUpdatedBy and RdmUpdatedOn exactly as the
			// caller set them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamp, so the audit fields already hold their new
			// values when the rules look at them.
			if (!ValidateThis())
			{
				var errors = new System.Text.StringBuilder();
				// The error collection can be null even when validation fails, in which case the
				// message carries only the heading.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// Every recorded field error is listed, one per line, in the exception message;
				// the save is stopped by this throw.
				throw new ORMEntityValidationException(string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, errors.ToString()), this);
			}

			// Key generation runs only for new entities, after validation has passed, so a
			// rejected save never consumes a generated key.
			if (IsNew)
			{
                // Attempt to setup the Primary Key, when needed
                if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
                {
                    // An RdmId set by the caller or by the rdmId constructors is kept; a key is
                    // generated only when the value is still null, so an empty string is left as
                    // it stands.
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        IPrimaryKeyGenerator pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        // The generator decides whether this entity uses the standard identifier
                        // scheme; when it does not, the key stays null and the save goes ahead
                        // without one.
                        if (pkGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var keyvalue = pkGenerator.GeneratePrimaryKey(this);
                            PrimaryKeyFields[0].CurrentValue = keyvalue;
                        }
                    }
                }

			}
		}

		/// <summary>
		/// Lets related entities or callers attach an error to a field here; it counts toward
		/// IsValidEntity on the next ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname,string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

	public static class MemberNames
	{
		public static readonly string GeneralLedgerReportType = "GeneralLedgerReportType";
		public static readonly string GLReportDefinitionHeaderOlds = "GLReportDefinitionHeaderOlds";
	}
	}
}
