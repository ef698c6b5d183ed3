using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesSafetyInfo'.<br/><br/></summary>
	[Serializable]
	public class VesSafetyInfoEntity : CommonEntityBase
	{
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static VesSafetyInfoEntity()
		{
			// The static constructor fills the custom property tables before any instance exists.
			// The static getters therefore never return null.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public VesSafetyInfoEntity():base("VesSafetyInfoEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The fields object will be set to the Fields property.</param>
		public VesSafetyInfoEntity(IEntityFields2 fields):base("VesSafetyInfoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this VesSafetyInfoEntity</param>
		public VesSafetyInfoEntity(IValidator validator):base("VesSafetyInfoEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="vciId">PK value for VesSafetyInfo which data should be fetched into this VesSafetyInfo object</param>
		public VesSafetyInfoEntity(System.String vciId):base("VesSafetyInfoEntity")
		{
			// Only the key value is assigned. No data is fetched here, and the entity stays new
			// until an adapter fetches or saves it.
			InitClassEmpty(null, null);
			VciId = vciId;
		}

		/// <summary> CTor</summary>
		/// <param name="vciId">PK value for VesSafetyInfo which data should be fetched into this VesSafetyInfo object</param>
		/// <param name="validator">The custom validator object for this VesSafetyInfoEntity</param>
		public VesSafetyInfoEntity(System.String vciId, IValidator validator):base("VesSafetyInfoEntity")
		{
			InitClassEmpty(validator, null);
			VciId = vciId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesSafetyInfoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the related vessel is neither written nor read here, so it is not
			// restored by this constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					((EntityCore<IEntityFields2>)_vessel).AfterSave+=new EventHandler(base.OnEntityAfterSave);
				}
				// Runs after _vessel is restored, so the fixup sees the related entity.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Will perform desync setup specific fields and properties. For internal use only.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VesSafetyInfoFieldIndex)fieldIndex)
			{
				case VesSafetyInfoFieldIndex.VesId:
					// When VesId itself changes, the in-memory vessel is dropped without resetting
					// the FK field, which would undo the new value.
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Method which sets a related entity's property to him/her self. Used to synchronize the bidirectional relations in memory.</summary>
		/// <param name="propertyName">Name of the property which should be set.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName) 
			{
				case "Vessel":
					// Called by the vessel side to set the back reference, so it goes through the
					// Vessel setter and its navigator.
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>
		/// Gets the relations for the entity field passed in. Will not return null but an empty RelationCollection 
		/// if there are no relations for the field.
		/// </summary>
		/// <param name="fieldName">Field name to get the relations for.</param>
		/// <returns>a RelationCollection with the relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// Gets the relation for the field passed in. Will not return null but an empty RelationCollection 
		/// if there are no relations for the field.
		/// </summary>
		/// <param name="fieldName">Field name to get the relations for.</param>
		/// <returns>a RelationCollection with the relations.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					// Only "Vessel" has a relation. Any other field name returns an empty
					// collection, never null.
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// Checks if the property name is mapped onto a one-way relation of this entity.
		/// This method should be changed for partial classes if you want new one-way relations to be respected
		/// in the Delete() action do update referential integrity!
		/// </summary>
		/// <returns>true if the property is mapped onto a one-way relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// There are no one-way relations here, so a null name defers entirely to the
					// base.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>
		/// Sets the related entity property to the entity specified. For example, if fieldName = "Customer", the property "Customer" will be set
		/// to the entity passed in. Used by the related entity fetch logic, therefore only for 1:1 or m:1 relations. Only the singular related
		/// entity is set, not the opposite relation, so the set is only one way. If the fieldName doesn't reflect to a known property of a related
		/// entity, the call is ignored. 
		/// </summary>
		/// <param name="relatedEntity">entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity property to set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Unsets the related entity property to null. Reverses EntityBase.SetRelatedEntity(). References 'this' only by default. For example, if fieldName = "Customer", the property "Customer" will be 
		/// set to null or EntityCollection.Remove() will be called on the referenced related entity. 
		/// If the fieldName doesn't reflect to a known property of a related entity, the call is ignored. 
		/// </summary>
		/// <param name="relatedEntity">entity to unset as an related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity property to unset</param>
		/// <param name="signalRelatedEntityManyToOne">Determines if the 1:1 or m:1 related entity on the opposite side of the relation has to be unset as well, or the 1:n (or m:n) related entity's collection has to be signaled to remove 'this'.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Vessel":
					// Unlinking from the relation side resets VesId but does not signal the vessel
					// back, because the caller is already that signal path.
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities that depend on the current entity. I.e. for each non-null related entity, a power cascade related
		/// entity is returned. The returned set are entities depending on the current entity, not the other way around.
		/// </summary>
		/// <returns>A list with zero or more IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so the list is always empty.
			var toReturn = new List<IEntity2>();

			return toReturn;
		}
		
		/// <summary> Gets a list of all entities on which the current entity depends, i.e. for each non-null related entity, a power cascade
		/// related entity is returned. The returned set are the entities this entity depends on, not the other way around.
		/// </summary>
		/// <returns>A list with zero or more IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// Only a loaded vessel is listed as something this entity depends on, so it is saved
			// first in a recursive save.
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}
		
		/// <summary> Gets the collection of all member collections / references. Only 1:n related references are returned. This method is internal,
		/// to be used indirectly by e.g. the EntityCollection class.</summary>
		/// <returns>A list with zero or more IEntityCollection2 instances.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>Performs the serialization of this entity object given the serialization info and the streaming context.</summary>
		/// <param name="info">Serialization Info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This must use the same check as the deserialization constructor. Otherwise one side
			// writes "_vessel" and the other does not read it, or reads a value that was never
			// written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes a null vessel, so the relation is
				// dropped on the receiving side.
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all relations of this entity type, in a list. </summary>
		/// <returns>A list with all relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesSafetyInfoRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entities of type 'VesselEntity' using the relation the related entity uses to reference this entity. If the related entities collection is not loaded, a new query will be executed</summary>
		/// <returns>A IRelationPredicateBucket instance which embeds all required information to get the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds a filter on the vessel's VesId equal to this entity's VesId. A null VesId
			// gives a predicate that compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesSafetyInfoEntityFactory));
		}
		
		/// <summary>Adds the member entity collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity instance has populated member entity collections</summary>
		/// <returns>true if this instance has member entity collections which are populated with entities, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">the queue with boolean elements to define if the collection which has to be added is required for prefetch</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets a list of name-values, holding the related data. The names are as used in the mapping definition. Only 
		/// related entity data (1:1 and m:1 ) is fetched. Name is the fieldname in this entity which represents the related entity. Value is 
		/// the value of the property with Name of the related entity. </summary>
		/// <returns>Dictionary with key-value pairs containing the related data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The "Vessel" key is always present, with a null value when no vessel is loaded.
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary> Initializes the class members, running all required Dependency Injection Add-On Methods</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each mapped field gets an empty table. A lookup by any of these six names succeeds
			// and returns no properties.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VciId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VciLsa", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VciUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VciUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler from the old vessel and removes this entity
			// from the vessel's "VesSafetyInfos" side. _vessel is cleared afterwards either way.
			PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticVesSafetyInfoRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesSafetyInfos", resetFKFields, new int[] { (int)VesSafetyInfoFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early. This avoids detaching and
			// reattaching handlers and resetting VesId.
			if(_vessel== relatedEntity)
			{
				return;
			}		
			// The old vessel is detached first, with its back reference signalled and VesId reset,
			// so two vessels never both hold this entity.
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			// The empty array means no vessel property changes are forwarded to this entity.
			PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticVesSafetyInfoRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Handles property change notifications which are forwarded from a related entity of type VesselEntity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesSafetyInfoEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gives a fresh, empty field set, so the entity starts out as
			// new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are set, so injected members
			// can use them.
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary>Gets the relations this entity has, embedded in a RelationsClass object. Is the same as the static Relations property, but available for inherited classes</summary>
		public static VesSafetyInfoRelations Relations { get { return new VesSafetyInfoRelations(); } }

		/// <summary>Gets the custom properties hashtable of this entity type</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary>Gets a prefetch path element which can be used to gets 1:1 or m:1 related entities</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// Index [0] relies on GetRelationsForField("Vessel") always returning exactly one
			// relation. Any other name yields an empty collection and this would throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesSafetyInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne	);}
		}
	
		#region Stub methods to be complemented in entity class designer

		/// <summary> Gets the custom properties hashtable for this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }

		/// <summary>Gets the hashtable for the entity field custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary> Gets the custom field hashtable of this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }

		#endregion

		/// <summary> The Rowguid property of the Entity VesSafetyInfo<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// A database null is returned as the default value for value-type fields, Guid.Empty
			// here, not as null.
			get { return (System.Guid)GetValue((int)VesSafetyInfoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesSafetyInfoFieldIndex.Rowguid, value); }
		}
		
		/// <summary> The VciId property of the Entity VesSafetyInfo<br/><br/></summary>
		public virtual System.String VciId
		{
			get { return (System.String)GetValue((int)VesSafetyInfoFieldIndex.VciId, true); }
			set	{ SetValue((int)VesSafetyInfoFieldIndex.VciId, value); }
		}
		
		/// <summary> The VciLsa property of the Entity VesSafetyInfo<br/><br/></summary>
		public virtual System.Int32 VciLsa
		{
			get { return (System.Int32)GetValue((int)VesSafetyInfoFieldIndex.VciLsa, true); }
			set	{ SetValue((int)VesSafetyInfoFieldIndex.VciLsa, value); }
		}
		
		/// <summary> The VciUpdatedBy property of the Entity VesSafetyInfo<br/><br/></summary>
		public virtual System.String VciUpdatedBy
		{
			get { return (System.String)GetValue((int)VesSafetyInfoFieldIndex.VciUpdatedBy, true); }
			set	{ SetValue((int)VesSafetyInfoFieldIndex.VciUpdatedBy, value); }
		}
		
		/// <summary> The VciUpdatedOn property of the Entity VesSafetyInfo<br/><br/></summary>
		public virtual System.DateTime VciUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesSafetyInfoFieldIndex.VciUpdatedOn, true); }
			set	{ SetValue((int)VesSafetyInfoFieldIndex.VciUpdatedOn, value); }
		}
		
		/// <summary> The VesId property of the Entity VesSafetyInfo<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesSafetyInfoFieldIndex.VesId, true); }
			set	{ SetValue((int)VesSafetyInfoFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				// During deserialization the link is set up directly, bypassing navigator logic
				// that would signal the other side of a half-built graph.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step, adding this
					// entity to the vessel's "VesSafetyInfos".
					SetSingleRelatedEntityNavigator(value, "VesSafetyInfos", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary> The LLBLGenProIsInHierarchyOfType property which indicates the type of hierarchy this entity is in. This property is only mapped for those entities supporting hierachy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> The LLBLGenProIsSubType property which indicates if this entity is in a hierarchy, and is a sub-type of that hierarchy. This property is only mapped for those entities supporting hierachy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get	{ return false;}
		}

		/// <summary> Gets/Sets the value of the property which represents the entity's type value. (ReadOnly)</summary>
		/// <remarks>This value has to be set in the default ctor and indicates the type of the actual entity.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesSafetyInfoEntity; }
		}

		/// <summary> OnInitialized override.</summary>
		/// <remarks> The calls are made in the constructor and deserialization constructor. When the objects are element of a typed list, the OnInitialized is not called.</remarks>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary> Occurs when the entity validation state changes</summary>
		public event EventHandler ValidationChanged;

		#region Validators

		private bool _isValid;

		/// <summary>
		/// Gets or sets if the entity is valid
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips, not on every
				// validation.
				if (_isValid == value) return;

				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Validates the entity state, datas and rules
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// With no rules registered the loop does nothing, and the result depends only on
			// errors already recorded.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				// A null or empty result means the rule passed. A passing rule does not clear an
				// error recorded earlier for the same key.
				if (string.IsNullOrEmpty(result)) continue;

				// The rule key is used as the field name for the error and for the change notice,
				// so it must match a property name for bindings to show it.
				SetEntityFieldError(validationRule.Key, result, false);
				OnPropertyChanged(validationRule.Key);

			}

			// Validity counts every field error recorded on the entity, not only those from this
			// run. An error set through SetRelatedEntityFieldError also makes the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion
		#region Set Audit Fields
		private void SetAuditFields()
		{
			// The service locator must be configured before the first audited save, or this lookup
			// fails before any field is touched.
			var cus = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// CreatedBy and CreatedOn are set only on insert. UpdatedBy and UpdatedOn are set
				// on every save. Fields are matched by name suffix, so VciUpdatedBy and
				// VciUpdatedOn here are stamped by the update branch.
				if (IsNew) // Insert mode
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the field's previous value in place rather than
						// writing null.
						if (cus.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = cus.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (cus.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = cus.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					// The timestamp is local time from DateTime.Now, not UTC.
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Bypass autoauditing
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion
		
		#region Save Pre Validation

		/// <summary>
		/// Member names
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Vessel
			/// </summary>
			public static readonly string Vessel = "Vessel";
		}

		/// <summary>
		/// Reperform entity state and rules validation before save
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit fields are filled before validation, so the rules see the stamped VciUpdatedBy
			// and VciUpdatedOn. With ByPassAutoAuditing set, both keep whatever the caller
			// assigned.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs before key generation, so a rule that needs VciId on a new entity
			// sees null when the caller left the key unset.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();

				// DataErrorInfoErrorsPerField may be null even when validation failed. The
				// exception is then thrown with only the prefix.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(kvp.Value);
					}
				}

				// The message lists each field error on its own line after the fixed prefix. For
				// two errors that is the prefix, a newline, then each error preceded by a newline.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
				"An attempt to save invalid data was identified. Please review the following errors - " +
				System.Environment.NewLine + sb.ToString(), this);
			}

			//Primary Key generator for Entities with a single PK of type string
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// The key is generated only for a new entity whose single string primary
						// key is still null. A VciId set by a caller or by a constructor is never
						// overwritten.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses the standard
							// identifier. When it declines, the key stays null and the save goes
							// on with it.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedPk = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = generatedPk;
							}
						}

					}

				}
			}
		}
		#endregion
		
		#region Set Error/Datatips for child entities

		/// <summary>
		/// wrapper for child entities to notify property changes for UI validation warnings/errors
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Marks a field error without a full validation run. The error counts against
			// IsValidEntity at the next ValidateThis.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);			
		}

		#endregion
	}
}
