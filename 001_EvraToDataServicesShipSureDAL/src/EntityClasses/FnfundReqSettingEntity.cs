///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq;

using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FnfundReqSetting'.<br/><br/></summary>
	[Serializable]
	public class FnfundReqSettingEntity : CommonEntityBase
	{
		private FNAttributeLookupEntity _fNAttributeLookup;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;


		#region Custom Property Hashtable Setup
        /// <summary>Initializes the custom property hashtables for the entity type and castable to this entity.</summary>
		static FnfundReqSettingEntity()
		{
			// The static tables are built once per type and shared by all instances. Each field
			// gets its own empty dictionary, and the type-level dictionary stays empty.
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>Initializes a new instance of the <see cref="FnfundReqSettingEntity"/> class.</summary>
		public FnfundReqSettingEntity():base("FnfundReqSettingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="FnfundReqSettingEntity"/> class.</summary>
		/// <param name="fields">Fields object which will be set as the Fields property value in this entity.</param>
		public FnfundReqSettingEntity(IEntityFields2 fields):base("FnfundReqSettingEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> Initializes a new instance of the <see cref="FnfundReqSettingEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this FnfundReqSettingEntity</param>
		public FnfundReqSettingEntity(IValidator validator):base("FnfundReqSettingEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the <see cref="FnfundReqSettingEntity"/> class.</summary>
		/// <param name="frsId">PK value for FnfundReqSetting which data should be fetched into this FnfundReqSetting object</param>
		public FnfundReqSettingEntity(System.String frsId):base("FnfundReqSettingEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which row to fetch. Nothing is loaded until an adapter
			// fetch runs.
			this.FrsId = frsId;
		}
		/// <summary>Initializes a new instance of the <see cref="FnfundReqSettingEntity"/> class.</summary>
		/// <param name="frsId">PK value for FnfundReqSetting which data should be fetched into this FnfundReqSetting object</param>
		/// <param name="validator">The custom validator object for this FnfundReqSettingEntity</param>
		public FnfundReqSettingEntity(System.String frsId, IValidator validator):base("FnfundReqSettingEntity")
		{
			InitClassEmpty(validator, null);
			this.FrsId = frsId;
		}
		/// <summary>Required for Serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnfundReqSettingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialized entity starts with an empty rule set.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization optimization the related lookup is not written by
			// GetObjectData. It is also not read back here, so both sides must agree on the same
			// setting.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_fNAttributeLookup = (FNAttributeLookupEntity)info.GetValue("_fNAttributeLookup", typeof(FNAttributeLookupEntity));
				if(_fNAttributeLookup!=null)
				{
					// Reattaches the AfterSave handler, because event subscriptions are not
					// serialized with the entity.
					_fNAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup is done only on this path, after the related entity has been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed whose related entity is set. It will sync the FK field values with the related entity's PK fields.</summary>
		/// <param name="fieldIndex">Index of the FK field which value has changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FnfundReqSettingFieldIndex)fieldIndex)
			{
                // Changing the FK value by hand detaches the loaded lookup. The FK is not reset
                // (false), so the newly assigned FnlIdBdgSplit value is kept.
                case FnfundReqSettingFieldIndex.FnlIdBdgSplit:
                {
                    DesetupSyncFNAttributeLookup(true, false);
					break;
                }
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. The property name specified is used to determine which navigator property to set.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNAttributeLookup":
					this.FNAttributeLookup = (FNAttributeLookupEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations of the field of type twoway specified. The property name specified is used to determine which relation to return. Used when persisting the entity</summary>
		/// <param name="fieldName">Name of the field which is of type twoway.</param>
		/// <returns>the relations of the field of type twoway specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of the field of type twoway specified. The property name specified is used to determine which relation to return. Used when persisting the entity</summary>
		/// <param name="fieldName">Name of the field which is of type twoway.</param>
		/// <returns>the relations of the field of type twoway specified.</returns>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name yields an empty collection rather than an exception.
			switch(fieldName)
			{
				case "FNAttributeLookup":
					toReturn.Add(Relations.FNAttributeLookupEntityUsingFnlIdBdgSplit);
					break;
			}
			return toReturn;
		}
		/// <summary>Determines whether the field which is of type oneway and identified by the fieldname specified has to check for changing of related Entity.</summary>
		/// <param name="propertyName">Name of the property in the enum, which represents the field name of the twoway field.</param>
		/// <returns>true if the specified field has to check for change, false otherwise (default)</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity associated with the field to the entity specified. fieldName is used to check which member has to be used.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapping onto the member variable which has to be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNAttributeLookup":
					SetupSyncFNAttributeLookup(relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the related entity associated with the field to the entity specified. fieldName is used to check which member has to be used.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of field mapping onto the member variable which has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">bool which should signal the related entity (if available) in a m:1 relation. (so the one-side is informed)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNAttributeLookup":
					// Unsetting through the relation also resets FnlIdBdgSplit, so the FK does not
					// keep pointing at the removed lookup.
					DesetupSyncFNAttributeLookup(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, contained in the member variables, depending on the current entity.
		/// As it retrieves depending entities, these entities have to be deleted after the passed entity is deleted, otherwise a FK conflict can occur.</summary>
		/// <returns> List of all entities of type depending on the current entity (so the current entity is reference by 1 or more members in the returned list).</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing references this entity through a member here, so there is nothing to delete
			// first.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all eentities, contained in member variables, depending (direcly/indirectly via m:1 relations) on the current entity.
		/// As it retrieves these entities, these entities have to be saved first, before the current entity can be saved. </summary>
		/// <returns> List of all entities which are depending on the current entity (so the entities in the returned list have to be saved first)</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The lookup is on the one side of the many-to-one relation. It is saved before this
			// entity so its key exists for FnlIdBdgSplit.
			if(_fNAttributeLookup!=null)
			{
				toReturn.Add(_fNAttributeLookup);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all member variables of type EntityCollection or derived types. </summary>
		/// <returns>List with references to the member collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A lookup attached to an entity marked for deletion is serialized as null, so it
				// is not carried across with the deleted row.
				info.AddValue("_fNAttributeLookup", (!this.MarkedForDeletion?_fNAttributeLookup:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the FnfundReqSettingEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnfundReqSettingRelations().GetAllRelations();
		}

		#region Custom Entity code
		
		/// <summary>Gets the relation information for a related Entity where a related entity is fetched on the passed property name</summary>
		/// <param name="propertyName">Name of the property which is used to determine the related entity.</param>
		/// <returns>IRelationPredicateBucket with the necessary predicates / relations setup to create a SQL query which resolves the
		/// related entity from this entity or derived entity. Is made ready for field fetches</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
					// Filters the lookup on FnlId equal to this entity's FnlIdBdgSplit. When the
					// FK is null, the predicate compares against null.
					bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(FNAttributeLookupFields.FnlId), null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, FnlIdBdgSplit));
			return bucket;
		}


		/// <summary>Creates a new DAO instance so we can request it's Type property for example</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqSettingEntityFactory));
		}
		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">if set to <c>true</c> [required queue].</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets the related data.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FNAttributeLookup", _fNAttributeLookup);
			return toReturn;
		}
		#endregion
		#region Class Member Methods

		/// <summary>Method which initializes all members and member collections</summary>
		private void InitClassMembers()
		{
				PerformDependencyInjection();
				
				OnInitClassMembersComplete();
		}
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            // A new field added to the entity needs its own entry here, or lookups by its name in
            // FieldsCustomProperties will fail.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            // custom properties hashtable per field
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdMgmtOff", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FltId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlIdBdgSplit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlIdFrtype", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsAllowBudgetRounding", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsAutomationEnabled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsDisableEscalation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsEndPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsExcludeZeroBudgetItems", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsFloatInc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsFreq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsIntervesselAccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsIsShowVesselNameForSheet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsOwnersAccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsPrepDay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsRecoverable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsStartPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsThrDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }

		/// <summary> Removes the sync logic for member _fNAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fNAttributeLookup, new PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnfundReqSettingRelations.FNAttributeLookupEntityUsingFnlIdBdgSplitStatic, true, signalRelatedEntity, "FnfundReqSettings", resetFKFields, new int[] { (int)FnfundReqSettingFieldIndex.FnlIdBdgSplit } );		
			// The member is cleared after the base call, which still needs the old reference to
			// unhook its handler.
			_fNAttributeLookup = null;
		}
	
		/// <summary>setups the sync logic for member _fNAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNAttributeLookup(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Tearing down first would clear the FK and
			// unhook the change handler for no reason.
			if(_fNAttributeLookup!=relatedEntity)
			{		
				// The previous lookup is detached and signalled, and its FK is reset, before the
				// new one is attached. Its values then take over the FK.
				DesetupSyncFNAttributeLookup(true, true);
				_fNAttributeLookup = (FNAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fNAttributeLookup, new PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFnfundReqSettingRelations.FNAttributeLookupEntityUsingFnlIdBdgSplitStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by child entity FNAttributeLookup</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments which hold the PropertyName and other required information.</param>
		private void OnFNAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}





		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnfundReqSettingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Otherwise a fresh empty field set is created, so
			// the entity behaves as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
				// Dependency injection runs after Fields and Validator are set, so injected code
				// can see both.
				InitClassMembers();

			OnInitialized();
		}

		#endregion

        
        #region Custom Methods
        /// <summary>Create an instance of the appropriate relation for this Entity.</summary>
        /// <returns>An instance of the appropriate relation for this Entity.</returns>
        public static FnfundReqSettingRelations Relations
		{
			get	{ return new FnfundReqSettingRelations(); }
		}

		/// <summary>Returns the custom properties</summary>
		/// <returns>The custom properties for this entity type.</returns>
		public static Dictionary<string, string> CustomProperties
		{
			get	{ return _customProperties;}
		}


		/// <summary>Gets the instance of the related entity of type 'FNAttributeLookupEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathFNAttributeLookup
		{
			// The [0] index relies on GetRelationsForField returning exactly one relation for
			// "FNAttributeLookup".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("FNAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqSettingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, 0, null, null, null, null, "FNAttributeLookup", RelationType.ManyToOne);}
		}

	


		#region Custom Entity Events
		/// <summary>
		/// Custom Entity Event Declaration (EventHandler)
		/// </summary>
		public event EventHandler ValidationChanged;
		#endregion
		
		#region Custom Properties
		/// <summary>
		/// Gets the instance of the custom property custom properties relationship cache
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FnfundReqSettingEntity.CustomProperties;}
		}
		
		/// <summary>
		/// The Entity Validation status, whether linked object is Valid or Invalid.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the validity flag actually flips, not on every
				// ValidateThis call.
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
		/// Gets the instance of the custom property fields custom properties relationship cache
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get	{ return _fieldsCustomProperties;}
		}

		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FnfundReqSettingEntity.FieldsCustomProperties; }
		}
		#endregion

		#region Class Property Declarations

		/// <summary>The AccId property of the Entity FnfundReqSetting</summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)FnfundReqSettingFieldIndex.AccId, true); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.AccId, value); }
		}

		/// <summary>The ChhId property of the Entity FnfundReqSetting</summary>
		public virtual System.String ChhId
		{
			get { return (System.String)GetValue((int)FnfundReqSettingFieldIndex.ChhId, true); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.ChhId, value); }
		}

		/// <summary>The CmpId property of the Entity FnfundReqSetting</summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)FnfundReqSettingFieldIndex.CmpId, true); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.CmpId, value); }
		}

		/// <summary>The CmpIdMgmtOff property of the Entity FnfundReqSetting</summary>
		public virtual System.String CmpIdMgmtOff
		{
			get { return (System.String)GetValue((int)FnfundReqSettingFieldIndex.CmpIdMgmtOff, true); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.CmpIdMgmtOff, value); }
		}

		/// <summary>The CurId property of the Entity FnfundReqSetting</summary>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)FnfundReqSettingFieldIndex.CurId, true); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.CurId, value); }
		}

		/// <summary>The FltId property of the Entity FnfundReqSetting</summary>
		public virtual System.String FltId
		{
			get { return (System.String)GetValue((int)FnfundReqSettingFieldIndex.FltId, true); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FltId, value); }
		}

		/// <summary>The FnlIdBdgSplit property of the Entity FnfundReqSetting</summary>
		public virtual System.String FnlIdBdgSplit
		{
			get { return (System.String)GetValue((int)FnfundReqSettingFieldIndex.FnlIdBdgSplit, true); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FnlIdBdgSplit, value); }
		}

		/// <summary>The FnlIdFrtype property of the Entity FnfundReqSetting</summary>
		public virtual System.String FnlIdFrtype
		{
			get { return (System.String)GetValue((int)FnfundReqSettingFieldIndex.FnlIdFrtype, true); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FnlIdFrtype, value); }
		}

		/// <summary>The FrsAllowBudgetRounding property of the Entity FnfundReqSetting</summary>
		public virtual Nullable<System.Boolean> FrsAllowBudgetRounding
		{
			// These nullable getters pass false, unlike the string, DateTime and Guid getters,
			// which pass true.
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqSettingFieldIndex.FrsAllowBudgetRounding, false); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FrsAllowBudgetRounding, value); }
		}

		/// <summary>The FrsAutomationEnabled property of the Entity FnfundReqSetting</summary>
		public virtual Nullable<System.Boolean> FrsAutomationEnabled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqSettingFieldIndex.FrsAutomationEnabled, false); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FrsAutomationEnabled, value); }
		}

		/// <summary>The FrsCreatedBy property of the Entity FnfundReqSetting</summary>
		public virtual System.String FrsCreatedBy
		{
			get { return (System.String)GetValue((int)FnfundReqSettingFieldIndex.FrsCreatedBy, true); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FrsCreatedBy, value); }
		}

		/// <summary>The FrsCreatedOn property of the Entity FnfundReqSetting</summary>
		public virtual System.DateTime FrsCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FnfundReqSettingFieldIndex.FrsCreatedOn, true); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FrsCreatedOn, value); }
		}

		/// <summary>The FrsDisableEscalation property of the Entity FnfundReqSetting</summary>
		public virtual Nullable<System.Boolean> FrsDisableEscalation
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqSettingFieldIndex.FrsDisableEscalation, false); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FrsDisableEscalation, value); }
		}

		/// <summary>The FrsDueDate property of the Entity FnfundReqSetting</summary>
		public virtual Nullable<System.DateTime> FrsDueDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)FnfundReqSettingFieldIndex.FrsDueDate, false); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FrsDueDate, value); }
		}

		/// <summary>The FrsEndPeriod property of the Entity FnfundReqSetting</summary>
		public virtual Nullable<System.Byte> FrsEndPeriod
		{
			// Period and prep-day values are bytes, so only 0 to 255 can be stored.
			get { return (Nullable<System.Byte>)GetValue((int)FnfundReqSettingFieldIndex.FrsEndPeriod, false); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FrsEndPeriod, value); }
		}

		/// <summary>The FrsExcludeZeroBudgetItems property of the Entity FnfundReqSetting</summary>
		public virtual Nullable<System.Boolean> FrsExcludeZeroBudgetItems
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqSettingFieldIndex.FrsExcludeZeroBudgetItems, false); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FrsExcludeZeroBudgetItems, value); }
		}

		/// <summary>The FrsFloatInc property of the Entity FnfundReqSetting</summary>
		public virtual Nullable<System.Decimal> FrsFloatInc
		{
			get { return (Nullable<System.Decimal>)GetValue((int)FnfundReqSettingFieldIndex.FrsFloatInc, false); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FrsFloatInc, value); }
		}

		/// <summary>The FrsFreq property of the Entity FnfundReqSetting</summary>
		public virtual System.String FrsFreq
		{
			get { return (System.String)GetValue((int)FnfundReqSettingFieldIndex.FrsFreq, true); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FrsFreq, value); }
		}

		/// <summary>The FrsId property of the Entity FnfundReqSetting</summary>
		public virtual System.String FrsId
		{
			get { return (System.String)GetValue((int)FnfundReqSettingFieldIndex.FrsId, true); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FrsId, value); }
		}

		/// <summary>The FrsIntervesselAccId property of the Entity FnfundReqSetting</summary>
		public virtual System.String FrsIntervesselAccId
		{
			get { return (System.String)GetValue((int)FnfundReqSettingFieldIndex.FrsIntervesselAccId, true); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FrsIntervesselAccId, value); }
		}

		/// <summary>The FrsIsShowVesselNameForSheet property of the Entity FnfundReqSetting</summary>
		public virtual Nullable<System.Boolean> FrsIsShowVesselNameForSheet
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FnfundReqSettingFieldIndex.FrsIsShowVesselNameForSheet, false); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FrsIsShowVesselNameForSheet, value); }
		}

		/// <summary>The FrsOwnersAccId property of the Entity FnfundReqSetting</summary>
		public virtual System.String FrsOwnersAccId
		{
			get { return (System.String)GetValue((int)FnfundReqSettingFieldIndex.FrsOwnersAccId, true); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FrsOwnersAccId, value); }
		}

		/// <summary>The FrsPrepDay property of the Entity FnfundReqSetting</summary>
		public virtual Nullable<System.Byte> FrsPrepDay
		{
			get { return (Nullable<System.Byte>)GetValue((int)FnfundReqSettingFieldIndex.FrsPrepDay, false); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FrsPrepDay, value); }
		}

		/// <summary>The FrsRecoverable property of the Entity FnfundReqSetting</summary>
		public virtual Nullable<System.Decimal> FrsRecoverable
		{
			get { return (Nullable<System.Decimal>)GetValue((int)FnfundReqSettingFieldIndex.FrsRecoverable, false); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FrsRecoverable, value); }
		}

		/// <summary>The FrsStartPeriod property of the Entity FnfundReqSetting</summary>
		public virtual Nullable<System.Byte> FrsStartPeriod
		{
			get { return (Nullable<System.Byte>)GetValue((int)FnfundReqSettingFieldIndex.FrsStartPeriod, false); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FrsStartPeriod, value); }
		}

		/// <summary>The FrsThrDays property of the Entity FnfundReqSetting</summary>
		public virtual Nullable<System.Int32> FrsThrDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)FnfundReqSettingFieldIndex.FrsThrDays, false); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FrsThrDays, value); }
		}

		/// <summary>The FrsUpdatedBy property of the Entity FnfundReqSetting</summary>
		public virtual System.String FrsUpdatedBy
		{
			get { return (System.String)GetValue((int)FnfundReqSettingFieldIndex.FrsUpdatedBy, true); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FrsUpdatedBy, value); }
		}

		/// <summary>The FrsUpdatedOn property of the Entity FnfundReqSetting</summary>
		public virtual System.DateTime FrsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnfundReqSettingFieldIndex.FrsUpdatedOn, true); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.FrsUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity FnfundReqSetting</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnfundReqSettingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnfundReqSettingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'FNAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FNAttributeLookupEntity FNAttributeLookup
		{
			get	{ return _fNAttributeLookup; }
			set
			{
				// While deserializing, the sync is wired directly, skipping the navigator logic
				// that would signal the other side and mark fields as changed.
				if(this.IsDeserializing)
				{
					SetupSyncFNAttributeLookup(value);
				}
				else
				{
					// "FnfundReqSettings" is the name of the reverse navigator on the lookup,
					// which the library keeps in step.
					SetSingleRelatedEntityNavigator(value, "FnfundReqSettings", "FNAttributeLookup", _fNAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnfundReqSettingEntity; }
		}

		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
        #region Validation & Auditing
        #region Class property declarations
	    
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
	    /// <summary>
	    /// Validations the rules.
	    /// </summary>
    	/// <returns></returns>
		public bool ValidateThis()
		{
		    // Each rule returns a message, and null or empty means the rule passed. A passing rule
		    // does not remove an error already recorded for its field.
		    foreach (var e in _validationRules)
		    {
		        var result = e.Value();
		        if (!string.IsNullOrEmpty(result))
		        {
		            SetEntityFieldError(e.Key, result, false);
		            // Raising PropertyChanged for the field lets bound UI pick up the new error
		            // text.
		            OnPropertyChanged(e.Key);
		        }
		    }
		    // Validity counts every field error held by the entity, not only the ones from this
		    // run of the rules. An error set through SetRelatedEntityFieldError therefore also
		    // makes the entity invalid here.
		    IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
		    return IsValidEntity;
		}
		
		
		
		
		private void SetAuditFields()
		{
		    // The user service is resolved on every save, so a service locator must be configured
		    // before any save of this entity.
		    var ctx = ServiceLocator.Current.GetInstance<IContextUserService>();
		    // Fields are matched by name suffix, so FrsCreatedBy, FrsCreatedOn, FrsUpdatedBy and
		    // FrsUpdatedOn are found without naming them. Any future field ending the same way
		    // would be stamped too.
		    foreach (var fieldname in Fields.GetFieldNames())
		    {
		        // Created fields are stamped only on insert. Updated fields are stamped on every
		        // save, so a new record gets the same user and close timestamps in both pairs.
		        if (this.IsNew)
		        {
		            if (fieldname.EndsWith("CreatedBy"))
		            {
		                // If the current user has no UserId, the existing value is left in place
		                // rather than cleared.
		                if (ctx.GetCurrentUser().UserId != null)
		                    Fields[fieldname].CurrentValue = ctx.GetCurrentUser().UserId;
		            }
		            if (fieldname.EndsWith("CreatedOn"))
		            {
		                // DateTime.Now is local server time, not UTC.
		                Fields[fieldname].CurrentValue = DateTime.Now;
		            }
		        }
		        if (fieldname.EndsWith("UpdatedBy"))
		        {
		            if (ctx.GetCurrentUser().UserId != null)
		                Fields[fieldname].CurrentValue = ctx.GetCurrentUser().UserId;
		        }
		        if (fieldname.EndsWith("UpdatedOn"))
		        {
		            Fields[fieldname].CurrentValue = DateTime.Now;
		        }
		    }
		}	    

	    /// <summary>
		/// Standard validation & auditing is done for an entity before saving. Entity value should have been assigned
        /// before committing to DB is done.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

    	#endregion
		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
		    base.OnBeforeEntitySave();

		    // Audit stamping runs before validation, so rules see the final CreatedBy/UpdatedBy
		    // values. Setting ByPassAutoAuditing leaves all four audit fields exactly as the
		    // caller set them.
		    if (!ByPassAutoAuditing)
		    {
		        SetAuditFields();
		    }
		    
			// A failed validation throws before any key is assigned. The message lists every field
			// error currently recorded on the entity, one per line.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField can be null when no error has ever been set. The
				// message then holds only the fixed header text.
				if (DataErrorInfoErrorsPerField != null)
				{
    				foreach (var e in DataErrorInfoErrorsPerField)
    				{
    					sb.Append(System.Environment.NewLine);
    					sb.Append(e.Value);
    				}
    			}
    			throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sb, this);
			}
			
			if (IsNew)
			{
			    // Only a single-column string key is filled in here. Composite, numeric or GUID
			    // keys are left to the caller.
			    if (PrimaryKeyFields.Count == 1)
			    {
			        //Only one PK field

			        if (PrimaryKeyFields[0].DataType == typeof(System.String))
			        {
			            //Group of fields are EvraTo Standards
			            if (PrimaryKeyFields[0].CurrentValue == null)
			            {
			                //the Identifier has not yet been set. Generate and set new identifier.
			                var gen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
			                // The generator decides whether this entity follows the standard key
			                // scheme. If it does not, the key stays null and the save goes on
			                // without one.
			                if (gen.IsEvraToStandardIdentifier(this))
			                {
			                    var newIdentifier = gen.GeneratePrimaryKey(this);
			                    PrimaryKeyFields[0].CurrentValue = newIdentifier;
			                }
			            }
			        }
			    }
			}
		}

		/// <summary>
		/// Records an error from outside the rule set, such as one about a related entity. The next
		/// ValidateThis then reports the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		/// <summary>
		/// Exposes property names as string constants
		/// </summary>
		public static class MemberNames
		{
			public static readonly string FNAttributeLookup = "FNAttributeLookup";
		}
		#endregion
		#endregion
	}
}
