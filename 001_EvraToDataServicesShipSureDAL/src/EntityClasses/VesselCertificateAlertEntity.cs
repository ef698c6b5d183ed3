using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselCertificateAlert'.<br/><br/></summary>
	[Serializable]
	public class VesselCertificateAlertEntity : CommonEntityBase
	{
		/// <summary>
		/// Type-wide metadata shared by all instances. It is built once in the static constructor
		/// and never changed afterwards.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static VesselCertificateAlertEntity()
		{
			// Runs before any instance is built, so CustomProperties and FieldsCustomProperties
			// are never null when an instance reads them.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>Initializes a new instance of the <see cref="VesselCertificateAlertEntity"/> class.</summary>
		public VesselCertificateAlertEntity():base("VesselCertificateAlertEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="VesselCertificateAlertEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselCertificateAlertEntity(IEntityFields2 fields):base("VesselCertificateAlertEntity")
		{
			InitClassEmpty(null, fields);
		}
 		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselCertificateAlertEntity</param>
		public VesselCertificateAlertEntity(IValidator validator):base("VesselCertificateAlertEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="scrId">PK value for VesselCertificateAlert which data should be fetched into this VesselCertificateAlert object</param>
		public VesselCertificateAlertEntity(System.String scrId):base("VesselCertificateAlertEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so it lands in a fully built field set. The
			// entity still counts as new, so the save logic keeps this key instead of generating
			// one.
			this.ScrId = scrId;
		}
		/// <summary> CTor</summary>
		/// <param name="scrId">PK value for VesselCertificateAlert which data should be fetched into this VesselCertificateAlert object</param>
		/// <param name="validator">The custom validator object for this VesselCertificateAlertEntity</param>
		public VesselCertificateAlertEntity(System.String scrId, IValidator validator):base("VesselCertificateAlertEntity")
		{
			InitClassEmpty(validator, null);
			this.ScrId = scrId;
		}
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselCertificateAlertEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the base class restores field info itself. In every other
			// mode the fields need this fixup against the shared field info provider.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}			
		}

		/// <summary>
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Warning! No authorization is performed, any change is considered safe! If you want to query the data performing an authorization check, use
		/// a typed collection together with a predicate.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			
			// call base
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}



		/// <summary>Gets the relations this entity has for a field of type entityFieldType</summary>
		/// <param name="fieldName">Name of the field of which the relations to get. </param>
		/// <returns>IEntityRelation objects.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has for the field specified</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>IEntityRelations for the specified field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			
			switch(fieldName)
			{
				default:
					break;
			}
				
			return toReturn;
		}

		/// <summary> Determines whether the entity has a one-way relation given the <see cref="PropertyName"/> specified.</summary>
		/// <param name="propertyName">Name of the property which navigator is obtained.</param>
		/// <returns>True if related data is present, false otherwise</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the answer for a
					// null name comes only from the base class.
					return (numberOfOneWayRelations > 0)  || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>
		/// Calls the setter of the related entity to this entity with the fieldname specified.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field which represents the relation to the entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}


		/// <summary> Unsets the related entity of the referenced entity.</summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the field on which the entity has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">Signals that this entity's set action is called from a related entity in a many-to-one relation</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the VesselCertificateAlertEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call. Nothing is cached.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselCertificateAlertRelations().GetAllRelations();
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		/// <returns>The entity factory for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselCertificateAlertEntityFactory));
		}

		/// <summary>Creates a new related entity collection for this entity for the collection in the locale queue. </summary>
		/// <param name="collectionsQueue">Queue to enqueue the collection. If empty, the collection won't be added to the queue</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the related entity collection for this entity, from the locale queue.</summary>
		/// <param name="collectionsQueue">Queue to dequeue from. If empty, the collection won't be available.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has EntityCollection objects which have populated data.</summary>
		/// <returns>true if there are any EntityCollections which are populated with data, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return (false) || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Required for if this entity is the root entity in fetching parent and/or child pathfetches to fill them with the correct data. If required,
		/// the collections are enqueued in the collectionsQueue and required is put in required queue for the child if required by that child.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets a dictionary with all related data. Used by PrefetchPaths.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			
			return toReturn;
		}

		#endregion


		#region Included code

		#endregion
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The entity has no custom properties of its own, so this dictionary stays empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			// Each field gets its own empty dictionary. Add throws on a duplicate key, so each
			// field name may appear only once.
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AloStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtDesc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtSectionN", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Days", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmailAddress", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmailSent", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FleetName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrExpiryDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrIssueDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrIssuedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrWindow", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Valid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesContTech", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesGroup", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesName", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselCertificateAlertEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Caller-supplied fields are used as they are. When none are given, a fresh set comes
			// from the factory.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and means no custom validator.
			this.Validator = validator;
			// Runs after Fields and Validator are assigned, so dependency injection and the
			// completion hook can read both.
			InitClassMembers();


			OnInitialized();
		}


		#region Custom Property Hashtable Setup
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselCertificateAlertRelations Relations
		{
			// Each read of Relations returns a new instance.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselCertificateAlertRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselCertificateAlertEntity.CustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of this entity type. The returned collection contains per fieldname (key) a collection of custom properties.
		/// The collection is empty/has no entries if the current entity doesn't contain any field with custom properties.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of this entity type per fieldname. The returned collection contains per fieldname (key) a collection of custom properties.
		/// The collection is empty/has no entries if the current entity doesn't contain any field with custom properties.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesselCertificateAlertEntity.FieldsCustomProperties;}
		}
#endregion

		/// <summary>Represents the persistent value for this field, instead of the value of this field which is retrieved through accessors</summary>
		public virtual System.Nullable<System.Int32> AloStatus
		{
			// Nullable fields are read with false as the second argument, and non-nullable ones
			// with true.
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselCertificateAlertFieldIndex.AloStatus, false); }
			set	{ SetValue((int)VesselCertificateAlertFieldIndex.AloStatus, value); }
		}


		/// <summary>Represents the persistent value for this field, instead of the value of this field which is retrieved through accessors</summary>
		public virtual System.DateTime CreatedOn
		{
			// CreatedOn is a non-nullable DateTime. On a new entity the save logic fills it in
			// unless ByPassAutoAuditing is set.
			get { return (System.DateTime)GetValue((int)VesselCertificateAlertFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)VesselCertificateAlertFieldIndex.CreatedOn, value); }
		}


		/// <summary>Represents the persistent value for this field, instead of the value of this field which is retrieved through accessors</summary>
		public virtual System.String CrtDesc
		{
			get { return (System.String)GetValue((int)VesselCertificateAlertFieldIndex.CrtDesc, true); }
			set	{ SetValue((int)VesselCertificateAlertFieldIndex.CrtDesc, value); }
		}


		/// <summary>Represents the persistent value for this field, instead of the value of this field which is retrieved through accessors</summary>
		public virtual System.String CrtId
		{
			get { return (System.String)GetValue((int)VesselCertificateAlertFieldIndex.CrtId, true); }
			set	{ SetValue((int)VesselCertificateAlertFieldIndex.CrtId, value); }
		}


		/// <summary>Represents the persistent value for this field, instead of the value of this field which is retrieved through accessors</summary>
		public virtual System.String CrtSectionN
		{
			get { return (System.String)GetValue((int)VesselCertificateAlertFieldIndex.CrtSectionN, true); }
			set	{ SetValue((int)VesselCertificateAlertFieldIndex.CrtSectionN, value); }
		}


		/// <summary>Represents the persistent value for this field, instead of the value of this field which is retrieved through accessors</summary>
		public virtual System.String CrtType
		{
			get { return (System.String)GetValue((int)VesselCertificateAlertFieldIndex.CrtType, true); }
			set	{ SetValue((int)VesselCertificateAlertFieldIndex.CrtType, value); }
		}


		/// <summary>Represents the persistent value for this field, instead of the value of this field which is retrieved through accessors</summary>
		public virtual System.Nullable<System.Decimal> Days
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)VesselCertificateAlertFieldIndex.Days, false); }
			set	{ SetValue((int)VesselCertificateAlertFieldIndex.Days, value); }
		}


		/// <summary>Represents the persistent value for this field, instead of the value of this field which is retrieved through accessors</summary>
		public virtual System.String EmailAddress
		{
			get { return (System.String)GetValue((int)VesselCertificateAlertFieldIndex.EmailAddress, true); }
			set	{ SetValue((int)VesselCertificateAlertFieldIndex.EmailAddress, value); }
		}


		/// <summary>Represents the persistent value for this field, instead of the value of this field which is retrieved through accessors</summary>
		public virtual System.Boolean EmailSent
		{
			// EmailSent and Valid are non-nullable booleans read through the same call as the
			// other non-nullable fields.
			get { return (System.Boolean)GetValue((int)VesselCertificateAlertFieldIndex.EmailSent, true); }
			set	{ SetValue((int)VesselCertificateAlertFieldIndex.EmailSent, value); }
		}


		/// <summary>Represents the persistent value for this field, instead of the value of this field which is retrieved through accessors</summary>
		public virtual System.String FleetName
		{
			get { return (System.String)GetValue((int)VesselCertificateAlertFieldIndex.FleetName, true); }
			set	{ SetValue((int)VesselCertificateAlertFieldIndex.FleetName, value); }
		}


		/// <summary>Represents the persistent value for this field, instead of the value of this field which is retrieved through accessors</summary>
		public virtual System.Nullable<System.DateTime> ScrExpiryDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselCertificateAlertFieldIndex.ScrExpiryDate, false); }
			set	{ SetValue((int)VesselCertificateAlertFieldIndex.ScrExpiryDate, value); }
		}


		/// <summary>Represents the persistent value for this field, instead of the value of this field which is retrieved through accessors</summary>
		public virtual System.String ScrId
		{
			// ScrId is the single string primary key. While it is null on a new record, the save
			// logic may fill it from the key generator.
			get { return (System.String)GetValue((int)VesselCertificateAlertFieldIndex.ScrId, true); }
			set	{ SetValue((int)VesselCertificateAlertFieldIndex.ScrId, value); }
		}


		/// <summary>Represents the persistent value for this field, instead of the value of this field which is retrieved through accessors</summary>
		public virtual System.Nullable<System.DateTime> ScrIssueDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesselCertificateAlertFieldIndex.ScrIssueDate, false); }
			set	{ SetValue((int)VesselCertificateAlertFieldIndex.ScrIssueDate, value); }
		}


		/// <summary>Represents the persistent value for this field, instead of the value of this field which is retrieved through accessors</summary>
		public virtual System.String ScrIssuedBy
		{
			get { return (System.String)GetValue((int)VesselCertificateAlertFieldIndex.ScrIssuedBy, true); }
			set	{ SetValue((int)VesselCertificateAlertFieldIndex.ScrIssuedBy, value); }
		}


		/// <summary>Represents the persistent value for this field, instead of the value of this field which is retrieved through accessors</summary>
		public virtual System.Nullable<System.Int32> ScrWindow
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselCertificateAlertFieldIndex.ScrWindow, false); }
			set	{ SetValue((int)VesselCertificateAlertFieldIndex.ScrWindow, value); }
		}


		/// <summary>Represents the persistent value for this field, instead of the value of this field which is retrieved through accessors</summary>
		public virtual System.Boolean Valid
		{
			get { return (System.Boolean)GetValue((int)VesselCertificateAlertFieldIndex.Valid, true); }
			set	{ SetValue((int)VesselCertificateAlertFieldIndex.Valid, value); }
		}


		/// <summary>Represents the persistent value for this field, instead of the value of this field which is retrieved through accessors</summary>
		public virtual System.String VesContTech
		{
			get { return (System.String)GetValue((int)VesselCertificateAlertFieldIndex.VesContTech, true); }
			set	{ SetValue((int)VesselCertificateAlertFieldIndex.VesContTech, value); }
		}


		/// <summary>Represents the persistent value for this field, instead of the value of this field which is retrieved through accessors</summary>
		public virtual System.String VesGroup
		{
			get { return (System.String)GetValue((int)VesselCertificateAlertFieldIndex.VesGroup, true); }
			set	{ SetValue((int)VesselCertificateAlertFieldIndex.VesGroup, value); }
		}


		/// <summary>Represents the persistent value for this field, instead of the value of this field which is retrieved through accessors</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselCertificateAlertFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselCertificateAlertFieldIndex.VesId, value); }
		}


		/// <summary>Represents the persistent value for this field, instead of the value of this field which is retrieved through accessors</summary>
		public virtual System.String VesName
		{
			get { return (System.String)GetValue((int)VesselCertificateAlertFieldIndex.VesName, true); }
			set	{ SetValue((int)VesselCertificateAlertFieldIndex.VesName, value); }
		}

		
		/// <summary> Gets the InheritanceHierarchyType value for hierarchies this Entity is directly in, or InheritanceHierarchyType.None if it's not in any hierarchy.
		/// This Entity could be a sub-type of a parent type which is in an hierarchy, but it will return InheritanceHierarchyType.None.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		
		/// <summary> Gets whether this Entity is a subtype of another Entity in an hierarchy.
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>returns the value of the LLBL Pro Designer set value for entity type value</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertificateAlertEntity; }
		}

		


		/// <summary> This method will be invoked directly after the creation of the object. Place initialization code here.
		/// <br/><br/>Setting default values and creating related objects should be put inside a partial class method called OnInitialized().</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}  

		public event EventHandler ValidationChanged;

		/// <summary>
		/// Setting the same value again does nothing and raises no event. ValidationChanged fires
		/// only on a real change.
		/// </summary>
		public bool IsValidEntity {
			get {
				return _isValid;
			}
			set {
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null) {
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		/// <summary>
		/// Starts false, so IsValidEntity reads false until ValidateThis has run.
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// Runs every rule in _validationRules. A rule that returns null or empty counts as a pass,
		/// and any other text is stored as that field's error. Passing rules never clear an error
		/// set earlier, so a field keeps an old error until something else removes it.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var error = rule.Value();
				// An empty rule result means no error, and the field is left untouched.
				if (string.IsNullOrEmpty(error)) continue;
			
				this.SetEntityFieldError(rule.Key, error, false);
                // Raised per failing field so that bound controls showing IDataErrorInfo refresh
                // that field's error.
                OnPropertyChanged(rule.Key);
			}

			// Validity is read from the whole per-field error store, not only from this run's
			// rules. An error set elsewhere, for example through SetRelatedEntityFieldError, also
			// makes the entity invalid. When there are no rules and no stored errors, the entity
			// is valid.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}
		
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when valid.
		/// It is filled per instance and starts empty, so ValidateThis passes unless rules are
		/// added or errors are already stored.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

    #region Auditing

    /// <summary>
    /// Fills audit stamps by field-name suffix, so any field ending in CreatedBy, CreatedOn,
    /// UpdatedBy or UpdatedOn is stamped. Renaming a field so its name no longer ends with one of
    /// these suffixes stops it being stamped. Of those suffixes this entity has only CreatedOn.
    /// Created* fields are written only while IsNew. Updated* fields are written on every call.
    /// </summary>
    private void SetAuditFields()
    {
        // The user service is resolved through the service locator on each save. A container with
        // no IContextUserService registered makes every save fail here, unless ByPassAutoAuditing
        // is set.
        var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

        foreach (var field in Fields.GetFieldNames())
        {
          if (IsNew)
          {
              if (field.EndsWith("CreatedBy"))
              {
                  // When the current user has no UserId, the By field keeps whatever value it
                  // already holds. It is not cleared.
                  if (currentUserService.GetCurrentUser().UserId != null)
                  {
                      Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
                  }
              }
               if (field.EndsWith("CreatedOn"))
              {
                  // Local time from DateTime.Now, not UTC. Every stamp written in one call reads
                  // the clock again, so CreatedOn and UpdatedOn on the same record can differ by a
                  // few ticks.
                  Fields[field].CurrentValue = DateTime.Now;
              }
          }
          if (field.EndsWith("UpdatedBy"))
          {
              if (currentUserService.GetCurrentUser().UserId != null)
              {
                  Fields[field].CurrentValue = currentUserService.GetCurrentUser().UserId;
              }
          }
          if (field.EndsWith("UpdatedOn"))
          {
              Fields[field].CurrentValue = DateTime.Now;
          }
      }
    }

    /// <summary>
    /// When true, OnBeforeEntitySave skips SetAuditFields completely. Validation and key generation
    /// still run.
    /// </summary>
    public bool ByPassAutoAuditing { get; set; }

    #endregion

    /// <summary>Called by the DataAccessAdapter. Used by Validation.
    /// This method will be called at the beginning of the Save() routine.</summary>
    protected override void OnBeforeEntitySave()
    {
        // Order matters here. Audit stamps are written before validation, so rules that check
        // CreatedOn or CreatedBy see the stamped values. The key is generated only after
        // validation passes, so an invalid record never takes an identifier from the generator.
        base.OnBeforeEntitySave();
        if (!ByPassAutoAuditing)
        {
            SetAuditFields();
        }

        // On failure, every field error collected so far goes into one exception message, and the
        // save is aborted by the throw.
        if (!ValidateThis())
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            if (this.DataErrorInfoErrorsPerField != null)
            {
                foreach (System.Collections.Generic.KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
                {
                    sb.Append(System.Environment.NewLine);
                    sb.Append(error.Value);
                }
            }

            // The message lists each field error on its own line. If DataErrorInfoErrorsPerField
            // is null, the message carries the heading only.
            throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sb.ToString(), this);
        }

        
        // A key is generated only for a new record whose primary key is a single string field that
        // has no value yet. A key set by the caller, for example through the scrId constructor, is
        // kept as given.
        if(IsNew)
        {
            if (this.PrimaryKeyFields.Count == 1)
            {
                if (this.PrimaryKeyFields[0].DataType == typeof(string))
                {
                    if (this.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();


                        // The generator decides per entity whether the standard identifier
                        // applies. When it says no, the key stays null and is left to the database
                        // or the caller.
                        if (pkGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var identifier = pkGenerator.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = identifier;
                        }
                    }
                }
            }
        }
    }
	
	
	/// <summary>Called by the DataAccessAdapter. Validates the fieldname and sets an entity field error message. Used by validation.
	/// <br/><br/>On change, fires an PropertyChanged event.</summary>
	public void SetRelatedEntityFieldError(string fieldname, string result)
	{
		// Stores the message against the field name. The false argument is passed through as
		// given. The PropertyChanged that follows lets bindings pick up the error.
		SetEntityFieldError(fieldname, result, false);

        OnPropertyChanged(fieldname);
	}
	}
}
