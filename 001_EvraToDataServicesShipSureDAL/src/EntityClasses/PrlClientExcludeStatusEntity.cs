using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;

using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PrlClientExcludeStatus'.<br/><br/></summary>
	[Serializable]
	public class PrlClientExcludeStatusEntity : CommonEntityBase
	{
		private PRLAttributeLookupEntity _pRLAttributeLookup;
		private PRLClientEntity _pRLClient;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static PrlClientExcludeStatusEntity()
		{
			// Runs once per type, so the custom property dictionaries are shared by all instances
			// and should be treated as read-only.
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public PrlClientExcludeStatusEntity() : base("PrlClientExcludeStatusEntity")
		{
			// With no fields supplied, a fresh field set is created so the entity starts out as
			// new.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new instance will be based on the fields of this object.</param>
		/// <remarks>Used by derived entities and resultset capabilities.</remarks>
		public PrlClientExcludeStatusEntity(IEntityFields2 fields) : base("PrlClientExcludeStatusEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PrlClientExcludeStatusEntity</param>
		public PrlClientExcludeStatusEntity(IValidator validator) : base("PrlClientExcludeStatusEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor - Creates a new entity and sets the primary key fields specified.</summary>
		/// <param name="pesId">PK value for PrlClientExcludeStatus which data should be fetched into this PrlClientExcludeStatus object.</param>
		public PrlClientExcludeStatusEntity(System.String pesId) : base("PrlClientExcludeStatusEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization so it lands in the fields just created; this
			// instance is still new until it is fetched.
			this.PesId = pesId;
		}

		/// <summary> CTor - Creates a new entity, sets the primary key fields specified and injects a validator object.</summary>
		/// <param name="pesId">PK value for PrlClientExcludeStatus which data should be fetched into this PrlClientExcludeStatus object.</param>
		/// <param name="validator">The custom validator object for this PrlClientExcludeStatusEntity</param>
		public PrlClientExcludeStatusEntity(System.String pesId, IValidator validator) : base("PrlClientExcludeStatusEntity")
		{
			InitClassEmpty(validator, null);
			this.PesId = pesId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlClientExcludeStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related entities are read back only when the graph was written without the fast
			// serialization optimization, matching GetObjectData; the two must stay in step or the
			// named values will not be found.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._pRLAttributeLookup = (PRLAttributeLookupEntity)info.GetValue("_pRLAttributeLookup", typeof(PRLAttributeLookupEntity));
				if(_pRLAttributeLookup!=null)
				{
					// Re-attaches the after-save handler that is lost during serialization, so
					// this entity again reacts when the related entity is saved.
					_pRLAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._pRLClient = (PRLClientEntity)info.GetValue("_pRLClient", typeof(PRLClientEntity));
				if(_pRLClient!=null)
				{
					_pRLClient.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				

				// Must run after both related entities are restored so their sync setup can be
				// fixed against the loaded fields.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>This method will perform the switch of the focus (related entity versus field) in the entity fields but only if the current field which is in focus (indicated by fieldIndex) is a foreign key field.
		/// It will switch the focus to the related entity indicated by the passed index. It will unset the related properties related with the old foreign key field.
		/// If fieldIndex does not point to a FK field the method will do nothing</summary>
		/// <param name="fieldIndex">Index of the field which was in focus and is going to be unfocused. If this field is a FK field</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity without resetting
			// the field itself, since the field already holds the new value.
			switch((PrlClientExcludeStatusFieldIndex)fieldIndex)
			{
				case PrlClientExcludeStatusFieldIndex.CliId:
					DesetupSyncPRLClient(true, false);
					break;
				case PrlClientExcludeStatusFieldIndex.PalId:
					DesetupSyncPRLAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Implementation of setRelatedEntityProperty as found in the Entity Base class.</summary>
		/// <param name="propertyName">Name of the NaviProperty to set the value on</param>
		/// <param name="entity">Entity to set as the related entity</param>
		/// <remarks>Don't use this function to set 1:1 relations as the relation is then not set on both entities.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PRLAttributeLookup":
					this.PRLAttributeLookup = (PRLAttributeLookupEntity)entity;
					break;
				case "PRLClient":
					this.PRLClient = (PRLClientEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets all the RelationCollection objects that indicate which entityrelations entity PrlClientExcludeStatusEntity has</summary>
		/// <param name="fieldName">Name of the Field to retrieve the relations for</param>
		/// <returns>All RelationCollections which are pointing from this entity to other entities.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all the RelationCollection objects that indicate which entityrelations entity PrlClientExcludeStatusEntity has</summary>
		/// <param name="fieldName">Name of the Field to retrieve the relations for</param>
		/// <returns>All RelationCollections which are pointing from this entity to other entities.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names return an empty collection rather than throwing.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PRLAttributeLookup":
					toReturn.Add(Relations.PRLAttributeLookupEntityUsingPalId);
					break;
				case "PRLClient":
					toReturn.Add(Relations.PRLClientEntityUsingCliId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>
		/// Checks if the requested oneWayrelation type is excluded from the field focus handling, due to the fact that the relation property is derived
		/// from an concatenated relation e.g. AddressEntity.CityName derives from Address->City. Whenever a new Address is assigned to a OrderEntity# the City related to the
		/// Address isn't synced with the Order and the CityName property isn't synced as well. 
		/// </summary>
		/// <param name="propertyName">Name of the related property to check if it's excluded from the focus handling</param>
		/// <returns>true if it's excluded, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int toReturn=0;
			switch(propertyName)
			{
				default:
					return toReturn > 0 || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the mapping is a 1:1 or m:1, the referenced entity property (the 'one' side) is set.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field for which the related entity is set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PRLAttributeLookup":
					SetupSyncPRLAttributeLookup(relatedEntity);
					break;
				case "PRLClient":
					SetupSyncPRLClient(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the mapping is a 1:1 or m:1 reference, the referenced entity property (the 'one' side) is unset.</summary>
		/// <param name="relatedEntity">Entity set as the related entity of this entity, which has to be unset now.</param>
		/// <param name="fieldName">Name of the field for which the related entity is unset</param>
		/// <param name="signalRelatedEntityManyToOne"> Determines wheter the other entity should react or not regarding referential integrity</param>
		/// <remarks>Will only unset the related entity if the passed entity the same as the one currenly set for that property. If not, the call is swallowed.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PRLAttributeLookup":
					DesetupSyncPRLAttributeLookup(false, true);
					break;
				case "PRLClient":
					DesetupSyncPRLClient(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities that depend on this entity. Dependencies can be both dependent 1:1 or dependent 1:n as well as required m:1</summary>
		/// <returns>List of entities that depend on this entity, and will result in ORM exceptions if not fetched when this entity is saved.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
	
		/// <summary>Gets a list of all entity collections that store entities of which this entity is a subtype</summary>
		/// <returns>List of entities that this entity depends on and will result in ORM exceptions if not saved before saving this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The lookup and client are returned as entities this one depends on, so they are
			// saved before this row and their keys are available for PalId and CliId.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_pRLAttributeLookup!=null)
			{
				toReturn.Add(_pRLAttributeLookup);
			}
			if(_pRLClient!=null)
			{
				toReturn.Add(_pRLClient);
			}
			return toReturn;
		}
	
		/// <summary>Gets a list of all entity collections which store entities which are re-used as references in this entity.</summary>
		/// <returns>List of collections which store related entities that store their PK in this entity, and have to be saved before save for this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>Gets the info object required for proper serialization. Only required for internal serialization logic, don't call yourself.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Entities marked for deletion are serialized without their related entities, so a
				// deserialized deleted entity comes back with both references null.
				info.AddValue("_pRLAttributeLookup", (!this.MarkedForDeletion?_pRLAttributeLookup:null));
				info.AddValue("_pRLClient", (!this.MarkedForDeletion?_pRLClient:null));

				// custom properties
				base.GetObjectData(info, context);
			} 
			else 
			{
				// custom properties
				base.GetObjectData(info, context);
			}
		}


		/// <summary>Gets the list of all relations available for this entity.</summary>
		/// <returns>A list with all relations available for this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PrlClientExcludeStatusRelations().GetAllRelations();
		}
	
		/// <summary>Creates the TypedView relations bucket for this typed view entity with all the relations set as defined in this typed view</summary>
		/// <returns>IRelationPredicateBucket instance with all the relations set as defined in this typed view.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLAttributeLookup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(PRLAttributeLookupFields.PalId == this.PalId);
			return toReturn;
		}

		/// <summary>Creates the TypedView relations bucket for this typed view entity with all the relations set as defined in this typed view</summary>
		/// <returns>IRelationPredicateBucket instance with all the relations set as defined in this typed view.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClient()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(PRLClientFields.CliId == this.CliId);
			return toReturn;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating a new instance of this entity.</summary>
		/// <returns>Ready to use IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrlClientExcludeStatusEntityFactory));
		}


		/// <summary>Adds the member collections to queue.</summary>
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

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#region Custom Entity code
		/// <summary>Gets a dictionary with all the related entities of this entity.</summary>
		/// <returns>Dictionary with key/value where key is the member name and value is the related entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PRLAttributeLookup", _pRLAttributeLookup);
			toReturn.Add("PRLClient", _pRLClient);
			return toReturn;
		}




		#endregion

		#region Included Code

		#endregion
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PesCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PesCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PesIsCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PesUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PesUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			// __LLBLGENPRO_USER_CODE_REGION_START SetupCustomPropertyHashtables
            // __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Removes the sync logic for member _pRLAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The final array lists the foreign key field index that is cleared when resetFKFields
			// is true; the field is cleared before the reference is nulled.
			base.PerformDesetupSyncRelatedEntity( _pRLAttributeLookup, new PropertyChangedEventHandler( OnPRLAttributeLookupPropertyChanged ), "PRLAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlClientExcludeStatusRelations.PRLAttributeLookupEntityUsingPalIdStatic, true, signalRelatedEntity, "PrlClientExcludeStatuses", resetFKFields, new int[] { (int)PrlClientExcludeStatusFieldIndex.PalId } );		
			_pRLAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _pRLAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op; otherwise the old entity is detached
			// and signalled first so it drops this entity from its PrlClientExcludeStatuses
			// collection.
			if(_pRLAttributeLookup!=relatedEntity)
			{		
				// Desync the current first
				DesetupSyncPRLAttributeLookup(true, true);
				_pRLAttributeLookup = (PRLAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pRLAttributeLookup, new PropertyChangedEventHandler( OnPRLAttributeLookupPropertyChanged ), "PRLAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlClientExcludeStatusRelations.PRLAttributeLookupEntityUsingPalIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity. If the notification indicates a sync-relevant property, the FK field pointing to the related entity is updated.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnPRLAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Removes the sync logic for member _pRLClient</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLClient(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLClient, new PropertyChangedEventHandler( OnPRLClientPropertyChanged ), "PRLClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlClientExcludeStatusRelations.PRLClientEntityUsingCliIdStatic, true, signalRelatedEntity, "PrlClientExcludeStatuses", resetFKFields, new int[] { (int)PrlClientExcludeStatusFieldIndex.CliId } );		
			_pRLClient = null;
		}

		/// <summary>setups the sync logic for member _pRLClient</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLClient(IEntityCore relatedEntity)
		{
			// Same rule as for the attribute lookup: detach the previous client first, and do
			// nothing when the same instance is set again.
			if(_pRLClient!=relatedEntity)
			{		
				// Desync the current first
				DesetupSyncPRLClient(true, true);
				_pRLClient = (PRLClientEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pRLClient, new PropertyChangedEventHandler( OnPRLClientPropertyChanged ), "PRLClient", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlClientExcludeStatusRelations.PRLClientEntityUsingCliIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity. If the notification indicates a sync-relevant property, the FK field pointing to the related entity is updated.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnPRLClientPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validatorToUse">The validator to use.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validatorToUse, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given, with no copy made here; only a null argument
			// creates new fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validatorToUse;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClass

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static PrlClientExcludeStatusRelations Relations
		{
			// A new relations object is built on every access, so callers do not share state
			// through it.
			get	{ return new PrlClientExcludeStatusRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPRLAttributeLookup
		{
			// Index 0 is valid because GetRelationsForField always adds exactly one relation for
			// this name; renaming the case there would make this throw.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLAttributeLookupEntityFactory))),	(IEntityRelation)GetRelationsForField("PRLAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlClientExcludeStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, 0, null, null, null, null, "PRLAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PRLClient' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPRLClient
		{
			// Index 0 relies on the single relation added for "PRLClient" in GetRelationsForField.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientEntityFactory))),	(IEntityRelation)GetRelationsForField("PRLClient")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlClientExcludeStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientEntity, 0, null, null, null, null, "PRLClient", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The CliId property of the Entity PrlClientExcludeStatus</summary>
		public virtual System.String CliId
		{
			get { return (System.String)GetValue((int)PrlClientExcludeStatusFieldIndex.CliId, true); }
			set	{ SetValue((int)PrlClientExcludeStatusFieldIndex.CliId, value); }
		}

		/// <summary> The PalId property of the Entity PrlClientExcludeStatus</summary>
		public virtual System.String PalId
		{
			get { return (System.String)GetValue((int)PrlClientExcludeStatusFieldIndex.PalId, true); }
			set	{ SetValue((int)PrlClientExcludeStatusFieldIndex.PalId, value); }
		}

		/// <summary> The PesCreatedBy property of the Entity PrlClientExcludeStatus</summary>
		public virtual System.String PesCreatedBy
		{
			get { return (System.String)GetValue((int)PrlClientExcludeStatusFieldIndex.PesCreatedBy, true); }
			set	{ SetValue((int)PrlClientExcludeStatusFieldIndex.PesCreatedBy, value); }
		}

		/// <summary> The PesCreatedOn property of the Entity PrlClientExcludeStatus</summary>
		public virtual Nullable<System.DateTime> PesCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PrlClientExcludeStatusFieldIndex.PesCreatedOn, false); }
			set	{ SetValue((int)PrlClientExcludeStatusFieldIndex.PesCreatedOn, value); }
		}

		/// <summary> The PesId property of the Entity PrlClientExcludeStatus</summary>
		public virtual System.String PesId
		{
			get { return (System.String)GetValue((int)PrlClientExcludeStatusFieldIndex.PesId, true); }
			set	{ SetValue((int)PrlClientExcludeStatusFieldIndex.PesId, value); }
		}

		/// <summary> The PesIsCancelled property of the Entity PrlClientExcludeStatus</summary>
		public virtual Nullable<System.Boolean> PesIsCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PrlClientExcludeStatusFieldIndex.PesIsCancelled, false); }
			set	{ SetValue((int)PrlClientExcludeStatusFieldIndex.PesIsCancelled, value); }
		}

		/// <summary> The PesUpdatedBy property of the Entity PrlClientExcludeStatus</summary>
		public virtual System.String PesUpdatedBy
		{
			get { return (System.String)GetValue((int)PrlClientExcludeStatusFieldIndex.PesUpdatedBy, true); }
			set	{ SetValue((int)PrlClientExcludeStatusFieldIndex.PesUpdatedBy, value); }
		}

		/// <summary> The PesUpdatedOn property of the Entity PrlClientExcludeStatus</summary>
		public virtual Nullable<System.DateTime> PesUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PrlClientExcludeStatusFieldIndex.PesUpdatedOn, false); }
			set	{ SetValue((int)PrlClientExcludeStatusFieldIndex.PesUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity PrlClientExcludeStatus</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PrlClientExcludeStatusFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrlClientExcludeStatusFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'PRLAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PRLAttributeLookupEntity PRLAttributeLookup
		{
			get	{ return _pRLAttributeLookup; }
			set
			{
				// During deserialization the sync is set up directly, skipping the navigator logic
				// that would notify the other side before both graphs are fully loaded.
				if(this.IsDeserializing)
				{
					SetupSyncPRLAttributeLookup(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step, so assigning
					// here also updates the related entity's PrlClientExcludeStatuses collection
					// and the PalId field.
					SetSingleRelatedEntityNavigator(value, "PrlClientExcludeStatuses", "PRLAttributeLookup", _pRLAttributeLookup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PRLClientEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PRLClientEntity PRLClient
		{
			get	{ return _pRLClient; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPRLClient(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PrlClientExcludeStatuses", "PRLClient", _pRLClient, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlClientExcludeStatusEntity; }
		}

		#endregion

		/// <summary>Method which will be called after the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Properties

		#endregion
		#region included code

        public event EventHandler ValidationChanged;

        private bool _isValid;

        /// <summary>
        /// Setting the same value again raises nothing; ValidationChanged fires only when validity
        /// actually flips.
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
        /// Runs every registered rule, records each non-empty message as a field error and raises a
        /// property change for that field. Rules returning null or empty add nothing but never
        /// clear an earlier error, so validity depends on all errors currently held, not only on
        /// this run.
        /// </summary>
        public bool ValidateThis()
        {
            // The rule dictionary is created empty per instance and this class adds no rules, so
            // unless rules are added elsewhere the outcome rests only on errors already set, for
            // example through SetRelatedEntityFieldError.
            foreach (var rule in _validationRules)
            {
                string result = rule.Value.Invoke();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // A null error dictionary is treated the same as an empty one, meaning valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit columns by field-name suffix rather than by fixed field, so any field
        /// ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled. Here that matches
        /// PesCreatedBy, PesCreatedOn, PesUpdatedBy and PesUpdatedOn.
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved through the service locator on every save, so a user service must be
            // registered before any entity is saved, or the locator throws.
            var auth = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (string field in Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new, so later saves keep the
                // original creator and creation time; updated fields are written on every save,
                // including the first.
                if (IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing value in place instead of overwriting
                        // it with null.
                        if (auth.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = auth.GetCurrentUser().UserId;
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        // Local time, not UTC, so stored times follow the server's time zone.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (auth.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = auth.GetCurrentUser().UserId;
                    }
                }

                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Set this to true to disable Auditing messing up audit fields in the database
        /// Used by gateway to save entities that actually don't reflect the user doing the
        /// operation, In otherwords, by the time we save the entity, the user is long logged 
        /// off, as this data is coming from a mobile device.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Save pipeline, in this order: audit fields are stamped first so validation sees them,
        /// then validation runs and throws on any error, and only then is a key generated. A failed
        /// validation therefore leaves audit fields changed in memory but no key assigned.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // ValidateThis also updates IsValidEntity and raises ValidationChanged, so saving an
            // invalid entity notifies listeners before the exception is thrown.
            if (!ValidateThis())
            {
                StringBuilder strb = new StringBuilder();
                // Each field error is placed on its own line after the fixed message, so the
                // exception text lists one error per line in dictionary order.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        strb.Append(Environment.NewLine);
                        strb.Append(item.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + strb.ToString(), this);
            }

            // A key is only generated for new entities whose primary key is a single string column
            // still holding null. Composite keys, non-string keys and keys already set by the
            // caller are left untouched, and an empty string counts as set.
            if (IsNew)
            {
                // string primary keys in EvraTo are normally one column, try to generate a key 
                // not all string primary key entities are standard
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            //entity is a standard identifier entity. Generate the next key for the identity
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var newKey = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newKey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets code outside the entity attach an error to a field; the error then counts in the
        /// next ValidateThis and blocks the save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

        /// <summary>
        /// Contains the Member names for every collection
        /// and reference to every field name used on an entity.
        /// e.g. 
        /// MemberNames.ParentReferences
        /// MemberNames.Status
        /// 
        /// Member names for collections contain the name used to
        /// declare the member. Use this member names when eagerly fetching
        /// with prefetch paths etc
        /// </summary>
        public static class MemberNames
        {
			/// <summary>Member name PRLAttributeLookup</summary>
			public static readonly string PRLAttributeLookup = "PRLAttributeLookup";
			/// <summary>Member name PRLClient</summary>
			public static readonly string PRLClient = "PRLClient";
		}
	}
}
