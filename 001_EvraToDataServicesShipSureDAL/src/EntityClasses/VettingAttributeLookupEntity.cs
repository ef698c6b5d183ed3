using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VettingAttributeLookup'.<br/><br/></summary>
	[Serializable]
	public class VettingAttributeLookupEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.EntityClasses.VettingCategoryEntity _vettingCategory;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		bool _isValid;
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created. </summary>
		static VettingAttributeLookupEntity()
		{
			// The per-field property tables are built once per type and shared by every instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Private SD only member field for validation rules</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public VettingAttributeLookupEntity():base("VettingAttributeLookupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object. The fields object will be set to the entity and contained entity objects. </param>
		public VettingAttributeLookupEntity(IEntityFields2 fields):base("VettingAttributeLookupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VettingAttributeLookupEntity</param>
		public VettingAttributeLookupEntity(IValidator validator):base("VettingAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
		}
			
		/// <summary> CTor</summary>
		/// <param name="valId">PK value for VettingAttributeLookup which data should be fetched into this VettingAttributeLookup object</param>
		public VettingAttributeLookupEntity(System.String valId):base("VettingAttributeLookupEntity")
		{
			InitClassEmpty(null, null);
			// Setting ValId only assigns the key value in memory. Loading the rest of the data is
			// up to the caller.
			ValId = valId;
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VettingAttributeLookupEntity</param>
		/// <param name="valId">PK value for VettingAttributeLookup which data should be fetched into this VettingAttributeLookup object</param>
		public VettingAttributeLookupEntity(System.String valId, IValidator validator):base("VettingAttributeLookupEntity")
		{
			InitClassEmpty(validator, null);
			ValId = valId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VettingAttributeLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization bypasses the field initializer, so the rules dictionary must be
			// created again here or it would be null.
			_validationRules = new Dictionary<string, Func<string>>();
	
			// With Fast optimization, the related category is not written by GetObjectData, so it
			// must not be read back here either. The two checks must stay matched.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._vettingCategory = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.VettingCategoryEntity)info.GetValue("_vettingCategory", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.VettingCategoryEntity));
				if(this._vettingCategory!=null)
				{
					// The save notification from the deserialized category is hooked up again so
					// this entity can react when the category is saved.
					this._vettingCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This runs only on the non-Fast path, after the related reference has been
				// restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
	


		/// <summary> Performs a desync of the internal state for the case a FK field changed and the entity has a loaded reference to the related entity which has to get
		/// desync'ed.</summary>
		/// <param name="fieldIndex">[DO NOT USE] Used internally in the selfservicing process and can be ignored.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VettingAttributeLookupFieldIndex)fieldIndex)
			{
				// Changing the foreign key detaches the loaded category, because it no longer
				// matches the key. The key fields are not reset, since the caller has just set
				// them.
				case VettingAttributeLookupFieldIndex.DefaultCategoryId:
					DesetupSyncVettingCategory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the PropertyName specified is recognized as an entityproperty, the entity is set, otherwise 
		/// the fieldIndex is determined by looking at the RelatedEntityType Property of this entity using the propertyname and will be set. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VettingCategory":
					this.VettingCategory = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.VettingCategoryEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations object which embodies the relation this entity has, with the entity of the type specified as typeOfRelatedEntity. </summary>
		/// <param name="fieldName">Name of the field of the relation to return.</param>
		/// <returns>Relation object</returns>
		/// <remarks>Is not recursive, it won't return the relations of subtypes of this entity type.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VettingAttributeLookupEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations object which embodies the relation this entity has, with the entity of the type specified as typeOfRelatedEntity. </summary>
		/// <param name="fieldName">Name of the field of the relation to return.</param>
		/// <returns>Relation object</returns>
		/// <remarks>version for static methods; is not recursive</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "VettingCategory":
					relations.Add(VettingAttributeLookupEntity.Relations.VettingCategoryEntityUsingDefaultCategoryId);
					break;
			}
			return relations;
		}

		/// <summary> Checks the one-way relations for the property specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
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

		/// <summary> Sets the internal state of the _vettingCategory to the specified relatedEntity.</summary>
		/// <param name="relatedEntity">IEntityCore to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VettingCategory":
					SetupSyncVettingCategory(relatedEntity);
					break;
			}
		}
	
		/// <summary> Unsets the internal state of the related entity, using the field name specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VettingCategory":
					// Detaching the relation here also clears the DefaultCategoryId field, unlike
					// the foreign key change path above.
					DesetupSyncVettingCategory(false, true);
					break;
				default:
					break;
			}
		}

		
		/// <summary>Gets a list of all entities this entity instance depends on (so has to be persisted first for refetch purposes). If IEntity is returned,
		/// the instance implements one child, if IEntityCollection is returned it has to implement a collection. Only entities which are currently in memory
		/// are returned.</summary>
		/// <returns>List with entities this entity instance depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities which depend upon this entity instance (so have to be persisted after this entity instance has been persisted for refetch purposes).
		/// If IEntity is returned, the instance implements one child, if IEntityCollection is returned it has to implement a collection. Only entities which are currently in memory
		/// are returned.</summary>
		/// <returns>List with entities which depend on this entity instance.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The category is listed only when it is loaded in memory. An unloaded category adds
			// nothing.
			if(this._vettingCategory!=null)
			{
				toReturn.Add(this._vettingCategory);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections residing in this Entity which contain Entities which depend on this Entity. (1:n relationships). </summary>
		/// <returns>List with references to the EntityCollections residing in this Entity of which the contained entities depend on this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Adds the related entity to the serialization info and serializes the base data.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its category, so the deleted
				// graph does not carry the related entity along.
				info.AddValue("_vettingCategory", (!this.MarkedForDeletion?_vettingCategory:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets an ordered list of all relations the entity of Type 'VettingAttributeLookupEntity' has with other entities. The order is important for in-memory saves
		/// and therefore saving hierarchies of entities not in the database.</summary>
		/// <returns>Ordered list with relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VettingAttributeLookupRelations().GetAllRelations();
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains all conditions required to fetch the related entity of type 'VettingCategoryEntity'.</summary>
		/// <returns>A bucket with the conditions to fetch the related 'VettingCategoryEntity'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVettingCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The category is fetched by matching its VcId against this entity's
			// DefaultCategoryId. A null DefaultCategoryId compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VettingCategoryFields.VcId, null, ComparisonOperator.Equal, this.DefaultCategoryId));
			return bucket;
		}
	
		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VettingAttributeLookupEntityFactory));
		}

		/// <summary> Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue (Queue<IEntityCollection2> collectionsQueue)
		{ 
			base.AddToMemberEntityCollectionsQueue (collectionsQueue); 
		} 

		/// <summary> Gets from the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue (Queue<IEntityCollection2> collectionsQueue)
		{ 
			base.GetFromMemberEntityCollectionsQueue (collectionsQueue); 
		} 
		/// <summary>Determines whether this entity has actual populated MemberEntityCollections.</summary>
		protected override bool HasPopulatedMemberEntityCollections () 
		{ 
			return false || base.HasPopulatedMemberEntityCollections (); 
		}

		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue (Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{ 
			base.CreateMemberEntityCollectionsQueue (collectionsQueue, requiredQueue); 
		}
	
		/// <summary>Creates a dictionary of the related entities present in this instance. 
		/// Only 1:1 and N:1 relations are considered. The returned dictionary can be used at higher levels
		/// to search for duplicates and replace them.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The key is always present, even when no category is loaded, in which case its value
			// is null.
			toReturn.Add("VettingCategory", this._vettingCategory);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
	

		/// <summary> Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty table. The names must match the field names, because
			// lookups are made by those names.
			_fieldsCustomProperties.Add("AttributeType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ColorCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DefaultCategoryId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValId", fieldHashtable);
		}

		/// <summary> Desets the sync vetting category.</summary>
		private void DesetupSyncVettingCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vettingCategory, new PropertyChangedEventHandler( OnVettingCategoryPropertyChanged ), "VettingCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVettingAttributeLookupRelations.VettingCategoryEntityUsingDefaultCategoryIdStatic, true, signalRelatedEntity, "VettingAttributeLookups", resetFKFields, new int[] { (int)VettingAttributeLookupFieldIndex.DefaultCategoryId } );
			this._vettingCategory = null;
		}

		/// <summary> setups the sync logic for member _vettingCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVettingCategory(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so repeated sets do not tear down and
			// rebuild the event hookups.
			if(_vettingCategory!=relatedEntity)
			{		
				// The old category is detached before the new one is stored, so change handlers
				// never stay attached to the previous instance.
				DesetupSyncVettingCategory(true, true);
				this._vettingCategory = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.VettingCategoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vettingCategory, new PropertyChangedEventHandler( OnVettingCategoryPropertyChanged ), "VettingCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVettingAttributeLookupRelations.VettingCategoryEntityUsingDefaultCategoryIdStatic, true, new string[] {  } );
			}
		}
		


		/// <summary> Handles property changed events of the related entity of type 'VettingCategoryEntity'. These events are used for notification purposes.</summary>
		private void OnVettingCategoryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VettingAttributeLookupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed in, a fresh field set is created. Supplied fields are used
			// as they are.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			
			OnInitialized();
		}
	
		#region Class Property Declarations
		/// <summary> Gets the custom properties hashtable per field for the current field of type T.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{ 
			get { return _fieldsCustomProperties; }
		}	

		/// <summary>Gets the relations factory instance which creates the relations the entity of type 'VettingAttributeLookupEntity' supports.</summary>
		public static VettingAttributeLookupRelations Relations
		{
			// A new relations object is created on each access.
			get	{ return new VettingAttributeLookupRelations(); }
		}

		/// <summary> The AttributeType property of the Entity VettingAttributeLookup<br/><br/></summary>
		public virtual System.String AttributeType
		{
			get { return (System.String)GetValue((int)VettingAttributeLookupFieldIndex.AttributeType, true); }
			set	{ SetValue((int)VettingAttributeLookupFieldIndex.AttributeType, value); }
		}
		/// <summary> The ColorCode property of the Entity VettingAttributeLookup<br/><br/></summary>
		public virtual System.String ColorCode
		{
			get { return (System.String)GetValue((int)VettingAttributeLookupFieldIndex.ColorCode, true); }
			set	{ SetValue((int)VettingAttributeLookupFieldIndex.ColorCode, value); }
		}
		/// <summary> The CreatedBy property of the Entity VettingAttributeLookup<br/><br/></summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)VettingAttributeLookupFieldIndex.CreatedBy, true); }
			set	{ SetValue((int)VettingAttributeLookupFieldIndex.CreatedBy, value); }
		}
		/// <summary> The CreatedOn property of the Entity VettingAttributeLookup<br/><br/></summary>
		public virtual Nullable<System.DateTime> CreatedOn
		{
			// CreatedOn, SortOrder and UpdatedOn are read with the nullable flag set false, unlike
			// the other fields. Keep that flag if the type of any of these fields changes.
			get { return (Nullable<System.DateTime>)GetValue((int)VettingAttributeLookupFieldIndex.CreatedOn, false); }
			set	{ SetValue((int)VettingAttributeLookupFieldIndex.CreatedOn, value); }
		}
		/// <summary> The DefaultCategoryId property of the Entity VettingAttributeLookup<br/><br/></summary>
		public virtual System.String DefaultCategoryId
		{
			get { return (System.String)GetValue((int)VettingAttributeLookupFieldIndex.DefaultCategoryId, true); }
			set	{ SetValue((int)VettingAttributeLookupFieldIndex.DefaultCategoryId, value); }
		}
		/// <summary> The Description property of the Entity VettingAttributeLookup<br/><br/></summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)VettingAttributeLookupFieldIndex.Description, true); }
			set	{ SetValue((int)VettingAttributeLookupFieldIndex.Description, value); }
		}
		/// <summary> The IsDeleted property of the Entity VettingAttributeLookup<br/><br/></summary>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)VettingAttributeLookupFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)VettingAttributeLookupFieldIndex.IsDeleted, value); }
		}
		/// <summary> The Name property of the Entity VettingAttributeLookup<br/><br/></summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)VettingAttributeLookupFieldIndex.Name, true); }
			set	{ SetValue((int)VettingAttributeLookupFieldIndex.Name, value); }
		}
		/// <summary> The Rowguid property of the Entity VettingAttributeLookup<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VettingAttributeLookupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VettingAttributeLookupFieldIndex.Rowguid, value); }
		}
		/// <summary> The ShortCode property of the Entity VettingAttributeLookup<br/><br/></summary>
		public virtual System.String ShortCode
		{
			get { return (System.String)GetValue((int)VettingAttributeLookupFieldIndex.ShortCode, true); }
			set	{ SetValue((int)VettingAttributeLookupFieldIndex.ShortCode, value); }
		}
		/// <summary> The SortOrder property of the Entity VettingAttributeLookup<br/><br/></summary>
		public virtual Nullable<System.Decimal> SortOrder
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VettingAttributeLookupFieldIndex.SortOrder, false); }
			set	{ SetValue((int)VettingAttributeLookupFieldIndex.SortOrder, value); }
		}
		/// <summary> The UpdatedBy property of the Entity VettingAttributeLookup<br/><br/></summary>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)VettingAttributeLookupFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)VettingAttributeLookupFieldIndex.UpdatedBy, value); }
		}
		/// <summary> The UpdatedOn property of the Entity VettingAttributeLookup<br/><br/></summary>
		public virtual Nullable<System.DateTime> UpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VettingAttributeLookupFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)VettingAttributeLookupFieldIndex.UpdatedOn, value); }
		}
		/// <summary> The ValId property of the Entity VettingAttributeLookup<br/><br/></summary>
		public virtual System.String ValId	
		{
			get { return (System.String)GetValue((int)VettingAttributeLookupFieldIndex.ValId, true); }
			set	{ SetValue((int)VettingAttributeLookupFieldIndex.ValId, value); }
		}

		/// <summary> Gets / sets related entity of type 'VettingCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VettingCategoryEntity VettingCategory
		{
			get { return _vettingCategory; }
			set
			{
				// During deserialization, only the internal sync is set up. The navigator is
				// skipped because it would also update the category's reverse collection.
				if(base.IsDeserializing)
				{
					SetupSyncVettingCategory(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps the DefaultCategoryId field and
					// the category's VettingAttributeLookups collection in step with this
					// reference.
					SetSingleRelatedEntityNavigator(value, "VettingAttributeLookups", "VettingCategory", _vettingCategory, true); 
				}
			}
		}

		/// <summary> The HierarchyType property of the Entity VettingAttributeLookup, this property returns the InheritanceHierarchyType value for this entity. If
		/// it returns InheritanceHierarchyType.None, it's not part of a hierarchy. Otherwise it will return the type of hierarchy it's part of.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> The IsSubType property. If true the instance of this object is an instance of a subtype of this entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary> Returns the entity type number for this entity. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingAttributeLookupEntity; }
		}
		#endregion

		#region Custom Entity code

		/// <summary>
		/// Called after the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{

			base.OnInitialized();
		}

		#endregion

		/// <summary>
		/// Raised when the validation state of this entity changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Indicates whether this object has passed validtion.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				//prevents from unnecessary calls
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
		/// Checks validation rule then sets validation error to true if error exist.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// The rules dictionary is empty unless something adds to it, so with no rules this
			// only reports errors that were already present.
			foreach (var item in _validationRules)
			{
				var result = item.Value();
				// A rule signals a failure by returning a non-empty message. Null or an empty
				// string means the rule passed.
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(item.Key, result, false);
					// Raising the change notification lets bound views pick up the new error for
					// that field.
					OnPropertyChanged(item.Key);
				}
			}

			//This will ensure that cummulative errors are captured
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0 ? true : false;
			return IsValidEntity;
		}

		#region Audit

		/// <summary>
		/// Sets the audit fields for the ntity 'VettingAttributeLookup'
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator, so a service must be
			// registered before any audited save. The field loop below uses EndsWith, so any field
			// whose name ends in the audit suffix is stamped, not only the exact audit fields.
			var users = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var item in Fields.GetFieldNames())
			{
				// The Created fields are written only while the entity is new. After the first
				// save, only the Updated fields change.
				if (IsNew)
				{
					if (item.EndsWith("CreatedBy"))
					{
						// When the current user id is null, the previous value of CreatedBy is
						// kept rather than being overwritten with null. The UpdatedBy branch
						// behaves the same way.
						if (users.GetCurrentUser().UserId != null)
						{
							Fields[item].CurrentValue = users.GetCurrentUser().UserId;
						}
					}

					if (item.EndsWith("CreatedOn"))
					{
						// This is local server time, not UTC. Readers comparing these stamps must
						// use the same clock.
						Fields[item].CurrentValue = DateTime.Now;
					}
				}

				if (item.EndsWith("UpdatedBy"))
				{
					if (users.GetCurrentUser().UserId != null)
					{
						Fields[item].CurrentValue = users.GetCurrentUser().UserId;
					}
				}

				if (item.EndsWith("UpdatedOn"))
				{
					Fields[item].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or Sets a value to signify if the auditing should be bypassed for updates otherwise has no impact on if the auditing will set or not
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before every save in a fixed order: audit stamping, then validation, then key
		/// generation. Stamping comes first so the audit values are in place when validation runs.
		/// A save that fails validation throws, so no key is generated for it.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing skips all audit stamping, including the Created fields on
			// a new entity. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// ValidateThis only adds errors and never clears them. Errors already recorded against
			// fields will therefore block the save even when every rule passes now.
			if (!ValidateThis())
			{
				StringBuilder errorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(item.Value);
					}
				}

				// Throwing here stops the save. Each recorded field error goes on its own line
				// after the fixed heading, so two failing fields give the heading followed by two
				// error lines.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, that is still null. An empty string is not null, so it keeps its value and
			// gets no generated key. A composite or non-string key is left as it is.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. When it says no, the null key is left for the
							// database or the caller to supply.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								string value = generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets a validation erro for a property
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error goes through the same path as a failed rule, so it also makes the next
			// ValidateThis report the entity as invalid and blocks the save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion Audit

		#region Custom Property Hashtables for Support XmlSerializer, property binding and reflection

		/// <summary> Gets the custom properties hashtable of this entity instance. Base classes can implement this method and return their own properties.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Gets the custom properties hashtable per field for the current field of type T. Base classes can override this method
		/// to return their own field hashtables</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return FieldsCustomProperties; }
		}	

		/// <summary> Gets the custom properties hashtable for this type.</summary>
		public static Dictionary<string, string> CustomProperties 
		{ 
			get { return _customProperties; }
		}
		#endregion

		#region Member names for Property Binding

		/// <summary>
		/// Static member names class. Use these values for property binding.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name VettingCategory</summary>
			public static readonly string VettingCategory = "VettingCategory";
		}
		#endregion

		#region Custom Per Field EntityProperty code
			/// <summary>Gets prefetch path element to eager fetch the related entity of type 'VettingCategoryEntity'.<br/><br/></summary>
			public static IPrefetchPathElement2 PrefetchPathVettingCategory
			{
				// This uses the first relation for VettingCategory, a many-to-one relation through
				// DefaultCategoryId. GetRelationsForField must keep returning it at index 0.
				get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VettingCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("VettingCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingCategoryEntity, 0, null, null, null, null, "VettingCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
			}
				#endregion
	}
}
