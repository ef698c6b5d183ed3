using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CRWSalaryTransferLetterDetail'.<br/><br/></summary>
	[Serializable]
	public class CRWSalaryTransferLetterDetailEntity : CommonEntityBase
	{
		private CrewAllotment2Entity _crewAllotment2;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		bool _isValid;

		static CRWSalaryTransferLetterDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}



		/// <summary> The preconfigured Validation rules for this entity. They can be added to when dynamic rules need to be added in by a developer</summary>
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewAllotment2", _crewAllotment2);
			return toReturn;
		}

		private void InitClassMembers()
		{
				PerformDependencyInjection();
				
				OnInitClassMembersComplete();
		}


		#region Class Constructors


		/// <summary>Initializes a new instance of the <see cref="CRWSalaryTransferLetterDetailEntity"/> class.</summary>
		public CRWSalaryTransferLetterDetailEntity()
			: base("CRWSalaryTransferLetterDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CRWSalaryTransferLetterDetailEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CRWSalaryTransferLetterDetailEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("CRWSalaryTransferLetterDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CRWSalaryTransferLetterDetailEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CRWSalaryTransferLetterDetailEntity</param>
		public CRWSalaryTransferLetterDetailEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("CRWSalaryTransferLetterDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CRWSalaryTransferLetterDetailEntity"/> class.</summary>
		/// <param name="ctlId">PK value for CRWSalaryTransferLetterDetail which data should be fetched into this CRWSalaryTransferLetterDetail object</param>
		public CRWSalaryTransferLetterDetailEntity(System.String ctlId)
			: base("CRWSalaryTransferLetterDetailEntity")
		{
			InitClassEmpty(null, null);
			this.CtlId = ctlId;
		}

		/// <summary>Initializes a new instance of the <see cref="CRWSalaryTransferLetterDetailEntity"/> class.</summary>
		/// <param name="ctlId">PK value for CRWSalaryTransferLetterDetail which data should be fetched into this CRWSalaryTransferLetterDetail object</param>
		/// <param name="validator">The custom validator object for this CRWSalaryTransferLetterDetailEntity</param>
		public CRWSalaryTransferLetterDetailEntity(System.String ctlId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("CRWSalaryTransferLetterDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.CtlId = ctlId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected CRWSalaryTransferLetterDetailEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// The rules hold delegates, which are not serialized, so a deserialized entity starts
			// with no rules.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related allotment is not written by GetObjectData and is
			// not read back here, so both sides must use the same optimization setting.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewAllotment2 = (CrewAllotment2Entity)info.GetValue("_crewAllotment2", typeof(CrewAllotment2Entity));
				if(_crewAllotment2 != null)
				{
					// The AfterSave handler is reattached by hand because GetObjectData serializes
					// members without their event handlers.
					_crewAllotment2.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CRWSalaryTransferLetterDetailFieldIndex)fieldIndex)
			{
				// Changing CalId drops the loaded allotment, because it no longer matches the key.
				// The signal flag is true and the reset flag false, so the allotment is told to
				// let go while the newly set CalId stays.
				case CRWSalaryTransferLetterDetailFieldIndex.CalId:
					DesetupSyncCrewAllotment2(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAllotment2":
					this.CrewAllotment2 = (CrewAllotment2Entity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CRWSalaryTransferLetterDetailEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewAllotment2":
					toReturn.Add(Relations.CrewAllotment2EntityUsingCalId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is single sided / one way, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAllotment2":
					SetupSyncCrewAllotment2(relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAllotment2":
					// Here the reset flag is true, so unsetting the allotment from its side also
					// clears CalId.
					DesetupSyncCrewAllotment2(false, true);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The allotment is on the primary key side of CalId, so a recursive save persists it
			// before this entity and CalId can be filled from its key.
			if(_crewAllotment2 != null)
			{
				toReturn.Add(_crewAllotment2);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes a null allotment, so the deleted entity
				// carries no reference to it.
				info.AddValue("_crewAllotment2", (!this.MarkedForDeletion ? _crewAllotment2 : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new CRWSalaryTransferLetterDetailRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewAllotment2' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAllotment2()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The predicate compares against the CalId value as it is now, so a null CalId
			// produces a filter on null instead of one that fails.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(CrewAllotment2Fields.CalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CalId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CRWSalaryTransferLetterDetailEntityFactory));
		}

		/// <summary> Removes the sync logic for member _crewAllotment2</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAllotment2(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewAllotment2, new System.ComponentModel.PropertyChangedEventHandler(OnCrewAllotment2PropertyChanged), "CrewAllotment2", StaticCRWSalaryTransferLetterDetailRelations.CrewAllotment2EntityUsingCalIdStatic, true, signalRelatedEntity, "CRWSalaryTransferLetterDetails", resetFKFields, new int[] { (int)CRWSalaryTransferLetterDetailFieldIndex.CalId });
			_crewAllotment2 = null;
		}

		/// <summary> setups the sync logic for member _crewAllotment2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAllotment2(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the allotment that is already set does nothing, so event handlers are not
			// attached twice.
			if(_crewAllotment2 != relatedEntity)
			{
				// The old allotment is detached first, with its handlers removed and CalId reset,
				// before the new one is wired up and the framework syncs CalId from it.
				DesetupSyncCrewAllotment2(true, true);
				_crewAllotment2 = (CrewAllotment2Entity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewAllotment2, new System.ComponentModel.PropertyChangedEventHandler(OnCrewAllotment2PropertyChanged), "CrewAllotment2", StaticCRWSalaryTransferLetterDetailRelations.CrewAllotment2EntityUsingCalIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewAllotment2PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CRWSalaryTransferLetterDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CRWSalaryTransferLetterDetailRelations Relations
		{
			// A new relations object is created on every access, so keep it in a local when it is
			// used many times in a loop.
			get { return new CRWSalaryTransferLetterDetailRelations(); }
		}

		/// <summary>Gets a list with custom properties at Type level</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewAllotment2' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewAllotment2
		{
			get
			{
				// This uses the first relation for CrewAllotment2 from GetRelationsForField, so
				// that method must keep returning it for this name or this indexer throws.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CrewAllotment2EntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewAllotment2")[0], (int)ShipSure.DAL.EntityType.CRWSalaryTransferLetterDetailEntity, (int)ShipSure.DAL.EntityType.CrewAllotment2Entity, 0, null, null, null, null, "CrewAllotment2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		

		/// <summary>Gets a list with custom properties for the fields</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		#region Custom Property Hashtable Setup

		/// <summary> CustomProperties initialization routine. It will create the hashtables within the _customProperties and
		/// _fieldsCustomProperties fields.</summary>
		private static void SetupCustomPropertyHashtables() 
		{ 
			// This runs once from the static constructor. The per-field dictionaries are created
			// empty, and their keys must match the field names for a lookup by field name to
			// succeed.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtkIssuedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtlCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtlCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtlCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtlExpiryDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtlIssuedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtlNocreceivedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtlNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtlStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtlUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtlUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		#endregion


		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CRWSalaryTransferLetterDetailEntity.CustomProperties; }
		}

		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CRWSalaryTransferLetterDetailEntity.FieldsCustomProperties; }
		}

		/// <summary>The CalId property of the Entity CRWSalaryTransferLetterDetail<br/><br/></summary>
		public virtual System.String CalId
		{
			get { return (System.String)GetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CalId, true); }
			set	{ SetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CalId, value); }
		}
		/// <summary>The CtkIssuedBy property of the Entity CRWSalaryTransferLetterDetail<br/><br/></summary>
		public virtual System.String CtkIssuedBy
		{
			get { return (System.String)GetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtkIssuedBy, true); }
			set	{ SetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtkIssuedBy, value); }
		}
		/// <summary>The CtlCancelled property of the Entity CRWSalaryTransferLetterDetail<br/><br/></summary>
		public virtual System.Boolean CtlCancelled
		{
			get { return (System.Boolean)GetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtlCancelled, true); }
			set	{ SetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtlCancelled, value); }
		}
		/// <summary>The CtlCreatedBy property of the Entity CRWSalaryTransferLetterDetail<br/><br/></summary>
		public virtual System.String CtlCreatedBy
		{
			get { return (System.String)GetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtlCreatedBy, true); }
			set	{ SetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtlCreatedBy, value); }
		}
		/// <summary>The CtlCreatedOn property of the Entity CRWSalaryTransferLetterDetail<br/><br/></summary>
		public virtual System.DateTime CtlCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtlCreatedOn, true); }
			set	{ SetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtlCreatedOn, value); }
		}
		/// <summary>The CtlExpiryDate property of the Entity CRWSalaryTransferLetterDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> CtlExpiryDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtlExpiryDate, false); }
			set	{ SetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtlExpiryDate, value); }
		}
		/// <summary>The CtlId property of the Entity CRWSalaryTransferLetterDetail<br/><br/></summary>
		public virtual System.String CtlId
		{
			get { return (System.String)GetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtlId, true); }
			set	{ SetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtlId, value); }
		}
		/// <summary>The CtlIssuedDate property of the Entity CRWSalaryTransferLetterDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> CtlIssuedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtlIssuedDate, false); }
			set	{ SetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtlIssuedDate, value); }
		}
		/// <summary>The CtlNocreceivedOn property of the Entity CRWSalaryTransferLetterDetail<br/><br/></summary>
		public virtual Nullable<System.DateTime> CtlNocreceivedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtlNocreceivedOn, false); }
			set	{ SetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtlNocreceivedOn, value); }
		}
		/// <summary>The CtlNotes property of the Entity CRWSalaryTransferLetterDetail<br/><br/></summary>
		public virtual System.String CtlNotes
		{
			get { return (System.String)GetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtlNotes, true); }
			set	{ SetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtlNotes, value); }
		}
		/// <summary>The CtlStatus property of the Entity CRWSalaryTransferLetterDetail<br/><br/></summary>
		public virtual Nullable<System.Int32> CtlStatus
		{
			get { return (Nullable<System.Int32>)GetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtlStatus, false); }
			set	{ SetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtlStatus, value); }
		}
		/// <summary>The CtlUpdatedBy property of the Entity CRWSalaryTransferLetterDetail<br/><br/></summary>
		public virtual System.String CtlUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtlUpdatedBy, true); }
			set	{ SetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtlUpdatedBy, value); }
		}
		/// <summary>The CtlUpdatedOn property of the Entity CRWSalaryTransferLetterDetail<br/><br/></summary>
		public virtual System.DateTime CtlUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtlUpdatedOn, true); }
			set	{ SetValue((int)CRWSalaryTransferLetterDetailFieldIndex.CtlUpdatedOn, value); }
		}
		/// <summary>The Rowguid property of the Entity CRWSalaryTransferLetterDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWSalaryTransferLetterDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWSalaryTransferLetterDetailFieldIndex.Rowguid, value); }
		}


		/// <summary>Gets / sets the related entity of type 'CrewAllotment2Entity'. If no related entity is set, null is returned.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewAllotment2Entity CrewAllotment2
		{
			get { return _crewAllotment2; }
			// During deserialization the sync is wired directly and the navigator logic is
			// skipped, so the reverse collection on the allotment is not changed while the object
			// graph is still being rebuilt.
			set { if(this.IsDeserializing) { SetupSyncCrewAllotment2(value);} else { SetSingleRelatedEntityNavigator(value, "CRWSalaryTransferLetterDetails", "CrewAllotment2", _crewAllotment2, true); } }
		}

		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		protected override bool LLBLGenProIsSubType { get { return false;}}

		[global::System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)ShipSure.DAL.EntityType.CRWSalaryTransferLetterDetailEntity; } }

		#endregion

		#region Custom Methods
		/// <summary>
		/// Method that is called after the object is initialized. To be used for custom behavior after all entity objects are initialized
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

	


		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips, so repeated
				// validations with the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}


		public bool ValidateThis()
		{
			// The rules run in the dictionary's enumeration order. An empty or null result means
			// the rule passed. A failing rule records its message under the rule's key as the
			// field name and raises PropertyChanged for that name, so bound UI can refresh.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result)) {
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged from all recorded field errors, not only from the rules that ran
			// here, so errors set elsewhere also make the entity invalid. With no rules and no
			// errors the entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}



		void SetAuditFields()
		{
			// The user service is looked up on every save through the service locator, so a
			// locator with no IContextUserService registered makes the save throw.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService cu = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Audit fields are matched by name suffix over every field, so any field ending in
			// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that covers
			// CtlCreatedBy, CtlCreatedOn, CtlUpdatedBy and CtlUpdatedOn. Renaming a field to or
			// from one of these endings changes which fields are stamped.
			foreach (var field in this.Fields.GetFieldNames())
			{
				// Creation fields are written only while the entity is new. Update fields are
				// written on every save, so on an insert the updated values match the created
				// ones. For example, a first save by user "u1" sets both CtlCreatedBy and
				// CtlUpdatedBy to "u1".
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy") )
					{
						// A null user id leaves the existing CreatedBy or UpdatedBy value
						// untouched instead of overwriting it with null. The timestamps are always
						// overwritten.
						if (cu.GetCurrentUser().UserId != null)
							this.Fields[field].CurrentValue = cu.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn") )
					{
						// DateTime.Now is local server time and is read again for each field, so
						// CreatedOn and UpdatedOn on the same save can differ by a few ticks.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy")) {
					if (cu.GetCurrentUser().UserId != null)
						this.Fields[field].CurrentValue = cu.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn") ) 
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When this is true, none of the audit fields are stamped and whatever values the caller
		/// set are saved. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Method that is called before persisting data into the database. 
		/// To be used for custom interventions before saving entity
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit stamping runs before validation, so a rule that checks the created or updated
			// fields sees the values about to be saved. Validation failure throws, which aborts
			// the save; the primary key is generated only after validation passes, so an invalid
			// new entity never consumes a generated identifier.
			base.OnBeforeEntitySave();
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			//Always Run Validation
			if (!ValidateThis())
			{
				// Each error is put on its own line after the fixed message. If
				// DataErrorInfoErrorsPerField is null here, the exception still throws with only
				// the fixed text.
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					   "An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			//AutoId Generation
			if (this.IsNew)
			{
				//Custom Implementation
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. When it says no, the key stays null and the save goes
							// ahead with it.
							if (pkg.IsEvraToStandardIdentifier(this))
							{
								var value = pkg.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}

				}
			}
		}

			
		

		/// <summary>
		/// This lets validation on related entities record an error against this entity. The error
		/// stays until it is cleared, so ValidateThis and the next save will keep failing.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>Contains the names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewAllotment2</summary>
			public static readonly string CrewAllotment2 = "CrewAllotment2";
		}
	}
}
