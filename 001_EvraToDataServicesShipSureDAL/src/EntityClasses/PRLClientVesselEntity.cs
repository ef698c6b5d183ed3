using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'PRLClientVessel'.<br/><br/></summary>
	[Serializable]
	public class PRLClientVesselEntity : CommonEntityBase
	{
		private PRLClientEntity _pRLClient;
		private VesselEntity _vessel;

		// Dictionary with custom property info.
		static Dictionary<string, string> _customProperties;
		// Dictionary with field custom property info.
		static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static PRLClientVesselEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#region SD.LLBLGen.Pro.ORMSupportClasses.EntityValidatorCallback
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field is valid. It is rebuilt empty on deserialization, so rules are never carried over
		/// in serialized data.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		/// <summary>CTor</summary>
		public PRLClientVesselEntity() : base("PRLClientVesselEntity")
		{
			// InitClassEmpty sets up the fields and validator. Constructors that take a key assign
			// PcvId only afterwards, because the fields must exist first.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLClientVesselEntity(IEntityFields2 fields) : base("PRLClientVesselEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PRLClientVesselEntity</param>
		public PRLClientVesselEntity(IValidator validator) : base("PRLClientVesselEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="pcvId">PK value for PRLClientVessel which data should be fetched into this PRLClientVessel object</param>
		public PRLClientVesselEntity(System.String pcvId) : base("PRLClientVesselEntity")
		{
			InitClassEmpty(null, null);
			this.PcvId = pcvId;
		}

		/// <summary>CTor</summary>
		/// <param name="pcvId">PK value for PRLClientVessel which data should be fetched into this PRLClientVessel object</param>
		/// <param name="validator">The custom validator object for this PRLClientVesselEntity</param>
		public PRLClientVesselEntity(System.String pcvId, IValidator validator) : base("PRLClientVesselEntity")
		{
			InitClassEmpty(validator, null);
			this.PcvId = pcvId;
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PRLClientVesselRelations Relations {
			get { return new PRLClientVesselRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should not be cached.</remarks>
		public static Dictionary<string, string> CustomProperties {
			get { return _customProperties;}
		}

		/// <summary> The prefetch path to use for this entity when fetching this entity or related entities. If left null, no prefetch path is used.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLClient {
			// The numbers are entity type values, and 1170 is this entity's own, matching
			// LLBLGenProEntityTypeValue.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientEntityFactory))), (IEntityRelation)GetRelationsForField("PRLClient")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientEntity, 0, null, null, null, null, "PRLClient", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		/// <summary> The prefetch path to use for this entity when fetching this entity or related entities. If left null, no prefetch path is used.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel {
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}

		/// <summary>Returns the custom properties for this entity instance.</summary>
		/// <remarks>The data returned from this property should not be cached.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Returns the custom properties for the fields in a dictionary (key is name, value is name/value dictionary for value, containing e.g. description, visibility state, watermark text etc.</summary>
		/// <remarks>The data returned from this property should not be cached. This property is intended for data bindings, to show user friendly names/information for fields. If no info is present
		/// for a given fieldname, null is returned</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the custom properties for the fields in a dictionary (key is name, value is name/value dictionary for value of the current instance, containing e.g. description, visibility state, watermark text etc.</summary>
		/// <remarks>The data returned from this property should not be cached. This property is intended for data bindings, to show user friendly names/information for fields. If no info is present
		/// for a given fieldname, null is returned</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties; }
		}

		/// <summary>The CenId property of the Entity PRLClientVessel<br/><br/></summary>
		public virtual System.String CenId
		{
			get { return (System.String)GetValue((int)PRLClientVesselFieldIndex.CenId, true); }
			set	{ SetValue((int)PRLClientVesselFieldIndex.CenId, value); }
		}

		/// <summary>The CliId property of the Entity PRLClientVessel<br/><br/></summary>
		public virtual System.String CliId
		{
			get { return (System.String)GetValue((int)PRLClientVesselFieldIndex.CliId, true); }
			set	{ SetValue((int)PRLClientVesselFieldIndex.CliId, value); }
		}

		/// <summary>The PcvActive property of the Entity PRLClientVessel<br/><br/></summary>
		public virtual System.Boolean PcvActive
		{
			get { return (System.Boolean)GetValue((int)PRLClientVesselFieldIndex.PcvActive, true); }
			set	{ SetValue((int)PRLClientVesselFieldIndex.PcvActive, value); }
		}

		/// <summary>The PcvApproveDueDay property of the Entity PRLClientVessel<br/><br/></summary>
		public virtual Nullable<System.Int32> PcvApproveDueDay
		{
			get { return (Nullable<System.Int32>)GetValue((int)PRLClientVesselFieldIndex.PcvApproveDueDay, false); }
			set	{ SetValue((int)PRLClientVesselFieldIndex.PcvApproveDueDay, value); }
		}

		/// <summary>The PcvEndDate property of the Entity PRLClientVessel<br/><br/></summary>
		public virtual Nullable<System.DateTime> PcvEndDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PRLClientVesselFieldIndex.PcvEndDate, false); }
			set	{ SetValue((int)PRLClientVesselFieldIndex.PcvEndDate, value); }
		}

		/// <summary>The PcvFundingOfficeEmail property of the Entity PRLClientVessel<br/><br/></summary>
		public virtual System.String PcvFundingOfficeEmail
		{
			get { return (System.String)GetValue((int)PRLClientVesselFieldIndex.PcvFundingOfficeEmail, true); }
			set	{ SetValue((int)PRLClientVesselFieldIndex.PcvFundingOfficeEmail, value); }
		}

		/// <summary>The PcvId property of the Entity PRLClientVessel<br/><br/></summary>
		public virtual System.String PcvId
		{
			get { return (System.String)GetValue((int)PRLClientVesselFieldIndex.PcvId, true); }
			set	{ SetValue((int)PRLClientVesselFieldIndex.PcvId, value); }
		}

		/// <summary>The PcvReceiveDueDay property of the Entity PRLClientVessel<br/><br/></summary>
		public virtual Nullable<System.Int32> PcvReceiveDueDay
		{
			get { return (Nullable<System.Int32>)GetValue((int)PRLClientVesselFieldIndex.PcvReceiveDueDay, false); }
			set	{ SetValue((int)PRLClientVesselFieldIndex.PcvReceiveDueDay, value); }
		}

		/// <summary>The PcvSendDueDay property of the Entity PRLClientVessel<br/><br/></summary>
		public virtual Nullable<System.Int32> PcvSendDueDay
		{
			get { return (Nullable<System.Int32>)GetValue((int)PRLClientVesselFieldIndex.PcvSendDueDay, false); }
			set	{ SetValue((int)PRLClientVesselFieldIndex.PcvSendDueDay, value); }
		}

		/// <summary>The PcvStartDate property of the Entity PRLClientVessel<br/><br/></summary>
		public virtual Nullable<System.DateTime> PcvStartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PRLClientVesselFieldIndex.PcvStartDate, false); }
			set	{ SetValue((int)PRLClientVesselFieldIndex.PcvStartDate, value); }
		}

		/// <summary>The PcvTimesheetApplicable property of the Entity PRLClientVessel<br/><br/></summary>
		public virtual Nullable<System.Boolean> PcvTimesheetApplicable
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PRLClientVesselFieldIndex.PcvTimesheetApplicable, false); }
			set	{ SetValue((int)PRLClientVesselFieldIndex.PcvTimesheetApplicable, value); }
		}

		/// <summary>The PcvUpdatedBy property of the Entity PRLClientVessel<br/><br/></summary>
		public virtual System.String PcvUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLClientVesselFieldIndex.PcvUpdatedBy, true); }
			set	{ SetValue((int)PRLClientVesselFieldIndex.PcvUpdatedBy, value); }
		}

		/// <summary>The PcvUpdatedOn property of the Entity PRLClientVessel<br/><br/></summary>
		public virtual System.DateTime PcvUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLClientVesselFieldIndex.PcvUpdatedOn, true); }
			set	{ SetValue((int)PRLClientVesselFieldIndex.PcvUpdatedOn, value); }
		}

		/// <summary>The PcvVesselMasterEmail property of the Entity PRLClientVessel<br/><br/></summary>
		public virtual System.String PcvVesselMasterEmail
		{
			get { return (System.String)GetValue((int)PRLClientVesselFieldIndex.PcvVesselMasterEmail, true); }
			set	{ SetValue((int)PRLClientVesselFieldIndex.PcvVesselMasterEmail, value); }
		}

		/// <summary>The Rowguid property of the Entity PRLClientVessel<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLClientVesselFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLClientVesselFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity PRLClientVessel<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PRLClientVesselFieldIndex.VesId, true); }
			set	{ SetValue((int)PRLClientVesselFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'PRLClientEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PRLClientEntity PRLClient
		{
			get { return _pRLClient; }
			// During deserialization the related entity is linked directly, skipping navigator
			// logic that would re-sync the other side, which is still being rebuilt.
			set { if(base.IsDeserializing) SetupSyncPRLClient(value); else SetSingleRelatedEntityNavigator(value, "PRLClientVessels", "PRLClient", _pRLClient, true); } 
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified. </summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PRLClient":
					this.PRLClient = (PRLClientEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relations collection which relate this entity to the entity which is referenced by the property with the name specified. </summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PRLClientVesselEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PRLClient":
					toReturn.Add(PRLClientVesselEntity.Relations.PRLClientEntityUsingCliId);
					break;
				case "Vessel":
					toReturn.Add(PRLClientVesselEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Returns true if the passed in one-way relation exists for this entity type, false otherwise. </summary>
		/// <param name="propertyName">Name of the property to check</param>
		/// <returns>true if entity has single way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary> Sets the member variable of the passed in foreign-key related entity to entity specified (can be null)</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PRLClient":
					SetupSyncPRLClient(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the member variable of the passed in foreign-key related entity it it is the passed in one, or which is the current one.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of field of related entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, will also signal related entity's m:1 collection. Should not be used for recursive calls.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PRLClient":
					DesetupSyncPRLClient(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Determines which related entities should be deserialized before this entity</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Determines which related entities should be deserialized after this entity</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Related parents are deserialized after this entity. Only links that are set are
			// included.
			if(_pRLClient!=null)
			{
				toReturn.Add(_pRLClient);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity. This methods is used by DataAccessAdapter level recursive saves</summary>
		/// <returns>List with member entity collections, which have to be saved after this entity is saved</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLClientVesselEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A readonly field initializer does not run for the serialization constructor, so the
			// dictionary is created here. Without this line ValidateThis would fail on a
			// deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are only read back under the non-fast optimization, which mirrors
			// GetObjectData writing them only in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pRLClient = (PRLClientEntity)info.GetValue("_pRLClient", typeof(PRLClientEntity));
				if(_pRLClient!=null)
				{
					// Re-subscribes to the related entity's save, because event handlers are
					// deliberately not serialized.
					_pRLClient.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">Index of the field which triggered the sync</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PRLClientVesselFieldIndex)fieldIndex)
			{
				case PRLClientVesselFieldIndex.CliId:
					// Changing CliId by hand detaches the loaded PRLClient, so the navigator never
					// points at a row the key no longer names. VesId behaves the same way with
					// Vessel.
					DesetupSyncPRLClient(true, false);
					break;
				case PRLClientVesselFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Gets all relations of this entity, as well as the relations of subtypes, if any</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLClientVesselRelations().GetAllRelations();
		}
		
		/// <summary>Gets all related data objects, stored with a certain user specified key. This is a low-level method, it's recommended to use the related collection properties on the entities.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PRLClient", _pRLClient);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(base.IsDeserializing) SetupSyncVessel(value); else SetSingleRelatedEntityNavigator(value, "PRLClientVessels", "Vessel", _vessel, true); } 
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to
		/// serialize the rest.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities of an entity marked for deletion are written as null, so
				// deleted rows do not drag their graph along.
				info.AddValue("_pRLClient", (!this.MarkedForDeletion?_pRLClient:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary> Initializes all member variables to null</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The validator object for this EntityClassNamespace.ClassName which will be used for object level validation.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// A null fields argument gets a fresh field set.
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Validation related

		public event EventHandler ValidationChanged;

		private bool _isValid;
		/// <summary>
		/// The event is raised only when the value actually flips. Repeated validations with the
		/// same outcome raise nothing.
		/// </summary>
		public bool IsValidEntity { get { return _isValid; } set { if (_isValid != value) { _isValid = value; if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty); } } }

		/// <summary>
		/// Runs every registered rule. A rule that returns null or an empty string counts as
		/// passing. Passing rules do not clear an error set earlier, so the result reflects every
		/// error currently stored, not just this run.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				var validationResult = kvp.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					// Each failing rule is reported against its own key, and a property-change
					// notification lets bound UIs show the error.
					SetEntityFieldError(kvp.Key, validationResult, false);
					OnPropertyChanged(kvp.Key);
				}
			}

			// A null error map is treated as no errors.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		/// <summary>
		/// Registers an empty info map for every field, so a lookup for a known field name returns
		/// an empty dictionary, not null.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcvActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcvApproveDueDay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcvEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcvFundingOfficeEmail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcvReceiveDueDay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcvSendDueDay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcvStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcvTimesheetApplicable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcvUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcvUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcvVesselMasterEmail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _pRLClient</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLClient(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pRLClient, new PropertyChangedEventHandler( OnPRLClientPropertyChanged ), "PRLClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientVesselRelations.PRLClientEntityUsingCliIdStatic, true, signalRelatedEntity, "PRLClientVessels", resetFKFields, new int[] { (int)PRLClientVesselFieldIndex.CliId } );
			// Cleared after desetup, because PerformDesetupSyncRelatedEntity still needs the old
			// reference.
			_pRLClient = null;
		}

		/// <summary> setups the sync logic for member _pRLClient</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLClient(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which avoids tearing down and
			// re-adding the reverse link.
			if(_pRLClient!=relatedEntity)
			{		
				// The old client is unlinked and its foreign key reset before the new one is
				// attached.
				DesetupSyncPRLClient(true, true);
				_pRLClient = (PRLClientEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pRLClient, new PropertyChangedEventHandler( OnPRLClientPropertyChanged ), "PRLClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientVesselRelations.PRLClientEntityUsingCliIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of related entity of type 'PRLClientEntity'. These events are only handled if the relation is 1:1</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">The property changed event arguments</param>
		private void OnPRLClientPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientVesselRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PRLClientVessels", resetFKFields, new int[] { (int)PRLClientVesselFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLClientVesselRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of related entity of type 'VesselEntity'. These events are only handled if the relation is 1:1</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">The property changed event arguments</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>Gets if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the LLBLGenProEntityTypeValue value for this entity, it is used when serializing to XML and to work out the inheritance chain.</summary>
        [Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientVesselEntity; } }

		/// <summary>Creates new EntityFactory object for producing proper class factory.</summary>
		/// <returns> new EntityFactory2 implementation</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLClientVesselEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collectionsQueue, so they will be fetched by the recursive prefetch routine.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections in the collectionsQueue, so they can be 'connected' to by the recursive fetch routine.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn=false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)			
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary> Gets the relationinfo which specifies the relation with PRLClient. This method is used by the prefetch logic. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClient() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the client by the current CliId value. A null CliId produces a comparison
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLClientFields.CliId, null, ComparisonOperator.Equal, this.CliId));
			return bucket;
		}

		/// <summary> Gets the relationinfo which specifies the relation with Vessel. This method is used by the prefetch logic. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		#region Custom Methods

		#region Static Class

		/// <summary>Member names class. To be used for code which is safe from symbol renames.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PRLClient</summary>
			public static readonly string PRLClient = "PRLClient";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}

		#endregion

		/// <summary>
		/// Lets outside code attach an error to a field. That error later makes ValidateThis, and
		/// so the save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		/// <summary>
		/// Stamps audit columns by name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is written. For this entity only PcvUpdatedBy and
		/// PcvUpdatedOn match. Renaming a field so it loses its suffix stops it being stamped.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved on every save, so the current user is the one in context at save time, not
			// when the entity was created.
			var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			string[] fieldNames = Fields.GetFieldNames();
			foreach (string fieldName in fieldNames)
			{
				// Created fields are stamped only while the entity is new, so an update never
				// overwrites the original creator or creation time.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						//make default value on CreatedBy
						if (currentUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time from DateTime.Now is stored, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Updated fields are stamped on both insert and update, so a new row gets equal
				// created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					//make default value on UpdatedBy
					if (currentUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}

		}
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Runs just before the adapter writes the row, in a fixed order: audit stamping first,
		/// then validation, then key generation. Validation runs after stamping so rules see the
		/// final audit values. A failed validation throws before any key is generated, so a
		/// rejected new entity keeps a null key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing to true leaves PcvUpdatedBy and PcvUpdatedOn exactly as
			// the caller set them, for example when copying rows with their original audit values.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// ValidateThis returns false whenever any field error is recorded, including errors
			// set earlier through SetRelatedEntityFieldError, not only those raised by the rules
			// here.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kv in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kv.Value);
					}
				}
				// The message lists each field error on its own line after a fixed header. For
				// example, two field errors "A" and "B" give the header, a newline, a
				// blank-prefixed "A" line and a "B" line. The entity itself is passed so callers
				// can inspect it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// A key is generated only for a new entity with a single string primary key that is
			// still null. An empty string counts as set and is kept as it is.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{

							// The generator is resolved from the service locator at save time. A
							// missing registration therefore surfaces as an exception during save,
							// not at construction.
							var keyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// When the generator does not treat this entity as using the standard
							// identifier, the key stays null and the save goes ahead with it.
							if (keyGen.IsEvraToStandardIdentifier(this))
							{
								var val = keyGen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = val;
							}
						}
					}
				}
			}
		}
		#endregion
	}
}
