using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EntPurchInventoryPartsUsed'.<br/><br/></summary>
	[Serializable]
	public partial class EntPurchInventoryPartsUsedEntity : CommonEntityBase
	{	
		private EntPurchInventoryLocationEntity _entPurchInventoryLocation;	
		private ENTPURCHINVENTORYEntity _eNTPURCHINVENTORY;	
		private PurchAttributeLookupEntity _purchAttributeLookup;	
		private static Dictionary<string, string> _customProperties;	
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;		
		/// <summary>
		/// Validation Code
		/// </summary>
		private bool _isValid;
		#region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
		/// </summary>
		static EntPurchInventoryPartsUsedEntity()
		{
			// Runs once per type before any instance exists; every field gets an empty
			// custom-property table so lookups by field name never miss.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Validation Code
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();	
		
		/// <summary>CTor</summary>
		public EntPurchInventoryPartsUsedEntity():base("EntPurchInventoryPartsUsedEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the Fields object for this entity.</param>
		public EntPurchInventoryPartsUsedEntity(IEntityFields2 fields):base("EntPurchInventoryPartsUsedEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this EntPurchInventoryPartsUsedEntity</param>
		public EntPurchInventoryPartsUsedEntity(IValidator validator):base("EntPurchInventoryPartsUsedEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="ipuId"></param>
		public EntPurchInventoryPartsUsedEntity(System.String ipuId):base("EntPurchInventoryPartsUsedEntity")
		{
			InitClassEmpty(null, null);
			this.IpuId = ipuId;
		}

		/// <summary>CTor</summary>
		/// <param name="ipuId"></param>
		/// <param name="validator">The custom validator object for this EntPurchInventoryPartsUsedEntity</param>
		public EntPurchInventoryPartsUsedEntity(System.String ipuId, IValidator validator):base("EntPurchInventoryPartsUsedEntity")
		{
			InitClassEmpty(validator, null);
			this.IpuId = ipuId;
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EntPurchInventoryPartsUsedEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Deserialization bypasses the field initializer, so the rule table must be recreated
			// here or ValidateThis would iterate a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();

			// Related entities are read back only when they were written, which GetObjectData does
			// under the same non-Fast setting; the two checks must stay in step.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_eNTPURCHINVENTORY = (ENTPURCHINVENTORYEntity)info.GetValue("_eNTPURCHINVENTORY", typeof(ENTPURCHINVENTORYEntity));
				if(_eNTPURCHINVENTORY!=null)
				{
					// Re-attaches the after-save hook that the serialized reference lost, so a
					// later save of the related entity still notifies this one.
					_eNTPURCHINVENTORY.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_entPurchInventoryLocation = (EntPurchInventoryLocationEntity)info.GetValue("_entPurchInventoryLocation", typeof(EntPurchInventoryLocationEntity));
				if(_entPurchInventoryLocation!=null)
				{
					_entPurchInventoryLocation.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_purchAttributeLookup = (PurchAttributeLookupEntity)info.GetValue("_purchAttributeLookup", typeof(PurchAttributeLookupEntity));
				if(_purchAttributeLookup!=null)
				{
					_purchAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Must run after the related references are restored, since it finishes rebuilding
				// the entity from the field info provider.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EntPurchInventoryLocation":
					this.EntPurchInventoryLocation = (EntPurchInventoryLocationEntity)entity;
					break;
				case "ENTPURCHINVENTORY":
					this.ENTPURCHINVENTORY = (ENTPURCHINVENTORYEntity)entity;
					break;
				case "PurchAttributeLookup":
					this.PurchAttributeLookup = (PurchAttributeLookupEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection for the passed in field name.
		/// </summary>
		/// <param name="fieldName">fieldname to get the relations for</param>
		/// <returns></returns>
		/// <remarks>Used by reflection in certain cases by the framework</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EntPurchInventoryLocation":
					toReturn.Add(Relations.EntPurchInventoryLocationEntityUsingEilId);
					break;
				case "ENTPURCHINVENTORY":
					toReturn.Add(Relations.ENTPURCHINVENTORYEntityUsingEpiId);
					break;
				case "PurchAttributeLookup":
					toReturn.Add(Relations.PurchAttributeLookupEntityUsingPatIdSource);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// Determines whether the specified relation is one-way and its values are set in an opposite manner.
		/// </summary>
		/// <param name="propertyName">The propertyname to relation map.</param>
		/// <returns>true if the relation is one-way and the PK side exposes a single instance, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EntPurchInventoryLocation":
					SetupSyncEntPurchInventoryLocation(relatedEntity);
					break;
				case "ENTPURCHINVENTORY":
					SetupSyncENTPURCHINVENTORY(relatedEntity);
					break;
				case "PurchAttributeLookup":
					SetupSyncPurchAttributeLookup(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to unset the property for</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EntPurchInventoryLocation":
					DesetupSyncEntPurchInventoryLocation(false, true);
					break;
				case "ENTPURCHINVENTORY":
					DesetupSyncENTPURCHINVENTORY(false, true);
					break;
				case "PurchAttributeLookup":
					DesetupSyncPurchAttributeLookup(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This can be a field of this entity or a field in a 
		/// related entity, into which this entity's PK fields are mapped.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((EntPurchInventoryPartsUsedFieldIndex)fieldIndex)
			{
				case EntPurchInventoryPartsUsedFieldIndex.EilId:
					// Changing a foreign key field by hand drops the loaded related entity so the
					// two cannot disagree; its own key field is not reset, as it holds the new
					// value.
					DesetupSyncEntPurchInventoryLocation(true, false);
					break;
				case EntPurchInventoryPartsUsedFieldIndex.EpiId:
					DesetupSyncENTPURCHINVENTORY(true, false);
					break;
				case EntPurchInventoryPartsUsedFieldIndex.PatIdSource:
					DesetupSyncPurchAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}



		/// <summary>
		/// Gets a list of all entities (excluding itself) which have been fetched so far and are referenced by this entity by means of a reference (prefetch path). Can
		/// be used to test unpersisted entity graphs.
		/// </summary>
		/// <returns>List with all unpersisted entities referenced.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;		
		}

		/// <summary>
		/// Gets a list of all entities (excluding itself) which have been fetched so far and are referencing this entity by means of a reference (prefetch path). Can
		/// be used to test unpersisted entity graphs.
		/// </summary>
		/// <returns>List with all unpersisted entities referencing.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The three referenced rows are the parent side of the relation, so they are returned
			// as entities this row depends on, meaning they must be saved first.
			if(_eNTPURCHINVENTORY!=null)
			{
				toReturn.Add(_eNTPURCHINVENTORY);
			}
			if(_entPurchInventoryLocation!=null)
			{
				toReturn.Add(_entPurchInventoryLocation);
			}
			if(_purchAttributeLookup!=null)
			{
				toReturn.Add(_purchAttributeLookup);
			}
			
			return toReturn;
		}


		/// <summary>
		/// Gets the collection of all member entity collections of this entity, returned as a list of references to the member entity collections.
		/// </summary>
		/// <returns>Collection with references to all member entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();		
			return toReturn;
		}


#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EilId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IpuAdjustReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IpuCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IpuCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IpuId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IpuQuantityUsed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IpuRob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IpuRobafter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IpuUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IpuUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatIdSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
#endregion

		/// <summary> Removes the sync logic for member _entPurchInventoryLocation</summary>
		private void DesetupSyncEntPurchInventoryLocation(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _entPurchInventoryLocation, new PropertyChangedEventHandler( OnEntPurchInventoryLocationPropertyChanged ), "EntPurchInventoryLocation", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntPurchInventoryPartsUsedRelations.EntPurchInventoryLocationEntityUsingEilIdStatic, true, signalRelatedEntity, "EntPurchInventoryPartsUseds", resetFKFields, new int[] { (int)EntPurchInventoryPartsUsedFieldIndex.EilId } );
			// Cleared after the framework call because that call needs the old reference to detach
			// its handler.
			_entPurchInventoryLocation = null;
		}
		
		/// <summary> setups the sync logic for member _entPurchInventoryLocation</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entEntPurchInventoryLocationEntity</param>
		private void SetupSyncEntPurchInventoryLocation(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op; otherwise the old link is torn down and
			// its key field reset before the new one is wired up.
			if(_entPurchInventoryLocation!=relatedEntity)
			{		
				DesetupSyncEntPurchInventoryLocation(true, true);
				_entPurchInventoryLocation = (EntPurchInventoryLocationEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _entPurchInventoryLocation, new PropertyChangedEventHandler( OnEntPurchInventoryLocationPropertyChanged ), "EntPurchInventoryLocation", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntPurchInventoryPartsUsedRelations.EntPurchInventoryLocationEntityUsingEilIdStatic, true, new string[] { } );
			}
		}
		

		/// <summary> Handles property change notifications which are sent from the related entity Method 'OnEntPurchInventoryLocationPropertyChanged'. This method will sync the foreign key fields which point to the related entity with the values of the primary key fields of the related entity.
		/// </summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Change event args</param>
		private void OnEntPurchInventoryLocationPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _eNTPURCHINVENTORY</summary>
		private void DesetupSyncENTPURCHINVENTORY(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _eNTPURCHINVENTORY, new PropertyChangedEventHandler( OnENTPURCHINVENTORYPropertyChanged ), "ENTPURCHINVENTORY", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntPurchInventoryPartsUsedRelations.ENTPURCHINVENTORYEntityUsingEpiIdStatic, true, signalRelatedEntity, "EntPurchInventoryPartsUseds", resetFKFields, new int[] { (int)EntPurchInventoryPartsUsedFieldIndex.EpiId } );
			_eNTPURCHINVENTORY = null;
		}
		
		/// <summary> setups the sync logic for member _eNTPURCHINVENTORY</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entENTPURCHINVENTORYEntity</param>
		private void SetupSyncENTPURCHINVENTORY(IEntityCore relatedEntity)
		{
			if(_eNTPURCHINVENTORY!=relatedEntity)
			{		
				DesetupSyncENTPURCHINVENTORY(true, true);
				_eNTPURCHINVENTORY = (ENTPURCHINVENTORYEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _eNTPURCHINVENTORY, new PropertyChangedEventHandler( OnENTPURCHINVENTORYPropertyChanged ), "ENTPURCHINVENTORY", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntPurchInventoryPartsUsedRelations.ENTPURCHINVENTORYEntityUsingEpiIdStatic, true, new string[] { } );
			}
		}
		

		/// <summary> Handles property change notifications which are sent from the related entity Method 'OnENTPURCHINVENTORYPropertyChanged'. This method will sync the foreign key fields which point to the related entity with the values of the primary key fields of the related entity.
		/// </summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Change event args</param>
		private void OnENTPURCHINVENTORYPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _purchAttributeLookup</summary>
		private void DesetupSyncPurchAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _purchAttributeLookup, new PropertyChangedEventHandler( OnPurchAttributeLookupPropertyChanged ), "PurchAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntPurchInventoryPartsUsedRelations.PurchAttributeLookupEntityUsingPatIdSourceStatic, true, signalRelatedEntity, "EntPurchInventoryPartsUseds", resetFKFields, new int[] { (int)EntPurchInventoryPartsUsedFieldIndex.PatIdSource } );
			_purchAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _purchAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entPurchAttributeLookupEntity</param>
		private void SetupSyncPurchAttributeLookup(IEntityCore relatedEntity)
		{
			if(_purchAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPurchAttributeLookup(true, true);
				_purchAttributeLookup = (PurchAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _purchAttributeLookup, new PropertyChangedEventHandler( OnPurchAttributeLookupPropertyChanged ), "PurchAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntPurchInventoryPartsUsedRelations.PurchAttributeLookupEntityUsingPatIdSourceStatic, true, new string[] { } );
			}
		}
		

		/// <summary> Handles property change notifications which are sent from the related entity Method 'OnPurchAttributeLookupPropertyChanged'. This method will sync the foreign key fields which point to the related entity with the values of the primary key fields of the related entity.
		/// </summary>
		/// <param name="sender">Sending object</param>
		/// <param name="e">Change event args</param>
		private void OnPurchAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary> Initialized the class members, all member collections, prefetch path elements and validators, if this is applicable for this entity.
		/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntPurchInventoryPartsUsedEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object passed in is used as is; only when it is null are new empty fields
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitialized();
		}

		#region Included Code

		#endregion
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EntPurchInventoryPartsUsedEntityFactory));
		}

		/// <summary>Adds the member collections to queue, which are meant to be prefetched in a queued prefetch.</summary>
		/// <param name="collectionsQueue">The queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Adds the member collections to the collection which are not directly related to this entity. These
		/// should be all the member collections which were fetched with this entity as a prefetchpath element</summary>
		/// <param name="collectionsQueue">The queue to take the member collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>
		/// Determines whether this entity instance has populated any member entity collections, which are typed of concrete type or any predicate expression collections.
		/// </summary>
		/// <returns>true if this instance has populated any member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return 
				false || base.HasPopulatedMemberEntityCollections();

		}

		/// <summary>
		/// Creates the member entity collections queue. A typed collection is only required if this entity doesn't have any subtypes.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			//  is this an abstract class? : False 
			// does this entity have subtypes? : False
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Creates an internal Dictionary of entity member fieldnames and the related entities it can contain.
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ENTPURCHINVENTORY", _eNTPURCHINVENTORY);
			toReturn.Add("EntPurchInventoryLocation", _entPurchInventoryLocation);
			toReturn.Add("PurchAttributeLookup", _purchAttributeLookup);
			return toReturn;
		}

#region Custom Methods

		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Custom Event Subscribers
#endregion

		#region GetObjectData
		/// <summary>
		/// Gets the object data.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so the
				// graph does not carry rows that are being removed.
				info.AddValue("_eNTPURCHINVENTORY", (!this.MarkedForDeletion?_eNTPURCHINVENTORY:null));
				info.AddValue("_entPurchInventoryLocation", (!this.MarkedForDeletion?_entPurchInventoryLocation:null));
				info.AddValue("_purchAttributeLookup", (!this.MarkedForDeletion?_purchAttributeLookup:null));
			}

			base.GetObjectData(info, context);
		}
		#endregion

		#region Created Code


		/// <summary> Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <remarks>Needed for Lazy Loading of related entities.</remarks>
		/// <returns>List of all relations for this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntPurchInventoryPartsUsedRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoEntPurchInventoryLocation()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.EntPurchInventoryLocationFields.EilId, null, ComparisonOperator.Equal, this.EilId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoENTPURCHINVENTORY()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.ENTPURCHINVENTORYFields.EpiId, null, ComparisonOperator.Equal, this.EpiId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPurchAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The source lookup joins on PatId in the lookup table, matched against this entity's
			// PatIdSource.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.PurchAttributeLookupFields.PatId, null, ComparisonOperator.Equal, this.PatIdSource));
			return bucket;
		}
		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EntPurchInventoryPartsUsedRelations Relations
		{
			// A new relations object is created on every access, so cache it locally when it is
			// used in a loop.
			get { return new EntPurchInventoryPartsUsedRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ENTPURCHINVENTORY' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathENTPURCHINVENTORY
		{
			get
			{
				// The [0] index relies on GetRelationsForField adding exactly one relation for
				// this name; an unknown name would return an empty collection and throw here.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHINVENTORYEntityFactory))), (IEntityRelation)GetRelationsForField("ENTPURCHINVENTORY")[0], (int)EntityType.EntPurchInventoryPartsUsedEntity, (int)EntityType.ENTPURCHINVENTORYEntity, 0, null, null, null, null, "ENTPURCHINVENTORY", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EntPurchInventoryLocation' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEntPurchInventoryLocation
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EntPurchInventoryLocationEntityFactory))), (IEntityRelation)GetRelationsForField("EntPurchInventoryLocation")[0], (int)EntityType.EntPurchInventoryPartsUsedEntity, (int)EntityType.EntPurchInventoryLocationEntity, 0, null, null, null, null, "EntPurchInventoryLocation", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PurchAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPurchAttributeLookup
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PurchAttributeLookup")[0], (int)EntityType.EntPurchInventoryPartsUsedEntity, (int)EntityType.PurchAttributeLookupEntity, 0, null, null, null, null, "PurchAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The EilId property of the Entity EntPurchInventoryPartsUsed</summary>
		public virtual System.String EilId
		{
			get { return (System.String)GetValue((int)EntPurchInventoryPartsUsedFieldIndex.EilId, true); }
			set	{ SetValue((int)EntPurchInventoryPartsUsedFieldIndex.EilId, value); }
		}

		/// <summary> The EpiId property of the Entity EntPurchInventoryPartsUsed</summary>
		public virtual System.String EpiId
		{
			get { return (System.String)GetValue((int)EntPurchInventoryPartsUsedFieldIndex.EpiId, true); }
			set	{ SetValue((int)EntPurchInventoryPartsUsedFieldIndex.EpiId, value); }
		}

		/// <summary> The IpuAdjustReason property of the Entity EntPurchInventoryPartsUsed</summary>
		public virtual System.String IpuAdjustReason
		{
			get { return (System.String)GetValue((int)EntPurchInventoryPartsUsedFieldIndex.IpuAdjustReason, true); }
			set	{ SetValue((int)EntPurchInventoryPartsUsedFieldIndex.IpuAdjustReason, value); }
		}

		/// <summary> The IpuCreatedBy property of the Entity EntPurchInventoryPartsUsed</summary>
		public virtual System.String IpuCreatedBy
		{
			get { return (System.String)GetValue((int)EntPurchInventoryPartsUsedFieldIndex.IpuCreatedBy, true); }
			set	{ SetValue((int)EntPurchInventoryPartsUsedFieldIndex.IpuCreatedBy, value); }
		}

		/// <summary> The IpuCreatedOn property of the Entity EntPurchInventoryPartsUsed</summary>
		public virtual System.DateTime IpuCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EntPurchInventoryPartsUsedFieldIndex.IpuCreatedOn, true); }
			set	{ SetValue((int)EntPurchInventoryPartsUsedFieldIndex.IpuCreatedOn, value); }
		}

		/// <summary> The IpuId property of the Entity EntPurchInventoryPartsUsed</summary>
		public virtual System.String IpuId
		{
			get { return (System.String)GetValue((int)EntPurchInventoryPartsUsedFieldIndex.IpuId, true); }
			set	{ SetValue((int)EntPurchInventoryPartsUsedFieldIndex.IpuId, value); }
		}

		/// <summary> The IpuQuantityUsed property of the Entity EntPurchInventoryPartsUsed</summary>
		public virtual Nullable<System.Decimal> IpuQuantityUsed
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EntPurchInventoryPartsUsedFieldIndex.IpuQuantityUsed, false); }
			set	{ SetValue((int)EntPurchInventoryPartsUsedFieldIndex.IpuQuantityUsed, value); }
		}

		/// <summary> The IpuRob property of the Entity EntPurchInventoryPartsUsed</summary>
		public virtual Nullable<System.Decimal> IpuRob
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EntPurchInventoryPartsUsedFieldIndex.IpuRob, false); }
			set	{ SetValue((int)EntPurchInventoryPartsUsedFieldIndex.IpuRob, value); }
		}

		/// <summary> The IpuRobafter property of the Entity EntPurchInventoryPartsUsed</summary>
		public virtual Nullable<System.Decimal> IpuRobafter
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EntPurchInventoryPartsUsedFieldIndex.IpuRobafter, false); }
			set	{ SetValue((int)EntPurchInventoryPartsUsedFieldIndex.IpuRobafter, value); }
		}

		/// <summary> The IpuUpdatedBy property of the Entity EntPurchInventoryPartsUsed</summary>
		public virtual System.String IpuUpdatedBy
		{
			get { return (System.String)GetValue((int)EntPurchInventoryPartsUsedFieldIndex.IpuUpdatedBy, true); }
			set	{ SetValue((int)EntPurchInventoryPartsUsedFieldIndex.IpuUpdatedBy, value); }
		}

		/// <summary> The IpuUpdatedOn property of the Entity EntPurchInventoryPartsUsed</summary>
		public virtual System.DateTime IpuUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EntPurchInventoryPartsUsedFieldIndex.IpuUpdatedOn, true); }
			set	{ SetValue((int)EntPurchInventoryPartsUsedFieldIndex.IpuUpdatedOn, value); }
		}

		/// <summary> The PatIdSource property of the Entity EntPurchInventoryPartsUsed</summary>
		public virtual System.String PatIdSource
		{
			get { return (System.String)GetValue((int)EntPurchInventoryPartsUsedFieldIndex.PatIdSource, true); }
			set	{ SetValue((int)EntPurchInventoryPartsUsedFieldIndex.PatIdSource, value); }
		}

		/// <summary> The Rowguid property of the Entity EntPurchInventoryPartsUsed</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EntPurchInventoryPartsUsedFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EntPurchInventoryPartsUsedFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'ENTPURCHINVENTORYEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ENTPURCHINVENTORYEntity ENTPURCHINVENTORY
		{
			get { return _eNTPURCHINVENTORY; }
			set
			{
				// During deserialization the framework navigator is skipped and the link is wired
				// up directly, since the reverse side is being restored at the same time.
				if(this.IsDeserializing)
				{
					SetupSyncENTPURCHINVENTORY(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EntPurchInventoryPartsUseds", "ENTPURCHINVENTORY", _eNTPURCHINVENTORY, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'EntPurchInventoryLocationEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual EntPurchInventoryLocationEntity EntPurchInventoryLocation
		{
			get { return _entPurchInventoryLocation; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEntPurchInventoryLocation(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EntPurchInventoryPartsUseds", "EntPurchInventoryLocation", _entPurchInventoryLocation, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PurchAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PurchAttributeLookupEntity PurchAttributeLookup
		{
			get { return _purchAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPurchAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EntPurchInventoryPartsUseds", "PurchAttributeLookup", _purchAttributeLookup, true); 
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

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.EntPurchInventoryPartsUsedEntity; }
		}
		#endregion

		/// <summary>Raises the Initialized event.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Custom Code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
        #region Validation Code

        /// <summary>
		/// Gets or sets a value indicating whether this instance is a valid entity.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on a real change of the flag, so repeated validations with
				// the same result raise nothing.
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

		/// <summary> Raised whenever the Validation result changes.</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Validates the entity
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Every rule runs, so an entity can collect several field errors in one pass. A rule
			// signals failure by returning a non-empty message; null or empty means the field
			// passed. The rule table starts empty and nothing in this class adds to it, so here
			// the outcome rests on errors already recorded on the entity.
			foreach (var pair in _validationRules)
			{
				var result = pair.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are set without clearing earlier ones, and nothing here removes them,
					// so a field error from an earlier pass still counts against validity until it
					// is cleared elsewhere.
					SetEntityFieldError(pair.Key, result, false);
					OnPropertyChanged(pair.Key);
				}
			}

			// Validity is read from the recorded errors as a whole, not from the rule results
			// alone, so errors set through SetRelatedEntityFieldError also make the entity
			// invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion
      
        /// <summary>
        /// Before touching any field, this resolves IContextUserService from the global
        /// ServiceLocator, so a save with no container configured fails here unless
        /// ByPassAutoAuditing is set. Fields are matched by name suffix instead of by index, so any
        /// field whose name ends in "CreatedBy", "CreatedOn", "UpdatedBy" or "UpdatedOn" is
        /// stamped, including any added later.
        /// </summary>
        private void SetAuditFields()
        {
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                // Created-by and created-on are written only while the entity is new, so re-saving
                // an existing row never overwrites who created it or when.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId the by-field keeps whatever value it
                        // already had rather than being set to null.
                        if (userService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }

                    // DateTime.Now is local machine time and is read again for each matching
                    // field, so CreatedOn and UpdatedOn on a new row can differ by a few ticks.
                    if (fieldName.EndsWith("CreatedOn"))
                        Fields[fieldName].CurrentValue = DateTime.Now;
                }

                // Updated-by and updated-on are stamped on every save, new or existing, which
                // makes them equal to the created values on the first insert.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                }

                if (fieldName.EndsWith("UpdatedOn"))
                    Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }

        /// <summary>
        /// Setting this skips SetAuditFields entirely, so the caller must supply all four audit
        /// values itself; validation and key generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// The order matters: audit fields are filled before validation so that rules on those
        /// fields see the stamped values, and the key is generated last so that an invalid entity
        /// never consumes a generated key.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // A failed validation throws, which aborts the save; the message lists each per-field
            // error on its own line after the fixed heading.
            if (!ValidateThis())
            {
                StringBuilder errors = new StringBuilder();
                // DataErrorInfoErrorsPerField may be null even when ValidateThis returned false,
                // in which case the message carries only the heading.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> keyValuePair in this.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(keyValuePair.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
            }

            // A key is generated only for a new entity with exactly one string primary key that is
            // still null; a key already set, for example through the ipuId constructor, is kept as
            // is.
            if (IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1 && ((IFieldInfo)this.PrimaryKeyFields[0]).DataType == typeof(System.String))
                {
                    if (((IEntityFieldCore)this.PrimaryKeyFields[0]).CurrentValue == null)
                    {
                        var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        // The generator decides per entity whether the standard identifier
                        // applies; when it says no, the key stays null and the save goes on
                        // without one.
                        if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                        {
                            string pKey=primaryKeyGenerator.GeneratePrimaryKey(this);
                            ((IEntityFieldCore)this.PrimaryKeyFields[0]).CurrentValue =pKey;
                        }
                    }
                }
            }
        }
        #endregion        
          
      /// <summary>
      /// Lets outside code record an error on a field of this entity; the error then blocks the
      /// next save through ValidateThis.
      /// </summary>
      public void SetRelatedEntityFieldError(string fieldname,string result)
        {
            SetEntityFieldError(fieldname, result, false);
             OnPropertyChanged(fieldname);
        }
        public static class MemberNames
        {
            public static readonly string ENTPURCHINVENTORY = "ENTPURCHINVENTORY";
            public static readonly string EntPurchInventoryLocation = "EntPurchInventoryLocation";
            public static readonly string PurchAttributeLookup = "PurchAttributeLookup";
        }
        #region Included Code

		#endregion
	}
}
