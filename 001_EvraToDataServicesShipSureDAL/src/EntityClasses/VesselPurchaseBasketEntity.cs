using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselPurchaseBasket'.<br/><br/></summary>
	[Serializable]
	public class VesselPurchaseBasketEntity : CommonEntityBase
	{
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private VesInventoryEntity _vesInventory;
		private VesparticularEntity _vesparticular, _vesparticular1;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Sets the entity values for save</summary>
		/// <param name="parentPtrId">Value to be set against PtrIdMain</param>
		/// <param name="ptrId"> Value to be set against ptrId</param>
		/// <param name="vivId">Value to be set against VivId</param>
		/// <param name="mlaSourceId">Value to be set against MlaIdSource</param>
		/// <param name="reorderQuantity">Value to be set against PbtRequestedQuantity</param>
		/// <param name="remarks">Value to be set against PbtRemark</param>
		/// <param name="vesId">Vessel ID</param>
		public void SetEntityForSave(string parentPtrId, string ptrId, string vivId, string mlaSourceId, int? reorderQuantity, string remarks, string vesId)
		{
			this.VesId = vesId;
			this.PtrIdMain = parentPtrId;
			this.PtrId = ptrId;
			this.VivId = vivId;
			this.MlaIdSource = mlaSourceId;
			this.PbtRequestedQuantity = reorderQuantity;
			this.PbtRemark = remarks;
		}


		/// <summary>Initializes the <see cref="VesselPurchaseBasketEntity"/> class.</summary>
		static VesselPurchaseBasketEntity()
		{
			SetupCustomPropertyHashtables();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateEntityMembers
		private Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>Initializes a new instance of the <see cref="VesselPurchaseBasketEntity"/> class.</summary>
		public VesselPurchaseBasketEntity():base("VesselPurchaseBasketEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="VesselPurchaseBasketEntity"/> class using a fields object. This is one of the two ways to clone an entity.</summary>
		/// <param name="fields">Fields of this entity</param>
		public VesselPurchaseBasketEntity(IEntityFields2 fields):base("VesselPurchaseBasketEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>Initializes a new instance of the <see cref="VesselPurchaseBasketEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VesselPurchaseBasketEntity</param>
		public VesselPurchaseBasketEntity(IValidator validator):base("VesselPurchaseBasketEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="VesselPurchaseBasketEntity"/> class.</summary>
		/// <param name="pbtId">PK value for VesselPurchaseBasket which data should be fetched into this VesselPurchaseBasket object</param>
		public VesselPurchaseBasketEntity(System.String pbtId):base("VesselPurchaseBasketEntity")
		{
			InitClassEmpty(null, null);
			this.PbtId = pbtId;
		}

		/// <summary>Initializes a new instance of the <see cref="VesselPurchaseBasketEntity"/> class.</summary>
		/// <param name="pbtId">PK value for VesselPurchaseBasket which data should be fetched into this VesselPurchaseBasket object</param>
		/// <param name="validator">The custom validator object for this VesselPurchaseBasketEntity</param>
		public VesselPurchaseBasketEntity(System.String pbtId, IValidator validator):base("VesselPurchaseBasketEntity")
		{
			InitClassEmpty(validator, null);
			this.PbtId = pbtId;
	
		}

		/// <summary>Protected constructor, for binary (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselPurchaseBasketEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();

#if !CF && !WINDOWS_PHONE && !SILVERLIGHT
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
#endif
			{
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesInventory = (VesInventoryEntity)info.GetValue("_vesInventory", typeof(VesInventoryEntity));
				if(_vesInventory!=null)
				{
					_vesInventory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticular1 = (VesparticularEntity)info.GetValue("_vesparticular1", typeof(VesparticularEntity));
				if(_vesparticular1!=null)
				{
					_vesparticular1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs a desync setup of the FK fields of this entity given by 'fieldIndex', with the primary key of the given related entity. Only for multi login (authorized) gencode based concurrency control scenarios</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// every related entity is checked which uses field fieldIndex as its field. 
			switch((VesselPurchaseBasketFieldIndex)fieldIndex)
			{
				case VesselPurchaseBasketFieldIndex.MlaIdSource:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case VesselPurchaseBasketFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				case VesselPurchaseBasketFieldIndex.PtrIdMain:
					DesetupSyncVesparticular1(true, false);
					break;
				case VesselPurchaseBasketFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case VesselPurchaseBasketFieldIndex.VivId:
					DesetupSyncVesInventory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "VesInventory":
					this.VesInventory = (VesInventoryEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "Vesparticular1":
					this.Vesparticular1 = (VesparticularEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection which point to the entity which fieldname points to</summary>
		/// <param name="fieldName">name of the field which points to an entity</param>
		/// <returns>the collection of relations necessary to get from this to the entity which the field with name fieldName points to</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection which point to the entity which fieldname points to</summary>
		/// <param name="fieldName">name of the field which points to an entity</param>
		/// <returns>the collection of relations necessary to get from this to the entity which the field with name fieldName points to</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdSource);
					break;
				case "VesInventory":
					toReturn.Add(Relations.VesInventoryEntityUsingVivId);
					break;
				case "Vesparticular":
					toReturn.Add(Relations.VesparticularEntityUsingPtrId);
					break;
				case "Vesparticular1":
					toReturn.Add(Relations.VesparticularEntityUsingPtrIdMain);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if one-way relations are to be set  using <see cref="IEntityCore.SetRelatedEntityProperty"/>, which sets the related entity's property directly or via a collection.</summary>
		/// <param name="propertyName">Name of the property referring to the relation to set.</param>
		/// <returns>true if the relation is a one-way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property which will be set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "VesInventory":
					SetupSyncVesInventory(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "Vesparticular1":
					SetupSyncVesparticular1(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property mapped over field name fieldName which references this entity and the reference an exclusive relation, so which relation has to be unset on the entity referenced by property propertyName</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property which will be set</param>
		/// <param name="signalRelatedEntityManyToOne">controls whether or not the related entity should be informed in a m:1 scenario.
		/// Not used for 1:1, 1:m (if present) and m:n (if present) relations</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "VesInventory":
					DesetupSyncVesInventory(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "Vesparticular1":
					DesetupSyncVesparticular1(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a list of all entities of type 'IEntity2' which are depending on this entity, thus will be deleted when this entity is deleted.</summary>
		/// <returns>List with all depending entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list of all entities of type 'IEntity2' which this entity is depending on, thus which have to be saved before this entity is saved.</summary>
		/// <returns>List with all depending entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_vesInventory!=null)
			{
				toReturn.Add(_vesInventory);
			}
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			if(_vesparticular1!=null)
			{
				toReturn.Add(_vesparticular1);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}


		/// <summary>Returns a list of all member entity collections of type 'IEntityCollection', which are collections of entities of type 'IEntity'.</summary>
		/// <returns>List with all member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

#if !CF && !WINDOWS_PHONE && !SILVERLIGHT
		/// <summary> Initializes a Binary Serialization process for an instance of this class.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{			
			// Binary Serialize the connected entities which are currently in memory as well, so no fetch is needed anymore. 
#if !WINDOWS_PHONE
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
#endif
			{
				info.AddValue("_ppmAttributeLookup", ((!this.MarkedForDeletion?_ppmAttributeLookup:null)));
				info.AddValue("_vesInventory", ((!this.MarkedForDeletion?_vesInventory:null)));
				info.AddValue("_vesparticular", ((!this.MarkedForDeletion?_vesparticular:null)));
				info.AddValue("_vesparticular1", ((!this.MarkedForDeletion?_vesparticular1:null)));
				info.AddValue("_vessel", ((!this.MarkedForDeletion?_vessel:null)));
			}

			base.GetObjectData(info, context);
		}
#endif
		
		/// <summary> Gets all the relationships defined in the LLBLGen Pro designer for the current Entity Type. Useful for multi-entity queries</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselPurchaseBasketRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate for a (NON ABSTRACT) related entity based on a relation (1:1) using a pre-set lambda function for the field on the related entity.</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdSource));
			return bucket;
		}

		/// <summary>Gets a predicate for a (NON ABSTRACT) related entity based on a relation (1:1) using a pre-set lambda function for the field on the related entity.</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesInventory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInventoryFields.VivId, null, ComparisonOperator.Equal, this.VivId));
			return bucket;
		}

		/// <summary>Gets a predicate for a (NON ABSTRACT) related entity based on a relation (1:1) using a pre-set lambda function for the field on the related entity.</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>Gets a predicate for a (NON ABSTRACT) related entity based on a relation (1:1) using a pre-set lambda function for the field on the related entity.</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrIdMain));
			return bucket;
		}

		/// <summary>Gets a predicate for a (NON ABSTRACT) related entity based on a relation (1:1) using a pre-set lambda function for the field on the related entity.</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of the entity this MemberEntity is of.</summary>
		/// <returns>A new IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPurchaseBasketEntityFactory));
		}

		/// <summary>Adds the member collections queue to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if has member entity collections which are populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates and fills the queue of member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data of this instance.</summary>
		/// <returns>Dictionary with RelatedData, containing entity collections and related entities for this instance</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("VesInventory", _vesInventory);
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("Vesparticular1", _vesparticular1);
			toReturn.Add("Vessel", _vessel);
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
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdSource", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbtRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbtRequestedQuantity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrIdMain", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VivId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_ppmAttributeLookup, new PropertyChangedEventHandler(OnPpmAttributeLookupPropertyChanged), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPurchaseBasketRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, signalRelatedEntity, "VesselPurchaseBaskets", resetFKFields, new int[] { (int)VesselPurchaseBasketFieldIndex.MlaIdSource } );		
			_ppmAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_ppmAttributeLookup, new PropertyChangedEventHandler(OnPpmAttributeLookupPropertyChanged), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPurchaseBasketRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are coming in from the related entity named 'PpmAttributeLookup'</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event args</param>
		private void OnPpmAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesInventory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesInventory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesInventory, new PropertyChangedEventHandler(OnVesInventoryPropertyChanged), "VesInventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPurchaseBasketRelations.VesInventoryEntityUsingVivIdStatic, true, signalRelatedEntity, "VesselPurchaseBaskets", resetFKFields, new int[] { (int)VesselPurchaseBasketFieldIndex.VivId } );		
			_vesInventory = null;
		}
		
		/// <summary>setups the sync logic for member _vesInventory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesInventory(IEntityCore relatedEntity)
		{
			if(_vesInventory!=relatedEntity)
			{		
				DesetupSyncVesInventory(true, true);
				_vesInventory = (VesInventoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesInventory, new PropertyChangedEventHandler(OnVesInventoryPropertyChanged), "VesInventory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPurchaseBasketRelations.VesInventoryEntityUsingVivIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are coming in from the related entity named 'VesInventory'</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event args</param>
		private void OnVesInventoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesparticular, new PropertyChangedEventHandler(OnVesparticularPropertyChanged), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPurchaseBasketRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "VesselPurchaseBaskets", resetFKFields, new int[] { (int)VesselPurchaseBasketFieldIndex.PtrId } );		
			_vesparticular = null;
		}
		
		/// <summary>setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular!=relatedEntity)
			{		
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesparticular, new PropertyChangedEventHandler(OnVesparticularPropertyChanged), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPurchaseBasketRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are coming in from the related entity named 'Vesparticular'</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event args</param>
		private void OnVesparticularPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vesparticular1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesparticular1, new PropertyChangedEventHandler(OnVesparticular1PropertyChanged), "Vesparticular1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPurchaseBasketRelations.VesparticularEntityUsingPtrIdMainStatic, true, signalRelatedEntity, "VesselPurchaseBaskets1", resetFKFields, new int[] { (int)VesselPurchaseBasketFieldIndex.PtrIdMain } );		
			_vesparticular1 = null;
		}
		
		/// <summary>setups the sync logic for member _vesparticular1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular1(IEntityCore relatedEntity)
		{
			if(_vesparticular1!=relatedEntity)
			{		
				DesetupSyncVesparticular1(true, true);
				_vesparticular1 = (VesparticularEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesparticular1, new PropertyChangedEventHandler(OnVesparticular1PropertyChanged), "Vesparticular1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPurchaseBasketRelations.VesparticularEntityUsingPtrIdMainStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are coming in from the related entity named 'Vesparticular1'</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event args</param>
		private void OnVesparticular1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPurchaseBasketRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselPurchaseBaskets", resetFKFields, new int[] { (int)VesselPurchaseBasketFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselPurchaseBasketRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are coming in from the related entity named 'Vessel'</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event args</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselPurchaseBasketEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The relationships that exist between VesselPurchaseBasket and other entities. Useful when using path based loading (using prefetch paths)</summary>
		public static VesselPurchaseBasketRelations Relations
		{
			get	{ return new VesselPurchaseBasketRelations(); }
		}
		

		/// <summary>The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Creates a new prefetch path element which contains all the relations to prefetch for related entity 'PpmAttributeLookup'</summary>
		/// <returns>Prefetch path element ready for use in prefetch path for fetch queries</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPurchaseBasketEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
		/// <summary> Creates a new prefetch path element which contains all the relations to prefetch for related entity 'VesInventory'</summary>
		/// <returns>Prefetch path element ready for use in prefetch path for fetch queries</returns>
		public static IPrefetchPathElement2 PrefetchPathVesInventory
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPurchaseBasketEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryEntity, 0, null, null, null, null, "VesInventory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
		/// <summary> Creates a new prefetch path element which contains all the relations to prefetch for related entity 'Vesparticular'</summary>
		/// <returns>Prefetch path element ready for use in prefetch path for fetch queries</returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPurchaseBasketEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
		/// <summary> Creates a new prefetch path element which contains all the relations to prefetch for related entity 'Vesparticular1'</summary>
		/// <returns>Prefetch path element ready for use in prefetch path for fetch queries</returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticular1
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPurchaseBasketEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
		/// <summary> Creates a new prefetch path element which contains all the relations to prefetch for related entity 'Vessel'</summary>
		/// <returns>Prefetch path element ready for use in prefetch path for fetch queries</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPurchaseBasketEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>This property is convenient if you create a base class for your entities which need this Customproperty hashtable. Derived and related entities can access it through this property. Actual data is provided by the static member CustomProperties</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselPurchaseBasketEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>This property is supplied as a convenience, custom properties can also be obtained via the static CustomFieldPropertyProvider</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (the key) a dictionary with customproperties.</summary>
		/// <remarks>This property is convenient if you create a base class for your entities which need this Customproperty hashtable. Derived and related entities can access it through this property. Actual data is provided by the static member FieldsCustomProperties</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesselPurchaseBasketEntity.FieldsCustomProperties; }
		}

		/// <summary>Gets / sets the value of the MlaIdSource field<br/><br/></summary>
		/// <remarks>Included in type definitions: EvratoStandardIdentifier</remarks>
		public virtual System.String MlaIdSource
		{
			get { return (System.String)GetValue((int)VesselPurchaseBasketFieldIndex.MlaIdSource, true); }
			set	{ SetValue((int)VesselPurchaseBasketFieldIndex.MlaIdSource, value);}
		}
		/// <summary>Gets / sets the value of the PbtId field<br/><br/></summary>
		/// <remarks>Included in type definitions: EvratoStandardIdentifier</remarks>
		public virtual System.String PbtId
		{
			get { return (System.String)GetValue((int)VesselPurchaseBasketFieldIndex.PbtId, true); }
			set	{ SetValue((int)VesselPurchaseBasketFieldIndex.PbtId, value);}
		}
		/// <summary>Gets / sets the value of the PbtRemark field<br/><br/></summary>
		/// <remarks>Included in type definitions: String10</remarks>
		public virtual System.String PbtRemark
		{
			get { return (System.String)GetValue((int)VesselPurchaseBasketFieldIndex.PbtRemark, true); }
			set	{ SetValue((int)VesselPurchaseBasketFieldIndex.PbtRemark, value);}
		}
		/// <summary>Gets / sets the value of the PbtRequestedQuantity field<br/>Data Validator message on validator 'QuantityValidator': This quantity is not valid<br/><br/></summary>
		/// <remarks>Included in type definitions: Quantity</remarks>
		public virtual System.Nullable<System.Int32> PbtRequestedQuantity
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)VesselPurchaseBasketFieldIndex.PbtRequestedQuantity, false); }
			set	{ SetValue((int)VesselPurchaseBasketFieldIndex.PbtRequestedQuantity, value);}
		}
		/// <summary>Gets / sets the value of the PbtUpdatedBy field<br/><br/></summary>
		/// <remarks>Included in type definitions: String10</remarks>
		public virtual System.String PbtUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselPurchaseBasketFieldIndex.PbtUpdatedBy, true); }
			set	{ SetValue((int)VesselPurchaseBasketFieldIndex.PbtUpdatedBy, value);}
		}

		/// <summary>Gets / sets the value of the PbtUpdatedOn field<br/><br/></summary>
		/// <remarks>Included in type definitions: Datetime</remarks>
		public virtual System.DateTime PbtUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselPurchaseBasketFieldIndex.PbtUpdatedOn, true); }
			set	{ SetValue((int)VesselPurchaseBasketFieldIndex.PbtUpdatedOn, value);}
		}
		/// <summary>Gets / sets the value of the PtrId field<br/><br/></summary>
		/// <remarks>Included in type definitions: EvratoStandardIdentifier</remarks>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)VesselPurchaseBasketFieldIndex.PtrId, true); }
			set	{ SetValue((int)VesselPurchaseBasketFieldIndex.PtrId, value);}
		}
		/// <summary>Gets / sets the value of the PtrIdMain field<br/><br/></summary>
		/// <remarks>Included in type definitions: EvratoStandardIdentifier</remarks>
		public virtual System.String PtrIdMain
		{
			get { return (System.String)GetValue((int)VesselPurchaseBasketFieldIndex.PtrIdMain, true); }
			set	{ SetValue((int)VesselPurchaseBasketFieldIndex.PtrIdMain, value);}
		}
		/// <summary>Gets / sets the value of the Rowguid field<br/>Database Mapping Comments: Used for DataSnyc<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselPurchaseBasketFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselPurchaseBasketFieldIndex.Rowguid, value);}
		}
		/// <summary>Gets / sets the value of the VesId field<br/><br/></summary>
		/// <remarks>Included in type definitions: EvratoStandardIdentifier</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselPurchaseBasketFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselPurchaseBasketFieldIndex.VesId, value);}
		}
		/// <summary>Gets / sets the value of the VivId field<br/><br/></summary>
		/// <remarks>Included in type definitions: EvratoStandardIdentifier</remarks>
		public virtual System.String VivId
		{
			get { return (System.String)GetValue((int)VesselPurchaseBasketFieldIndex.VivId, true); }
			set	{ SetValue((int)VesselPurchaseBasketFieldIndex.VivId, value);}
		}

		/// <summary>Gets or sets the PpmAttributeLookupEntity instance which is related to this entity with a type of 'Entity'. If a reverse field/property name is known it will be set on the related entity as well.  
		/// If this entity is a subtype (inheritance), the related entity is set to all subtype entities in this hierarchy</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselPurchaseBaskets", "PpmAttributeLookup", _ppmAttributeLookup, true); 
				}
			}
		}
		/// <summary>Gets or sets the VesInventoryEntity instance which is related to this entity with a type of 'Entity'. If a reverse field/property name is known it will be set on the related entity as well.  
		/// If this entity is a subtype (inheritance), the related entity is set to all subtype entities in this hierarchy</summary>
		[Browsable(false)]
		public virtual VesInventoryEntity VesInventory
		{
			get { return _vesInventory; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesInventory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselPurchaseBaskets", "VesInventory", _vesInventory, true); 
				}
			}
		}
		/// <summary>Gets or sets the VesparticularEntity instance which is related to this entity with a type of 'Entity'. If a reverse field/property name is known it will be set on the related entity as well.  
		/// If this entity is a subtype (inheritance), the related entity is set to all subtype entities in this hierarchy</summary>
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
					SetSingleRelatedEntityNavigator(value, "VesselPurchaseBaskets", "Vesparticular", _vesparticular, true); 
				}
			}
		}


		/// <summary>Gets or sets the VesparticularEntity instance which is related to this entity with a type of 'Entity'. If a reverse field/property name is known it will be set on the related entity as well.  
		/// If this entity is a subtype (inheritance), the related entity is set to all subtype entities in this hierarchy</summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular1
		{
			get { return _vesparticular1; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesparticular1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselPurchaseBaskets1", "Vesparticular1", _vesparticular1, true); 
				}
			}
		}

		/// <summary>Gets or sets the VesselEntity instance which is related to this entity with a type of 'Entity'. If a reverse field/property name is known it will be set on the related entity as well.  
		/// If this entity is a subtype (inheritance), the related entity is set to all subtype entities in this hierarchy</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselPurchaseBaskets", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Returns the inheritance type of the entity. (see InheritanceHierarchyType enum for details)</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype, false otherwise</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {
				return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPurchaseBasketEntity; }
		}

		/// <summary>Called after the entity has been initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity event code

		#region Custom Entity validation events
		/// <summary>
		/// Event occurs after the data of this entity has been changed
		/// </summary>
		public event System.EventHandler ValidationChanged;

		private bool _isValid = false;
		/// <summary>
		/// Gets or sets the IsValidEntity property
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid == value) return;
				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns>true if validation succeeded, false otherwise</returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				};
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		#region code to populate the audit fields
		/// <summary>
		/// Method to set the audit fields
		/// </summary>
		private void SetAuditFields()
		{
			var userContext = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					//Notes to development.
					//Note 1: We assume Audit Fields will be defined with CreatedBy and CreatedOn and Updated By and UpdatedOn.
					//		  Hence configure your Audit Fields accordingly.

					if (fieldName.EndsWith("CreatedBy"))
					{
						if (userContext.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				//Notes to development.
				//Note 3: We want to always update UpdatedBy and UpdatedOn
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userContext.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}

		}   
		#endregion

		
		/// <summary>
		/// Gets or sets a flag that indicates if the audit fields should be automatically filled
		/// </summary>
		/// <value>
		///   <c>true</c> if [by pass auto auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Invoked after properties have been set, but before the entity is made persisted in using it's Save() method.
		/// It calls into SetAuditFields() method. Override if you want to still call SetAuditFields()
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
				SetAuditFields();

			//make sure that entity data is valid before saving
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyValue in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(keyValue.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			//universally assign unique keys if the entity does not have a user supplied
			//primary keys
			//and if they key is a string. there is no easy way to know what SQL server 
			//object is mapped onto uniqueidentifier so we limit this generation to strings only until
			//we find a viable means of knowing what is mapped onto uniqueidentifier

			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var IdBuilder = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							if (IdBuilder.IsEvraToStandardIdentifier(this))
							{
								var key = IdBuilder.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}
		#endregion

		#region code added to set the Related entity Error
		/// <summary>
		/// Set the Error against RelatedEntity field
		/// </summary>
		/// <param name="fieldname">name of the field</param>
		/// <param name="result">value of the error</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region Member naming class

		/// <summary>Member name definitions for the VesselPurchaseBasketEntity type. Use these member names when you have to specify a member name of a member of an instance of this Entity type, for example when specifying sorting information in a SortExpression, or predicate information in a Predicate.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name VesInventory</summary>
			public static readonly string VesInventory = "VesInventory";
			/// <summary>Member name Vesparticular</summary>
			public static readonly string Vesparticular = "Vesparticular";
			/// <summary>Member name Vesparticular1</summary>
			public static readonly string Vesparticular1 = "Vesparticular1";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
		#endregion
	}
}
