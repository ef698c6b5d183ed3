using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'JsaAuditEventLog'.<br/><br/></summary>
	[Serializable()]
	public class JsaAuditEventLogEntity : CommonEntityBase
	{
		private JsaAuditEventTypeEntity _jsaAuditEventType;
		private JsaJobDetailEntity _jsaJobDetail;
		private bool _isValid;

		#region Statics

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		/// <summary>All names of fields mapped onto a relation. Usable for MappedField hiding</summary>
		public static class MemberNames
		{
			/// <summary>Member name JsaAuditEventType</summary>
			public static readonly string JsaAuditEventType = "JsaAuditEventType";
			/// <summary>Member name JsaJobDetail</summary>
			public static readonly string JsaJobDetail = "JsaJobDetail";
		}

        /// <summary>
        /// Fills a status-change log entry from the caller's values, including the role, and stamps
        /// JaeUpdatedUtc with the current UTC time. Unlike SetNewLogProperties, it never consults
        /// the current user.
        /// </summary>
        public void SetStatusChangeProperty(string jobId, string oldValue, string newValue, string message, string eventId, string userRole,string newStatusId,string comment)
        {
            this.JjdId = jobId;
            this.JaeOldValue = oldValue;
            this.JaeNewValue = newValue;
            // Event text is capped at 100 characters: a 150-character message keeps its first 100,
            // a 40-character one is stored whole. A null message throws here before anything after
            // this line is assigned, though the four fields above are already set.
            this.JaeEvent = message.Length > 100 ? message.Substring(0, 100) : message;
            this.JetId = eventId;
            this.JaeUpdatedUtc = DateTime.UtcNow;
            this.RoleIdentifier = userRole;
            this.JaeComment = comment;
            // An empty or null status id leaves JaeNewStatusId at whatever it held before, so a
            // reused entity keeps its earlier status rather than clearing it.
            if (!string.IsNullOrEmpty(newStatusId))
               { 
                this.JaeNewStatusId = newStatusId;
               }
        }

        /// <summary>
        /// Fills a field-change log entry and takes the role from the current user instead of from
        /// a parameter.
        /// </summary>
        public void SetNewLogProperties(string reportId, string eventId, string evenDescription, string fieldName, string oldValue, string newValue)
        {
            this.JjdId = reportId;
            this.JetId = eventId;
            // Same 100-character cap as in SetStatusChangeProperty, written with Substring alone:
            // a length of 100 or more takes 100 characters, anything shorter takes its full
            // length. A null description throws here.
            this.JaeEvent = evenDescription.Substring(0, evenDescription.Length >= 100 ? 100 : evenDescription.Length);
            this.JaeOldValue = oldValue;
            this.JaeNewValue = newValue;
            this.JaeUpdatedUtc = DateTime.UtcNow;
            // The service is resolved on every call; a failed resolution throws from the locator,
            // and the null check below covers only a locator that returns null.
            IContextUserService cus = ServiceLocator.Current.GetInstance<IContextUserService>();
            if (cus != null)
            {
                IUser user = cus.GetCurrentUser();
                if (user != null && user.Roles != null && user.Roles.Any())
                {
                    // The primary role wins when it has a non-blank RoleId; otherwise the first
                    // role in the list is used. If the user, the role list or the service is
                    // missing, or the list is empty, RoleIdentifier stays unchanged.
                    this.RoleIdentifier = user.PrimaryRole != null && !string.IsNullOrWhiteSpace(user.PrimaryRole.RoleId) ? user.PrimaryRole.RoleId : user.Roles[0].RoleId;
                }
            }

        }

        #endregion
		#region Class Constructors

		static JsaAuditEventLogEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="JsaAuditEventLogEntity"/> class.</summary>
		public JsaAuditEventLogEntity():base("JsaAuditEventLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="JsaAuditEventLogEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public JsaAuditEventLogEntity(IEntityFields2 fields):base("JsaAuditEventLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="JsaAuditEventLogEntity"/> class using a custom validator instance</summary>
		/// <param name="validator">Custom IValidator instance.</param>
		public JsaAuditEventLogEntity(IValidator validator):base("JsaAuditEventLogEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="JsaAuditEventLogEntity"/> class.</summary>
		/// <param name="jaeId">PK value for JsaAuditEventLog which data should be fetched into this JsaAuditEventLog object</param>
		public JsaAuditEventLogEntity(System.String jaeId):base("JsaAuditEventLogEntity")
		{
			InitClassEmpty(null, null);
			this.JaeId = jaeId;
		}

		/// <summary>Initializes a new instance of the <see cref="JsaAuditEventLogEntity"/> class and using a custom validator.</summary>
		/// <param name="jaeId">PK value for JsaAuditEventLog which data should be fetched into this JsaAuditEventLog object</param>
		/// <param name="validator">Custom IValidator instance.</param>
		public JsaAuditEventLogEntity(System.String jaeId, IValidator validator):base("JsaAuditEventLogEntity")
		{
			InitClassEmpty(validator, null);
			this.JaeId = jaeId;
		}
		/// <summary>Initializes a new instance of the <see cref="JsaAuditEventLogEntity"/> class using the arrived serialization information; used by the .Net serialization mechanism.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected JsaAuditEventLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The rules dictionary is recreated explicitly because field initializers do not run
            // for instances built through this serialization constructor, and ValidateThis would
            // otherwise iterate a null dictionary.
            _validationRules = new Dictionary<string, Func<String>>();
            // With Fast optimization the related entities are not read here, which mirrors
            // GetObjectData writing them only in the other modes. The two must stay in step.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_jsaAuditEventType = (JsaAuditEventTypeEntity)info.GetValue("_jsaAuditEventType", typeof(JsaAuditEventTypeEntity));
				if(_jsaAuditEventType!=null)
				{
					// Re-attaches the save notification that default serialization drops, so
					// saving a related entity still reaches this one after a round trip.
					_jsaAuditEventType.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				_jsaJobDetail = (JsaJobDetailEntity)info.GetValue("_jsaJobDetail", typeof(JsaJobDetailEntity));
				if(_jsaJobDetail!=null)
				{
					_jsaJobDetail.AfterSave+= new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((JsaAuditEventLogFieldIndex)fieldIndex)
			{
				// Changing an FK value detaches the related entity it pointed to so the reference
				// and the key cannot disagree; the related entity is signalled, and the FK field
				// is not reset, since it already holds the new value.
				case JsaAuditEventLogFieldIndex.JetId:
					DesetupSyncJsaAuditEventType(true, false);
					break;
				case JsaAuditEventLogFieldIndex.JjdId:
					DesetupSyncJsaJobDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "JsaAuditEventType":
					this.JsaAuditEventType = (JsaAuditEventTypeEntity)entity;
					break;
				case "JsaJobDetail":
					this.JsaJobDetail = (JsaJobDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations for field.</summary>
		/// <remarks>Internal for use by static field filter code.<br/><br/></remarks>
		/// <returns>RelationCollection instance with the relations the field used by fieldname has, will return an empty collection if the fieldname is unknown or has no relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return JsaAuditEventLogEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <remarks>Internal for use by static field filter code.<br/><br/></remarks>
		/// <returns>RelationCollection instance with the relations the field used by fieldname has, will return an empty collection if the fieldname is unknown or has no relations.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)			
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "JsaAuditEventType":
					toReturn.Add(Relations.JsaAuditEventTypeEntityUsingJetId);
					break;
				case "JsaJobDetail":
					toReturn.Add(Relations.JsaJobDetailEntityUsingJjdId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation at all which is one-way / single sided</param>
		/// <returns>true if the relation is one-way / single sided (so no bi-directional relation is present in this direction), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the member entity collection or member related entity using the name specified, to the related entity specified.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field in this entity which is mapped onto the relation which maps on the related entity type</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "JsaAuditEventType":
					this.SetupSyncJsaAuditEventType(relatedEntity);
					break;
				case "JsaJobDetail":
					this.SetupSyncJsaJobDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the member entity collection or member related entity using the name specified, to the related entity specified.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field in this entity which is mapped onto the relation which maps on the related entity type</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "JsaAuditEventType":
					DesetupSyncJsaAuditEventType(false, true);
					break;
				case "JsaJobDetail":
					DesetupSyncJsaJobDetail(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a collection of all the entities this entity has a relation to, except the recursive relations (so the entity fields pointing back into himself, or entities pointed to by these fields).
		/// Using base=null for GetDependingRelatedEntities() is useful to overcome the problem discussed in http://support.microsoft.com/?kbid=872214. It will return
		/// those depending relations (entities) which could not be saved before the start of an atomic save. Those relations are 'dependent' because without them, the save
		/// would fail due to PK/FK violations.</summary>
		/// <returns>A List&lt;IEntity&gt; with the entities this entity has relations with, do not take part in the current save action.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of all the entities this entity depends on, i.e. the related entities which have to be saved before this entity.</summary>
		/// <returns>A List&lt;IEntity&gt; with the entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both parents must be saved before this row so their keys exist for the FK columns;
			// only parents currently loaded are included.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._jsaAuditEventType != null)
			{
				toReturn.Add(_jsaAuditEventType);
			}
			if(this._jsaJobDetail != null)
			{
				toReturn.Add(_jsaJobDetail);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This method is used by the CollectionsQueue functionality</summary>
		/// <returns>ArrayList with references to all entity collection objects, stored in member variables of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are left out when this entity is marked for deletion, so a
				// deleted record does not carry its job or event type along.
				info.AddValue("_jsaAuditEventType", (!this.MarkedForDeletion?_jsaAuditEventType:null));
				info.AddValue("_jsaJobDetail", (!this.MarkedForDeletion?_jsaJobDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new JsaAuditEventLogRelations().GetAllRelations();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Fills the Custom Properties hashtables </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JaeComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JaeCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JaeCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JaeEvent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JaeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JaeNewStatusId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JaeNewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JaeOldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JaeUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JaeUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JaeUpdatedUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _jsaAuditEventType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJsaAuditEventType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Field index 12 is JetId, the FK column that is reset when resetFKFields is true; it
			// must match the JetId property index.
			this.PerformDesetupSyncRelatedEntity( _jsaAuditEventType, new PropertyChangedEventHandler( OnJsaAuditEventTypePropertyChanged ), "JsaAuditEventType", StaticJsaAuditEventLogRelations.JsaAuditEventTypeEntityUsingJetIdStatic, true, signalRelatedEntity, "JsaAuditEventLogs", resetFKFields, new int[] { 12 } );
			_jsaAuditEventType = null;
		}

		/// <summary> setups the sync logic for member _jsaAuditEventType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJsaAuditEventType(IEntityCore relatedEntity)
		{
			// Re-assigning the same instance is a no-op; otherwise the old link is torn down with
			// its FK reset before the new one is wired up.
			if(_jsaAuditEventType!=relatedEntity)
			{
				DesetupSyncJsaAuditEventType(true, true);
				_jsaAuditEventType = (JsaAuditEventTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _jsaAuditEventType, new PropertyChangedEventHandler( OnJsaAuditEventTypePropertyChanged ), "JsaAuditEventType", StaticJsaAuditEventLogRelations.JsaAuditEventTypeEntityUsingJetIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnJsaAuditEventTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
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
			// Field index 13 is JjdId, matching the JjdId property index.
			this.PerformDesetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", StaticJsaAuditEventLogRelations.JsaJobDetailEntityUsingJjdIdStatic, true, signalRelatedEntity, "JsaAuditEventLogs", resetFKFields, new int[] { 13 } );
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
				this.PerformSetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", StaticJsaAuditEventLogRelations.JsaJobDetailEntityUsingJjdIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnJsaJobDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this JsaAuditEventLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields take the place of a fresh set; the validator is assigned before
			// members initialise so initialisation hooks can see it.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region GetInfo related methods

		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection so the related entity can be queried directly.
		/// Will return the filtered objects</summary>
		public virtual IRelationPredicateBucket GetRelationInfoJsaAuditEventType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this entity's current JetId, so a null JetId yields a predicate that
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaAuditEventTypeFields.JetId, null, ComparisonOperator.Equal, this.JetId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection so the related entity can be queried directly.
		/// Will return the filtered objects</summary>
		public virtual IRelationPredicateBucket GetRelationInfoJsaJobDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JsaJobDetailFields.JjdId, null, ComparisonOperator.Equal, this.JjdId));
			return bucket;
		}

		#endregion

		#region EntityClassStaticMethods
		#endregion

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(JsaAuditEventLogEntityFactory));
		}

		#region Custom Entity code

		/// <summary>Adds this entity to the collectionsQueue list, which is used when doing a recursive save. The default
		/// value when doing a saverecursive is that members which are IEntityCollection2 instances are saved, however,
		/// certain types of collections are not part of this. By adding them to the list, the default behavior is overruled. </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from the collectionsQueue.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Base implementation for the HasPopulatedMemberEntityCollections, so code which is in SelfServicing can check
		/// as well if there are any IEntityCollection2 typed member fields with data.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return(false
				|| base.HasPopulatedMemberEntityCollections());
		}

		/// <summary>Base implementation for the CreateMemberEntityCollectionsQueue, so code which is in SelfServicing can create 
		/// a queue with the entity collections which are based on member fields.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#endregion
		#region Included code

		#endregion

		#region Custom Serialization code
		/// <summary>Gets all related data objects that are currently in scope (single entity fields and collections) Some related
		/// entities might be missing, due to the fact that it only returns the related entities that are currently set as member
		/// in this entity.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("JsaAuditEventType", this._jsaAuditEventType);
			toReturn.Add("JsaJobDetail", this._jsaJobDetail);
			return toReturn;
		}
		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static JsaAuditEventLogRelations Relations
		{
			get	{ return new JsaAuditEventLogRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'JsaAuditEventType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaAuditEventType
		{
			// 1107 is this entity's type value, as returned by LLBLGenProEntityTypeValue; the
			// second number is the related entity's type.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaAuditEventTypeEntityFactory))),	(IEntityRelation)GetRelationsForField("JsaAuditEventType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAuditEventTypeEntity, 0, null, null, null, null, "JsaAuditEventType", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'JsaJobDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathJsaJobDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaJobDetailEntityFactory))),	(IEntityRelation)GetRelationsForField("JsaJobDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAuditEventLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, 0, null, null, null, null, "JsaJobDetail", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The AppId property of the Entity JsaAuditEventLog</summary>
		public virtual System.String AppId
		{
			get { return (System.String)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary> The JaeComment property of the Entity JsaAuditEventLog</summary>
		public virtual System.String JaeComment
		{
			get { return (System.String)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary> The JaeCreatedBy property of the Entity JsaAuditEventLog</summary>
		public virtual System.String JaeCreatedBy
		{
			get { return (System.String)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary> The JaeCreatedOn property of the Entity JsaAuditEventLog</summary>
		public virtual System.DateTime JaeCreatedOn
		{
			get { return (System.DateTime)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary> The JaeEvent property of the Entity JsaAuditEventLog</summary>
		public virtual System.String JaeEvent
		{
			get { return (System.String)GetValue(4, true); }
			set	{ SetValue(4, value); }
		}

		/// <summary> The JaeId property of the Entity JsaAuditEventLog</summary>
		public virtual System.String JaeId
		{
			get { return (System.String)GetValue(5, true); }
			set	{ SetValue(5, value); }
		}

		/// <summary> The JaeNewStatusId property of the Entity JsaAuditEventLog</summary>
		public virtual System.String JaeNewStatusId
		{
			get { return (System.String)GetValue(6, true); }
			set	{ SetValue(6, value); }
		}

		/// <summary> The JaeNewValue property of the Entity JsaAuditEventLog</summary>
		public virtual System.String JaeNewValue
		{
			get { return (System.String)GetValue(7, true); }
			set	{ SetValue(7, value); }
		}

		/// <summary> The JaeOldValue property of the Entity JsaAuditEventLog</summary>
		public virtual System.String JaeOldValue
		{
			get { return (System.String)GetValue(8, true); }
			set	{ SetValue(8, value); }
		}

		/// <summary> The JaeUpdatedBy property of the Entity JsaAuditEventLog</summary>
		public virtual System.String JaeUpdatedBy
		{
			get { return (System.String)GetValue(9, true); }
			set	{ SetValue(9, value); }
		}

		/// <summary> The JaeUpdatedOn property of the Entity JsaAuditEventLog</summary>
		public virtual System.DateTime JaeUpdatedOn
		{
			get { return (System.DateTime)GetValue(10, true); }
			set	{ SetValue(10, value); }
		}

		/// <summary> The JaeUpdatedUtc property of the Entity JsaAuditEventLog</summary>
		public virtual System.DateTime JaeUpdatedUtc
		{
			get { return (System.DateTime)GetValue(11, true); }
			set	{ SetValue(11, value); }
		}

		/// <summary> The JetId property of the Entity JsaAuditEventLog</summary>
		public virtual System.String JetId
		{
			get { return (System.String)GetValue(12, true); }
			set	{ SetValue(12, value); }
		}

		/// <summary> The JjdId property of the Entity JsaAuditEventLog</summary>
		public virtual System.String JjdId
		{
			get { return (System.String)GetValue(13, true); }
			set	{ SetValue(13, value); }
		}

		/// <summary> The RoleIdentifier property of the Entity JsaAuditEventLog</summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue(14, true); }
			set	{ SetValue(14, value); }
		}

		/// <summary> The Rowguid property of the Entity JsaAuditEventLog</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue(15, true); }
			set	{ SetValue(15, value); }
		}

		/// <summary> Gets / sets related entity of type 'JsaAuditEventTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual JsaAuditEventTypeEntity JsaAuditEventType
		{
			get	{ return _jsaAuditEventType; }
			set
			{
				// During deserialization the link is wired directly, without the navigator logic
				// that would also update the reverse collection on the other entity.
				if(this.IsDeserializing)
				{
					SetupSyncJsaAuditEventType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaAuditEventLogs", "JsaAuditEventType", _jsaAuditEventType, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'JsaJobDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual JsaJobDetailEntity JsaJobDetail
		{
			get	{ return _jsaJobDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncJsaJobDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "JsaAuditEventLogs", "JsaJobDetail", _jsaJobDetail, true); 
				}
			}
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

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaAuditEventLogEntity; }
		}

		#endregion

		#region Custom Validation Rules

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        /// <summary>
        /// Performs initial validation by executing code to populate validation rules
        /// </summary>
        private void InitClassMembers()
        {
            PerformDependencyInjection();
            OnInitClassMembersComplete();
        }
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
                // Same-value assignments are ignored so subscribers are notified only on a real
                // change.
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
        /// Runs every registered rule and records each non-empty message as a field error. Errors
        /// already on the entity also count, so the result is false while any field error remains,
        /// even one not raised by these rules.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                string result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }
            // Setting IsValidEntity raises ValidationChanged only when the value actually flips.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            IContextUserService cus = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Audit columns are found by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped, whatever its prefix. On this entity that means
            // JaeCreatedBy, JaeCreatedOn, JaeUpdatedBy and JaeUpdatedOn; JaeUpdatedUtc does not
            // match and is only set by the two Set methods above.
            foreach (string fieldName in ((IEntityFieldsCore)this.Fields).GetFieldNames())
            {
                // Created fields are written only while the entity is new, so a later save never
                // overwrites who created the row or when.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user or user id leaves the By field untouched rather than clearing it.
                        // GetCurrentUser is called again for each field, and a null service throws
                        // here.
                        if (cus.GetCurrentUser() != null && cus.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = cus.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Created and updated stamps use local time, while JaeUpdatedUtc holds
                        // UTC, so the two columns can differ by the server's offset.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (cus.GetCurrentUser() != null && cus.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = cus.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Order matters: audit fields are stamped first, then validation runs, then a missing key
        /// is generated. A validation failure throws before any key is assigned.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // When validation fails, every per-field error is gathered into the exception message
            // and the save is aborted by the throw.
            if (!ValidateThis())
            {
                StringBuilder errors = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }
            if (this.IsNew)
            {
                // A key is generated only for a new entity with a single string primary key whose
                // value is still null; a preset JaeId is always kept.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme; if it says no, the key stays null and is left for
                            // the save itself to handle.
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string key = keyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }
        }

        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        #endregion
	}
}
