using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'JSAJobApproverDetail'.<br/><br/>
	/// </summary>
	[Serializable]
	public class JSAJobApproverDetailEntity : CommonEntityBase
	{
		private JsaAttributeLookupEntity _jsaAttributeLookup;
		private JsaJobDetailEntity _jsaJobDetail;
		private RoleEntity _role;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static JSAJobApproverDetailEntity()
		{
			// Tables are built once per type, so every instance shares the same dictionaries;
			// changes through CustomProperties affect all instances.
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Rule key is the field name the error belongs to; value returns an error message or
		/// null/empty when valid. With no rules, validity depends only on errors set elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="JSAJobApproverDetailEntity"/> class.</summary>
		public JSAJobApproverDetailEntity() : base("JSAJobApproverDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="JSAJobApproverDetailEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public JSAJobApproverDetailEntity(IEntityFields2 fields) : base("JSAJobApproverDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="JSAJobApproverDetailEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this JSAJobApproverDetailEntity</param>
		public JSAJobApproverDetailEntity(IValidator validator) : base("JSAJobApproverDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="JSAJobApproverDetailEntity"/> class.</summary>
		/// <param name="jjpId">PK value for JSAJobApproverDetail which data should be fetched into this JSAJobApproverDetail object</param>
		public JSAJobApproverDetailEntity(System.String jjpId) : base("JSAJobApproverDetailEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; it does not fetch data, which an adapter fetch must do.
			this.JjpId = jjpId;
		}

		/// <summary> Initializes a new instance of the <see cref="JSAJobApproverDetailEntity"/> class.</summary>
		/// <param name="jjpId">PK value for JSAJobApproverDetail which data should be fetched into this JSAJobApproverDetail object</param>
		/// <param name="validator">The custom validator object for this JSAJobApproverDetailEntity</param>
		public JSAJobApproverDetailEntity(System.String jjpId, IValidator validator) : base("JSAJobApproverDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.JjpId = jjpId;
		}

		/// <summary> Protected constructor, for (de)serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected JSAJobApproverDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run for this constructor, so the rules dictionary is
			// created here; without it ValidateThis would throw on a deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not written by GetObjectData, so
			// they are not read back here either; both sides must use the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_jsaAttributeLookup = (JsaAttributeLookupEntity)info.GetValue("_jsaAttributeLookup", typeof(JsaAttributeLookupEntity));
				if(_jsaAttributeLookup!=null)
				{
					// Resubscribes to AfterSave on each restored related entity, since event
					// handlers are not carried across serialization.
					_jsaAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_jsaJobDetail = (JsaJobDetailEntity)info.GetValue("_jsaJobDetail", typeof(JsaJobDetailEntity));
				if(_jsaJobDetail!=null)
				{
					_jsaJobDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all three related entities are read back, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value has been changed. The entity referenced by the FK field  will be de-synced.</summary>
		/// <param name="fieldIndex">Fieldindex which field has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity so the object
			// reference cannot contradict the new key value.
			switch((JSAJobApproverDetailFieldIndex)fieldIndex)
			{
				case JSAJobApproverDetailFieldIndex.JjdId:
					// The first flag signals the related entity to drop this entity; the second
					// leaves the key field alone because the caller just set it.
					DesetupSyncJsaJobDetail(true, false);
					break;
				case JSAJobApproverDetailFieldIndex.JslIdTorvalixStatus:
					DesetupSyncJsaAttributeLookup(true, false);
					break;
				case JSAJobApproverDetailFieldIndex.RoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets a related entity property which points back to this entity.</summary>
		/// <remarks>For internal use only.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "JsaAttributeLookup":
					JsaAttributeLookup = (JsaAttributeLookupEntity)entity;
					break;
				case "JsaJobDetail":
					JsaJobDetail = (JsaJobDetailEntity)entity;
					break;
				case "Role":
					Role = (RoleEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations for the field with the fieldname specified and of the type which belongs to the passed typestring.</summary>
		/// <param name="fieldName">Name.</param>
		/// <returns>Empty relation collection if the field has no relations of itself.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations for the field with the fieldname specified through the relations this entity has</summary>
		/// <param name="fieldName">Name.</param>
		/// <returns>Empty relation collection if the field has no relations of itself.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "JsaAttributeLookup":
					toReturn.Add(Relations.JsaAttributeLookupEntityUsingJslIdTorvalixStatus);
					break;
				case "JsaJobDetail":
					toReturn.Add(Relations.JsaJobDetailEntityUsingJjdId);
					break;
				case "Role":
					toReturn.Add(Relations.RoleEntityUsingRoleIdentifier);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation based on the passed property name is a one way relation</summary>
		/// <param name="propertyName">Name.</param>
		/// <returns>True if the relation is a one way relation, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are defined here, so the answer for a null name comes
					// only from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>
		/// Sets the related entity property to the entity specified. If the mappings are set up, it will also create a relation between the two entities.
		/// </summary>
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
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Unsets the related entity property pointed to by the 'relatedEntity' parameter.
		/// </summary>
		/// <param name="relatedEntity">IEntity to unset</param>
		/// <param name="fieldName">Field of relatedEntity, which points to the current entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "JsaAttributeLookup":
					// Called from the related side, so it is not signalled back, but the key field
					// is reset to match the removed reference.
					DesetupSyncJsaAttributeLookup(false, true);
					break;
				case "JsaJobDetail":
					DesetupSyncJsaJobDetail(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Collects the entities which depend on this entity. </summary>
		/// <returns>List of entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity; it only refers to others.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Collects the entities referenced as target by a relation marked as dependent. </summary>
		/// <returns>List of entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The three referenced entities are returned so they are saved before this one, giving
			// their keys to the foreign key fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_jsaAttributeLookup!=null)
			{
				toReturn.Add(_jsaAttributeLookup);
			}
			if(_jsaJobDetail!=null)
			{
				toReturn.Add(_jsaJobDetail);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			return toReturn;
		}

		/// <summary> Collects the member entity collections of this entity. </summary>
		/// <returns>List of collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in Adapter.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		/// <remarks>Only Available in Adapter.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Performs the serialization of the data of the related entities which would otherwise not be serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		/// <remarks>Used by GetObjectData. Inheriting classes have to override this method to adjust the serialization process for related entities.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is dropped from the stream when this entity is marked for
				// deletion, so a deleted record does not carry its graph along.
				info.AddValue("_jsaAttributeLookup", (!this.MarkedForDeletion?_jsaAttributeLookup:null));
				info.AddValue("_jsaJobDetail", (!this.MarkedForDeletion?_jsaJobDetail:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets an instance of the RelationCollection which contains the relations this entity has.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new JSAJobApproverDetailRelations().GetAllRelations();
		}

		/// <summary> Gets an instance of the relation bucket class which contains the relation info required to fetch the related entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoJsaAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Fetches the status lookup row whose JslId equals this entity's JslIdTorvalixStatus; a
			// null key value yields a predicate matching no row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.JsaAttributeLookupFields.JslId, null, ComparisonOperator.Equal, this.JslIdTorvalixStatus));
			return bucket;
		}

		/// <summary> Gets an instance of the relation bucket class which contains the relation info required to fetch the related entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoJsaJobDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.JsaJobDetailFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return bucket;
		}

		/// <summary> Gets an instance of the relation bucket class which contains the relation info required to fetch the related entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects for this entity.</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(JSAJobApproverDetailEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Checks if the entity members contain data.
		/// </summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collection queue for deletion in the right order. Recursion safe.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue which indicates whether the collection has to be processed.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Returns a Dictionary with related data, of entities which are directly related to this entity.
		/// </summary>
		/// <returns>Dictionary.</returns>
		protected override Dictionary<string, object> GetRelatedData() 
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("JsaAttributeLookup", _jsaAttributeLookup);
			toReturn.Add("JsaJobDetail", _jsaJobDetail);
			toReturn.Add("Role", _role);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
 			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
            PerformDependencyInjection();
			OnInitClassMembersComplete();
 			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			// Each field gets its own empty table; sharing one instance would leak entries between
			// fields.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjpCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjpCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjpCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjpRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JslIdTorvalixStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _jsaAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJsaAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _jsaAttributeLookup, new PropertyChangedEventHandler( OnJsaAttributeLookupPropertyChanged ), "JsaAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJSAJobApproverDetailRelations.JsaAttributeLookupEntityUsingJslIdTorvalixStatusStatic, true, signalRelatedEntity, "JSAJobApproverDetails", resetFKFields, new int[] { (int)JSAJobApproverDetailFieldIndex.JslIdTorvalixStatus } );
			_jsaAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _jsaAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJsaAttributeLookup(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op; otherwise the old one is fully detached,
			// key reset included, before the new one is attached.
			if(_jsaAttributeLookup!=relatedEntity)
			{
				DesetupSyncJsaAttributeLookup(true, true);
				_jsaAttributeLookup = (JsaAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _jsaAttributeLookup, new PropertyChangedEventHandler( OnJsaAttributeLookupPropertyChanged ), "JsaAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJSAJobApproverDetailRelations.JsaAttributeLookupEntityUsingJslIdTorvalixStatusStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler for signalling JSAJobApproverDetailEntity when a related JsaAttributeLookupEntity is changed</summary>
		/// <param name="sender">The related entity which triggered the event.</param>
		/// <param name="e">Standard event handler arguments, not used for this event.</param>
		private void OnJsaAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _jsaJobDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJsaJobDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJSAJobApproverDetailRelations.JsaJobDetailEntityUsingJjdIdStatic, true, signalRelatedEntity, "JSAJobApproverDetails", resetFKFields, new int[] { (int)JSAJobApproverDetailFieldIndex.JjdId } );
			_jsaJobDetail = null;
		}
		
		/// <summary> setups the sync logic for member _jsaJobDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJsaJobDetail(IEntityCore relatedEntity)
		{
			if(_jsaJobDetail!=relatedEntity)
			{
				DesetupSyncJsaJobDetail(true, true);
				_jsaJobDetail = (JsaJobDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJSAJobApproverDetailRelations.JsaJobDetailEntityUsingJjdIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler for signalling JSAJobApproverDetailEntity when a related JsaJobDetailEntity is changed</summary>
		/// <param name="sender">The related entity which triggered the event.</param>
		/// <param name="e">Standard event handler arguments, not used for this event.</param>
		private void OnJsaJobDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJSAJobApproverDetailRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "JSAJobApproverDetails", resetFKFields, new int[] { (int)JSAJobApproverDetailFieldIndex.RoleIdentifier } );
			_role = null;
		}
		
		/// <summary> setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			if(_role!=relatedEntity)
			{
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticJSAJobApproverDetailRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler for signalling JSAJobApproverDetailEntity when a related RoleEntity is changed</summary>
		/// <param name="sender">The related entity which triggered the event.</param>
		/// <param name="e">Standard event handler arguments, not used for this event.</param>
		private void OnRolePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity. Required by deserializer.</summary>
		/// <param name="validator">The validator object for this JSAJobApproverDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object from the caller is used as is; otherwise a fresh set is created.
			// Fields must exist before InitClassMembers runs.
			Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

				/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.JSAJobApproverDetailRelations Relations
		{
			// A new relations object is built on every access; cache it locally in loops.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.JSAJobApproverDetailRelations(); }
		}

		/// <summary> Hashtable of custom properties keyed on property name</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'JsaAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathJsaAttributeLookup
		{
			// Index 0 is valid because GetRelationsForField returns exactly one relation for this
			// name; renaming the case there would break this getter.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("JsaAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JSAJobApproverDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAttributeLookupEntity, 0, null, null, null, null, "JsaAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);; }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'JsaJobDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathJsaJobDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaJobDetailEntityFactory))), (IEntityRelation)GetRelationsForField("JsaJobDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JSAJobApproverDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, 0, null, null, null, null, "JsaJobDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);; }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Role' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JSAJobApproverDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);; }
		}

		/// <summary> The custom properties hashstructure per field for this entity type</summary>
		/// <remarks>Only available in Adapter.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Gets / sets the value of the entity field JjdId.<br/><br/></summary>
		/// <remarks>Mapped on database field 'JjdId'.</remarks>
		/// <remarks>Directly mapped on database table 'JSAJobApproverDetail'.</remarks>
		/// <remarks>LLBLGen Pro DataType: Size: 15.<br/></remarks>
		public virtual System.String JjdId
		{
			get { return (System.String)GetValue((int)JSAJobApproverDetailFieldIndex.JjdId, true); }
			set	{ SetValue((int)JSAJobApproverDetailFieldIndex.JjdId, value); }
		}

		/// <summary> Gets / sets the value of the entity field JjpCancelled.<br/><br/></summary>
		/// <remarks>Mapped on database field 'JjpCancelled'.</remarks>
		/// <remarks>Directly mapped on database table 'JSAJobApproverDetail'.</remarks>
		/// <remarks>LLBLGen Pro DataType: Boolean.<br/></remarks>
		public virtual System.Boolean JjpCancelled
		{
			get { return (System.Boolean)GetValue((int)JSAJobApproverDetailFieldIndex.JjpCancelled, true); }
			set	{ SetValue((int)JSAJobApproverDetailFieldIndex.JjpCancelled, value); }
		}

		/// <summary> Gets / sets the value of the entity field JjpCreatedBy.<br/><br/></summary>
		/// <remarks>Mapped on database field 'JjpCreatedBy'.</remarks>
		/// <remarks>Directly mapped on database table 'JSAJobApproverDetail'.</remarks>
		/// <remarks>LLBLGen Pro DataType: Size: 31.<br/></remarks>
		public virtual System.String JjpCreatedBy
		{
			get { return (System.String)GetValue((int)JSAJobApproverDetailFieldIndex.JjpCreatedBy, true); }
			set	{ SetValue((int)JSAJobApproverDetailFieldIndex.JjpCreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the entity field JjpCreatedOn.<br/><br/></summary>
		/// <remarks>Mapped on database field 'JjpCreatedOn'.</remarks>
		/// <remarks>Directly mapped on database table 'JSAJobApproverDetail'.</remarks>
		/// <remarks>LLBLGen Pro DataType: DateTime.<br/></remarks>
		public virtual System.DateTime JjpCreatedOn
		{
			get { return (System.DateTime)GetValue((int)JSAJobApproverDetailFieldIndex.JjpCreatedOn, true); }
			set	{ SetValue((int)JSAJobApproverDetailFieldIndex.JjpCreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the entity field JjpId.<br/><br/></summary>
		/// <remarks>Mapped on database field 'JjpId'.</remarks>
		/// <remarks>Primary key field in 'JSAJobApproverDetail'.</remarks>
		/// <remarks>LLBLGen Pro DataType: Size: 15.<br/></remarks>
		public virtual System.String JjpId
		{
			get { return (System.String)GetValue((int)JSAJobApproverDetailFieldIndex.JjpId, true); }
			set	{ SetValue((int)JSAJobApproverDetailFieldIndex.JjpId, value); }
		}

		/// <summary> Gets / sets the value of the entity field JjpRemarks.<br/><br/></summary>
		/// <remarks>Mapped on database field 'JjpRemarks'.</remarks>
		/// <remarks>Directly mapped on database table 'JSAJobApproverDetail'.</remarks>
		public virtual System.String JjpRemarks
		{
			get { return (System.String)GetValue((int)JSAJobApproverDetailFieldIndex.JjpRemarks, true); }
			set	{ SetValue((int)JSAJobApproverDetailFieldIndex.JjpRemarks, value); }
		}

		/// <summary> Gets / sets the value of the entity field JjpUpdatedBy.<br/><br/></summary>
		/// <remarks>Mapped on database field 'JjpUpdatedBy'.</remarks>
		/// <remarks>Directly mapped on database table 'JSAJobApproverDetail'.</remarks>
		/// <remarks>LLBLGen Pro DataType: Size: 31.<br/></remarks>
		public virtual System.String JjpUpdatedBy
		{
			get { return (System.String)GetValue((int)JSAJobApproverDetailFieldIndex.JjpUpdatedBy, true); }
			set	{ SetValue((int)JSAJobApproverDetailFieldIndex.JjpUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the entity field JjpUpdatedOn.<br/><br/></summary>
		/// <remarks>Mapped on database field 'JjpUpdatedOn'.</remarks>
		/// <remarks>Directly mapped on database table 'JSAJobApproverDetail'.</remarks>
		/// <remarks>LLBLGen Pro DataType: DateTime.<br/></remarks>
		public virtual System.DateTime JjpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)JSAJobApproverDetailFieldIndex.JjpUpdatedOn, true); }
			set	{ SetValue((int)JSAJobApproverDetailFieldIndex.JjpUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the entity field JslIdTorvalixStatus.<br/><br/></summary>
		/// <remarks>Mapped on database field 'JslIdTorvalixStatus'.</remarks>
		/// <remarks>Directly mapped on database table 'JSAJobApproverDetail'.</remarks>
		/// <remarks>LLBLGen Pro DataType: Size: 15.<br/></remarks>
		public virtual System.String JslIdTorvalixStatus
		{
			get { return (System.String)GetValue((int)JSAJobApproverDetailFieldIndex.JslIdTorvalixStatus, true); }
			set	{ SetValue((int)JSAJobApproverDetailFieldIndex.JslIdTorvalixStatus, value); }
		}

		/// <summary> Gets / sets the value of the entity field RoleIdentifier.<br/><br/></summary>
		/// <remarks>Mapped on database field 'RoleIdentifier'.</remarks>
		/// <remarks>Directly mapped on database table 'JSAJobApproverDetail'.</remarks>
		/// <remarks>LLBLGen Pro DataType: Size: 15.<br/></remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)JSAJobApproverDetailFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)JSAJobApproverDetailFieldIndex.RoleIdentifier, value); }
		}

		/// <summary> Gets / sets the value of the entity field Rowguid.<br/><br/></summary>
		/// <remarks>Mapped on database field 'rowguid'.</remarks>
		/// <remarks>Directly mapped on database table 'JSAJobApproverDetail'.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)JSAJobApproverDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)JSAJobApproverDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the related entity of type 'JsaAttributeLookupEntity' which is related to this entity with the relation 'FK_JSAJobApproverDetail_JSAAttributeLookup'.<br/><br/>
		/// <br/><b>Remark:</b><br/>When this property is set, the related entity is directly set  as well (two way)</summary>
		[Browsable(false)]
		public virtual JsaAttributeLookupEntity JsaAttributeLookup
		{
			get { return _jsaAttributeLookup; }
			// During deserialization the reference is wired directly to avoid the two-way
			// navigator logic, which would mark fields changed or touch the other side.
			set { if(IsDeserializing) { SetupSyncJsaAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "JSAJobApproverDetails", "JsaAttributeLookup", _jsaAttributeLookup, true); } }
		}

		/// <summary> Gets the related entity of type 'JsaJobDetailEntity' which is related to this entity with the relation 'FK_JSAJobApproverDetail_JSAJobDetail'.<br/><br/>
		/// <br/><b>Remark:</b><br/>When this property is set, the related entity is directly set  as well (two way)</summary>
		[Browsable(false)]
		public virtual JsaJobDetailEntity JsaJobDetail
		{
			get { return _jsaJobDetail; }
			set { if(IsDeserializing) { SetupSyncJsaJobDetail(value); } else { SetSingleRelatedEntityNavigator(value, "JSAJobApproverDetails", "JsaJobDetail", _jsaJobDetail, true); } }
		}

		/// <summary> Gets the related entity of type 'RoleEntity' which is related to this entity with the relation 'FK_JSAJobApproverDetail_Role'.<br/><br/>
		/// <br/><b>Remark:</b><br/>When this property is set, the related entity is directly set  as well (two way)</summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			set { if(IsDeserializing) { SetupSyncRole(value); } else { SetSingleRelatedEntityNavigator(value, "JSAJobApproverDetails", "Role", _role, true); } }
		}


	
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		///<summary>Determines whether this entity is a subclass</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JSAJobApproverDetailEntity; }
		}
		/// <summary>
		/// method gets called when initialization of this Entity has been completed. 
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// Raises ValidationChanged only on an actual change, so repeated validations with the same
		/// outcome fire no event.
		/// </summary>
		public bool IsValidEntity{
			get { return _isValid;}
			set { if(_isValid != value)
			{
			  _isValid = value;
				if(ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
			}}

		/// <summary>
		/// Runs every registered rule; a rule returning null or empty means the field passes, any
		/// other text becomes that field's error message.
		/// </summary>
		public bool ValidateThis()
		{
			foreach(var keyValues in _validationRules)
			{
			  var result = keyValues.Value();
				if(!string.IsNullOrEmpty(result))
				{
					// The error is keyed by the rule's dictionary key, which must be a field name
					// for bindings to show it on the right field.
					SetEntityFieldError(keyValues.Key, result, false);
					OnPropertyChanged(keyValues.Key);
				}
			}

			// Validity is judged on all errors held by the entity, so errors from earlier passes
			// or set through SetRelatedEntityFieldError also make it invalid.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		private void SetAuditFields()
		{
		  // The user service is resolved through the global service locator on every save, so a
		  // locator must be configured before any entity is saved.
		  var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
		  // Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		  // UpdatedBy or UpdatedOn is stamped; here that is JjpCreatedBy, JjpCreatedOn,
		  // JjpUpdatedBy and JjpUpdatedOn.
		  foreach(var fieldName in Fields.GetFieldNames())
		  {
				// Created stamps are written only while the entity is new, so later saves keep the
				// original creator and time.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the By field unchanged rather than clearing it;
						// the On fields are set regardless.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time from DateTime.Now, not UTC, so stamps depend on the
						// machine's time zone.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Updated stamps are written on every save, including the first, so a new record
				// gets matching created and updated values.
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
	  public bool ByPassAutoAuditing{ get; set; }
		protected override void OnBeforeEntitySave()
	  {
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing keeps whatever audit values the caller put in the fields,
			// for example when copying records with their original stamps.
			if(!ByPassAutoAuditing)
			{
	  SetAuditFields();
			}
			
		// Validation runs after audit stamping, so rules see the final created/updated values; on
		// failure the save is aborted by throwing, and nothing below runs, including key
		// generation.
		if(!ValidateThis())
		{
				// Every field error already recorded is listed, not only those from this pass,
				// because ValidateThis adds errors but never clears earlier ones.
				var errorBuilder = new System.Text.StringBuilder();
			 if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyValuePair in DataErrorInfoErrorsPerField)
					{
					errorBuilder.Append(Environment.NewLine);
				errorBuilder.Append(keyValuePair.Value);
			}
			}
			throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder.ToString(), this);
			}
		
			// Key generation runs only for new entities with exactly one string key field whose
			// value is still null; a caller-assigned key is never overwritten, and composite or
			// non-string keys are left to the caller or database.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
					// The generator decides whether this entity uses the standard identifier
					// scheme; when it says no, the key stays null and the save proceeds with it.
					if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
					{
						var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = primaryKey;
					}
				   }
				   }
				}
			}
	  }
	  /// <summary>
	  /// Lets other code push an error onto a field of this entity and refresh bindings; such
	  /// errors make the next ValidateThis and save fail.
	  /// </summary>
	  public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names class. Used for code-less field API set call.</summary>
		public static class MemberNames
		{
			/// <summary>Member name JsaAttributeLookup</summary>
			public static readonly string JsaAttributeLookup = "JsaAttributeLookup";
			/// <summary>Member name JsaJobDetail</summary>
			public static readonly string JsaJobDetail = "JsaJobDetail";
			/// <summary>Member name Role</summary>
			public static readonly string Role = "Role";
		}
	}
}
