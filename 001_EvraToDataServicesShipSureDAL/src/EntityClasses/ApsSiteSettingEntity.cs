///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// LLBLGen Pro Supports *SOME* custom code features which consist of class property attribute tagging. 
// It's imperative that when any model changes outside of custom code tags that this generator is re-ran to 
// reapply custom code attributes. 
///////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsSiteSetting'.<br/><br/></summary>
	[Serializable]
	public class ApsSiteSettingEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EntityCollection<ApsUserEntity> _apsUsers;
		#endregion

		#region Statics
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		#endregion

		/// <summary>
		/// Used to perform validation on property setters.
		/// Key is the property name.  Value is the func to perform
		/// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static ApsSiteSettingEntity()
		{
			// The per-field dictionaries start empty; they exist so that lookups by field name
			// succeed for every field.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public ApsSiteSettingEntity() : base("ApsSiteSettingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsSiteSettingEntity(IEntityFields2 fields) : base("ApsSiteSettingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ApsSiteSettingEntity</param>
		public ApsSiteSettingEntity(IValidator validator) : base("ApsSiteSettingEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="asiId">PK value for ApsSiteSetting which data should be fetched into this ApsSiteSetting object</param>
		public ApsSiteSettingEntity(System.String asiId) : this(asiId, null)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="asiId">PK value for ApsSiteSetting which data should be fetched into this ApsSiteSetting object</param>
		/// <param name="validator">The custom validator object for this ApsSiteSettingEntity</param>
		public ApsSiteSettingEntity(System.String asiId, IValidator validator) : base("ApsSiteSettingEntity")
		{
			InitClassEmpty(validator, null);
			// The key is only assigned here, not fetched; the entity starts empty with just its
			// primary key value set.
			this.AsiId = asiId;
		}

		/// <summary> Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsSiteSettingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the collection is not read from the stream, so it must match
			// GetObjectData, which writes it only when the optimization is not Fast.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsUsers = (EntityCollection<ApsUserEntity>)info.GetValue("_apsUsers", typeof(EntityCollection<ApsUserEntity>)); 
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApsUsers":
					// The cast fails if the prefetch logic supplies anything other than an
					// ApsUserEntity for this name.
					this.ApsUsers.Add((ApsUserEntity)entity);
					break;
				default:
					// Unknown names are handed to the partial-class hook rather than ignored.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation(s) which exists between this entity (when seen from the entity parameter) to another entity, or itself. </summary>
		/// <param name="fieldName">Name of the field which has to be mapped onto a relation.</param>
		/// <returns>RelationCollection with relations which should be used to concatenate the source of this entity (as the target) with the target of this entity (as the source)</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ApsSiteSettingEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation(s) which exists between this entity (when seen from the entity parameter) to another entity, or itself. </summary>
		/// <param name="fieldName">Name of the field which has to be mapped onto a relation.</param>
		/// <returns>RelationCollection with relations which should be used to concatenate the source of this entity (as the target) with the target of this entity (as the source)</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ApsUsers":
					toReturn.Add(ApsSiteSettingEntity.Relations.ApsUserEntityUsingAsiIdSiteSetting);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the relations of this entity which are one-way only, and throws an exception if the entity is referenced
		/// through any of these relations.</summary>
		/// <param name="propertyName">The property name being navigated.  If empty, all relations are checked</param>
		/// <exception cref="ORMRelationNavigationException">Thrown if this entity is referenced by another entity through a one-way relationship which
		/// prevents deleting this entity.</exception>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundReferences = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared here, so the result depends only on the base
			// check.
			return numberOfFoundReferences > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsUsers":
					this.ApsUsers.Add((ApsUserEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will update the many-to-one collection in the related entity instance passed as well as the related entity's timestamp</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsUsers":
					this.PerformRelatedEntityRemoval(this.ApsUsers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list with IEntity2 implementing instances which refer to this entity. The referred-to entities depend on this entity in some way (e.g. FK in referred-to entity), so the referred-to entities which refer to this entity have to be deleted before this entity can be deleted.</summary>
		/// <returns>a list of related entities which depend on this entity and which have to be deleted before this entity can be deleted</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list with IEntity2 implementing instances which reference this entity. This referencing is other-way around; the dependent entities have to be removed or de-referenced before this entity can be removed.</summary>
		/// <returns>a list of related entities which are dependent on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();

			return toReturn;
		}
	
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned</summary>
		/// <returns>A list with one or more IEntityCollection2 objects, or an empty list if no related entities are available.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(ApsUsers);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any entity marked for deletion, is serialized as null,
				// so the related users are not carried along with a deleted entity.
				info.AddValue("_apsUsers", ((_apsUsers != null) && (_apsUsers.Count > 0) && !this.MarkedForDeletion) ? _apsUsers : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsSiteSettingRelations().GetAllRelations();
		}

		/// <summary>Gets the IPredicateExpression which forms the filter to use to fetch the related entities of the type EntityCollection which stores the entities of type ApsUserEntity</summary>
		/// <returns>A ready to use IPredicateExpression.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsUsers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Users are selected by their AsiIdSiteSetting value matching this entity's key; with
			// a null AsiId the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsUserFields.AsiIdSiteSetting, null, ComparisonOperator.Equal, this.AsiId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsSiteSettingEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueuing, base first and then this collection, must match the dequeue
			// order in GetFromMemberEntityCollectionsQueue and in
			// CreateMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(this._apsUsers);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._apsUsers = (EntityCollection<ApsUserEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it has been created, even when it is
			// empty.
			toReturn |= this._apsUsers != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection in the same order; false yields null, meaning
			// that collection is not required.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApsUserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsUserEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored as member variables of this entity. </summary>
		/// <returns>A list with all available related data objects, or an empty list if no related data objects are available</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsUsers", _apsUsers);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsiActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsiName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsiSiteSettings", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsiUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsiUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed, a fresh empty set is created, so the entity behaves as
			// new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ApsSiteSettingRelations Relations
		{
			// A new relations object is returned on every access.
			get	{ return new ApsSiteSettingRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned will an aggregate of all available custom properties, including user defined in partial classes.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned will an aggregate of all available custom properties, including user defined in partial classes.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ApsSiteSettingEntity.CustomProperties;}
		}

		/// <summary> The prefetch path to use for this entity when fetching this entity or related entities. One hop can be created by using code similar to: 
		/// var meta = new PrefetchPath(EntityType.MyEntity);
		/// meta.Add(MyEntity.PrefetchPathRelatedEntity);
		/// </summary>
		/// <remarks>When more hops are necessary, use the Add() method of the retrieved PrefetchPathElement to add the next hops.</remarks>
		public static IPrefetchPathElement2 PrefetchPathApsUsers
		{
			// The relation is taken as the first entry for ApsUsers, which GetRelationsForField
			// always supplies.
			get	{ return new PrefetchPathElement2(new EntityCollection<ApsUserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsUserEntityFactory))), (IEntityRelation)GetRelationsForField("ApsUsers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsSiteSettingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsUserEntity, 0, null, null, null, null, "ApsUsers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		/// <remarks>The data returned will an aggregate of all available custom properties, including user defined in partial classes.<br/></remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>The data returned will an aggregate of all available custom properties, including user defined in partial classes</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get			{ return ApsSiteSettingEntity.FieldsCustomProperties;}
		}

		/// <summary>Represents the value of the AsiActive property of the Entity .<br/><br/></summary>
		public virtual System.Boolean AsiActive
		{
			get { return (System.Boolean)GetValue((int)ApsSiteSettingFieldIndex.AsiActive, true); }
			set	{ SetValue((int)ApsSiteSettingFieldIndex.AsiActive, value); }
		}

		/// <summary>Represents the value of the AsiId property of the Entity .<br/><br/></summary>
		public virtual System.String AsiId
		{
			get { return (System.String)GetValue((int)ApsSiteSettingFieldIndex.AsiId, true); }
			set	{ SetValue((int)ApsSiteSettingFieldIndex.AsiId, value); }
		}

		/// <summary>Represents the value of the AsiName property of the Entity .<br/><br/></summary>
		public virtual System.String AsiName
		{
			get { return (System.String)GetValue((int)ApsSiteSettingFieldIndex.AsiName, true); }
			set	{ SetValue((int)ApsSiteSettingFieldIndex.AsiName, value); }
		}

		/// <summary>Represents the value of the AsiSiteSettings property of the Entity .<br/><br/></summary>
		public virtual System.String AsiSiteSettings
		{
			get { return (System.String)GetValue((int)ApsSiteSettingFieldIndex.AsiSiteSettings, true); }
			set	{ SetValue((int)ApsSiteSettingFieldIndex.AsiSiteSettings, value); }
		}

		/// <summary>Represents the value of the AsiUpdatedBy property of the Entity .<br/><br/></summary>
		public virtual System.String AsiUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsSiteSettingFieldIndex.AsiUpdatedBy, true); }
			set	{ SetValue((int)ApsSiteSettingFieldIndex.AsiUpdatedBy, value); }
		}

		/// <summary>Represents the value of the AsiUpdatedOn property of the Entity .<br/><br/></summary>
		public virtual System.DateTime AsiUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsSiteSettingFieldIndex.AsiUpdatedOn, true); }
			set	{ SetValue((int)ApsSiteSettingFieldIndex.AsiUpdatedOn, value); }
		}

		/// <summary>Represents the value of the Rowguid property of the Entity .<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsSiteSettingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsSiteSettingFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type ApsUserEntity which are related to this entity via the relation named: ApsUser-See_ApsUser_Asi_Id
		/// </summary>
		[TypeContainedAttribute(typeof(ApsUserEntity))]
		public virtual EntityCollection<ApsUserEntity> ApsUsers
		{
			// The collection is created on first access, so reading ApsUsers always allocates it;
			// code checking for loaded users should use the field through
			// HasPopulatedMemberEntityCollections instead.
			get	{ return GetOrCreateEntityCollection<ApsUserEntity, ApsUserEntityFactory>("ApsSiteSetting", true, false, ref _apsUsers); }
		}
		/// <summary>Returns the InheritanceHierarchyType of the entity.  This enum is used for storing objects into an object hierarchy</summary>
		/// <returns>enum with hierarchy type of the entity</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity is a subType of another entity. (read-only)<br/><br/></summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the type of this entity as an int. (read-only)<br/><br/></summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsSiteSettingEntity;} }

		#endregion

		/// <summary>Method which will be called after the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Validation 

		/// <summary>
		/// Fires when validation fails on a field
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Returns true if this entity is valid
		/// </summary>
		public bool IsValidEntity {
			get { return _isValid; }
			set {
				// The event fires only on an actual change of value, so repeated validations with
				// the same outcome raise nothing.
				if(_isValid != value) {
					_isValid = value;

					if(ValidationChanged != null) {
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		private bool _isValid;

		/// <summary>
		/// Validates this entity and returns a boolean to you if the entity is valid.
		/// </summary>
		/// <returns>IsValidEntity</returns>
		public bool ValidateThis() {

			// Each rule returns an error message, or null or empty for a valid value. A failing
			// rule records the error against its key and raises a property change notification so
			// bound views refresh. A passing rule does not clear an error recorded earlier.
			foreach(var rule in _validationRules) {

				var result = rule.Value();

				if(!String.IsNullOrEmpty(result)) {
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			//set this entity.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}


		#endregion

		#region Custom Auto-Audit

		/// <summary>
		/// Stamps audit fields by name suffix rather than by fixed property. Fields ending in
		/// CreatedBy or CreatedOn are set only for new entities; fields ending in UpdatedBy or
		/// UpdatedOn are set on every save. This entity has AsiUpdatedBy and AsiUpdatedOn but no
		/// created fields, so only the updated pair is ever written.
		/// </summary>
		private void SetAuditFields() {

			// The user service is resolved through the service locator on each save, so a
			// registration for IContextUserService must exist before any save runs.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach(var fieldname in Fields.GetFieldNames()) {

				//Set the created fields if new.
				if(IsNew) {
					//Created By
					if(fieldname.EndsWith("CreatedBy")) {
						// When the current user id is null, the existing value is kept instead of
						// being cleared.
						if(userService.GetCurrentUser().UserId != null) {
							Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					//Created on time
					if(fieldname.EndsWith("CreatedOn")) {
						// Local server time, not UTC, is recorded.
						Fields[fieldname].CurrentValue = System.DateTime.Now;
					}
				}

				//Set the Updated Fields
				//Updated By
				if(fieldname.EndsWith("UpdatedBy")) {
					// As with the created fields, a null user id leaves the previous updater in
					// place.
					if(userService.GetCurrentUser().UserId != null) {
						Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				//Updated on time
				if(fieldname.EndsWith("UpdatedOn")) {
					Fields[fieldname].CurrentValue = System.DateTime.Now;
				}
			}
		}

		//Determines if the auto-auditing should be performed.
		/// <summary>
		/// Set this property to true if you dont want this library to handle auto-auditing. 
		/// </summary>
		public bool ByPassAutoAuditing {
			get;
			set;
		}

		#endregion

		/// <summary>
		/// Called before an entity is saved to the database.
		/// Only throw exceptions for framework support within this method.
		/// 
		/// Override this method to provide functionality right before the entity is committed to the database.
		/// </summary>
		protected override void OnBeforeEntitySave() {
			base.OnBeforeEntitySave();

			// Auditing is skipped entirely when ByPassAutoAuditing is set, leaving the created and
			// updated fields exactly as the caller set them.
			if(!ByPassAutoAuditing) {
				SetAuditFields();
			}

			// Validation runs after the audit stamps are set, so rules that inspect updater or
			// timestamp fields see the values that will actually be saved.
			if(!ValidateThis()) {
				var buffer = new System.Text.StringBuilder();
				// Every collected field error is appended on its own line, so the exception
				// message lists all failing fields at once rather than just the first.
				if(DataErrorInfoErrorsPerField != null) {
					foreach(var entityRule in DataErrorInfoErrorsPerField) {
						buffer.Append(Environment.NewLine);
						buffer.Append(entityRule.Value);
					}
				}

				// Throwing here aborts the save; the entity is passed along so the caller can
				// inspect its per-field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + buffer, this);
			}

			// Key generation runs only for new entities, after validation has passed, so an
			// invalid entity throws before any key is generated and saved. It applies only when
			// there is exactly one primary key field, it is a string, and it is still null; an
			// identity or already-assigned key is left untouched.
			if(IsNew) {
				/* Simple Primary Key 
                * if using identity - leave it to the database
                * if using evrato identifier complete the missing key. 
                * 
                * Multiple Primary Key
                * It is more complicated to work out multiple primary key mechanisms. 
                */
				if(this.PrimaryKeyFields.Count == 1) {
					if(this.PrimaryKeyFields[0].DataType == typeof(String)) {
						if(this.PrimaryKeyFields[0].CurrentValue == null) {
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator is asked whether this entity uses the standard string
							// identifier; if not, the key stays null and is left to whatever else
							// supplies it.
							if(generator.IsEvraToStandardIdentifier(this)) {
								var pk = generator.GeneratePrimaryKey(this);
								// The generated value is written directly into the key field, so
								// it becomes part of the insert that follows.
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets a specific field error in the collection, to allow further processing. 
		/// </summary>
		/// <param name="fieldname">The fieldname involved that has an error</param>
		/// <param name="result">the error message to be written to the collection.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result) {
			// Records the error without running the rules; it will still make the next
			// ValidateThis call fail because validity is derived from all recorded errors.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		///<summary>
		///Member names class holder for validation. 
		///</summary>
		public static class MemberNames {
			///<summary>ApsUsers member name.</summary>
			public static readonly string ApsUsers = "ApsUsers";


		}
	}
}
