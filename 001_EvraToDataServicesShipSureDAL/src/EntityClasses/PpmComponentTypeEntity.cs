using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmComponentType'.<br/><br/></summary>
	[Serializable]
	public class PpmComponentTypeEntity : CommonEntityBase
		
		
	{
		private ParticularTypeEntity _particularType;

		private bool _isValid;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Static CTor for customproperty hashtables

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static PpmComponentTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalVariables2
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		#region Validation support

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalVariables4
		// __LLBLGENPRO_USER_CODE_REGION_END

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		#endregion

		#region Class Constructors

		/// <summary>Initializes a new instance of the <see cref="PpmComponentTypeEntity"/> class.</summary>
		public PpmComponentTypeEntity()
			: base("PpmComponentTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmComponentTypeEntity"/> class. Uses a custom entity fields object.</summary>
		/// <param name="fields">Custom entity fields object.</param>
		public PpmComponentTypeEntity(IEntityFields2 fields)
			: base("PpmComponentTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PpmComponentTypeEntity"/> class using a custom validator object.</summary>
		/// <param name="validator">Custom validator object.</param>
		public PpmComponentTypeEntity(IValidator validator)
			: base("PpmComponentTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		
		/// <summary>Initializes a new instance of the <see cref="PpmComponentTypeEntity"/> class.</summary>
		/// <param name="ppcId">PK value for PpmComponentType which data should be fetched into this PpmComponentType object.</param>
		public PpmComponentTypeEntity(System.String ppcId)
			: base("PpmComponentTypeEntity")
		{
			// The key is set after initialization because the fields object exists only once
			// InitClassEmpty has run.
			InitClassEmpty(null, null);
			PpcId = ppcId;
		}

		/// <summary>Initializes a new instance of the <see cref="PpmComponentTypeEntity"/> class using a custom validator.</summary>
		/// <param name="ppcId">PK value for PpmComponentType which data should be fetched into this PpmComponentType object.</param>
		/// <param name="validator">Custom validator object.</param>
		public PpmComponentTypeEntity(System.String ppcId, IValidator validator)
			: base("PpmComponentTypeEntity")
		{
			InitClassEmpty(validator, null);
			PpcId = ppcId;
		}
		
		#endregion

		#region Event handlers

		// __LLBLGENPRO_USER_CODE_REGION_START InstanceEventHandlers
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion

		#region Deserialization constructor

		/// <summary>Initializes a new instance of the <see cref="PpmComponentTypeEntity"/> class for deserialization purposes.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmComponentTypeEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// These values can't be set for the type hierarchy in the constructor (Readonly). Not preferred but it has to be done as so:
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

			// This must mirror GetObjectData. Under Fast optimization the related entity is
			// neither written nor read here, so the two sides have to agree.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				_particularType = (ParticularTypeEntity)info.GetValue("_particularType", typeof(ParticularTypeEntity));
				// The AfterSave handler is reattached because event subscriptions are not carried
				// through serialization.
				if(_particularType!=null)
				{
					_particularType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				
				
				
				
				
				
				// Fixup runs after the related entity is restored, so it sees the complete object
				// graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
				
		#endregion

		#region NavigatorDesynchronization

		
		/// <summary>Performs the desync setup when a FK field has been changed. This method will synchronize FK fields with related entities, remove entities from obsolete relations and create new relations for new related entities.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PpmComponentTypeFieldIndex)fieldIndex)
			{
				// Changing the PptId foreign key detaches the current ParticularType, because that
				// reference no longer matches the key.
				case PpmComponentTypeFieldIndex.PptId:
					DesetupSyncParticularType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

					
		/// <summary>Traverses the current object graph and sets the property specified to the entity specified. Used by the LLBLGenProRuntime to set entities in the graph without firing logic in the property.</summary>
		/// <remarks>Calls <see cref="CommonEntityBase.OnSetRelatedEntityProperty"/> if the property specified couldn't be set on this or any subtype.</remarks>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="entity">Related entity to set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names not handled here go to OnSetRelatedEntityProperty, so extra navigators can be
			// supported there.
			switch(propertyName)
			{
				case "ParticularType":
					this.ParticularType = (ParticularTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for field of type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns><see cref="RelationCollection"/></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			// An unknown field name returns an empty collection, not null.
			switch(fieldName)
			{
				case "ParticularType":
					toReturn.Add(Relations.ParticularTypeEntityUsingPptId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary> CheckOneToOneRelations existing for this entity type.</summary>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations exist for this entity, so the count stays zero and the decision
			// always falls to the base class.
			return (numberOfOneWayRelations == 0) ? base.CheckOneWayRelations(propertyName) : true;
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="relatedEntity">Related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ParticularType":
					SetupSyncParticularType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property whichs name is specified.</summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> the many-to-one side of the relation of the entity specified will be notified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ParticularType":
					DesetupSyncParticularType(false, true);
					break;
				default:
					break;
			}
		}

		
		
		/// <summary> Gets a list of all entities, referenced by FK(s) in the entity (in other words: entities this entity depends on). Needed for recursive saves and validation</summary>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities() 
		{
			List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities, which is referenced by the PK(s) of this entity (in other words: entities which depend on this entity). Needed for recursive saves and validation</summary>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities() 
		{ 
			List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			// The list is empty when no ParticularType is attached.
			if(_particularType!=null)
			{
				toReturn.Add(_particularType);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity (in other words: related collections by physical reference in this entity).<br/><br/>
        /// Hierarchy walkers overriding this method have to call the base version first.</summary>
        /// <returns>Collection with IEntityCollection2 instances stored in member variables of this instance.</returns>
        protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}


		#endregion

		/// <summary>Stores the related entities of this entity in the serialization info.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its ParticularType
				// reference.
				info.AddValue("_particularType", (!this.MarkedForDeletion?_particularType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the PpmComponentTypeEntity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmComponentTypeRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ParticularType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoParticularType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current PptId value. If PptId is null, the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ParticularTypeFields.PptId, null, ComparisonOperator.Equal, this.PptId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmComponentTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This entity has no member collections, so the answer always comes from the base
			// class.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entry is added even when _particularType is null, so "ParticularType" is always
			// present as a key.
			toReturn.Add("ParticularType", _particularType);
			return toReturn;
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty dictionary is created per field. The keys must match the field names
			// exactly for per-field lookups to succeed.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
            System.Collections.Generic.Dictionary<string, string> fieldHashtable;

			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertyHashtableSetup
			// __LLBLGENPRO_USER_CODE_REGION_END
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PptId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		#region Class Property Declarations
		/// <summary>Returns a new PpmComponentTypeRelations object, to use to traverse the object graph from this PpmComponentTypeEntity (one to many only).</summary>
		public static PpmComponentTypeRelations Relations { get { return new PpmComponentTypeRelations(); } }


		/// <summary>Gets custom properties hashtable for this entity (a set of key-value pairs of PpmComponentType's custom properties).</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Represents the navigator which is mapped onto the association 'PpmComponentType.ParticularType - ParticularType.PpmComponentTypes (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathParticularType
		{
			// The [0] index relies on GetRelationsForField returning exactly one relation for
			// "ParticularType", which the switch below guarantees.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ParticularTypeEntityFactory))), (IEntityRelation)GetRelationsForField("ParticularType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmComponentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularTypeEntity, 0, null, null, null, null, "ParticularType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		#endregion
		
		#region Custom Properties
		/// <summary>Gets a collection of all of the Custom Properties that exist for the current entity.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return PpmComponentTypeEntity.CustomProperties;}}

		/// <summary>Gets custom properties hashtable per field for this entity (a set of key-value pairs of PpmComponentType's fields custom properties). Key is fieldname, value is a hashtable with custom properties for that particular field.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Gets a collection of all of the Field Custom Properties that exist for the current entity.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PpmComponentTypeEntity.FieldsCustomProperties;}}
		#endregion
		

		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode2
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		
		#region Included Code

		#endregion
		
		
		#region Class Property Declarations
		
		/// <summary> The PgrId property of the Entity PpmComponentType<br/><br/></summary>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)PpmComponentTypeFieldIndex.PgrId, true); }
			set	{ SetValue((int)PpmComponentTypeFieldIndex.PgrId, value); }
		}

		/// <summary> The PpcId property of the Entity PpmComponentType<br/><br/></summary>
		public virtual System.String PpcId
		{
			get { return (System.String)GetValue((int)PpmComponentTypeFieldIndex.PpcId, true); }
			set	{ SetValue((int)PpmComponentTypeFieldIndex.PpcId, value); }
		}

		/// <summary> The PpcUpdatedBy property of the Entity PpmComponentType<br/><br/></summary>
		public virtual System.String PpcUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmComponentTypeFieldIndex.PpcUpdatedBy, true); }
			set	{ SetValue((int)PpmComponentTypeFieldIndex.PpcUpdatedBy, value); }
		}

		/// <summary> The PpcUpdatedOn property of the Entity PpmComponentType<br/><br/></summary>
		public virtual System.DateTime PpcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmComponentTypeFieldIndex.PpcUpdatedOn, true); }
			set	{ SetValue((int)PpmComponentTypeFieldIndex.PpcUpdatedOn, value); }
		}

		/// <summary> The PptId property of the Entity PpmComponentType<br/><br/></summary>
		public virtual System.String PptId
		{
			get { return (System.String)GetValue((int)PpmComponentTypeFieldIndex.PptId, true); }
			set	{ SetValue((int)PpmComponentTypeFieldIndex.PptId, value); }
		}

		/// <summary> The Rowguid property of the Entity PpmComponentType<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmComponentTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmComponentTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'ParticularTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ParticularTypeEntity ParticularType
		{
			get { return _particularType; }
			set
			{
				// While deserializing, the reference is wired directly, without navigator
				// synchronization, because the graph is still incomplete.
				if(IsDeserializing)
				{
					SetupSyncParticularType(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps both sides in sync. That means
					// the PpmComponentTypes side of ParticularType and the PptId foreign key.
					SetSingleRelatedEntityNavigator(value, "PpmComponentTypes", "ParticularType", _particularType, true);
				}
			}
		}
		#endregion
		

		
		#region HIERARCHY PROPERTIES

		/// <summary>Gets the Inheritance hierarchy type for this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Gets if this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmComponentTypeEntity; } }

	

		#endregion
		
		/// <summary>
		///  Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Method for setting up the sync logic between member _particularType and property ParticularType</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the method SetRelatedEntity which will set the current entity (passed as parameter) onto the property ParticularType</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields also in the related entity pointed to in _particularType</param>
		private void DesetupSyncParticularType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _particularType, new PropertyChangedEventHandler( OnParticularTypePropertyChanged ), "ParticularType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmComponentTypeRelations.ParticularTypeEntityUsingPptIdStatic, true, signalRelatedEntity, "PpmComponentTypes", resetFKFields, new int[] { (int)PpmComponentTypeFieldIndex.PptId } );		
			// The member is cleared after the handlers are removed, so the removal still sees the
			// old instance.
			_particularType = null;
		}
		
		/// <summary> setups the sync logic for member _particularType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncParticularType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. This avoids detaching and
			// reattaching the entity, which would reset the foreign key.
			if(_particularType!=relatedEntity)
			{		
				// The old reference is released, with its foreign key fields reset, before the new
				// one is attached.
				DesetupSyncParticularType(true, true);
				_particularType = (ParticularTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _particularType, new PropertyChangedEventHandler( OnParticularTypePropertyChanged ), "ParticularType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmComponentTypeRelations.ParticularTypeEntityUsingPptIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications on referenced entity (if applicable) and InvokeFieldChanged and InvokePropertyChanged.</summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnParticularTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmComponentTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are assigned before the validator and the members, so InitClassMembers and
			// OnInitialized can read the fields. A null fields argument means a freshly created
			// field set.
			OnInitializing();
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

            
            
			// __LLBLGENPRO_USER_CODE_REGION_END		
			
			OnInitialized();
		}
		#region Custom Code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomCode		
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		
		#region Custom Event Handler Code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEvents
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion
		
		#region Validation Code

		/// <summary>
		///     Invoked whenever the entity validation state changes.
		/// </summary>
		public event EventHandler ValidationChanged;
		
		/// <summary>
		///     Indicates whether the entity data is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on an actual change of state. Setting the same
				// value twice raises it once.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		///     Checks all validators and displays error messages if necessary
		/// </summary>
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message touch the error state. A rule that passes
			// does not clear an error recorded earlier. With no rules registered, the loop does
			// nothing.
			foreach (var rule in _validationRules)
			{
				// this will generate the result behind the property by calling the rule(). Depending on the check
				// we need to update OR simply invalidate (if something is already displays)
				var result = rule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is read from the whole per-field error store, not just from this loop.
			// Errors added through SetRelatedEntityFieldError or elsewhere also make the entity
			// invalid. A null or empty store counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		#region Audit Fields Code

		/// <summary>
		/// Fields are matched by name suffix, not by index. Here PpcUpdatedBy and PpcUpdatedOn
		/// match, while no field ends in CreatedBy or CreatedOn. The Created fields are written
		/// only for new entities. The Updated fields are written on every save that reaches this
		/// method.
		/// </summary>
		private void SetAuditFields()
		{
			// get a reference to current user service
			var user = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())

			{
				// get the created by and created on fields
				if (IsNew)
				{
					// A user field is written only when the current user has a non-null UserId.
					// Otherwise it keeps its previous value, while the date fields are still
					// stamped.
					if (fieldName.EndsWith("CreatedBy") && user.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;

					if (fieldName.EndsWith("CreatedOn"))
							Fields[fieldName].CurrentValue = DateTime.Now;

				}

				// get the modified by and modifed on fields

				if (fieldName.EndsWith("UpdatedBy") && user.GetCurrentUser().UserId != null)
					Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;

				// The timestamp is local time from DateTime.Now, not UTC.
				if(fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;

			}
		}

		/// <summary>
		/// When true, the save skips stamping altogether, so the Updated fields keep whatever
		/// values the caller set.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		#region Saving

		/// <summary>
		/// Order matters here. Audit fields are stamped first, so the validation rules see the
		/// final user and time values. Validation runs next and throws before any primary key is
		/// generated, so an invalid record never consumes a generated key. Key generation comes
		/// last.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// set save audit fields
			if(!ByPassAutoAuditing) SetAuditFields();


			// We need a lot of validation before saving
			if (!ValidateThis())
			{
				var validations = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var entry in DataErrorInfoErrorsPerField)
					{
						validations.Append(Environment.NewLine);
						validations.Append(entry.Value);
					}
				}
				
				// The message lists each field error on its own line after the fixed prefix. For
				// example, two field errors give the prefix, a newline, then each error on a
				// separate line. The entity is passed along so callers can inspect its field
				// errors.
				throw new ORMEntityValidationException(
					$"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{validations}",
					this);
			}

			// if this is a new entity and the primary key is a string, we must generate the PK  AND ONLY WHEN THE PK IS NOT SET ALREADY

			if (IsNew)
			{
				// A key is generated only when all of these hold: the entity is new, it has
				// exactly one primary key field, that field is a string, and it is still null. A
				// key set by the caller, including an empty string, is kept as it is.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// is this a EvraTo standard IDENTIFIER
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var pk = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		#endregion

		#region Custom Setters to Facilitaion Display of Validations on UI

		/// <summary>
		/// This records an error for a field and raises PropertyChanged so bound UI shows it. The
		/// next ValidateThis reports the entity as invalid while the error remains.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname,result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>
		/// Defines the member name constants for the PpmComponentType domain
		/// </summary>
		public static class MemberNames
		{
			public static readonly string ParticularType = "ParticularType";
		}
	}
}
