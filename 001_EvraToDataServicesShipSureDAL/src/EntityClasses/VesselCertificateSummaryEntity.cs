using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselCertificateSummary'.<br/><br/></summary>
	[Serializable]
	public class VesselCertificateSummaryEntity : CommonEntityBase
	{
		private VesselEntity _vessel;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers

		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for Prefetch Path elements.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VesselCertificateSummaryEntity()
		{
			// Runs once per type before any instance is built, so every instance shares the same
			// custom property tables.
			SetupCustomPropertyHashtables();
		}
		
		private bool _isValid;

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only on a real change, so repeated validation with the same
                // outcome raises no notification.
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
        /// Starts empty, so ValidateThis depends only on errors already recorded until rules are
        /// added to this dictionary.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        public bool ValidateThis()
        {

            // Rules return null or empty for success and a message for failure; a failing rule's
            // message is stored under its key, which is treated as the field name.
            foreach (var validationRule in _validationRules)
            {
                string result = validationRule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(validationRule.Key, result, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }
            // The result reads every field error the entity holds, including ones set by
            // SetRelatedEntityFieldError or an earlier run, not only those from this pass; with no
            // rules and no errors the entity counts as valid.
            IsValidEntity = ((DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0));

            return IsValidEntity;
        }


		/// <summary> Initializes a new instance of the <see cref="VesselCertificateSummaryEntity"/> class.</summary>
		/// <remarks>Uses the CustomProperties of this class, and the ones defined in the base class.</remarks>
		public VesselCertificateSummaryEntity() : base("VesselCertificateSummaryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VesselCertificateSummaryEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Uses the CustomProperties of this class, and the ones defined in the base class.</remarks>
		public VesselCertificateSummaryEntity(IEntityFields2 fields) : base("VesselCertificateSummaryEntity")
		{
			InitClassEmpty(null, fields);
	    }

		/// <summary> Initializes a new instance of the <see cref="VesselCertificateSummaryEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this VesselCertificateSummaryEntity</param>
		/// <remarks>Uses the CustomProperties of this class, and the ones defined in the base class.</remarks>
		public VesselCertificateSummaryEntity(IValidator validator) : base("VesselCertificateSummaryEntity")
		{
			InitClassEmpty(validator, null);
	    }

		/// <summary> Initializes a new instance of the <see cref="VesselCertificateSummaryEntity"/> class for the view 'VesselCertificateSummary'.</summary>
		/// <param name="vesId">PK value for VesselCertificateSummary which data should be fetched into this VesselCertificateSummary object</param>
		/// <remarks>Uses the CustomProperties of this class, and the ones defined in the base class.</remarks>
		public VesselCertificateSummaryEntity(System.String vesId):base("VesselCertificateSummaryEntity")
		{
			InitClassEmpty(null, null);
			// VesId is only set here and no fetch happens, so the other fields stay empty until an
			// adapter fetches the entity by this key.
			this.VesId = vesId;
		}

		/// <summary> Initializes a new instance of the <see cref="VesselCertificateSummaryEntity"/> class for the view 'VesselCertificateSummary'.</summary>
		/// <param name="vesId">PK value for VesselCertificateSummary which data should be fetched into this VesselCertificateSummary object</param>
		/// <param name="validator">The custom validator object for this VesselCertificateSummaryEntity</param>
		/// <remarks>Uses the CustomProperties of this class, and the ones defined in the base class.</remarks>
		public VesselCertificateSummaryEntity(System.String vesId, IValidator validator):base("VesselCertificateSummaryEntity")
		{
			InitClassEmpty(validator, null);
			this.VesId = vesId;
		}

		/// <summary> Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselCertificateSummaryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		    // Field initializers do not run on the serialization constructor path, so the rule
		    // dictionary is created here to keep ValidateThis from hitting null after
		    // deserialization.
		    _validationRules = new Dictionary<string, Func<string>>();

			// With Fast optimization the related vessel is not written or read here, which keeps
			// the constructor in step with GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					// The vessel's AfterSave is hooked again, because event subscriptions are not
					// restored by deserialization.
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
	    }

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized, the call is (also) routed to the appropriate method, performing additional logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Returns the relations which are collected by the field with the fieldname specified. If fieldname is empty or unknown, all relations are returned.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A RelationCollection with all relations the field specified participates in.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations which are collected by the field with the fieldname specified. If fieldname is empty or unknown, all relations are returned. Static version.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A RelationCollection with all relations the field specified participates in.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
                default:
				    break;
			}
			return toReturn;
		}
		/// <summary> Checks the passed in property name if it should be processed.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the property with the name specified should be processed, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The counter stays zero, so the result depends only on the base class.
			int numberOfTimesRelationsToBeProcessed=0;
			switch (propertyName)
			{
				case null:
					return ((numberOfTimesRelationsToBeProcessed > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary> Sets the sync logic for member fields and properties after a related entity property is set.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
                    break;
			}
		}

		/// <summary> Unsets the related entity property to null. If the property name specified is recognized, the call is (also) routed to the appropriate method, performing additional logic.</summary>
		/// <param name="relatedEntity">Instance of entity to unset. If null, all entities related through the referenced relation field specified will be unset.</param>
		/// <param name="fieldName">Name of the field for which the relation is to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">When the referenced related entity(ies) are being unset, this parameter will be passed along. Each of the related entities will have to check if they need to signal the entity that uses them.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity, but where this entity doesn't depend on. With other words, these entities have to be saved before this entity can be saved. This is different from entities returned in the collection returned by GetDependentRelatedEntities, as those entities have to be saved after this entity is saved. This collection contains IEntity2 instances.</summary>
		/// <returns>A collection with zero or more IEntity2 instances, referenced by this entity. These entities have to be saved before this entity can be saved</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The vessel must be saved before this entity, because this entity's VesId refers to
			// it; with no vessel linked, nothing has to be saved first.
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity, but where this entity doesn't depend on. With other words, these entities have to be saved after this entity is saved. This is different from the entities returned in the collection returned by GetDependingRelatedEntities, as those entities have to be saved before this entity is saved. This collection contains IEntity2 instances.</summary>
		/// <returns>A collection with zero or more IEntity2 instances, referenced by this entity. These entities have to be saved after this entity is saved</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary> Gets a list of all entity collections stored as member variables in this entity. This list is used for deep cloning</summary>
		/// <returns>List of all entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Override of the ISerializable member. Called when the object is to be serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its vessel reference as null, so the
				// related vessel does not travel with a deleted row.
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the VesselCertificateSummaryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case the wasn't any relations.</returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new VesselCertificateSummaryRelations().GetAllRelations();
		}

		/// <summary>Gets the RelationPredicateBucket object for the relation 'VesselEntity.VesselCertificateSummary'. This RelationPredicateBucket object contains all predicates to filter the relation (joins).</summary>
		/// <returns>Ready to use RelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters vessels on this entity's VesId; while VesId is null the predicate compares
			// with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, VesId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateSummaryEntityFactory));
		}

		/// <summary>Adds to the collection of queues the DataAccessAdapter will use to guarantee referential integrity in the DB.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the collections from the collections queue from which elements can be fetched during recursive save.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this instance has populated member entity collections which are referenced by its PK fields. This is used to determine whether new PK values should be read from the db or generated.</summary>
		/// <returns>true if this instance has PK field referencing member entity collections with items, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue. Looks for all EntityCollection references and put them in the collection queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the data of this entity for objects which are referenced by this entity (e.g. many-to-one target entities). Is used during recursive save on all directly referenced (and saveable) entities.</summary>
		/// <returns>List with references</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of the type specified. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory)))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateSummaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, @"Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty table keyed by field name; a new mapped field needs a
			// matching entry here or lookups by its name will fail.
			_fieldsCustomProperties.Add("CertificatesInRange", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CertificatesOverDue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TotalCertificates", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesOffTech", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesOwnerGrp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VssId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VssName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// Index 4 names the field reset when the vessel link is removed; the last array lists
			// the foreign key fields that belong to this relation.
			PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCertificateSummaryRelations.VesselEntityUsingVesIdStatic, false, signalRelatedEntity, "VesselCertificateSummary", false, new int[] { 4 } );
			_vessel=null;
		}

		/// <summary> Sets the sync logic for member _vessel</summary>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Setting the same vessel again does nothing, so handlers are not added twice.
			if(_vessel!=relatedEntity)
			{
				// The old vessel's handlers are removed before the new vessel is stored, so a
				// replaced vessel stops sending change events to this entity.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCertificateSummaryRelations.VesselEntityUsingVesIdStatic, false, new string[] {  } );
			}
		}

		/// <summary> Event handler for property changed events on _vessel</summary>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselCertificateSummaryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed, a fresh set of fields is created, so the entity starts
			// out as new with all values empty.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			this.InitClassMembers();

			OnInitialized();
		}
        /// <summary>Returns the Relations object of this entity type.</summary>
        public static VesselCertificateSummaryRelations Relations
        {
            // A new relations object is returned on every call, so callers never share state
            // through it.
            get { return new VesselCertificateSummaryRelations(); }
        }
		/// <summary> Gets the custom properties hashtable per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> Gets the custom properties hashtable for this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The CertificatesInRange property of the Entity VesselCertificateSummary<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesselCertificateSummary.CertificatesInRange"<br/>View field characteristics (type, precision, scale, length): Int, 10, 0, 0</remarks>
		public virtual System.Nullable<System.Int32> CertificatesInRange
		{
			// The count fields are nullable, so a view row with no value comes back as null rather
			// than zero.
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselCertificateSummaryFieldIndex.CertificatesInRange, false); }
			set	{ SetValue((int)VesselCertificateSummaryFieldIndex.CertificatesInRange, value); }
		}

		/// <summary> The CertificatesOverDue property of the Entity VesselCertificateSummary<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesselCertificateSummary.CertificatesOverDue"<br/>View field characteristics (type, precision, scale, length): Int, 10, 0, 0</remarks>
		public virtual System.Nullable<System.Int32> CertificatesOverDue
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselCertificateSummaryFieldIndex.CertificatesOverDue, false); }
			set	{ SetValue((int)VesselCertificateSummaryFieldIndex.CertificatesOverDue, value); }
		}

		/// <summary> The TotalCertificates property of the Entity VesselCertificateSummary<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesselCertificateSummary.TotalCertificates"<br/>View field characteristics (type, precision, scale, length): Int, 10, 0, 0</remarks>
		public virtual System.Nullable<System.Int32> TotalCertificates
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselCertificateSummaryFieldIndex.TotalCertificates, false); }
			set	{ SetValue((int)VesselCertificateSummaryFieldIndex.TotalCertificates, value); }
		}

		/// <summary> The VesGroup property of the Entity VesselCertificateSummary<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesselCertificateSummary.VesGroup"<br/>View field characteristics (type, precision, scale, length): VarChar, 0, 0, 45</remarks>
		public virtual System.String VesGroup
		{
			// The true flag returns the type default for a null field; for string that is still
			// null.
			get { return (System.String)GetValue((int)VesselCertificateSummaryFieldIndex.VesGroup, true); }
			set	{ SetValue((int)VesselCertificateSummaryFieldIndex.VesGroup, value); }
		}

		/// <summary> The VesId property of the Entity VesselCertificateSummary<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesselCertificateSummary.VesId"<br/>View field characteristics (type, precision, scale, length): Char, 0, 0, 8</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselCertificateSummaryFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselCertificateSummaryFieldIndex.VesId, value); }
		}

		/// <summary> The VesName property of the Entity VesselCertificateSummary<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesselCertificateSummary.VesName"<br/>View field characteristics (type, precision, scale, length): VarChar, 0, 0, 100</remarks>
		public virtual System.String VesName
		{
			get { return (System.String)GetValue((int)VesselCertificateSummaryFieldIndex.VesName, true); }
			set	{ SetValue((int)VesselCertificateSummaryFieldIndex.VesName, value); }
		}

		/// <summary> The VesOffTech property of the Entity VesselCertificateSummary<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesselCertificateSummary.VesOffTech"<br/>View field characteristics (type, precision, scale, length): VarChar, 0, 0, 200</remarks>
		public virtual System.String VesOffTech
		{
			get { return (System.String)GetValue((int)VesselCertificateSummaryFieldIndex.VesOffTech, true); }
			set	{ SetValue((int)VesselCertificateSummaryFieldIndex.VesOffTech, value); }
		}

		/// <summary> The VesOwnerGrp property of the Entity VesselCertificateSummary<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesselCertificateSummary.VesOwnerGrp"<br/>View field characteristics (type, precision, scale, length): VarChar, 0, 0, 45</remarks>
		public virtual System.String VesOwnerGrp
		{
			get { return (System.String)GetValue((int)VesselCertificateSummaryFieldIndex.VesOwnerGrp, true); }
			set	{ SetValue((int)VesselCertificateSummaryFieldIndex.VesOwnerGrp, value); }
		}

		/// <summary> The VssId property of the Entity VesselCertificateSummary<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesselCertificateSummary.VssId"<br/>View field characteristics (type, precision, scale, length): VarChar, 0, 0, 50</remarks>
		public virtual System.String VssId
		{
			get { return (System.String)GetValue((int)VesselCertificateSummaryFieldIndex.VssId, true); }
			set	{ SetValue((int)VesselCertificateSummaryFieldIndex.VssId, value); }
		}

		/// <summary> The VssName property of the Entity VesselCertificateSummary<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesselCertificateSummary.VssName"<br/>View field characteristics (type, precision, scale, length): VarChar, 0, 0, 45</remarks>
		public virtual System.String VssName
		{
			get { return (System.String)GetValue((int)VesselCertificateSummaryFieldIndex.VssName, true); }
			set	{ SetValue((int)VesselCertificateSummaryFieldIndex.VssName, value); }
		}

		/// <summary> The VtyDesc property of the Entity VesselCertificateSummary<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesselCertificateSummary.VtyDesc"<br/>View field characteristics (type, precision, scale, length): Char, 0, 0, 50</remarks>
		public virtual System.String VtyDesc
		{
			get { return (System.String)GetValue((int)VesselCertificateSummaryFieldIndex.VtyDesc, true); }
			set	{ SetValue((int)VesselCertificateSummaryFieldIndex.VtyDesc, value); }
		}

		/// <summary> The VtyId property of the Entity VesselCertificateSummary<br/><br/></summary>
		/// <remarks>Mapped on view field: "VesselCertificateSummary.VtyId"<br/>View field characteristics (type, precision, scale, length): VarChar, 0, 0, 45</remarks>
		public virtual System.String VtyId
		{
			get { return (System.String)GetValue((int)VesselCertificateSummaryFieldIndex.VtyId, true); }
			set	{ SetValue((int)VesselCertificateSummaryFieldIndex.VtyId, value); }
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/>When set, if the entity contains already a value and it's different than the one set, it will be overwritten. This can lead to orphaned entities in the database if not handled properly. <b>Remark:</b> if you set this property with an empty entity (no pk fields set), this entity will be disassociated with the instance.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				// During deserialization only the sync is rebuilt, with no property change raised,
				// because the graph is still being put together.
				if(IsDeserializing)
				{
					SetupSyncVessel(value);
					CallSetRelatedEntityDuringDeserialization(value, "VesselCertificateSummary");
				}
				else
				{
					if(value==null)
					{
						// PropertyChanged for Vessel is raised only when a vessel was actually
						// removed, so clearing an empty link stays silent.
						bool alreadyHadValue = _vessel != null;
						DesetupSyncVessel(true, true);
	
						if(alreadyHadValue)
						{
							OnPropertyChanged("Vessel");
						}
					}
					else
					{
						if(_vessel!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "VesselCertificateSummary");
							SetupSyncVessel(value);
						}
					}
				}
			}
		}

		#region 'Custom Properties'
		/// <summary> Gets the custom properties hashtable for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> Gets an instance of the hashtable with custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		#endregion

		#region Included code

		#endregion

		#region Custom Entity code

		/// <summary> Gets the inheritance hierarchy type this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary> Gets a value indicating whether this entity is a subtype. </summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary> Returns the value of the hierarchy type of this entity, being not hierarchical </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateSummaryEntity; } }

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
        private void SetAuditFields()
        {
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped; with none of these fields mapped on this entity,
            // nothing is written.
            foreach (var field in this.Fields.GetFieldNames())
            {
                // Created stamps are written only while the entity is new, so an update never
                // overwrites who created the row or when.
                if (this.IsNew)
                {
// ReSharper disable once StringLiteralTypo
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the By field keeps its earlier value
                        // instead of being cleared; the On fields are always stamped.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
// ReSharper disable once StringLiteralTypo
                    if (field.EndsWith("CreatedOn"))
                    {
                        // Local server time from DateTime.Now is used, not UTC, so stamps follow
                        // the machine's time zone.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }

// ReSharper disable once StringLiteralTypo
                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
// ReSharper disable once StringLiteralTypo
                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing skips every audit stamp, so values the caller placed in
            // the CreatedBy, CreatedOn, UpdatedBy and UpdatedOn fields are saved unchanged.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit stamps are written, so rules see the final audit
            // values; any rule message leaves an error on that field and the save is stopped by an
            // exception that lists every field error.
            if (!ValidateThis())
            {
                var sErrorMessage = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        sErrorMessage.Append(Environment.NewLine);
                        sErrorMessage.Append(item.Value);
                    }
                }
                // Each field error is put on its own line after the header text, so the thrown
                // message lists all errors at once rather than only the first rule that failed.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sErrorMessage, this);
            }

            //If no new primary key is provide attempt to generate one from a custom provider
            if (IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var evraToStandardIdentifier = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity takes a standard
                            // identifier; when it declines, the key stays null and the save goes
                            // on without a generated value.
                            if (evraToStandardIdentifier.IsEvraToStandardIdentifier(this))
                            {
                                var currentValue = evraToStandardIdentifier.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = currentValue;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stores an error under the given field name and raises PropertyChanged for it; the error
        /// stays until it is cleared, so the next ValidateThis reports the entity as invalid.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result,false);
            OnPropertyChanged(fieldname);
        }
        // __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
