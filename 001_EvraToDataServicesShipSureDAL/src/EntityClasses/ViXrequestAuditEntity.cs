using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Linq.Expressions;


using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;


using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ViXrequestAudit'. <br/><br/></summary>
	[Serializable]
	public class ViXrequestAuditEntity : CommonEntityBase

	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is parsed.</summary>
		static ViXrequestAuditEntity()
		{
			// The custom-property tables are static and built once per type. Every instance shares
			// them, so changes through CustomProperties or FieldsCustomProperties affect all
			// instances.
			SetupCustomPropertyHashtables();
		}

		private bool _isValid;

		/// <summary> Validators for this entity</summary>
		private readonly Dictionary<string, Func<string>> _validationRules =
			new Dictionary<string, Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="ViXrequestAuditEntity"/> class.</summary>
		public ViXrequestAuditEntity():base("ViXrequestAuditEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ViXrequestAuditEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ViXrequestAuditEntity(IEntityFields2 fields):base("ViXrequestAuditEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ViXrequestAuditEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this ViXrequestAuditEntity</param>
		public ViXrequestAuditEntity(IValidator validator):base("ViXrequestAuditEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="ViXrequestAuditEntity"/> class</summary>
		/// <param name="vraId">PK value for ViXrequestAudit which data should be fetched into this ViXrequestAudit object</param>
		public ViXrequestAuditEntity(System.String vraId):base("ViXrequestAuditEntity")
		{
			// Assigning VraId only sets the key value on a new, unfetched entity. Because the key
			// is now non-null, the pre-save logic will not generate one.
			InitClassEmpty(null, null);
			this.VraId = vraId;
		}

		/// <summary> Initializes a new instance of the <see cref="ViXrequestAuditEntity"/> class</summary>
		/// <param name="vraId">PK value for ViXrequestAudit which data should be fetched into this ViXrequestAudit object</param>
		/// <param name="validator">The custom validator object for this ViXrequestAuditEntity</param>
		public ViXrequestAuditEntity(System.String vraId, IValidator validator):base("ViXrequestAuditEntity")
		{
			InitClassEmpty(validator, null);
			this.VraId = vraId;
		}

		/// <summary> Protected CTor, for binary serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ViXrequestAuditEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field fixup is needed only for the standard serialization path; in Fast mode the
			// base class handles field restoration itself.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary> Sets the related entity property, which is the opposite side of the relation this entity is the target of. This method is used by the base class.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity. </param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				default:
					break;
			}
			OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Returns a new IEntityRelation object, for the relation with the opposite entityName specified. This method is used by the base class</summary>
		/// <param name="fieldName">The related entity name.</param>
		/// <returns>Null if not applicable, otherwise a valid IEntityRelation object</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ViXrequestAuditEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation with the opposite entityName specified</summary>
		/// <param name="fieldName">The related entity name.</param>
		/// <returns>Null if not applicable, otherwise a valid IEntityRelation object</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the entity has a one way relation to the entity defined with the passed entityName.</summary>
		/// <param name="propertyName">Name of the property.</param>
		///  <returns>true if the entity has a one way relation, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// With no one-way relations defined here, the result depends only on the base
					// class.
					return( (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Performs the insert of a related entity</summary>
		/// <param name="relatedEntity">Entity to insert</param>
		/// <param name="fieldName">Name of the field which links relatedEntity to this entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch (fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Performs the delete of a related entity</summary>
		/// <param name="relatedEntity">Entity to insert</param>
		/// <param name="fieldName">Name of the field which links relatedEntity to this entity</param>
		/// <param name="signalRelatedEntityManyToOne">Indicates whether the method should signal the relatedEntity's back reference through a ManyToOne relation</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity 'dependent relations', e.g. the aggregation of all 1:1 and m:m relations.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> dependentRelatedEntities = new List<IEntity2>();
			return dependentRelatedEntities;
		}
		
		/// <summary>Gets a list of all entity 'depending relations', e.g. the aggregation of all m:1 and m:m relations.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> dependingRelatedEntities = new List<IEntity2>();
			return dependingRelatedEntities;
		}

		/// <summary>Gets a list of all EntityCollections this entity instance holds in references.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> collections = new List<IEntityCollection2>();
			return collections;
		}
		
		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{

			// Nothing extra is written for this entity in either serialization mode; all state
			// goes through the base implementation.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
            base.GetObjectData(info, context);
		}
		
		/// <summary>Returns all related entities of type 'RelationCollection' in a list. </summary>
		/// <returns>A list of all relations this entity has as a source. The resultset can be empty.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ViXrequestAuditRelations().GetAllRelations();
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of entity objects this entity is related to.</summary>
		/// <remarks>Used by the QuerySpec module.</remarks>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ViXrequestAuditEntityFactory));
		}

		/// <summary>Adds the member collections to the collection queue passed.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections from the collection queue passed.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has populated member entity; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedCollections = false;
			return hasPopulatedCollections || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates new member entity collections.</summary>
		/// <param name="collectionsQueue">The queue of member collections.</param>
		/// <param name="requiredQueue">The queue of collections which are required for the corrent CreateMemberCollectionsQueue loop.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gathers all the related data of this they have been prefetched in the query 
		/// and places these references in the IRelatedData object returned</summary>
		/// <returns>Gathered prefetched data in an IRelatedData implementing object. Null if no related data is present.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables() { 
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary. Names here must match the field names
			// exactly, and adding a name twice throws at type initialization.
			_fieldsCustomProperties.Add("ApprovedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApprovedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FriendlyUserName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsVettingRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RequestorEmail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RequestTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValidatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValidatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VixId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViXstatusCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViXuser", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VraId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrtId", fieldHashtable);
		}
	
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ViXrequestAuditEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as given; only when it is null are fresh empty
			// fields created. The validator must be assigned before InitClassMembers so that
			// injected members see it.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}



		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ViXrequestAuditRelations Relations
		{
			// A new relations object is created on every access; this entity has no relations of
			// its own, so it carries no related entities.
			get	{ return new ViXrequestAuditRelations(); }
		}
	
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary of name-value pairs.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
				
						/// <summary> Gets / sets the value of the ApprovedBy property. <br/><br/>
		/// Model Description: <i>TBD</i>
		/// <br/><br/>
		/// Mapped on view field:  "ViXrequestAudit.ApprovedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 512, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/> 
		/// </summary>
		public virtual System.String ApprovedBy
		{
			get { return (System.String)GetValue((int)ViXrequestAuditFieldIndex.ApprovedBy, true); }
			set	{ SetValue((int)ViXrequestAuditFieldIndex.ApprovedBy, value); }
		}
		/// <summary> Gets / sets the value of the ApprovedOn property. <br/><br/>
		/// Model Description: <i>TBD</i>
		/// <br/><br/>
		/// Mapped on view field:  "ViXrequestAudit.ApprovedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/> 
		/// </summary>
		public virtual System.Nullable<System.DateTime> ApprovedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ViXrequestAuditFieldIndex.ApprovedOn, false); }
			set	{ SetValue((int)ViXrequestAuditFieldIndex.ApprovedOn, value); }
		}
		/// <summary> Gets / sets the value of the FriendlyUserName property. <br/><br/>
		/// Model Description: <i>Friendly name (full name) of the Ship User (based on Ship's Master+ = Members group)</i>
		/// <br/><br/>
		/// Mapped on view field:  "ViXrequestAudit.FriendlyUserName"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 256, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/> 
		/// </summary>
		public virtual System.String FriendlyUserName
		{
			get { return (System.String)GetValue((int)ViXrequestAuditFieldIndex.FriendlyUserName, true); }
			set	{ SetValue((int)ViXrequestAuditFieldIndex.FriendlyUserName, value); }
		}
		/// <summary> Gets / sets the value of the IsVettingRequired property. <br/><br/>
		/// Model Description: <i>TBD</i>
		/// <br/><br/>
		/// Mapped on view field:  "ViXrequestAudit.IsVettingRequired"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/> 
		/// </summary>
		public virtual System.Nullable<System.Boolean> IsVettingRequired
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ViXrequestAuditFieldIndex.IsVettingRequired, false); }
			set	{ SetValue((int)ViXrequestAuditFieldIndex.IsVettingRequired, value); }
		}
		/// <summary> Gets / sets the value of the RequestorEmail property. <br/><br/>
		/// Model Description: <i>TBD</i>
		/// <br/><br/>
		/// Mapped on view field:  "ViXrequestAudit.RequestorEmail"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 512, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/> 
		/// </summary>
		public virtual System.String RequestorEmail
		{
			get { return (System.String)GetValue((int)ViXrequestAuditFieldIndex.RequestorEmail, true); }
			set	{ SetValue((int)ViXrequestAuditFieldIndex.RequestorEmail, value); }
		}
		/// <summary> Gets / sets the value of the RequestTime property. <br/><br/>
		/// Model Description: <i>TBD</i>
		/// <br/><br/>
		/// Mapped on view field:  "ViXrequestAudit.RequestTime"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/> 
		/// </summary>
		public virtual System.Nullable<System.DateTime> RequestTime
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ViXrequestAuditFieldIndex.RequestTime, false); }
			set	{ SetValue((int)ViXrequestAuditFieldIndex.RequestTime, value); }
		}
		/// <summary> Gets / sets the value of the Rowguid property. <br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// Rowguid is a non-nullable Guid, so the cast fails if the field's current value is
			// null.
			get { return (System.Guid)GetValue((int)ViXrequestAuditFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ViXrequestAuditFieldIndex.Rowguid, value); }
		}
		/// <summary> Gets / sets the value of the ValidatedBy property. <br/><br/>
		/// Model Description: <i>TBD</i>
		/// <br/><br/>
		/// Mapped on view field:  "ViXrequestAudit.ValidatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 512, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/> 
		/// </summary>
		public virtual System.String ValidatedBy
		{
			get { return (System.String)GetValue((int)ViXrequestAuditFieldIndex.ValidatedBy, true); }
			set	{ SetValue((int)ViXrequestAuditFieldIndex.ValidatedBy, value); }
		}
		/// <summary> Gets / sets the value of the ValidatedOn property. <br/><br/>
		/// Model Description: <i>TBD</i>
		/// <br/><br/>
		/// Mapped on view field:  "ViXrequestAudit.ValidatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/> 
		/// </summary>
		public virtual System.Nullable<System.DateTime> ValidatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ViXrequestAuditFieldIndex.ValidatedOn, false); }
			set	{ SetValue((int)ViXrequestAuditFieldIndex.ValidatedOn, value); }
		}
		/// <summary> Gets / sets the value of the VixId property. <br/><br/>
		/// Model Description: <i>TBD</i>
		/// <br/><br/>
		/// Mapped on view field:  "ViXrequestAudit.VixId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 128, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/> 
		/// </summary>
		public virtual System.String VixId
		{
			get { return (System.String)GetValue((int)ViXrequestAuditFieldIndex.VixId, true); }
			set	{ SetValue((int)ViXrequestAuditFieldIndex.VixId, value); }
		}
		/// <summary> Gets / sets the value of the ViXstatusCode property. <br/><br/>
		/// Model Description: <i>TBD</i>
		/// <br/><br/>
		/// Mapped on view field:  "ViXrequestAudit.ViXstatusCode"<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/> 
		/// </summary>
		public virtual System.Nullable<System.Int32> ViXstatusCode
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ViXrequestAuditFieldIndex.ViXstatusCode, false); }
			set	{ SetValue((int)ViXrequestAuditFieldIndex.ViXstatusCode, value); }
		}
		/// <summary> Gets / sets the value of the ViXuser property. <br/><br/>
		/// Model Description: <i>TBD</i>
		/// <br/><br/>
		/// Mapped on view field:  "ViXrequestAudit.ViXuser"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 64, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/> 
		/// </summary>
		public virtual System.String ViXuser
		{
			get { return (System.String)GetValue((int)ViXrequestAuditFieldIndex.ViXuser, true); }
			set	{ SetValue((int)ViXrequestAuditFieldIndex.ViXuser, value); }
		}
		/// <summary> Gets / sets the value of the VraId property.<br/><br/>
		/// Primary key field in table "ViXrequestAudit". <br/>
		/// Table field: "ViXrequestAudit.VraId" <br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 128, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): False, True , False<br/>
		/// </summary>
		public virtual System.String VraId
		{
			get { return (System.String)GetValue((int)ViXrequestAuditFieldIndex.VraId, true); }
			set	{ SetValue((int)ViXrequestAuditFieldIndex.VraId, value); }
		}
		/// <summary> Gets / sets the value of the VrtId property. <br/><br/>
		/// Model Description: <i>TBD</i>
		/// <br/><br/>
		/// Mapped on view field:  "ViXrequestAudit.VrtId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 128, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/> 
		/// </summary>
		public virtual System.String VrtId
		{
			get { return (System.String)GetValue((int)ViXrequestAuditFieldIndex.VrtId, true); }
			set	{ SetValue((int)ViXrequestAuditFieldIndex.VrtId, value); }
		}

		/// <summary>Returns the InheritanceHierarchyType value</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		
		/// <summary>Gets the ObjectName of the entity this instance is mapped to in the .llblgenpro project file.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ViXrequestAuditEntity; } }


		/// <inheritdoc/>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		
        /// <summary> Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

        /// <summary>
        /// Setting the same value again is a no-op, so ValidationChanged fires only on a real
        /// transition between valid and invalid.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid == value) return;
                _isValid = value;
                ValidationChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Runs every registered rule. A rule returning null or empty means the field is valid; any
        /// other string is recorded as that field's error and raises PropertyChanged for it. With
        /// no rules registered, validity depends only on errors already recorded.
        /// </summary>
        public bool ValidateThis()
		{

			foreach (var validationRule in _validationRules)
			{
				string result = validationRule.Value();
				if (string.IsNullOrEmpty(result)) continue;
				// Errors are only added here, never cleared, so a field error set earlier
				// (including through SetRelatedEntityFieldError) keeps the entity invalid until
				// something else removes it.
				SetEntityFieldError(validationRule.Key, result,false);

			    OnPropertyChanged(validationRule.Key);
			}

		    // Validity is judged on all recorded field errors, not just those from this pass.
		    IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return  IsValidEntity;
		}


		/// <summary>
		/// Stamps audit columns chosen by field-name suffix, so any field whose name ends in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is written, whatever its prefix. Created*
		/// fields are set only on insert; Updated* fields are set on both insert and update.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global ServiceLocator, so
			// ServiceLocator.Current must be configured before any save that does not bypass
			// auditing.
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (string fieldname in Fields.GetFieldNames()) {
				// Insert auditing
				if (IsNew)
				{

					if (fieldname.EndsWith("CreatedBy")) {
							// A null UserId leaves the *By fields untouched rather than
							// overwriting them with null. The *On fields are still set.
							if (userService.GetCurrentUser().UserId != null) {
									Fields[fieldname].CurrentValue =  userService.GetCurrentUser().UserId;
							}
					}

					if (fieldname.EndsWith("CreatedOn")) {
							// DateTime.Now is local server time, not UTC, so stored timestamps
							// depend on the host's time zone.
							Fields[fieldname].CurrentValue =  DateTime.Now;
					}
				}

				// Update Auditing
				if (fieldname.EndsWith("UpdatedBy")) {
						if (userService.GetCurrentUser().UserId != null) {
								Fields[fieldname].CurrentValue =  userService.GetCurrentUser().UserId;
						}
				}

				if (fieldname.EndsWith("UpdatedOn")) {
						Fields[fieldname].CurrentValue =  DateTime.Now;
				}
			}

		}

        /// <summary>
        /// Applies per instance and is read on every save, so it must be set before saving if audit
        /// stamping should be skipped.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; } 

		/// <summary>
		/// Runs just before the entity is persisted. The order is fixed: audit fields are stamped
		/// first so validation sees them, and validation must pass before a primary key is
		/// generated, so an invalid entity throws without consuming a key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
            // When ByPassAutoAuditing is true, whatever created/updated values the caller has set
            // are saved as they stand; nothing here fills them in.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }


           // Any non-empty message from a validation rule makes the save fail; the exception below
           // aborts the save, so nothing is written.
           if (!ValidateThis()) 
			{
			   		System.Text.StringBuilder errors = new StringBuilder();

				// DataErrorInfoErrorsPerField may be null when no field error was ever recorded;
				// each recorded message goes on its own line of the exception text.
				if (DataErrorInfoErrorsPerField != null) {
					foreach (KeyValuePair<string, string> fieldname in DataErrorInfoErrorsPerField) {
						errors.Append(System.Environment.NewLine);
						errors.Append(fieldname.Value);
					}
				}
				
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + errors.ToString(), this);
				  
			}

			// Definition of PK logic
			if (IsNew) {  
				// A key is generated only for a new entity with a single string primary key that
				// is still null. A caller-assigned VraId, including an empty string, is kept as
				// is. A composite or non-string key is never filled here.
				if (PrimaryKeyFields.Count == 1) {
					if (PrimaryKeyFields[0].DataType == typeof(string)) {
						if (PrimaryKeyFields[0].CurrentValue == null) {
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme; if it declines, the key stays null and the save
							// continues with no value set.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this)) {
								var pkValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkValue;			
							}
						}
					}
				}
			}	
		}

		/// <summary>
		/// Lets outside code, such as a related entity's checks, attach an error to one of this
		/// entity's fields. The next ValidateThis will count it, so a save will fail while it is
		/// present.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result) 
		{
		    SetEntityFieldError(fieldname, result,false);
		    OnPropertyChanged(fieldname);
		}

	}
}
