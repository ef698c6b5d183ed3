using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	[Serializable]
	public class IncManDetConditionEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private IncManReportEntity _incManReport;
		private IncManStatAnalEntity _incManStatAnal;

		/// <summary>
		/// These static dictionaries are shared by every instance and filled once by the static
		/// constructor. The per-field dictionaries start empty.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMemberDeclarations
		private bool _isValid;
		// __LLBLGENPRO_USER_CODE_REGION_END

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END
        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static IncManDetConditionEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public IncManDetConditionEntity():base("IncManDetConditionEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <remarks>For framework usage. </remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public IncManDetConditionEntity(IEntityFields2 fields):base("IncManDetConditionEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this IncManDetConditionEntity</param>
		public IncManDetConditionEntity(IValidator validator):base("IncManDetConditionEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="idcId">PK value for IncManDetCondition which data should be fetched into this IncManDetConditionEntity object</param>
		public IncManDetConditionEntity(System.String idcId):base("IncManDetConditionEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, so it lands in the freshly created fields.
			IdcId = idcId;
		}
				
		/// <summary> CTor</summary>
		/// <param name="idcId">PK value for IncManDetCondition which data should be fetched into this IncManDetConditionEntity object</param>
		/// <param name="validator">The custom validator object for this IncManDetConditionEntity</param>
		public IncManDetConditionEntity(System.String idcId, IValidator validator):base("IncManDetConditionEntity")
		{
			InitClassEmpty(validator, null);
			IdcId = idcId;
		}
		
		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected IncManDetConditionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            _validationRules = new Dictionary<string, Func<string>>();
			// This condition must match the one in GetObjectData. Under Fast optimization the
			// related entities were never written, so reading them here would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{ 
				// AfterSave is hooked again because event subscriptions do not survive
				// serialization.
				_incManReport = (IncManReportEntity)info.GetValue("_incManReport", typeof(IncManReportEntity));
				if(_incManReport!=null)
				{
					_incManReport.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_incManStatAnal = (IncManStatAnalEntity)info.GetValue("_incManStatAnal", typeof(IncManStatAnalEntity));
				if(_incManStatAnal!=null)
				{
					_incManStatAnal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after both related entities have been restored, so it can see
				// them.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				
				
				// __LLBLGENPRO_USER_CODE_REGION_END	
			}
		}

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// The keys must match the entity's field names, because lookups are by name.
			_fieldsCustomProperties.Add("IadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdcValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		#region Overridden Entity Methods
		#region OnPerformDesyncSetupFKFieldChange
		/// <summary> Handles the De-setup (if needed) of synchronization of relations which are based on FK fields which
		/// have been mapped onto entityfields in this entity when the value of the field is changed. </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
			// When an FK field changes, only the matching related object is detached. The FK is
			// not reset (resetFKFields false), so the value just assigned stays, while the related
			// entity is still signalled.
			switch((IncManDetConditionFieldIndex)fieldIndex)
			{
				case IncManDetConditionFieldIndex.IadId:
					DesetupSyncIncManStatAnal(true, false);
					break;
				case IncManDetConditionFieldIndex.ImrId:
					DesetupSyncIncManReport(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
        }
		#endregion 

		#region SetRelatedEntityProperty
		/// <summary>Sets the related entity property to the entity specified. If the propertyname is "Parent", the relatedEntity is set
		/// as the parent of this entity.</summary>
		/// <param name="propertyName">Name of the property according to which the entity has to be set</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Don't use this method directly, but use the method associated with the property generated for this purpose, set on the correct Entity class</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names other than the two navigators go to the OnSetRelatedEntityProperty hook.
			switch(propertyName)
			{
				case "IncManReport":
					IncManReport = (IncManReportEntity)entity;
					break;
				case "IncManStatAnal":
					IncManStatAnal = (IncManStatAnalEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		#endregion
		#region GetRelationsForFieldOfType
		/// <summary> Gets the relations for field of.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn=new RelationCollection();
			switch(fieldName)
			{
				case "IncManReport":
					toReturn.Add(Relations.IncManReportEntityUsingImrId);
					break;
				case "IncManStatAnal":
					toReturn.Add(Relations.IncManStatAnalEntityUsingIadId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		#endregion
		#region CheckOneWayRelations
		/// <summary> Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity adds no one-way relations of its own, so the answer for null
					// comes from the base alone.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		#endregion

		#region SetRelatedEntity Handlers
		/// <summary> Sets the related entity.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">The name of the property that has to be used to set the related entity.</param>
		
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "IncManReport":
					SetupSyncIncManReport(relatedEntity);
					break;
				case "IncManStatAnal":
					SetupSyncIncManStatAnal(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">The name of the property that has to be used to unset the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne"></param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "IncManReport":
					// Called from the related side, so it is not signalled back, which avoids a
					// loop. The FK field is reset because the link is gone.
					DesetupSyncIncManReport(false, true);
					break;
				case "IncManStatAnal":
					DesetupSyncIncManStatAnal(false, true);
					break;
				default:
					break;
			}
		}
		#endregion

		/// <summary>Gets a list of all entities, contained in fields of this entity, which depend on the save action of this entity therefor needed to
		/// be saved first.</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities, contained in fields of this entity, which are dependent on this entity therefor needed
		/// to be saved after this entity.</summary>
		/// <returns>List with dependent entities of this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are listed whenever they are present. Null references are
			// skipped, so an unlinked entity yields an empty list.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_incManReport!=null)
			{
				toReturn.Add(_incManReport);
			}
			if(_incManStatAnal!=null)
			{
				toReturn.Add(_incManStatAnal);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with member entity collections of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
	
		#region GetObjectData
		/// <summary>GetObjectData implementation, used by the CLR serialization engine.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// When the entity is marked for deletion, null is written in place of the related
			// entities, so a deserialized copy comes back without them.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{ 
				info.AddValue("_incManReport", (!this.MarkedForDeletion?_incManReport:null));
				info.AddValue("_incManStatAnal", (!this.MarkedForDeletion?_incManStatAnal:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				
				
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}
		#endregion
		/// <summary> Creates the filter for the entity collection based on the value of the corresponding FK field</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCIadId()
        {
			IPredicateExpression filter = new PredicateExpression();
			// The filter uses the current value of the field at index 0, not the IadId property
			// getter.
			filter.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManDetConditionFields.IadId == this.Fields.GetCurrentValue(0));
			return filter;
		}
	
		/// <summary>Retrieves all related entities which have a FK relation to this entity, the referencing entities</summary>
		/// <returns>Collection with all entities referencing this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.IncManDetConditionRelations().GetAllRelations();
		}


		/// <summary>Gets all related data objects, was made public for databinding purposes </summary>
		public virtual IRelationPredicateBucket GetRelationInfoIncManReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// If ImrId is null, the predicate compares to null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportFields.ImrId, null, ComparisonOperator.Equal, this.ImrId));
			return bucket;
		}
	
		/// <summary>Gets all related data objects, was made public for databinding purposes </summary>
		public virtual IRelationPredicateBucket GetRelationInfoIncManStatAnal()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// If IadId is null, the predicate compares to null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManStatAnalFields.IadId, null, ComparisonOperator.Equal, this.IadId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object of the type of this entity.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(IncManDetConditionEntityFactory));
		}

		#region MemberEntityCollections QueueMethods
		/// <summary> Adds all non-empty member entity collections to the queue specified. </summary>
		/// <param name="collectionsQueue">The queue to add the populated collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Gets all entity member collections of this entity into the queue specified.</summary>
		/// <param name="collectionsQueue">The queue to get the populated collections into.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has the member entity collections populated.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		#endregion

		#region CreateQueueMemberEntityCollections
		/// <summary> Creates the member entity collections queue. With 'required' flag.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#endregion

		/// <summary>Obtains all related data from the related data object dictionary for the entity to save.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("IncManReport", _incManReport);
			toReturn.Add("IncManStatAnal", _incManStatAnal);
			return toReturn;
		}
		
		#endregion

		#region Custom Entity code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion

		#region Included code
		/// <summary>
		/// Names all members of the container class which have a well-defined name.
		/// </summary>
		public static class MemberNames
		{
	        /// <summary>Member name IncManReport</summary>
			public static readonly string IncManReport = "IncManReport";
	        /// <summary>Member name IncManStatAnal</summary>
			public static readonly string IncManStatAnal = "IncManStatAnal";
		}
		#endregion
		#region Included Code
		/// <summary> Performs the dependency injection tasks to supply services to this instance once it has been parameterized.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _incManReport</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManReport(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_incManReport, new PropertyChangedEventHandler(OnIncManReportPropertyChanged), "IncManReport", StaticIncManDetConditionRelations.IncManReportEntityUsingImrIdStatic, true, signalRelatedEntity, "IncManDetConditions", resetFKFields, new int[] { (int)IncManDetConditionFieldIndex.ImrId });
			_incManReport = null;
		}

		/// <summary> setups the sync logic for member _incManReport</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManReport(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Otherwise the old link is torn down
			// first, with its FK reset and the old related entity signalled, and only then is the
			// new one attached.
			if(_incManReport!=relatedEntity)
			{
				DesetupSyncIncManReport(true, true);
				_incManReport = (IncManReportEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_incManReport, new PropertyChangedEventHandler(OnIncManReportPropertyChanged), "IncManReport", StaticIncManDetConditionRelations.IncManReportEntityUsingImrIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnIncManReportPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Removes the sync logic for member _incManStatAnal</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncIncManStatAnal(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_incManStatAnal, new PropertyChangedEventHandler(OnIncManStatAnalPropertyChanged), "IncManStatAnal", StaticIncManDetConditionRelations.IncManStatAnalEntityUsingIadIdStatic, true, signalRelatedEntity, "IncManDetConditions", resetFKFields, new int[] { (int)IncManDetConditionFieldIndex.IadId });
			_incManStatAnal = null;
		}

		/// <summary> setups the sync logic for member _incManStatAnal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncIncManStatAnal(IEntityCore relatedEntity)
		{
			if(_incManStatAnal!=relatedEntity)
			{
				DesetupSyncIncManStatAnal(true, true);
				_incManStatAnal = (IncManStatAnalEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_incManStatAnal, new PropertyChangedEventHandler(OnIncManStatAnalPropertyChanged), "IncManStatAnal", StaticIncManDetConditionRelations.IncManStatAnalEntityUsingIadIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnIncManStatAnalPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this IncManDetConditionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields object means a fresh, empty set of fields is created.
			this.Fields = fields ?? CreateFields();
			
			// The validator is assigned before InitClassMembers, so injection and hooks run on a
			// fully set up instance.
			Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		/// <summary>Gets the relations available in the complete relations object collection of this entity's factory</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.IncManDetConditionRelations Relations
		{ 
			// A new relations object is created on every read. Do not compare instances from it.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.IncManDetConditionRelations(); } 
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public new static Dictionary<string, string> CustomProperties 
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a prefetch path element, which will prefetch the related entities of type 'IncManReportEntity' using the relation specified</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManReport
		{
			get
			{
				// Taking [0] relies on GetRelationsForField returning exactly one relation for
				// this name. An unknown name returns an empty collection and would throw here.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManReportEntityFactory))),
							(IEntityRelation)GetRelationsForField("IncManReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetConditionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManReportEntity, 0, null, null, null, null, "IncManReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets a prefetch path element, which will prefetch the related entities of type 'IncManStatAnalEntity' using the relation specified</summary>
		public static IPrefetchPathElement2 PrefetchPathIncManStatAnal
		{
			get
			{
				// Unlike IncManReport, this path is declared one-to-one, matching the hand-written
				// setter of IncManStatAnal.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(IncManStatAnalEntityFactory))),
							(IEntityRelation)GetRelationsForField("IncManStatAnal")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetConditionEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManStatAnalEntity, 0, null, null, null, null, "IncManStatAnal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}
			
		#region CustomPropertyFunctions
		/// <summary>Gets the custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return CustomProperties;}
		}
		/// <summary>Gets the field custom properties.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
				
		/// <summary>Gets the field-specific custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion

		/// <summary> The IadId property of the Entity IncManDetCondition</summary>
		public virtual System.String IadId
		{
			get { return (System.String)GetValue((int)IncManDetConditionFieldIndex.IadId, true); }
			set	{ SetValue((int)IncManDetConditionFieldIndex.IadId, value); }
		}

		/// <summary> The IdcId property of the Entity IncManDetCondition</summary>
		public virtual System.String IdcId
		{
			get { return (System.String)GetValue((int)IncManDetConditionFieldIndex.IdcId, true); }
			set	{ SetValue((int)IncManDetConditionFieldIndex.IdcId, value); }
		}

		/// <summary> The IdcValue property of the Entity IncManDetCondition</summary>
		public virtual Nullable<System.Int32> IdcValue
		{
			get { return (Nullable<System.Int32>)GetValue((int)IncManDetConditionFieldIndex.IdcValue, false); }
			set	{ SetValue((int)IncManDetConditionFieldIndex.IdcValue, value); }
		}

		/// <summary> The ImrId property of the Entity IncManDetCondition</summary>
		public virtual System.String ImrId
		{
			get { return (System.String)GetValue((int)IncManDetConditionFieldIndex.ImrId, true); }
			set	{ SetValue((int)IncManDetConditionFieldIndex.ImrId, value); }
		}

		/// <summary> The Rowguid property of the Entity IncManDetCondition</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)IncManDetConditionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)IncManDetConditionFieldIndex.Rowguid, value); }
		}

		/// <summary> the related entity of type 'IncManReportEntity' which is related to this entity with the relation 'FK_IncManDetCondition_IncManReport', and
		/// which represents the 'n :1 ' side of this relation. When set, the current IncManDetConditionEntity will be related to this
		/// entity of type IncManReportEntity which is stored inside property 'IncManReport'. When this IncManReportEntity is set as the IncManReport property of
		/// an IncManDetConditionEntity instance, this IncManDetConditionEntity will be added to the collection of related IncManDetConditions in the related entity.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManReportEntity IncManReport 
		{
			get { return _incManReport; }
			set	
			{ 
				// During deserialization the navigator is bypassed and only the sync is rebuilt,
				// because the other side is restored by its own deserialization.
				if(this.IsDeserializing)
				{
					SetupSyncIncManReport(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "IncManDetConditions", "IncManReport", _incManReport, true); 
				}
			}
		}

		/// <summary> the related entity of type 'IncManStatAnalEntity' which is related to this entity with the relation 'FK_IncManDetCondition_IncManStatAnal'.
		/// When set, the current IncManDetConditionEntity will be related to this entity of type IncManStatAnalEntity which is stored inside property 'IncManStatAnal'.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManStatAnalEntity IncManStatAnal 
		{
			get { return _incManStatAnal; }
			set	
			{ 
				// During deserialization the other side is also told, because the normal path at
				// 640 is skipped.
				if(this.IsDeserializing)
				{
					SetupSyncIncManStatAnal(value);
					this.CallSetRelatedEntityDuringDeserialization(value, "IncManDetConditions");
				}
				else
				{
					// This one-to-one link is kept by hand. Null detaches it, resets IadId and
					// signals the old entity. PropertyChanged is raised only when something was
					// actually set before.
					if(value==null)
					{
						bool wasSet = (_incManStatAnal!=null);
						DesetupSyncIncManStatAnal(true, true);
						if(wasSet)
						{
							OnPropertyChanged("IncManStatAnal");
						}
					}
					else
					{
						if(_incManStatAnal !=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "IncManDetConditions");
							SetupSyncIncManStatAnal(value);
						}
					}
				}
			}
		}
		
		/// <summary>Gets the InheritanceHierarchyType value which indicates what type of Inheritance this entity is using. Useful in combination with field 'IsSubType'</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{ 
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets the flag which indicates whether this entity is a subtype or not.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>Gets the type of the entity, as a number.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.IncManDetConditionEntity; }
		}

		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	
		#region ValidationLogic
		/// <summary> Occurs when the entity validation state of this entity has changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Gets or sets whether this entity is valid; raises ValidationChanged when the state changes.</summary>
		public bool IsValidEntity 
		{ 
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only on an actual change, not on every assignment.
				if (_isValid != value)
				{
					// State has changed, go for notification
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary> runs the Validate method and returns the result as a boolean</summary>
		public bool ValidateThis()
		{
			// Each rule is keyed by field name and returns an error text. Null or empty means the
			// field passes. Each failing rule records its error and raises PropertyChanged for
			// that field so bound views refresh.
			foreach (KeyValuePair<string, Func<string>> kvp in _validationRules)
			{
				string result = kvp.Value();
				if (!String.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(kvp.Key, result, false);
					this.OnPropertyChanged(kvp.Key);
				}
			}
			// Validity is judged from every recorded field error, not only from the rules run
			// above. A rule that now returns null or empty does not clear an error already stored
			// for its field, so the entity stays invalid until that error is removed elsewhere.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is written. Created* fields are set only while the entity is new,
		/// while Updated* fields are set on every save. When the current user has no UserId, the By
		/// fields keep their value. Times use local DateTime.Now.
		/// </summary>
		private void SetAuditFields()
		{
			// This resolves through the global service locator, so a save fails if no
			// IContextUserService is registered.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			List<string> allFields = this.Fields.GetFieldNames();

			foreach (string fieldName in allFields)
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary> Sets whether the entity needs to run the auto auditing fields method</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Audit fields are filled before validation, so validation rules see the final audit
		/// values. The key is generated only after validation passes, so a rejected save never
		/// takes a key from the generator. Setting ByPassAutoAuditing leaves audit fields exactly
		/// as the caller set them.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
				SetAuditFields();

			// A failed validation throws and aborts the save. The message lists every current
			// field error, each on its own line, including errors set earlier through
			// SetRelatedEntityFieldError.
			if (!ValidateThis())
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> kvp in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine); sb.Append(kvp.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// generate PK
			if (this.IsNew)
			{
				// A key is generated only when all of these hold: the entity is new, it has
				// exactly one primary key field, that field is a string, it is still null, and the
				// generator accepts this entity. A caller-supplied key, even an empty string, is
				// kept as it is.
				if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string))
				{
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator staticObj = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						if (staticObj.IsEvraToStandardIdentifier(this))
						{
							string id = staticObj.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = id;
						}
					}
				}
			}
		}

		/// <summary> if error then sets entity field error </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an externally computed error and raises PropertyChanged, the same way a
			// failing validation rule does. The next ValidateThis then counts it.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion
		#endregion
    }
}
