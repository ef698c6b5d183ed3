using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;



namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'TradeType'.<br/><br/></summary>
	[Serializable]
	public class TradeTypeEntity : CommonEntityBase
	{
		private VesselAttributeLookupEntity _vesselAttributeLookup;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private bool _isValid;


		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static TradeTypeEntity()
		{
			// Custom property tables are static and filled once per type, before any instance
			// exists.
			SetupCustomPropertyHashtables();
		}

		/// <summary> The validation rules list for TradeTypeEntity</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public  TradeTypeEntity() : base("TradeTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for deserialization purposes</remarks>
		public TradeTypeEntity(IEntityFields2 fields) : base("TradeTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this TradeTypeEntity</param>
		public TradeTypeEntity(IValidator validator) : base("TradeTypeEntity")
		{
			InitClassEmpty(validator, null);
				
		}

		/// <summary> CTor</summary>
		/// <param name="trdId">PK value for TradeType which data should be fetched into this TradeType object</param>
		public TradeTypeEntity(System.String trdId) : base("TradeTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here, and nothing is fetched. A fetch has to be run
			// separately.
			this.TrdId = trdId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="trdId">PK value for TradeType which data should be fetched into this TradeType object</param>
		/// <param name="validator">The custom validator object for this TradeTypeEntity</param>
		public TradeTypeEntity(System.String trdId, IValidator validator) : base("TradeTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.TrdId = trdId;
		}



		/// <summary> Deserialization constructor for deserializing TradeTypeEntity instances.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
		// __LLBLGENPRO_USER_CODE_REGION_END
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TradeTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorPreFieldHandling
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(this._vesselAttributeLookup!=null)
				{
					// Re-attaches the save handler to the restored lookup, because event
					// subscriptions do not survive serialization.
					this._vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorPostRelatedEntityHandling
				// __LLBLGENPRO_USER_CODE_REGION_END

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorPostFieldFixup
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field has been set. For example, when FieldA is set and this field is a FK to another entity, the entity is created and registered into the engine and episode for that entity is correctly
		/// set up</summary>
		/// <param name="fieldIndex">Fieldindex which field has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((TradeTypeFieldIndex)fieldIndex)
			{
				case TradeTypeFieldIndex.VlkIdCargoSpecification:
					// Changing the foreign key directly detaches the loaded lookup without
					// resetting the field that was just set. Otherwise the navigator would point
					// to a record that no longer matches the key.
					DesetupSyncVesselAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is recognized as a one-to-one or many-to-one related entity property, it will set it using reflection.
		/// SideEffect: if propertyName equals "AssociatedXXX" for example "AssociatedCustomer" and entity is not null, contained foreign keys will be updated using the mapped primary key fields in the associated entity.
		/// Otherwise propertyName is set using reflection.</summary>
		/// <remarks>It will also set reverse links if applicable for 1:1 relations.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity property</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, which are one to one only. This set doesn't include relations the entity has with subtypes.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets all relations of this entity, including relations the entity has with subtypes. These relations are not part of this entity, but are relations between subtypes and other entities.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdCargoSpecification);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks all one-way relations of type 'm:1' or '1:1' which are mapped onto a typed view or typed table and through which this entity is related</summary>
		/// <returns>True if there is still an object referencing this object, making it not eligible for deletion, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the count stays 0 and the base
					// result decides.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The entity to set the relation with.</param>
		/// <param name="fieldName">Name of the field in this entity which represents the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property referenced by the field with the name specified.</summary>
		/// <param name="relatedEntity">The entity to unset</param>
		/// <param name="fieldName">Name of the field in this entity which references the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will also update any `m:1` reference this instance has to the entity 'relatedEntity' (which is actually the event handler for removing an object from its 1:n collection)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselAttributeLookup":
					// Called from the lookup side, so the lookup is not signalled back, which
					// avoids a loop. The foreign key is reset.
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity depends on, because of mandatory many-to-one, many-to-many or any required one-to-one relations. Important: make sure that this method doesn't end up in an infinite loop!</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		
		/// <summary>Gets a list of all entities which depend on this entity, because of mandatory many-to-one, many-to-many or any required one-to-one relations. Important: make sure that this method doesn't end up in an infinite loop!</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The lookup is returned as a dependent entity. GetDependingRelatedEntities is empty,
			// so the lookup is not treated as a record this one depends on.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This methods is used for recursive graphISDirty and graph Save() methods.</summary>
		/// <returns>List with entity collections this entity has stored as member variables.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		#region Custom Serialization routines
		// __LLBLGENPRO_USER_CODE_REGION_START CustomSerializationRoutines

		/// <summary>Serializes this entity using the .NET serialization routines. This method is only usable if the entity is used in a non-CF environment.</summary>
		/// <param name="info">The serialization info instance to add the data to.</param>
		/// <param name="context">The context of the serialization action.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A lookup that is marked for deletion is written as null, so the deleted
				// reference is not carried across.
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
			}

			//STARTFIELDDUMPING
			//ENDFIELDDUMPING

			base.GetObjectData(info, context);
		}

		// __LLBLGENPRO_USER_CODE_REGION_END


		#endregion

		/// <summary>
		/// Returns a list with all valid EntityRelation objects available for this entity and all its subtypes.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new TradeTypeRelations().GetAllRelations();
		}



		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the lookup on VlkId with the current VlkIdCargoSpecification. When the key
			// is null, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdCargoSpecification));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory instance which is capable of creating new instances of this entity and its subtypes, if any.</summary>
		/// <returns>A new IEntityFactory2 instance ready for use.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(TradeTypeEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue for recursive graph save() and isDirty() methods.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member collections from the collections queue for recursive graph save() and isDirty() methods. Only useful in specific Save/Delete scenarios.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether the entity has populated member entity collections (so: 1:n and m:n related entities)</summary>
		/// <returns>true if the entity has populated member collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Determines which collections should be created / queued in the method 'CreateMemberEntityCollectionsQueue'.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue (so: read / write / fetch)</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		

		
		/// <summary>
		/// Make this entity dependent other entity
		/// </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			return toReturn;
		}

		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembersStart
			// __LLBLGENPRO_USER_CODE_REGION_END
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembersEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty table. The keys must match the property names of the
			// fields.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrdAbbr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrdName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdCargoSpecification", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK field VlkIdCargoSpecification is listed so that it can be reset when
			// resetFKFields is true. The field reference is always cleared afterwards, even when
			// it was null.
			base.PerformDesetupSyncRelatedEntity(_vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticTradeTypeRelations.VesselAttributeLookupEntityUsingVlkIdCargoSpecificationStatic, true, signalRelatedEntity, "TradeTypes", resetFKFields, new int[] { (int)TradeTypeFieldIndex.VlkIdCargoSpecification } );
			_vesselAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op. A different instance first unhooks the
			// old one, signalling it and resetting the foreign key, and then hooks the new one.
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticTradeTypeRelations.VesselAttributeLookupEntityUsingVlkIdCargoSpecificationStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property changed events of related entity VesselAttributeLookup</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnVesselAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Deserialization passes in existing fields. The other constructors create fresh
			// fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public  static TradeTypeRelations Relations
		{
			// Each access creates a new relations object, so callers should not rely on reference
			// identity.
			get	{ return new TradeTypeRelations(); }
		}

		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselAttributeLookup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get
			{
				// Index 0 is valid because GetRelationsForField always adds exactly one relation
				// for "VesselAttributeLookup".
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TradeTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets the custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties.</summary>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields per type.</summary>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The Rowguid property of the Entity TradeType<br/><br/></summary>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)TradeTypeFieldIndex.Rowguid, false); }
			set	{ SetValue((int)TradeTypeFieldIndex.Rowguid, value);}
		}

		/// <summary>The TrdAbbr property of the Entity TradeType<br/><br/></summary>
		public virtual System.String TrdAbbr
		{
			get { return (System.String)GetValue((int)TradeTypeFieldIndex.TrdAbbr, true); }
			set	{ SetValue((int)TradeTypeFieldIndex.TrdAbbr, value);}
		}

		/// <summary>The TrdDeleted property of the Entity TradeType<br/><br/></summary>
		public virtual System.Boolean TrdDeleted
		{
			get { return (System.Boolean)GetValue((int)TradeTypeFieldIndex.TrdDeleted, true); }
			set	{ SetValue((int)TradeTypeFieldIndex.TrdDeleted, value);}
		}

		/// <summary>The TrdId property of the Entity TradeType<br/><br/></summary>
		public virtual System.String TrdId
		{
			get { return (System.String)GetValue((int)TradeTypeFieldIndex.TrdId, true); }
			set	{ SetValue((int)TradeTypeFieldIndex.TrdId, value);}
		}

		/// <summary>The TrdName property of the Entity TradeType<br/><br/></summary>
		public virtual System.String TrdName
		{
			get { return (System.String)GetValue((int)TradeTypeFieldIndex.TrdName, true); }
			set	{ SetValue((int)TradeTypeFieldIndex.TrdName, value);}
		}

		/// <summary>The TrdUpdatedBy property of the Entity TradeType<br/><br/></summary>
		public virtual System.String TrdUpdatedBy
		{
			get { return (System.String)GetValue((int)TradeTypeFieldIndex.TrdUpdatedBy, true); }
			set	{ SetValue((int)TradeTypeFieldIndex.TrdUpdatedBy, value);}
		}

		/// <summary>The TrdUpdatedOn property of the Entity TradeType<br/><br/></summary>
		public virtual System.DateTime TrdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)TradeTypeFieldIndex.TrdUpdatedOn, true); }
			set	{ SetValue((int)TradeTypeFieldIndex.TrdUpdatedOn, value);}
		}

		/// <summary>The VlkIdCargoSpecification property of the Entity TradeType<br/><br/></summary>
		public virtual System.String VlkIdCargoSpecification
		{
			get { return (System.String)GetValue((int)TradeTypeFieldIndex.VlkIdCargoSpecification, true); }
			set	{ SetValue((int)TradeTypeFieldIndex.VlkIdCargoSpecification, value);}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'TradeType.VesselAttributeLookup - VesselAttributeLookup.TradeTypes (m:1)'<br/></summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			// During deserialization, sync is set up directly to avoid the navigator's relation
			// side effects. At other times the framework also updates the inverse TradeTypes
			// collection and the foreign key.
			set {if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "TradeTypes", "VesselAttributeLookup", _vesselAttributeLookup, true);
				}
			}
		}



		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get	{ return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the entity, for use by the ORMSupportClasses in entity inheriteance and relation management.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TradeTypeEntity; }
		}
		
		#region Included code

		/// <summary> The post-constructor</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion

		public event EventHandler ValidationChanged;
// ReSharper disable ExplicitCallerInfoArgument
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// Comparing before assigning keeps ValidationChanged from firing on repeated
				// checks that give the same answer.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule. A non-empty result is recorded as a field error and raises
		/// PropertyChanged for that field. Null or empty results clear nothing, so an error set
		/// earlier stays until something else removes it. Validity is judged on all field errors,
		/// not only the ones from these rules. With no rules registered, the result depends only on
		/// errors that already exist.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var entry in _validationRules)
			{
				string result = entry.Value();

				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(entry.Key, result, false);
					OnPropertyChanged(entry.Key);
				}
			}
			// Setting IsValidEntity raises ValidationChanged only when the value actually changes.
			IsValidEntity = ((DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0));

			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by matching name suffixes, so any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is affected. CreatedBy and CreatedOn are written only
		/// while IsNew is true. UpdatedBy and UpdatedOn are written on every save, including the
		/// first, so a new row gets the same time in both when it has both fields. This entity has
		/// only TrdUpdatedBy and TrdUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// The user id is written only when it is not null, so a null id keeps the
					// earlier value rather than clearing it. Local time from DateTime.Now is used,
					// not UTC.
					if (fieldName.EndsWith("CreatedBy")) if (userService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					if (fieldName.EndsWith("CreatedOn")) Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy")) if (userService.GetCurrentUser().UserId != null)  Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				if (fieldName.EndsWith("UpdatedOn")) Fields[fieldName].CurrentValue = DateTime.Now; 
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs just before the entity is written. The order matters: audit fields are stamped
		/// first, then validation runs, then a missing string key is generated. If validation
		/// fails, an ORMEntityValidationException is thrown and no key is generated, so a failed
		/// save leaves a new entity with a null key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Set ByPassAutoAuditing to keep audit values that were assigned by hand, for example
			// when importing rows. Otherwise every save overwrites the UpdatedBy and UpdatedOn
			// fields.
			if (!ByPassAutoAuditing) SetAuditFields();

			if (!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					// report all errors ..
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// more dynamic primary key validation next ..
			if (this.IsNew)
			{
				// A key is generated only when all four conditions hold: the entity is new, it has
				// exactly one primary key field, that field is a string, and it still has no
				// value. A composite key, a non-string key, or a key the caller already set is
				// never changed.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// at this point we have no data in the component - so let's check if we need to generate something ..
							IPrimaryKeyGenerator primaryKeyService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator service decides whether this entity uses its standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead with it.
							if (primaryKeyService.IsEvraToStandardIdentifier(this))
							{
								// if so, we'll attempt a generation step ..
								string generatedValue = primaryKeyService.GeneratePrimaryKey(this);

								// and set it ..
								this.PrimaryKeyFields[0].CurrentValue = generatedValue;
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Lets related-entity rules report an error against this entity and notify bound views.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		public static class MemberNames
		{
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
		}

// ReSharper restore ExplicitCallerInfoArgument
	}
}
