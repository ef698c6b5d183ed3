namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.Collections;
	using System.Collections.Generic;
	using System.Text;

	using Microsoft.Practices.ServiceLocation;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

	/// <summary>Entity class which represents the entity 'ApsFundRequestVesselCurrXrate'.<br/><br/></summary>
	[Serializable]
	public partial class ApsFundRequestVesselCurrXrateEntity : CommonEntityBase
	{
		private ApsFundRequestVesselEntity _apsFundRequestVessel;

		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Static CTor for customproperty hashtables
		
		#endregion
		#region SetupCustomPropertyHashtables
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static ApsFundRequestVesselCurrXrateEntity()
		{
			// Runs once per type, before first use, so the static tables exist before any instance
			// reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
				// Every field gets an empty table. The keys must match the entity's field names,
				// since lookups are made by name.
				_customProperties = new Dictionary<string, string>();
				_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
				Dictionary<string, string> fieldHashtable;
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("AfvIdFundRequestVessel", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("AvxCreatedBy", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("AvxCreatedOn", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("AvxId", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("AvxIsDeleted", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("AvxUpdatedBy", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("AvxUpdatedOn", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("ExchangeRate", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("FromCurId", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
				fieldHashtable = new Dictionary<string, string>();
				_fieldsCustomProperties.Add("ToCurId", fieldHashtable);
		}
		#endregion


		#region Class Constructors

		/// <summary>Initializes a new instance of the <see cref="ApsFundRequestVesselCurrXrateEntity"/> class.</summary>
		public ApsFundRequestVesselCurrXrateEntity():base("ApsFundRequestVesselCurrXrateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ApsFundRequestVesselCurrXrateEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsFundRequestVesselCurrXrateEntity(IEntityFields2 fields):base("ApsFundRequestVesselCurrXrateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ApsFundRequestVesselCurrXrateEntity"/> class using a custom validator.</summary>
		/// <param name="validator">Custom validator implementation which is used for IDataErrorInfo.</param>
		public ApsFundRequestVesselCurrXrateEntity(IValidator validator):base("ApsFundRequestVesselCurrXrateEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ApsFundRequestVesselCurrXrateEntity"/> class.</summary>
		/// <param name="avxId">PK value for ApsFundRequestVesselCurrXrate which data should be fetched into this ApsFundRequestVesselCurrXrate object</param>
		public ApsFundRequestVesselCurrXrateEntity(System.String avxId):base("ApsFundRequestVesselCurrXrateEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key field; nothing is fetched here.
			this.AvxId = avxId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="ApsFundRequestVesselCurrXrateEntity"/> class.</summary>
		/// <param name="avxId">PK value for ApsFundRequestVesselCurrXrate which data should be fetched into this ApsFundRequestVesselCurrXrate object</param>
		/// <param name="validator">The custom validator object for this ApsFundRequestVesselCurrXrateEntity</param>
		public ApsFundRequestVesselCurrXrateEntity(System.String avxId, IValidator validator):base("ApsFundRequestVesselCurrXrateEntity")
		{
			InitClassEmpty(validator, null);
			this.AvxId = avxId;
		}

		/// <summary>Private constructor, for snapshot generation.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsFundRequestVesselCurrXrateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();

			// Fast serialization neither reads nor writes the related fund request vessel; this
			// check must match the one in GetObjectData, or the stream read here will not line up
			// with what was written.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			
				_apsFundRequestVessel = (ApsFundRequestVesselEntity)info.GetValue("_apsFundRequestVessel", typeof(ApsFundRequestVesselEntity));
				if(_apsFundRequestVessel!=null)
				{
					// Event subscriptions are not serialized, so the AfterSave handler on the
					// restored vessel is attached again here.
					_apsFundRequestVessel.AfterSave += new EventHandler(OnEntityAfterSave);
				}



				
				// Runs only after the related entity has been restored, so the fixup sees the full
				// related graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
		}
		#endregion


		#region Custom Entity code

		/// <summary>
		/// Sync a field of an related Entity because the PK value changed. Called from a related entity.
		/// </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ApsFundRequestVesselCurrXrateFieldIndex)fieldIndex)
			{
				case ApsFundRequestVesselCurrXrateFieldIndex.AfvIdFundRequestVessel:
					// Called when the foreign key field itself changed: the link is dropped and
					// the vessel is told about it, but the foreign key is not reset, so the new
					// value stays.
					DesetupSyncApsFundRequestVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
	
		/// <summary>
		/// This method will set the passed entity to a specific property in this class. No actual processing is performed, meant to be used internally. 
		/// This method is mainly used by methods which fetch related data when the data is fetched from the persistent storage.
		/// </summary>  
		/// <param name="propertyName">the navigator property which points to the entity to set it to.</param>
		/// <param name="entity">the entity to set to the property.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApsFundRequestVessel":
					this.ApsFundRequestVessel = (ApsFundRequestVesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the RelationCollection for relations this Entity represents of the passed type. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A valid RelationCollection instance if the passed fieldName is valid for this type, otherwise empty collection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ApsFundRequestVesselCurrXrateEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets the RelationCollection for relations this Entity represents of the passed type. </summary>
		/// <returns>RelationCollection.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();


			switch(fieldName)
			{
				case "ApsFundRequestVessel":
					toReturn.Add(Relations.ApsFundRequestVesselEntityUsingAfvIdFundRequestVessel);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Checks which of the 1:1 related fields are set and sets all failed relations in the failedRelations dictionary. This method will
		/// NOT RECURSE. If a 1:N relation and a 1:1 relation are connected, while it would make sense with the current situation of the datagraph, it will
		/// not check that constellation if the 1:N relation isn't set. If you need this, you'll have to call CheckOneWayRelations for all known
		/// 1:N related entities with value true as an argument, circumventing the short-circuit.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if one or more definitively set relations weren't found, or if a 1:N/M:1 relation was found whilst checkForNonOptional is false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundRelations = 0;
			switch(propertyName)
			{
				case null:
					// numberOfFoundRelations stays 0, so this case always defers to the base
					// class.
					return numberOfFoundRelations != 0 ? true : base.CheckOneWayRelations(propertyName);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		


		/// <summary> Sets the related entity property to the entity specified. If the property name is a collection, the entity will be added. Non recursive.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which the relatedEntity participates in</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsFundRequestVessel":
					SetupSyncApsFundRequestVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified or removes it, depending on the kind of relation. Does matching the entity passed in. Non recursive.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which the relatedEntity participates in</param>
		/// <param name="signalRelatedEntityManyToOne">flag used for detecting dependent entities and propagate the signal throughout the seen list</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsFundRequestVessel":
					// The vessel side starts this call, so it is not signalled back, which would
					// recurse. The foreign key is reset because the link is gone.
					DesetupSyncApsFundRequestVessel(false, true);
					break;
				default:
					break;
			}
		}


		/// <summary> Determines dependency of related entities. Non recursive</summary>
		/// <returns>List of entity instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Determines dependent related entities.</summary>
		/// <returns>List of entity instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The fund request vessel is the entity this row depends on, so it is returned only
			// when it is set.
			if(_apsFundRequestVessel!=null)
			{
				toReturn.Add(_apsFundRequestVessel);
			}
			return toReturn;
		}


		/// <summary> Gets a list of all entity collections stored as member variables in this entity (so except TargetPerEntityCollections).</summary>
		/// <returns>A list with references to all the 1:n and m:n related entity collections of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		
		/// <summary>
		/// Performs the serializiation using base classes optimized serialization; it will serialize all internal data and related entities as well.
		/// For (m:1/1:1) relations only relation data is emitted, no full serialization will take place.
		/// </summary>
		/// <param name="info">The serialization info object.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
		
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			// An entity marked for deletion writes null in place of its fund request vessel, so
			// the parent is not serialized along with it.
			info.AddValue("_apsFundRequestVessel", (!this.MarkedForDeletion?_apsFundRequestVessel:null));

			}

			// The base call comes after this entity's own value is added, in step with the
			// deserialization constructor, which reads that value before calling
			// FixupDeserialization.
			base.GetObjectData(info, context);
		}

	    /// <summary> Gets all relations of this entity, with the exception of relations to member collections.</summary>
	    /// <returns>A List with IRelation instances, which are all relations this entity has. </returns>
	    protected override List<IEntityRelation> GetAllRelations()
	    {
	        var toReturn = new ApsFundRequestVesselCurrXrateRelations().GetAllRelations();
	        
	        return toReturn;
	    }

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ApsFundRequestVessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsFundRequestVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches the vessel whose AfvId equals the current foreign key value, so
			// an unsaved change to AfvIdFundRequestVessel changes what is fetched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsFundRequestVesselFields.AfvId, null, ComparisonOperator.Equal, AfvIdFundRequestVessel));
	        return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsFundRequestVesselCurrXrateEntityFactory));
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
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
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
			// The key is always present, and its value is null when no vessel is linked.
			toReturn.Add("ApsFundRequestVessel", _apsFundRequestVessel);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _apsFundRequestVessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsFundRequestVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsFundRequestVessel, new PropertyChangedEventHandler( OnApsFundRequestVesselPropertyChanged ), "ApsFundRequestVessel", StaticApsFundRequestVesselCurrXrateRelations.ApsFundRequestVesselEntityUsingAfvIdFundRequestVesselStatic, true, signalRelatedEntity, "ApsFundRequestVesselCurrXrates", resetFKFields, new int[] { (int)ApsFundRequestVesselCurrXrateFieldIndex.AfvIdFundRequestVessel } );
			// Cleared after the base call, which still needs the old instance to unhook its
			// handler.
			_apsFundRequestVessel = null;
		}

		/// <summary> setups the sync logic for member _apsFundRequestVessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsFundRequestVessel(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, so no desync and resync cycle runs.
			if(_apsFundRequestVessel!=relatedEntity)
			{
				// The old vessel is detached first, with a signal and a foreign key reset, before
				// the new one is wired up.
				DesetupSyncApsFundRequestVessel(true, true);
				_apsFundRequestVessel = (ApsFundRequestVesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsFundRequestVessel, new PropertyChangedEventHandler( OnApsFundRequestVesselPropertyChanged ), "ApsFundRequestVessel", StaticApsFundRequestVesselCurrXrateRelations.ApsFundRequestVesselEntityUsingAfvIdFundRequestVesselStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnApsFundRequestVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsFundRequestVesselCurrXrateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed in, a fresh set is created, so the entity starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		#endregion


		#region Custom ApsFundRequestVesselCurrXrateEntity Property Code

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static ApsFundRequestVesselCurrXrateRelations Relations
		{
			// A new relations object is built on every read.
			get	{ return new ApsFundRequestVesselCurrXrateRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApsFundRequestVessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathApsFundRequestVessel
		{
			// The [0] index relies on GetRelationsForField returning exactly one relation for
			// "ApsFundRequestVessel".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsFundRequestVesselEntityFactory))),	(IEntityRelation)GetRelationsForField("ApsFundRequestVessel")[0], (int)EntityType.ApsFundRequestVesselCurrXrateEntity, (int)EntityType.ApsFundRequestVesselEntity, 0, null, null, null, null, "ApsFundRequestVessel", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The AfvIdFundRequestVessel property of the Entity ApsFundRequestVesselCurrXrate</summary>
		public virtual System.String AfvIdFundRequestVessel
		{
			get { return (System.String)GetValue((int)ApsFundRequestVesselCurrXrateFieldIndex.AfvIdFundRequestVessel, true); }
			set	{ SetValue((int)ApsFundRequestVesselCurrXrateFieldIndex.AfvIdFundRequestVessel, value); }
		}

		/// <summary> The AvxCreatedBy property of the Entity ApsFundRequestVesselCurrXrate</summary>
		public virtual System.String AvxCreatedBy
		{
			get { return (System.String)GetValue((int)ApsFundRequestVesselCurrXrateFieldIndex.AvxCreatedBy, true); }
			set	{ SetValue((int)ApsFundRequestVesselCurrXrateFieldIndex.AvxCreatedBy, value); }
		}

		/// <summary> The AvxCreatedOn property of the Entity ApsFundRequestVesselCurrXrate</summary>
		public virtual System.DateTime AvxCreatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsFundRequestVesselCurrXrateFieldIndex.AvxCreatedOn, true); }
			set	{ SetValue((int)ApsFundRequestVesselCurrXrateFieldIndex.AvxCreatedOn, value); }
		}

		/// <summary> The AvxId property of the Entity ApsFundRequestVesselCurrXrate</summary>
		public virtual System.String AvxId
		{
			get { return (System.String)GetValue((int)ApsFundRequestVesselCurrXrateFieldIndex.AvxId, true); }
			set	{ SetValue((int)ApsFundRequestVesselCurrXrateFieldIndex.AvxId, value); }
		}

		/// <summary> The AvxIsDeleted property of the Entity ApsFundRequestVesselCurrXrate</summary>
		public virtual System.Boolean AvxIsDeleted
		{
			get { return (System.Boolean)GetValue((int)ApsFundRequestVesselCurrXrateFieldIndex.AvxIsDeleted, true); }
			set	{ SetValue((int)ApsFundRequestVesselCurrXrateFieldIndex.AvxIsDeleted, value); }
		}

		/// <summary> The AvxUpdatedBy property of the Entity ApsFundRequestVesselCurrXrate</summary>
		public virtual System.String AvxUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsFundRequestVesselCurrXrateFieldIndex.AvxUpdatedBy, true); }
			set	{ SetValue((int)ApsFundRequestVesselCurrXrateFieldIndex.AvxUpdatedBy, value); }
		}

		/// <summary> The AvxUpdatedOn property of the Entity ApsFundRequestVesselCurrXrate</summary>
		public virtual System.DateTime AvxUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsFundRequestVesselCurrXrateFieldIndex.AvxUpdatedOn, true); }
			set	{ SetValue((int)ApsFundRequestVesselCurrXrateFieldIndex.AvxUpdatedOn, value); }
		}

		/// <summary> The ExchangeRate property of the Entity ApsFundRequestVesselCurrXrate</summary>
		public virtual System.Decimal ExchangeRate
		{
			get { return (System.Decimal)GetValue((int)ApsFundRequestVesselCurrXrateFieldIndex.ExchangeRate, true); }
			set	{ SetValue((int)ApsFundRequestVesselCurrXrateFieldIndex.ExchangeRate, value); }
		}

		/// <summary> The FromCurId property of the Entity ApsFundRequestVesselCurrXrate</summary>
		public virtual System.String FromCurId
		{
			get { return (System.String)GetValue((int)ApsFundRequestVesselCurrXrateFieldIndex.FromCurId, true); }
			set	{ SetValue((int)ApsFundRequestVesselCurrXrateFieldIndex.FromCurId, value); }
		}

		/// <summary> The Rowguid property of the Entity ApsFundRequestVesselCurrXrate</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsFundRequestVesselCurrXrateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsFundRequestVesselCurrXrateFieldIndex.Rowguid, value); }
		}

		/// <summary> The ToCurId property of the Entity ApsFundRequestVesselCurrXrate</summary>
		public virtual System.String ToCurId
		{
			get { return (System.String)GetValue((int)ApsFundRequestVesselCurrXrateFieldIndex.ToCurId, true); }
			set	{ SetValue((int)ApsFundRequestVesselCurrXrateFieldIndex.ToCurId, value); }
		}

	    
		/// <summary>
		/// Gets or sets the related entity of type 'ApsFundRequestVesselEntity', using a relation of type 'n:1'. This related entity can be view as the 'ApsFundRequestVessel' related entity. 
		/// The current instance will be related to this entity, which means it will be put into the member collection mapped with
		/// the field(s) of this relation, namely field(s): AfvIdFundRequestVessel. The current instance will also be set as the opposite of this relationship, e.g. for 1:n
		/// relations the current instance will be added to the ApsFundRequestVesselCurrXrates collection of the related entity.
		/// </summary>
		[Browsable(false)]
		public virtual ApsFundRequestVesselEntity ApsFundRequestVessel
		{
			get { return _apsFundRequestVessel; }
			// While deserializing, the link is wired up directly; otherwise the navigator also
			// updates the vessel's ApsFundRequestVesselCurrXrates collection.
			set { if (this.IsDeserializing) { SetupSyncApsFundRequestVessel(value);} else {	SetSingleRelatedEntityNavigator(value, "ApsFundRequestVesselCurrXrates", "ApsFundRequestVessel", _apsFundRequestVessel, true); }}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.ApsFundRequestVesselCurrXrateEntity; }
		}

		#endregion


		#region Validation and auditing

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this entity holds valid data.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when validity actually changes. Setting the same value
				// again is silent.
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

		/// <summary>Runs the validation rules and records an error per failing field.</summary>
		/// <returns>true if the entity has no field errors.</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error text or null/empty for a pass. With no rules registered,
			// the loop does nothing.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Passing errors do not clear errors set earlier; this loop only adds.
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity reflects every error recorded on the entity, including ones added through
			// SetRelatedEntityFieldError, not only the rules run just now.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Stamps the created and updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// Resolved on every save. If IContextUserService is not registered with the service
			// locator, saving fails here.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created stamps are written only for a new entity, while updated stamps are
				// written on every save, so a first save sets both to the same user and a nearly
				// equal time.
				if (this.IsNew)
				{
					// Matched by name suffix, so AvxCreatedBy is caught here, along with any other
					// field ending the same way.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value, so a new entity may keep
						// whatever the caller set.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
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

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a missing string primary key before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Bypassing leaves the audit fields exactly as the caller set them. Validation and key
			// generation still run.
			if (!ByPassAutoAuditing)
			{
				// Stamping comes before validation, so the rules see the audit values that will be
				// saved.
				SetAuditFields();
			}
			// Validation comes before key generation, so an invalid entity throws before a key is
			// requested.
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						// Each field error goes on its own line after the fixed message.
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// Throwing here stops the save, and the exception carries this entity.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// Keys are only generated for new entities. An existing row keeps its key.
			if (this.IsNew)
			{
				IEntity2 entity = this;
				// Only a single-column key of type string qualifies. Composite or non-string keys
				// are left to the caller or the database.
				if (entity.PrimaryKeyFields.Count == 1)
				{
					if (entity.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key the caller already set is never overwritten.
						if (entity.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier; if it does not, the key stays null.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(entity))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(entity);
								entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Records an error for the given field and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Same recording as in ValidateThis, so the error counts toward IsValidEntity on the
			// next validation.
			this.SetEntityFieldError(fieldname, result, false);
			// Raises the property change so that bound views re-read the field's error.
			this.OnPropertyChanged(fieldname);
		}

		#endregion
		
		#region Included code


		#endregion
		
	}

}


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsFundRequestVesselCurrXrate'.<br/><br/></summary>
	public partial class ApsFundRequestVesselCurrXrateEntity
	{
		/// <summary>Member names class of the zero-down overload of this entity. It's recommended to use this class when members are specified in code.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ApsFundRequestVessel</summary>
			public static readonly string ApsFundRequestVessel = "ApsFundRequestVessel";
		}
	}
}
