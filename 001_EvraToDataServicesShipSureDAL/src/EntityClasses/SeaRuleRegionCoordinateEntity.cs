using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'SeaRuleRegionCoordinate'.<br/><br/></summary>
	[Serializable]
	public partial class SeaRuleRegionCoordinateEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		/// <summary>
		/// Keyed by field name; each rule returns an error message, or null or empty when the rule
		/// passes. The dictionary is never filled in the code shown, so ValidateThis records no
		/// errors of its own here.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// The parent region. It is kept in step with SrrId through the SetupSync and DesetupSync
		/// methods, so assign it only through the SeaRuleRegion property.
		/// </summary>
		private SeaRuleRegionEntity _seaRuleRegion;

		/// <summary>
		/// These are static and shared by every instance. The static constructor fills them once,
		/// and instances do not change them.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Initializes the type of the SeaRuleRegionCoordinateEntity</summary>
		static SeaRuleRegionCoordinateEntity()
		{
			// This runs once per type, before any instance exists. It registers an empty property
			// table for each of the eleven mapped fields.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="SeaRuleRegionCoordinateEntity"/> class.</summary>
		public SeaRuleRegionCoordinateEntity()
			: base("SeaRuleRegionCoordinateEntity")
		{
			// An empty entity: no validator, and a fresh set of fields from CreateFields.
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="SeaRuleRegionCoordinateEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SeaRuleRegionCoordinateEntity(IEntityFields2 fields)
			: base("SeaRuleRegionCoordinateEntity")
		{
			// If fields is null, InitClassEmpty falls back to CreateFields, so this then behaves
			// like the parameterless constructor.
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="SeaRuleRegionCoordinateEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this SeaRuleRegionCoordinateEntity</param>
		public SeaRuleRegionCoordinateEntity(IValidator validator)
			: base("SeaRuleRegionCoordinateEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="SeaRuleRegionCoordinateEntity"/> class. Uses the specified key to load the entity.</summary>
		/// <param name="rrcId">PK value for SeaRuleRegionCoordinate which data should be fetched into this SeaRuleRegionCoordinate object</param>
		public SeaRuleRegionCoordinateEntity(System.String rrcId)
			: base("SeaRuleRegionCoordinateEntity")
		{
			InitClassEmpty(null, null);
			// The key is set only after InitClassEmpty, because Fields must exist before SetValue
			// can store it. This only fills the key field; any fetch is left to the adapter.
			this.RrcId = rrcId;
		}

		/// <summary> Initializes a new instance of the <see cref="SeaRuleRegionCoordinateEntity"/> class. Uses the specified key to load the entity.</summary>
		/// <param name="rrcId">PK value for SeaRuleRegionCoordinate which data should be fetched into this SeaRuleRegionCoordinate object</param>
		/// <param name="validator">The validator to use for this entity.</param>
		public SeaRuleRegionCoordinateEntity(System.String rrcId, IValidator validator)
			: base("SeaRuleRegionCoordinateEntity")
		{
			InitClassEmpty(validator, null);
			this.RrcId = rrcId;
		}

		/// <summary>Protected constructor, for taking in object state.</summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SeaRuleRegionCoordinateEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Deserialization does not run field initializers, so the readonly rules dictionary
			// has to be recreated here. Without this line, ValidateThis would throw on a null
			// dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast optimization the related entity was never written by GetObjectData, so it
			// must not be read back. The two methods must keep this same check.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_seaRuleRegion = (SeaRuleRegionEntity)info.GetValue("_seaRuleRegion", typeof(SeaRuleRegionEntity));
				if(_seaRuleRegion!=null)
				{
					// Subscribing again restores the after-save notification from the parent,
					// which serialization does not carry over.
					_seaRuleRegion.AfterSave+= new EventHandler(OnEntityAfterSave);
				}

				// This runs only after the related entity is attached, so the fixup sees the full
				// object graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
			
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static SeaRuleRegionCoordinateRelations Relations
		{
			// A new relations object is built on every call, so do not expect the same instance
			// back twice.
			get	{ return new SeaRuleRegionCoordinateRelations(); }
		}
		

		/// <summary>Returns a prefetch path element which can be used by a LinqMetaData query to eager fetch this entity related to the entity of the calling query.</summary>
		public static IPrefetchPathElement2 PrefetchPathSeaRuleRegion
		{
			// 997 matches LLBLGenProEntityTypeValue for this entity. The relation comes from
			// GetRelationsForField("SeaRuleRegion")[0], so that case must keep its single relation
			// at index 0.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SeaRuleRegionEntityFactory))), (IEntityRelation)GetRelationsForField("SeaRuleRegion")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionCoordinateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionEntity, 0, null, null, null, null, "SeaRuleRegion", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>This property is for use for O/R mapping designers, and is not intended for usage inside code.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>This property is for use for O/R mapping designers, and is not intended for usage inside code.</remarks>
		[Browsable(false), XmlIgnore]
		public static Dictionary<string, string> CustomProperties {get { return _customProperties; } }

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (key) a dictionary of name-value pairs (e.g. 'Length'-'50')</summary>
		/// <remarks>This property is for use for O/R mapping designers, and is not intended for usage inside code.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname (key) a dictionary of name-value pairs (e.g. 'Length'-'50').</summary>
		/// <remarks>This property is for use for O/R mapping designers, and is not intended for usage inside code.</remarks>
		[Browsable(false), XmlIgnore]
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties; } }

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property in the object which represents the related entity. If null, the method will return true if
		/// the entity has any single-sided relation</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the answer depends
					// only on the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "SeaRuleRegion":
					// Going through the property keeps SrrId in step with the parent during
					// prefetch. Writing to the field directly would skip that.
					this.SeaRuleRegion = (SeaRuleRegionEntity)entity;
					break;
			
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
			
		/// <summary>Returns the relations which are present for a particular FieldName.</summary>
		/// <param name="fieldName">Name of the field for which the relations have to be returned.</param>
		/// <returns>a Relationcollection instance with zero or more IEntityRelation objects in it</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Returns the relations for a particular FieldName. Used by the constructor and GetRelationsForFieldOfType to init this collection.</summary>
		/// <param name="fieldName">Name.</param>
		/// <returns>A Relationcollection.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "SeaRuleRegion":
					// This is the only relation: many coordinates to one region, joined on SrrId.
					// Any unknown field name returns an empty collection, not null.
					toReturn.Add(Relations.SeaRuleRegionEntityUsingSrrId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// This method looks for a available one to one or many to one relation on the calling entity's current in memory values.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field pointing to the entity to set as a related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SeaRuleRegion":
					SetupSyncSeaRuleRegion(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field pointing to the entity which should be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SeaRuleRegion":
					// The parent is not signalled back, since it started the unset. The FK field
					// SrrId is reset.
					DesetupSyncSeaRuleRegion(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entity instances which have a PK - FK relation with this entity, meaning depending entities.</summary>
		/// <returns>List with entity references.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entity instances which have a FK - PK relation with this entity, meaning sibling entities.</summary>
		/// <returns>List with entity references.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The parent is the entity this coordinate depends on, so it is listed only when one
			// is attached.
			if(_seaRuleRegion!=null)
			{
				toReturn.Add(_seaRuleRegion);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with entity collection object references</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Writes the related entity into the serialization data, unless the fast serialization optimization is active.</summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A coordinate marked for deletion is serialized without its parent, so the link
				// does not come back on the other side.
				info.AddValue("_seaRuleRegion", (!this.MarkedForDeletion ? _seaRuleRegion : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression to filter on this entity</returns>
		/// <remarks>Only useful if entity was fetched using a (Dynamic) ORMQuery. The expression is to be used inside prefetch paths and subquery's</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoSeaRuleRegion()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters the region table on this entity's own SrrId. If SrrId is null, the
			// comparison is against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SeaRuleRegionFields.SrrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SrrId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SeaRuleRegionCoordinateEntityFactory));
		}
		#region Class Property Declarations

		/// <summary>The Rowguid property of the Entity SeaRuleRegionCoordinate<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SeaRuleRegionCoordinateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SeaRuleRegionCoordinateFieldIndex.Rowguid, value); }
		}

		/// <summary>The RrcCreatedBy property of the Entity SeaRuleRegionCoordinate<br/><br/></summary>
		public virtual System.String RrcCreatedBy
		{
			get { return (System.String)GetValue((int)SeaRuleRegionCoordinateFieldIndex.RrcCreatedBy, true); }
			set	{ SetValue((int)SeaRuleRegionCoordinateFieldIndex.RrcCreatedBy, value); }
		}

		/// <summary>The RrcCreatedOn property of the Entity SeaRuleRegionCoordinate<br/><br/></summary>
		public virtual System.DateTime RrcCreatedOn
		{
			get { return (System.DateTime)GetValue((int)SeaRuleRegionCoordinateFieldIndex.RrcCreatedOn, true); }
			set	{ SetValue((int)SeaRuleRegionCoordinateFieldIndex.RrcCreatedOn, value); }
		}

		/// <summary>The RrcDeleted property of the Entity SeaRuleRegionCoordinate<br/><br/></summary>
		public virtual Nullable<System.Boolean> RrcDeleted
		{
			// Passing false for the null check means a database null comes back as null, not a
			// default value. The same applies to RrcSetNumber.
			get { return (Nullable<System.Boolean>)GetValue((int)SeaRuleRegionCoordinateFieldIndex.RrcDeleted, false); }
			set	{ SetValue((int)SeaRuleRegionCoordinateFieldIndex.RrcDeleted, value); }
		}

		/// <summary>The RrcId property of the Entity SeaRuleRegionCoordinate<br/><br/></summary>
		public virtual System.String RrcId
		{
			get { return (System.String)GetValue((int)SeaRuleRegionCoordinateFieldIndex.RrcId, true); }
			set	{ SetValue((int)SeaRuleRegionCoordinateFieldIndex.RrcId, value); }
		}

		/// <summary>The RrcLatitude property of the Entity SeaRuleRegionCoordinate<br/><br/></summary>
		public virtual System.String RrcLatitude
		{
			get { return (System.String)GetValue((int)SeaRuleRegionCoordinateFieldIndex.RrcLatitude, true); }
			set	{ SetValue((int)SeaRuleRegionCoordinateFieldIndex.RrcLatitude, value); }
		}

		/// <summary>The RrcLongitude property of the Entity SeaRuleRegionCoordinate<br/><br/></summary>
		public virtual System.String RrcLongitude
		{
			get { return (System.String)GetValue((int)SeaRuleRegionCoordinateFieldIndex.RrcLongitude, true); }
			set	{ SetValue((int)SeaRuleRegionCoordinateFieldIndex.RrcLongitude, value); }
		}

		/// <summary>The RrcSetNumber property of the Entity SeaRuleRegionCoordinate<br/><br/></summary>
		public virtual Nullable<System.Int32> RrcSetNumber
		{
			get { return (Nullable<System.Int32>)GetValue((int)SeaRuleRegionCoordinateFieldIndex.RrcSetNumber, false); }
			set	{ SetValue((int)SeaRuleRegionCoordinateFieldIndex.RrcSetNumber, value); }
		}

		/// <summary>The RrcUpdatedBy property of the Entity SeaRuleRegionCoordinate<br/><br/></summary>
		public virtual System.String RrcUpdatedBy
		{
			get { return (System.String)GetValue((int)SeaRuleRegionCoordinateFieldIndex.RrcUpdatedBy, true); }
			set	{ SetValue((int)SeaRuleRegionCoordinateFieldIndex.RrcUpdatedBy, value); }
		}

		/// <summary>The RrcUpdatedOn property of the Entity SeaRuleRegionCoordinate<br/><br/></summary>
		public virtual System.DateTime RrcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SeaRuleRegionCoordinateFieldIndex.RrcUpdatedOn, true); }
			set	{ SetValue((int)SeaRuleRegionCoordinateFieldIndex.RrcUpdatedOn, value); }
		}

		/// <summary>The SrrId property of the Entity SeaRuleRegionCoordinate<br/><br/></summary>
		public virtual System.String SrrId
		{
			get { return (System.String)GetValue((int)SeaRuleRegionCoordinateFieldIndex.SrrId, true); }
			set	{ SetValue((int)SeaRuleRegionCoordinateFieldIndex.SrrId, value); }
		}

		/// <summary> Gets / sets related entity of type 'SeaRuleRegionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual SeaRuleRegionEntity SeaRuleRegion
		{
			get	{ return _seaRuleRegion; }
			set
			{
				// While deserializing, the change-tracking navigator is skipped and the link is
				// wired up directly, so no change events fire.
				if(this.IsDeserializing)
				{
					SetupSyncSeaRuleRegion(value);
				}
				else
				{
					// This also updates the parent's "SeaRuleRegionCoordinates" collection, which
					// keeps both sides of the link consistent.
					SetSingleRelatedEntityNavigator(value, "SeaRuleRegionCoordinates", "SeaRuleRegion", _seaRuleRegion, true);
				}							
			}
		}
		#endregion
		
		/// <summary>Returns the value of the RelationType property. This property is used internally for generalization sync.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this object is an entity which represents a subtype in an inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the integer value which is the value of the Entity which represents this object.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This value must match the type value passed to PrefetchPathSeaRuleRegion.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SeaRuleRegionCoordinateEntity; }
		}


		/// <summary> Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SeaRuleRegionCoordinateRelations().GetAllRelations();
		}

		#region Custom Entity code

		/// <summary>Gets all related data objects, stored in Member variables by name. Does not take into account whether they are null or not.</summary>
		/// <returns>Dictionary with the name of the member variable as the key, and the object as the value.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("SeaRuleRegion", _seaRuleRegion);
			return toReturn;
		}
		/// <summary> Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DesyncFKSetup
			switch((SeaRuleRegionCoordinateFieldIndex)fieldIndex)
			{
				case SeaRuleRegionCoordinateFieldIndex.SrrId:
					// When SrrId changes, the cached parent is dropped and the parent is
					// signalled. The FK is not reset, because the new SrrId value has just been
					// set.
					DesetupSyncSeaRuleRegion(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the property / field custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrcDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrcLatitude", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrcLongitude", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrcSetNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RrcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SrrId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _seaRuleRegion</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSeaRuleRegion(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler is a new delegate instance. Removing it still works because delegate
			// equality compares the target and the method.
			base.PerformDesetupSyncRelatedEntity( _seaRuleRegion, new PropertyChangedEventHandler( OnSeaRuleRegionPropertyChanged ), "SeaRuleRegion", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSeaRuleRegionCoordinateRelations.SeaRuleRegionEntityUsingSrrIdStatic, true, signalRelatedEntity, "SeaRuleRegionCoordinates", resetFKFields, new int[] { (int)SeaRuleRegionCoordinateFieldIndex.SrrId } );
			// This is cleared only after the base method has detached the handler from the old
			// parent.
			_seaRuleRegion = null;
		}
		
		/// <summary>setups the sync logic for member _seaRuleRegion</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSeaRuleRegion(IEntityCore relatedEntity)
		{
			// Assigning the same parent again does nothing, so it never detaches and re-attaches
			// itself.
			if(_seaRuleRegion!=relatedEntity)
			{		
				// The old parent is detached, both signalled and with its FK reset, before the new
				// one is attached. The new parent's sync then sets SrrId.
				DesetupSyncSeaRuleRegion(true, true);
				_seaRuleRegion = (SeaRuleRegionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _seaRuleRegion, new PropertyChangedEventHandler( OnSeaRuleRegionPropertyChanged ), "SeaRuleRegion", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSeaRuleRegionCoordinateRelations.SeaRuleRegionEntityUsingSrrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which are related. </summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The argument object with the event data.</param>
		/// <remarks>This event handler is set for the following (related) properties:
		/// <br/>- SeaRuleRegion</remarks>
		private void OnSeaRuleRegionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
		   			break;
			}
		}



		/// <summary>
		/// Inits this entity with the specified valudator. In case validator is null, it will construct a new validator object for this entity.
		/// </summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields"></param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters here: Fields must exist before the validator and the member
			// initialisation, because both can read field values.
			OnInitializing();

			// When fields are supplied, they are used as they are, not copied or recreated.
			Fields = fields ?? CreateFields();

			Validator = validator;
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			
			// other init code	
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START AfterInitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary>Called when the initialization of this entity has completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary> Adds to collectionsQueue all the collections which are member variables of this instance and should be persisted.</summary>
		/// <param name="collectionsQueue"></param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Subroutine used by refetch. Gets all member entity collections from collectionsQueue (which are all the collections which are member variables of this instance and should be persisted) </summary>
		/// <param name="collectionsQueue"></param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this instance has populated member entity collections.</summary>
		/// <returns>true if this instance has member entity collections with items</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn=false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Subroutine used by FetchUsingPK(). This method populates the member entity collections which have to be fetched by PK.</summary>
		/// <param name="collectionsQueue"></param>
		/// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		#endregion
	}
}
