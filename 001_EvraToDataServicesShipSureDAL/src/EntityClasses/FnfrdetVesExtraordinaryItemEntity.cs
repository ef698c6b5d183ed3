using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FnfrdetVesExtraordinaryItem'.<br/><br/></summary>
	[Serializable]
	public class FnfrdetVesExtraordinaryItemEntity : CommonEntityBase
	{
		private FnfundReqFltVesMappingEntity _fnfundReqFltVesMapping;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;


		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static FnfrdetVesExtraordinaryItemEntity()
		{
			// Runs once per type, so the custom property tables are shared by all instances.
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public FnfrdetVesExtraordinaryItemEntity() : base("FnfrdetVesExtraordinaryItemEntity")
		{
			// Starts as a new entity with freshly created fields and no validator.
			InitClassEmpty(null, null);
		}


		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FnfrdetVesExtraordinaryItemEntity(IEntityFields2 fields) : base("FnfrdetVesExtraordinaryItemEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FnfrdetVesExtraordinaryItemEntity</param>
		public FnfrdetVesExtraordinaryItemEntity(IValidator validator) : base("FnfrdetVesExtraordinaryItemEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary> CTor</summary>
		/// <param name="veiId">PK value for FnfrdetVesExtraordinaryItem which data should be fetched into this FnfrdetVesExtraordinaryItem object</param>
		public FnfrdetVesExtraordinaryItemEntity(System.String veiId) : base("FnfrdetVesExtraordinaryItemEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here does not fetch data; the entity stays new until it is loaded or
			// saved, and a preset key suppresses key generation on save.
			this.VeiId = veiId;
		}

		/// <summary> CTor</summary>
		/// <param name="veiId">PK value for FnfrdetVesExtraordinaryItem which data should be fetched into this FnfrdetVesExtraordinaryItem object</param>
		/// <param name="validator">The custom validator object for this FnfrdetVesExtraordinaryItemEntity</param>
		public FnfrdetVesExtraordinaryItemEntity(System.String veiId, IValidator validator) : base("FnfrdetVesExtraordinaryItemEntity")
		{
			InitClassEmpty(validator, null);
			this.VeiId = veiId;
		}

		/// <summary>Initializes the object for deserialization with the data passed</summary>
		/// <param name="info"><see cref="T:System.Runtime.Serialization.SerializationInfo" /> that holds the serialized object data about the exception being thrown.</param>
		/// <param name="context"><see cref="T:System.Runtime.Serialization.StreamingContext" /> that contains contextual information about the source or destination.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnfrdetVesExtraordinaryItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on the deserialization path, so the rules
			// dictionary is created here to keep ValidateThis from meeting a null.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast serialization mode the related mapping is not written to the stream, so it
			// is only read back in the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fnfundReqFltVesMapping = (FnfundReqFltVesMappingEntity)info.GetValue("_fnfundReqFltVesMapping", typeof(FnfundReqFltVesMappingEntity));
				if(_fnfundReqFltVesMapping!=null)
				{
					// Rewires the after-save handler, since event subscriptions are not restored
					// by deserialization.
					_fnfundReqFltVesMapping.AfterSave += OnEntityAfterSave;
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FnfrdetVesExtraordinaryItemFieldIndex)fieldIndex)
			{
				case FnfrdetVesExtraordinaryItemFieldIndex.FrmId:
					// Changing FrmId by hand drops the loaded mapping reference, so the object and
					// the key cannot disagree.
					DesetupSyncFnfundReqFltVesMapping(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity passed.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FnfundReqFltVesMapping":
					this.FnfundReqFltVesMapping = (FnfundReqFltVesMappingEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations collection for the property with the name specified, or an empty collection if the property name is unknown.</summary>
		/// <param name="fieldName">Name of the field of which to get the RelationCollection</param>
		/// <returns>RelationCollection with the relations for the field specified, otherwise an empty collection.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations collection for the property with the name specified, or an empty collection if the property name is unknown.</summary>
		/// <param name="fieldName">Name of the field of which to get the RelationCollection</param>
		/// <returns>RelationCollection with the relations for the field specified, otherwise an empty collection.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FnfundReqFltVesMapping":
					toReturn.Add(FnfrdetVesExtraordinaryItemEntity.Relations.FnfundReqFltVesMappingEntityUsingFrmId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks the one way relations. If a relation is RelatedData or/and 1:x targeted on the PK of the other entity, the one-way check is disabled, because
		/// that relation is satisfied with using a sortclause in prefetchPaths</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if check has to happen, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				case null:
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the internal member variable referenced by the property with the name specified to null.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the property to set to null reference.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FnfundReqFltVesMapping":
					SetupSyncFnfundReqFltVesMapping(relatedEntity);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Unsets the internal member variable referenced by the property with the name specified to null, and executes an additional step to keep the internal state of the relation consistent (unsetting the inverse relation)</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the property to unset the reference of</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FnfundReqFltVesMapping":
					// Clears the reference and the FrmId key without signalling back, because the
					// related side started the unset.
					DesetupSyncFnfundReqFltVesMapping(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is a PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a collection of related entities referenced by this entity which are depending on this entity (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The mapping is saved before this entity in a recursive save because this entity
			// holds its key in FrmId.
			if(_fnfundReqFltVesMapping!=null)
			{
				toReturn.Add(_fnfundReqFltVesMapping);
			}
			return toReturn;
		}




		/// <summary>Gets a collection of EntityCollections based on references of to this entity where the referenced entity holds the FK field of the relation. Only one-way.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Performs the serialization of this instance for NON Fast mode serialization. Should prepare all local (not referenced) data and add that data to the info <see cref="T:System.Runtime.Serialization.SerializationInfo" />.</summary>
		/// <remarks>To correctly make the regular serialization strategy work, the inheritor should add his own info to the info container. </remarks>
		/// <param name="info"><see cref="T:System.Runtime.Serialization.SerializationInfo" /> to add the information to.</param>
		/// <param name="context"><see cref="T:System.Runtime.Serialization.StreamingContext" />.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion does not serialize its related mapping, so it
				// comes back without that reference.
				info.AddValue("_fnfundReqFltVesMapping", (!this.MarkedForDeletion?_fnfundReqFltVesMapping:null));
			}

			base.GetObjectData(info, context);


		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnfrdetVesExtraordinaryItemRelations().GetAllRelations();
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this entity can be used to do a self-join using an aliased entity.</summary>
		/// <returns>IRelationPredicateBucket instance which contains all necessary information to do the self join</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFnfundReqFltVesMapping()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters the mapping by this entity's FrmId; a null FrmId gives an equality-with-null
			// predicate.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(FnfundReqFltVesMappingFields.FrmId, null, ComparisonOperator.Equal, this.FrmId));
			return toReturn;
		}



		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnfrdetVesExtraordinaryItemEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FnfundReqFltVesMapping", _fnfundReqFltVesMapping);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VeiAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VeiCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VeiCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VeiDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VeiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VeiReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VeiUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VeiUpdatedOn", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _fnfundReqFltVesMapping</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFnfundReqFltVesMapping(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _fnfundReqFltVesMapping, new PropertyChangedEventHandler( OnFnfundReqFltVesMappingPropertyChanged ), "FnfundReqFltVesMapping", StaticFnfrdetVesExtraordinaryItemRelations.FnfundReqFltVesMappingEntityUsingFrmIdStatic, true, signalRelatedEntity, "FnfrdetVesExtraordinaryItems", resetFKFields, new int[] { (int)FnfrdetVesExtraordinaryItemFieldIndex.FrmId } );
			_fnfundReqFltVesMapping = null;
		}

		/// <summary> setups the sync logic for member _fnfundReqFltVesMapping</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFnfundReqFltVesMapping(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so no desync and resync takes place.
			if(_fnfundReqFltVesMapping!=relatedEntity)
			{
				// Detaches the old mapping first, signalling it and resetting FrmId, before the
				// new one is attached.
				DesetupSyncFnfundReqFltVesMapping(true, true);
				_fnfundReqFltVesMapping = (FnfundReqFltVesMappingEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _fnfundReqFltVesMapping, new PropertyChangedEventHandler( OnFnfundReqFltVesMappingPropertyChanged ), "FnfundReqFltVesMapping", StaticFnfrdetVesExtraordinaryItemRelations.FnfundReqFltVesMappingEntityUsingFrmIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnFnfundReqFltVesMappingPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnfrdetVesExtraordinaryItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given; otherwise a fresh field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FnfrdetVesExtraordinaryItemRelations Relations { get { return new FnfrdetVesExtraordinaryItemRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary> Returns a prefetch path element which can be used by a caller to add a m:1 related element to the prefetch path</summary>
		public static IPrefetchPathElement2 PrefetchPathFnfundReqFltVesMapping { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FnfundReqFltVesMappingEntityFactory))), (IEntityRelation)GetRelationsForField("FnfundReqFltVesMapping")[0], (int)EntityType.FnfrdetVesExtraordinaryItemEntity, (int)EntityType.FnfundReqFltVesMappingEntity, 0, null, null, null, null, "FnfundReqFltVesMapping", RelationType.ManyToOne); } }

		#endregion

		#region Custom Properties
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Set the custom property collection to values which are meaningful for the used database</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return FnfrdetVesExtraordinaryItemEntity.CustomProperties; } }

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be cached internally. </remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FnfrdetVesExtraordinaryItemEntity.FieldsCustomProperties;}
		}
		#endregion
		
	
		#region Class Property Declarations
		/// <summary> Gets / sets the value of the field FrmId.</summary>
		public virtual System.String FrmId
		{
			get { return (System.String)GetValue((int)FnfrdetVesExtraordinaryItemFieldIndex.FrmId, true); }
			set	{ SetValue((int)FnfrdetVesExtraordinaryItemFieldIndex.FrmId, value); }
		}
		/// <summary> Gets / sets the value of the field Rowguid.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnfrdetVesExtraordinaryItemFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnfrdetVesExtraordinaryItemFieldIndex.Rowguid, value); }
		}
		/// <summary> Gets / sets the value of the field VeiAmount.</summary>
		public virtual Nullable<System.Decimal> VeiAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)FnfrdetVesExtraordinaryItemFieldIndex.VeiAmount, false); }
			set	{ SetValue((int)FnfrdetVesExtraordinaryItemFieldIndex.VeiAmount, value); }
		}
		/// <summary> Gets / sets the value of the field VeiCreatedBy.</summary>
		public virtual System.String VeiCreatedBy
		{
			get { return (System.String)GetValue((int)FnfrdetVesExtraordinaryItemFieldIndex.VeiCreatedBy, true); }
			set	{ SetValue((int)FnfrdetVesExtraordinaryItemFieldIndex.VeiCreatedBy, value); }
		}
		/// <summary> Gets / sets the value of the field VeiCreatedOn.</summary>
		public virtual System.DateTime VeiCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FnfrdetVesExtraordinaryItemFieldIndex.VeiCreatedOn, true); }
			set	{ SetValue((int)FnfrdetVesExtraordinaryItemFieldIndex.VeiCreatedOn, value); }
		}
		/// <summary> Gets / sets the value of the field VeiDescription.</summary>
		public virtual System.String VeiDescription
		{
			get { return (System.String)GetValue((int)FnfrdetVesExtraordinaryItemFieldIndex.VeiDescription, true); }
			set	{ SetValue((int)FnfrdetVesExtraordinaryItemFieldIndex.VeiDescription, value); }
		}
		/// <summary> Gets / sets the value of the field VeiId.</summary>
		public virtual System.String VeiId
		{
			get { return (System.String)GetValue((int)FnfrdetVesExtraordinaryItemFieldIndex.VeiId, true); }
			set	{ SetValue((int)FnfrdetVesExtraordinaryItemFieldIndex.VeiId, value); }
		}
		/// <summary> Gets / sets the value of the field VeiReason.</summary>
		public virtual System.String VeiReason
		{
			get { return (System.String)GetValue((int)FnfrdetVesExtraordinaryItemFieldIndex.VeiReason, true); }
			set	{ SetValue((int)FnfrdetVesExtraordinaryItemFieldIndex.VeiReason, value); }
		}
		/// <summary> Gets / sets the value of the field VeiUpdatedBy.</summary>
		public virtual System.String VeiUpdatedBy
		{
			get { return (System.String)GetValue((int)FnfrdetVesExtraordinaryItemFieldIndex.VeiUpdatedBy, true); }
			set	{ SetValue((int)FnfrdetVesExtraordinaryItemFieldIndex.VeiUpdatedBy, value); }
		}
		/// <summary> Gets / sets the value of the field VeiUpdatedOn.</summary>
		public virtual System.DateTime VeiUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FnfrdetVesExtraordinaryItemFieldIndex.VeiUpdatedOn, true); }
			set	{ SetValue((int)FnfrdetVesExtraordinaryItemFieldIndex.VeiUpdatedOn, value); }
		}
		/// <summary> Gets / sets related entity of type 'FnfundReqFltVesMappingEntity' which has to be set using a fetch action earlier. If a fetch isn't performed, the result of the get is undefined. When set to null, a new setup is needed to re-enable foreign key property updates which will occur in the related entity or in related entities.</summary>
		[Browsable(false)]
		public virtual FnfundReqFltVesMappingEntity FnfundReqFltVesMapping
		{
			get { return _fnfundReqFltVesMapping; }
			// During deserialization the sync is set up directly, without the navigator that would
			// also update the other side's collection.
			set { if(IsDeserializing) { SetupSyncFnfundReqFltVesMapping(value);} else { SetSingleRelatedEntityNavigator(value, "FnfrdetVesExtraordinaryItems", "FnfundReqFltVesMapping", _fnfundReqFltVesMapping, true); }}
		}




		#endregion

		#region LLBLGen Pro properties

		/// <summary>LLBLGen Pro inheritance hierarchy type setting. If TargetPerEntityHierarchy it's the root of the hierarchy, otherwise it's None. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>LLBLGen Pro inheritance hierarchy setting. Indicates whether this entity is a subtype in a hierarchy. </summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary>LLBLGen Pro EntityType/ElementType mapping. Is used for type-switch detection in collections.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.FnfrdetVesExtraordinaryItemEntity; } }

		#endregion

		#region Event Additions

		/// <summary>Executes after the initialization of the entity object. Is used to initialize members which are not initialized within the InitClassMembers() method.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion	

		/// <summary>Occurs when the entity's validation has changed</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether this instance is valid entity.</summary>
		/// <value><c>true</c> if this instance is valid entity; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on a real change, so repeated validations with the
				// same outcome raise no event.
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

		/// <summary>Validates this entity.</summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when the field is valid; rules
			// that pass do not clear errors set earlier.
			foreach (var validationRule in _validationRules)
			{
				var validationResult = validationRule.Value();
				if (!string.IsNullOrEmpty(validationResult))
				{
					// invalid field
					SetEntityFieldError(validationRule.Key, validationResult, false);
					// Raised so bound views refresh the error display for that field.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Check to see if there's any data errors detected 
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// Resolved on every save rather than held in a field, so the current user service is
			// looked up fresh for each save.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit columns are found by name suffix, not by field index, so any field whose name
			// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, including
			// VeiCreatedBy, VeiCreatedOn, VeiUpdatedBy and VeiUpdatedOn.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Creator fields are stamped only while the entity is new; later saves leave the
				// original creator and creation time untouched.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id the field keeps whatever value it
						// already had, so a caller-set creator survives.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue =
								contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time from DateTime.Now is stored, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Updater fields are stamped on every save, new or existing, so after the first
				// save the creator and updater columns both hold the same user.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// As with the creator, a null user id leaves the existing updater value in
					// place.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue =
							contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					// Set separately from CreatedOn, so on a new entity the two timestamps can
					// differ by the time taken to walk the field names.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips all audit stamping, so the caller must supply
		/// creator and updater values itself.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs just before persistence: audit stamping first, then validation, then key
		/// assignment; the order matters because validation sees the stamped audit values and a key
		/// is only generated for data that passed validation.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				// Done before ValidateThis so rules that check audit fields see the stamped values
				// rather than empty ones.
				SetAuditFields();
			}
			// A failed validation aborts the save by throwing, so no key is generated and nothing
			// is written.
			if (!ValidateThis())
			{
				var validationErrors = new StringBuilder();
				// Errors may also come from SetRelatedEntityFieldError or earlier field checks,
				// not only from the rules run here, and all of them are listed in the message.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(Environment.NewLine);
						validationErrors.Append(error.Value);
					}
				}
				// The exception carries this entity so the caller can inspect its per-field
				// errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationErrors.ToString(), this);
			}

			// Key generation applies only to new entities; an existing row keeps its key.
			if (this.IsNew)
			{
				// FETCH A NEW SEQUENCE VALUE FIRST
				if (this.PrimaryKeyFields.Count == 1)
				{
					// Only string keys are generated here, such as VeiId; other key types are
					// assumed to be filled by the database or the caller.
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key the caller set already, for example through the veiId constructor,
						// is kept and never overwritten.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// we have a string identifier
							// get a new identifier
							var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides per entity whether it uses the standard
							// identifier scheme; if it does not, the key stays null and the save
							// proceeds without one.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newIdentifier = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newIdentifier;
							}
						}
					}
				}
			}

		}

		/// <summary>
		/// Lets related entities or callers record an error against a field of this entity; the
		/// error then makes the next ValidateThis and save fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{

			public static readonly string FnfundReqFltVesMapping = "FnfundReqFltVesMapping";
		}
	}
}
