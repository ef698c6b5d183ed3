using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EUMRVVoyageHeader'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class EUMRVVoyageHeaderEntity : CommonEntityBase
	{
		private EntityCollection<EUMRVCalculationEntity>	_eUMRVCalculations;
		private EntityCollection<EUMRVVoyageDetailEntity>	_eUMRVVoyageDetails;
		private EUMRVAttributeLookupEntity	_eUMRVAttributeLookup;
		private VesselEntity	_vessel;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;


		#region Class Constructors		
		static EUMRVVoyageHeaderEntity()
		{
			// Builds the custom-property tables once per type. They start empty and are shared by
			// every instance.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> 
		/// Initializes a new instance of the <see cref="EUMRVVoyageHeaderEntity"/> class.
		/// </summary>
		public EUMRVVoyageHeaderEntity():base("EUMRVVoyageHeaderEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> 
		/// Initializes a new instance of the <see cref="EUMRVVoyageHeaderEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the <see cref="Fields" /> property.</param>
		public EUMRVVoyageHeaderEntity(IEntityFields2 fields):base("EUMRVVoyageHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> 
		/// Initializes a new instance of the <see cref="EUMRVVoyageHeaderEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this EUMRVVoyageHeaderEntity</param>
		public EUMRVVoyageHeaderEntity(IValidator validator):base("EUMRVVoyageHeaderEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="EUMRVVoyageHeaderEntity"/> class.</summary>
		/// <param name="evhId">PK value for EUMRVVoyageHeader which data should be fetched into this EUMRVVoyageHeader object</param>
		public EUMRVVoyageHeaderEntity(System.String evhId):base("EUMRVVoyageHeaderEntity")
		{
			InitClassEmpty(null, null);
			this.EvhId = evhId;
		}
		 
		/// <summary> Initializes a new instance of the <see cref="EUMRVVoyageHeaderEntity"/> class.</summary>
		/// <param name="evhId">PK value for EUMRVVoyageHeader which data should be fetched into this EUMRVVoyageHeader object</param>
		/// <param name="validator">The custom validator object for this EUMRVVoyageHeaderEntity</param>
		public EUMRVVoyageHeaderEntity(System.String evhId, IValidator validator):base("EUMRVVoyageHeaderEntity")
		{
			InitClassEmpty(validator, null);
			this.EvhId = evhId;
		}

		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EUMRVVoyageHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is recreated here because the field initializer does not run on
			// this constructor path. Without it, ValidateThis would fail on a deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the members are not read back here; the collections are restored
			// through the member-collection queue methods below instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_eUMRVCalculations = (EntityCollection<EUMRVCalculationEntity>)info.GetValue("_eUMRVCalculations", typeof(EntityCollection<EUMRVCalculationEntity>));
				_eUMRVVoyageDetails = (EntityCollection<EUMRVVoyageDetailEntity>)info.GetValue("_eUMRVVoyageDetails", typeof(EntityCollection<EUMRVVoyageDetailEntity>));
				_eUMRVAttributeLookup = (EUMRVAttributeLookupEntity)info.GetValue("_eUMRVAttributeLookup", typeof(EUMRVAttributeLookupEntity));
				if(_eUMRVAttributeLookup!=null)
				{
					// Handlers are hooked up again by hand because event subscriptions are not
					// restored along with the deserialized related entity.
					_eUMRVAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>
		/// Performs the desync setup when a FK field has changed. The related entity is unset, and if it is marked for deletion, the state is reset to New.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing EvhStatus or VesId detaches the lookup or vessel entity that the old key
			// pointed to. Because the FK fields are not reset, the newly set key value survives.
			switch((EUMRVVoyageHeaderFieldIndex)fieldIndex)
			{
				case EUMRVVoyageHeaderFieldIndex.EvhStatus:
					DesetupSyncEUMRVAttributeLookup(true, false);
					break;
				case EUMRVVoyageHeaderFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>
		/// Sets the value of the related entity property with the name specified. If the related entity is part of a 1:1 relation, the opposite property will be set as well.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		/// <exception cref="EntityRelationsDoNotAllowAssignmentException">When this entity doesn't support assigning an entity to the specified property.</exception>
		/// <exception cref="MandatoryEntityNotDefinedException">When this entity doesn't support assigning an entity to the specified property.</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EUMRVAttributeLookup":
					this.EUMRVAttributeLookup = (EUMRVAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "EUMRVCalculations":
					this.EUMRVCalculations.Add((EUMRVCalculationEntity)entity);
					break;
				case "EUMRVVoyageDetails":
					this.EUMRVVoyageDetails.Add((EUMRVVoyageDetailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations of this entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Creates a new RelationCollection and adds the relations of this entity.</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal new static RelationCollection GetRelationsForField(string fieldName)
		{
			var relations = new RelationCollection();
			switch(fieldName)
			{
				case "EUMRVAttributeLookup":
					relations.Add(EUMRVVoyageHeaderEntity.Relations.EUMRVAttributeLookupEntityUsingEvhStatus);
					break;
				case "Vessel":
					relations.Add(EUMRVVoyageHeaderEntity.Relations.VesselEntityUsingVesId);
					break;
				case "EUMRVCalculations":
					relations.Add(EUMRVVoyageHeaderEntity.Relations.EUMRVCalculationEntityUsingEvhId);
					break;
				case "EUMRVVoyageDetails":
					relations.Add(EUMRVVoyageHeaderEntity.Relations.EUMRVVoyageDetailEntityUsingEvhId);
					break;
			}
			
			return relations;
		}
		
		/// <summary>
		/// Are there any OneWay relations defined which means that we should always check if there's not an entity increffing this entity.
		/// </summary>
		/// <returns>True if there are OneWay relations definied which point to this entity</returns>
		protected override bool CheckOneWayRelations(string propertyName) 
		{
			// No one-way relations point to this entity, so the count stays zero and the decision
			// is always left to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					break;
				default: // Unknown property. 
					break;
			}
			
			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>
		/// Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EUMRVAttributeLookup":
					SetupSyncEUMRVAttributeLookup(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "EUMRVCalculations":
					this.EUMRVCalculations.Add((EUMRVCalculationEntity)relatedEntity);
					break;
				case "EUMRVVoyageDetails":
					this.EUMRVVoyageDetails.Add((EUMRVVoyageDetailEntity)relatedEntity);
					break;
			}
		}

		/// <summary>
		/// Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity from that collection.
		/// </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "EUMRVAttributeLookup":
					DesetupSyncEUMRVAttributeLookup(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "EUMRVCalculations":
					base.PerformRelatedEntityRemoval(EUMRVCalculations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EUMRVVoyageDetails":
					base.PerformRelatedEntityRemoval(EUMRVVoyageDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Gets a list of all entity references from the internal list.
		/// </summary>
		/// <returns>List of all entity references this entity has.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>
		/// Gets a list of all dependent entities, from type EUMRVAttributeLookupEntity, VesselEntity
		/// </summary>
		/// <returns>List of dependent entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			if(_eUMRVAttributeLookup != null)
			{
				toReturn.Add(_eUMRVAttributeLookup);
			}
			if(_vessel != null)
			{
				toReturn.Add(_vessel);
			}
		
			return toReturn;
		}
		

		/// <summary>
		/// Gets the list of all the member entity collections.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(EUMRVCalculations);
			toReturn.Add(EUMRVVoyageDetails);
			return toReturn;
		}
		
		/// <summary> Stores the member entity data for serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it holds items and this entity is not marked
				// for deletion. Otherwise null is written, and after deserializing, the collection
				// is rebuilt empty when first read.
				info.AddValue("_eUMRVCalculations", ((_eUMRVCalculations!=null) && (_eUMRVCalculations.Count>0) && !this.MarkedForDeletion)?_eUMRVCalculations:null);
				info.AddValue("_eUMRVVoyageDetails", ((_eUMRVVoyageDetails!=null) && (_eUMRVVoyageDetails.Count>0) && !this.MarkedForDeletion)?_eUMRVVoyageDetails:null);
				info.AddValue("_eUMRVAttributeLookup", (!this.MarkedForDeletion?_eUMRVAttributeLookup:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}

			base.GetObjectData(info, context);
		}

		
		/// <summary>
		/// Returns a list of all entity relations of this instance.
		/// </summary>
		/// <returns>A list of all entity relations of this instance</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EUMRVVoyageHeaderRelations().GetAllRelations();
		}


		#endregion
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvhComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvhCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvhCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvhDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvhFromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvhOriginator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvhReferenceNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvhStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvhToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EvhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion


		/// <summary>
		/// Removes the sync logic for member _eUMRVAttributeLookup
		/// </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields that point to the related entity</param>
		private void DesetupSyncEUMRVAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{ 
			base.PerformDesetupSyncRelatedEntity( _eUMRVAttributeLookup, new PropertyChangedEventHandler( OnEUMRVAttributeLookupPropertyChanged ), "EUMRVAttributeLookup", StaticEUMRVVoyageHeaderRelations.EUMRVAttributeLookupEntityUsingEvhStatusStatic, true, signalRelatedEntity, "EUMRVVoyageHeaders", resetFKFields, new int[] { (int)EUMRVVoyageHeaderFieldIndex.EvhStatus } );
			_eUMRVAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _eUMRVAttributeLookup </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEUMRVAttributeLookup(IEntityCore relatedEntity)
		{
			// Setting the same instance again returns early so the sync is not torn down and
			// rebuilt. The old lookup is detached, with its FK reset, before the new one is
			// attached.
			if(_eUMRVAttributeLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncEUMRVAttributeLookup(true, true);
			_eUMRVAttributeLookup = (EUMRVAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _eUMRVAttributeLookup, new PropertyChangedEventHandler( OnEUMRVAttributeLookupPropertyChanged ), "EUMRVAttributeLookup", StaticEUMRVVoyageHeaderRelations.EUMRVAttributeLookupEntityUsingEvhStatusStatic, true, new string[] {  } );
		}
		
		
		/// <summary>
		/// Handles property changed events of related entity. Will set new value for the FK field corresponding to the related entity property. Might unset the related entity in some cases
		/// </summary>
		/// <param name="sender">the event sender, which is related entity</param>
		/// <param name="e">The event args</param>
		private void OnEUMRVAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>
		/// Removes the sync logic for member _vessel
		/// </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields that point to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{ 
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticEUMRVVoyageHeaderRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "EUMRVVoyageHeaders", resetFKFields, new int[] { (int)EUMRVVoyageHeaderFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Same early return for the vessel. The old vessel is detached, with its FK field
			// reset, before the new one is hooked up.
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticEUMRVVoyageHeaderRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>
		/// Handles property changed events of related entity. Will set new value for the FK field corresponding to the related entity property. Might unset the related entity in some cases
		/// </summary>
		/// <param name="sender">the event sender, which is related entity</param>
		/// <param name="e">The event args</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EUMRVVoyageHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are. When none are given, a fresh default set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EUMRVCalculation' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEUMRVCalculations { get { return new PrefetchPathElement2(new EntityCollection<EUMRVCalculationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVCalculationEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVCalculations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVoyageHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVCalculationEntity, 0, null, null, null, null, "EUMRVCalculations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EUMRVVoyageDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEUMRVVoyageDetails { get { return new PrefetchPathElement2(new EntityCollection<EUMRVVoyageDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVVoyageDetailEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVVoyageDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVoyageHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVoyageDetailEntity, 0, null, null, null, null, "EUMRVVoyageDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EUMRVAttributeLookup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEUMRVAttributeLookup { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EUMRVAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVoyageHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVAttributeLookupEntity, 0, null, null, null, null, "EUMRVAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } } 

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVoyageHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		#region Custom Properties		
		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <value>The custom properties.</value>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{ 
			get { return EUMRVVoyageHeaderEntity.CustomProperties;}
		}
		
		/// <summary>Gets all field custom properties.</summary>
		/// <value>Dictionary of fields with as value the custom properties.</value>
		[XmlIgnore]
		[Browsable(false)]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return EUMRVVoyageHeaderEntity.FieldsCustomProperties;}
		}
		#endregion

		#region Code to make the EntityType "see" the typed fields
	
		/// <summary> The Comment property of the Entity EUMRVVoyageHeader<br/><br/></summary>
		public virtual System.String EvhComment
		{
			get { return (System.String)GetValue((int)EUMRVVoyageHeaderFieldIndex.EvhComment, true); }
			set	{ SetValue((int)EUMRVVoyageHeaderFieldIndex.EvhComment, value); }
		}

		/// <summary> The CreatedBy property of the Entity EUMRVVoyageHeader<br/><br/></summary>
		public virtual System.String EvhCreatedBy
		{
			get { return (System.String)GetValue((int)EUMRVVoyageHeaderFieldIndex.EvhCreatedBy, true); }
			set	{ SetValue((int)EUMRVVoyageHeaderFieldIndex.EvhCreatedBy, value); }
		}

		/// <summary> The CreatedOn property of the Entity EUMRVVoyageHeader<br/><br/></summary>
		public virtual System.DateTime EvhCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EUMRVVoyageHeaderFieldIndex.EvhCreatedOn, true); }
			set	{ SetValue((int)EUMRVVoyageHeaderFieldIndex.EvhCreatedOn, value); }
		}

		/// <summary> The Deleted property of the Entity EUMRVVoyageHeader<br/><br/></summary>
		public virtual System.Boolean EvhDeleted
		{
			get { return (System.Boolean)GetValue((int)EUMRVVoyageHeaderFieldIndex.EvhDeleted, true); }
			set	{ SetValue((int)EUMRVVoyageHeaderFieldIndex.EvhDeleted, value); }
		}

		/// <summary> The FromDate property of the Entity EUMRVVoyageHeader<br/><br/></summary>
		public virtual System.DateTime EvhFromDate
		{
			get { return (System.DateTime)GetValue((int)EUMRVVoyageHeaderFieldIndex.EvhFromDate, true); }
			set	{ SetValue((int)EUMRVVoyageHeaderFieldIndex.EvhFromDate, value); }
		}

		/// <summary> The Id property of the Entity EUMRVVoyageHeader<br/><br/></summary>
		public virtual System.String EvhId
		{
			get { return (System.String)GetValue((int)EUMRVVoyageHeaderFieldIndex.EvhId, true); }
			set	{ SetValue((int)EUMRVVoyageHeaderFieldIndex.EvhId, value); }
		}

		/// <summary> The Originator property of the Entity EUMRVVoyageHeader<br/><br/></summary>
		public virtual System.String EvhOriginator
		{
			get { return (System.String)GetValue((int)EUMRVVoyageHeaderFieldIndex.EvhOriginator, true); }
			set	{ SetValue((int)EUMRVVoyageHeaderFieldIndex.EvhOriginator, value); }
		}

		/// <summary> The ReferenceNo property of the Entity EUMRVVoyageHeader<br/><br/></summary>
		public virtual System.Int32 EvhReferenceNo
		{
			get { return (System.Int32)GetValue((int)EUMRVVoyageHeaderFieldIndex.EvhReferenceNo, true); }
			set	{ SetValue((int)EUMRVVoyageHeaderFieldIndex.EvhReferenceNo, value); }
		}

		/// <summary> The Status property of the Entity EUMRVVoyageHeader<br/><br/></summary>
		public virtual System.String EvhStatus
		{
			get { return (System.String)GetValue((int)EUMRVVoyageHeaderFieldIndex.EvhStatus, true); }
			set	{ SetValue((int)EUMRVVoyageHeaderFieldIndex.EvhStatus, value); }
		}

		/// <summary> The ToDate property of the Entity EUMRVVoyageHeader<br/><br/></summary>
		public virtual System.DateTime EvhToDate
		{
			get { return (System.DateTime)GetValue((int)EUMRVVoyageHeaderFieldIndex.EvhToDate, true); }
			set	{ SetValue((int)EUMRVVoyageHeaderFieldIndex.EvhToDate, value); }
		}

		/// <summary> The UpdatedBy property of the Entity EUMRVVoyageHeader<br/><br/></summary>
		public virtual System.String EvhUpdatedBy
		{
			get { return (System.String)GetValue((int)EUMRVVoyageHeaderFieldIndex.EvhUpdatedBy, true); }
			set	{ SetValue((int)EUMRVVoyageHeaderFieldIndex.EvhUpdatedBy, value); }
		}

		/// <summary> The UpdatedOn property of the Entity EUMRVVoyageHeader<br/><br/></summary>
		public virtual System.DateTime EvhUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EUMRVVoyageHeaderFieldIndex.EvhUpdatedOn, true); }
			set	{ SetValue((int)EUMRVVoyageHeaderFieldIndex.EvhUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity EUMRVVoyageHeader<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EUMRVVoyageHeaderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EUMRVVoyageHeaderFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity EUMRVVoyageHeader<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)EUMRVVoyageHeaderFieldIndex.VesId, true); }
			set	{ SetValue((int)EUMRVVoyageHeaderFieldIndex.VesId, value); }
		}
		
		
		/// <summary> Gets the EntityCollection with the related entities of type 'EUMRVCalculationEntity' which are related to this entity via a relation of type '1:n'. 
		/// If the EntityCollection hasn't been fetched yet, a new collection is initialized with the related entities by executing a query ad hoc.<br/><br/>If the EntityCollection was already populated with related entities, it will not be refetched. In that
		/// case, to refetch the collection, either execute GetMultiEUMRVCalculations() with fresh filters or call GetEUMRVCalculations() on a fresh instance of this entity.</summary>
		
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EUMRVCalculationEntity))]
		public virtual EntityCollection<EUMRVCalculationEntity> EUMRVCalculations
		{
			get	{ return GetOrCreateEntityCollection<EUMRVCalculationEntity, EUMRVCalculationEntityFactory>("EUMRVVoyageHeader", true, false, ref _eUMRVCalculations);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'EUMRVVoyageDetailEntity' which are related to this entity via a relation of type '1:n'. 
		/// If the EntityCollection hasn't been fetched yet, a new collection is initialized with the related entities by executing a query ad hoc.<br/><br/>If the EntityCollection was already populated with related entities, it will not be refetched. In that
		/// case, to refetch the collection, either execute GetMultiEUMRVVoyageDetails() with fresh filters or call GetEUMRVVoyageDetails() on a fresh instance of this entity.</summary>
		
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EUMRVVoyageDetailEntity))]
		public virtual EntityCollection<EUMRVVoyageDetailEntity> EUMRVVoyageDetails
		{
			get	{ return GetOrCreateEntityCollection<EUMRVVoyageDetailEntity, EUMRVVoyageDetailEntityFactory>("EUMRVVoyageHeader", true, false, ref _eUMRVVoyageDetails);	}
		}


		/// <summary> Gets / sets related entity of type 'EUMRVAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.
		/// <br/><br/>When set, the EUMRVVoyageHeaderEntity is set at the same time in the related entity, using the proper foreign key fields.</summary>
		/// <remarks>Due to the nature of the underlying persistence framework a set related entity is not persisted automatically. Please call .Save() on this entity to make sure the related
		/// entity is saved to their persistent storage as well.</remarks>
		[Browsable(false)]
		public virtual EUMRVAttributeLookupEntity EUMRVAttributeLookup
		{
			get { return _eUMRVAttributeLookup; }
			// While deserializing, the sync is set up directly, skipping the navigator, which
			// would also update the other side of the relation.
			set { if(base.IsDeserializing) { SetupSyncEUMRVAttributeLookup(value); } else { base.SetSingleRelatedEntityNavigator(value, "EUMRVVoyageHeaders", "EUMRVAttributeLookup", _eUMRVAttributeLookup, true); } }
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.
		/// <br/><br/>When set, the EUMRVVoyageHeaderEntity is set at the same time in the related entity, using the proper foreign key fields.</summary>
		/// <remarks>Due to the nature of the underlying persistence framework a set related entity is not persisted automatically. Please call .Save() on this entity to make sure the related
		/// entity is saved to their persistent storage as well.</remarks>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(base.IsDeserializing) { SetupSyncVessel(value); } else { base.SetSingleRelatedEntityNavigator(value, "EUMRVVoyageHeaders", "Vessel", _vessel, true); } }
		}
		
		#endregion



		#region Included Code

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EUMRVVoyageHeaderRelations Relations
		{
			get	{ return new EUMRVVoyageHeaderRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		new public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> All field custom properties.</summary>
		new public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> All names of properties of child classes in which the current class is the parent in a concrete table inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType {	get { return InheritanceHierarchyType.None; } }

		/// <summary> ONLY for internal use. Set to true is this entity is a subtype in the concrete table inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVVoyageHeaderEntity; } }
		#endregion
		
		#region Custom Methods

		/// <summary>Gets the relation info from this entity to 'EUMRVCalculation'. Is used when no related entity collection is available to fetch the relation.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVCalculations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		
			// A null EvhId on an unsaved header builds a filter comparing against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVCalculationFields.EvhId, null, ComparisonOperator.Equal, this.EvhId));

			return bucket;
		}


		/// <summary>Gets the relation info from this entity to 'EUMRVVoyageDetail'. Is used when no related entity collection is available to fetch the relation.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVVoyageDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVVoyageDetailFields.EvhId, null, ComparisonOperator.Equal, this.EvhId));

			return bucket;
		}


		/// <summary>Gets the relation info from this entity to 'EUMRVAttributeLookup'. Is used when no related entity collection is available to fetch the relation.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		
			// The status lookup is joined on EalId against EvhStatus, the FK field of this entity.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EUMRVAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EvhStatus));

			return bucket;
		}


		/// <summary>Gets the relation info from this entity to 'Vessel'. Is used when no related entity collection is available to fetch the relation.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
		
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			return bucket;
		}


		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EUMRVVoyageHeaderEntityFactory));
		}
		#endregion
		
		#region Custom Deserialization
		/// <summary>Adds the member entity collections queues to the collectionsQueue, which got cleaned out by the base class.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue:
			// calculations first, then voyage details. Swapping it makes the casts fail.
			collectionsQueue.Enqueue(_eUMRVCalculations);
			collectionsQueue.Enqueue(_eUMRVVoyageDetails);
		}

		/// <summary>Gets the member entity collections queues from the collectionsQueue, which got filled with all collections by the base class.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_eUMRVCalculations = (EntityCollection<EUMRVCalculationEntity>)collectionsQueue.Dequeue();
			_eUMRVVoyageDetails = (EntityCollection<EUMRVVoyageDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Determines whether there are populated member entity collections
		/// </summary>
		/// <returns>true if at least one collection contains items; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This counts a collection as populated once it has been created, even when it is
			// empty.
			toReturn |= (_eUMRVCalculations != null);
			toReturn |= (_eUMRVVoyageDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the member entity collections queue.
		/// </summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection, in the same order as above. A
			// false flag queues null, so that collection is created later when first read.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EUMRVCalculationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVCalculationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EUMRVVoyageDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVVoyageDetailEntityFactory))) : null);
		}
		#endregion
		
		#region Custom Related Data Calculation
		/// <summary>Gets all related data objects, stored by name. The name of each element is the association name or fieldname used to get the data.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("EUMRVAttributeLookup", _eUMRVAttributeLookup);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("EUMRVCalculations", _eUMRVCalculations);
			toReturn.Add("EUMRVVoyageDetails", _eUMRVVoyageDetails);
			return toReturn;
		}
		#endregion

		#region InitClass

		/// <summary>
		/// Injection runs before OnInitClassMembersComplete, so code in that hook can already use
		/// the injected members.
		/// </summary>
		private void InitClassMembers()
		{
            // Dependency injection was rigged into the project post-ORM generation, so perform the injection now
            this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		#endregion
		
		#region OnInitialized
		/// <summary> Is called when the entity is initialized. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

	
		#endregion
		
		#region Validation

		/// <summary>Raised when the validation state of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Gets or sets whether the entity passed its last validation.</summary>
		public bool IsValidEntity
        {
			get { return _isValid; } 
			set
			{
				// ValidationChanged fires only when the value actually flips, so repeated
				// validations with the same result raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged !=null)
					{					
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
        }

		/// <summary> Method to validate the entity object.
		/// This method is not called IsValid, because that conflicts with a method in the 
		/// ORMSupport classes named IsValid().</summary>
       public bool ValidateThis()
        {
            // Runs every registered rule. A rule that returns null or empty counts as passed. This
            // method never clears errors set earlier; it only adds new ones.
            foreach (var validation in _validationRules)
            {
                var message = validation.Value();

                if (!string.IsNullOrEmpty(message))
                {
					SetEntityFieldError(validation.Key, message, false);
					// Raises a change event for the field so bound views pick up the new error.
					OnPropertyChanged(validation.Key);
                }                
            }

			// Validity is judged from every field error the entity holds, not just the ones added
			// in this pass. An error left over from SetRelatedEntityFieldError or an earlier call
			// still makes the entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }
       #endregion

		/// <summary>
		/// Loops over every field name and matches it by suffix, not by exact name. Any field
		/// ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn gets stamped. Created values are
		/// set only while the entity is new. Updated values are set on every save that is not
		/// bypassed.
		/// </summary>
		private void SetAuditFields()
		{

			// The user service is resolved through the global service locator on each call. A
			// locator with no IContextUserService registered makes the save fail here.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string name in this.Fields.GetFieldNames())
			{
				//if a new entity and the fieldname is createdby, set the value
				if (this.IsNew)
				{
					if (name.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the field at its earlier value instead of clearing
						// it. The current user is fetched again for each check and again for each
						// assignment.
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[name].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (name.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now, not UTC. Created and updated stamps set in
						// the same save can differ by a few ticks, because each one reads the
						// clock separately.
						this.Fields[name].CurrentValue = DateTime.Now;
					}
				}

				if (name.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[name].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (name.EndsWith("UpdatedOn"))
				{
					this.Fields[name].CurrentValue = DateTime.Now;
				}
			}

		}

		public bool ByPassAutoAuditing { get; set; }



		/// <summary>
		/// Runs the audit stamp first, then validation, then key generation. Audit values are
		/// written before the rules run, so a rule on a CreatedBy or UpdatedOn field sees the
		/// stamped value. A failed validation throws before any key is generated, so an invalid new
		/// header leaves EvhId untouched.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true, the CreatedBy, CreatedOn, UpdatedBy and UpdatedOn
			// fields keep whatever the caller put in them.
			if (!this.ByPassAutoAuditing)
			{
				SetAuditFields();
			}

	
			//start validation
			if (!ValidateThis())
			{
				//aggregate all error messages into a list of strings, join and throw an exception
				StringBuilder sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(item.Value);
					}
				}

				// Each field error is placed on its own line after the fixed message. For example,
				// two failing fields give the message, a newline, then one line per error. The
				// entity is passed along so the caller can read the field errors from it.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);

			}



            
			//Now check to see if the PK field is set (only for system managed identifiers)
			if (this.IsNew)
            {
            	//if pk of type string, and value is null, and id is of the standard identifier type
            	if (PrimaryKeyFields.Count == 1)
            	{
            		// A key is generated only when all of these hold: the entity is new, it has
            		// exactly one primary key field, that field is a string, its current value is
            		// null, and the key service treats the entity as a standard identifier. A key
            		// that is already set, even an empty string, is never replaced.
            		if (PrimaryKeyFields[0].DataType == typeof(string))
            		{
            			if (this.PrimaryKeyFields[0].CurrentValue == null)
            			{
            				IPrimaryKeyGenerator pkService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
            				// When the service does not treat this entity as a standard
            				// identifier, the key stays null and the save goes on with it.
            				if (pkService.IsEvraToStandardIdentifier(this))
            				{
            					string id = pkService.GeneratePrimaryKey(this);
            					this.PrimaryKeyFields[0].CurrentValue = id;
            				}
            			}
            		}

            	}

            }

		}

		/// <summary>
		/// Records an error against a field from outside this entity, for example from a related
		/// entity. It persists until cleared, so it also blocks the next save, because the validity
		/// check counts it.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		
		/// <summary>Holds the string names of the property names of each type, so a user can easily get a member name and verify its existence at compile-time.</summary>
		public static class MemberNames
		{
			///<summary>Member name EUMRVAttributeLookup</summary>
			public static readonly string EUMRVAttributeLookup = "EUMRVAttributeLookup";
			///<summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			///<summary>Member name EUMRVCalculations</summary>
			public static readonly string EUMRVCalculations = "EUMRVCalculations";
			///<summary>Member name EUMRVVoyageDetails</summary>
			public static readonly string EUMRVVoyageDetails = "EUMRVVoyageDetails";

		}
	}
}
