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
	// __LLBLGENPRO_USER_CODE_REGION_START UsingDirectives
	// __LLBLGENPRO_USER_CODE_REGION_END	
	/// <summary>Entity class which represents the entity 'VesPerformanceTrialCylinder'.<br/><br/></summary>
	[global::System.Serializable()]
	public class VesPerformanceTrialCylinderEntity : CommonEntityBase
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
			// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private VesselPerformanceTrialLoadPointDetailEntity _vesselPerformanceTrialLoadPointDetail;
	
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VesPerformanceTrialCylinderEntity()
		{
			// The static dictionaries are built once per AppDomain, before any instance or static
			// member use. Each mapped field gets an empty per-field table.
			SetupCustomPropertyHashtables();
		}

		#region Class Constants
		// __LLBLGENPRO_USER_CODE_REGION_START ClassConstants
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion


		#region Class Constructors
		/// <summary> Initializes a new instance of the <see cref="VesPerformanceTrialCylinderEntity"/> class.</summary>
		public VesPerformanceTrialCylinderEntity():base("VesPerformanceTrialCylinderEntity")
		{
			// With no validator and no fields, the entity starts empty with freshly created
			// fields.
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="VesPerformanceTrialCylinderEntity"/> class using a SelfServicing Fieldsobject.</summary>
		/// <param name="fields">Fields object to use for this object. Will be used directly, not a clone is applied.</param>
		public VesPerformanceTrialCylinderEntity(IEntityFields2 fields):base("VesPerformanceTrialCylinderEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="VesPerformanceTrialCylinderEntity"/> class using a validator object</summary>
		/// <param name="validator">Validator to use for this object.</param>
		public VesPerformanceTrialCylinderEntity(IValidator validator):base("VesPerformanceTrialCylinderEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="VesPerformanceTrialCylinderEntity"/> class using a primary key</summary>
		/// <param name="vcpId">PK value for VesPerformanceTrialCylinder which data should be fetched into this VesPerformanceTrialCylinder object</param>
		public VesPerformanceTrialCylinderEntity(System.String vcpId):base("VesPerformanceTrialCylinderEntity")
		{
			InitClassEmpty(null, null);
			// Only the key value is set; nothing is fetched, and the entity stays new until the
			// adapter loads or saves it.
			this.VcpId = vcpId;
		}

		/// <summary> Initializes a new instance of the <see cref="VesPerformanceTrialCylinderEntity"/> class using a primary key</summary>
		/// <param name="vcpId">PK value for VesPerformanceTrialCylinder which data should be fetched into this VesPerformanceTrialCylinder object</param>
		/// <param name="validator">Validator to use for this object.</param>
		public VesPerformanceTrialCylinderEntity(System.String vcpId, IValidator validator):base("VesPerformanceTrialCylinderEntity")
		{
			InitClassEmpty(validator, null);
			this.VcpId = vcpId;
		}

		/// <summary>Private Constructor for deserialization</summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected VesPerformanceTrialCylinderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// A fresh, empty rule set is assigned here, so validation rules are not carried across
			// serialization; a deserialized entity validates with no rules until some are added
			// again.
			_validationRules = new Dictionary<string, Func<string>>();
			// The related load point detail is only written and read when the serializer is not in
			// Fast mode. This must mirror GetObjectData, or the stream read here will not match
			// what was written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselPerformanceTrialLoadPointDetail = (VesselPerformanceTrialLoadPointDetailEntity)info.GetValue("_vesselPerformanceTrialLoadPointDetail", typeof(VesselPerformanceTrialLoadPointDetailEntity));
				if(_vesselPerformanceTrialLoadPointDetail!=null)
				{
					// The AfterSave subscription does not survive serialization, so it is rewired
					// here for the restored load point detail.
					_vesselPerformanceTrialLoadPointDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				
				// Fixup runs after the related entity is restored, so the base class works against
				// the full object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}


			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		#endregion
		#region Custom Constructors
		// __LLBLGENPRO_USER_CODE_REGION_START CustomConstructors
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion
		/// <summary> Performs the desync setup when a FK field has been changed. The related entity, if any, is updated accordingly</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
				{
					// When LpdId is changed directly, the related entity is detached and told
					// about it. The FK field is not reset, so the newly set value remains.
					switch((VesPerformanceTrialCylinderFieldIndex)fieldIndex)
					{
						case VesPerformanceTrialCylinderFieldIndex.LpdId:
							// Passing false for resetFKFields keeps the LpdId value that triggered
							// this call.
							DesetupSyncVesselPerformanceTrialLoadPointDetail(true, false);
							break;
		
						default:
							base.PerformDesyncSetupFKFieldChange(fieldIndex);
							break;
					}
				}
				
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselPerformanceTrialLoadPointDetail":
					this.VesselPerformanceTrialLoadPointDetail = (VesselPerformanceTrialLoadPointDetailEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for a field of the type entity type</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>requested RelationCollection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations needed for the field with the name specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations collection for</param>
		/// <returns>RelationCollection with relations needed for traversal</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesselPerformanceTrialLoadPointDetail":
					// Only the LpdId relation is known. Any other name yields an empty collection,
					// not an error.
					toReturn.Add(VesPerformanceTrialCylinderEntity.Relations.VesselPerformanceTrialLoadPointDetailEntityUsingLpdId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if the entity has any fields mapping the relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation is one way, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var collectionCount = 0;
			switch(propertyName)
			{
				case null:
					// A null name asks whether the entity maps any one-way relation. This class
					// has none of its own, so the answer comes from the base class.
					return (collectionCount > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselPerformanceTrialLoadPointDetail":
					SetupSyncVesselPerformanceTrialLoadPointDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselPerformanceTrialLoadPointDetail":
					// When the related side unsets itself, LpdId is reset, but the related entity
					// is not signalled back, which avoids a notification loop.
					DesetupSyncVesselPerformanceTrialLoadPointDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity has a relation to, which are depending on this entity (the PK of this entity is the FK of the other entity).</summary>
		/// <returns>List of all depending entities to this entity, including entity instances which are not set</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
	
		/// <summary>Gets a list of all entities which have a relation to this entity, which are depending on this entity (the PK of the other entity is the FK of this entity).</summary>
		/// <returns>List of all depending entities to this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			if(_vesselPerformanceTrialLoadPointDetail!=null)
			{
				// The load point detail is returned only when set; an unset relation contributes
				// nothing.
				toReturn.Add(_vesselPerformanceTrialLoadPointDetail);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a relation to, which are not depending on this entity (the PK of this entity is not the FK of the other entity)</summary>
		/// <returns>List of all entities this one has a relation to, which are not depending on this one, including instances which are not set</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This must stay in step with the check in the deserialization constructor; both sides
			// skip the related entity in Fast mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes a null load point detail instead of the
				// instance. After a round trip, the reference is gone even though LpdId still
				// holds its value.
				info.AddValue("_vesselPerformanceTrialLoadPointDetail", (!this.MarkedForDeletion?_vesselPerformanceTrialLoadPointDetail:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesPerformanceTrialCylinderRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'VesselPerformanceTrialLoadPointDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrialLoadPointDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses this entity's current LpdId, so the bucket fetches whichever load
			// point detail that value points to, even if the in-memory reference is different or
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPerformanceTrialLoadPointDetailFields.LpdId, null, ComparisonOperator.Equal, this.LpdId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesPerformanceTrialCylinderEntityFactory));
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

		/// <summary>Gets an empty Dictionary if none is optimized. Otherwise it will create a new only containing the populated associated entity fields</summary>
		protected override Dictionary<string, object>	GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The key is always present, with a null value when no load point detail is attached.
			toReturn.Add("VesselPerformanceTrialLoadPointDetail", _vesselPerformanceTrialLoadPointDetail);
			return toReturn;
		}




		#region Custom Methods
		// __LLBLGENPRO_USER_CODE_REGION_START BeforeInitClassMembersMethodCall
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();

			// __LLBLGENPRO_USER_CODE_REGION_START AfterInitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field needs an entry, even an empty one, so lookups by field name find a table
			// instead of failing.
			_fieldsCustomProperties.Add("LpdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcpCompPressure", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcpCylinderHeadOutletFwtemp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcpCylinderNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcpDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcpExhaustGasTemperature", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcpFuelRack", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcpMaxPressure", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcpMfioffset", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcpPfioffset", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcpVitindex", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _vesselPerformanceTrialLoadPointDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselPerformanceTrialLoadPointDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// resetFKFields clears LpdId along with the reference. The field is cleared even when
			// the caller only wants to swap one related entity for another.
			this.PerformDesetupSyncRelatedEntity( _vesselPerformanceTrialLoadPointDetail, new PropertyChangedEventHandler( OnVesselPerformanceTrialLoadPointDetailPropertyChanged ), "VesselPerformanceTrialLoadPointDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceTrialCylinderRelations.VesselPerformanceTrialLoadPointDetailEntityUsingLpdIdStatic, true, signalRelatedEntity, "VesPerformanceTrialCylinders", resetFKFields, new int[] { (int)VesPerformanceTrialCylinderFieldIndex.LpdId } );
			_vesselPerformanceTrialLoadPointDetail = null;
		}

		/// <summary>setups the sync logic for member _vesselPerformanceTrialLoadPointDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselPerformanceTrialLoadPointDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance is a no-op, so no resubscription or FK reset happens.
			if(_vesselPerformanceTrialLoadPointDetail!=relatedEntity)
			{
				// The old entity is detached first, with FK reset, before the new one is attached.
				// Attaching then sets LpdId from the new entity.
				DesetupSyncVesselPerformanceTrialLoadPointDetail(true, true);
				_vesselPerformanceTrialLoadPointDetail = (VesselPerformanceTrialLoadPointDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselPerformanceTrialLoadPointDetail, new PropertyChangedEventHandler( OnVesselPerformanceTrialLoadPointDetailPropertyChanged ), "VesselPerformanceTrialLoadPointDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceTrialCylinderRelations.VesselPerformanceTrialLoadPointDetailEntityUsingLpdIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications on a subscribed entity</summary>
		private void OnVesselPerformanceTrialLoadPointDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesPerformanceTrialCylinderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: fields and validator must exist before InitClassMembers runs
			// dependency injection and the completion hook.
			OnInitializing();
			// A supplied fields object is used as is, not cloned, so callers sharing it share
			// state with this entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}
		#endregion
		


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesPerformanceTrialCylinderRelations Relations {get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesPerformanceTrialCylinderRelations();}}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselPerformanceTrialLoadPointDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrialLoadPointDetail { get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselPerformanceTrialLoadPointDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPerformanceTrialLoadPointDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceTrialCylinderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialLoadPointDetailEntity, 0, null, null, null, null, "VesselPerformanceTrialLoadPointDetail", RelationType.ManyToOne);	} }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return VesPerformanceTrialCylinderEntity.CustomProperties;}}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Field names are not case sensitive.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Field names are not case sensitive.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return VesPerformanceTrialCylinderEntity.FieldsCustomProperties;} }

		/// <summary>The LpdId property of the Entity VesPerformanceTrialCylinder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_performance_trial_cylinder"."lpd_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true (PK), false<br/></remarks>
		public virtual System.String LpdId
		{
			get { return (System.String)GetValue((int)VesPerformanceTrialCylinderFieldIndex.LpdId, true); }
			set { SetValue((int)VesPerformanceTrialCylinderFieldIndex.LpdId, value); }
		}

		/// <summary>The PtrId property of the Entity VesPerformanceTrialCylinder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_performance_trial_cylinder"."ptr_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)VesPerformanceTrialCylinderFieldIndex.PtrId, true); }
			set { SetValue((int)VesPerformanceTrialCylinderFieldIndex.PtrId, value); }
		}

		/// <summary>The Rowguid property of the Entity VesPerformanceTrialCylinder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_performance_trial_cylinder"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesPerformanceTrialCylinderFieldIndex.Rowguid, true); }
			set { SetValue((int)VesPerformanceTrialCylinderFieldIndex.Rowguid, value); }
		}

		/// <summary>The VcpCompPressure property of the Entity VesPerformanceTrialCylinder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_performance_trial_cylinder"."vcp_comp_pressure".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Decimal> VcpCompPressure
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpCompPressure, false); }
			set { SetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpCompPressure, value); }
		}

		/// <summary>The VcpCylinderHeadOutletFwtemp property of the Entity VesPerformanceTrialCylinder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_performance_trial_cylinder"."vcp_cylinder_head_outlet_fwtemp".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Decimal> VcpCylinderHeadOutletFwtemp
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpCylinderHeadOutletFwtemp, false); }
			set { SetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpCylinderHeadOutletFwtemp, value); }
		}

		/// <summary>The VcpCylinderNumber property of the Entity VesPerformanceTrialCylinder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_performance_trial_cylinder"."vcp_cylinder_number".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Int32> VcpCylinderNumber
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpCylinderNumber, false); }
			set { SetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpCylinderNumber, value); }
		}

		/// <summary>The VcpDeleted property of the Entity VesPerformanceTrialCylinder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_performance_trial_cylinder"."vcp_deleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Boolean> VcpDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpDeleted, false); }
			set { SetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpDeleted, value); }
		}

		/// <summary>The VcpExhaustGasTemperature property of the Entity VesPerformanceTrialCylinder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_performance_trial_cylinder"."vcp_exhaust_gas_temperature".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Decimal> VcpExhaustGasTemperature
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpExhaustGasTemperature, false); }
			set { SetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpExhaustGasTemperature, value); }
		}

		/// <summary>The VcpFuelRack property of the Entity VesPerformanceTrialCylinder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_performance_trial_cylinder"."vcp_fuel_rack".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Decimal> VcpFuelRack
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpFuelRack, false); }
			set { SetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpFuelRack, value); }
		}

		/// <summary>The VcpId property of the Entity VesPerformanceTrialCylinder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_performance_trial_cylinder"."vcp_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true (PK), false<br/></remarks>
		public virtual System.String VcpId
		{
			get { return (System.String)GetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpId, true); }
			set { SetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpId, value); }
		}

		/// <summary>The VcpMaxPressure property of the Entity VesPerformanceTrialCylinder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_performance_trial_cylinder"."vcp_max_pressure".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Decimal> VcpMaxPressure
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpMaxPressure, false); }
			set { SetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpMaxPressure, value); }
		}

		/// <summary>The VcpMfioffset property of the Entity VesPerformanceTrialCylinder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_performance_trial_cylinder"."vcp_mfioffset".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Decimal> VcpMfioffset
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpMfioffset, false); }
			set { SetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpMfioffset, value); }
		}

		/// <summary>The VcpPfioffset property of the Entity VesPerformanceTrialCylinder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_performance_trial_cylinder"."vcp_pfioffset".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Decimal> VcpPfioffset
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpPfioffset, false); }
			set { SetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpPfioffset, value); }
		}

		/// <summary>The VcpUpdatedBy property of the Entity VesPerformanceTrialCylinder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_performance_trial_cylinder"."vcp_updated_by".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String VcpUpdatedBy
		{
			get { return (System.String)GetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpUpdatedBy, true); }
			set { SetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpUpdatedBy, value); }
		}

		/// <summary>The VcpUpdatedOn property of the Entity VesPerformanceTrialCylinder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_performance_trial_cylinder"."vcp_updated_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.DateTime> VcpUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpUpdatedOn, false); }
			set { SetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpUpdatedOn, value); }
		}

		/// <summary>The VcpVitindex property of the Entity VesPerformanceTrialCylinder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_performance_trial_cylinder"."vcp_vitindex".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Decimal> VcpVitindex
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpVitindex, false); }
			set { SetValue((int)VesPerformanceTrialCylinderFieldIndex.VcpVitindex, value); }
		}

		/// <summary> Gets / sets related entity of type 'VesselPerformanceTrialLoadPointDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselPerformanceTrialLoadPointDetailEntity VesselPerformanceTrialLoadPointDetail
		{
			get
			{
				return _vesselPerformanceTrialLoadPointDetail;
			}
			set
			{
				// During deserialization the sync is set up directly. The navigator path is
				// avoided because it would also touch the related entity's collection, which may
				// not be restored yet.
				if(IsDeserializing)
				{
					SetupSyncVesselPerformanceTrialLoadPointDetail(value);
				}
				else
				{
					// The navigator also keeps the related entity's VesPerformanceTrialCylinders
					// collection in step with this reference.
					SetSingleRelatedEntityNavigator(value, "VesPerformanceTrialCylinders", "VesselPerformanceTrialLoadPointDetail", _vesselPerformanceTrialLoadPointDetail, true); 
				}
			}
		}

		/// <summary> Sets the inheritance information for this entity.</summary>
		/// <remarks>This property should be overriden in inherited classes, when the inheritance information has to be overriden. Be sure to override the LLBLGenProIsSubType property as well.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity is a subtype, false otherwise</summary>
		/// <remarks>Has to be overriden in subclasses which are actually a subtype.</remarks>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets a value indicating the type of the entity for PK comparison. Is similar to Type, but returns the type_id used in PK Comparisons.</summary>
		/// <remarks>Used during PK comparison. If this entity is a subtype, this property should return the typeid of the supertype.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceTrialCylinderEntity; } }

		#region Custom Entity code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

		#endregion
		#region Included code

		#region Member Names
		/// <summary>
		/// Contain the names of the relations that can be used in path expressions
		/// </summary>
		public static class MemberNames
        {
			/// <summary>
			/// Member name VesselPerformanceTrialLoadPointDetail
			/// </summary>
			public static readonly string VesselPerformanceTrialLoadPointDetail = "VesselPerformanceTrialLoadPointDetail";
		}
		#endregion

		/// <summary>Called when this entity has been initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		/// <summary> Required for databinding in a grids and whatnot</summary>
		public event EventHandler ValidationChanged;

		/// <summary> A flag to show if this entity is 'valid' or not</summary>
		bool _isValid;
		/// <summary> gets a flag to say if the entity is valid </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set {
				// ValidationChanged is raised only when the flag actually changes, so repeated
				// validations with the same outcome raise nothing.
				if (_isValid != value) {
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates the objects data with the registered validation rules.
		/// </summary>
		/// <returns>true - if valid, otherwise false</returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null/empty to pass. Only failures are
			// written; a passing rule does not clear an error already recorded for that key.
			foreach (var pv in _validationRules)
			{
				string w = pv.Value();

				if (!string.IsNullOrEmpty(w))
				{
					this.SetEntityFieldError(pv.Key, w, false);
					this.OnPropertyChanged(pv.Key);
				}
			}

			// The result reflects every per-field error the entity holds, including ones set
			// through SetRelatedEntityFieldError or earlier runs, not only the rules just
			// evaluated. A null error dictionary counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null ? true : DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. Here only VcpUpdatedBy and VcpUpdatedOn match.
			// The Created fields are only touched on new entities.
			var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string f in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (f.EndsWith("CreatedBy"))
					{
						// If the current user has no UserId, the By field keeps its existing value
						// instead of being set to null. The On fields are stamped regardless.
						if (currentUserService.GetCurrentUser().UserId != null)
						{
							Fields[f].CurrentValue = currentUserService.GetCurrentUser().UserId;
						}
					}
					if (f.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, so stored timestamps depend
						// on the machine's time zone.
						Fields[f].CurrentValue = DateTime.Now;
					}
				}

				if (f.EndsWith("UpdatedBy"))
				{
					if (currentUserService.GetCurrentUser().UserId != null)
					{
						Fields[f].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}
				if (f.EndsWith("UpdatedOn"))
				{
					Fields[f].CurrentValue = DateTime.Now;
				}
			}
		}

        /// <summary>
        /// This is a plain flag that is never reset by the save path; once set, auditing stays off
        /// for every later save of this instance.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
		/// Called directly before the save staarts.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, the audit fields keep whatever the caller set.
            // Validation and key generation still run.
            if (!this.ByPassAutoAuditing)
            {
                SetAuditFields();
            }
			
			// Validation runs after audit stamping, so rules see the final UpdatedBy/UpdatedOn
			// values. It also runs before key generation, so an invalid entity throws before any
			// key is requested from the generator.
			if (!ValidateThis())
			{
				StringBuilder allErrors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var err in DataErrorInfoErrorsPerField)
					{
						allErrors.Append(Environment.NewLine);
						allErrors.Append(err.Value);
					}
				}

				// The message lists one error per line after the header. With two field errors "a"
				// and "b", the text ends with a newline, a newline, "a", a newline, "b".
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + allErrors.ToString(), this);
			}

			//ALWAYS - before saving the data, check if it is a new entity and we are handling the primary key ourselves 
			if (IsNew)
			{
				//only doing this if the primary key is a single field to start with.
				if (this.PrimaryKeyFields.Count == 1)
				{
					//We only do this on character fields
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						//it must also be null
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							//we need to know if we should be the one to create the PK as its a standard id field else the DB calcs it.
							var keygen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							//decide if we need to do this
							if (keygen.IsEvraToStandardIdentifier(this))
							{
								//it was null so just set it.
								var idv = keygen.GeneratePrimaryKey(this);
								// The key is only written when the entity is new, has exactly one
								// primary key field of type string, that field is still null, and
								// the generator accepts the entity as a standard identifier. A key
								// set beforehand is never overwritten. If LpdId and VcpId are both
								// primary keys, as their remarks state, the count is 2 and this
								// block does nothing.
								this.PrimaryKeyFields[0].CurrentValue = idv;
							}
						}
					}

				}
			}




			
		}

        /// <summary>
        /// This records an error on a field without a rule, and raises a property change so bound
        /// controls refresh. Because ValidateThis counts all stored errors, this error makes the
        /// next save throw.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
             this.OnPropertyChanged(fieldname);
        }

     
    }
}
