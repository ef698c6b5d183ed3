using System;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using System.Runtime.Serialization;
using System.ComponentModel;
using EvraTo.DataServices.Shared.Interfaces;
using System.Linq;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesSewageHoldingTank'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VesSewageHoldingTankEntity : CommonEntityBase
	{
		private VesselEntity _vessel;
		private VesselAttributeLookupEntity _vesselAttributeLookup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VesselAttributeLookup</summary>
			public static readonly string VesselAttributeLookup = "VesselAttributeLookup";
		}

		#region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables. 
		/// </summary>
		static VesSewageHoldingTankEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VesSewageHoldingTankEntity"/> class.
		/// </summary>
		public VesSewageHoldingTankEntity():base("VesSewageHoldingTankEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VesSewageHoldingTankEntity"/> class and uses the base class' implementation <see cref="CommonEntityBase(IEntityFields2)"/>.
		/// </summary>
		/// <param name="fields">Fields of this entity</param>
		public VesSewageHoldingTankEntity(IEntityFields2 fields):base("VesSewageHoldingTankEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VesSewageHoldingTankEntity"/> class which will use the validator specified using the <see cref="IValidator"/> instance passed.
		/// </summary>
		/// <param name="validator">The validator.</param>
		public VesSewageHoldingTankEntity(IValidator validator):base("VesSewageHoldingTankEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VesSewageHoldingTankEntity"/> class.
		/// </summary>
		/// <param name="vshId">PK value for VesSewageHoldingTank which data should be fetched into this VesSewageHoldingTank object</param>
		public VesSewageHoldingTankEntity(System.String vshId):base("VesSewageHoldingTankEntity")
		{
			InitClassEmpty(null, null);
			this.VshId = vshId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VesSewageHoldingTankEntity"/> class.
		/// </summary>
		/// <param name="vshId">PK value for VesSewageHoldingTank which data should be fetched into this VesSewageHoldingTank object</param>
		/// <param name="validator">The custom validator object for this VesSewageHoldingTankEntity</param>
		public VesSewageHoldingTankEntity(System.String vshId, IValidator validator):base("VesSewageHoldingTankEntity")
		{
			InitClassEmpty(validator, null);
			this.VshId = vshId;
		}

		/// <summary>
		/// Private constructor, for (de)serialization
		/// </summary>
		/// <param name="info"> The info.</param>
		/// <param name="context"> The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesSewageHoldingTankEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related entities are neither written nor read here, so
			// the base class carries them; both sides must use the same optimization setting or
			// the related entities are lost.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					// Re-subscribe to the related entity's AfterSave, because event handlers are
					// not serialized and would otherwise be missing after a round trip.
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselAttributeLookup = (VesselAttributeLookupEntity)info.GetValue("_vesselAttributeLookup", typeof(VesselAttributeLookupEntity));
				if(_vesselAttributeLookup!=null)
				{
					_vesselAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Must run after both related entities are restored so that field information is
				// rebuilt against the final object graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		#endregion


		/// <summary> Performs the desync setup when a FK changes value in this entity. It will subscribe/unsubscribe event handler to related entities, referenced by FK's which values have changed. </summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VesSewageHoldingTankFieldIndex)fieldIndex)
			{
				case VesSewageHoldingTankFieldIndex.VesId:
					// A changed foreign key value detaches the related entity object that no
					// longer matches it; the FK field itself is not reset because it holds the new
					// value.
					DesetupSyncVessel(true, false);
					break;
				case VesSewageHoldingTankFieldIndex.VlkIdTankType:
					DesetupSyncVesselAttributeLookup(true, false);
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
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselAttributeLookup":
					this.VesselAttributeLookup = (VesselAttributeLookupEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations this entity has for the field specified, of the type this entity has.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselAttributeLookup":
					toReturn.Add(Relations.VesselAttributeLookupEntityUsingVlkIdTankType);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks dependend related entities and related entities for missing FK entities.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if checkOnlyFirstErrorBeforeReturning is true AND it found the entity is in a not complete state.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{	
			int numberOfFoundInconsistencies = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfFoundInconsistencies > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
	
		/// <summary> Sets a related entity to this entity, using the fieldName as the relation bridge.</summary>
		/// <param name="relatedEntity">The related entity to set</param>
		/// <param name="fieldName">The fieldname to use in identifying the relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselAttributeLookup":
					SetupSyncVesselAttributeLookup(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity which has a relation to this entity, using the fieldName as the relation bridge.</summary>
		/// <param name="relatedEntity">The related entity to unset</param>
		/// <param name="fieldName">The fieldname to use in identifying the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					// Called from the related side, so that side is not signalled again, but the
					// FK field is reset because the link is being removed.
					DesetupSyncVessel(false, true);
					break;
				case "VesselAttributeLookup":
					DesetupSyncVesselAttributeLookup(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary> Gets a list of all entities this entity depends on directly, via referential integrity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
	
		/// <summary> Gets a list of all entities which depend on this entity directly, via referential integrity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The related vessel and tank-type lookup are returned here so that they are handled
			// before this entity when saving.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselAttributeLookup!=null)
			{
				toReturn.Add(_vesselAttributeLookup);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities, so they
				// are absent on the receiving side.
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselAttributeLookup", (!this.MarkedForDeletion?_vesselAttributeLookup:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesSewageHoldingTankRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current VesId value; a null VesId yields a predicate comparing to
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The tank type lookup is matched on VlkId using this entity's VlkIdTankType.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselAttributeLookupFields.VlkId, null, ComparisonOperator.Equal, this.VlkIdTankType));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesSewageHoldingTankEntityFactory));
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
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselAttributeLookup", _vesselAttributeLookup);
			return toReturn;
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>Only used by entity classes which are in the inheritance hierarchy.</remarks>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{ 
			get { return CustomProperties; }
		}

		/// <summary> Gets the FieldsCustomProperties for this entity type</summary>
		/// <remarks>Only used by entity classes which are in the inheritance hierarchy.</remarks>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return FieldsCustomProperties; }
		}

		/// <summary> InitClassMembers</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor; each field gets its own empty dictionary, and
			// adding a field name twice would throw.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VlkIdTankType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VshCompart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VshDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VshId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VshIsIoppTank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VshRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VshSpecificGravity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VshUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VshUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VshVolume", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VshWeight", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesSewageHoldingTankRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesSewageHoldingTanks", resetFKFields, new int[] { (int)VesSewageHoldingTankFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids dropping and re-adding
			// the change handlers.
			if(_vessel!=relatedEntity)
			{		
				// The previous related entity is detached first, resetting the FK, and the new one
				// then sets it again through the sync setup.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesSewageHoldingTankRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which were propagated from the related entity Vessel. These handlers will be called when OnPropertyChanged is invoked for this property.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEvent arguments</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesSewageHoldingTankRelations.VesselAttributeLookupEntityUsingVlkIdTankTypeStatic, true, signalRelatedEntity, "VesSewageHoldingTanks", resetFKFields, new int[] { (int)VesSewageHoldingTankFieldIndex.VlkIdTankType } );
			_vesselAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _vesselAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesselAttributeLookup(IEntityCore relatedEntity)
		{
			// Same rule as for Vessel: reassigning the current instance does nothing.
			if(_vesselAttributeLookup!=relatedEntity)
			{		
				DesetupSyncVesselAttributeLookup(true, true);
				_vesselAttributeLookup = (VesselAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselAttributeLookup, new PropertyChangedEventHandler( OnVesselAttributeLookupPropertyChanged ), "VesselAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesSewageHoldingTankRelations.VesselAttributeLookupEntityUsingVlkIdTankTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which were propagated from the related entity VesselAttributeLookup. These handlers will be called when OnPropertyChanged is invoked for this property.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEvent arguments</param>
		private void OnVesselAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesSewageHoldingTankEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Caller supplied fields are used as they are; otherwise a fresh set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Property to get access to the entity's relations object</summary>
		public static VesSewageHoldingTankRelations Relations
		{
			// Returns a new relations object on every access.
			get	{ return new VesSewageHoldingTankRelations(); }
		}

		/// <summary>Property to get access to the static property cache</summary>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Property to get access to the static fields property cache</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}


		/// <summary> Creates a new PrefetchPathElement.</summary>
		/// <returns>PrefetchPathElement instance</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// The relation is taken from GetRelationsForField, so the field name here must match a
			// case there or indexing [0] fails on an empty collection.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesSewageHoldingTankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary> Creates a new PrefetchPathElement.</summary>
		/// <returns>PrefetchPathElement instance</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesSewageHoldingTankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselAttributeLookupEntity, 0, null, null, null, null, "VesselAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}



		/// <summary>The Rowguid property of the Entity VesSewageHoldingTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesSewageHoldingTank"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesSewageHoldingTankFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesSewageHoldingTankFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity VesSewageHoldingTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesSewageHoldingTank"."vesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, NotReadOnly</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesSewageHoldingTankFieldIndex.VesId, true); }
			
			set	
			{
				SetValue((int)VesSewageHoldingTankFieldIndex.VesId, value);
			}
		}

		/// <summary>The VlkIdTankType property of the Entity VesSewageHoldingTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesSewageHoldingTank"."vlkIdTankType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, NotReadOnly</remarks>
		public virtual System.String VlkIdTankType
		{
			get { return (System.String)GetValue((int)VesSewageHoldingTankFieldIndex.VlkIdTankType, true); }
			
			set	
			{
				SetValue((int)VesSewageHoldingTankFieldIndex.VlkIdTankType, value);
			}
		}

		/// <summary>The VshCompart property of the Entity VesSewageHoldingTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesSewageHoldingTank"."vshCompart".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, NotReadOnly</remarks>
		public virtual System.String VshCompart
		{
			get { return (System.String)GetValue((int)VesSewageHoldingTankFieldIndex.VshCompart, true); }
			set	{ SetValue((int)VesSewageHoldingTankFieldIndex.VshCompart, value); }
		}

		/// <summary>The VshDeleted property of the Entity VesSewageHoldingTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesSewageHoldingTank"."vshDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, NotReadOnly</remarks>
		public virtual System.Boolean VshDeleted
		{
			get { return (System.Boolean)GetValue((int)VesSewageHoldingTankFieldIndex.VshDeleted, true); }
			set	{ SetValue((int)VesSewageHoldingTankFieldIndex.VshDeleted, value); }
		}

		/// <summary>The VshId property of the Entity VesSewageHoldingTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesSewageHoldingTank"."vshId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, NotReadOnly</remarks>
		public virtual System.String VshId
		{
			get { return (System.String)GetValue((int)VesSewageHoldingTankFieldIndex.VshId, true); }
			set	{ SetValue((int)VesSewageHoldingTankFieldIndex.VshId, value); }
		}

		/// <summary>The VshIsIoppTank property of the Entity VesSewageHoldingTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesSewageHoldingTank"."vshIsIoppTank".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, NotReadOnly</remarks>
		public virtual Nullable<System.Boolean> VshIsIoppTank
		{
			// Nullable fields are read without the default-value substitution used for the
			// non-nullable ones, so null is returned when unset.
			get { return (Nullable<System.Boolean>)GetValue((int)VesSewageHoldingTankFieldIndex.VshIsIoppTank, false); }
			set	{ SetValue((int)VesSewageHoldingTankFieldIndex.VshIsIoppTank, value); }
		}

		/// <summary>The VshRemarks property of the Entity VesSewageHoldingTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesSewageHoldingTank"."vshRemarks".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, NotReadOnly</remarks>
		public virtual System.String VshRemarks
		{
			get { return (System.String)GetValue((int)VesSewageHoldingTankFieldIndex.VshRemarks, true); }
			set	{ SetValue((int)VesSewageHoldingTankFieldIndex.VshRemarks, value); }
		}

		/// <summary>The VshSpecificGravity property of the Entity VesSewageHoldingTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesSewageHoldingTank"."vshSpecificGravity".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, NotReadOnly</remarks>
		public virtual Nullable<System.Decimal> VshSpecificGravity
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesSewageHoldingTankFieldIndex.VshSpecificGravity, false); }
			set	{ SetValue((int)VesSewageHoldingTankFieldIndex.VshSpecificGravity, value); }
		}

		/// <summary>The VshUpdatedBy property of the Entity VesSewageHoldingTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesSewageHoldingTank"."vshUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, NotReadOnly</remarks>
		public virtual System.String VshUpdatedBy
		{
			get { return (System.String)GetValue((int)VesSewageHoldingTankFieldIndex.VshUpdatedBy, true); }
			set	{ SetValue((int)VesSewageHoldingTankFieldIndex.VshUpdatedBy, value); }
		}

		/// <summary>The VshUpdatedOn property of the Entity VesSewageHoldingTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesSewageHoldingTank"."vshUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, NotReadOnly</remarks>
		public virtual Nullable<System.DateTime> VshUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesSewageHoldingTankFieldIndex.VshUpdatedOn, false); }
			set	{ SetValue((int)VesSewageHoldingTankFieldIndex.VshUpdatedOn, value); }
		}

		/// <summary>The VshVolume property of the Entity VesSewageHoldingTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesSewageHoldingTank"."vshVolume".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, NotReadOnly</remarks>
		public virtual Nullable<System.Decimal> VshVolume
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesSewageHoldingTankFieldIndex.VshVolume, false); }
			set	{ SetValue((int)VesSewageHoldingTankFieldIndex.VshVolume, value); }
		}

		/// <summary>The VshWeight property of the Entity VesSewageHoldingTank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesSewageHoldingTank"."vshWeight".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 10, 4, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, NotReadOnly</remarks>
		public virtual Nullable<System.Decimal> VshWeight
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesSewageHoldingTankFieldIndex.VshWeight, false); }
			set	{ SetValue((int)VesSewageHoldingTankFieldIndex.VshWeight, value); }
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If not set, the property Vessel will return null.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set 
			{ 
				// While deserializing, the link is rebuilt directly, without going through the
				// navigator that would also touch the related entity's collection.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesSewageHoldingTanks", "Vessel", _vessel, true); 
				}
			} 
		}
		/// <summary>Gets / sets related entity of type 'VesselAttributeLookupEntity' which has to be set using a fetch action earlier. If not set, the property VesselAttributeLookup will return null.</summary>
		[Browsable(false)]
		public virtual VesselAttributeLookupEntity VesselAttributeLookup
		{
			get { return _vesselAttributeLookup; }
			set 
			{ 
				// Same deserialization rule as for Vessel.
				if(this.IsDeserializing)
				{
					SetupSyncVesselAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesSewageHoldingTanks", "VesselAttributeLookup", _vesselAttributeLookup, true); 
				}
			} 
		}




		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}


		/// <summary>Gets the type of the entity</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesSewageHoldingTankEntity; }
		}



		/// <summary>
		/// Method called from the constructor, when the object has been initialized (but no data has been set yet)
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Validation through DataAnnotations

		/// <summary> Event which is used when an element is changed</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Backing field for IsValidEntity</summary>
		private bool _isValid;
		
		/// <summary> Specifies whether the entity is valid</summary>
		public bool IsValidEntity
		{
			get 
			{ 
				return this._isValid; 
			}
			set
			{
				// ValidationChanged fires only when the value actually flips, not on every
				// assignment.
				if(this._isValid != value)
				{
					this._isValid = value;

					if(this.ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}           
				}
			}
		}


		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Validates this instance.</summary>
		/// <returns>True if the entity is valid, otherwise false</returns>
		public bool ValidateThis()
		{
			// Every registered rule runs; a rule returning null or empty means that field passes.
			// Rules that pass do not clear an error recorded earlier for the same field, so
			// validity is judged on all errors currently held.
			foreach (KeyValuePair<string, Func<string>> validationRule in this._validationRules)
			{
				string result = validationRule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					// The error is stored against the rule's key, which is expected to be a field
					// or property name so the UI can bind it.
					this.SetEntityFieldError(validationRule.Key, result, false);
					// trigger property changed for that property in order to let the UI refresh its DataErrorInfo state
                    this.OnPropertyChanged(validationRule.Key);
				}
			}

            // Validity is recomputed from the errors held on the entity rather than from this loop
            // alone, so errors set by other code also make the entity invalid.
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return this.IsValidEntity;
		}
        #endregion

		#region Auditing

		/// <summary>
		/// Stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is set, including those of this entity (VshUpdatedBy,
		/// VshUpdatedOn). Created* fields are only written while the entity is new; Updated* fields
		/// are written on every call.
		/// </summary>
		private void SetAuditFields()
		{
			IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than writing
						// null, so a new entity saved without a current user keeps whatever
						// CreatedBy it already had.
						if (userService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Timestamps use local time from DateTime.Now, not UTC, so stored values
						// depend on the clock and time zone of the process that saves.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// Same rule as for CreatedBy: VshUpdatedBy is not null-able in the table, so
					// if no user id is available and the field was never set, the save can still
					// fail at the database.
					if (userService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
        
		/// <summary> Specifies whether the auto auditing should be ignored if present</summary>
		public bool ByPassAutoAuditing
        {
            get;
            set;
        }

		/// <summary>Called when [before entity save].</summary>
		protected override void OnBeforeEntitySave()
		{
			// Order matters here: audit fields are stamped before validation so that rules
			// checking VshUpdatedBy or VshUpdatedOn see the values about to be saved, and the key
			// is generated last so an invalid entity never consumes a generated key.
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
			    SetAuditFields();
			}
			// Any field error recorded on the entity, including one set earlier through
			// SetRelatedEntityFieldError, makes this fail and aborts the save with an exception.
			if (!this.ValidateThis())
			{
				var errorBuilder = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						// Each error is placed on its own line; with no recorded errors the
						// message ends right after the header line.
						errorBuilder.Append(Environment.NewLine);
						errorBuilder.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder, this);
            }
			// A key is only generated for new entities whose single primary key is a string and
			// still null; an empty string counts as already set and is kept.
			if(this.IsNew)
			{
			    if(PrimaryKeyFields.Count == 1)
				{
                    if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides per entity whether a key is produced; if it
                            // declines, VshId stays null and the save proceeds with no key.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
							    var id = generator.GeneratePrimaryKey(this);
							    PrimaryKeyFields[0].CurrentValue = id;
                            }
						}
					}
				}
			}
		}
		#endregion

		/// <summary>Sets and validates the related entity field value.</summary>
		/// <param name="fieldname">The fieldname to assign value to</param>
		/// <param name="result">The result to use for validation</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
            // Records the error and raises property change so bound UI refreshes; the error then
            // blocks saving until removed.
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
	}
}
