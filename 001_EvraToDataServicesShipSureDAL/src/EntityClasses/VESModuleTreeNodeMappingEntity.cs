using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VESModuleTreeNodeMapping'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VESModuleTreeNodeMappingEntity : CommonEntityBase
	{
		private VesselAttributeLookupEntity _vesselAttributeLookupCategory;
		private VesselAttributeLookupEntity _vesselAttributeLookupMappingSource;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		#region Class Member Declarations

		private bool _isValid;

		#endregion

		/// <summary>
		/// Rule keys are field names. The key is both where ValidateThis stores an error and the
		/// property it raises PropertyChanged for, so a key should match a real field name.
		/// </summary>
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string,Func<string>>();

		#region Statics
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static VESModuleTreeNodeMappingEntity()
		{
			// Runs once per type, before any instance exists, so the static property dictionaries
			// are never null when read.
			SetupCustomPropertyHashtables();
		}
		#endregion


		/// <summary> CTor</summary>
		public VESModuleTreeNodeMappingEntity():base("VESModuleTreeNodeMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property. Already typed as the IEntityFields2 is the interface of the typed fields object for this entity. Can be null, in which case an empty fields object is created.</param>
		public VESModuleTreeNodeMappingEntity(IEntityFields2 fields):base("VESModuleTreeNodeMappingEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VESModuleTreeNodeMappingEntity</param>
		public VESModuleTreeNodeMappingEntity(IValidator validator):base("VESModuleTreeNodeMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
		

		/// <summary> CTor</summary>
		/// <param name="vmtId">PK value for VESModuleTreeNodeMapping which data should be fetched into this VESModuleTreeNodeMapping object</param>
		public VESModuleTreeNodeMappingEntity(System.String vmtId):base("VESModuleTreeNodeMappingEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after the empty initialization, so the entity is still new with
			// only VmtId set. Because the key is not null, no key is generated on save.
			this.VmtId = vmtId;
		}

		/// <summary> CTor</summary>
		/// <param name="vmtId">PK value for VESModuleTreeNodeMapping which data should be fetched into this VESModuleTreeNodeMapping object</param>
		/// <param name="validator">The custom validator object for this VESModuleTreeNodeMappingEntity</param>
		public VESModuleTreeNodeMappingEntity(System.String vmtId, IValidator validator):base("VESModuleTreeNodeMappingEntity")
		{
			InitClassEmpty(validator, null);
			// The validator is set before the key is assigned, so any validation triggered by
			// setting VmtId already has it.
			this.VmtId = vmtId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VESModuleTreeNodeMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is re-created here so a deserialized instance starts with no
			// validation rules of its own.
			_validationRules = new Dictionary<string,Func<string>>();
			// With fast serialization the related lookups are neither written nor read here, so
			// the entity comes back without them.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselAttributeLookupCategory = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookupCategory", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookupCategory!=null)
				{
					// Re-attaches the AfterSave handler that deserialization does not carry over,
					// so saving the related lookup still notifies this entity.
					_vesselAttributeLookupCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookupMappingSource = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookupMappingSource", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookupMappingSource!=null)
				{
					_vesselAttributeLookupMappingSource.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs only in the non-fast path, after both related references have been
				// restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value is set to null.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field is set to null, only the cached related reference is dropped. The
			// FK value the caller set is kept, which is why resetFKFields is false.
			switch((VESModuleTreeNodeMappingFieldIndex)fieldIndex)
			{
				case VESModuleTreeNodeMappingFieldIndex.VlkIdCategory:
					DesetupSyncVesselAttributeLookupCategory(true, false);
				
					break;
				case VESModuleTreeNodeMappingFieldIndex.VlkIdMappingSource:
					DesetupSyncVesselAttributeLookupMappingSource(true, false);
				
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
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
				case "VesselAttributeLookupCategory":
					this.VesselAttributeLookupCategory = (VesselAttributeLookupEntity)entity;
					break;
				case "VesselAttributeLookupMappingSource":
					this.VesselAttributeLookupMappingSource = (VesselAttributeLookupEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations this entity has for a particular fieldname. Is a template set method which is used by GetRelation() and GetRelationsForField() methods of this entity. Does not do any authorization, this has to be done by the caller.</summary>
		/// <param name="fieldName">Name of the field for which fieldname we have to retrieve the relation objects.</param>
		/// <returns>RelationCollection with the relations collected or an empty collection if no relations are found.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for a particular fieldname. Is used by the a static FieldName based prefetch path GetRelationsForField() methods.</summary>
		/// <param name="fieldName">Name of the field for which fieldname we have to retrieve the relation objects.</param>
		/// <returns>RelationCollection with the relations collected or an empty collection if no relations are found.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name returns an empty collection, not an error.
			switch (fieldName)
			{
				case "VesselAttributeLookupCategory":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdCategory);
					break;
				case "VesselAttributeLookupMappingSource":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdMappingSource);
					break;
			}

			return toReturn;
		}


		/// <summary>Determines whether the specified related entity has to be deserialized after this entity.</summary>
		/// <param name="propertyName">the name of the property which is related to this entity</param>
		/// <returns>true if the entity has to be deserialized after the<br/>related entity, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			
			switch(propertyName)
			{
				// This entity declares no one-way relations of its own, so the null case defers
				// entirely to the base class.
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field according to which the relation is mapped.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselAttributeLookupCategory":
					SetupSyncVesselAttributeLookupCategory(relatedEntity);
					break;
				case "VesselAttributeLookupMappingSource":
					SetupSyncVesselAttributeLookupMappingSource(relatedEntity);
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field according to which the relation is mapped.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselAttributeLookupCategory":
					// Here the related side asked to break the link, so it is not signalled back
					// (false), and the FK field is reset (true).
					DesetupSyncVesselAttributeLookupCategory(false, true);
					break;
				case "VesselAttributeLookupMappingSource":
					DesetupSyncVesselAttributeLookupMappingSource(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of all entities this entity has a one-way relation with, and which have to be serialized AFTER this entity. Both PK and FK side of the relation is considered.</summary>
		/// <returns> collection with 0 or more IEntity2 objects, referenced by this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of all entities this entity has a one-way relation with, and which have to be serialized BEFORE this entity. Both PK and FK side of the relation is considered.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both lookups are serialized before this entity, since it holds their keys. A null
			// link is simply left out, so the list holds zero, one or two entries.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vesselAttributeLookupCategory!=null)
			{
				toReturn.Add(_vesselAttributeLookupCategory);
			}
			if(_vesselAttributeLookupMappingSource!=null)
			{
				toReturn.Add(_vesselAttributeLookupMappingSource);
			}

			return toReturn;
		}


		/// <summary>Gets a collection of all collections this entity has a one-way relation with. Each entity in those collections have to be serialized BEFORE this entity. Both PK and FK side of the relation is considered.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		#region Custom ISerializable routine

		/// <summary>Method which is called by .NET Framework when the object is serialized. </summary>
		/// <remarks>Called by .NET Framework during serialization. </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must mirror the deserialization constructor: the same keys, written under the same
			// optimization check, or reading them back fails.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null for its related lookups, so it
				// does not drag them along.
				info.AddValue("_vesselAttributeLookupCategory", (!this.MarkedForDeletion?_vesselAttributeLookupCategory:null));
				info.AddValue("_vesselAttributeLookupMappingSource", (!this.MarkedForDeletion?_vesselAttributeLookupMappingSource:null));
			}

			base.GetObjectData(info, context);
		}
		#endregion


		/// <summary>Gets all IEntityRelations this entity type has</summary>
		/// <returns>IEntityRelations this entity type has</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VESModuleTreeNodeMappingRelations().GetAllRelations();
		}

		/// <summary>Gets the IRelation object which represents the relation with the related entity VesselAttributeLookup using the relation between them.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookupCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current VlkIdCategory value. A null value makes the
			// filter compare against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, VlkIdCategory));
			return bucket;
		}

		/// <summary>Gets the IRelation object which represents the relation with the related entity VesselAttributeLookup using the relation between them.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookupMappingSource()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current VlkIdMappingSource value. A null value makes
			// the filter compare against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, VlkIdMappingSource));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is bound to this entity.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VESModuleTreeNodeMappingEntityFactory));
		}
				
		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets from member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections. Only member collections which are always fetched in a fetch action are considered. </summary>
		/// <returns> true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">RequiredQueue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> Gets the a Dictionary filled with all related data required by generated templates which need more complex information than just an enum. This dictionary is generated on demand, when requested by a template.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Both entries are always present, with a null value when the link is not set.
			toReturn.Add("VesselAttributeLookupCategory", _vesselAttributeLookupCategory);
			toReturn.Add("VesselAttributeLookupMappingSource", _vesselAttributeLookupMappingSource);
			
			return toReturn;
		}



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field dictionary, so lookups by any field name in
			// FieldsCustomProperties succeed rather than throw.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdMappingSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmtIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmtSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmtSubCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmtUpdatedOn", fieldHashtable);
		}		

		/// <summary>Removes the sync logic for member _vesselAttributeLookupCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncVesselAttributeLookupCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK index passed is VlkIdCategory, so resetting FK fields clears only that column
			// and leaves VlkIdMappingSource untouched.
			base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookupCategory, new PropertyChangedEventHandler( OnVesselAttributeLookupCategoryPropertyChanged ), "VesselAttributeLookupCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESModuleTreeNodeMappingRelations.VesselAttributeLookupEntityUsingVlkIdCategoryStatic, true, signalRelatedEntity, "VesmoduleTreeNodeMappingsCategory", resetFKFields, new int[] { (int)VESModuleTreeNodeMappingFieldIndex.VlkIdCategory } );
			_vesselAttributeLookupCategory = null;
		}
		
		/// <summary>setups the sync logic for member _vesselAttributeLookupCategory</summary>
		/// <param name="relatedEntity">Related entity to set as the parent of this entity.</param>
		private void SetupSyncVesselAttributeLookupCategory(IEntityCore relatedEntity)
		{
			// Reference comparison skips the work when the same instance is assigned again.
			// Otherwise the old link is removed, signalling the old lookup and resetting the FK,
			// before the new one is attached.
			if(_vesselAttributeLookupCategory!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookupCategory(true, true);
				_vesselAttributeLookupCategory = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookupCategory, new PropertyChangedEventHandler( OnVesselAttributeLookupCategoryPropertyChanged ), "VesselAttributeLookupCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESModuleTreeNodeMappingRelations.VesselAttributeLookupEntityUsingVlkIdCategoryStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are coming in from the related entity specified through a sync logic object</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnVesselAttributeLookupCategoryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesselAttributeLookupMappingSource</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncVesselAttributeLookupMappingSource(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK index passed is VlkIdMappingSource, so resetting FK fields clears only that
			// column and leaves VlkIdCategory untouched.
			base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookupMappingSource, new PropertyChangedEventHandler( OnVesselAttributeLookupMappingSourcePropertyChanged ), "VesselAttributeLookupMappingSource", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESModuleTreeNodeMappingRelations.VesselAttributeLookupEntityUsingVlkIdMappingSourceStatic, true, signalRelatedEntity, "VesmoduleTreeNodeMappingsMappingSource", resetFKFields, new int[] { (int)VESModuleTreeNodeMappingFieldIndex.VlkIdMappingSource } );
			_vesselAttributeLookupMappingSource = null;
		}
		
		/// <summary>setups the sync logic for member _vesselAttributeLookupMappingSource</summary>
		/// <param name="relatedEntity">Related entity to set as the parent of this entity.</param>
		private void SetupSyncVesselAttributeLookupMappingSource(IEntityCore relatedEntity)
		{
			// Same rule as for the category link: the same instance is ignored, and a different
			// one first unhooks the old lookup and resets VlkIdMappingSource.
			if(_vesselAttributeLookupMappingSource!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookupMappingSource(true, true);
				_vesselAttributeLookupMappingSource = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookupMappingSource, new PropertyChangedEventHandler( OnVesselAttributeLookupMappingSourcePropertyChanged ), "VesselAttributeLookupMappingSource", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVESModuleTreeNodeMappingRelations.VesselAttributeLookupEntityUsingVlkIdMappingSourceStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are coming in from the related entity specified through a sync logic object</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnVesselAttributeLookupMappingSourcePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VESModuleTreeNodeMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// A null fields argument gets a freshly created fields set, so every constructor
			// leaves Fields non-null.
			this.Fields = fields?? CreateFields();
			this.Validator = validator;
			// Members are set up only after Fields and Validator are assigned, so dependency
			// injection and OnInitClassMembersComplete can already use both.
			InitClassMembers();

			OnInitialized();
		}
	
		/// <summary>Returns a new VESModuleTreeNodeMappingRelations object.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VESModuleTreeNodeMappingRelations Relations 
		{
			// A new relations object is built on every access, so there is no shared instance to
			// modify.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VESModuleTreeNodeMappingRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities. If the property is a collection or entity collections are recursive, this object can only be used in 1 prefetch path element
		/// which is part of the prefetch path for a fetch action, as the same instance can't be used in multiple paths.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookupCategory
		{
			get
			{
				// Indexes [0] directly, which relies on GetRelationsForField returning exactly one
				// relation for this name. Each access builds a new element, so it can be used in
				// one prefetch path only.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselAttributeLookupEntityFactory))), 
					(IEntityRelation)GetRelationsForField("VesselAttributeLookupCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESModuleTreeNodeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookupCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities. If the property is a collection or entity collections are recursive, this object can only be used in 1 prefetch path element
		/// which is part of the prefetch path for a fetch action, as the same instance can't be used in multiple paths.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookupMappingSource
		{
			get
			{
				// Same rule as for the category path: exactly one relation is expected at [0], and
				// a fresh element is built on every access.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselAttributeLookupEntityFactory))), 
					(IEntityRelation)GetRelationsForField("VesselAttributeLookupMappingSource")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESModuleTreeNodeMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookupMappingSource", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Gets the custom properties for this type of entity.</summary>
		[Browsable (false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get	{ return CustomProperties; }
		}
		
		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields for this type of entity.</summary>
		[Browsable (false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get	{ return FieldsCustomProperties;}
		}

		/// <summary> The Rowguid property of the Entity VESModuleTreeNodeMapping<br/><br/></summary>
		/// <remarks>Mapped on table field: "VES_MODULE_TREE_NODE_MAPPING"."ROWGUID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VESModuleTreeNodeMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VESModuleTreeNodeMappingFieldIndex.Rowguid, value); }
		}

		/// <summary> The VlkIdCategory property of the Entity VESModuleTreeNodeMapping<br/><br/></summary>
		/// <remarks>Mapped on table field: "VES_MODULE_TREE_NODE_MAPPING"."VLK_ID_CATEGORY"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String VlkIdCategory
		{
			get { return (System.String)GetValue((int)VESModuleTreeNodeMappingFieldIndex.VlkIdCategory, true); }
			set	{ SetValue((int)VESModuleTreeNodeMappingFieldIndex.VlkIdCategory, value); }
		}

		/// <summary> The VlkIdMappingSource property of the Entity VESModuleTreeNodeMapping<br/><br/></summary>
		/// <remarks>Mapped on table field: "VES_MODULE_TREE_NODE_MAPPING"."VLK_ID_MAPPING_SOURCE"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String VlkIdMappingSource
		{
			get { return (System.String)GetValue((int)VESModuleTreeNodeMappingFieldIndex.VlkIdMappingSource, true); }
			set	{ SetValue((int)VESModuleTreeNodeMappingFieldIndex.VlkIdMappingSource, value); }
		}

		/// <summary> The VmtCreatedBy property of the Entity VESModuleTreeNodeMapping<br/><br/></summary>
		/// <remarks>Mapped on table field: "VES_MODULE_TREE_NODE_MAPPING"."VMT_CREATED_BY"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String VmtCreatedBy
		{
			get { return (System.String)GetValue((int)VESModuleTreeNodeMappingFieldIndex.VmtCreatedBy, true); }
			set	{ SetValue((int)VESModuleTreeNodeMappingFieldIndex.VmtCreatedBy, value); }
		}

		/// <summary> The VmtCreatedOn property of the Entity VESModuleTreeNodeMapping<br/><br/></summary>
		/// <remarks>Mapped on table field: "VES_MODULE_TREE_NODE_MAPPING"."VMT_CREATED_ON"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.DateTime VmtCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VESModuleTreeNodeMappingFieldIndex.VmtCreatedOn, true); }
			set	{ SetValue((int)VESModuleTreeNodeMappingFieldIndex.VmtCreatedOn, value); }
		}

		/// <summary> The VmtId property of the Entity VESModuleTreeNodeMapping<br/><br/></summary>
		/// <remarks>Mapped on table field: "VES_MODULE_TREE_NODE_MAPPING"."VMT_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// </remarks>
		public virtual System.String VmtId
		{
			get { return (System.String)GetValue((int)VESModuleTreeNodeMappingFieldIndex.VmtId, true); }
			set	{ SetValue((int)VESModuleTreeNodeMappingFieldIndex.VmtId, value); }
		}

		/// <summary> The VmtIsDeleted property of the Entity VESModuleTreeNodeMapping<br/><br/></summary>
		/// <remarks>Mapped on table field: "VES_MODULE_TREE_NODE_MAPPING"."VMT_IS_DELETED"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Boolean> VmtIsDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VESModuleTreeNodeMappingFieldIndex.VmtIsDeleted, false); }
			set	{ SetValue((int)VESModuleTreeNodeMappingFieldIndex.VmtIsDeleted, value); }
		}

		/// <summary> The VmtSourceId property of the Entity VESModuleTreeNodeMapping<br/><br/></summary>
		/// <remarks>Mapped on table field: "VES_MODULE_TREE_NODE_MAPPING"."VMT_SOURCE_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String VmtSourceId
		{
			get { return (System.String)GetValue((int)VESModuleTreeNodeMappingFieldIndex.VmtSourceId, true); }
			set	{ SetValue((int)VESModuleTreeNodeMappingFieldIndex.VmtSourceId, value); }
		}

		/// <summary> The VmtSubCategory property of the Entity VESModuleTreeNodeMapping<br/><br/></summary>
		/// <remarks>Mapped on table field: "VES_MODULE_TREE_NODE_MAPPING"."VMT_SUB_CATEGORY"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String VmtSubCategory
		{
			get { return (System.String)GetValue((int)VESModuleTreeNodeMappingFieldIndex.VmtSubCategory, true); }
			set	{ SetValue((int)VESModuleTreeNodeMappingFieldIndex.VmtSubCategory, value); }
		}

		/// <summary> The VmtUpdatedBy property of the Entity VESModuleTreeNodeMapping<br/><br/></summary>
		/// <remarks>Mapped on table field: "VES_MODULE_TREE_NODE_MAPPING"."VMT_UPDATED_BY"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.String VmtUpdatedBy
		{
			get { return (System.String)GetValue((int)VESModuleTreeNodeMappingFieldIndex.VmtUpdatedBy, true); }
			set	{ SetValue((int)VESModuleTreeNodeMappingFieldIndex.VmtUpdatedBy, value); }
		}

		/// <summary> The VmtUpdatedOn property of the Entity VESModuleTreeNodeMapping<br/><br/></summary>
		/// <remarks>Mapped on table field: "VES_MODULE_TREE_NODE_MAPPING"."VMT_UPDATED_ON"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.DateTime VmtUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VESModuleTreeNodeMappingFieldIndex.VmtUpdatedOn, true); }
			set	{ SetValue((int)VESModuleTreeNodeMappingFieldIndex.VmtUpdatedOn, value); }
		}
		/// <summary> Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookupCategory
		{
			get { return _vesselAttributeLookupCategory; }
			set	
			{
				// During deserialization the link is attached directly, without the navigator's
				// notification of the related entity, because the related side is still being
				// rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookupCategory(value);
				}
				else
				{
					// The name "VesmoduleTreeNodeMappingsCategory" must match the collection on
					// the lookup side, or the reverse collection is not kept in step.
					SetSingleRelatedEntityNavigator(value, "VesmoduleTreeNodeMappingsCategory", "VesselAttributeLookupCategory", _vesselAttributeLookupCategory, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookupMappingSource
		{
			get { return _vesselAttributeLookupMappingSource; }
			set	
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookupMappingSource(value);
				}
				else
				{
					// The name "VesmoduleTreeNodeMappingsMappingSource" must match the collection
					// on the lookup side. Both links point to the same lookup entity type, so only
					// these names tell the two relations apart.
					SetSingleRelatedEntityNavigator(value, "VesmoduleTreeNodeMappingsMappingSource", "VesselAttributeLookupMappingSource", _vesselAttributeLookupMappingSource, true); 
				}
			}
		}
	
		/// <summary>Returns value of LLBLGenProIsInHierarchyOfType field </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{ 
			get	{ return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets the value of the LLBLGenProIsSubType member. If true, this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType  
		{ 
			get	{ return false;}
		}
		
		/// <summary>Returns the value of the 'discriminator column' of this entity which is used to determine which entity to materialize in an entity hierarchy</summary>
		[Browsable (false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VESModuleTreeNodeMappingEntity; }
		}

		/// <summary>Occurs after this instance is initialized by the base classes of this entity.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Entity Validation

		/// <summary>
		/// Raised when the IsValidEntity flag has changed; typically, this is
		/// raised after validation rules have been executed for this entity.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a flag indicating whether this instance has passed
		/// validation.
		/// </summary>
		public bool IsValidEntity 
		{
			get 
			{
				return _isValid;
			}
			set 
			{
				// ValidationChanged fires only when the flag actually flips. Setting the same
				// value twice raises it once.
				if (_isValid != value) 
				{
					this._isValid = value;
					if (ValidationChanged != null) 
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Executes business rules for this instance.
		/// </summary>
		/// <returns>true if the instance is valid, otherwise false.</returns>
		public bool ValidateThis() 
		{
			// Only adds errors for rules that return a non-empty message; nothing here clears
			// earlier field errors. A rule that now passes does not remove an error it set before.
			foreach (KeyValuePair<string, Func<string>> kvp in _validationRules) 
			{
				string result = kvp.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kvp.Key, result, false);
					OnPropertyChanged(kvp.Key);
				}
			}
			// Validity is judged from all recorded field errors, not just this run's rule results.
			// With no rules registered, the result depends only on errors set elsewhere, for
			// example through SetRelatedEntityFieldError.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		#endregion
		
		#region Automated Auditing
		 /// <summary>
		 /// Audit columns are found by field-name suffix, not by fixed names. Any field ending in
		 /// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a column changes
		 /// whether it is audited.
		 /// </summary>
		 private void SetAuditFields()
		{
			var _contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new, so an update never
				// overwrites the original creator or creation time.
				if (IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// When the current user has no UserId, the CreatedBy field is left as it is
					// rather than cleared. GetCurrentUser is called again for the assignment, so
					// both calls must return the same user.
					if (_contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = _contextUserService.GetCurrentUser().UserId;
					}
				}

				if (IsNew && fieldName.EndsWith("CreatedOn"))
				{
					// DateTime.Now is local server time, not UTC. VmtCreatedOn and VmtUpdatedOn on
					// one new entity can differ by a few ticks because each reads the clock
					// separately.
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Updated fields are stamped on every save, including the first insert, so a new
				// row gets both created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (_contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = _contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Allows developer to modify the object before it is persisted.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Set audit fields automatically
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validate the object and throw if it is invalid
			if (!ValidateThis())
			{
				var buffer = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var messagePair in DataErrorInfoErrorsPerField)
					{
						buffer.Append(Environment.NewLine);
						buffer.Append(messagePair.Value);
					}
				}

				// Validation failure stops the save here, before any key is generated, so a
				// rejected entity keeps a null primary key. Each field error goes on its own line
				// after the fixed message, in the order DataErrorInfoErrorsPerField gives them.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + buffer, this);
			}

			// Set the primary key value if it is a string and it is null

			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// Set the key to a uniqueid if the pk is null
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether it applies. When
							// IsEvraToStandardIdentifier returns false, the key stays null and
							// the save goes ahead without one.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								string generatedValue = generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = generatedValue;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Sets the error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records an error reported by a related entity against this entity's field and raises
			// PropertyChanged so bound views refresh. ValidateThis then counts it, so the next
			// save fails until the error is cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>Member names class.</summary>
		public static class MemberNames
		{
			/// <summary>Member name VesselAttributeLookupCategory</summary>
			public static readonly string VesselAttributeLookupCategory = "VesselAttributeLookupCategory";
			/// <summary>Member name VesselAttributeLookupMappingSource</summary>
			public static readonly string VesselAttributeLookupMappingSource = "VesselAttributeLookupMappingSource";
		}
	}
}
