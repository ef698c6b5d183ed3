using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;


using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RPTReportParameterType'.<br/><br/></summary>
	[Serializable]
	public partial class RPTReportParameterTypeEntity : CommonEntityBase
	{
		#region Validation
		/// <summary>
		/// Rules keyed by field name; each returns an error message, or null or empty when the
		/// field passes. ValidateThis runs every rule, so a rule added here is enforced on save.
		/// </summary>
		Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		#endregion


		private EntityCollection<ReportParameterEntity> _reportParameters;
		private RptreportParameterBaseTypeEntity _rptreportParameterBaseType;
		/// <summary>
		/// Static and shared by every instance; filled once by the static constructor, so these
		/// must not be modified per entity.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Backing field for IsValidEntity; changed only through that property so ValidationChanged
		/// fires once per real state change.
		/// </summary>
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static RPTReportParameterTypeEntity()
		{
			// Must run before any instance exists, because FieldsCustomPropertiesOfType returns
			// the shared dictionary directly and would be null otherwise.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public RPTReportParameterTypeEntity():base("RPTReportParameterTypeEntity")
		{
			// Every constructor funnels through InitClassEmpty so that fields, validator and
			// dependency injection are set up in the same order.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RPTReportParameterTypeEntity(IEntityFields2 fields):base("RPTReportParameterTypeEntity")
		{
			// A null fields argument is allowed; InitClassEmpty then creates a fresh field set.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RPTReportParameterTypeEntity</param>
		public RPTReportParameterTypeEntity(IValidator validator):base("RPTReportParameterTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="rrtId">PK value for RPTReportParameterType which data should be fetched into this RPTReportParameterType object</param>
		public RPTReportParameterTypeEntity(System.String rrtId):base("RPTReportParameterTypeEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which row to fetch; it does not load data, and it is
			// assigned after initialization so the fields object already exists.
			this.RrtId = rrtId;
		}

		/// <summary> CTor</summary>
		/// <param name="rrtId">PK value for RPTReportParameterType which data should be fetched into this RPTReportParameterType object</param>
		/// <param name="validator">The custom validator object for this RPTReportParameterTypeEntity</param>
		public RPTReportParameterTypeEntity(System.String rrtId, IValidator validator):base("RPTReportParameterTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.RrtId = rrtId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
 		[EditorBrowsable(EditorBrowsableState.Never)]
 		protected RPTReportParameterTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the base class carries related data itself, so these members
			// are read only in the other modes; this must mirror GetObjectData exactly.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_reportParameters = (EntityCollection<ReportParameterEntity>)info.GetValue("_reportParameters", typeof(EntityCollection<ReportParameterEntity>));
				_rptreportParameterBaseType = (RptreportParameterBaseTypeEntity)info.GetValue("_rptreportParameterBaseType", typeof(RptreportParameterBaseTypeEntity));
				// The base type entity is null when it was not set or when the entity was marked
				// for deletion at serialization time.
				if(_rptreportParameterBaseType!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription has to be
					// rewired after deserialization.
					_rptreportParameterBaseType.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				// Lets the runtime restore field metadata that is not part of the serialized
				// stream.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field has been changed. The entity referenced by the FK field is desync'ed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((RPTReportParameterTypeFieldIndex)fieldIndex)
			{
				// Changing the RpbId foreign key makes a loaded base type entity stale, so it is
				// detached without resetting the FK value that was just set.
				case RPTReportParameterTypeFieldIndex.RpbId:
					DesetupSyncRptreportParameterBaseType(true, false);
					break;

				default:
					// Any other field is handled by the base class, which does nothing for non-FK
					// fields.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{

				case "RptreportParameterBaseType":
					// Goes through the property setter, so the two-way sync with the base type
					// entity is set up.
					this.RptreportParameterBaseType = (RptreportParameterBaseTypeEntity)entity;
					break;
				case "ReportParameters":
					// A one-to-many link: the entity is appended, and the getter creates the
					// collection if it does not exist yet.
					this.ReportParameters.Add((ReportParameterEntity)entity);
					break;

				default:
					{
						// Unknown names are passed to a partial hook so hand-written code can
						// handle extra navigators.
						this.OnSetRelatedEntityProperty(propertyName, entity);
					}
					break;
			}
		}

		/// <summary>Gets the relations collection of the FK relations for the property with the name propertyName. If the navigator for this relatedEntity isn't dependent
		/// on multiple fields of this entity for it's relation, it throws an ORMMultiFieldRelationException.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection for all relations for fields of the entity but not for it's referenced entities</returns>
		/// <exception cref="ORMMultiFieldRelationException">If the navigator isn't available or if the navigator isn't dependent on a single field</exception>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// Returns an empty collection for an unknown name; the prefetch path properties index [0]
		/// and so depend on the two names below staying valid.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
			
				case "RptreportParameterBaseType":
					toReturn.Add(Relations.RptreportParameterBaseTypeEntityUsingRpbId);
					break;
				case "ReportParameters":
					toReturn.Add(Relations.ReportParameterEntityUsingRrtId);
					break;

				default:
					break;
			}
			return toReturn;
		}		


		/// <summary>This method will check with which entities this entity has a one-way relation with which are set and NOT marked for deletion. If so, it will throw an exception</summary>
		/// <param name="propertyName">Name of the property with which relations are there which can be one way checked. If string.Empty or null then all Dependent entities are checked for 1:n one-way relations filled </param>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMRelationNotMetPersistenceException">a relation with the related entity specified has not been met, e.g.
		/// because no value was assigned to the related entity's PK field mapped onto this entity's FK field</exception>
		/// <remarks>Always called in the save routine routines.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// There are no one-way relations on this entity, so the count stays zero and the
			// result comes from the base check alone.
			int numberOfOneWayRelationsWithNoIDSet = 0;
			switch(propertyName)
			{
				// Null means check all relations; a specific name is always passed straight to the
				// base.
				case null:
					return ((numberOfOneWayRelationsWithNoIDSet > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "RptreportParameterBaseType":
					// Sets the many-to-one side with sync, which detaches any previous base type
					// first.
					SetupSyncRptreportParameterBaseType(relatedEntity);
					break;
				case "ReportParameters":
					this.ReportParameters.Add((ReportParameterEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "RptreportParameterBaseType":
					// Detaches the base type and resets the FK fields, but does not signal it
					// back, to avoid a loop while the other side is already unsetting.
					DesetupSyncRptreportParameterBaseType(false, true);
					break;
				case "ReportParameters":
					// The collection removal signals the many-to-one side only when the caller
					// asks for it.
					this.PerformRelatedEntityRemoval(this.ReportParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity is saved first, and its report parameters reference it; the list is
			// empty because collections are handled through GetMemberEntityCollections.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_rptreportParameterBaseType!=null)
			{
				// The base type owns the RpbId key, so in a recursive save it must be persisted
				// before this entity.
				toReturn.Add(_rptreportParameterBaseType);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ReportParameters);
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
				// Empty collections and entities marked for deletion are written as null to keep
				// the stream small and avoid sending related data along with a delete.
				info.AddValue("_reportParameters", ((_reportParameters!=null) && (_reportParameters.Count>0) && !this.MarkedForDeletion)?_reportParameters:null);
				info.AddValue("_rptreportParameterBaseType", (!this.MarkedForDeletion?_rptreportParameterBaseType:null));
			}
			// Base data is written last, after the members, matching the order read back in the
			// deserialization constructor.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RPTReportParameterTypeRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ReportParameter' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoReportParameters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Fetches parameters whose RrtId equals this key; with a null key the predicate
			// matches no rows saved with a key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportParameterFields.RrtId, null, ComparisonOperator.Equal, this.RrtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'RptreportParameterBaseType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRptreportParameterBaseType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RptreportParameterBaseTypeFields.RpbId, null, ComparisonOperator.Equal, this.RpbId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory cache returns a shared instance rather than allocating one per call.
			return EntityFactoryCache2.GetEntityFactory(typeof(RPTReportParameterTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: base members first, then this one.
			collectionsQueue.Enqueue(this._reportParameters);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same position as it was enqueued; a mismatched order would put a
			// collection of the wrong type here.
			this._reportParameters = (EntityCollection<ReportParameterEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Non-null counts as populated even when the collection has no items.
			toReturn |=(this._reportParameters != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag per collection, in the same order; false leaves the slot null so that no
			// empty collection is created.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ReportParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportParameterEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("RptreportParameterBaseType", _rptreportParameterBaseType);
			toReturn.Add("ReportParameters", _reportParameters);
			return toReturn;
		}

		private void DesetupSyncRptreportParameterBaseType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and tells the runtime that the RpbId field
			// belongs to this relation, so it can reset it if asked.
			base.PerformDesetupSyncRelatedEntity( _rptreportParameterBaseType, new PropertyChangedEventHandler( OnRptreportParameterBaseTypePropertyChanged ), "RptreportParameterBaseType", StaticRPTReportParameterTypeRelations.RptreportParameterBaseTypeEntityUsingRpbIdStatic, true, signalRelatedEntity, "RPTReportParameterTypes", resetFKFields, new int[] { (int)RPTReportParameterTypeFieldIndex.RpbId } );
			// Cleared after the call, because the base method still needs the old reference to
			// unhook it.
			_rptreportParameterBaseType = null;
		}
		
		/// <summary>setups the sync logic for member _rptreportParameterBaseType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRptreportParameterBaseType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids detaching and reattaching
			// the handler.
			if(_rptreportParameterBaseType!=relatedEntity)
			{		
				// The old entity is detached and its FK reset before the new one is stored, so no
				// handler stays attached to it.
				DesetupSyncRptreportParameterBaseType(true, true);
				_rptreportParameterBaseType = (RptreportParameterBaseTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _rptreportParameterBaseType, new PropertyChangedEventHandler( OnRptreportParameterBaseTypePropertyChanged ), "RptreportParameterBaseType", StaticRPTReportParameterTypeRelations.RptreportParameterBaseTypeEntityUsingRpbIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property change notifications which are sent from directly related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnRptreportParameterBaseTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the base type is mirrored here yet; the switch is a hook point for
			// that.
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Runs before OnInitClassMembersComplete so partial-class code sees injected
			// dependencies.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RPTReportParameterTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be set before anything reads a property; without them, GetValue has no
			// storage.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

 			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Custom Property Hashtable Setup
 
		/// <summary> Initializes all hashtables for the 'custom property' functionality for this Entity. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// Every field gets an empty dictionary, so lookups by known field name succeed and
			// simply return no properties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RpbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtAllowdefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtAltDialog", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtBaseParamId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtBaseType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtEnabled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtFullDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtSpindex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtSpparameter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtSubType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RtBaseType", fieldHashtable);
		}
		#endregion

		#region Class Property Declarations

		/// <summary>Gets the custom properties hashtable per field for this entity. If a field is specified which isn't present in the hashtable, the field is valid but has no
		/// custom properties.</summary>
		/// <remarks>The outer dictionary has as key the fieldname, the Dictionary value has as its key the property name and as its value the property value.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Returns the custom properties hashtable per field for this entity instance. If a field is specified which isn't present in the hashtable, the field is valid but has no
		/// custom properties.</summary>
		/// <remarks>The outer dictionary has as key the fieldname, the Dictionary value has as its key the property name and as its value the property value.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties; }
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static RPTReportParameterTypeRelations Relations { get { return new RPTReportParameterTypeRelations(); } }

		/// <summary> Gets the custom properties hashtable for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ReportParameterEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathReportParameters { get { return new PrefetchPathElement2(new EntityCollection<ReportParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportParameterEntityFactory))), (IEntityRelation)GetRelationsForField("ReportParameters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RPTReportParameterTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ReportParameterEntity, 0, null, null, null, null, "ReportParameters", RelationType.OneToMany ); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RptreportParameterBaseType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRptreportParameterBaseType { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RptreportParameterBaseTypeEntityFactory))), (IEntityRelation)GetRelationsForField("RptreportParameterBaseType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RPTReportParameterTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RptreportParameterBaseTypeEntity, 0, null, null, null, null, "RptreportParameterBaseType", RelationType.ManyToOne ); } }



		/// <summary> Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{ 
			get { return RPTReportParameterTypeEntity.CustomProperties;}
		}



		/// <summary>The Rowguid property of the Entity RPTReportParameterType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterType"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)RPTReportParameterTypeFieldIndex.Rowguid, true);}
			set	{ SetValue((int)RPTReportParameterTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>The RpbId property of the Entity RPTReportParameterType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterType"."RpbId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 3.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RpbId
		{
			get { return (System.String)GetValue((int)RPTReportParameterTypeFieldIndex.RpbId, true);}
			set	{ SetValue((int)RPTReportParameterTypeFieldIndex.RpbId, value); }
		}

		/// <summary>The RrtAllowdefault property of the Entity RPTReportParameterType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterType"."RrtAllowdefault".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean RrtAllowdefault
		{
			get { return (System.Boolean)GetValue((int)RPTReportParameterTypeFieldIndex.RrtAllowdefault, true);}
			set	{ SetValue((int)RPTReportParameterTypeFieldIndex.RrtAllowdefault, value); }
		}

		/// <summary>The RrtAltDialog property of the Entity RPTReportParameterType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterType"."RrtAltDialog".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RrtAltDialog
		{
			get { return (System.String)GetValue((int)RPTReportParameterTypeFieldIndex.RrtAltDialog, true);}
			set	{ SetValue((int)RPTReportParameterTypeFieldIndex.RrtAltDialog, value); }
		}

		/// <summary>The RrtBaseParamId property of the Entity RPTReportParameterType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterType"."RrtBaseParamId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RrtBaseParamId
		{
			get { return (System.String)GetValue((int)RPTReportParameterTypeFieldIndex.RrtBaseParamId, true);}
			set	{ SetValue((int)RPTReportParameterTypeFieldIndex.RrtBaseParamId, value); }
		}

		/// <summary>The RrtBaseType property of the Entity RPTReportParameterType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterType"."RrtBaseType".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean RrtBaseType
		{
			get { return (System.Boolean)GetValue((int)RPTReportParameterTypeFieldIndex.RrtBaseType, true);}
			set	{ SetValue((int)RPTReportParameterTypeFieldIndex.RrtBaseType, value); }
		}

		/// <summary>The RrtDefault property of the Entity RPTReportParameterType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterType"."RrtDefault".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RrtDefault
		{
			get { return (System.String)GetValue((int)RPTReportParameterTypeFieldIndex.RrtDefault, true);}
			set	{ SetValue((int)RPTReportParameterTypeFieldIndex.RrtDefault, value); }
		}

		/// <summary>The RrtEnabled property of the Entity RPTReportParameterType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterType"."RrtEnabled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean RrtEnabled
		{
			get { return (System.Boolean)GetValue((int)RPTReportParameterTypeFieldIndex.RrtEnabled, true);}
			set	{ SetValue((int)RPTReportParameterTypeFieldIndex.RrtEnabled, value); }
		}

		/// <summary>The RrtFullDesc property of the Entity RPTReportParameterType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterType"."RrtFullDesc".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RrtFullDesc
		{
			get { return (System.String)GetValue((int)RPTReportParameterTypeFieldIndex.RrtFullDesc, true);}
			set	{ SetValue((int)RPTReportParameterTypeFieldIndex.RrtFullDesc, value); }
		}

		/// <summary>The RrtId property of the Entity RPTReportParameterType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterType"."RrtId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, true, false</remarks>
		public virtual System.String RrtId
		{
			get { return (System.String)GetValue((int)RPTReportParameterTypeFieldIndex.RrtId, true);}
			set	{ SetValue((int)RPTReportParameterTypeFieldIndex.RrtId, value); }
		}

		/// <summary>The RrtSpindex property of the Entity RPTReportParameterType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterType"."RrtSpindex".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> RrtSpindex
		{
			get { return (Nullable<System.Int32>)GetValue((int)RPTReportParameterTypeFieldIndex.RrtSpindex, false);}
			set	{ SetValue((int)RPTReportParameterTypeFieldIndex.RrtSpindex, value); }
		}

		/// <summary>The RrtSpparameter property of the Entity RPTReportParameterType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterType"."RrtSpparameter".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RrtSpparameter
		{
			get { return (System.String)GetValue((int)RPTReportParameterTypeFieldIndex.RrtSpparameter, true);}
			set	{ SetValue((int)RPTReportParameterTypeFieldIndex.RrtSpparameter, value); }
		}

		/// <summary>The RrtSubType property of the Entity RPTReportParameterType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterType"."RrtSubType".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean RrtSubType
		{
			get { return (System.Boolean)GetValue((int)RPTReportParameterTypeFieldIndex.RrtSubType, true);}
			set	{ SetValue((int)RPTReportParameterTypeFieldIndex.RrtSubType, value); }
		}

		/// <summary>The RrtType property of the Entity RPTReportParameterType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterType"."RrtType".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RrtType
		{
			get { return (System.String)GetValue((int)RPTReportParameterTypeFieldIndex.RrtType, true);}
			set	{ SetValue((int)RPTReportParameterTypeFieldIndex.RrtType, value); }
		}

		/// <summary>The RrtUpdatedBy property of the Entity RPTReportParameterType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterType"."RrtUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RrtUpdatedBy
		{
			get { return (System.String)GetValue((int)RPTReportParameterTypeFieldIndex.RrtUpdatedBy, true);}
			set	{ SetValue((int)RPTReportParameterTypeFieldIndex.RrtUpdatedBy, value); }
		}

		/// <summary>The RrtUpdatedOn property of the Entity RPTReportParameterType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterType"."RrtUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RrtUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)RPTReportParameterTypeFieldIndex.RrtUpdatedOn, true);}
			set	{ SetValue((int)RPTReportParameterTypeFieldIndex.RrtUpdatedOn, value); }
		}

		/// <summary>The RtBaseType property of the Entity RPTReportParameterType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "RPTReportParameterType"."RtBaseType".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean RtBaseType
		{
			get { return (System.Boolean)GetValue((int)RPTReportParameterTypeFieldIndex.RtBaseType, true);}
			set	{ SetValue((int)RPTReportParameterTypeFieldIndex.RtBaseType, value); }
		}




		/// <summary>Represents the navigator to the collection of ReportParameters (EntityContainedTypeCollection)</summary>
		[TypeContainedAttribute(typeof(ReportParameterEntity))]
		public virtual EntityCollection<ReportParameterEntity> ReportParameters
		{
			// Created lazily on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<ReportParameterEntity, ReportParameterEntityFactory>("RPTReportParameterType", true, false, ref _reportParameters); }
		}


		/// <summary>Represents the navigator to the related entity of type 'RptreportParameterBaseType'</summary>
		[Browsable(false)]
		public virtual RptreportParameterBaseTypeEntity RptreportParameterBaseType
		{
			get { return _rptreportParameterBaseType; }
			// During deserialization sync is set up directly, because the full navigator logic
			// would touch related state that is not restored yet.
			set { if(this.IsDeserializing) { SetupSyncRptreportParameterBaseType(value);} else {SetSingleRelatedEntityNavigator(value, "RPTReportParameterTypes", "RptreportParameterBaseType", _rptreportParameterBaseType, true); } }
		}
		/// <summary>Indicates the place of this entity in an inheritance hierarchy.</summary>
		/// <remarks>If the value returned is 'InUse' the property IsSubType is updated to reflect if this instance is a subtype in hierarchy.
		/// Inheritance
		/// hierarchies are non changing in LLBLGen Pro runtime, so your code can rely on the fact when this property returns InUse or None, it will continue to do so
		/// during the lifetime of the application.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Indicates whether this entity is a subtype within an inheritance hierarchy.</summary>
		/// <remarks>Only useful when property LLBLGenProIsInHierarchyOfType returns a value != None. While LLBLGenProIsInHierarchyOfType is static and isn't updated during
		/// the lifetime, this property determines for each instance of this class whether it is a subtype in the hierarchy. Make sure you check LLBLGenProIsInHierarchyOfType first
		/// before checking IsSubType.
		/// </remarks>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false; }
		}

		/// <summary>Returns the EntityType value of this entity.</summary>
		/// <remarks>Marked as Browsable false to avoid the Intellisense to suggest it as a possible entity property</remarks>
		[Browsable(false), XmlIgnore]
		protected override Int32 LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RPTReportParameterTypeEntity; }
		}

		#endregion
	}
}
