using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
///<summary>
/// Entity class which represents the entity 'VesVisitDoc'.<br/><br/>
///
///</summary>
[Serializable]
public class VesVisitDocEntity : CommonEntityBase
{
	private InspectionEntity _inspection;
	private static Dictionary<string, string> _customProperties;
	private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

	/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
	public static partial class MemberNames
	{
		/// <summary>Member name Inspection</summary>
		public static readonly string Inspection = "Inspection";
	}

	#region Class Constructors

	/// <summary>
	/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.
	/// </summary>
	static VesVisitDocEntity()
	{
		// The static tables are built once per type and shared by all instances. The per-field
		// dictionaries are all empty.
		SetupCustomPropertyHashtables();
	}

    
        /// <summary>
        /// The rules are keyed by field name, so there is at most one rule per field. This file
        /// never adds any rules, so with no additions validation depends only on errors recorded
        /// some other way.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Initializes a new instance of the <see cref="VesVisitDocEntity"/> class.
		/// </summary>
		public VesVisitDocEntity():base("VesVisitDocEntity")
		{
			// The entity starts empty and is treated as new. A null fields object makes a fresh
			// field set.
			InitClassEmpty(null, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="VesVisitDocEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public VesVisitDocEntity(IEntityFields2 fields):base("VesVisitDocEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VesVisitDocEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this VesVisitDocEntity</param>
		public VesVisitDocEntity(IValidator validator):base("VesVisitDocEntity")
		{
			InitClassEmpty(validator, null);
		}
		

		/// <summary>
		/// Initializes a new instance of the <see cref="VesVisitDocEntity"/> class.
		/// </summary>
		/// <param name="vsdId">PK value for VesVisitDoc which data should be fetched into this VesVisitDoc object</param>
		public VesVisitDocEntity(System.String vsdId):base("VesVisitDocEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the primary key value. It does not fetch the row, so the other fields
			// stay empty until an adapter fills them.
			this.VsdId = vsdId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VesVisitDocEntity"/> class.
		/// </summary>
		/// <param name="vsdId">PK value for VesVisitDoc which data should be fetched into this VesVisitDoc object</param>
		/// <param name="validator">The custom validator object for this VesVisitDocEntity</param>
		public VesVisitDocEntity(System.String vsdId, IValidator validator):base("VesVisitDocEntity")
		{
			InitClassEmpty(validator, null);
			this.VsdId = vsdId;
		}
		

		/// <summary> CTor</summary>
		/// <remarks>Used for deserialization purposes</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesVisitDocEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // these have to be initialized here to prevent null exceptions
            _validationRules = new Dictionary<string, Func<string>>();

			// With the fast serialization mode the related inspection is not read here, matching
			// GetObjectData, which does not write it in that mode. The two checks must stay in
			// step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			    // The related inspection is restored directly into the field, without going
			    // through the Inspection setter. This avoids the sync logic running on a
			    // half-built object.
			    _inspection = (InspectionEntity)info.GetValue("_inspection", typeof(InspectionEntity));
			    if(_inspection!=null)
				{
					// The save handler is attached again because event handlers are not
					// serialized.
					_inspection.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This restores the field metadata that is not carried in the serialized data. It
				// has to run after the related entity is restored.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		#endregion
		

		/// <inheritdoc />
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
            var vesVisitDocFieldIndex = (VesVisitDocFieldIndex)fieldIndex;
			switch(vesVisitDocFieldIndex)
			{
                // Changing the foreign key VstId directly cuts the link to the cached inspection.
                // Without this, the entity would point at an inspection that no longer matches its
                // key.
                case VesVisitDocFieldIndex.VstId:
					// The related entity is signalled, but the foreign key fields are not reset,
					// because the new value was just assigned.
					DesetupSyncInspection(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;

			}
		}

		/// <inheritdoc />
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Inspection":
					this.Inspection = (InspectionEntity)entity;
					break;
			
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <inheritdoc />
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// This delegates to the static version, so instance and prefetch code share one
			// relation lookup.
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an error.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Inspection":
					toReturn.Add(Relations.InspectionEntityUsingVstId);
					break;

				default:
					break;
			}
			return toReturn;
		}

		/// <inheritdoc />
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}			
		}
		
		/// <inheritdoc />
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Inspection":
					SetupSyncInspection(relatedEntity);
					break;
			
				default:
					break;
			}
		}
		
		/// <inheritdoc />
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Inspection":
					// When the inspection removes this entity, the foreign key is reset but the
					// inspection is not signalled back. That avoids a loop of calls between the
					// two sides.
					DesetupSyncInspection(false, true);
					break;

				default:
					break;
			}
		}
		
		/// <inheritdoc />
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <inheritdoc />
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only an inspection that is actually set is returned, so with no parent loaded the
			// list is empty.
			if(_inspection!=null)
			{
				toReturn.Add(_inspection);
			}
			return toReturn;
		}
		
		/// <inheritdoc />
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes no inspection, so a deleted row does
				// not drag its parent across with it.
				info.AddValue("_inspection", (!this.MarkedForDeletion?_inspection:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Method which will construct a filter (predicate expression) for the unique constraint defined on the fields: VstId .</summary>
		/// <returns>true if succeeded and the contents is read, false otherwise</returns>
		public IPredicateExpression ConstructFilterForUCVstId()
		{
			IPredicateExpression filter = new PredicateExpression();
			// The filter uses the current value of VstId, including unsaved edits. A null VstId
			// gives an equality filter against null.
			filter.Add(VesVisitDocFields.VstId == this.Fields.GetCurrentValue((int)VesVisitDocFieldIndex.VstId));
			return filter;
		}

		/// <summary>Gets all relations of the VesVisitDocEntity</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesVisitDocRelations().GetAllRelations();
		}

		/// <summary>Returns a new predicate bucket which contains the filter to fetch the related entity of type 'Inspection' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspection()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's VstId. If it is null, the bucket compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionFields.VstId, null, ComparisonOperator.Equal, this.VstId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesVisitDocEntityFactory));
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
			// This entity has no member collections of its own, so the result always comes from
			// the base class.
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
			var toReturn = new Dictionary<string, object>();
			// The inspection is always listed, even when it is null, so callers see the key with a
			// null value.
			toReturn.Add("Inspection", _inspection);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets an entry, even an empty one, so a lookup by any field name
			// finds a dictionary rather than failing.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdCloudStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdDocumentName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdFileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VsdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _inspection</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspection(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _inspection, new PropertyChangedEventHandler( OnInspectionPropertyChanged ), "Inspection", StaticVesVisitDocRelations.InspectionEntityUsingVstIdStatic, true, signalRelatedEntity, "VesVisitDoc", resetFKFields, new int[] { (int)VesVisitDocFieldIndex.VstId } );
			// The field is cleared only after the base call has used the old reference to remove
			// the handler and reset VstId.
			_inspection = null;
		}

		/// <summary> setups the sync logic for member _inspection</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInspection(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing. This avoids tearing down and
			// rebuilding the sync and its event wiring.
			if(_inspection!=relatedEntity)
			{
				// The old inspection is unhooked before the new one is stored, so the old one's
				// property changes stop reaching this entity.
				DesetupSyncInspection(true, true);
				_inspection = (InspectionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _inspection, new PropertyChangedEventHandler( OnInspectionPropertyChanged ), "Inspection", StaticVesVisitDocRelations.InspectionEntityUsingVstIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnInspectionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the inspection is handled, so its changes have no effect here. The
			// handler exists mainly so the sync can attach and detach it.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesVisitDocEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are. Only null causes the default field set to be
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialised after Fields and Validator are set, so injected dependencies
			// and the completion hook can read them.
			InitClassMembers();
			OnInitialized();
		}


		#region Custom Entity code

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesVisitDocRelations Relations
		{
			// Each read returns a new relations object, so callers never share or change a common
			// instance.
			get { return new VesVisitDocRelations(); }
		}

		/// <summary>Returns a hashtable with custom properties for this Entity type in which the keys are the CLR targets and the values are the C target values as specified in the project.
		/// Because it is a static property, it will return the custom properties defined for this entity in the project, not for a subtype of this entity. If you want the custom properties
		/// for a subtype, you can use the property CustomPropertiesOfType on a typed instance of this subtype to get the custom properties defined for this subtype.
		/// </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Inspection' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInspection
		{
			// Index 0 depends on GetRelationsForField returning exactly one relation for
			// "Inspection". Adding another relation for that name would need this index checked.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionEntityFactory))),	(IEntityRelation)GetRelationsForField("Inspection")[0], (int)EntityType.VesVisitDocEntity, (int)EntityType.InspectionEntity, 0, null, null, null, null, "Inspection", RelationType.ManyToOne); }
		}

		/// <summary>Returns the custom property hashtable per field</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the custom properties defined for fields in this entity, per field
		/// in the form of a hashtable. Key is fieldname, value is a hashtable with custom properties per field,
		/// where key is custom property name and value is custom property value.
		/// Because it is a static property, it will return the field custom properties
		/// for this entity type. If you want the field custom properties
		/// for the fields of a subtype, you can use the property FieldsCustomPropertiesOfType on a typed instance of
		/// the subtype to get the custom properties
		/// defined for this subtype.
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Returns the custom properties defined for this entity with which collection it belongs, in a hashtable. Key is custom property name, value is
		/// the value of the custom property, as specified in the project. Because it is a static property, it will return the custom properties defined for
		/// entity collection to which this entity belongs, not for a subtype of this entity. If you want the custom properties for the collection to which
		/// a typed instance belongs, use the 'CustomPropertiesOfType' property on a typed instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}


		/// <summary> The Rowguid property of the Entity VesVisitDoc<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesVisitDoc"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesVisitDocFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesVisitDocFieldIndex.Rowguid, value); }
		}

		/// <summary> The VsdCloudStatus property of the Entity VesVisitDoc<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesVisitDoc"."VSD_CLOUD_STATUS".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> VsdCloudStatus
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesVisitDocFieldIndex.VsdCloudStatus, false); }
			set	{ SetValue((int)VesVisitDocFieldIndex.VsdCloudStatus, value); }
		}

		/// <summary> The VsdDeleted property of the Entity VesVisitDoc<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesVisitDoc"."VSD_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> VsdDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesVisitDocFieldIndex.VsdDeleted, false); }
			set	{ SetValue((int)VesVisitDocFieldIndex.VsdDeleted, value); }
		}

		/// <summary> The VsdDocumentName property of the Entity VesVisitDoc<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesVisitDoc"."VSD_DOCUMENT_NAME".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 192.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VsdDocumentName
		{
			get { return (System.String)GetValue((int)VesVisitDocFieldIndex.VsdDocumentName, true); }
			set	{ SetValue((int)VesVisitDocFieldIndex.VsdDocumentName, value); }
		}

		/// <summary> The VsdFileName property of the Entity VesVisitDoc<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesVisitDoc"."VSD_FILE_NAME".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 254.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VsdFileName
		{
			get { return (System.String)GetValue((int)VesVisitDocFieldIndex.VsdFileName, true); }
			set	{ SetValue((int)VesVisitDocFieldIndex.VsdFileName, value); }
		}

		/// <summary> The VsdId property of the Entity VesVisitDoc<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesVisitDoc"."VSD_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, true, false</remarks>
		public virtual System.String VsdId
		{
			get { return (System.String)GetValue((int)VesVisitDocFieldIndex.VsdId, true); }
			set	{ SetValue((int)VesVisitDocFieldIndex.VsdId, value); }
		}

		/// <summary> The VsdUpdatedBy property of the Entity VesVisitDoc<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesVisitDoc"."VSD_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VsdUpdatedBy
		{
			get { return (System.String)GetValue((int)VesVisitDocFieldIndex.VsdUpdatedBy, true); }
			set	{ SetValue((int)VesVisitDocFieldIndex.VsdUpdatedBy, value); }
		}

		/// <summary> The VsdUpdatedOn property of the Entity VesVisitDoc<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesVisitDoc"."VSD_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> VsdUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesVisitDocFieldIndex.VsdUpdatedOn, false); }
			set	{ SetValue((int)VesVisitDocFieldIndex.VsdUpdatedOn, value); }
		}

		/// <summary> The VstId property of the Entity VesVisitDoc<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesVisitDoc"."VST_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VstId
		{
			get { return (System.String)GetValue((int)VesVisitDocFieldIndex.VstId, true); }
			set	{ SetValue((int)VesVisitDocFieldIndex.VstId, value); }
		}


		/// <summary> Gets / sets related entity of type 'InspectionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual InspectionEntity Inspection
		{
			get { return _inspection; }
			set
			{
				// During deserialization the related entity has to be told directly, because the
				// usual property-change path is not active yet.
				if(this.IsDeserializing)
				{
					SetupSyncInspection(value);
					CallSetRelatedEntityDuringDeserialization(value, "VesVisitDoc");
				}
				else
				{
					if(value==null)
					{
						// A change notification is raised only if an inspection was actually set
						// before. Clearing an already empty link stays silent.
						bool raisePropertyChanged = (_inspection !=null);
						DesetupSyncInspection(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Inspection");
						}
					}
					else
					{
						if(_inspection!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "VesVisitDoc");
							SetupSyncInspection(value);
						}
					}
				}
			}
		}
		

		/// <summary>Gets the type of the hierarchy this entity is in. This property can be used when using hierarchies in inheritance scenario's to determine what kind of hierarchy this entity is in. This property will return a value out of the enum InheritanceHierarchyType.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary> Returns true if this entity is a subtype, so it has a supertype defined in the project.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of this entity in the form of the context based enum EntityType. This enum value can be used in a switch statement. Using this property
		/// will save you a cast from Enum to EntityType.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.VesVisitDocEntity;} }


		#endregion


		/// <summary>Method which will be called after the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Event which will be raised when code on this entity has altered a value of a property resulting in a change in validation state.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// This starts as false until ValidateThis runs, so a freshly created entity reports itself
		/// as invalid.
		/// </summary>
		private bool _isValid;

        /// <summary>
        /// Gets or sets whether the entity is valid
        /// </summary>
        public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on a real change of state. Setting the same value twice
				// raises nothing.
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
        /// A validation rule consists of the field name the rule applies to and a
        /// function with the validation logic
        /// </summary>
        /// <returns>True if the validation rule(s) have been applied and all data is valid, false if there are data issues</returns>
        public bool ValidateThis()
        {
            // Every rule runs, even after one has failed, so all errors are reported together. A
            // rule returning null or an empty string counts as passing.
            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // The error is set without raising a notification itself, so the property
                    // change is raised explicitly next. That way bound controls refresh even when
                    // the value has not changed.
                    SetEntityFieldError(validationRule.Key, result, false);

                    //have a change to the property but if the passed in value is the same as the entity has already, no property changed event will fire
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // Validity is judged from all recorded field errors. Errors set elsewhere, for example
            // through SetRelatedEntityFieldError, also make the entity invalid, not just the rules
            // run here.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Audit fields are found by name suffix, not by fixed index. Any field ending in
        /// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming such a field so it no
        /// longer ends with one of those suffixes silently stops it being stamped.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved on every call through the service locator. A locator
            // that is not configured, or that has no registration for this service, makes the save
            // fail here.
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var field in Fields.GetFieldNames())
            {
                // Creation fields are stamped only while the entity is new, so a later update
                // never overwrites who created the row or when.
                if (IsNew && field.EndsWith("CreatedBy"))
                {
                    // A null user id leaves the existing value in place rather than blanking it.
                    if(userService.GetCurrentUser().UserId != null )
                        Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                }
                if (IsNew && field.EndsWith("CreatedOn"))
                {
                    // This uses DateTime.Now, local server time, not UTC. Any comparison with
                    // these values has to allow for that.
                    Fields[field].CurrentValue = DateTime.Now;
                }
                // Update fields are stamped on every save, new or not. This entity only has
                // VsdUpdatedBy and VsdUpdatedOn, so only those two change.
                if (field.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When set, the audit fields are not filled in automatically before the entity is saved.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Method called just before the save call is done.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // The base hook runs first, so anything it changes is in place before audit stamping,
            // validation and key generation.
            base.OnBeforeEntitySave();

            // Audit stamping comes before validation, so rules that read the audit fields see the
            // values that are about to be saved.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // A failed validation throws and aborts the save. The message lists every field error
            // on its own line, and the same errors stay attached to their fields for binding.
            if (!ValidateThis())
            {
                var strErrors = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        strErrors.Append(Environment.NewLine);
                        strErrors.Append(error.Value);
                    }
                }

                throw new ORMEntityValidationException(string.Format("An attempt to save invalid data was identified. Please review the following errors - {0}{1}",
                    Environment.NewLine, strErrors.ToString()), this);
            }

            // Key generation runs only for a new entity with a single string key that is still
            // null. A key the caller has already set is left alone, and composite or non-string
            // keys are never generated here.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows the standard
                            // identifier scheme. If it does not, the key stays null and the save
                            // goes ahead with no key filled in.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string generatedex = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = generatedex;
                            }
                        }
                    }
                }
            }
        }

		#region Class Property Declarations

        /// <summary>
        /// This lets outside code attach an error to a field and notify listeners in one step.
        /// ValidateThis will then report the entity as invalid.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		#endregion

		
		#region Custom Methods
		#endregion
		
		#endregion
		
		#region Included code

		#endregion
	}
}
