using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END	
	/// <summary>Entity class which represents the entity 'JsaAttributeDetail'.<br /><br /></summary>
	[Serializable]
	public class JsaAttributeDetailEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private JsaAttributeLookupEntity _jsaAttributeLookup;
		private JsaJobDetailEntity _jsaJobDetail;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
	
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static JsaAttributeDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
				
	
		#region Validation Declarations

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion

		/// <summary>CTor</summary>
		public JsaAttributeDetailEntity() : base("JsaAttributeDetailEntity")
		{
			InitClassEmpty(null, null);
		}


		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public JsaAttributeDetailEntity(IEntityFields2 fields) : base("JsaAttributeDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this JsaAttributeDetailEntity</param>
		public JsaAttributeDetailEntity(IValidator validator) : base("JsaAttributeDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="jadId">PK value for JsaAttributeDetail which data should be fetched into this JsaAttributeDetail object</param>
		public JsaAttributeDetailEntity(System.String jadId) : this(jadId, null)
		{
		}


		/// <summary>CTor</summary>
		/// <param name="jadId">PK value for JsaAttributeDetail which data should be fetched into this JsaAttributeDetail object</param>
		/// <param name="validator">The custom validator object for this JsaAttributeDetailEntity</param>
		public JsaAttributeDetailEntity(System.String jadId, IValidator validator) : base("JsaAttributeDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.JadId = jadId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected JsaAttributeDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run for this constructor path, so the rule dictionary must
			// be created here or ValidateThis would hit null.
			_validationRules = new Dictionary<string, Func<string>>();
			// With the fast serialization option the related entities are neither written nor
			// read, so after such a round trip both navigators are null even if the FK fields are
			// set.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_jsaAttributeLookup = (JsaAttributeLookupEntity)info.GetValue("_jsaAttributeLookup", typeof(JsaAttributeLookupEntity));
				if (_jsaAttributeLookup!=null)
				{
					// Re-attaching the AfterSave handler restores the link that lets this entity
					// pick up key values once the related entity has been saved; event
					// subscriptions are not carried across serialization.
					_jsaAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_jsaJobDetail = (JsaJobDetailEntity)info.GetValue("_jsaJobDetail", typeof(JsaJobDetailEntity));
				if (_jsaJobDetail!=null)
				{
					_jsaJobDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Must run after both related entities are restored, so field info is rebuilt
				// against the reattached graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor_Fast

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when an FK field is changed. The entity referenced by the FK field is reset so it will re-sync the next time it's accessed.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing JjdId or JslId directly detaches the matching navigator, so it no longer
			// points at an entity whose key disagrees with the new FK value.
			switch((JsaAttributeDetailFieldIndex)fieldIndex)
			{
				case JsaAttributeDetailFieldIndex.JjdId:
					// The related side is told of the detach, but the FK field itself is left
					// alone, since it holds the value just assigned.
					DesetupSyncJsaJobDetail(true, false);
					break;
				case JsaAttributeDetailFieldIndex.JslId:
					DesetupSyncJsaAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "JsaAttributeLookup":
					this.JsaAttributeLookup = (JsaAttributeLookupEntity)entity;
					break;
				case "JsaJobDetail":
					this.JsaJobDetail = (JsaJobDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relations the specified field is involved with. This is used for dependency management.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Returns the relations the specified field is involved with.</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "JsaAttributeLookup":
					toReturn.Add(JsaAttributeDetailEntity.Relations.JsaAttributeLookupEntityUsingJslId);
					break;
				case "JsaJobDetail":
					toReturn.Add(JsaAttributeDetailEntity.Relations.JsaJobDetailEntityUsingJjdId);
					break;
			}
		
			return toReturn;
		}

		/// <summary>Used by SetRelatedEntity for the recursion prevention logic when deciding whether to do a one way side set or not</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity to the property / navigator or to the internal list depending whether it's a M:1 or 1:1 relation or a m:n or 1:m relation.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "JsaAttributeLookup":
					SetupSyncJsaAttributeLookup(relatedEntity);
					break;
				case "JsaJobDetail":
					SetupSyncJsaJobDetail(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity from the property / navigator (reverses SetRelatedEntity)</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "JsaAttributeLookup":
					// Called when the related side removes this entity; the FK field is reset but
					// the related entity is not signalled back, which avoids a loop between the
					// two sides.
					DesetupSyncJsaAttributeLookup(false, true);
					break;
				case "JsaJobDetail":
					DesetupSyncJsaJobDetail(false, true);
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by an FK in this entity, which means these entities have to be saved first, because this entity is dependent on them. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity, which means this entity has to be saved first, because those entities are dependent on this one. </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are returned here as entities that depend on this one, and the
			// list of entities that must be saved first is always empty; the save order follows
			// these lists as written.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_jsaAttributeLookup!=null)
			{
				toReturn.Add(_jsaAttributeLookup);
			}
			if(_jsaJobDetail!=null)
			{
				toReturn.Add(_jsaJobDetail);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced as a detail of this entity using a M:N relation with the target entity. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Gets info from passed in object whether the InstanceCreator cares</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are dropped from the payload when this entity is marked for
				// deletion, so a deleted entity does not drag its lookup and job detail along.
				info.AddValue("_jsaAttributeLookup", (!this.MarkedForDeletion?_jsaAttributeLookup:null));
				info.AddValue("_jsaJobDetail", (!this.MarkedForDeletion?_jsaJobDetail:null));  // __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
 
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo_Fast

			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all relations of this entity, whether they're directly, indirectly or not related to this entity</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.JsaAttributeDetailRelations().GetAllRelations();
		}



		#region Custom Entity Methods

		
		/// <summary> Gets the related relationinfo needed to perform a delete action of an entity of type JsaAttributeDetailEntity through its related entity JsaAttributeLookup via the relation JsaAttributeLookupEntityUsingJslId. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoJsaAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate compares against the current JslId; when it is null the bucket matches
			// on a null key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaAttributeLookupFields.JslId, null, ComparisonOperator.Equal, this.JslId));

			return bucket;
		}

		/// <summary> Gets the related relationinfo needed to perform a delete action of an entity of type JsaAttributeDetailEntity through its related entity JsaJobDetail via the relation JsaJobDetailEntityUsingJjdId. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoJsaJobDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses the current JjdId value, so set or fetch the FK before building this bucket.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaJobDetailFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));

			return bucket;
		}
		/// <summary>Creates the entity factory for this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaAttributeDetailEntityFactory));
		}

		#endregion


		#region Included Code
		/// <summary>Adds the Member Entity of associated collections to the queue for saving.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the Member Entity of associated collections to the passed queue after save.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Gets a value indicating if this entity references Entities that are already populated and currently in the MemberEntityCollections
		/// </summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return (base.HasPopulatedMemberEntityCollections());
		}


		/// <summary>Adds a related queues for save from member entity collections.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the all related data of currently-related entities for save</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("JsaAttributeLookup", _jsaAttributeLookup);
			toReturn.Add("JsaJobDetail", _jsaJobDetail);

			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Perform the dependency injection call
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Method which initializes all Dictionary member vars used to store object representations for Field->Attribute Info
		/// and Field->CustomProperties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each mapped field gets its own empty table; a field missing here would have no entry
			// when custom properties are looked up per field.
			_fieldsCustomProperties.Add("JadDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JadOther", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JadPermitNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JadPermitRequestDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JadUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JadUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JadUpdatedSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JadValidityFromDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JadValidityToDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JslId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		#region Class Property Declarations
		/// <summary>Gets / sets related entity of type 'JsaAttributeLookupEntity' which has to be assigned to this entity, using the relation JsaAttributeLookupEntityUsingJslId. This means this entity has a 1:1 relation to a JsaAttributeLookupEntity</summary>
		[Browsable(false)]
		public virtual JsaAttributeLookupEntity JsaAttributeLookup
		{
			get { return _jsaAttributeLookup; }
			set
			{
				// During deserialization the sync is wired directly, skipping the navigator logic
				// that would notify the other side before the graph is complete.
				if(this.IsDeserializing)
				{
					SetupSyncJsaAttributeLookup(value);
				}
				else
				{
					// Outside deserialization the navigator setter keeps the reverse collection
					// "JsaAttributeDetails" on the related entity in step with this assignment.
					SetSingleRelatedEntityNavigator(value, "JsaAttributeDetails", "JsaAttributeLookup", _jsaAttributeLookup, true); 
				}
			}
		}
		/// <summary> Removes the sync logic for member _jsaAttributeLookup</summary>
		private void DesetupSyncJsaAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _jsaAttributeLookup, new PropertyChangedEventHandler( OnJsaAttributeLookupPropertyChanged ), "JsaAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaAttributeDetailRelations.JsaAttributeLookupEntityUsingJslIdStatic, true, signalRelatedEntity, "JsaAttributeDetails", resetFKFields, new int[] { (int)JsaAttributeDetailFieldIndex.JslId } );
			_jsaAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _jsaAttributeLookup</summary>
		private void SetupSyncJsaAttributeLookup(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op; otherwise the old link and its FK value
			// are removed first so the property-changed handler is never attached twice.
			if(_jsaAttributeLookup!=relatedEntity)
			{
				DesetupSyncJsaAttributeLookup(true, true);
				_jsaAttributeLookup = (JsaAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _jsaAttributeLookup, new PropertyChangedEventHandler( OnJsaAttributeLookupPropertyChanged ), "JsaAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaAttributeDetailRelations.JsaAttributeLookupEntityUsingJslIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in _jsaAttributeLookup</summary>
		private void OnJsaAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Gets / sets related entity of type 'JsaJobDetailEntity' which has to be assigned to this entity, using the relation JsaJobDetailEntityUsingJjdId. This means this entity has a 1:1 relation to a JsaJobDetailEntity</summary>
		[Browsable(false)]
		public virtual JsaJobDetailEntity JsaJobDetail
		{
			get { return _jsaJobDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncJsaJobDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaAttributeDetails", "JsaJobDetail", _jsaJobDetail, true); 
				}
			}
		}
		/// <summary> Removes the sync logic for member _jsaJobDetail</summary>
		private void DesetupSyncJsaJobDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaAttributeDetailRelations.JsaJobDetailEntityUsingJjdIdStatic, true, signalRelatedEntity, "JsaAttributeDetails", resetFKFields, new int[] { (int)JsaAttributeDetailFieldIndex.JjdId } );
			_jsaJobDetail = null;
		}
		
		/// <summary> setups the sync logic for member _jsaJobDetail</summary>
		private void SetupSyncJsaJobDetail(IEntityCore relatedEntity)
		{
			// Same rule as for the lookup: the old job detail is fully detached before the new one
			// is wired in.
			if(_jsaJobDetail!=relatedEntity)
			{
				DesetupSyncJsaJobDetail(true, true);
				_jsaJobDetail = (JsaJobDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJsaAttributeDetailRelations.JsaJobDetailEntityUsingJjdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in _jsaJobDetail</summary>
		private void OnJsaJobDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed by the framework are used as given; only a fresh entity gets newly
			// created fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			//// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			//// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.JsaAttributeDetailRelations Relations
		{
			// A new relations object is built on every access, so cache it when used in a loop.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.JsaAttributeDetailRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The JsaAttributeLookup entity instance, which is used to prefetch a related entity over the relation
		/// JsaAttributeLookupEntityUsingJslId.</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaAttributeLookup
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// this name.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("JsaAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAttributeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAttributeLookupEntity, 0, null, null, null, null, "JsaAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary> The JsaJobDetail entity instance, which is used to prefetch a related entity over the relation
		/// JsaJobDetailEntityUsingJjdId.</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaJobDetail
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaJobDetailEntityFactory))), (IEntityRelation)GetRelationsForField("JsaJobDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAttributeDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, 0, null, null, null, null, "JsaJobDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Gets the custom properties hashtable per field</summary>
		[Browsable(false), XmlIgnoreAttribute]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return JsaAttributeDetailEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field</summary>
		[Browsable(false), XmlIgnoreAttribute]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return JsaAttributeDetailEntity.FieldsCustomProperties; }
		}

		/// <summary>The JadDeleted property of the Entity JsaAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaAttributeDetail"."JadDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.</remarks>
		public virtual Nullable<System.Boolean> JadDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)JsaAttributeDetailFieldIndex.JadDeleted, false); }
			set	{ SetValue((int)JsaAttributeDetailFieldIndex.JadDeleted, value); }
		}


		/// <summary>The JadId property of the Entity JsaAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaAttributeDetail"."JadId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 8.</remarks>
		public virtual System.String JadId
		{
			// Stored as an 8-character fixed-width NChar, so database values may come back padded
			// with spaces to 8 characters.
			get { return (System.String)GetValue((int)JsaAttributeDetailFieldIndex.JadId, true); }
			set	{ SetValue((int)JsaAttributeDetailFieldIndex.JadId, value); }
		}


		/// <summary>The JadOther property of the Entity JsaAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaAttributeDetail"."JadOther".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.</remarks>
		public virtual System.String JadOther
		{
			get { return (System.String)GetValue((int)JsaAttributeDetailFieldIndex.JadOther, true); }
			set	{ SetValue((int)JsaAttributeDetailFieldIndex.JadOther, value); }
		}


		/// <summary>The JadPermitNumber property of the Entity JsaAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaAttributeDetail"."JadPermitNumber".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.</remarks>
		public virtual System.String JadPermitNumber
		{
			get { return (System.String)GetValue((int)JsaAttributeDetailFieldIndex.JadPermitNumber, true); }
			set	{ SetValue((int)JsaAttributeDetailFieldIndex.JadPermitNumber, value); }
		}


		/// <summary>The JadPermitRequestDateTime property of the Entity JsaAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaAttributeDetail"."JadPermitRequestDateTime".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual Nullable<System.DateTime> JadPermitRequestDateTime
		{
			get { return (Nullable<System.DateTime>)GetValue((int)JsaAttributeDetailFieldIndex.JadPermitRequestDateTime, false); }
			set	{ SetValue((int)JsaAttributeDetailFieldIndex.JadPermitRequestDateTime, value); }
		}


		/// <summary>The JadUpdatedBy property of the Entity JsaAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaAttributeDetail"."JadUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.</remarks>
		public virtual System.String JadUpdatedBy
		{
			get { return (System.String)GetValue((int)JsaAttributeDetailFieldIndex.JadUpdatedBy, true); }
			set	{ SetValue((int)JsaAttributeDetailFieldIndex.JadUpdatedBy, value); }
		}


		/// <summary>The JadUpdatedOn property of the Entity JsaAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaAttributeDetail"."JadUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime JadUpdatedOn
		{
			// Non-nullable: reading it on a new entity before auditing or assignment yields the
			// type default, not null.
			get { return (System.DateTime)GetValue((int)JsaAttributeDetailFieldIndex.JadUpdatedOn, true); }
			set	{ SetValue((int)JsaAttributeDetailFieldIndex.JadUpdatedOn, value); }
		}


		/// <summary>The JadUpdatedSite property of the Entity JsaAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaAttributeDetail"."JadUpdatedSite".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.</remarks>
		public virtual System.String JadUpdatedSite
		{
			get { return (System.String)GetValue((int)JsaAttributeDetailFieldIndex.JadUpdatedSite, true); }
			set	{ SetValue((int)JsaAttributeDetailFieldIndex.JadUpdatedSite, value); }
		}


		/// <summary>The JadValidityFromDateTime property of the Entity JsaAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaAttributeDetail"."JadValidityFromDateTime".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual Nullable<System.DateTime> JadValidityFromDateTime
		{
			get { return (Nullable<System.DateTime>)GetValue((int)JsaAttributeDetailFieldIndex.JadValidityFromDateTime, false); }
			set	{ SetValue((int)JsaAttributeDetailFieldIndex.JadValidityFromDateTime, value); }
		}


		/// <summary>The JadValidityToDateTime property of the Entity JsaAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaAttributeDetail"."JadValidityToDateTime".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual Nullable<System.DateTime> JadValidityToDateTime
		{
			get { return (Nullable<System.DateTime>)GetValue((int)JsaAttributeDetailFieldIndex.JadValidityToDateTime, false); }
			set	{ SetValue((int)JsaAttributeDetailFieldIndex.JadValidityToDateTime, value); }
		}


		/// <summary>The JjdId property of the Entity JsaAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaAttributeDetail"."JjdId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 8.</remarks>
		public virtual System.String JjdId
		{
			get { return (System.String)GetValue((int)JsaAttributeDetailFieldIndex.JjdId, true); }
			set	{ SetValue((int)JsaAttributeDetailFieldIndex.JjdId, value); }
		}


		/// <summary>The JslId property of the Entity JsaAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaAttributeDetail"."JslId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 8.</remarks>
		public virtual System.String JslId
		{
			get { return (System.String)GetValue((int)JsaAttributeDetailFieldIndex.JslId, true); }
			set	{ SetValue((int)JsaAttributeDetailFieldIndex.JslId, value); }
		}


		/// <summary>The Rowguid property of the Entity JsaAttributeDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "JsaAttributeDetail"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)JsaAttributeDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)JsaAttributeDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnoreAttribute]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAttributeDetailEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region Custom Entity Code

		/// <summary>Occurs when the validation has changed due to the execution of a rule.</summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>Gets whether the entity is valid.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change, so repeated validation with the same
				// outcome raises nothing.
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Validate this instance.</summary>
		public bool ValidateThis()
		{
			// With no rules registered the loop does nothing and the result depends only on errors
			// already recorded.
			foreach (var item in _validationRules)
			{
				var result = item.Value();

				if (!String.IsNullOrEmpty(result))
				{
					// The error is recorded without overwriting the rule's key mapping, and the
					// property change is raised so bound UI refreshes the field's error display.
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}

			// Validity is judged from the whole per-field error store, not just from the rules run
			// above, so any field error set earlier also makes the entity invalid. Errors are
			// never cleared by this method, so a failed rule keeps the entity invalid until the
			// error is removed elsewhere.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>Set entity audit fields based on user context service information.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save through the service locator, so a
			// container must be configured before any save or this call throws.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert; for this entity no field name ends in
				// CreatedBy or CreatedOn, so only the two Updated branches ever match here.
				if (IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// A null user id leaves the existing value untouched rather than writing null
					// into the column.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (IsNew && fieldName.EndsWith("CreatedOn"))
				{
					// Local time is used, not UTC, so rows stamped from machines in different time
					// zones are not directly comparable.
					Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// UpdatedBy and UpdatedOn are stamped on both insert and update; JadUpdatedOn is a
				// non-nullable DateTime, so this stamp is what gives a new row a value unless
				// ByPassAutoAuditing is set.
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

		/// <summary>Gets/sets whether or not to bypass the auto auditing of entity boilerplate fields.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Override the OnBeforeEntitySave method to add special logic.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//Perform common auditing operations
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamp so that rules checking UpdatedBy or UpdatedOn
			// see the values about to be written, not the stale ones.
			if (!ValidateThis())
			{
				var validationErrors = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
					foreach (var field in DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(Environment.NewLine);
						validationErrors.Append(field.Value);
					}

				// Throwing here aborts the save before any SQL runs; the message lists one error
				// per line, taken from every field that currently holds an error, including ones
				// set earlier through SetRelatedEntityFieldError.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationErrors, this);
			}

			// A key is generated only for a new entity with exactly one string key column that is
			// still null; a caller-assigned JadId is kept as is, and composite or non-string keys
			// are never touched. This runs after validation, so validation rules see a null key on
			// a new row.
			if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
			{
				var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
				// The generator decides per entity whether it uses the standard identifier scheme;
				// if it declines, the key stays null and the save goes ahead without a generated
				// value.
				if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
				{
					var newPrimaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
					PrimaryKeyFields[0].CurrentValue = newPrimaryKeyValue;
				}
			}
		}

		/// <summary>Sets the related entity field error.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#region MemberNames
		/// <summary>Names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Represents the navigator which is mapped onto the association 'JsaAttributeDetailEntity.JsaAttributeLookup - JsaAttributeLookupEntity (m:1)'</summary>
			public static readonly string JsaAttributeLookup = "JsaAttributeLookup";
			/// <summary>Represents the navigator which is mapped onto the association 'JsaAttributeDetailEntity.JsaJobDetail - JsaJobDetailEntity (m:1)'</summary>
			public static readonly string JsaJobDetail = "JsaJobDetail";
		}
		#endregion
	}
}
