using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DocManSubscriptionVessel'.<br/><br/></summary>
	[Serializable]
	public class DocManSubscriptionVesselEntity : CommonEntityBase
	{
		private DocManDetailEntity _docManDetail;
		private VesselEntity _vessel;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is active.</summary>
		static DocManSubscriptionVesselEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#region Class Constructors


		/// <summary>CTor</summary>
		public DocManSubscriptionVesselEntity():base("DocManSubscriptionVesselEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fieldcollection to use for this entity. Will be set in the Fields property.</param>
		/// <remarks>Only usefull for entity inheriavce, otherwise this constructor will not have a function in your code.</remarks>
		public DocManSubscriptionVesselEntity(IEntityFields2 fields):base("DocManSubscriptionVesselEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this DocManSubscriptionVesselEntity</param>
		public DocManSubscriptionVesselEntity(IValidator validator):base("DocManSubscriptionVesselEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>CTor</summary>
		/// <param name="dsvId">PK value for DocManSubscriptionVessel which data should be fetched into this DocManSubscriptionVessel object</param>
		public DocManSubscriptionVesselEntity(System.String dsvId):base("DocManSubscriptionVesselEntity")
		{
			InitClassEmpty(null, null);
			DsvId = dsvId;
		}

		/// <summary>CTor</summary>
		/// <param name="dsvId">PK value for DocManSubscriptionVessel which data should be fetched into this DocManSubscriptionVessel object</param>
		/// <param name="validator">The custom validator object for this DocManSubscriptionVesselEntity</param>
		public DocManSubscriptionVesselEntity(System.String dsvId, IValidator validator):base("DocManSubscriptionVesselEntity")
		{
			InitClassEmpty(validator, null);
			DsvId = dsvId;
		}
		

				/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DocManSubscriptionVesselEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>(); 
#if !CF
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
#endif
			{
				// deserialization process. 
				this._docManDetail = (DocManDetailEntity)info.GetValue("_docManDetail", typeof(DocManDetailEntity));
				if(_docManDetail!=null)
				{
					_docManDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave += new EventHandler(OnEntityAfterSave);
				}


				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
	



		}

		#endregion

		/// <summary>Performs the desync setup when a FK field has been changed. The entity referenced by the FK field is update, if any.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((DocManSubscriptionVesselFieldIndex)fieldIndex)
			{
				case DocManSubscriptionVesselFieldIndex.DmId:
					DesetupSyncDocManDetail(true, false);
					break;
				case DocManSubscriptionVesselFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "DocManDetail":
					DocManDetail = (DocManDetailEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
				/// <summary>Gets the relations the entity with the type represented by the passed in enum value has with the passed in field.</summary>
		/// <param name="fieldName">The name of the field to get the relations for.</param>
		/// <returns>A relation collection, containing the relations the field has.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			return DocManSubscriptionVesselEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "DocManDetail":
					toReturn.Add(DocManSubscriptionVesselEntity.Relations.DocManDetailEntityUsingDmId);
					break;
				case "Vessel":
					toReturn.Add(DocManSubscriptionVesselEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Check 1:1 relation has been set/unset if needed after save of removal of 1:1/* relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if passed in property name has a 1:1 relation</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneToOneRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneToOneRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the passed in related entity to the field specified. If a sync is defined for the field/relatedentity, this method will execute that sync.</summary>
		/// <param name="relatedEntity">The entity to set the relation with.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DocManDetail":
					SetupSyncDocManDetail(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity relation to the field specified for the entity passed in. If a sync is defined for the relation, it'll undo the sync.</summary>
		/// <param name="relatedEntity">The entity to unset the relation with. Can be null to indicate the related entity to set is already null</param>
		/// <param name="fieldName">Name of the field in this entity mapped onto the relation to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">Bool which is only used for 1:1 relations and which signals that the uncascaded side M:1 collection was referenced.
		/// If the relation is 1:1 and signalRelatedEntityManyToOne is true, a reference back to this entity is not set, so leaving out the call in the PersistenceCore.
		/// If the relation is 1:1 and signalRelatedEntityManyToOne is fale, a reference back to this entity is set, so placing in the call in the PersistenceCore.
		/// If the relationis not 1:1, signalRelatedEntityManyToOne is ignored.</param>
		/// <remarks>Be aware of the fact that a sync can imply a call to this method!</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DocManDetail":
					DesetupSyncDocManDetail(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Determines whether this entity has a dependent relation with the entity it depends on, which is at the other side of the relation. This
		/// means that this entity is stored first if it doesn't exist and then the entity it depends on.</summary>
		/// <returns>List of IEntity2 instances which this entity depends on, so which should be stored first.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Determines whether this entity has a PK-FK depedency on the entity it depends on, which is at the other side of the relation. In that case 
		/// the PK of the entity it depends on is read from one of the entity's fields. When true, after the entities this entity depends on are saved, the fields
		/// of this entity which represent the PK are updated with the values of the entity this entity depends on</summary>
		/// <returns>List of IEntity2 instances this entity depends on and which should be stored/refetched before this entity is stored</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_docManDetail !=null)
			{
				toReturn.Add(_docManDetail);
			}
			if(_vessel !=null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}

		/// <summary> Creates a new list with the entity collections which are member of this entity. They are not set.
		/// Only creates the list, doesn't populate it.</summary>
		/// <returns>List with the entity collections which are member of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the object data of the fields and the related entities so a complete object graph is serialized. Can be used by inheritees to
		/// add additional data to serialize.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
#if !CF
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
#endif
			{
				info.AddValue("_docManDetail", (!this.MarkedForDeletion?_docManDetail:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));

			}

			// Add Related collections use for internal convenience
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all relations of this entity.</summary>
		/// <returns>IEntityRelation objects which represent the relations this entity has.</returns>
		/// <remarks>Is already implemented if generated by the generator, for HIVE later on</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DocManSubscriptionVesselRelations().GetAllRelations();
		}
	
		/// <summary>Gets the implied entity relation data for field DocManDetail</summary>
		/// <returns>IRelationPredicateBucket with the implied predicate/relation data</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocManDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.DocManDetailFields.DmId, null, ComparisonOperator.Equal, this.DmId));
			return bucket;
		}
		
		/// <summary>Gets the implied entity relation data for field Vessel</summary>
		/// <returns>IRelationPredicateBucket with the implied predicate/relation data</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity</summary>
		/// <returns>The IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DocManSubscriptionVesselEntityFactory));
		}


		/// <summary> Adds the member collections which are member of this entity to the queue passed in. Used by recursive saves. Only add collections which have to be saved
		/// after this entity was saved.</summary>
		/// <param name="collectionsQueue">Queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member collections queue from the queue passed in. Used by recursive saves.</summary>
		/// <param name="collectionsQueue">Queue to read the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets a value indicating whether there are populated member entity collections in this instance.</summary>
		/// <returns>True if populated member collections are present, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool foundPopulatedCollection = false;
			return foundPopulatedCollection || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Adds the member collections which are member of this entity to the collectionsQueue passed in. Used by recursive saves.</summary>
		/// <param name="collectionsQueue">Queue to add the collections to.</param>
		/// <param name="requiredQueue">Queue to add the required boolean indicator to, which indicates if was required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates a new instance of the Dictionary(string, object) which is used to store related entities for one-way relations. The
		/// dictionary is prefilled with null values for the entity type specific relations, so related entities can be set without using reflection.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("DocManDetail", _docManDetail);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary> Method which initializes the hashtables for the FieldsCustomProperties and CustomProperties</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
		
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsvCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsvCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsvIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsvUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DsvUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}



		#region Custom Property Hashtable Setup

		/// <summary> Disconnects the sync between the related entity and the passed in entity which is at the foreign key side. </summary>
		/// <param name="signalRelatedEntity">if set to <c>true</c> it also unset the related field in the related entity.</param>
		/// <param name="resetFKFields">if set to <c>true</c> it will reset the FK fields pointing to the related entity.By default this is true</param>
		private void DesetupSyncDocManDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_docManDetail, new PropertyChangedEventHandler(OnDocManDetailPropertyChanged), "DocManDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocManSubscriptionVesselRelations.DocManDetailEntityUsingDmIdStatic, true, signalRelatedEntity, "DocManSubscriptionVessels", resetFKFields, new int[] { (int)DocManSubscriptionVesselFieldIndex.DmId } );
			_docManDetail = null;
		}
		
		/// <summary>setups the sync logic for member _docManDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDocManDetail(IEntityCore relatedEntity)
		{
			if(_docManDetail!=relatedEntity)
			{		
				DesetupSyncDocManDetail(true, true);
				_docManDetail = (DocManDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_docManDetail, new PropertyChangedEventHandler( OnDocManDetailPropertyChanged ), "DocManDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocManSubscriptionVesselRelations.DocManDetailEntityUsingDmIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity of type 'DocManDetail'. These events are used for derived properties, like fields from
		/// a related entity through a relation</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed args instance containing the event specifics</param>
		private void OnDocManDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Disconnects the sync between the related entity and the passed in entity which is at the foreign key side. </summary>
		/// <param name="signalRelatedEntity">if set to <c>true</c> it also unset the related field in the related entity.</param>
		/// <param name="resetFKFields">if set to <c>true</c> it will reset the FK fields pointing to the related entity.By default this is true</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocManSubscriptionVesselRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "DocManSubscriptionVessels", resetFKFields, new int[] { (int)DocManSubscriptionVesselFieldIndex.VesId } );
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
				base.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocManSubscriptionVesselRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity of type 'Vessel'. These events are used for derived properties, like fields from
		/// a related entity through a relation</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">property changed args instance containing the event specifics</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DocManSubscriptionVesselEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}


		#endregion


		#region Custom Property Hashtable Setup		

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>The data returned should not be modified in any way</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static DocManSubscriptionVesselRelations Relations
		{
			get	{ return new DocManSubscriptionVesselRelations(); }
		}

		/// <summary> The custom properties for the type of this entity instance. 
		/// The data returned should not be modified in any way.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Gets the fields custom properties hashtable, which contains custom properties for the fields of this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary> The custom properties for the type of this entity instance. 
		/// The data returned should not be modified in any way.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> Returns a prefetch path element object which will load the entity of type 'DocManDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDocManDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DocManDetailEntityFactory))), (IEntityRelation)GetRelationsForField("DocManDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManSubscriptionVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManDetailEntity, 0, null, null, null, null, "DocManDetail", RelationType.ManyToOne);}
		}

		/// <summary> Returns a prefetch path element object which will load the entity of type 'Vessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManSubscriptionVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne);}
		}



		/// <summary> The DmId property of the Entity DocManSubscriptionVessel<br/><br/></summary>
		public virtual System.String DmId
		{
			get { return (System.String)GetValue((int)DocManSubscriptionVesselFieldIndex.DmId, true); }
			set	{ SetValue((int)DocManSubscriptionVesselFieldIndex.DmId, value); }
		}
		/// <summary> The DsvCreatedBy property of the Entity DocManSubscriptionVessel<br/><br/></summary>
		public virtual System.String DsvCreatedBy
		{
			get { return (System.String)GetValue((int)DocManSubscriptionVesselFieldIndex.DsvCreatedBy, true); }
			set	{ SetValue((int)DocManSubscriptionVesselFieldIndex.DsvCreatedBy, value); }
		}
		/// <summary> The DsvCreatedOn property of the Entity DocManSubscriptionVessel<br/><br/></summary>
		public virtual System.DateTime DsvCreatedOn
		{
			get { return (System.DateTime)GetValue((int)DocManSubscriptionVesselFieldIndex.DsvCreatedOn, true); }
			set	{ SetValue((int)DocManSubscriptionVesselFieldIndex.DsvCreatedOn, value); }
		}
		/// <summary> The DsvId property of the Entity DocManSubscriptionVessel<br/><br/></summary>
		public virtual System.String DsvId
		{
			get { return (System.String)GetValue((int)DocManSubscriptionVesselFieldIndex.DsvId, true); }
			set	{ SetValue((int)DocManSubscriptionVesselFieldIndex.DsvId, value); }
		}
		/// <summary> The DsvIsDeleted property of the Entity DocManSubscriptionVessel<br/><br/></summary>
		public virtual System.Boolean DsvIsDeleted
		{
			get { return (System.Boolean)GetValue((int)DocManSubscriptionVesselFieldIndex.DsvIsDeleted, true); }
			set	{ SetValue((int)DocManSubscriptionVesselFieldIndex.DsvIsDeleted, value); }
		}
		/// <summary> The DsvUpdatedBy property of the Entity DocManSubscriptionVessel<br/><br/></summary>
		public virtual System.String DsvUpdatedBy
		{
			get { return (System.String)GetValue((int)DocManSubscriptionVesselFieldIndex.DsvUpdatedBy, true); }
			set	{ SetValue((int)DocManSubscriptionVesselFieldIndex.DsvUpdatedBy, value); }
		}
		/// <summary> The DsvUpdatedOn property of the Entity DocManSubscriptionVessel<br/><br/></summary>
		public virtual System.DateTime DsvUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)DocManSubscriptionVesselFieldIndex.DsvUpdatedOn, true); }
			set	{ SetValue((int)DocManSubscriptionVesselFieldIndex.DsvUpdatedOn, value); }
		}
		/// <summary> The Rowguid property of the Entity DocManSubscriptionVessel<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DocManSubscriptionVesselFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DocManSubscriptionVesselFieldIndex.Rowguid, value); }
		}
		/// <summary> The VesId property of the Entity DocManSubscriptionVessel<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)DocManSubscriptionVesselFieldIndex.VesId, true); }
			set	{ SetValue((int)DocManSubscriptionVesselFieldIndex.VesId, value); }
		}


		/// <summary> Gets / sets related entity of type 'DocManDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocManDetailEntity DocManDetail
		{
			get	{ return _docManDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDocManDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DocManSubscriptionVessels", "DocManDetail", _docManDetail, true); 
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity Vessel
		{
			get	{ return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DocManSubscriptionVessels", "Vessel", _vessel, true); 
				}
			}
		}

		#endregion

		/// <summary> Gets the hierarchy type this TargetPerInstance entity instance is in. This property always returns HierarchyType.None for non single-entity inheritance hierarchies.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get {return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets if this entity is a sub type of another entity, meaning it is in a hierarchy of type TargetPerEntity and this entity is not the root entity</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManSubscriptionVesselEntity; }
		}

		#endregion

		#region Custom Entity code
		
		/// <summary> Method called from the constructor to allow for custom initialization code.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Hide events used privately
		/// <summary>Occurs when the validation state changes.</summary>
		public new event EventHandler ValidationChanged;
		#endregion

		#region Validation
		/// <summary>Gets if the entity is in valid state.</summary>
		public bool IsValidEntity
		{ 
			get { return _isValid; } 
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Validates this entity.</summary>
		public new bool ValidateThis()
		{

		    foreach (var validationRule in _validationRules)
		    {
		        // call a validation rule
		        var error = validationRule.Value();
		        // if there is an error set it now, because no validation logic can change the value
                if (!String.IsNullOrEmpty(error))
		        {
		            // Set the error state and also call our OnPropertyChanged implementation to let raise the event which will notify observers
		            SetEntityFieldError(validationRule.Key, error, false);
		            OnPropertyChanged(validationRule.Key);
		        }
		    }
		    IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			// no errors so it's valid
			return IsValidEntity;
		}
		#endregion

		/// <summary>Sets audit fields</summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach(string fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; } // should not be persisted on DB

		/// <summary>Overrides before entity save and validates the changes to the fields are final/solid. If not fit, throws ArgumentException with validation information.</summary>
		/// <exception cref="ArgumentException">Thrown when the fields aren't ready for committing to the database</exception>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
            
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
            
			if (!this.ValidateThis())
			{
				var errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField!=null) 
				{ 
					foreach (var error in this.DataErrorInfoErrorsPerField) 
					{ 
						errors.Append(Environment.NewLine); 
						errors.Append(error.Value); 
					} 
				}
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString() , this);
			}

            if (IsNew)
            {
                // is it a single primary key, which is a string and is not an IDENTITY column?
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // we should try to set a value if we know how to do so via our primary key generator
	                        var primaryKeyGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
	                        if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
	                        {
		                        var newKey = primaryKeyGenerator.GeneratePrimaryKey(this);
		                        PrimaryKeyFields[0].CurrentValue = newKey;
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

        public static class MemberNames
        {
            public static readonly string DocManDetail = "DocManDetail";
            public static readonly string Vessel = "Vessel";
        }
		#endregion
	}
}
