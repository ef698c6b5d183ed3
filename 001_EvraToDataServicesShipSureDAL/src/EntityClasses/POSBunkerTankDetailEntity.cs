using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'POSBunkerTankDetail'.</summary>
	[Serializable()]
	public partial class POSBunkerTankDetailEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
						private bool _isValid;

        #region Class Member Declarations

        /// <summary>
        /// Copies the response values onto the fields with no checks. Each set marks the field
        /// changed, so this works for both new and fetched entities. VesId is set through the
        /// property, which drops any loaded Vessel whose key differs.
        /// </summary>
        public void SetEntityObject(POSBunkeringFuelDetailResponse bunkerFuelOil, string pbnId)
        {        
			this.PbnId = pbnId;
            this.VesId = bunkerFuelOil.VesselId;
            this.TankId = bunkerFuelOil.TankId;
            this.PbtTankType = bunkerFuelOil.TankType;
            this.PbtInitialQuantity = bunkerFuelOil.InitialQuantity;
            this.PbtBunkeredQuantity = bunkerFuelOil.BunkeredQuantity;
            this.PbtFinalQuantity = bunkerFuelOil.FinalQuantity;
            // The deleted flag is copied as given; the row is flagged, not removed.
            this.PbtDeleted = bunkerFuelOil.IsDeleted;
        }

        /// <summary>
        /// Static CTor for setting up custom property hashtables.
        /// </summary>
        static POSBunkerTankDetailEntity()
		{
			// Builds one empty property map per mapped field, once per type, so lookups by field
			// name always find an entry even though no values are stored.
			SetupCustomPropertyHashtables();
        }

        /// <summary>
        /// Starts empty; rules are added outside this file and are kept per instance.
        /// Deserialization creates a fresh empty set, so rules never survive a round trip.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		/// <summary>CTor</summary>
		public POSBunkerTankDetailEntity():base("POSBunkerTankDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public POSBunkerTankDetailEntity(IEntityFields2 fields):base("POSBunkerTankDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this POSBunkerTankDetailEntity</param>
		public POSBunkerTankDetailEntity(IValidator validator):base("POSBunkerTankDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="pbtId">PK value for POSBunkerTankDetail which data should be fetched into this POSBunkerTankDetail object</param>
		public POSBunkerTankDetailEntity(System.String pbtId):base("POSBunkerTankDetailEntity")
		{
			InitClassEmpty(null, null);
			this.PbtId = pbtId;
		}
		/// <summary> CTor</summary>
		/// <param name="pbtId">PK value for POSBunkerTankDetail which data should be fetched into this POSBunkerTankDetail object</param>
		/// <param name="validator">The custom validator object for this POSBunkerTankDetailEntity</param>
		public POSBunkerTankDetailEntity(System.String pbtId, IValidator validator):base("POSBunkerTankDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.PbtId = pbtId;
		}

		/// <summary>Private CTor for (de)serialization support</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected POSBunkerTankDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Readonly fields are not filled by the field initializer on this path, so the set is
			// created here.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related vessel was not written, so nothing is read back
			// here and the fixup is skipped; the link must then be restored by the fast path in
			// the base class.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vessel = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity)info.GetValue("_vessel", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity));
				if(_vessel!=null)
				{
					// Hooks the vessel's AfterSave again, because event handlers are not
					// serialized.
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field component of the PK of this object is changed.</summary>
		/// <param name="fieldIndex">Index of the field which is to be altered (in the EntityFields enum)</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((POSBunkerTankDetailFieldIndex)fieldIndex)
			{
				// Changing VesId directly breaks the link to the loaded vessel without resetting
				// the field just set, so Vessel becomes null while VesId keeps the new value.
				case POSBunkerTankDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property in this entity to the value specified. Used by convenience methods in related entities to set a back-reference. </summary>
		/// <param name="propertyName">Name of the property in this entity to set the related entity to</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations for related entities of the type 'POSBunkerTankDetail' which point to this entity. </summary>
		/// <param name="fieldName">The fully qualified fieldname on which the relation property is mapped.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return POSBunkerTankDetailEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for related entities of the type 'POSBunkerTankDetail' which point to this entity. </summary>
		/// <param name="fieldName">The fully qualified fieldname on which the relation property is mapped.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					relations.Add(POSBunkerTankDetailEntity.Relations.VesselEntityUsingVesId);
					break;
			}
			return relations;
		}


		/// <summary>Returns true if the property with the name passsed is a related entity property and represents a collection of entities</summary>
		/// <param name="propertyName">the name of the property to check</param>
		/// <returns>true if the property is an EntityCollection property, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relationIndex = 0;
			switch(propertyName)
			{
				case null:
					// This entity owns no collections, so the counter stays zero and the base
					// class decides.
					return (relationIndex > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation which should be used to set the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which refers to the entity specified. If the property is a collection, it will remove the entity from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation which points to the entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Vessel":
					// Unlinking from the vessel side resets VesId as well; the vessel is not
					// signalled back, since it started the call.
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).
		/// These entities will have to be persisted BEFORE this entity. </summary>
		/// <returns>List with entities</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depend on (this entity is the FK side of their PK fields).
		/// These entities will have to be persisted AFTER this entity.</summary>
		/// <returns>List with entities</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The vessel is on the primary key side, so it must be saved before this row for VesId
			// to be valid.
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets an ArrayList with all the entity collections which should be persisted after this entity gets saved.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its vessel, so the deleted
				// record does not carry the related graph along with it.
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the POSBunkerTankDetailEntity.</summary>
		/// <returns>List with all relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new POSBunkerTankDetailRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The vessel is matched on this row's current VesId; if VesId is null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(POSBunkerTankDetailEntityFactory));
		}
		
		/// <summary> Gets the SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations of the related entity associated with this entity. The 
		/// the related entity will be added to the collection supplied.
		/// <br/><br/>Override this method, iff your entity class has related entities which should be persisted after this entity is persisted. </summary>
		/// <param name="collectionsQueue">Queue with EntityCollections to populate and persist after this entity.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations of the related entity associated with this entity. The 
		/// the related entity will be added to the collection supplied.
		/// <br/><br/>Override this method, iff your entity class has related entities which should be persisted after this entity is persisted. </summary>
		/// <param name="collectionsQueue">Queue with EntityCollections to populate and persist after this entity.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}		
			

		/// <summary>Checks if any of the related entities of this entity have any of it's properties modified, or (for collections) are marked as IsDirty.
		/// If all member entities are Scheduled, this method will return false.
		/// Used by for example ClearIsDirtyRecursively and GetDependentEntitiesNeedingSaveRecursively</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return  false ||base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Collects the EntityCollections which contain dependent member entities and the ones that contain FK referenced entities and are populated and adds them 
		/// with the flag 'required' to collectionsQueue.</summary>
		/// <param name="collectionsQueue">Queue with EntityCollections to populate and persist after this entity.</param>
		/// <param name="requiredQueue">Queue with boolean instances, which defines which element in the collection queue is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
        /// <summary>
        /// Retrieves the related entities which are related to this entity with an m:1 relation, and stores them
        /// in a hashtable with the name of the member variable holding the entity as the key.
        /// </summary>
        /// <returns>Hashtable with related entities.</returns>
        protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary>Private method which initializes all the objects this instance uses which are marked as [NonSerialized]</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		
		}
        /// <summary> 
        /// Will read all available custom properties of this entity from the ORM Designer, and store them in HashTables per custom property type.
        /// </summary>
        private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbtBunkeredQuantity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbtDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbtFinalQuantity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbtInitialQuantity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbtTankType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TankId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
				
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSBunkerTankDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "POSBunkerTankDetails", resetFKFields, new int[] { (int)POSBunkerTankDetailFieldIndex.VesId } );		
			// Cleared after the base call, because that call still needs the old instance to
			// detach its handler.
			_vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Assigning the same vessel again does nothing. Otherwise the old link is torn down,
			// with its foreign key reset, before the new one is wired, so the entity never listens
			// to two vessels at once.
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSBunkerTankDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are coming from a related entity, when a property is changed.</summary>
		/// <param name="sender">The Entity object issuing the event</param>
		/// <param name="e">IEventArgs instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class empty, with no passed validator.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Given fields are used as they are; only when none are supplied are new empty fields
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

		
			OnInitialized();
			
		}

		/// <summary> Creates a new POSBunkerTankDetailRelations object.</summary>
		public static POSBunkerTankDetailRelations Relations
		{
			get	{ return new POSBunkerTankDetailRelations(); }
		}

		/// <summary>Returns property mapping information with additional information about the property. Can be used to add additional attributes.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		
		/// <summary> Gets a prefetch path element, which will load the related entity of type 'Vessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// The relation at index 0 always exists, because GetRelationsForField always adds the
			// vessel relation for "Vessel".
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSBunkerTankDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } } 

		/// <summary>Returns field mapping information with additional information about the field. Can be used to add additional attributes.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Gets the custom properties for the fields for this entity type. The returned Dictionary contains per fieldname a collection of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } } 

		/// <summary>The PbnId property of the Entity POSBunkerTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSBunkerTankDetail"."PbnId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PbnId
		{
			get { return (System.String)GetValue((int)POSBunkerTankDetailFieldIndex.PbnId, true); }
			set	{ SetValue((int)POSBunkerTankDetailFieldIndex.PbnId, value);}
		}
		/// <summary>The PbtBunkeredQuantity property of the Entity POSBunkerTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSBunkerTankDetail"."PbtBunkeredQuantity"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 19, 4, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Decimal> PbtBunkeredQuantity
		{
			get { return (Nullable<System.Decimal>)GetValue((int)POSBunkerTankDetailFieldIndex.PbtBunkeredQuantity, false); }
			set	{ SetValue((int)POSBunkerTankDetailFieldIndex.PbtBunkeredQuantity, value);}
		}
		/// <summary>The PbtCreatedBy property of the Entity POSBunkerTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSBunkerTankDetail"."PbtCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PbtCreatedBy
		{
			get { return (System.String)GetValue((int)POSBunkerTankDetailFieldIndex.PbtCreatedBy, true); }
			set	{ SetValue((int)POSBunkerTankDetailFieldIndex.PbtCreatedBy, value);}
		}
		/// <summary>The PbtCreatedOn property of the Entity POSBunkerTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSBunkerTankDetail"."PbtCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime PbtCreatedOn
		{
			get { return (System.DateTime)GetValue((int)POSBunkerTankDetailFieldIndex.PbtCreatedOn, true); }
			set	{ SetValue((int)POSBunkerTankDetailFieldIndex.PbtCreatedOn, value);}
		}
		/// <summary>The PbtDeleted property of the Entity POSBunkerTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSBunkerTankDetail"."PbtDeleted"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean PbtDeleted
		{
			get { return (System.Boolean)GetValue((int)POSBunkerTankDetailFieldIndex.PbtDeleted, true); }
			set	{ SetValue((int)POSBunkerTankDetailFieldIndex.PbtDeleted, value);}
		}
		/// <summary>The PbtFinalQuantity property of the Entity POSBunkerTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSBunkerTankDetail"."PbtFinalQuantity"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 19, 4, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Decimal> PbtFinalQuantity
		{
			get { return (Nullable<System.Decimal>)GetValue((int)POSBunkerTankDetailFieldIndex.PbtFinalQuantity, false); }
			set	{ SetValue((int)POSBunkerTankDetailFieldIndex.PbtFinalQuantity, value);}
		}
		/// <summary>The PbtId property of the Entity POSBunkerTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSBunkerTankDetail"."PbtId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String PbtId
		{
			get { return (System.String)GetValue((int)POSBunkerTankDetailFieldIndex.PbtId, true); }
			set	{ SetValue((int)POSBunkerTankDetailFieldIndex.PbtId, value);}
		}
		/// <summary>The PbtInitialQuantity property of the Entity POSBunkerTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSBunkerTankDetail"."PbtInitialQuantity"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 19, 4, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Decimal> PbtInitialQuantity
		{
			get { return (Nullable<System.Decimal>)GetValue((int)POSBunkerTankDetailFieldIndex.PbtInitialQuantity, false); }
			set	{ SetValue((int)POSBunkerTankDetailFieldIndex.PbtInitialQuantity, value);}
		}
		/// <summary>The PbtTankType property of the Entity POSBunkerTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSBunkerTankDetail"."PbtTankType"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PbtTankType
		{
			get { return (System.String)GetValue((int)POSBunkerTankDetailFieldIndex.PbtTankType, true); }
			set	{ SetValue((int)POSBunkerTankDetailFieldIndex.PbtTankType, value);}
		}
		/// <summary>The PbtUpdatedBy property of the Entity POSBunkerTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSBunkerTankDetail"."PbtUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PbtUpdatedBy
		{
			get { return (System.String)GetValue((int)POSBunkerTankDetailFieldIndex.PbtUpdatedBy, true); }
			set	{ SetValue((int)POSBunkerTankDetailFieldIndex.PbtUpdatedBy, value);}
		}
		/// <summary>The PbtUpdatedOn property of the Entity POSBunkerTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSBunkerTankDetail"."PbtUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime PbtUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)POSBunkerTankDetailFieldIndex.PbtUpdatedOn, true); }
			set	{ SetValue((int)POSBunkerTankDetailFieldIndex.PbtUpdatedOn, value);}
		}
		/// <summary>The Rowguid property of the Entity POSBunkerTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSBunkerTankDetail"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)POSBunkerTankDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)POSBunkerTankDetailFieldIndex.Rowguid, value);}
		}
		/// <summary>The TankId property of the Entity POSBunkerTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSBunkerTankDetail"."TankId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String TankId
		{
			get { return (System.String)GetValue((int)POSBunkerTankDetailFieldIndex.TankId, true); }
			set	{ SetValue((int)POSBunkerTankDetailFieldIndex.TankId, value);}
		}
		/// <summary>The VesId property of the Entity POSBunkerTankDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSBunkerTankDetail"."VesId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)POSBunkerTankDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)POSBunkerTankDetailFieldIndex.VesId, value);}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has a one-way relation to the current entity (the current entity is the many side, the related entity is the one (read-only)).<br/><br/></summary>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				// During deserialization the sync is wired directly, without the navigator, so
				// back-references are not signalled while the graph is still incomplete.
				if(base.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// Outside deserialization the navigator keeps the vessel's
					// POSBunkerTankDetails side and the VesId foreign key in step with this
					// reference.
					SetSingleRelatedEntityNavigator(value, "POSBunkerTankDetails", "Vessel", _vessel, true);
				}
			}
		}



		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type code value, poining to the entity type in the hieararchy. EntityType.Fieldname value</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSBunkerTankDetailEntity; } }

		/// <summary>Fires AFTER the entity is made ready for use in CTor (after Initializer() completed). Do not modify or use the entity as inside persistence logic the functionality is different. Use your own entity default logic initialize facilities added to the generated classes for this purpose</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Event for validation change notification.</summary>
		[field: NonSerialized]
		public event System.EventHandler ValidationChanged;

		/// <summary>Denotes whether data in the entity is in a valid state.</summary>
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				// The event fires only on a real change of value; setting the same value twice
				// raises it once.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Validate entity data.</summary>
		public bool ValidateThis()
		{
			// Each rule returns an error text or null or empty for success. Only failing rules
			// touch the entity; a passing rule does not clear an earlier error on the same field.
			// With no rules registered, the loop does nothing.
			foreach (var rule in _validationRules)
			{
				var error = rule.Value();
				if (!string.IsNullOrEmpty(error))
				{
					this.SetEntityFieldError(rule.Key, error, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity is read from all recorded field errors, not just those raised by the rules
			// above. An error set earlier, for example through SetRelatedEntityFieldError, keeps
			// the entity invalid until it is cleared elsewhere.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>Sets the audit journal fields (CreatedBy/CreatedOn/UpdatedBy/UpdatedOn) based on the available values from the DataContext.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so one must be
			// registered before any save that does not bypass auditing.
			var dataContextUser = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, not just the Pbt-prefixed ones.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only for new entities, so an update keeps the
				// original creator and creation time. Updated fields are written on every save,
				// including the first one.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the By field keeps its previous value.
						// On a new entity that value may be empty, and the column is not nullable.
						if (dataContextUser.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = dataContextUser.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time is stored, not UTC, so values written from machines in
						// different time zones cannot be compared directly.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (dataContextUser.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = dataContextUser.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Denotes whether the audit journal fields (CreatedBy/CreatedOn/UpdatedBy/UpdatedOn) belonging to the entity should be automatically set.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Ensures entity is in a valid state before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			// Order matters: audit fields are stamped before validation so that rules can see the
			// created and updated values, and validation runs before key generation so an invalid
			// entity throws without a key being generated.
			base.OnBeforeEntitySave();

			if (!this.ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			// When validation fails, every field error collected so far is joined, one per line,
			// into the exception message and the save is aborted by throwing. Errors already on
			// the entity before this call also count, because validity is judged from the full
			// error set and not only from the rules run here.
			if (!this.ValidateThis())
			{
				StringBuilder entityValidationErrors = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> kvp in this.DataErrorInfoErrorsPerField)
					{
						entityValidationErrors.Append(System.Environment.NewLine);
						entityValidationErrors.Append(kvp.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
				                                       $"{System.Environment.NewLine}{entityValidationErrors.ToString()}", this);
			}

			// A new string primary key is filled only when the entity is new, the key is a single
			// string field, it is still null, and the generator accepts the entity. Composite
			// keys, non-string keys and keys already set by the caller are left untouched, so such
			// entities reach the database with whatever key they carry.
			if (this.IsNew)
			{
				// Only attempt if single (non-composite) primary key exists
				if (this.PrimaryKeyFields.Count == 1)
				{
					// Only attempt if field type is string
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								// Set auto-generated primary key
								this.PrimaryKeyFields[0].CurrentValue = generatedKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error for a field, for example one reported by a related entity, and raises a
		/// change notification so bound views refresh. The error makes the next ValidateThis fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#region Member Names
		/// <summary> All names of properties in their natural language and rule description</summary>
		public static class MemberNames
		{
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}

		#endregion
	}
}
