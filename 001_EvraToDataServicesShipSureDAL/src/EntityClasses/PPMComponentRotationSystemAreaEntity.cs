using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PPMComponentRotationSystemArea'.<br/><br/></summary>
	[Serializable]
	public class PPMComponentRotationSystemAreaEntity : CommonEntityBase
	{
		private VesselComponentEntity _vesselComponent;

		/// <summary>
		/// These maps are shared by every instance and filled once by the static constructor. Each
		/// field has an empty inner map.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static PPMComponentRotationSystemAreaEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrsIdParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

		/// <summary>
		/// Field name to rule. The map starts empty in every constructor, including the
		/// deserialization one, so rules must be added again after an instance is deserialized.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="PPMComponentRotationSystemAreaEntity"/> class.</summary>
		public PPMComponentRotationSystemAreaEntity():base("PPMComponentRotationSystemAreaEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="PPMComponentRotationSystemAreaEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PPMComponentRotationSystemAreaEntity(IEntityFields2 fields):base("PPMComponentRotationSystemAreaEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="PPMComponentRotationSystemAreaEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PPMComponentRotationSystemAreaEntity</param>
		public PPMComponentRotationSystemAreaEntity(IValidator validator):base("PPMComponentRotationSystemAreaEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="PPMComponentRotationSystemAreaEntity"/> class.</summary>
		/// <param name="crsId">PK value for PPMComponentRotationSystemArea which data should be fetched into this PPMComponentRotationSystemArea object</param>
		public PPMComponentRotationSystemAreaEntity(System.String crsId):base("PPMComponentRotationSystemAreaEntity")
		{
			// The key is assigned only after initialization, because Fields does not exist until
			// InitClassEmpty has run.
			InitClassEmpty(null, null);
			this.CrsId = crsId;
		}

		/// <summary>Initializes a new instance of the <see cref="PPMComponentRotationSystemAreaEntity"/> class.</summary>
		/// <param name="crsId">PK value for PPMComponentRotationSystemArea which data should be fetched into this PPMComponentRotationSystemArea object</param>
		/// <param name="validator">The custom validator object for this PPMComponentRotationSystemAreaEntity</param>
		public PPMComponentRotationSystemAreaEntity(System.String crsId, IValidator validator):base("PPMComponentRotationSystemAreaEntity")
		{
			InitClassEmpty(validator, null);
			this.CrsId = crsId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PPMComponentRotationSystemAreaEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly initializer above does not run on this path, so the rule map is created
			// here to keep ValidateThis from failing on null.
			_validationRules = new Dictionary<string, Func<string>>();
			// In fast serialization mode the related vessel component is not written out, so it is
			// not read back here either; the two checks must stay in step with GetObjectData.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselComponent = (VesselComponentEntity)info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
				if(_vesselComponent!=null)
				{
					// The handler is attached again because event handlers are not serialized.
					_vesselComponent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing PgrId breaks the link to the loaded vessel component. The related entity is
			// told about it, and the FK field is left holding the new value.
			switch((PPMComponentRotationSystemAreaFieldIndex)fieldIndex)
			{
				case PPMComponentRotationSystemAreaFieldIndex.PgrId:
					DesetupSyncVesselComponent(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselComponent":
					this.VesselComponent = (VesselComponentEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field for which the requested collection is.</param>
		/// <returns>the relations collection for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field for which the requested collection is.</param>
		/// <returns>the relations collection for the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesselComponent":
					toReturn.Add(PPMComponentRotationSystemAreaEntity.Relations.VesselComponentEntityUsingPgrId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// Checks whether the relation with the property name specified is a one way relation, where the current entity is the PK side (so the many side).
		/// </summary>
		/// <param name="propertyName">Name of the NavigatorProperty to check on one way</param>
		/// <returns>True if the relation is a one way relation on the PK side, false otherwise</returns>
		/// <remarks>Only used by generated code.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it should signal the manytoone related entity is released, otherwise not.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselComponent":
					// Unlike the PgrId change path, this resets the FK fields, because here the
					// related entity itself is removed.
					DesetupSyncVesselComponent(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity.</summary>
		/// <returns>List of entities depending on this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity depends on (so entities referenced by this entity via m:1 relations).</summary>
		/// <returns>List of entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only a vessel component that has been loaded or set is listed. A record holding only
			// PgrId reports nothing here.
			if(_vesselComponent!=null)
			{
				toReturn.Add(_vesselComponent);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all member variables which are collections.</summary>
		/// <returns>List of entity collections as IEntityCollection2 references</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related vessel
				// component.
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
			}

			base.GetObjectData(info, context);
		}


		/// <summary>Returns an implementation of an IRelationPredicateBucket, which has all predicate expressions and related bits necessary to fetch the
		/// related entity of type 'VesselComponent'.</summary>
		/// <returns>Implementation of an IRelationPredicateBucket, ready to use.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The fetch filter compares the component's PgrId with this entity's PgrId, so a null
			// PgrId here yields a predicate that compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselComponentFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Creates the entity factory requested to generate entities of this type with.</summary>
		/// <returns>Factory with which new entities can be created of this entity type at runtime.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PPMComponentRotationSystemAreaEntityFactory));
		}
		/// <summary> Adds the member collections queue to the collectionQueue (Depth first addition)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the queue the entity collections in the proper order.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has populated member entity collections. </summary>
		/// <returns> true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn = toReturn || base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary> Determines which collections should be populated (not initialized) and with what, and then creates the collections queue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue which is filled with booleans. Every bool represents an entity collection in the queue. If true, the element has to be fetched,
		/// if false the element has to be lazy loaded. Is filled with the same order as the collections queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselComponent", _vesselComponent);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Removes the sync logic for member _vesselComponent</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", StaticPPMComponentRotationSystemAreaRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "PPMComponentRotationSystemAreas", resetFKFields, new int[] {(int)PPMComponentRotationSystemAreaFieldIndex.PgrId } );
			_vesselComponent = null;
		}
		/// <summary>Sets up the sync logic for member _vesselComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			// Setting the same instance again returns at once, so no unsubscribe and resubscribe
			// cycle happens and no change event is raised.
			if(_vesselComponent==relatedEntity)
			{
				return;
			}
			// The old link is torn down before the new one is set. Without this, handlers on the
			// old component would stay attached.
			DesetupSyncVesselComponent(true, true);
			_vesselComponent = (VesselComponentEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", StaticPPMComponentRotationSystemAreaRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselComponentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PPMComponentRotationSystemAreaEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed, a fresh set is created, so every instance has fields
			// before InitClassMembers runs.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets all relations of the PPMComponentRotationSystemAreaEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PPMComponentRotationSystemAreaRelations().GetAllRelations();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static PPMComponentRotationSystemAreaRelations Relations
		{
			// A new relations object is built on every call.
			get	{ return new PPMComponentRotationSystemAreaRelations(); }
		}

		/// <summary>Gets a dictionary containing the names and values of custom properties which are specific for this type (and not for the fields).</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselComponent' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselComponent
		{
			// 1250 is this entity's type value (see LLBLGenProEntityTypeValue); 1695 is the type
			// value of the related entity. The element takes the first relation returned for
			// "VesselComponent".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMComponentRotationSystemAreaEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets a dictionary containing the names and values of custom properties which are specific for the fields of this type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}
		
		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks> Useful in UI applications for databinding</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get	{ return PPMComponentRotationSystemAreaEntity.CustomProperties;}
		}

		/// <summary> Gets the custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. 
		/// Useful in UI applications for databinding</summary>
		/// <remarks> Useful in UI applications for databinding</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return PPMComponentRotationSystemAreaEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets / sets value of the CrsCreatedBy field. </summary>
		public virtual System.String CrsCreatedBy
		{
			get { return (System.String)GetValue((int)PPMComponentRotationSystemAreaFieldIndex.CrsCreatedBy, true); }
			set	{ SetValue((int)PPMComponentRotationSystemAreaFieldIndex.CrsCreatedBy, value);}
		}

		/// <summary>Gets / sets value of the CrsCreatedOn field. </summary>
		public virtual System.DateTime CrsCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMComponentRotationSystemAreaFieldIndex.CrsCreatedOn, true); }
			set	{ SetValue((int)PPMComponentRotationSystemAreaFieldIndex.CrsCreatedOn, value);}
		}

		/// <summary>Gets / sets value of the CrsDeleted field. </summary>
		public virtual Nullable<System.Boolean> CrsDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PPMComponentRotationSystemAreaFieldIndex.CrsDeleted, false); }
			set	{ SetValue((int)PPMComponentRotationSystemAreaFieldIndex.CrsDeleted, value);}
		}

		/// <summary>Gets / sets value of the CrsId field. </summary>
		public virtual System.String CrsId
		{
			get { return (System.String)GetValue((int)PPMComponentRotationSystemAreaFieldIndex.CrsId, true); }
			set	{ SetValue((int)PPMComponentRotationSystemAreaFieldIndex.CrsId, value);}
		}

		/// <summary>Gets / sets value of the CrsIdParent field. </summary>
		public virtual System.String CrsIdParent
		{
			get { return (System.String)GetValue((int)PPMComponentRotationSystemAreaFieldIndex.CrsIdParent, true); }
			set	{ SetValue((int)PPMComponentRotationSystemAreaFieldIndex.CrsIdParent, value);}
		}

		/// <summary>Gets / sets value of the CrsUpdatedBy field. </summary>
		public virtual System.String CrsUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMComponentRotationSystemAreaFieldIndex.CrsUpdatedBy, true); }
			set	{ SetValue((int)PPMComponentRotationSystemAreaFieldIndex.CrsUpdatedBy, value);}
		}

		/// <summary>Gets / sets value of the CrsUpdatedOn field. </summary>
		public virtual System.DateTime CrsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMComponentRotationSystemAreaFieldIndex.CrsUpdatedOn, true); }
			set	{ SetValue((int)PPMComponentRotationSystemAreaFieldIndex.CrsUpdatedOn, value);}
		}

		/// <summary>Gets / sets value of the PgrId field. </summary>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)PPMComponentRotationSystemAreaFieldIndex.PgrId, true); }
			set	{ SetValue((int)PPMComponentRotationSystemAreaFieldIndex.PgrId, value);}
		}

		/// <summary>Gets / sets value of the Rowguid field. </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PPMComponentRotationSystemAreaFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMComponentRotationSystemAreaFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets / sets related entity of type 'VesselComponentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselComponentEntity VesselComponent
		{
			get { return _vesselComponent; }
			set
			{
				// During deserialization the sync is wired directly, skipping the navigator logic
				// that would touch the reverse collection on the related side.
				if(this.IsDeserializing)
				{
					SetupSyncVesselComponent(value);
				}
				else
				{
					// The name "PPMComponentRotationSystemAreas" must match the reverse navigator
					// on the vessel component so that both sides stay consistent.
					SetSingleRelatedEntityNavigator(value, "PPMComponentRotationSystemAreas", "VesselComponent", _vesselComponent, true); 
				}
			}
		}
		
		/// <summary>Returns a value indicating the inheritance hierarchy type.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType {  get { return InheritanceHierarchyType.None;}}

		/// <summary> Gets a value indicating whether this instance is subtype.</summary>
		protected override bool LLBLGenProIsSubType	{ get { return false; } }

		/// <summary>Returns the EntityType value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMComponentRotationSystemAreaEntity; } }
		#endregion

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;
		private bool _isValid;
		/// <summary>
		/// ValidationChanged fires only when the value actually flips, so setting the same value
		/// twice raises no event.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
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
		/// Each rule maps a field name to a function that returns an error message; a null or empty
		/// message means the rule passed. A failing rule records the error against that field and
		/// raises PropertyChanged so bound controls refresh.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var errorMessage = validationRule.Value();

				if (!string.IsNullOrEmpty(errorMessage))
				{
					SetEntityFieldError(validationRule.Key, errorMessage, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is judged on every stored field error, not only on the rules run above, so
			// errors set earlier through SetRelatedEntityFieldError also make the entity invalid.
			// Passing rules do not clear earlier errors.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, not by index, so any field whose name ends in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that covers CrsCreatedBy,
		/// CrsCreatedOn, CrsUpdatedBy and CrsUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			var _contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created stamps are written only for new entities, while updated stamps are
				// written on every save, so a new record gets both created and updated stamps.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the existing value is left in place
						// rather than cleared.
						if (_contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = _contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC.
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (_contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = _contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, the audit stamps are left as the caller set them; validation and key
		/// generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters here: audit stamps are written before validation runs, so rules see the
		/// filled stamps, and the key is generated only after validation passes, so an invalid
		/// record throws without consuming a key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}

			// Any rule that reports an error blocks the save with an exception listing every field
			// error, one per line, so the caller never reaches the database with this entity.
			if (ValidateThis() == false)
			{
				StringBuilder sbMessage = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> KVP in DataErrorInfoErrorsPerField)
					{
						sbMessage.Append(Environment.NewLine);
						sbMessage.Append(KVP.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbMessage.ToString(), this);
			}

			if (IsNew)
			{

				// A key is only generated when all of these hold: the entity is new, the primary
				// key is a single field, that field is a string, it is still null, and the
				// generator accepts this entity. A key set by the caller is never overwritten.
				if (this.PrimaryKeyFields.Count == 1)//then only autogenerate if not composite key.
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var _primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// If the generator does not accept this entity, the key stays null and
							// the save goes ahead with whatever the key field holds.
							if (_primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{

								string pkValue = _primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pkValue;
							}

						}
					}
				}
			}
		}

		/// <summary>
		/// This records an error from outside the rules. It stays until cleared and makes the next
		/// ValidateThis call report the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		/// <summary>Models the navigators in this entity. Used by other entities to reference the name used in code for the navigators used.</summary>
		public static class MemberNames
		{
			/// <summary>Member name VesselComponent</summary>
			public static readonly string VesselComponent = "VesselComponent";
		}
	}
}
