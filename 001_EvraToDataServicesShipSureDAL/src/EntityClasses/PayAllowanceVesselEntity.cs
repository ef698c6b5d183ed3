using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Collections;
using System.Text;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PayAllowanceVessel'.<br /><br /></summary>
	[Serializable]
	public class PayAllowanceVesselEntity : CommonEntityBase
	{
		private EntityCollection<PayAllowanceVesRankMapEntity> _payAllowanceVesRankMaps;
		private PayAllowanceHeaderEntity _payAllowanceHeader;
		private VesselEntity _vessel;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


	    static PayAllowanceVesselEntity()

		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PayAllowanceVesselEntity():base("PayAllowanceVesselEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PayAllowanceVesselEntity(IEntityFields2 fields):base("PayAllowanceVesselEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PayAllowanceVesselEntity</param>
		public PayAllowanceVesselEntity(IValidator validator):base("PayAllowanceVesselEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="pavId">PK value for PayAllowanceVessel which data should be fetched into this PayAllowanceVessel object</param>
		public PayAllowanceVesselEntity(System.String pavId):base("PayAllowanceVesselEntity")
		{
			InitClassEmpty(null, null);
			this.PavId = pavId;
		}

		/// <summary> CTor</summary>
		/// <param name="pavId">PK value for PayAllowanceVessel which data should be fetched into this PayAllowanceVessel object</param>
		/// <param name="validator">The custom validator object for this PayAllowanceVesselEntity</param>
		public PayAllowanceVesselEntity(System.String pavId, IValidator validator):base("PayAllowanceVesselEntity")
		{
			InitClassEmpty(validator, null);
			this.PavId = pavId;
		}

		/// <summary> Protected CTor, for (de)serialization </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PayAllowanceVesselEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_payAllowanceVesRankMaps = (EntityCollection<PayAllowanceVesRankMapEntity>)info.GetValue("_payAllowanceVesRankMaps", typeof(EntityCollection<PayAllowanceVesRankMapEntity>));
				_payAllowanceHeader = (PayAllowanceHeaderEntity)info.GetValue("_payAllowanceHeader", typeof(PayAllowanceHeaderEntity));
				if(_payAllowanceHeader!=null)
				{
					_payAllowanceHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field value has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PayAllowanceVesselFieldIndex)fieldIndex)
			{
				case PayAllowanceVesselFieldIndex.AlhId:
					DesetupSyncPayAllowanceHeader(true, false);
					break;
				case PayAllowanceVesselFieldIndex.VesId:
					DesetupSyncVessel(true, false);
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
				case "PayAllowanceHeader":
					this.PayAllowanceHeader = (PayAllowanceHeaderEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "PayAllowanceVesRankMaps":
					this.PayAllowanceVesRankMaps.Add((PayAllowanceVesRankMapEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	    /// <summary>
		/// Gets the relations for a field of type entity or entity collection</summary>
		/// <param name="fieldName">Name of the field of type entity or entity collection to get the relations for.</param>
		/// <returns>Relations for the request field of type entity or entity collection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PayAllowanceHeader":
					toReturn.Add(Relations.PayAllowanceHeaderEntityUsingAlhId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "PayAllowanceVesRankMaps":
					toReturn.Add(Relations.PayAllowanceVesRankMapEntityUsingPavId);
					break;
				default:
					break;
			}

			return toReturn;
		}

#if !CF
		/// <summary>
		/// Checks if all the OneWay relations of this Entity are in synch. When they're not in synch, they're synchronized.
		/// </summary>
		/// <param name="propertyName">Property which was just set, which triggered this synchronization</param>
		/// <remarks>Must be called at the end of a property set for a 1:x related property. Only performs changes when a related field is changed y that 1:x relation</remarks>
		protected override bool CheckOneWayRelations(string propertyName) {
			int numberOfOneWayRelations = 0;
			switch(propertyName) {
				default:
					break;
			}
			return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName);
		}
#endif



		/// <summary>Sets the one way related entity of the type which entityName is specified to the entity specified</summary>
		/// <param name="relatedEntity">related entity to set</param>
		/// <param name="fieldName">Name of the field which is mapped onto the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PayAllowanceHeader":
					SetupSyncPayAllowanceHeader(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "PayAllowanceVesRankMaps":
					this.PayAllowanceVesRankMaps.Add((PayAllowanceVesRankMapEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of the type 'PayAllowanceHeaderEntity' which relates to this entity.</summary>
		/// <param name="relatedEntity">the related entity to unset.</param>
		/// <param name="fieldName">Name of the field which is mapped onto the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity on the 'other' side, if false this call will be ignored by the related entity. Only usable in 1:1 relations</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PayAllowanceHeader":
					DesetupSyncPayAllowanceHeader(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "PayAllowanceVesRankMaps":
					base.PerformRelatedEntityRemoval(this.PayAllowanceVesRankMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references made FROM this entity to other entities. Used by Delete() to check if the entity can be deleted</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of the names of the navigator properties for related entities which the referential integrity rules specify should be deleted when this entity is deleted.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_payAllowanceHeader!=null)
			{
				toReturn.Add(_payAllowanceHeader);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all member entity collections (1:n) where the entity which has the collection is the 'parent' in the 1:n relation. So for example: OrderEntity would return in this list the collection pointed to by OrderEntity.OrderDetails</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PayAllowanceVesRankMaps);
			return toReturn;
		}



		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_payAllowanceVesRankMaps", ((_payAllowanceVesRankMaps!=null) && (_payAllowanceVesRankMaps.Count>0) && !this.MarkedForDeletion)?_payAllowanceVesRankMaps:null);
				info.AddValue("_payAllowanceHeader", (!this.MarkedForDeletion?_payAllowanceHeader:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			base.GetObjectData(info, context);
		}
		/// <summary>Returns the a list of all the relations the PayAllowanceVesselEntity can have with other entities.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
 		{
			return new PayAllowanceVesselRelations().GetAllRelations();
 		}
		/// <summary>Returns the IRelationPredicateBucket object which holds the expression to execute to get all related entities to this object through PayAllowanceVesRankMaps for this PayAllowanceVesselEntity</summary>
		/// <returns>IRelationPredicateBucket with the PredicateExpression and RelationCollections needed to retrieve related entities</returns>
	    public virtual IRelationPredicateBucket GetRelationInfoPayAllowanceVesRankMaps()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PayAllowanceVesRankMapFields.PavId, null, ComparisonOperator.Equal, this.PavId));

			return bucket;
		}

		/// <summary>Returns the IRelationPredicateBucket object which holds the expression to execute to get all related entities to this object through PayAllowanceHeader for this PayAllowanceVesselEntity</summary>
		/// <returns>IRelationPredicateBucket with the PredicateExpression and RelationCollections needed to retrieve related entities</returns>
	    public virtual IRelationPredicateBucket GetRelationInfoPayAllowanceHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PayAllowanceHeaderFields.AlhId, null, ComparisonOperator.Equal, this.AlhId));

			return bucket;
		}

		/// <summary>Returns the IRelationPredicateBucket object which holds the expression to execute to get all related entities to this object through Vessel for this PayAllowanceVesselEntity</summary>
		/// <returns>IRelationPredicateBucket with the PredicateExpression and RelationCollections needed to retrieve related entities</returns>
	    public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			return bucket;
		}



		/// <summary>Creates a new IEntityFactory2 instance, which is used by methods inside the base class to create new related objects of the right type</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PayAllowanceVesselEntityFactory));
		}
		/// <summary> Adds the member collections to the collection queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_payAllowanceVesRankMaps);
		}

		/// <summary> Gets the member collections from the collection queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_payAllowanceVesRankMaps = (EntityCollection<PayAllowanceVesRankMapEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has populated member Entity Collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_payAllowanceVesRankMaps != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the member Entity Collection queue with supplied boolean indicating if the field is used in a relation.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required mapping queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PayAllowanceVesRankMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PayAllowanceVesRankMapEntityFactory))) : null);
		}



		/// <summary>Implementation of the GetRelatedData method.</summary>

		/// <returns>A Dictionary with per member (the name is the key) the related data.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PayAllowanceHeader", _payAllowanceHeader);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("PayAllowanceVesRankMaps", _payAllowanceVesRankMaps);
			return toReturn;
		}






		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Dictionary with custom property information. This is not meant for plain .NET use but for Linq provider and possibly Entity Framework. Key is the property name for which the hashtable contains extra metadata in the form of propname-value.</summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Dictionary with custom property information for entity-level custom properties. This is not meant for plain .NET use but for Linq provider and possibly Entity Framework. </summary>
		private static Dictionary<string, string> _customProperties;

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AlhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PavActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PavCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PavCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PavEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PavId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PavNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PavStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PavUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PavUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PavUseDefRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}




		/// <summary>Removes the sync logic for member _payAllowanceHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPayAllowanceHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _payAllowanceHeader, new PropertyChangedEventHandler( OnPayAllowanceHeaderPropertyChanged ), "PayAllowanceHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPayAllowanceVesselRelations.PayAllowanceHeaderEntityUsingAlhIdStatic, true, signalRelatedEntity, "PayAllowanceVessels", resetFKFields, new int[] { (int)PayAllowanceVesselFieldIndex.AlhId } );
			_payAllowanceHeader = null;
		}

		/// <summary>setups the sync logic for member _payAllowanceHeader</summary>
		/// <param name="relatedEntity">Related Entity to sync</param>
		private void SetupSyncPayAllowanceHeader(IEntityCore relatedEntity)
		{
			if(_payAllowanceHeader==relatedEntity)
			{
				return;
			}
			DesetupSyncPayAllowanceHeader(true, true);
			_payAllowanceHeader = (PayAllowanceHeaderEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _payAllowanceHeader, new PropertyChangedEventHandler( OnPayAllowanceHeaderPropertyChanged ), "PayAllowanceHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPayAllowanceVesselRelations.PayAllowanceHeaderEntityUsingAlhIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from a related entity via its PropertyChanged event.</summary>
		/// <param name="sender">Sender of the notification.</param>
		/// <param name="e">Event data.</param>
		private void OnPayAllowanceHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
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
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPayAllowanceVesselRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PayAllowanceVessels", resetFKFields, new int[] { (int)PayAllowanceVesselFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Related Entity to sync</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPayAllowanceVesselRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from a related entity via its PropertyChanged event.</summary>
		/// <param name="sender">Sender of the notification.</param>
		/// <param name="e">Event data.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PayAllowanceVesselEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

	
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}



		/// <summary>Gets the Relations object with the information about the relations this entity has with other entities.</summary>
		public static PayAllowanceVesselRelations Relations
		{
			get	{ return new PayAllowanceVesselRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>See also Meta(), GetCustomProperty and SetCustomProperty</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The prefetch path to use for this entity when fetching this entity or related entities of this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathPayAllowanceVesRankMaps
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PayAllowanceVesRankMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PayAllowanceVesRankMapEntityFactory))), (IEntityRelation)GetRelationsForField("PayAllowanceVesRankMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceVesRankMapEntity, 0, null, null, null, null, "PayAllowanceVesRankMaps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> The prefetch path to use for this entity when fetching this entity or related entities of this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathPayAllowanceHeader
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PayAllowanceHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("PayAllowanceHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceHeaderEntity, 0, null, null, null, null, "PayAllowanceHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The prefetch path to use for this entity when fetching this entity or related entities of this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Custom properties which are available in the GetCustomProperty/SetCustomProperty methods outside this class as well.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Dictionary with per fieldname a dictionary of custom properties. This is not meant for plain .NET use but for Linq provider and possibly Entity Framework. Key of the first dictonary is the property name for which the hashtable contains extra metadata in the form of propname-value.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Custom fields which are available in the GetFieldCustomProperty/SetFieldCustomProperty methods outside this class as well.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The AlhId property of the Entity PayAllowanceVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVessel"."AlhID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>

		public virtual System.String AlhId
		{
			get { return (System.String)GetValue((int)PayAllowanceVesselFieldIndex.AlhId, true); }
			set	{ SetValue((int)PayAllowanceVesselFieldIndex.AlhId, value); }
		}

		/// <summary>The PavActive property of the Entity PayAllowanceVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVessel"."PAVActive"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>

		public virtual System.Boolean PavActive
		{
			get { return (System.Boolean)GetValue((int)PayAllowanceVesselFieldIndex.PavActive, true); }
			set	{ SetValue((int)PayAllowanceVesselFieldIndex.PavActive, value); }
		}

		/// <summary>The PavCreatedBy property of the Entity PayAllowanceVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVessel"."PAVCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>

		public virtual System.String PavCreatedBy
		{
			get { return (System.String)GetValue((int)PayAllowanceVesselFieldIndex.PavCreatedBy, true); }
			set	{ SetValue((int)PayAllowanceVesselFieldIndex.PavCreatedBy, value); }
		}

		/// <summary>The PavCreatedOn property of the Entity PayAllowanceVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVessel"."PAVCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>

		public virtual System.DateTime PavCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PayAllowanceVesselFieldIndex.PavCreatedOn, true); }
			set	{ SetValue((int)PayAllowanceVesselFieldIndex.PavCreatedOn, value); }
		}

		/// <summary>The PavEndDate property of the Entity PayAllowanceVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVessel"."PAVEndDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>

		public virtual System.Nullable<System.DateTime> PavEndDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PayAllowanceVesselFieldIndex.PavEndDate, false); }
			set	{ SetValue((int)PayAllowanceVesselFieldIndex.PavEndDate, value); }
		}

		/// <summary>The PavId property of the Entity PayAllowanceVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVessel"."PAVID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>

		public virtual System.String PavId
		{
			get { return (System.String)GetValue((int)PayAllowanceVesselFieldIndex.PavId, true); }
			set	{ SetValue((int)PayAllowanceVesselFieldIndex.PavId, value); }
		}

		/// <summary>The PavNotes property of the Entity PayAllowanceVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVessel"."PAVNotes"<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>

		public virtual System.String PavNotes
		{
			get { return (System.String)GetValue((int)PayAllowanceVesselFieldIndex.PavNotes, true); }
			set	{ SetValue((int)PayAllowanceVesselFieldIndex.PavNotes, value); }
		}

		/// <summary>The PavStartDate property of the Entity PayAllowanceVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVessel"."PAVStartDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>

		public virtual System.Nullable<System.DateTime> PavStartDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PayAllowanceVesselFieldIndex.PavStartDate, false); }
			set	{ SetValue((int)PayAllowanceVesselFieldIndex.PavStartDate, value); }
		}

		/// <summary>The PavUpdatedBy property of the Entity PayAllowanceVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVessel"."PAVUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>

		public virtual System.String PavUpdatedBy
		{
			get { return (System.String)GetValue((int)PayAllowanceVesselFieldIndex.PavUpdatedBy, true); }
			set	{ SetValue((int)PayAllowanceVesselFieldIndex.PavUpdatedBy, value); }
		}

		/// <summary>The PavUpdatedOn property of the Entity PayAllowanceVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVessel"."PAVUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>

		public virtual System.DateTime PavUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PayAllowanceVesselFieldIndex.PavUpdatedOn, true); }
			set	{ SetValue((int)PayAllowanceVesselFieldIndex.PavUpdatedOn, value); }
		}

		/// <summary>The PavUseDefRank property of the Entity PayAllowanceVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVessel"."PAVUSEDEFRank"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>

		public virtual System.Nullable<System.Boolean> PavUseDefRank
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PayAllowanceVesselFieldIndex.PavUseDefRank, false); }
			set	{ SetValue((int)PayAllowanceVesselFieldIndex.PavUseDefRank, value); }
		}

		/// <summary>The Rowguid property of the Entity PayAllowanceVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVessel"."ROWGUID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>

		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PayAllowanceVesselFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PayAllowanceVesselFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity PayAllowanceVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PayAllowanceVessel"."VESID"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>

		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PayAllowanceVesselFieldIndex.VesId, true); }
			set	{ SetValue((int)PayAllowanceVesselFieldIndex.VesId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PayAllowanceVesRankMapEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, a new collection is created and filled with the related entities.</summary>		
		[TypeContainedAttribute(typeof(PayAllowanceVesRankMapEntity))]
		public virtual EntityCollection<PayAllowanceVesRankMapEntity> PayAllowanceVesRankMaps
		{
			get { return GetOrCreateEntityCollection<PayAllowanceVesRankMapEntity, PayAllowanceVesRankMapEntityFactory>("PayAllowanceVessel", true, false, ref _payAllowanceVesRankMaps);	}
		}

		/// <summary>Gets / sets related entity of type 'PayAllowanceHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual PayAllowanceHeaderEntity PayAllowanceHeader
		{
			get
			{
				return _payAllowanceHeader;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPayAllowanceHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PayAllowanceVessels", "PayAllowanceHeader", _payAllowanceHeader, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PayAllowanceVessels", "Vessel", _vessel, true);
				}
			}
		}



		/// <summary>Returns true if this entity class has a subtype inheritance chain, hence it doesn't represent a concrete type but instead represents a supertype in an inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get {return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity class is a subtype class in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get {return false;}}
		
		/// <summary>The entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceVesselEntity; } }
		#region Custom Entity code

		/// <summary>
		/// Called when [initialized].
		/// </summary>
		protected override void OnInitialized ()
		{
			base.OnInitialized ();
			
		}
		#endregion

		public event EventHandler ValidationChanged;

		private bool _isValid;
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

		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				//if this entity is new, set the createdBy and createdOn field
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// no chance that the entity is new, set the updatedBy and updatedOn field
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// If ByPassAutoAuditing is true then it will not set audit fields 
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var reportStrings = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var dataError in DataErrorInfoErrorsPerField)
					{
						reportStrings.Append(Environment.NewLine);
						reportStrings.Append(dataError.Value);
					}
				}

				throw new ORMEntityValidationException(string.Format("{0} - {1}{2}",
					"An attempt to save invalid data was identified. Please review the following errors", Environment.NewLine,
					reportStrings), this);
			}

			if (IsNew)
			{
				if ((PrimaryKeyFields.Count == 1))
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							//Do not set a produced value if the value is already set
							var keygenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (keygenerator.IsEvraToStandardIdentifier(this))
							{
									var pkId = keygenerator.GeneratePrimaryKey(this);
									PrimaryKeyFields[0].CurrentValue = pkId;
							}

						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Contains names of all navigation properties that can be used in sorting, filtering, grouping and querying for this type.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name PayAllowanceHeader.</summary>
			public static readonly string PayAllowanceHeader = "PayAllowanceHeader";
			/// <summary>Member name Vessel.</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name PayAllowanceVesRankMaps.</summary>
			public static readonly string PayAllowanceVesRankMaps = "PayAllowanceVesRankMaps";
		}
	}
}
