/*
 * Maps one row that links a user to a vessel through the string foreign keys UsrId and VesId, and
 * also carries cancel, audit and rowguid columns. The related UserDetail and Vessel objects are
 * kept in private fields. Paired SetupSync and DesetupSync methods attach and detach them, and the
 * framework reaches those methods through SetRelatedEntity, UnsetRelatedEntity and the foreign-key
 * change hook. Before each save, OnBeforeEntitySave stamps the audit columns unless
 * ByPassAutoAuditing is set, runs ValidateThis and throws if any field error exists. A new entity
 * whose single string primary key is null then gets a key from a service-located generator. The
 * static custom-property dictionaries are built once, by the static constructor, and are shared by
 * all instances.
 */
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

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// Actual entity implementation for the CmoUserVesselFleetEntity Entity Type. 
	/// <summary>
	/// Entity class which represents the entity 'CmoUserVesselFleetEntity'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CmoUserVesselFleetEntityEntity : CommonEntityBase
	{
		/// <summary>
		/// Related user row. It is assigned only by SetupSyncUserDetail and cleared only by
		/// DesetupSyncUserDetail, so its change subscription always matches the object held here.
		/// </summary>
		UserDetailEntity _userDetail;
		private VesselEntity _vessel;
		/// <summary>
		/// Built once in the static constructor and shared by every instance. The CustomProperties
		/// getter returns this same dictionary object to all callers.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Result of the last ValidateThis call. Changing it through IsValidEntity raises
		/// ValidationChanged.
		/// </summary>
		private bool _isValid;
		/// <summary>
		/// Keyed by field name. ValidateThis treats a non-empty string returned by a rule as that
		/// field's error message, and null or empty as a pass.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>All names of fields mapped onto a relation.</summary>
		public static class MemberNames
		{
			public static readonly string UserDetail = "UserDetail";
			public static readonly string Vessel = "Vessel";
		}

		/// <summary>
		/// Runs before first use of the type, so CustomProperties and FieldsCustomProperties are
		/// never null when read through the class.
		/// </summary>
		static CmoUserVesselFleetEntityEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Every public constructor goes through InitClassEmpty, so fields, validator and member
		/// initialisation always happen in the same order.
		/// </summary>
		public CmoUserVesselFleetEntityEntity() : base("CmoUserVesselFleetEntityEntity")
		{
			InitClassEmpty(null, null);
		}

		public CmoUserVesselFleetEntityEntity(IEntityFields2 fields) : base("CmoUserVesselFleetEntityEntity")
		{
			InitClassEmpty(null, fields);
		}

		public CmoUserVesselFleetEntityEntity(IValidator validator) : base("CmoUserVesselFleetEntityEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>
		/// The key values are assigned only after InitClassEmpty has created Fields, because
		/// SetValue writes into those fields.
		/// </summary>
		public CmoUserVesselFleetEntityEntity(string usrId, string vesId) : base("CmoUserVesselFleetEntityEntity")
		{
			InitClassEmpty(null, null);
			this.UsrId = usrId;
			this.VesId = vesId;
		}

		public CmoUserVesselFleetEntityEntity(string usrId, string vesId, IValidator validator) : base("CmoUserVesselFleetEntityEntity")
		{
			InitClassEmpty(validator, null);
			this.UsrId = usrId;
			this.VesId = vesId;
		}

		/// <summary>
		/// In Fast serialization mode the related entities are neither read here nor written by
		/// GetObjectData. Otherwise each restored related entity gets this entity's AfterSave
		/// handler attached again before the deserialization fixup runs.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CmoUserVesselFleetEntityEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail != null)
				{
					_userDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel != null)
				{
					_vessel.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>
		/// When UsrId or VesId is changed directly, the loaded related entity no longer matches, so
		/// it is detached without resetting the foreign key. For example, changing UsrId from "U1"
		/// to "U2" drops the UserDetail for "U1" but keeps "U2".
		/// </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CmoUserVesselFleetEntityFieldIndex)fieldIndex)
			{
				case CmoUserVesselFleetEntityFieldIndex.UsrId:
					DesetupSyncUserDetail(true, false);
					break;
				case CmoUserVesselFleetEntityFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>
		/// The framework sets a navigator by name through this method. Names other than the two
		/// known ones are passed to the OnSetRelatedEntityProperty hook.
		/// </summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		protected override RelationCollection GetRelationsForFieldOfType (string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Returns a collection with exactly one relation for "UserDetail" or "Vessel", and an
		/// empty collection for any other name. The PrefetchPath properties index this collection
		/// at [0], so they depend on these two cases.
		/// </summary>
		internal static RelationCollection GetRelationsForField (string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "UserDetail":
					toReturn.Add(CmoUserVesselFleetEntityEntity.Relations.UserDetailEntityUsingUsrId);
					break;
				case "Vessel":
					toReturn.Add(CmoUserVesselFleetEntityEntity.Relations.VesselEntityUsingVesId);
					break;
			}
			return toReturn;
		}

		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>
		/// Unknown field names are ignored, so nothing is attached for them.
		/// </summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
			}
		}

		/// <summary>
		/// The foreign-key field is reset here (resetFKFields true), unlike the field-change path,
		/// because the related object is being removed rather than its key value being changed.
		/// </summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
			}
		}

		/// <summary>
		/// Returns an empty list, so this entity reports no related entities that depend on it.
		/// </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>
		/// Lists the entities whose keys this row references. Each one is included only if it is
		/// loaded, so the list holds zero, one or two items.
		/// </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_userDetail != null)
			{
				toReturn.Add(_userDetail);
			}
			if(_vessel != null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>
		/// An entity marked for deletion serialises null for both navigators, so its related
		/// objects are not carried along with it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_userDetail", (!this.MarkedForDeletion ? _userDetail : null));
				info.AddValue("_vessel", (!this.MarkedForDeletion ? _vessel : null));
			}
			base.GetObjectData(info, context);
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CmoUserVesselFleetEntityRelations().GetAllRelations();
		}

		/// <summary>
		/// Builds a filter that fetches the UserDetail row matching this row's key. For example,
		/// UsrId "U1" gives the predicate UserDetail.UsrId = "U1".
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}

		/// <summary>
		/// The same pattern as above, matching Vessel.VesId to this row's VesId.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CmoUserVesselFleetEntityEntityFactory));
		}

		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary>
		/// Dependency injection runs before the completion hook, so anything the hook uses has
		/// already been injected.
		/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Adds one empty per-field dictionary for each of the eight mapped fields, and an empty
		/// type-level dictionary.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmvCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmvCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmvCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmvUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmvUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>
		/// Stops tracking the current UserDetail, optionally tells it that it lost this row and
		/// optionally clears UsrId, then nulls the field. The field is nulled on every call, even
		/// when it was already null.
		/// </summary>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", StaticCmoUserVesselFleetEntityRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "CmoUserVesselFleetEntities", resetFKFields, new int[] { (int)CmoUserVesselFleetEntityFieldIndex.UsrId });
			_userDetail = null;
		}

		/// <summary>
		/// Acts only when the reference differs. The old entity is detached first, with the foreign
		/// key reset, so that the new entity's UsrId can then be synchronised into this row by
		/// PerformSetupSyncRelatedEntity.
		/// </summary>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail != relatedEntity)
			{
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", StaticCmoUserVesselFleetEntityRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] { });
			}
		}

		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Mirrors DesetupSyncUserDetail for Vessel, using the VesId field index.
		/// </summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", StaticCmoUserVesselFleetEntityRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CmoUserVesselFleetEntities", resetFKFields, new int[] { (int)CmoUserVesselFleetEntityFieldIndex.VesId });
			_vessel = null;
		}

		/// <summary>
		/// Mirrors SetupSyncUserDetail. Assigning the same Vessel instance again does nothing.
		/// </summary>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel != relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", StaticCmoUserVesselFleetEntityRelations.VesselEntityUsingVesIdStatic, true, new string[] { });
			}
		}

		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Fields must exist before the validator is set and before InitClassMembers runs. When
		/// fields is null, a fresh set is created by CreateFields.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>
		/// Returns a new relations object on each read.
		/// </summary>
		public static CmoUserVesselFleetEntityRelations Relations
		{
			get { return new CmoUserVesselFleetEntityRelations(); }
		}

		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>
		/// Fetches the single UserDetail that this row points to (many-to-one), using the relation
		/// at index 0 from GetRelationsForField.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EntityType.CmoUserVesselFleetEntityEntity, (int)EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", RelationType.ManyToOne);
			}
		}

		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EntityType.CmoUserVesselFleetEntityEntity, (int)EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne);
			}
		}

		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>
		/// Each mapped property reads and writes the entity field at its field index. The getter
		/// casts the stored value to the property type.
		/// </summary>
		public virtual bool CmvCancelled
		{
			get { return (bool)GetValue((int)CmoUserVesselFleetEntityFieldIndex.CmvCancelled, true); }
			set { SetValue((int)CmoUserVesselFleetEntityFieldIndex.CmvCancelled, value); }
		}

		public virtual string CmvCreatedBy
		{
			get { return (string)GetValue((int)CmoUserVesselFleetEntityFieldIndex.CmvCreatedBy, true); }
			set { SetValue((int)CmoUserVesselFleetEntityFieldIndex.CmvCreatedBy, value); }
		}

		public virtual DateTime CmvCreatedOn
		{
			get { return (DateTime)GetValue((int)CmoUserVesselFleetEntityFieldIndex.CmvCreatedOn, true); }
			set { SetValue((int)CmoUserVesselFleetEntityFieldIndex.CmvCreatedOn, value); }
		}

		public virtual string CmvUpdatedBy
		{
			get { return (string)GetValue((int)CmoUserVesselFleetEntityFieldIndex.CmvUpdatedBy, true); }
			set { SetValue((int)CmoUserVesselFleetEntityFieldIndex.CmvUpdatedBy, value); }
		}

		public virtual DateTime CmvUpdatedOn
		{
			get { return (DateTime)GetValue((int)CmoUserVesselFleetEntityFieldIndex.CmvUpdatedOn, true); }
			set { SetValue((int)CmoUserVesselFleetEntityFieldIndex.CmvUpdatedOn, value); }
		}

		public virtual Guid Rowguid
		{
			get { return (Guid)GetValue((int)CmoUserVesselFleetEntityFieldIndex.Rowguid, true); }
			set { SetValue((int)CmoUserVesselFleetEntityFieldIndex.Rowguid, value); }
		}

		public virtual string UsrId
		{
			get { return (string)GetValue((int)CmoUserVesselFleetEntityFieldIndex.UsrId, true); }
			set { SetValue((int)CmoUserVesselFleetEntityFieldIndex.UsrId, value); }
		}

		public virtual string VesId
		{
			get { return (string)GetValue((int)CmoUserVesselFleetEntityFieldIndex.VesId, true); }
			set { SetValue((int)CmoUserVesselFleetEntityFieldIndex.VesId, value); }
		}

		/// <summary>
		/// While deserializing, the setter links the entity directly through SetupSyncUserDetail.
		/// Otherwise it goes through SetSingleRelatedEntityNavigator, which also deals with the
		/// reverse "CmoUserVesselFleetEntities" side.
		/// </summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CmoUserVesselFleetEntities", "UserDetail", _userDetail, true);
				}
			}
		}

		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CmoUserVesselFleetEntities", "Vessel", _vessel, true);
				}
			}
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.CmoUserVesselFleetEntityEntity; }
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// ValidationChanged fires only when the value actually changes, so setting the same value
		/// twice raises it once.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Each failing rule records its message against the rule's field and raises
		/// PropertyChanged for that field. The result is true only if no field error exists at all,
		/// so errors set earlier (for example through SetRelatedEntityFieldError) also make it
		/// false, because this method does not clear them.
		/// </summary>
		public bool ValidateThis()
		{
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

        /// <summary>
        /// Audit columns are found by name suffix, so on this entity the matches are CmvCreatedBy,
        /// CmvCreatedOn, CmvUpdatedBy and CmvUpdatedOn. The timestamps use local server time from
        /// DateTime.Now.
        /// </summary>
        private void SetAuditFields()
        {
			// This sets the CreatedBy field if new and also the CreatedOn field  and 
			//	the UpdatedBy field and UpdatedOn field on every call to the save data pipe
			// Use IOC to resolve the IContextUser
			EvraTo.DataServices.Shared.Interfaces.IContextUserService oCurrentUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Iterate through all fields of the underlying class.
			var auditFieldList = Fields.GetFieldNames();
            foreach (var keyVal in auditFieldList)
			{

            // The IsNew check is inside the loop, so for an existing row the Created columns are
            // never touched.
            if (IsNew)
				{
					// This is a new entity, so set the Created fields.
					if (keyVal.EndsWith("CreatedBy"))
					{
						// Set the records CreatedBy to the current user id.
						if (oCurrentUser.GetCurrentUser().UserId != null)
							Fields[keyVal].CurrentValue = oCurrentUser.GetCurrentUser().UserId;
					}
					if (keyVal.EndsWith("CreatedOn"))
					{
						// Set the records CreatedOn to the current server date and time.
                        Fields[keyVal].CurrentValue = System.DateTime.Now;
					}
				}
				// Applies to both new and existing rows. If the current user's UserId is null, the
				// column keeps its previous value.
				if (keyVal.EndsWith("UpdatedBy"))
				{
					// Set the records UpdatedBy to the current user id.
					if (oCurrentUser.GetCurrentUser().UserId != null)
						Fields[keyVal].CurrentValue = oCurrentUser.GetCurrentUser().UserId;
				}
				if (keyVal.EndsWith("UpdatedOn"))
				{
					// Set the records UpdatedOn to the current server date and time..
                    Fields[keyVal].CurrentValue = System.DateTime.Now;
				}
			}
        }

        /// <summary>
        /// When true, OnBeforeEntitySave skips SetAuditFields, so callers can write the audit
        /// columns themselves.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs in this order: audit stamping, then validation, then key generation. Validation
		/// therefore sees the stamped audit values, and a row that fails validation never requests
		/// a key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if(!ValidateThis())
			{
				// Each field error is appended on its own line after the fixed message, and the
				// exception carries this entity.
				StringBuilder errors = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// Key generation applies only to a new entity with exactly one primary key field that
			// is a string and still null. The generator must also accept the entity as using its
			// standard identifier.
			if(IsNew)
			{
				// Generate a standard string primary key for new entities that have none yet.
				if(this.PrimaryKeyFields.Count == 1
					&& this.PrimaryKeyFields[0].DataType == typeof(string)
					&& this.PrimaryKeyFields[0].CurrentValue == null)
				{
					EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					if(keyGenerator.IsEvraToStandardIdentifier(this))
					{
						string newKey = keyGenerator.GeneratePrimaryKey(this);
						this.PrimaryKeyFields[0].CurrentValue = newKey;
					}
				}
			}
		}

		/// <summary>
		/// Records an error for any named field and raises PropertyChanged for it. The next
		/// ValidateThis then returns false, because that error stays in
		/// DataErrorInfoErrorsPerField.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
