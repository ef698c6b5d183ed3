using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'JsaFurtherControlMeasure'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class JsaFurtherControlMeasureEntity : CommonEntityBase
	{
		private JsaHazardEntity _jsaHazard;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Statics
		/// <summary>
		/// The per-field custom property tables are built once per type, before any instance
		/// exists, and are shared by all instances.
		/// </summary>
		static JsaFurtherControlMeasureEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		/// <summary> 
		/// A collection of rule definitions for properties to validate.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="JsaFurtherControlMeasureEntity"/> class, using default values.</summary>
		/// <remarks>To insert this new entity in the database, call <see cref="EntityBase.Save()"/>.
		/// Object layout: Standard.</remarks>
		public JsaFurtherControlMeasureEntity() :
			base("JsaFurtherControlMeasureEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="JsaFurtherControlMeasureEntity"/> class.</summary>
		/// <remarks>Object layout: Standard.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public JsaFurtherControlMeasureEntity(IEntityFields2 fields) :
			base("JsaFurtherControlMeasureEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="JsaFurtherControlMeasureEntity"/> class using a validator.</summary>
		/// <param name="validator">validator to use for validating the fields on this entity. May be set to null to indicate no validation is needed</param>
		/// <remarks>To insert this new entity in the database, call <see cref="EntityBase.Save()"/>.
		/// Object layout: Standard.</remarks>
		public JsaFurtherControlMeasureEntity(IValidator validator) :
			base("JsaFurtherControlMeasureEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="JsaFurtherControlMeasureEntity"/> class.</summary>
		/// <remarks>Object layout: Standard.</remarks>
		/// <param name="jfmId">PK value for JsaFurtherControlMeasure which data should be fetched into this JsaFurtherControlMeasure object</param>
		public JsaFurtherControlMeasureEntity(System.String jfmId) :
			base("JsaFurtherControlMeasureEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key; nothing is fetched until an adapter fills the entity.
			this.JfmId = jfmId;
		}

		/// <summary> Initializes a new instance of the <see cref="JsaFurtherControlMeasureEntity"/> class.</summary>
		/// <remarks>Object layout: Standard.</remarks>
		/// <param name="jfmId">PK value for JsaFurtherControlMeasure which data should be fetched into this JsaFurtherControlMeasure object</param>
		/// <param name="validator">The custom validator object for this JsaFurtherControlMeasureEntity</param>
		public JsaFurtherControlMeasureEntity(System.String jfmId, IValidator validator) :
			base("JsaFurtherControlMeasureEntity")
		{
			InitClassEmpty(validator, null);
			this.JfmId = jfmId;
		}

		/// <summary> Protected constructor, for (de)serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected JsaFurtherControlMeasureEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly initializer does not run for this constructor path, so the rule
			// dictionary must be created here or ValidateThis would fail on a deserialized
			// instance.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

			// With fast serialization the related hazard is not part of the stream, so the
			// reference stays null after deserializing.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{			
				_jsaHazard = (JsaHazardEntity)info.GetValue("_jsaHazard", typeof(JsaHazardEntity));
				if(_jsaHazard!=null)
				{
					// Re-subscribes to the hazard's save event, since event subscriptions are not
					// carried across serialization.
					_jsaHazard.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changes value. </summary>
		/// <param name="fieldIndex">Index of the field index which is setting a new value.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing the JahId foreign key detaches the loaded hazard so the navigator cannot
			// disagree with the key value.
			switch((JsaFurtherControlMeasureFieldIndex)fieldIndex)
			{
				case JsaFurtherControlMeasureFieldIndex.JahId:
					DesetupSyncJsaHazard(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Sets related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection, if with the same PK. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "JsaHazard":
					this.JsaHazard = (JsaHazardEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations for the field specified.</summary>
		/// <param name="fieldName">Fieldname to get used relations for.</param>
		/// <returns>Relations for the field, or an empty set.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Returns the relations for the field specified.</summary>
		/// <param name="fieldName">Fieldname to get used relations for.</param>
		/// <returns>Relations for the field, or an empty set.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "JsaHazard":
					toReturn.Add(JsaFurtherControlMeasureEntity.Relations.JsaHazardEntityUsingJahId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether this entity has one-way relations set for the property with the name specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		///   <br />
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
				default:
					if(numberOfOneWayRelations>0)
					{
						return true;
					}
					else
					{
						return base.CheckOneWayRelations(propertyName);
					}
			}
		}

		/// <summary> Sets the related entity property to NULL, using the property name specified in <i>propertyName</i> if it's a 1:1.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property which has to be used to set the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "JsaHazard":
					SetupSyncJsaHazard(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to NULL, using the property name specified in <i>propertyName</i> if it's a 1:1, using the field name specified.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field mapped onto the property which has to be used to unset the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <b>true</b> it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "JsaHazard":
					DesetupSyncJsaHazard(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a List of all entity references made by this entity to other entities. This means that all entities returned will be one of the referenced entities. 
		/// Objects reachable using the Assigned By RelationCollection (returned by <see cref="EntityCore&lt;JsaFurtherControlMeasureEntity&gt;.Relations"/>) or using a predicate expression. Following the direction of this reference you would reach all <br/><br/>Note that there might be NULL values, hence the usage of a List.</summary>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a List of all entities referencing this entity using the relations and predicate expressions stored in this entity which represent the references onto this entity. Entities returned are of the type as specified by the <see cref="IEntity2.LLBLGenProEntityName"/> property</summary>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			if(_jsaHazard!=null)
			{
				// The hazard is returned as a dependent entity so it is saved before this one and
				// its key can flow into JahId.
				toReturn.Add(_jsaHazard);
			}

			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the info.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its hazard so the reference is
				// not revived on the other side.
				info.AddValue("_jsaHazard", (!this.MarkedForDeletion?_jsaHazard:null));


			}

			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity, which represent m:1 relationships (so foreign key pointing to other entities) or 1:1 relationships. Not all relations in the returned collections are necessarily set, is usually a mixture of set and non-set relations</summary>
		/// <returns>Collection of relation objects which represent relationships with other entities if these other entities are joined as well.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new JsaFurtherControlMeasureRelations().GetAllRelations();
		}

		/// <summary> Gets the relation information for the specified field. If the field isn't a FK field or the FK isn't mapped onto an entity field, an empty bucket is returned.</summary>
		/// <returns>Filled bucket if FK field, empty bucket otherwise.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaHazard()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Selects the hazard whose JahId equals this entity's JahId; with a null JahId the
			// predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaHazardFields.JahId, null, ComparisonOperator.Equal, this.JahId));
			return bucket;
		}

		/// <summary> Creates a new EntityFactory instance which is capable of constructing entity objects of the type this instance is for</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{	
			return EntityFactoryCache2.GetEntityFactory(typeof(JsaFurtherControlMeasureEntityFactory));
		}



		/// <summary> Adds all member entity collections to the specified collection queue for queuing elements of that type. </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Gets entities from all member entity collections out of the specified collection queue for queuing elements of that type. </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Checks if this entity has any data in any of its members collections.</summary>
		/// <returns>True if this entity has any data in any of its members collections, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Create Member Entity Collections Queue</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the list of all instantiated referenced entities. </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The entry is added even when no hazard is loaded, so its value may be null.
			toReturn.Add("JsaHazard", _jsaHazard);
			return toReturn;
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Starts empty; entity-level custom properties are filled only by fetching them
			// through the adapter.
			_customProperties = new Dictionary<string, string>();

			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			// Each mapped field gets its own empty table; the names must match the field names
			// exactly, and adding a field requires an entry here.
			_fieldsCustomProperties.Add("JahId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JfmActionDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JfmFurtherRisk", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JfmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JfmNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JfmReviewDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JfmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JfmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JfmUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RahId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		#endregion

		
		/// <summary>Desetups the sync of the related entity referenced by the property .</summary>
		/// <param name="signalRelatedEntity">if set to true it will update the FK field to which the related entity maps to</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJsaHazard(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _jsaHazard, new PropertyChangedEventHandler( OnJsaHazardPropertyChanged ), "JsaHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaFurtherControlMeasureRelations.JsaHazardEntityUsingJahIdStatic, true, signalRelatedEntity, "JsaFurtherControlMeasures", resetFKFields, new int[] { (int)JsaFurtherControlMeasureFieldIndex.JahId } );
			// Cleared after detaching so GetDependentRelatedEntities and GetRelatedData no longer
			// report the old hazard.
			_jsaHazard = null;
		}
		
		/// <summary>Setups the sync of the related entity referenced by the property .</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJsaHazard(IEntityCore relatedEntity)
		{
			// Assigning the same hazard again is a no-op, avoiding a needless unsubscribe and
			// resubscribe.
			if(_jsaHazard==relatedEntity)
			{
				return;
			}
			// The previous hazard is detached first, signalling it and resetting JahId, before the
			// new one is attached.
			DesetupSyncJsaHazard(true, true);
			_jsaHazard = (JsaHazardEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _jsaHazard, new PropertyChangedEventHandler( OnJsaHazardPropertyChanged ), "JsaHazard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaFurtherControlMeasureRelations.JsaHazardEntityUsingJahIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events on JsaHazard. </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnJsaHazardPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class empty members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; only when none are passed is a fresh set created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are set so injected members can
			// rely on them.
			InitClassMembers();
			OnInitialized();
		}

		#region Included Code

		#endregion

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static JsaFurtherControlMeasureRelations Relations
		{
			// A new relations object is created on every access; cache it locally if used in a
			// loop.
			get	{ return new JsaFurtherControlMeasureRelations(); }
		}

		

		

		

		

		/// <summary>Returns prefetch path element which can be used to eagerly fetch the related entity(ies) from this entity. It will join this entity with the JsaHazardEntity over the m:1 relation it has with this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaHazard
		{
			get
			{
				// Index 0 is valid because GetRelationsForField always adds exactly one relation
				// for "JsaHazard".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaHazardEntityFactory))),	(IEntityRelation)GetRelationsForField("JsaHazard")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaFurtherControlMeasureEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaHazardEntity, 0, null, null, null, null, "JsaHazard", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
	

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>If you access this dictionary and it's empty, call <see cref="IDataAccessAdapter.FetchEntityCustomProperties(IEntity2)"/> or <see cref="IDataAccessAdapter.FetchEntityCustomFieldProperties(IEntity2)"/>. </remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>If you access this dictionary and it's empty, call <see cref="IDataAccessAdapter.FetchEntityCustomProperties(IEntity2)"/> or <see cref="IDataAccessAdapter.FetchEntityCustomFieldProperties(IEntity2)"/>. </remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]		
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary which contains custom properties for a field. Get is public.</summary>
		/// <remarks>If you access this dictionary and it's empty, call <see cref="IDataAccessAdapter.FetchEntityCustomProperties(IEntity2)"/> or <see cref="IDataAccessAdapter.FetchEntityCustomFieldProperties(IEntity2)"/>. </remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a Dictionary which contains custom properties for a field. Get is protected.</summary>
		/// <remarks>If you access this dictionary and it's empty, call <see cref="IDataAccessAdapter.FetchEntityCustomProperties(IEntity2)"/> or <see cref="IDataAccessAdapter.FetchEntityCustomFieldProperties(IEntity2)"/>.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]		
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> Gets the JahId property value<br/><br/></summary>
		/// <remarks> Mapped on  table field: "JsaFurtherControlMeasure"."JahId".<br/>
		/// Character string</remarks>
		public virtual System.String JahId
		{ 
			get { return (System.String) GetValue((int)JsaFurtherControlMeasureFieldIndex.JahId, true); }
			set { SetValue((int)JsaFurtherControlMeasureFieldIndex.JahId, value);}
		}

		/// <summary> Gets the JfmActionDate property value<br/><br/></summary>
		/// <remarks> Mapped on  table field: "JsaFurtherControlMeasure"."JfmActionDate".<br/>
		/// Date and time data value</remarks>
		public virtual Nullable<System.DateTime> JfmActionDate
		{ 
			get { return (Nullable<System.DateTime>) GetValue((int)JsaFurtherControlMeasureFieldIndex.JfmActionDate, false); }
			set	{ SetValue((int)JsaFurtherControlMeasureFieldIndex.JfmActionDate, value); }
		}

		/// <summary> Gets the JfmFurtherRisk property value<br/><br/></summary>
		/// <remarks> Mapped on  table field: "JsaFurtherControlMeasure"."JfmFurtherRisk".<br/>
		/// Character string</remarks>
		public virtual System.String JfmFurtherRisk
		{ 
			get { return (System.String) GetValue((int)JsaFurtherControlMeasureFieldIndex.JfmFurtherRisk, true); }
			set { SetValue((int)JsaFurtherControlMeasureFieldIndex.JfmFurtherRisk, value);}
		}

		/// <summary> Gets the JfmId property value<br/><br/></summary>
		/// <remarks> Mapped on  table field: "JsaFurtherControlMeasure"."JfmId".<br/>
		/// Character string (Primary key)</remarks>
		/// <remarks>This property is mapped on the primary key field of this entity.</remarks>
		public virtual System.String JfmId
		{ 
			get { return (System.String) GetValue((int)JsaFurtherControlMeasureFieldIndex.JfmId, true); }
			set { SetValue((int)JsaFurtherControlMeasureFieldIndex.JfmId, value);}
		}

		/// <summary> Gets the JfmNo property value<br/><br/></summary>
		/// <remarks> Mapped on  table field: "JsaFurtherControlMeasure"."JfmNo".<br/>
		/// Character string</remarks>
		public virtual System.String JfmNo
		{ 
			get { return (System.String) GetValue((int)JsaFurtherControlMeasureFieldIndex.JfmNo, true); }
			set { SetValue((int)JsaFurtherControlMeasureFieldIndex.JfmNo, value);}
		}

		/// <summary> Gets the JfmReviewDate property value<br/><br/></summary>
		/// <remarks> Mapped on  table field: "JsaFurtherControlMeasure"."JfmReviewDate".<br/>
		/// Date and time data value</remarks>
		public virtual Nullable<System.DateTime> JfmReviewDate
		{ 
			get { return (Nullable<System.DateTime>) GetValue((int)JsaFurtherControlMeasureFieldIndex.JfmReviewDate, false); }
			set	{ SetValue((int)JsaFurtherControlMeasureFieldIndex.JfmReviewDate, value); }
		}

		/// <summary> Gets the JfmUpdatedBy property value<br/><br/></summary>
		/// <remarks> Mapped on  table field: "JsaFurtherControlMeasure"."JfmUpdatedBy".<br/>
		/// Character string</remarks>
		public virtual System.String JfmUpdatedBy
		{ 
			get { return (System.String) GetValue((int)JsaFurtherControlMeasureFieldIndex.JfmUpdatedBy, true); }
			set { SetValue((int)JsaFurtherControlMeasureFieldIndex.JfmUpdatedBy, value);}
		}

		/// <summary> Gets the JfmUpdatedOn property value<br/><br/></summary>
		/// <remarks> Mapped on  table field: "JsaFurtherControlMeasure"."JfmUpdatedOn".<br/>
		/// Date and time data value</remarks>
		public virtual System.DateTime JfmUpdatedOn
		{ 
			get { return (System.DateTime) GetValue((int)JsaFurtherControlMeasureFieldIndex.JfmUpdatedOn, true); }
			set { SetValue((int)JsaFurtherControlMeasureFieldIndex.JfmUpdatedOn, value);}
		}

		/// <summary> Gets the JfmUpdatedSite property value<br/><br/></summary>
		/// <remarks> Mapped on  table field: "JsaFurtherControlMeasure"."JfmUpdatedSite".<br/>
		/// Character string</remarks>
		public virtual System.String JfmUpdatedSite
		{ 
			get { return (System.String) GetValue((int)JsaFurtherControlMeasureFieldIndex.JfmUpdatedSite, true); }
			set { SetValue((int)JsaFurtherControlMeasureFieldIndex.JfmUpdatedSite, value);}
		}

		/// <summary> Gets the RahId property value<br/><br/></summary>
		/// <remarks> Mapped on  table field: "JsaFurtherControlMeasure"."RahId".<br/>
		/// Character string</remarks>
		public virtual System.String RahId
		{ 
			get { return (System.String) GetValue((int)JsaFurtherControlMeasureFieldIndex.RahId, true); }
			set { SetValue((int)JsaFurtherControlMeasureFieldIndex.RahId, value);}
		}

		/// <summary> Gets the Rowguid property value<br/><br/></summary>
		/// <remarks> Mapped on  table field: "JsaFurtherControlMeasure"."ROWGUID".<br/>
		/// Row GUID</remarks>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid) GetValue((int)JsaFurtherControlMeasureFieldIndex.Rowguid, true); }
			set { SetValue((int)JsaFurtherControlMeasureFieldIndex.Rowguid, value);}
		}
		
		#region Custom Property Hashtable Setup

		/// <summary> Gets / sets related entity of type 'JsaHazardEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual JsaHazardEntity JsaHazard
		{
			get { return _jsaHazard; }
			set
			{
				// During deserialization the link is wired directly, bypassing the navigator logic
				// that would notify the other side while it is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncJsaHazard(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step, updating the
					// hazard's JsaFurtherControlMeasures collection and this entity's JahId.
					SetSingleRelatedEntityNavigator(value, "JsaFurtherControlMeasures", "JsaHazard", _jsaHazard, true);
				}
			}
		}

		#endregion

		#endregion

	
		#region Custom Entity Methods 
		/// <summary>Gets a value indicating the inheritance hierarchy type of this entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{ 
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{ 
			get { return false;}
		}

		/// <summary>Gets the EntityType of this entity as an value</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaFurtherControlMeasureEntity; }
		}		
		
		/// <summary> Method which is called at the end of the constructor of this entity, but before any other call in the
		/// constructor. You should override this method to add initialization for your own new members / add-ons to the other
		/// methods to initialze your own members.
		/// </summary>
		protected override void OnInitialized()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.OnInitialized();
		}


		#region Validation
		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary> Gets / sets flag indicating whether this entity passes validation.</summary>
		[System.ComponentModel.Description("Gets or sets flag indicating whether this entity passes validation")]
		public bool IsValidEntity 
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change, so repeated validations with the same
				// outcome raise nothing.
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
        /// Runs every registered rule; a non-empty message marks that field in error and raises a
        /// property change so bound views refresh. Rules returning null or empty leave any earlier
        /// error on that field in place.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var validationField in _validationRules)
            {
                string validationMessage = validationField.Value();
                if (!String.IsNullOrEmpty(validationMessage))
                {
                    this.SetEntityFieldError(validationField.Key, validationMessage, false);
                    OnPropertyChanged(validationField.Key);
                }
            }

            // Validity is judged from all recorded field errors, including ones set elsewhere
            // through SetRelatedEntityFieldError, not only from the rules run here.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }
		#endregion


		/// <summary>
		/// Sets the auto audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved once per save from the service locator; the current user is read again for
			// each matching field, so a user change mid-loop would mix values.
			var userContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string currentFieldName in Fields.GetFieldNames())
			{
				// Created-by and created-on fields are stamped only while the entity has never
				// been persisted, so an update never overwrites the original creator or creation
				// time.
				if (IsNew == true)
				{
					if (currentFieldName.EndsWith("CreatedBy"))
					{
                        // A null user id leaves the existing value untouched rather than writing
                        // null into the audit field.
                        if (userContext.GetCurrentUser().UserId != null)
                        {
                            Fields[currentFieldName].CurrentValue = userContext.GetCurrentUser().UserId;
                        }

					}

					if (currentFieldName.EndsWith("CreatedOn"))
					{
						// Local server time is used, not UTC, so audit timestamps follow the
						// machine's time zone.
						Fields[currentFieldName].CurrentValue = DateTime.Now;
					}
				}

				// Matching is by name suffix, so JfmUpdatedBy and JfmUpdatedOn are filled on every
				// save, new or existing; any other field whose name ends the same way would be
				// overwritten too.
				if (currentFieldName.EndsWith("UpdatedBy"))
				{
                    if (userContext.GetCurrentUser().UserId != null)
                    {
                        Fields[currentFieldName].CurrentValue = userContext.GetCurrentUser().UserId;
                    }
				}

				// Overwrites any value the caller set on JfmUpdatedOn unless ByPassAutoAuditing is
				// true.
				if (currentFieldName.EndsWith("UpdatedOn"))
				{
					Fields[currentFieldName].CurrentValue = DateTime.Now;
				}

			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [by pass automatic auditing].
		/// </summary>
		/// <value>
		///   <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when before saving an entity.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Auditing runs before validation so rules that require the audit fields see them
			// already populated.
			base.OnBeforeEntitySave();

            // When bypassed, the caller is responsible for JfmUpdatedBy and JfmUpdatedOn; they are
            // saved exactly as set.
            if (!this.ByPassAutoAuditing)
            {
                SetAuditFields();
            }

			// A failing validation aborts the save by throwing, so no identifier is generated for
			// invalid records.
			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
			    if (DataErrorInfoErrorsPerField != null)
			    {
			        // Every field error is listed on its own line after the heading, e.g. two
			        // errors produce the heading, a newline, then each message on a new line.
			        foreach (var item in DataErrorInfoErrorsPerField)
			        {
			            sb.Append(Environment.NewLine);
			            sb.Append(item.Value);
			        }
			    }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			#region using Prefix an id
			// An identifier is issued only for new records with a single string primary key that
			// is still null; a caller-supplied JfmId is kept as is.
			if (IsNew == true)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Send in id if null
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
														
							// The generator decides whether this entity type uses the standard
							// identifier; if not, the key stays null and the save proceeds without
							// one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string newId = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newId;
							}
						}
					}
				}
			}
            #endregion
            
            // __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySave
            // Insert any code that you want to run before an entity is saved.
            // __LLBLGENPRO_USER_CODE_REGION_END
        }

		/// <summary> Called when the entity is not valid and the value for field fieldname is set.</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records the error without clearing others and raises a change so bound views show
			// it; the next ValidateThis will count it as invalid.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name JsaHazard</summary>
			public static readonly string JsaHazard = "JsaHazard";
		}

	}
}
