using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.ComponentModel;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesparticularAlternateDetail'.<br/><br/></summary>
	[Serializable]
	public class VesparticularAlternateDetailEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private VesparticularEntity _vesparticular;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		#region Class Constructors
		static VesparticularAlternateDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		private readonly Dictionary<string,Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Constructors - Generic

		/// <summary> Initializes a new instance of the <see cref="VesparticularAlternateDetailEntity"/> class.</summary>
		public VesparticularAlternateDetailEntity():base("VesparticularAlternateDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VesparticularAlternateDetailEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesparticularAlternateDetailEntity(IEntityFields2 fields):base("VesparticularAlternateDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="VesparticularAlternateDetailEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VesparticularAlternateDetailEntity</param>
		public VesparticularAlternateDetailEntity(IValidator validator):base("VesparticularAlternateDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="VesparticularAlternateDetailEntity"/> class.</summary>
		/// <param name="vadId">PK value for VesparticularAlternateDetail which data should be fetched into this VesparticularAlternateDetail object</param>
		public VesparticularAlternateDetailEntity(System.String vadId):base("VesparticularAlternateDetailEntity")
		{
			InitClassEmpty(null, null);
			this.VadId = vadId;
		}

		/// <summary> Initializes a new instance of the <see cref="VesparticularAlternateDetailEntity"/> class.</summary>
		/// <param name="vadId">PK value for VesparticularAlternateDetail which data should be fetched into this VesparticularAlternateDetail object</param>
		/// <param name="validator">The custom validator object for this VesparticularAlternateDetailEntity</param>
		public VesparticularAlternateDetailEntity(System.String vadId, IValidator validator):base("VesparticularAlternateDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.VadId = vadId;
		}
		#endregion

		#region Constructors - Deserialization

		/// <summary> Initializes a new instance of the <see cref="VesparticularAlternateDetailEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesparticularAlternateDetailEntity(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			// A new rule dictionary is created here. Deserialization goes through this
			// constructor rather than InitClassEmpty, so OnInitialized, which adds the rules, is
			// called here.
			_validationRules = new Dictionary<string, Func<string>>();
			OnInitialized();
			
			// The related entities are written to the serialization stream only when the
			// optimization is not Fast. This read must use the same condition that GetObjectData
			// uses, or the stream and the reader will disagree.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					// After a related entity is deserialized, the AfterSave handler is attached
					// again, because event subscriptions are not carried across serialization.
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// ----- DO NOT REMOVE this next call. Every entity has to do it to setup its own EntityFieldsObject.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field of this entity is changed.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((VesparticularAlternateDetailFieldIndex)fieldIndex)
			{
				// Changing MlaIdAlternativeNumber directly detaches the PpmAttributeLookup
				// instance, so the navigator cannot contradict the foreign key. The related entity
				// is signalled, but the foreign key is not reset, because the new value must be
				// kept.
				case VesparticularAlternateDetailFieldIndex.MlaIdAlternativeNumber:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				// In the same way, changing PtrId detaches the Vesparticular instance while
				// keeping the new PtrId.
				case VesparticularAlternateDetailFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property with the name passed in to the entity specified.</summary>
		/// <param name="propertyName">Name of the property where entity is referenced as.</param>
		/// <param name="entity">the entity to set as the related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations this entity has for the field passed in, so it has a relation in which it supposes the field passed in is mapped onto
		/// a field of this entity. Only override this method if this transformation isn't possible, otherwise it will get the relations for you automatically based
		/// on mapped fields (which works great in 98% of the cases)</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// Unknown field names return an empty collection rather than throwing.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations=new RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					relations.Add(VesparticularAlternateDetailEntity.Relations.PpmAttributeLookupEntityUsingMlaIdAlternativeNumber);
					break;
				case "Vesparticular":
					relations.Add(VesparticularAlternateDetailEntity.Relations.VesparticularEntityUsingPtrId);
					break;
				default:
					break;
			}
			
			return relations;
		}

		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int contained = 0;
			if(propertyName != null)
			{
				return base.CheckOneWayRelations(propertyName);
			}
			return contained > 0 || base.CheckOneWayRelations(null);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which has to be used to set the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities referenced by this entity (so entities this entity depends on/ uses).</summary>
		/// <returns>List with referenced entities by this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity (so entities depending on/ using this entity).</summary>
		/// <returns>List with referencing entities by this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both many-to-one parents are returned here, for use during recursive save ordering.
			// Null navigators are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity (so 1:n and m:n related entities).</summary>
		/// <returns>List with 1:n and m:n related entities objects.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		#region Custom Property Hashtable Setup

		/// <summary>Serializes this entity using the custom serialization logic specified.</summary>
		/// <param name="info">The serialization info object to add values to.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written only when this entity is not marked for deletion. A
				// deleted entity is serialized without its navigators, and on the receiving side
				// they come back as null.
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Gets an array of all relations. Useful for relation merging in TargetPerEntity entities
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesparticularAlternateDetailRelations().GetAllRelations();
		}

		/// <summary>Gets the bucket with relation information for the navigators of this entity</summary>
		/// <returns>Filled bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket	= new RelationPredicateBucket();

			// The bucket filters PpmAttributeLookup on MlaId equal to this entity's
			// MlaIdAlternativeNumber. With a null foreign key, the comparison is against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, MlaIdAlternativeNumber));
			return bucket;
		}

		/// <summary>Gets the bucket with relation information for the navigators of this entity</summary>
		/// <returns>Filled bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket	= new RelationPredicateBucket();

			// The bucket filters Vesparticular on PtrId equal to this entity's PtrId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, PtrId));
			return bucket;
		}
		
		/// <summary> Creates a new EntityFactory for the entity type this entity is in.</summary>
		/// <returns>EntityFactory for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesparticularAlternateDetailEntityFactory));
		}

		/// <summary> This method will add member entity collections as added entity collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the queue of member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has member entity collections with filled collections.</summary>
		/// <returns>true if this entity has filled collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return  false || 
				base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The entity collections queue.</param>
		/// <param name="requiredQueue">The required queue, which controls if a collection is required or optional, it will contain
		/// exact the same amount of Boolean items as collectionsQueue.</param>
		/// <remarks>collectionsQueue and requiredQueue should both be empty when this entity calls this method.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, 
			Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> Returns the collection of instantiated related entities.</summary>
		/// <returns>A Dictionary instance holding all instantiated related entities, keyed by the name of the navigator property.</returns>
		protected override Dictionary<String, object> GetRelatedData()
		{
			Dictionary<String, object> toReturn = new Dictionary<String, object>();
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("Vesparticular", _vesparticular);
			return toReturn;
		}
		#endregion


		#region Custom Entity Initialization
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
            OnInitClassMembersComplete();
		}
		#endregion
		#region Custom Property Hashtable Setup
		/// <summary>
		/// Runs once from the static constructor. Every field gets its own empty property
		/// dictionary, and the entity-level dictionary is also left empty. The keys must match the
		/// field names exactly.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdAlternativeNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VadCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VadCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VadDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VadDetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VadUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VadUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion


		#region Custom Entity Event Code
		/// <summary>Fires the SetupDeSyncMirroredPropertyInformationForRelatedEntity information for the property passed in.</summary>
		/// <param name="signalRelatedEntity">if set to true [signal related entity].</param>
		/// <param name="resetFKFields">if set to true [reset fk fields].</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticVesparticularAlternateDetailRelations.PpmAttributeLookupEntityUsingMlaIdAlternativeNumberStatic, true, signalRelatedEntity, "VesparticularAlternateDetails", resetFKFields, new int[] { (int)VesparticularAlternateDetailFieldIndex.MlaIdAlternativeNumber } );		
			// The field is cleared only after the base call, because that call needs the old
			// instance in order to unhook OnPpmAttributeLookupPropertyChanged.
			_ppmAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// Returns early when the same instance is assigned again. This avoids detaching the
			// entity and attaching it again, which would reset the foreign key and then set it
			// again.
			if(_ppmAttributeLookup==relatedEntity)
			{
				return;
			}
			// Sync the content of relatedEntity into the mirrored fields of this entity, if the FKs are different and the field is actually mirrored
			DesetupSyncPpmAttributeLookup(true, true);
			// The previous entity is desynced first, with its foreign key fields reset. Only then
			// is the new entity stored and synced, so the entity never holds two related instances
			// at once.
			_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticVesparticularAlternateDetailRelations.PpmAttributeLookupEntityUsingMlaIdAlternativeNumberStatic, true, new string[] {  } );
		}

		/// <summary> Event handler for the SyncEnumPropertyMirrorPropertyChanged member variable.</summary>
		/// <param name="sender">Method caller object.</param>
		/// <param name="e">Arguments of the method who raised this event notify call.</param>
		private void OnPpmAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
            {
                default:
					break;
            }
		}

		/// <summary>Fires the SetupDeSyncMirroredPropertyInformationForRelatedEntity information for the property passed in.</summary>
		/// <param name="signalRelatedEntity">if set to true [signal related entity].</param>
		/// <param name="resetFKFields">if set to true [reset fk fields].</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", StaticVesparticularAlternateDetailRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "VesparticularAlternateDetails", resetFKFields, new int[] { (int)VesparticularAlternateDetailFieldIndex.PtrId } );		
			_vesparticular = null;
		}
				
		/// <summary> setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular==relatedEntity)
			{
				return;
			}
			// Sync the content of relatedEntity into the mirrored fields of this entity, if the FKs are different and the field is actually mirrored
			DesetupSyncVesparticular(true, true);
			_vesparticular = (VesparticularEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", StaticVesparticularAlternateDetailRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
		}

		/// <summary> Event handler for the SyncEnumPropertyMirrorPropertyChanged member variable.</summary>
		/// <param name="sender">Method caller object.</param>
		/// <param name="e">Arguments of the method who raised this event notify call.</param>
		private void OnVesparticularPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
            {
                default:
					break;
            }
		}
			
		/// <summary>
		/// Fields must be assigned before InitClassMembers and OnInitialized run, because the
		/// validation rules and dependency injection read them. A null fields argument creates a
		/// fresh field set.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}
		#endregion

        #region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesparticularAlternateDetailRelations Relations
		{
			// Each access builds a new relations object, so callers should not rely on reference
			// identity.
			get { return new VesparticularAlternateDetailRelations(); }
		}

        /// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary> Return a new prefetch path element for prefetching MlaIdAlternativeNumber
		///</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			// Index 0 is valid because GetRelationsForField always adds exactly one relation for
			// "PpmAttributeLookup". Renaming that case would leave the collection empty and make
			// this getter throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularAlternateDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		///<summary> Return a new prefetch path element for prefetching PtrId
		///</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			// Index 0 is valid because GetRelationsForField always adds one relation for
			// "Vesparticular".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularAlternateDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]		
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesparticularAlternateDetailEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Contains the custom properties for the fields of this entity (instance).</summary>
		[Browsable(false), XmlIgnore]		
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesparticularAlternateDetailEntity.FieldsCustomProperties;}
		}

		/// <summary> The MlaIdAlternativeNumber property of the Entity VesparticularAlternateDetail<br/><br/></summary>
		public virtual System.String MlaIdAlternativeNumber
		{
			get { return (System.String)GetValue((int)VesparticularAlternateDetailFieldIndex.MlaIdAlternativeNumber, true); }
			set	{ SetValue((int)VesparticularAlternateDetailFieldIndex.MlaIdAlternativeNumber, value); }
		}
		/// <summary> The PtrId property of the Entity VesparticularAlternateDetail<br/><br/></summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)VesparticularAlternateDetailFieldIndex.PtrId, true); }
			set	{ SetValue((int)VesparticularAlternateDetailFieldIndex.PtrId, value); }
		}
		/// <summary> The Rowguid property of the Entity VesparticularAlternateDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesparticularAlternateDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesparticularAlternateDetailFieldIndex.Rowguid, value); }
		}
		/// <summary> The VadCreatedBy property of the Entity VesparticularAlternateDetail<br/><br/></summary>
		public virtual System.String VadCreatedBy
		{
			get { return (System.String)GetValue((int)VesparticularAlternateDetailFieldIndex.VadCreatedBy, true); }
			set	{ SetValue((int)VesparticularAlternateDetailFieldIndex.VadCreatedBy, value); }
		}
		/// <summary> The VadCreatedOn property of the Entity VesparticularAlternateDetail<br/><br/></summary>
		public virtual System.DateTime VadCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesparticularAlternateDetailFieldIndex.VadCreatedOn, true); }
			set	{ SetValue((int)VesparticularAlternateDetailFieldIndex.VadCreatedOn, value); }
		}
		/// <summary> The VadDeleted property of the Entity VesparticularAlternateDetail<br/><br/></summary>
		public virtual System.Boolean VadDeleted
		{
			get { return (System.Boolean)GetValue((int)VesparticularAlternateDetailFieldIndex.VadDeleted, true); }
			set	{ SetValue((int)VesparticularAlternateDetailFieldIndex.VadDeleted, value); }
		}
		/// <summary> The VadDetails property of the Entity VesparticularAlternateDetail<br/><br/></summary>
		public virtual System.String VadDetails
		{
			get { return (System.String)GetValue((int)VesparticularAlternateDetailFieldIndex.VadDetails, true); }
			set	{ SetValue((int)VesparticularAlternateDetailFieldIndex.VadDetails, value); }
		}
		/// <summary> The VadId property of the Entity VesparticularAlternateDetail<br/><br/></summary>
		public virtual System.String VadId
		{
			get { return (System.String)GetValue((int)VesparticularAlternateDetailFieldIndex.VadId, true); }
			set	{ SetValue((int)VesparticularAlternateDetailFieldIndex.VadId, value); }
		}
		/// <summary> The VadUpdatedBy property of the Entity VesparticularAlternateDetail<br/><br/></summary>
		public virtual System.String VadUpdatedBy
		{
			get { return (System.String)GetValue((int)VesparticularAlternateDetailFieldIndex.VadUpdatedBy, true); }
			set	{ SetValue((int)VesparticularAlternateDetailFieldIndex.VadUpdatedBy, value); }
		}
		/// <summary> The VadUpdatedOn property of the Entity VesparticularAlternateDetail<br/><br/></summary>
		public virtual System.DateTime VadUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesparticularAlternateDetailFieldIndex.VadUpdatedOn, true); }
			set	{ SetValue((int)VesparticularAlternateDetailFieldIndex.VadUpdatedOn, value); }
		}
		/// <summary> The VesId property of the Entity VesparticularAlternateDetail<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesparticularAlternateDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)VesparticularAlternateDetailFieldIndex.VesId, value); }
		}
        /// <summary> Gets / sets the related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity was set for this property, null / Nothing is returned. Can also return null if the entity was fetched but the related entity was not available (the FK was NULL).</summary>
		[Browsable(false)]
        public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set
			{
				// While deserializing, the navigator is synced directly instead of through
				// SetSingleRelatedEntityNavigator, which avoids notifying the related side during
				// reconstruction.
				if(base.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "VesparticularAlternateDetails", "PpmAttributeLookup", _ppmAttributeLookup, true);
				}
			}
		}
		/// <summary> Gets / sets the related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier. If no related entity was set for this property, null / Nothing is returned. Can also return null if the entity was fetched but the related entity was not available (the FK was NULL).</summary>
		[Browsable(false)]
        public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesparticular(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "VesparticularAlternateDetails", "Vesparticular", _vesparticular, true);
				}
			}
		}
		/// <summary> Returns the InheritanceHierarchyType value for this instance. The value of this property controls how the inheritance hierarchy is saved. For more information about the value this property returns, see InheritanceHierarchyType.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary> Returns the IsSubType value for this instance. If the return value is true, IsInHierarchyOfType doesn't indicate an
		/// inheritance relation with another Entity class. Use this property to determine more specifically whether an entity class is a
		/// subtype in an inheritance structure or not.</summary>
		protected override Boolean LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary> Returns the Type of this instance, as the real type, not as the value from the Type enum.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularAlternateDetailEntity; } 
		}
		
        /// <summary>
        /// The rules are added after base initialization. Each lambda reads the current property
        /// value when it runs, not when it is added. Keys must be unique, because a second Add with
        /// the same key throws. The dictionary is per instance and InitClassEmpty calls this method
        /// once per constructor, so the same key is never added twice.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
			_validationRules.Add("MlaIdAlternativeNumber", () =>
			{
				// Null, empty and whitespace-only values all fail this rule. A value of "  " is
				// rejected the same way as null.
				return string.IsNullOrWhiteSpace(MlaIdAlternativeNumber) ? "MlaIdAlternativeNumber is required." : null;
            });
		   _validationRules.Add("PtrId", () =>
			{
				return string.IsNullOrWhiteSpace(PtrId) ? "PtrId is required." : null;
            });
		   _validationRules.Add("VadDetails", () =>
			{
				return string.IsNullOrWhiteSpace(VadDetails) ? "VadDetails is required." : null;
            });
		   _validationRules.Add("VesId", () =>
			{
				return string.IsNullOrWhiteSpace(VesId) ? "VesId is required." : null;
            });
        }
		#endregion

		#region Custom IEntity Properties

		public event EventHandler ValidationChanged;

		/// <summary>
		/// ValidationChanged is raised only when the value actually flips. Setting the same value
		/// again raises nothing.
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
					if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		#endregion

		#region Custom IEntity Methods

		/// <summary>
		/// Runs every rule in _validationRules and records a field error for each rule that returns
		/// a message, and clears the field error of each rule that passes. Validity is then read
		/// from the whole error dictionary, so an error set through SetRelatedEntityFieldError on a
		/// field without a rule keeps the entity invalid until it is cleared.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var item in _validationRules)
			{
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The message is stored against the rule key, which is also the property name.
					// OnPropertyChanged is then raised for that key so bound views re-read the
					// field error.
					this.SetEntityFieldError(item.Key, result, false);
					this.OnPropertyChanged(item.Key);
				}
				else
				{
					this.SetEntityFieldError(item.Key, string.Empty, false);
					this.OnPropertyChanged(item.Key);
				}
			}
			// A null dictionary or an empty dictionary means the entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		#region Audit Fields
		private bool _isValid;

		/// <summary>
		/// Fields are stamped by name suffix, so any field whose name ends in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is affected. The Created fields are set only while the entity is
		/// new. The Updated fields are set on every save. For a new entity both pairs get the same
		/// user and nearly the same local time.
		/// </summary>
		private void SetAuditFields()
		{
            // The user service is resolved through the service locator. If no IContextUserService
            // is registered, the save fails here.
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldname in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// The user id is written only when it is not null. With a null id, the
					// existing CreatedBy value is left unchanged.
					if (fieldname.EndsWith("CreatedBy") && userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
					}

					if (fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now stores the local server time, not UTC.
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				if (fieldname.EndsWith("UpdatedBy") && userService.GetCurrentUser().UserId != null)
				{
					Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When this is set to true, the audit fields are left exactly as the caller set them.
		/// Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

        #region Entity Overrided Events

        /// <summary>
        /// Perform custom operations to the Entity
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			// Any failing rule aborts the save by throwing, before a key is generated. A new
			// record that is invalid therefore never gets an identifier from the key service.
			if (!ValidateThis())
			{
				// Each error message is placed on its own line after the fixed heading. For
				// example, an empty PtrId and an empty VesId produce the heading followed by
				// "PtrId is required." and "VesId is required." on separate lines.
				var combinedErrors = new StringBuilder();
				// The dictionary of per-field errors can be null when no error was ever recorded.
				// ValidateThis treats a null dictionary as valid, so this check keeps the loop
				// from dereferencing null.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<String, String> error in this.DataErrorInfoErrorsPerField)
					{
						combinedErrors.Append(Environment.NewLine);
						combinedErrors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + combinedErrors.ToString(), this);
			}

			if (this.IsNew)
			{
				// A key is generated only for a new entity with exactly one string primary key
				// field that is still null. A key the caller assigned, for example through the
				// vadId constructor, is never overwritten. An empty string counts as a value, so
				// no key is generated for it.
				if (this.PrimaryKeyFields.Count == 1 &&
					this.PrimaryKeyFields[0].DataType == typeof(String) &&
					this.PrimaryKeyFields[0].CurrentValue == null)
				{
					IPrimaryKeyGenerator pkService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					// The key service decides whether this entity uses the standard identifier
					// scheme. If it answers false, the key stays null and the save proceeds with
					// no key generated here.
					if (pkService.IsEvraToStandardIdentifier(this))
					{
						string identifier = pkService.GeneratePrimaryKey(this);
						this.PrimaryKeyFields[0].CurrentValue = identifier;
					}
				}
			}
		}
		
		/// <summary> Sets the related entity field error.</summary>
		/// <param name="fieldname">The field whose error is to be set.</param>
		/// <param name="result">Result of the validation.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets a caller attach an error from outside, for example from a related entity check.
			// Validity is recalculated only at the next ValidateThis call.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

        #endregion
        public static class MemberNames
        {
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name Vesparticular</summary>
			public static readonly string Vesparticular = "Vesparticular";
        }
	}
}
