using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InterCompanySettlementValidation'. <br/><br/></summary>
	[Serializable]
	public class InterCompanySettlementValidationEntity : CommonEntityBase
	{
		private InterCompanySettlementRequestEntity _interCompanySettlementRequest;
		private CompanyEntity _company;

		private bool _isValid = false;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		static InterCompanySettlementValidationEntity()
		{
			// The custom-property tables are built once per type, before any instance exists, and
			// are shared by all instances.
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>CTor</summary>
		public InterCompanySettlementValidationEntity():base("InterCompanySettlementValidationEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InterCompanySettlementValidationEntity(IEntityFields2 fields):base("InterCompanySettlementValidationEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this InterCompanySettlementValidationEntity</param>
		public InterCompanySettlementValidationEntity(IValidator validator):base("InterCompanySettlementValidationEntity")
		{
			InitClassEmpty(validator, null);

		}
		/// <summary>CTor</summary>
		/// <param name="rowguid">PK value for InterCompanySettlementValidation which data should be fetched into this InterCompanySettlementValidation object</param>
		public InterCompanySettlementValidationEntity(System.Guid rowguid):base("InterCompanySettlementValidationEntity")
		{
			InitClassEmpty(null, null);
			// The constructor only assigns the key value; the other fields stay empty.
			this.Rowguid = rowguid;
		}
		/// <summary>CTor</summary>
		/// <param name="rowguid">PK value for InterCompanySettlementValidation which data should be fetched into this InterCompanySettlementValidation object</param>
		/// <param name="validator">The custom validator object for this InterCompanySettlementValidationEntity</param>
		public InterCompanySettlementValidationEntity(System.Guid rowguid, IValidator validator):base("InterCompanySettlementValidationEntity")
		{
			InitClassEmpty(validator, null);
			this.Rowguid = rowguid;
		}
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InterCompanySettlementValidationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related entities are not read here, so the base class is
			// responsible for them and the AfterSave hooks are not reattached in this constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_interCompanySettlementRequest = (InterCompanySettlementRequestEntity)info.GetValue("_interCompanySettlementRequest", typeof(InterCompanySettlementRequestEntity));
				if(_interCompanySettlementRequest!=null)
				{
					// Event subscriptions are not carried through serialization, so the AfterSave
					// handler is attached again to each related entity that came back.
					_interCompanySettlementRequest.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs after the related members are restored, so it can see them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity is unset (if it was set) and if it wasn't a new entity, it will try to get a new related entity using the related entity's PK field values and the contents of the FK field locally.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((InterCompanySettlementValidationFieldIndex)fieldIndex)
			{
				case InterCompanySettlementValidationFieldIndex.CmpId:
					// Changing a foreign key field drops the related object that no longer
					// matches. The field itself is not reset because it holds the new value.
					DesetupSyncCompany(true, false);
					break;
				case InterCompanySettlementValidationFieldIndex.IcrId:
					DesetupSyncInterCompanySettlementRequest(true, false);
					break;
				default:
					// this point should never be reached. 
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId="System.NotImplementedException..ctor(System.String)")]
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InterCompanySettlementRequest":
					this.InterCompanySettlementRequest = (InterCompanySettlementRequestEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				default:
					// Names other than the two relations are passed to the partial hook. An
					// unknown name is not an error here.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations for field of type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection rather than throwing.
			switch(fieldName)
			{
				case "InterCompanySettlementRequest":
					toReturn.Add(Relations.InterCompanySettlementRequestEntityUsingIcrId);
					break;
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				default: break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / singleway from the current instance. Is used
		/// by the duplication logic, so it can detect which fields should be duplicated when a new instance is created for recursive duplication.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case "InterCompanySettlementRequest":
				case "Company":
				default:
					// The counter is always zero, so every property name, known or not, is passed
					// to the base class.
					if(numberOfOneWayRelations == 0) { return base.CheckOneWayRelations(propertyName); }
					break;
			}
			return false;
		}
		
		/// <summary>Sets the related entity property to the entity specified. For singleton relations, this is the only sensible method to use
		/// to set related entities for a property, for the other side use SetRelatedEntity / SetRelatedEntityProperty.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">name of the related entity field to set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InterCompanySettlementRequest":
					SetupSyncInterCompanySettlementRequest(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified. For singleton relations, this is the only sensible method to use
		/// to unset related entities for a property.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the related entity field to unset</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InterCompanySettlementRequest":
					// Unsetting from the other side also resets the foreign key field, so the key
					// does not keep pointing at the detached entity.
					DesetupSyncInterCompanySettlementRequest(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities amidst possible compound related entity structures related to this entity that depend on this entity so have to be fetched first. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entities amidst possible compound related entity structures related to this entity on which this entity is depending on so have to be saved first. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// These are the entities this one depends on. They are returned so they are saved
			// before this entity, which needs their keys in its foreign key fields. Null members
			// are skipped.
			if(_interCompanySettlementRequest!=null)
			{
				toReturn.Add(_interCompanySettlementRequest);
			}
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			return toReturn;
		}
		/// <summary>Gets a list of all entities amidst possible compound related entity structures related to this entity which should be saved after this entity was saved.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes this entity using the standard .NET binary serialization built into the base class. </summary>
		/// <param name="info">Serialization info object to write the serialized data to</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for its related entities, so they are
				// not carried along with it. The keys here must match the names read in the
				// deserialization constructor.
				info.AddValue("_interCompanySettlementRequest", (!this.MarkedForDeletion?_interCompanySettlementRequest:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity, for deserialization support</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InterCompanySettlementValidationRelations().GetAllRelations();
		}

		/// <summary>Gets the predicate expression to use as a filter for the related entity of type 'InterCompanySettlementRequestEntity' using relation 'InterCompanySettlementRequestEntityUsingIcrId'</summary>
		/// <returns>The relation predicate bucket which filters on the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInterCompanySettlementRequest() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InterCompanySettlementRequestFields.IcrId, null, ComparisonOperator.Equal, this.IcrId));

			return bucket;
		}

		/// <summary>Gets the predicate expression to use as a filter for the related entity of type 'CompanyEntity' using relation 'CompanyEntityUsingCmpId'</summary>
		/// <returns>The relation predicate bucket which filters on the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));

			return bucket;
		}
		
		/// <summary>Creates the override entity fields object.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InterCompanySettlementValidationEntityFactory));
		}
		/// <summary>Adds the member collections to queue, which are all the queues of the enumerable member collections</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets from queue the member collections, which are all the queues of the enumerative member collections</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this instance has member entity collections with contents</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Determines whether this instance should initialize member entity collections</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Gets the related data as a dictionary of key-value pairs, with as key the name used in GetMemberFieldInformation() and as value the actual value.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, and their values are null when no related entity is
			// set.
			toReturn.Add("InterCompanySettlementRequest", _interCompanySettlementRequest);
			toReturn.Add("Company", _company);
			return toReturn;
		}
		#region Custom Property Hashtable Setup

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty table per field, keyed by field name, so a lookup by any field
			// name finds an entry.
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CompanyName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Errors", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IcrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		
		#region Included Code
		
		#endregion
		
		#region Custom Methods
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();	// inject dependencies
					
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers			
		
			// __LLBLGENPRO_USER_CODE_REGION_END			
						

			OnInitClassMembersComplete();
		}
		#endregion

		
		#region Included Code
		#endregion
		

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>Removes the sync logic for member _interCompanySettlementRequest</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInterCompanySettlementRequest(bool signalRelatedEntity, bool resetFKFields)
		{			
			 PerformDesetupSyncRelatedEntity( _interCompanySettlementRequest, new PropertyChangedEventHandler( OnInterCompanySettlementRequestPropertyChanged ), "InterCompanySettlementRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInterCompanySettlementValidationRelations.InterCompanySettlementRequestEntityUsingIcrIdStatic, true, signalRelatedEntity, "InterCompanySettlementValidations", resetFKFields, new int[] { (int)InterCompanySettlementValidationFieldIndex.IcrId } );		
			_interCompanySettlementRequest = null;
		}

		/// <summary>Sets up the sync logic for member _interCompanySettlementRequest</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <remarks>Don't use this function directly. It's used by the entity framework.</remarks>
		private void SetupSyncInterCompanySettlementRequest(IEntityCore relatedEntity)
		{
			// This compares references. Assigning the entity that is already set does nothing, so
			// no handlers are attached twice.
			if(_interCompanySettlementRequest!=relatedEntity)
			{		
				// The old entity is detached first, so its property-changed handler is removed
				// before the member is replaced.
				DesetupSyncInterCompanySettlementRequest(true, true);
				_interCompanySettlementRequest = (InterCompanySettlementRequestEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _interCompanySettlementRequest, new PropertyChangedEventHandler( OnInterCompanySettlementRequestPropertyChanged ), "InterCompanySettlementRequest", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInterCompanySettlementValidationRelations.InterCompanySettlementRequestEntityUsingIcrIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of related entity InterCompanySettlementRequest. These events are propagated to this entity.</summary>
		private void OnInterCompanySettlementRequestPropertyChanged( object sender, PropertyChangedEventArgs e ) 
		{
			switch ( e.PropertyName ) 
			{
				default: break;
			}
		}

		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{			
			 PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInterCompanySettlementValidationRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "InterCompanySettlementValidations", resetFKFields, new int[] { (int)InterCompanySettlementValidationFieldIndex.CmpId } );		
			_company = null;
		}

		/// <summary>Sets up the sync logic for member _company</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <remarks>Don't use this function directly. It's used by the entity framework.</remarks>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInterCompanySettlementValidationRelations.CompanyEntityUsingCmpIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of related entity Company. These events are propagated to this entity.</summary>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e ) 
		{
			switch ( e.PropertyName ) 
			{
				default: break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InterCompanySettlementValidationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields object is supplied, a fresh one is created, so the entity always
			// starts with a complete field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Members are initialized after Fields and Validator are set, so injected dependencies
			// and the user hook can use them.
			InitClassMembers();
					

			OnInitialized();
		}

		/// <summary>
		/// Request Core Relations
		/// </summary>
		public static InterCompanySettlementValidationRelations Relations
		{
			// A new relations object is returned on each access, so callers cannot share or change
			// one instance.
			get	{ return new InterCompanySettlementValidationRelations(); }
		}		
		
		/// <summary>
		/// Custom Properties
		/// </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		/// <summary>Returns a new IEntityRelation object, with the related entity object being a clone of a filled entity. When used in combination with a predicate
		/// this can be used to set up prefetch paths that filter on the related entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathInterCompanySettlementRequest 
		{
			get
			{
				// Taking index 0 relies on GetRelationsForField returning exactly one relation for
				// this name. An unknown name returns an empty collection, which would fail here.
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InterCompanySettlementRequestEntityFactory))), (IEntityRelation)GetRelationsForField("InterCompanySettlementRequest")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InterCompanySettlementValidationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InterCompanySettlementRequestEntity, 0, null, null, null, null, "InterCompanySettlementRequest", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, with the related entity object being a clone of a filled entity. When used in combination with a predicate
		/// this can be used to set up prefetch paths that filter on the related entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany 
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InterCompanySettlementValidationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>
		/// Custom entity type Properties
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>
		/// Custom Entity field Properties
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>
		/// Custom Entity field Properties of type
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The CmpId property of the Entity InterCompanySettlementValidation<br/><br/></summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)InterCompanySettlementValidationFieldIndex.CmpId, true); }
			set	{ SetValue((int)InterCompanySettlementValidationFieldIndex.CmpId, value); }
		}

		/// <summary>The CompanyName property of the Entity InterCompanySettlementValidation<br/><br/></summary>
		public virtual System.String CompanyName
		{
			get { return (System.String)GetValue((int)InterCompanySettlementValidationFieldIndex.CompanyName, true); }
			set	{ SetValue((int)InterCompanySettlementValidationFieldIndex.CompanyName, value); }
		}

		/// <summary>The CoyId property of the Entity InterCompanySettlementValidation<br/><br/></summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)InterCompanySettlementValidationFieldIndex.CoyId, true); }
			set	{ SetValue((int)InterCompanySettlementValidationFieldIndex.CoyId, value); }
		}

		/// <summary>The Errors property of the Entity InterCompanySettlementValidation<br/><br/></summary>
		public virtual System.String Errors
		{
			get { return (System.String)GetValue((int)InterCompanySettlementValidationFieldIndex.Errors, true); }
			set	{ SetValue((int)InterCompanySettlementValidationFieldIndex.Errors, value); }
		}

		/// <summary>The IcrId property of the Entity InterCompanySettlementValidation<br/><br/></summary>
		public virtual System.String IcrId
		{
			get { return (System.String)GetValue((int)InterCompanySettlementValidationFieldIndex.IcrId, true); }
			set	{ SetValue((int)InterCompanySettlementValidationFieldIndex.IcrId, value); }
		}

		/// <summary>The Rowguid property of the Entity InterCompanySettlementValidation<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InterCompanySettlementValidationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InterCompanySettlementValidationFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'InterCompanySettlementRequestEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual InterCompanySettlementRequestEntity InterCompanySettlementRequest
		{
			get { return _interCompanySettlementRequest; }
			set
			{
				// During deserialization the entity is wired directly. The navigator path, which
				// also updates the other side of the relation, is skipped.
				if(this.IsDeserializing)
				{
					SetupSyncInterCompanySettlementRequest(value);
				}
				else
				{
					// The navigator keeps both sides in step. It updates this reference and the
					// related entity's "InterCompanySettlementValidations" side.
					SetSingleRelatedEntityNavigator(value, "InterCompanySettlementValidations", "InterCompanySettlementRequest", _interCompanySettlementRequest, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InterCompanySettlementValidations", "Company", _company, true); 
				}
			}
		}

		/// <summary>Returns a value indicating what kind of inheritance structure is present for this Entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{ 
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if the entity is a subtype of another entity in a hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the EntityType enum element which represents the current entity, which are all the elements of
		/// the EntityType enum. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InterCompanySettlementValidationEntity; } 
		}

		/// <summary> Initialized the the Entity after its construction. Not called for DataRow / Data / Linq constructors.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets / sets whether this entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips, not on every
				// assignment.
				if(_isValid != value)
				{
					_isValid = value;
					// The handler is copied to a local first, so a subscriber removed between the
					// null check and the call cannot cause a null invocation.
					EventHandler handler = ValidationChanged;
					if(handler != null)
					{
						handler(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules of this entity and records their errors on the fields.</summary>
		/// <returns>true if the entity has no field errors, false otherwise</returns>
		public bool ValidateThis()
		{
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string message = rule.Value();
				// A rule reports success with a null or empty string. Any other string becomes the
				// error text for the field named by the rule's key.
				if(!string.IsNullOrEmpty(message))
				{
					this.SetEntityFieldError(rule.Key, message, false);
					// The property-changed notification lets bound error displays pick up the new
					// field error.
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity depends on every recorded field error, not only those from the rules above.
			// Errors set through SetRelatedEntityFieldError or earlier runs also count, because
			// this method does not clear them.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created / updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each call, so one must be
			// registered before any save that does not bypass auditing.
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are filled only for new entities. Updated fields are filled on
				// every save, including the first. Fields are matched by the end of their name, so
				// any field whose name ends in one of these suffixes is affected.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// If the current user has no id, the field keeps its existing value rather
						// than being set to null.
						if(userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets / sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a primary key for new entities before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With the bypass set, audit fields keep whatever values the caller put there.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Audit fields are set before validation, so rules see the audit values that will be
			// saved. A failure throws, which stops the save; nothing after this point runs.
			if(!ValidateThis())
			{
				StringBuilder errorText = new StringBuilder();
				// This is null-checked because ValidateThis also treats a null error collection as
				// valid.
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> fieldError in this.DataErrorInfoErrorsPerField)
					{
						// Each field error goes on its own line after the fixed message. For two
						// errors "A" and "B", the text ends with a newline, "A", a newline and
						// "B".
						errorText.Append(Environment.NewLine);
						errorText.Append(fieldError.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorText.ToString(), this);
			}
			// This step runs after validation, so an entity that fails validation throws before
			// any key is generated.
			if(this.IsNew)
			{
				IEntity2 entity = this;
				// A key is generated only for a new entity with exactly one primary key field that
				// is a string and still null, and only when the key generator accepts the entity.
				// A key set by the caller is never overwritten.
				if(entity.PrimaryKeyFields.Count == 1 && entity.PrimaryKeyFields[0].DataType == typeof(string) && entity.PrimaryKeyFields[0].CurrentValue == null)
				{
					// The key generator is also resolved from the service locator, but only when a
					// key is actually needed.
					IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					if(keyGenerator.IsEvraToStandardIdentifier(entity))
					{
						string primaryKey = keyGenerator.GeneratePrimaryKey(entity);
						entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
					}
				}
			}
		}

		/// <summary>Sets an error on the field specified and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records the same kind of error as the validation rules. It therefore makes the
			// next ValidateThis return false until the error is cleared elsewhere.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string InterCompanySettlementRequest = "InterCompanySettlementRequest";
			public static readonly string Company = "Company";
		}
	}
}
