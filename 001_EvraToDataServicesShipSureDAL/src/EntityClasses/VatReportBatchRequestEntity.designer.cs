using System;
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'vatReportBatchRequest'. <br/><br/></summary>
	[global::System.Serializable]
	public class VatReportBatchRequestEntity : CommonEntityBase
	{
		private FNAttributeLookupEntity _fNAttributeLookup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		///<summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
		/// </summary>
		static VatReportBatchRequestEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Creates a new VatReportBatchRequestEntity instance.</summary>
		public VatReportBatchRequestEntity():base("VatReportBatchRequestEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Creates a new VatReportBatchRequestEntity instance.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VatReportBatchRequestEntity(IEntityFields2 fields):base("VatReportBatchRequestEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Creates a new VatReportBatchRequestEntity instance using the specified validator</summary>
		public VatReportBatchRequestEntity(IValidator validator):base("VatReportBatchRequestEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Creates a new VatReportBatchRequestEntity instance.</summary>
		/// <param name="vbrId">PK value for VatReportBatchRequest which data should be fetched into this VatReportBatchRequest object</param>
		public VatReportBatchRequestEntity(System.String vbrId):base("VatReportBatchRequestEntity")
		{
			InitClassEmpty(null, null);
			this.VbrId = vbrId;
		}

		/// <summary>Creates a new VatReportBatchRequestEntity instance</summary>
		/// <param name="vbrId">PK value for VatReportBatchRequest which data should be fetched into this VatReportBatchRequest object</param>
		/// <param name="validator">The custom validator object for this VatReportBatchRequestEntity</param>
		public VatReportBatchRequestEntity(System.String vbrId, IValidator validator):base("VatReportBatchRequestEntity")
		{
			InitClassEmpty(validator, null);
			this.VbrId = vbrId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected VatReportBatchRequestEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			this._validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fNAttributeLookup = (FNAttributeLookupEntity)info.GetValue("_fNAttributeLookup", typeof(FNAttributeLookupEntity));
				if(_fNAttributeLookup!=null)
				{
					_fNAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when the FK field identified by the passed in index changes.</summary>
		/// <param name="fieldIndex">Index of the FK field which is changing.</param>
		/// <remarks>It will desync the entity referenced by the FK, and it will sync the new entity referenced by the FK</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VatReportBatchRequestFieldIndex)fieldIndex)
			{
				case VatReportBatchRequestFieldIndex.FnlId:
					DesetupSyncFNAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>This method looks up in the foreign key field mappings of the relation the entity is mapped on. If a match is found, the fk/pk is updated in the related entity object directly
		/// resulting in synchronized relations.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity.</param>
		/// <exception cref="ArgumentException">Thrown when propertyName equals a collection and entity is not assignable to the collection.</exception>
		/// <exception cref="ORMException">Thrown when propertyName is unknown or the related entity isn't known.</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNAttributeLookup":
					FNAttributeLookup = (FNAttributeLookupEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relations of this entity for the field with the passed in field Name. If the foreign key
		/// is part of the entity on the many-side of the relation, a single relation is returned. Otherwise the collection of
		/// relations is returned which represent the relation of this entity.</summary>
		/// <param name="fieldName">Name of the field name to get the related RelationCollection for</param>
		/// <returns>RelationCollection with resultset relations which represent a relation between this entity and some other entity.
		/// IOW: relations in which this entity is included.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations of this entity for the field with the passed in field Name. If the foreign key
		/// is part of the entity on the many-side of the relation, a single relation is returned. Otherwise the collection of
		/// relations is returned which represent the relation of this entity.</summary>
		/// <param name="fieldName">Name of the field name to get the related relation for</param>
		/// <returns>RelationCollection with the resultset relations which represent a relation between this entity and some other entity.
		/// IOW: relations in which this entity is included.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FNAttributeLookup":
					toReturn.Add(Relations.FNAttributeLookupEntityUsingFnlId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if the property name specified is a 1:1 relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the property is a 1:1 relation, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity.</param>
		/// <param name="fieldName">Name of the field at which the related entity object has to be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNAttributeLookup":
					SetupSyncFNAttributeLookup(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity.</param>
		/// <param name="fieldName">Name of the field at which the related entity object has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity of the unset operation.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNAttributeLookup":
					DesetupSyncFNAttributeLookup(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references which are mapped using this entity as the referencing entity. In full:
		/// it returns all related entities where the FK field(s) which represent the relation are in the related entity and not in this entity.</summary>
		/// <returns>List with references to entities which are the targets of the FK fields of this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities specified using field name, as a collection inside this entity. In full:
		/// it returns all related entities where the FK field(s) which represent the relation are in this entity and not in the related entity.</summary>
		/// <returns>List with references to entities which are the target of the FK fields of this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_fNAttributeLookup!=null)
			{
				toReturn.Add(_fNAttributeLookup);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced as a collection from this entity. IOW, recursive members are not included</summary>
		/// <returns>List with references to all the entity collections stored in this entity, which are not recursive entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes the related entity of this entity unless it is marked for deletion.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_fNAttributeLookup", (!this.MarkedForDeletion?_fNAttributeLookup:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the list of <see cref="T:IEntityRelation" /> objects which relate objects of this entity with related entities.</summary>
		/// <returns>A list of <see cref="T:IEntityRelation" /> objects with its related data</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VatReportBatchRequestRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entities which are related to this entity with a relationship of type 'm:1', with the foreign key fields in this entity.</summary>
		/// <returns>IRelationPredicateBucket with PredicateExpression and Relations members for use with lightweight projections into related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFNAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNAttributeLookupFields.FnlId, null, ComparisonOperator.Equal, this.FnlId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object for entity VatReportBatchRequestEntity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VatReportBatchRequestEntityFactory));
		}

		/// <summary>Get the collections which are stored as a member in this entity</summary>
		/// <param name="collectionsQueue">Queue to add next level member collections queues to. </param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
				base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Get the collections which are stored as a member in this entity</summary>
		/// <param name="collectionsQueue">Queue which contains all the queues you need to fill</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
				base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Indicates whether this entity has a (possibly non-empty) subset of populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return  false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queue of member entity collections which should be fetched next,</summary>
		/// <param name="collectionsQueue">Queue with member entity collections to walk through to create queue</param>
		/// <param name="requiredQueue">Queue which defines what should be required as specified by the user. </param>
		/// <remarks>The fetch logic is based on the following scheme: all entity collections on several depths are grouped together by twos: in the
		/// first slot all required collections are placed, in the second all which aren't required, but should still be fetched. I.e.: collection x has a recursive
		/// collection y. collection member x + y are place in the required list. Collection x's member z, which is recursive, is put in slot y. Collection y's member x which
		/// is recursive is put as well in slot y.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
				base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets a List of all entity relation objects that represent a 1:1 or m:1 relation between this and related entities.
		/// Inherited classes should override this method to add their own related entities to the total of the relations. </summary>
		/// <returns>Hashtable with per related entity name a reference to the referenced entity for all related entities which are self referenced from this entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FNAttributeLookup", _fNAttributeLookup);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END
			PerformDependencyInjection();
		
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the custom property hashtables for use by the DataBinding properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			_fieldsCustomProperties.Add("FnlId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("Rowguid", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("VbrAccounts", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("VbrCoyIds", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("VbrCreatedBy", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("VbrCreatedOn", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("VbrCreatedOnUtctime", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("VbrDescription", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("VbrExlGlTran", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("VbrId", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("VbrIsCommit", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("VbrMonth", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("VbrUpdatedBy", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("VbrUpdatedOn", new Dictionary<string, string>());
			_fieldsCustomProperties.Add("VbrUpdatedOnUtctime", new Dictionary<string, string>());
		}

		/// <summary>Removes the sync logic for member _fNAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _fNAttributeLookup, new PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVatReportBatchRequestRelations.FNAttributeLookupEntityUsingFnlIdStatic, true, signalRelatedEntity, "VatReportBatchRequests", resetFKFields, new int[] { (int)VatReportBatchRequestFieldIndex.FnlId } );
			_fNAttributeLookup = null;
		}
	
		/// <summary>setups the sync logic for member _fNAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncFNAttributeLookup(IEntityCore relatedEntity)
		{
			if(_fNAttributeLookup!=relatedEntity)
			{
				DesetupSyncFNAttributeLookup(true, true);
				_fNAttributeLookup = (FNAttributeLookupEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _fNAttributeLookup, new PropertyChangedEventHandler( OnFNAttributeLookupPropertyChanged ), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVatReportBatchRequestRelations.FNAttributeLookupEntityUsingFnlIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler which is triggered when a property changes on the _fNAttributeLookup. When the event is detected that one of the field values which represent the PK of the entity has changed, it will
		/// update those fields in this entity as well.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance which contains the event data.</param>
		private void OnFNAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VatReportBatchRequestEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			Validator = validator;

			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static VatReportBatchRequestRelations Relations { get { return new VatReportBatchRequestRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Returns prefetch path elements (<see cref="IPrefetchPathElement2"/> objects) which will eager fetch this entity.</summary>
		/// <returns>IPrefetchPathElement2 instance which will instruct a fetch to eager fetch this entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathFNAttributeLookup { get	{ return new PrefetchPathElement2((IEntityCollection2) new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FNAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("FNAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VatReportBatchRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, 0, null, null, null, null, "FNAttributeLookup", RelationType.ManyToOne); } }
		#endregion

		#region Custom Properties
		/// <summary>Represents the collection of custom properties. The collection is forwarded to the type of this instance, static.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Represents the collection of custom properties per field. The collection is forwarded to the type of this instance, static.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		#endregion
		#region Fields

		/// <summary> The FnlId property of the Entity VatReportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vatReportBatchRequest"."FNLId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, sensisble values are: 0, -1, -1, 6.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String FnlId
		{
			get { return (System.String)GetValue((int)VatReportBatchRequestFieldIndex.FnlId, true); }
			set	{ SetValue((int)VatReportBatchRequestFieldIndex.FnlId, value); }
		}

		/// <summary> The Rowguid property of the Entity VatReportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vatReportBatchRequest"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, sensisble values are: 0, -1, -1, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VatReportBatchRequestFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VatReportBatchRequestFieldIndex.Rowguid, value); }
		}

		/// <summary> The VbrAccounts property of the Entity VatReportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vatReportBatchRequest"."vbr_accounts".<br/>Table field type characteristics (type, precision, scale, length): VarChar, sensisble values are: 0, -1, -1, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VbrAccounts
		{
			get { return (System.String)GetValue((int)VatReportBatchRequestFieldIndex.VbrAccounts, true); }
			set	{ SetValue((int)VatReportBatchRequestFieldIndex.VbrAccounts, value); }
		}

		/// <summary> The VbrCoyIds property of the Entity VatReportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vatReportBatchRequest"."vbr_coyids".<br/>Table field type characteristics (type, precision, scale, length): VarChar, sensisble values are: 0, -1, -1, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VbrCoyIds
		{
			get { return (System.String)GetValue((int)VatReportBatchRequestFieldIndex.VbrCoyIds, true); }
			set	{ SetValue((int)VatReportBatchRequestFieldIndex.VbrCoyIds, value); }
		}

		/// <summary> The VbrCreatedBy property of the Entity VatReportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vatReportBatchRequest"."vbr_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, sensisble values are: 0, -1, -1, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VbrCreatedBy
		{
			get { return (System.String)GetValue((int)VatReportBatchRequestFieldIndex.VbrCreatedBy, true); }
			set	{ SetValue((int)VatReportBatchRequestFieldIndex.VbrCreatedBy, value); }
		}

		/// <summary> The VbrCreatedOn property of the Entity VatReportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vatReportBatchRequest"."vbr_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, sensisble values are: 0, -1, -1, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime VbrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VatReportBatchRequestFieldIndex.VbrCreatedOn, true); }
			set	{ SetValue((int)VatReportBatchRequestFieldIndex.VbrCreatedOn, value); }
		}

		/// <summary> The VbrCreatedOnUtctime property of the Entity VatReportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vatReportBatchRequest"."vbr_CreatedOnUTCTime".<br/>Table field type characteristics (type, precision, scale, length): DateTime, sensisble values are: 0, -1, -1, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime VbrCreatedOnUtctime
		{
			get { return (System.DateTime)GetValue((int)VatReportBatchRequestFieldIndex.VbrCreatedOnUtctime, true); }
			set	{ SetValue((int)VatReportBatchRequestFieldIndex.VbrCreatedOnUtctime, value); }
		}

		/// <summary> The VbrDescription property of the Entity VatReportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vatReportBatchRequest"."vbr_description".<br/>Table field type characteristics (type, precision, scale, length): VarChar, sensisble values are: 0, -1, -1, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VbrDescription
		{
			get { return (System.String)GetValue((int)VatReportBatchRequestFieldIndex.VbrDescription, true); }
			set	{ SetValue((int)VatReportBatchRequestFieldIndex.VbrDescription, value); }
		}

		/// <summary> The VbrExlGlTran property of the Entity VatReportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vatReportBatchRequest"."vbr_exl_gl_tran".<br/>Table field type characteristics (type, precision, scale, length): VarChar, sensisble values are: 0, -1, -1, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VbrExlGlTran
		{
			get { return (System.String)GetValue((int)VatReportBatchRequestFieldIndex.VbrExlGlTran, true); }
			set	{ SetValue((int)VatReportBatchRequestFieldIndex.VbrExlGlTran, value); }
		}

		/// <summary> The VbrId property of the Entity VatReportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vatReportBatchRequest"."vbr_id".<br/>Table field type characteristics (type, precision, scale, length): VarChar, sensisble values are: 0, -1, -1, 6.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>Primary key field in table: "VATREPORTBATCHREQUEST_PK"</remarks>
		public virtual System.String VbrId
		{
			get { return (System.String)GetValue((int)VatReportBatchRequestFieldIndex.VbrId, true); }
			set	{ SetValue((int)VatReportBatchRequestFieldIndex.VbrId, value); }
		}

		/// <summary> The VbrIsCommit property of the Entity VatReportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vatReportBatchRequest"."vbr_isCommit".<br/>Table field type characteristics (type, precision, scale, length): Bit, sensisble values are: 0, -1, -1, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean VbrIsCommit
		{
			get { return (System.Boolean)GetValue((int)VatReportBatchRequestFieldIndex.VbrIsCommit, true); }
			set	{ SetValue((int)VatReportBatchRequestFieldIndex.VbrIsCommit, value); }
		}

		/// <summary> The VbrMonth property of the Entity VatReportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vatReportBatchRequest"."vbr_month".<br/>Table field type characteristics (type, precision, scale, length): DateTime, sensisble values are: 0, -1, -1, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime VbrMonth
		{
			get { return (System.DateTime)GetValue((int)VatReportBatchRequestFieldIndex.VbrMonth, true); }
			set	{ SetValue((int)VatReportBatchRequestFieldIndex.VbrMonth, value); }
		}

		/// <summary> The VbrUpdatedBy property of the Entity VatReportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vatReportBatchRequest"."vbr_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, sensisble values are: 0, -1, -1, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VbrUpdatedBy
		{
			get { return (System.String)GetValue((int)VatReportBatchRequestFieldIndex.VbrUpdatedBy, true); }
			set	{ SetValue((int)VatReportBatchRequestFieldIndex.VbrUpdatedBy, value); }
		}

		/// <summary> The VbrUpdatedOn property of the Entity VatReportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vatReportBatchRequest"."vbr_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, sensisble values are: 0, -1, -1, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime VbrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VatReportBatchRequestFieldIndex.VbrUpdatedOn, true); }
			set	{ SetValue((int)VatReportBatchRequestFieldIndex.VbrUpdatedOn, value); }
		}

		/// <summary> The VbrUpdatedOnUtctime property of the Entity VatReportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "vatReportBatchRequest"."vbr_UpdatedOnUTCTime".<br/>Table field type characteristics (type, precision, scale, length): DateTime, sensisble values are: 0, -1, -1, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime VbrUpdatedOnUtctime
		{
			get { return (System.DateTime)GetValue((int)VatReportBatchRequestFieldIndex.VbrUpdatedOnUtctime, true); }
			set	{ SetValue((int)VatReportBatchRequestFieldIndex.VbrUpdatedOnUtctime, value); }
		}

		/// <summary>Gets / sets related entity of type 'FNAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[global::System.ComponentModel.Browsable(false)]		public virtual FNAttributeLookupEntity FNAttributeLookup
		{
			get { return _fNAttributeLookup; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncFNAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VatReportBatchRequests", "FNAttributeLookup", _fNAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the entity type value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VatReportBatchRequestEntity;}
		}
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity code

		private bool _isValid;

		/// <summary>
		/// Indicates if the entity is valid based on the last call of ValidateThis()
		/// or if a property of the entity has changed after ValidateThis().
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Indicates if the entity is valid based on the last call of ValidateThis()
		/// or if a property of the entity has changed after ValidateThis().
		/// </summary>
		public bool IsValidEntity
		{
			get => _isValid;

			set
			{
				if (_isValid == value) return;
				_isValid = value;

				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Validates the property values of the entity using the BusinessRuleProvider.
		/// If any of the values are invalid, it will return false and PropertiesErrors on EntityBase will
		/// be filled. If everything is valid, PropertiesErrors will be cleared.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();

				if (string.IsNullOrEmpty(result)) continue;

				SetEntityFieldError(rule.Key, result, false);
				OnPropertyChanged(rule.Key);
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			var fieldCollection = Fields.GetFieldNames();

			foreach (string fieldName in fieldCollection)
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When TRUE, the audit fields CreatedOn, CreatedBy, UpdatedOn & UpdatedBy will not updated by the save routine
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Sets the audit fields, validates the entity and, for a new entity with an empty string key,
		/// generates its primary key before it is saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// EvraTo standards Audit Fields
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Entity Validations
			if (!ValidateThis())
			{
				var errorDetail = new System.Text.StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errorDetail.Append(Environment.NewLine);
						errorDetail.Append(item.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + errorDetail.ToString(),
					this);
			}

			//	New Entity setup
			if (IsNew)
			{

				// ID generator setup
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							if (keyGen.IsEvraToStandardIdentifier(this))
							{
								string value = keyGen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		public static class MemberNames
		{
			/// <summary>Member name FNAttributeLookup</summary>
			public static readonly string FNAttributeLookup = @"FNAttributeLookup";
		}
	}
}
