using System;
using System.Text;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'MastRank'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class MastRankEntity : CommonEntityBase
	{
		private CrewRankEntity _crewRank;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Static Constructor
		static MastRankEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion	

		#region Class Member Declarations
		/// <summary>
		/// Dictionary used to keep track of validation rules per Field
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();		
		#endregion

		/// <summary> CTor</summary>
		public MastRankEntity() : base("MastRankEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MastRankEntity(IEntityFields2 fields) : base("MastRankEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MastRankEntity</param>
		public MastRankEntity(IValidator validator) : base("MastRankEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="rnkId">PK value for MastRank which data should be fetched into this MastRank object</param>
		public MastRankEntity(System.String rnkId) : base("MastRankEntity")
		{
			InitClassEmpty(null, null);
			this.RnkId = rnkId;
		}

		/// <summary> CTor</summary>
		/// <param name="rnkId">PK value for MastRank which data should be fetched into this MastRank object</param>
		/// <param name="validator">The custom validator object for this MastRankEntity</param>
		public MastRankEntity(System.String rnkId, IValidator validator) : base("MastRankEntity")
		{
			InitClassEmpty(validator, null);
			this.RnkId = rnkId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MastRankEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under fast serialization the related CrewRank is not read from the stream here,
			// matching GetObjectData, which writes it only outside fast mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					// The AfterSave handler is reattached because event subscriptions are not part
					// of the serialized graph.
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <inheritdoc />
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((MastRankFieldIndex)fieldIndex)
			{
				// Changing the RnkIdCrew foreign key directly detaches the loaded CrewRank, so the
				// navigator never points at a rank the key no longer names. The FK field is not
				// reset, since it holds the new value.
				case MastRankFieldIndex.RnkIdCrew:
					DesetupSyncCrewRank(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static MastRankRelations Relations { get { return new MastRankRelations(); }}

		/// <summary> The custom properties for this entity type.</summary>
		public static new Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary> Returns a prefetch path element, which can be used to eagerly fetch the related entity(ies) of the specified name.</summary>
		/// <returns>PrefetchPathElement2 instance, ready to be used in prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MastRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }
		
		/// <summary>Indicates which fields (values) are actually custom (localized) for this type</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the fields of the type of this entity instance. The outer dictionary has fieldname as key and the inner as property/value pairs.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }

		/// <summary>Gets or sets the RnkActive field. </summary>
		public virtual System.Byte RnkActive
		{
			get { return (System.Byte)GetValue((int)MastRankFieldIndex.RnkActive, true); }
			set	{ SetValue((int)MastRankFieldIndex.RnkActive, value); }
		}

		/// <summary>Gets or sets the RnkAltCode1 field. </summary>
		public virtual System.String RnkAltCode1
		{
			get { return (System.String)GetValue((int)MastRankFieldIndex.RnkAltCode1, true); }
			set	{ SetValue((int)MastRankFieldIndex.RnkAltCode1, value); }
		}

		/// <summary>Gets or sets the RnkAltCode2 field. </summary>
		public virtual System.String RnkAltCode2
		{
			get { return (System.String)GetValue((int)MastRankFieldIndex.RnkAltCode2, true); }
			set	{ SetValue((int)MastRankFieldIndex.RnkAltCode2, value); }
		}

		/// <summary>Gets or sets the RnkAltDesc1 field. </summary>
		public virtual System.String RnkAltDesc1
		{
			get { return (System.String)GetValue((int)MastRankFieldIndex.RnkAltDesc1, true); }
			set	{ SetValue((int)MastRankFieldIndex.RnkAltDesc1, value); }
		}

		/// <summary>Gets or sets the RnkAltDesc2 field. </summary>
		public virtual System.String RnkAltDesc2
		{
			get { return (System.String)GetValue((int)MastRankFieldIndex.RnkAltDesc2, true); }
			set	{ SetValue((int)MastRankFieldIndex.RnkAltDesc2, value); }
		}

		/// <summary>Gets or sets the RnkDesc field. </summary>
		public virtual System.String RnkDesc
		{
			get { return (System.String)GetValue((int)MastRankFieldIndex.RnkDesc, true); }
			set	{ SetValue((int)MastRankFieldIndex.RnkDesc, value); }
		}

		/// <summary>Gets or sets the RnkGroup field. </summary>
		public virtual System.String RnkGroup
		{
			get { return (System.String)GetValue((int)MastRankFieldIndex.RnkGroup, true); }
			set	{ SetValue((int)MastRankFieldIndex.RnkGroup, value); }
		}

		/// <summary>Gets or sets the RnkId field. </summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)MastRankFieldIndex.RnkId, true); }
			set	{ SetValue((int)MastRankFieldIndex.RnkId, value); }
		}

		/// <summary>Gets or sets the RnkIdCrew field. </summary>
		public virtual System.String RnkIdCrew
		{
			get { return (System.String)GetValue((int)MastRankFieldIndex.RnkIdCrew, true); }
			set	{ SetValue((int)MastRankFieldIndex.RnkIdCrew, value); }
		}

		/// <summary>Gets or sets the RnkSeq field. </summary>
		public virtual Nullable<System.Int32> RnkSeq
		{
			// Unlike the other getters, this passes false, so an unset or null RnkSeq comes back
			// as null rather than a default.
			get { return (Nullable<System.Int32>)GetValue((int)MastRankFieldIndex.RnkSeq, false); }
			set	{ SetValue((int)MastRankFieldIndex.RnkSeq, value); }
		}

		/// <summary>Gets or sets the RnkSubGroup field. </summary>
		public virtual System.String RnkSubGroup
		{
			get { return (System.String)GetValue((int)MastRankFieldIndex.RnkSubGroup, true); }
			set	{ SetValue((int)MastRankFieldIndex.RnkSubGroup, value); }
		}

		/// <summary>Gets or sets the RnkUpdatedBy field. </summary>
		public virtual System.String RnkUpdatedBy
		{
			get { return (System.String)GetValue((int)MastRankFieldIndex.RnkUpdatedBy, true); }
			set	{ SetValue((int)MastRankFieldIndex.RnkUpdatedBy, value); }
		}

		/// <summary>Gets or sets the RnkUpdatedOn field. </summary>
		public virtual System.DateTime RnkUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MastRankFieldIndex.RnkUpdatedOn, true); }
			set	{ SetValue((int)MastRankFieldIndex.RnkUpdatedOn, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MastRankFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MastRankFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			// During deserialization the relation is wired directly without the navigator's
			// two-way sync, which would act on a graph that is only partly rebuilt.
			set { if(IsDeserializing) { SetupSyncCrewRank(value);} else {SetSingleRelatedEntityNavigator(value, "MastRanks", "CrewRank", _crewRank, true); }}
		}

		/// <inheritdoc />
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Returns the relations the field with the name passed in is involved in based on the field's name</summary>
		/// <param name="fieldName">Name of the field of which the relation objects have to be returned.</param>
		/// <returns>Collection with zero or more relations the field with the name specified is involved in.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkIdCrew);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <inheritdoc />
		protected override bool CheckOneWayRelations(string propertyName)
		{ 
			// This entity has no one-way relations, so the answer always comes from the base
			// class.
			int numberOfOneWayRelations = 0;

			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <inheritdoc />
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <inheritdoc />
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <inheritdoc />
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRank":
					// Unsetting from the related side resets the RnkIdCrew field but does not
					// signal back to CrewRank, which started the change.
					DesetupSyncCrewRank(false, true);
					break;
				default:
					break;
			}
		}

		
		/// <inheritdoc />
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		

		/// <inheritdoc />
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewRank!=null)
			{
				// CrewRank is returned as an entity this one depends on, so in a recursive save it
				// is persisted before this record and its key can fill RnkIdCrew.
				toReturn.Add(_crewRank);
			}
			return toReturn;
		}
		


		/// <inheritdoc />
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes a null CrewRank, so the related entity
				// is not carried along with a pending delete.
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		/// <inheritdoc />
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new MastRankRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entity of type 'CrewRankEntity' using a relation of type 'N:1'</summary>
		/// <returns>A IRelationPredicateBucket instance which can be used in a FetchRelations() call of the DataAccessAdapter</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket filters on this entity's current RnkIdCrew. A null key produces an
			// equality test against null, which matches nothing in SQL.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkIdCrew));
			return bucket;
		}
	
		/// <inheritdoc />
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MastRankEntityFactory));
		}

		/// <inheritdoc />
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdoc />
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <inheritdoc />
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <inheritdoc />
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <inheritdoc />
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRank", _crewRank);
			return toReturn;
		}	


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MastRankEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Passed fields are used as given. Only when none are passed are fresh, empty fields
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembersStart
			// __LLBLGENPRO_USER_CODE_REGION_END
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, so callers can look up any field name
			// here without a missing-key check.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkAltCode1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkAltCode2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkAltDesc1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkAltDesc2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkIdCrew", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkSeq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkSubGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewRank</summary>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticMastRankRelations.CrewRankEntityUsingRnkIdCrewStatic, true, signalRelatedEntity, "MastRanks", resetFKFields, new int[] { (int)MastRankFieldIndex.RnkIdCrew } );
			// The field is cleared after the base call because that call needs the old instance to
			// unhook its PropertyChanged handler.
			_crewRank = null;
		}
	
		/// <summary> setups the sync logic for member _crewRank</summary>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Assigning the same instance is a no-op. Any other value first fully detaches the
			// current rank, resetting the FK, before attaching the new one, so two ranks are never
			// synced at once.
			if(_crewRank!=relatedEntity)
			{
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticMastRankRelations.CrewRankEntityUsingRnkIdCrewStatic, true, new string[] { } );
			}
		}

        /// <summary>
        /// Set the error state text for a related entities proeprty
        /// </summary>
        /// <param name="fieldname">The field name of the property that has the error</param>
        /// <param name="result">The string message to assigned</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Raising PropertyChanged after setting the error lets bound controls show an error
            // reported for a related entity's field.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

	
		/// <summary> Handles property changed events of say a FK field in this entity.</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">the cascaded event args</param>
		private void OnCrewRankPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		

		/// <summary>
		/// Determines whether the entity is valid. If the entity is in an invalid state, one can prevent an attempt to commit the entity to the persistent storage.
		/// </summary>
		public bool IsValidEntity
		{
		    get { return _isValid; }
		    set
		    {
		        // ValidationChanged fires only on an actual change of state, so repeated
		        // validation with the same outcome raises no event.
		        if (_isValid != value)
		        {
		            _isValid = value;
                    if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
		        }
		    }
        }

		/// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>True if entity is valid. False otherwise.</returns>
	    public bool ValidateThis()
        {
            // Rules that return null or an empty string count as passing. A failing rule sets its
            // error and raises PropertyChanged for that field so bound UI refreshes. Passing rules
            // never clear earlier errors, so errors set elsewhere still count against validity
            // below.
            foreach (var allFieldRules in _validationRules)
            {
                var result = allFieldRules.Value();
                if (string.IsNullOrEmpty(result) == false)
                {
                    SetEntityFieldError(allFieldRules.Key, result, false);
                    OnPropertyChanged(allFieldRules.Key);
                }
            }
            // Validity is judged from all recorded field errors, not only the ones set in this
            // loop. With no rules and no errors the entity is valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
	    }

		/// <summary>
		/// For new entities the Created* fields will set for audit tracking, otherwise the Updated* fields are set.
		/// </summary>
		private void SetAuditFields()
		{    
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. For this entity only RnkUpdatedBy and
			// RnkUpdatedOn match, so a new record gets the same stamps as an update.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					//Set created values
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than
						// overwriting it with null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				//Set updated values
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		
		/// <summary>This Event is fires when ever an error is set, or cleared on the data error provider</summary>
		public event EventHandler ValidationChanged;

        /// <summary>
        /// This bool is use to bypass the call to the set audit function before save
        /// </summary>
	    public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Base save logic runs first, then audit stamping, then validation, so validation
			// rules see the stamped audit values. Setting ByPassAutoAuditing to true skips only
			// the stamping; validation and key generation still run.
			base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
                SetAuditFields();

			// A failed validation throws before any key is generated, so an invalid new entity
			// keeps a null primary key and the save is aborted with every per-field error listed
			// on its own line.
			if (!ValidateThis())
			{
				var msg = new StringBuilder();
				
				// DataErrorInfoErrorsPerField can be null here even when validation failed, in
				// which case the exception message carries only the fixed heading with no error
				// lines.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						msg.Append(Environment.NewLine);
						msg.Append(error.Value);
					}

				}
				
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + msg, this);
			}

			//Handle New State
			if(IsNew)
			{
				//Get Primary key
				if(this.PrimaryKeyFields.Count == 1)
                {
					if(PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. When it declines, the key stays null and the save
							// proceeds with whatever the database does for a null key.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newValue;
							}
						}
					}
                }
			}
		}
        
		#region Custom Property Hashtable Setup

		/// <summary> Indicates whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <inheritdoc />
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MastRankEntity; }
		}

		#endregion

		#region Custom Relation code 
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		
		#endregion

		/// <summary>
		/// Additional functionality to run on initialization of the object.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Member names for constructing predicate expressions from collections.
		/// </summary>
		public static class MemberNames
        {
			public static readonly string CrewRank = "CrewRank";
        }
	}
}
