using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PURCHSmartSplitApplicableVessel'.</summary>
	[Serializable]
	public class PURCHSmartSplitApplicableVesselEntity : CommonEntityBase
	{
		private CompanyEntity _company;
		private SparePartTypeEntity _sparePartType;
		private SparePartTypeEntity _sparePartType_;
		private PortEntity _port;
		private PortEntity _port_;
		private VesselEntity _vessel;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;



		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static PURCHSmartSplitApplicableVesselEntity()
		{
			// Runs once per type. Each key must match a property name, and a duplicate key would
			// make Add throw and break the type's initialization.
			SetupCustomPropertyHashtables();
		}

			
			
			
		
		/// <summary> Initializes a new instance of the <see cref="PURCHSmartSplitApplicableVesselEntity"/> class.</summary>
		public PURCHSmartSplitApplicableVesselEntity()
			: base("PURCHSmartSplitApplicableVesselEntity")
		{
			InitClassEmpty(null, null);
		}
				

		/// <summary> Initializes a new instance of the <see cref="PURCHSmartSplitApplicableVesselEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields coming from a refetch action with limited fields populated. Will be incorporated in a new Fields object set as the Fields property of this object.</param>
		public PURCHSmartSplitApplicableVesselEntity(IEntityFields2 fields)
			: base("PURCHSmartSplitApplicableVesselEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="PURCHSmartSplitApplicableVesselEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PURCHSmartSplitApplicableVesselEntity</param>
		public PURCHSmartSplitApplicableVesselEntity(IValidator validator)
			: base("PURCHSmartSplitApplicableVesselEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="PURCHSmartSplitApplicableVesselEntity"/> class. Uses field values from existing related entities if available.</summary>
		/// <param name="SavId"></param>
		public PURCHSmartSplitApplicableVesselEntity(System.String savId)
			: base("PURCHSmartSplitApplicableVesselEntity")
		{
			// The key is assigned only after initialization, because SetValue needs Fields to
			// exist.
			InitClassEmpty(null, null);
			SavId = savId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="PURCHSmartSplitApplicableVesselEntity"/> class. Uses field values from existing related entities if available.</summary>
		/// <param name="validator">The custom validator object for this PURCHSmartSplitApplicableVesselEntity</param>
		/// <param name="SavId"></param>
		public PURCHSmartSplitApplicableVesselEntity(System.String savId, IValidator validator)
			: base("PURCHSmartSplitApplicableVesselEntity")
		{
			InitClassEmpty(validator, null);
			SavId = savId;
		}
				
								
		/// <summary> Protected constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PURCHSmartSplitApplicableVesselEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is set up here as well, so a deserialized instance always has
			// one. ValidateThis would throw on a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			
			// Must match the condition in GetObjectData. Related entities are written only when
			// optimization is not Fast, so they can only be read back under the same setting.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key strings must match those written in GetObjectData exactly. A mismatch
				// makes GetValue throw during deserialization.
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// The AfterSave handler is attached again because event subscriptions are not
					// restored from the serialized data.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_sparePartType = (SparePartTypeEntity)info.GetValue("_sparePartType", typeof(SparePartTypeEntity));
				if(_sparePartType!=null)
				{
					_sparePartType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_sparePartType_ = (SparePartTypeEntity)info.GetValue("_sparePartType_", typeof(SparePartTypeEntity));
				if(_sparePartType_!=null)
				{
					_sparePartType_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_port_ = (PortEntity)info.GetValue("_port_", typeof(PortEntity));
				if(_port_!=null)
				{
					_port_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after all related entities are restored, so the fix-up sees the complete
				// graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <inheritdoc />
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PURCHSmartSplitApplicableVesselFieldIndex)fieldIndex)
			{
				// Changing a foreign key field detaches the related entity whose key no longer
				// matches. resetFKFields is false because the field has just been given its new
				// value, and resetting it would undo that.
				case PURCHSmartSplitApplicableVesselFieldIndex.CmpIdFrtCarrier:
					DesetupSyncCompany(true, false);
					break;
				case PURCHSmartSplitApplicableVesselFieldIndex.PrtIdDefHome:
					DesetupSyncPort(true, false);
					break;
				case PURCHSmartSplitApplicableVesselFieldIndex.PrtIdDefSec:
					DesetupSyncPort_(true, false);
					break;
				case PURCHSmartSplitApplicableVesselFieldIndex.SptIdConsumablePref:
					DesetupSyncSparePartType(true, false);
					break;
				case PURCHSmartSplitApplicableVesselFieldIndex.SptIdSparePartPref:
					DesetupSyncSparePartType_(true, false);
					break;
				case PURCHSmartSplitApplicableVesselFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names not handled here go to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case ("Company"):
					this.Company = (CompanyEntity)entity;
					break;
				case ("SparePartType"):
					this.SparePartType = (SparePartTypeEntity)entity;
					break;
				case ("SparePartType_"):
					this.SparePartType_ = (SparePartTypeEntity)entity;
					break;
				case ("Port"):
					this.Port = (PortEntity)entity;
					break;
				case ("Port_"):
					this.Port_ = (PortEntity)entity;
					break;
				case ("Vessel"):
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for a property/field of type entity (so the entity at the end of the relation is a single entity)</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations the entity has for the field specified. Is empty if there are no relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entity has for a field.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection for the relations the entity has for this field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection. The prefetch path getters index
			// [0] into this result, so their names must match a case here.
			var  relations = new RelationCollection();
			switch (fieldName)
			{
				case "Company":
					relations.Add(PURCHSmartSplitApplicableVesselEntity.Relations.CompanyEntityUsingCmpIdFrtCarrier);
					break;
				case "SparePartType":
					relations.Add(PURCHSmartSplitApplicableVesselEntity.Relations.SparePartTypeEntityUsingSptIdConsumablePref);
					break;
				case "SparePartType_":
					relations.Add(PURCHSmartSplitApplicableVesselEntity.Relations.SparePartTypeEntityUsingSptIdSparePartPref);
					break;
				case "Port":
					relations.Add(PURCHSmartSplitApplicableVesselEntity.Relations.PortEntityUsingPrtIdDefHome);
					break;
				case "Port_":
					relations.Add(PURCHSmartSplitApplicableVesselEntity.Relations.PortEntityUsingPrtIdDefSec);
					break;
				case "Vessel":
					relations.Add(PURCHSmartSplitApplicableVesselEntity.Relations.VesselEntityUsingVesId);
					break;
			}
			return relations;
		}

		/// <summary>Checks if any relation has to be examined for setting references of new/updated objects to that object
		/// or setting them to NULL.</summary>
		/// <param name="propertyName">The name of the property that should be examined for relations. </param>
		/// <returns>true if the propertyname is known in the list of 1:1 and 1:m related entity properties, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The switch has no cases, so relationIndex stays 0 and the answer always comes from
			// the base class.
			int relationIndex = 0;
			switch (propertyName)
			{
			}
			return ((relationIndex > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field for which to set the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "SparePartType":
					SetupSyncSparePartType(relatedEntity);
					break;
				case "SparePartType_":
					SetupSyncSparePartType_(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "Port_":
					SetupSyncPort_(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field for which to unset the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch (fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "SparePartType":
					DesetupSyncSparePartType(false, true);
					break;
				case "SparePartType_":
					DesetupSyncSparePartType_(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				case "Port_":
					DesetupSyncPort_(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities that depend on another entity via referential constraints. This entity has a referential dependency on them through at least one
		/// relation of the type [1..1]:[0..1] - [1.*] or many to one.</summary>
		/// <returns>List of all the entities that depend on this entity => this entity is a principal entity in a relation.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities that this entity depends on via referential constraints or n:m relations. This entity has a dependency on them through at least one
		/// relation of the type [0..1]:[1.*] - [1..1], [0..1]:[0..1] or is listed as being a target of a many-to-many relation.</summary>
		/// <returns>List of all the entities that this entity depends on => this entity is in a dependent role in a relation.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Every related entity referenced here is one this entity depends on. Null references
			// are skipped, so the list holds only the entities actually loaded.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_sparePartType!=null)
			{
				toReturn.Add(_sparePartType);
			}
			if(_sparePartType_!=null)
			{
				toReturn.Add(_sparePartType_);
			}
			if(_port!=null)
			{
				toReturn.Add(_port);
			}
			if(_port_!=null)
			{
				toReturn.Add(_port_);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all the member entity collections this entity is associated with. This can be used to find out all entity collections this entity references
		/// withing itself.</summary>
		/// <returns>A list of all member entity collections this entity references.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity has no member collections, so the list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		

		/// <summary>Performs the serialization process for obfuscated or non-obfuscated code.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion. In
				// that case the copy comes back with no related entities.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_sparePartType", (!this.MarkedForDeletion?_sparePartType:null));
				info.AddValue("_sparePartType_", (!this.MarkedForDeletion?_sparePartType_:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
				info.AddValue("_port_", (!this.MarkedForDeletion?_port_:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			
			// Serialize base class
			base.GetObjectData(info, context);
		}
		

		/// <summary>Gets all related data objects, related to this entity with a relationship type specified.
		/// If null, it retrieves them all (supported when the passed-in collection is empty - count 0), otherwise it retrieves a subset.
		/// Override this method in entity sub-classes to get all related-data objects related to that entity.</summary>
		/// <remarks>Prefetch Path logic. Do not use, is used internally by the prefetch path and related framework parts.</remarks>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PURCHSmartSplitApplicableVesselRelations().GetAllRelations();
		}
		
        /// <summary>Retrieves the related entity of type 'CompanyEntity' which has a 1:1 relation to the current entity's fields</summary>
        /// <returns>A fully hydrated IPredicate executable expression.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoCompany()
        {
            var bucket = new RelationPredicateBucket();
            // Filters on the current CmpIdFrtCarrier value, read when this method is called. A
            // later change to the field does not update a bucket built earlier.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, CmpIdFrtCarrier));
            return bucket;
        }
        
        /// <summary>Retrieves the related entity of type 'SparePartTypeEntity' which has a 1:1 relation to the current entity's fields</summary>
        /// <returns>A fully hydrated IPredicate executable expression.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoSparePartType()
        {
            var bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SparePartTypeFields.SptId, null, ComparisonOperator.Equal, SptIdConsumablePref));
            return bucket;
        }
        
        /// <summary>Retrieves the related entity of type 'SparePartTypeEntity' which has a 1:1 relation to the current entity's fields</summary>
        /// <returns>A fully hydrated IPredicate executable expression.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoSparePartType_()
        {
            var bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SparePartTypeFields.SptId, null, ComparisonOperator.Equal, SptIdSparePartPref));
            return bucket;
        }
        
        /// <summary>Retrieves the related entity of type 'PortEntity' which has a 1:1 relation to the current entity's fields</summary>
        /// <returns>A fully hydrated IPredicate executable expression.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoPort()
        {
            var bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, PrtIdDefHome));
            return bucket;
        }
        
        /// <summary>Retrieves the related entity of type 'PortEntity' which has a 1:1 relation to the current entity's fields</summary>
        /// <returns>A fully hydrated IPredicate executable expression.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoPort_()
        {
            var bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, PrtIdDefSec));
            return bucket;
        }
        
        /// <summary>Retrieves the related entity of type 'VesselEntity' which has a 1:1 relation to the current entity's fields</summary>
        /// <returns>A fully hydrated IPredicate executable expression.</returns>
        public virtual IRelationPredicateBucket GetRelationInfoVessel()
        {
            var bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, VesId));
            return bucket;
        }
        
        
		/// <inheritdoc/>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PURCHSmartSplitApplicableVesselEntityFactory));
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
			// There are no own collections to check, so the result always comes from the base
			// class.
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
			toReturn.Add("Company", _company);
			toReturn.Add("SparePartType", _sparePartType);
			toReturn.Add("SparePartType_", _sparePartType_);
			toReturn.Add("Port", _port);
			toReturn.Add("Port_", _port_);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}


		#region Class Property Declarations



        /// <summary>Gets the relations objects, which represent the relations this entity has.</summary>
		/// <remarks>Introduced to support model-view inter-sync</remarks>
        public static PURCHSmartSplitApplicableVesselRelations Relations { get { return new PURCHSmartSplitApplicableVesselRelations(); } }

				
		/// <summary>Gets the custom properties hashtable per field of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties; }
		}
		

		/// <summary> Gets the custom properties hashtable per field of this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties; }
		}

		/// <summary>The CmpIdFrtCarrier property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."CmpIDFrtCarrier".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 25.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks> 
		public virtual System.String CmpIdFrtCarrier
		{
			get { return (System.String)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.CmpIdFrtCarrier, true); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.CmpIdFrtCarrier, value); }
		}
						

		/// <summary>The CoyId property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."CoyID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 25.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks> 
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.CoyId, true); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.CoyId, value); }
		}
						

		/// <summary>The PrtIdDefHome property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."PrtIDDefHome".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 26.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks> 
		public virtual System.String PrtIdDefHome
		{
			get { return (System.String)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.PrtIdDefHome, true); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.PrtIdDefHome, value); }
		}
						

		/// <summary>The PrtIdDefSec property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."PrtIDDefSec".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 26.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks> 
		public virtual System.String PrtIdDefSec
		{
			get { return (System.String)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.PrtIdDefSec, true); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.PrtIdDefSec, value); }
		}
						

		/// <summary>The Rowguid property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."ROWGUID".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks> 
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.Rowguid, true); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.Rowguid, value); }
		}
						

		/// <summary>The SavAutoServiceRequisition property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."SAVAutoServiceRequisition".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks> 
		public virtual Nullable<System.Boolean> SavAutoServiceRequisition
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavAutoServiceRequisition, false); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavAutoServiceRequisition, value); }
		}
						

		/// <summary>The SavAutoSparesRequisition property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."SAVAutoSparesRequisition".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks> 
		public virtual Nullable<System.Boolean> SavAutoSparesRequisition
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavAutoSparesRequisition, false); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavAutoSparesRequisition, value); }
		}
						

		/// <summary>The SavCreatedBy property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."SAVCreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks> 
		public virtual System.String SavCreatedBy
		{
			get { return (System.String)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavCreatedBy, true); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavCreatedBy, value); }
		}
						

		/// <summary>The SavCreatedOn property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."SAVCreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks> 
		public virtual System.DateTime SavCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavCreatedOn, true); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavCreatedOn, value); }
		}
						

		/// <summary>The SavDeleted property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."SAVDeleted".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks> 
		public virtual System.Boolean SavDeleted
		{
			get { return (System.Boolean)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavDeleted, true); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavDeleted, value); }
		}
						

		/// <summary>The SavEnableFleetSpares property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."SAVEnableFleetSpares".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks> 
		public virtual Nullable<System.Boolean> SavEnableFleetSpares
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavEnableFleetSpares, false); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavEnableFleetSpares, value); }
		}
						

		/// <summary>The SavExcludeBudget property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."SAVExcludeBudget".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks> 
		public virtual Nullable<System.Boolean> SavExcludeBudget
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavExcludeBudget, false); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavExcludeBudget, value); }
		}
						

		/// <summary>The SavExcludeOpexNonPo property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."SAVExcludeOpexNonPO".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks> 
		public virtual Nullable<System.Boolean> SavExcludeOpexNonPo
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavExcludeOpexNonPo, false); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavExcludeOpexNonPo, value); }
		}
						

		/// <summary>The SavId property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."SAVId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 26.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks> 
		public virtual System.String SavId
		{
			get { return (System.String)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavId, true); }
			set	{ SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavId, value); }
		}
						

		/// <summary>The SavIsMarketplace property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."SAVIsMarketplace".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks> 
		public virtual Nullable<System.Boolean> SavIsMarketplace
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavIsMarketplace, false); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavIsMarketplace, value); }
		}
						

		/// <summary>The SavIsWarehouseAutomation property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."SAVIsWarehouseAutomation".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks> 
		public virtual Nullable<System.Boolean> SavIsWarehouseAutomation
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavIsWarehouseAutomation, false); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavIsWarehouseAutomation, value); }
		}
						

		/// <summary>The SavReqFoauth property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."SAVReqFOAuth".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks> 
		public virtual Nullable<System.Boolean> SavReqFoauth
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavReqFoauth, false); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavReqFoauth, value); }
		}
						

		/// <summary>The SavShowWhdetails property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."SAVShowWHDetails".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks> 
		public virtual Nullable<System.Boolean> SavShowWhdetails
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavShowWhdetails, false); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavShowWhdetails, value); }
		}
						

		/// <summary>The SavSplitOrder property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."SAVSplitOrder".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks> 
		public virtual Nullable<System.Boolean> SavSplitOrder
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavSplitOrder, false); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavSplitOrder, value); }
		}
						

		/// <summary>The SavSupplyPeriod property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."SAVSupplyPeriod".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks> 
		public virtual Nullable<System.Int32> SavSupplyPeriod
		{
			get { return (Nullable<System.Int32>)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavSupplyPeriod, false); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavSupplyPeriod, value); }
		}
						

		/// <summary>The SavSupplyStartDate property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."SAVSupplyStartDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks> 
		public virtual Nullable<System.DateTime> SavSupplyStartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavSupplyStartDate, false); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavSupplyStartDate, value); }
		}
						

		/// <summary>The SavUpdatedBy property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."SAVUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks> 
		public virtual System.String SavUpdatedBy
		{
			get { return (System.String)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavUpdatedBy, true); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavUpdatedBy, value); }
		}
						

		/// <summary>The SavUpdatedOn property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."SAVUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks> 
		public virtual System.DateTime SavUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavUpdatedOn, true); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavUpdatedOn, value); }
		}
						

		/// <summary>The SavVarianceApproval property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."SAVVarianceApproval".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks> 
		public virtual Nullable<System.Boolean> SavVarianceApproval
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavVarianceApproval, false); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SavVarianceApproval, value); }
		}
						

		/// <summary>The SptIdConsumablePref property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."SPTIDConsumablePref".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 25.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks> 
		public virtual System.String SptIdConsumablePref
		{
			get { return (System.String)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SptIdConsumablePref, true); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SptIdConsumablePref, value); }
		}
						

		/// <summary>The SptIdSparePartPref property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."SPTIDSparePartPref".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 25.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks> 
		public virtual System.String SptIdSparePartPref
		{
			get { return (System.String)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SptIdSparePartPref, true); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.SptIdSparePartPref, value); }
		}
						

		/// <summary>The VesId property of the Entity PURCHSmartSplitApplicableVessel<br/><br/></summary>
		/// <remarks>Mapped on  table field: "tblPURCHSmartSplitApplicableVessel"."VesID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 25.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks> 
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.VesId, true); }
			set { SetValue((int)PURCHSmartSplitApplicableVesselFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set
			{
				// While deserializing, the sync is set up directly instead of going through the
				// navigator, which would also update the other side of the relation.
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PURCHSmartSplitApplicableVessels", "Company", _company, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'SparePartTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual SparePartTypeEntity SparePartType
		{
			get { return _sparePartType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncSparePartType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PURCHSmartSplitApplicableVessels", "SparePartType", _sparePartType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'SparePartTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual SparePartTypeEntity SparePartType_
		{
			get { return _sparePartType_; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncSparePartType_(value);
				}
				else
				{
					// This navigator name must match the one used in DesetupSyncSparePartType_.
					SetSingleRelatedEntityNavigator(value, "PurchsmartSplitApplicableVessels_", "SparePartType_", _sparePartType_, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PortEntity Port
		{
			get { return _port; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPort(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PURCHSmartSplitApplicableVessels", "Port", _port, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PortEntity Port_
		{
			get { return _port_; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPort_(value);
				}
				else
				{
					// This navigator name must match the one used in DesetupSyncPort_.
					SetSingleRelatedEntityNavigator(value, "PurchsmartSplitApplicableVessels_", "Port_", _port_, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PURCHSmartSplitApplicableVessels", "Vessel", _vessel, true);
				}
			}
		}
						

		/// <summary>Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared only after the base call, because the base call needs the
			// current instance to unhook its handler.
			this.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticPURCHSmartSplitApplicableVesselRelations.CompanyEntityUsingCmpIdFrtCarrierStatic, true, signalRelatedEntity, "PURCHSmartSplitApplicableVessels", resetFKFields, new int[] { (int)PURCHSmartSplitApplicableVesselFieldIndex.CmpIdFrtCarrier } );		
			_company = null;
		}
		
		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Reassigning the same instance returns early. Otherwise the related entity would be
			// detached and attached again, with its foreign key field reset in between.
			if(_company==relatedEntity)
			{
				return;
			}		
			// The old related entity is detached before the new one is stored. resetFKFields is
			// true, so the foreign key field is cleared before the new sync is set up.
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticPURCHSmartSplitApplicableVesselRelations.CompanyEntityUsingCmpIdFrtCarrierStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are sent from Entities via the PropertyChanged event. It will check if the event needs to be forwarded to upper layer referencing entities via their own PropertyChanged events.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		/// <remarks>The relations of the parent entities are followed in order to discover entities which should be informed of the PropertyChanged event raised in this entity.<br/></remarks>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
					
		/// <summary>Removes the sync logic for member _sparePartType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSparePartType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _sparePartType, new PropertyChangedEventHandler( OnSparePartTypePropertyChanged ), "SparePartType", StaticPURCHSmartSplitApplicableVesselRelations.SparePartTypeEntityUsingSptIdConsumablePrefStatic, true, signalRelatedEntity, "PURCHSmartSplitApplicableVessels", resetFKFields, new int[] { (int)PURCHSmartSplitApplicableVesselFieldIndex.SptIdConsumablePref } );		
			_sparePartType = null;
		}
		
		/// <summary> setups the sync logic for member _sparePartType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSparePartType(IEntityCore relatedEntity)
		{
			if(_sparePartType==relatedEntity)
			{
				return;
			}		
			// Same order as for Company: detach first, with the foreign key reset, then store and
			// attach the new instance.
			DesetupSyncSparePartType(true, true);
			_sparePartType = (SparePartTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _sparePartType, new PropertyChangedEventHandler( OnSparePartTypePropertyChanged ), "SparePartType", StaticPURCHSmartSplitApplicableVesselRelations.SparePartTypeEntityUsingSptIdConsumablePrefStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are sent from Entities via the PropertyChanged event. It will check if the event needs to be forwarded to upper layer referencing entities via their own PropertyChanged events.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		/// <remarks>The relations of the parent entities are followed in order to discover entities which should be informed of the PropertyChanged event raised in this entity.<br/></remarks>
		private void OnSparePartTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
					
		/// <summary>Removes the sync logic for member _sparePartType_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSparePartType_(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name here is "PurchsmartSplitApplicableVessels_", unlike the
			// first SparePartType relation. It must stay in step with the matching setter.
			this.PerformDesetupSyncRelatedEntity( _sparePartType_, new PropertyChangedEventHandler( OnSparePartType_PropertyChanged ), "SparePartType_", StaticPURCHSmartSplitApplicableVesselRelations.SparePartTypeEntityUsingSptIdSparePartPrefStatic, true, signalRelatedEntity, "PurchsmartSplitApplicableVessels_", resetFKFields, new int[] { (int)PURCHSmartSplitApplicableVesselFieldIndex.SptIdSparePartPref } );		
			_sparePartType_ = null;
		}
		
		/// <summary> setups the sync logic for member _sparePartType_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSparePartType_(IEntityCore relatedEntity)
		{
			if(_sparePartType_==relatedEntity)
			{
				return;
			}		
			// Same order as for Company: detach first, with the foreign key reset, then store and
			// attach the new instance.
			DesetupSyncSparePartType_(true, true);
			_sparePartType_ = (SparePartTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _sparePartType_, new PropertyChangedEventHandler( OnSparePartType_PropertyChanged ), "SparePartType_", StaticPURCHSmartSplitApplicableVesselRelations.SparePartTypeEntityUsingSptIdSparePartPrefStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are sent from Entities via the PropertyChanged event. It will check if the event needs to be forwarded to upper layer referencing entities via their own PropertyChanged events.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		/// <remarks>The relations of the parent entities are followed in order to discover entities which should be informed of the PropertyChanged event raised in this entity.<br/></remarks>
		private void OnSparePartType_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
					
		/// <summary>Removes the sync logic for member _port</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", StaticPURCHSmartSplitApplicableVesselRelations.PortEntityUsingPrtIdDefHomeStatic, true, signalRelatedEntity, "PURCHSmartSplitApplicableVessels", resetFKFields, new int[] { (int)PURCHSmartSplitApplicableVesselFieldIndex.PrtIdDefHome } );		
			_port = null;
		}
		
		/// <summary> setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			if(_port==relatedEntity)
			{
				return;
			}		
			// Same order as for Company: detach first, with the foreign key reset, then store and
			// attach the new instance.
			DesetupSyncPort(true, true);
			_port = (PortEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", StaticPURCHSmartSplitApplicableVesselRelations.PortEntityUsingPrtIdDefHomeStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are sent from Entities via the PropertyChanged event. It will check if the event needs to be forwarded to upper layer referencing entities via their own PropertyChanged events.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		/// <remarks>The relations of the parent entities are followed in order to discover entities which should be informed of the PropertyChanged event raised in this entity.<br/></remarks>
		private void OnPortPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
					
		/// <summary>Removes the sync logic for member _port_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort_(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name here is "PurchsmartSplitApplicableVessels_", unlike the
			// first Port relation. It must stay in step with the matching setter.
			this.PerformDesetupSyncRelatedEntity( _port_, new PropertyChangedEventHandler( OnPort_PropertyChanged ), "Port_", StaticPURCHSmartSplitApplicableVesselRelations.PortEntityUsingPrtIdDefSecStatic, true, signalRelatedEntity, "PurchsmartSplitApplicableVessels_", resetFKFields, new int[] { (int)PURCHSmartSplitApplicableVesselFieldIndex.PrtIdDefSec } );		
			_port_ = null;
		}
		
		/// <summary> setups the sync logic for member _port_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort_(IEntityCore relatedEntity)
		{
			if(_port_==relatedEntity)
			{
				return;
			}		
			// Same order as for Company: detach first, with the foreign key reset, then store and
			// attach the new instance.
			DesetupSyncPort_(true, true);
			_port_ = (PortEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _port_, new PropertyChangedEventHandler( OnPort_PropertyChanged ), "Port_", StaticPURCHSmartSplitApplicableVesselRelations.PortEntityUsingPrtIdDefSecStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are sent from Entities via the PropertyChanged event. It will check if the event needs to be forwarded to upper layer referencing entities via their own PropertyChanged events.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		/// <remarks>The relations of the parent entities are followed in order to discover entities which should be informed of the PropertyChanged event raised in this entity.<br/></remarks>
		private void OnPort_PropertyChanged( object sender, PropertyChangedEventArgs e )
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
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPURCHSmartSplitApplicableVesselRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PURCHSmartSplitApplicableVessels", resetFKFields, new int[] { (int)PURCHSmartSplitApplicableVesselFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}		
			// Same order as for Company: detach first, with the foreign key reset, then store and
			// attach the new instance.
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPURCHSmartSplitApplicableVesselRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are sent from Entities via the PropertyChanged event. It will check if the event needs to be forwarded to upper layer referencing entities via their own PropertyChanged events.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		/// <remarks>The relations of the parent entities are followed in order to discover entities which should be informed of the PropertyChanged event raised in this entity.<br/></remarks>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
					
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so that hook can use
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdFrtCarrier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtIdDefHome", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtIdDefSec", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SavAutoServiceRequisition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SavAutoSparesRequisition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SavCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SavCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SavDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SavEnableFleetSpares", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SavExcludeBudget", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SavExcludeOpexNonPo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SavId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SavIsMarketplace", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SavIsWarehouseAutomation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SavReqFoauth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SavShowWhdetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SavSplitOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SavSupplyPeriod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SavSupplyStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SavUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SavUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SavVarianceApproval", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SptIdConsumablePref", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SptIdSparePartPref", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PURCHSmartSplitApplicableVesselEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument gives a fresh field set. A supplied set is used as given.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed.
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		
		/// <inheritdoc />
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
		}
		
		
				
		#endregion


		#region Custom Property Hashtable Setup





	
		/// <summary> Gets the PrefetchPathElement2 for the Company</summary>
		/// <returns>Filled PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				// 1446 is the same value returned by LLBLGenProEntityTypeValue. The two must stay
				// equal.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHSmartSplitApplicableVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the PrefetchPathElement2 for the SparePartType</summary>
		/// <returns>Filled PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathSparePartType
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SparePartTypeEntityFactory))), (IEntityRelation)GetRelationsForField("SparePartType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHSmartSplitApplicableVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SparePartTypeEntity, 0, null, null, null, null, "SparePartType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the PrefetchPathElement2 for the SparePartType_</summary>
		/// <returns>Filled PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathSparePartType_
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SparePartTypeEntityFactory))), (IEntityRelation)GetRelationsForField("SparePartType_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHSmartSplitApplicableVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SparePartTypeEntity, 0, null, null, null, null, "SparePartType_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the PrefetchPathElement2 for the Port</summary>
		/// <returns>Filled PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHSmartSplitApplicableVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the PrefetchPathElement2 for the Port_</summary>
		/// <returns>Filled PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathPort_
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHSmartSplitApplicableVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the PrefetchPathElement2 for the Vessel</summary>
		/// <returns>Filled PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHSmartSplitApplicableVesselEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary>Gets the custom properties hashtable of this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable.</summary>
		public static Dictionary<string, string> CustomProperties
		{ 
			get { return _customProperties; }
		}


		/// <summary>String array of all Member Names of Entity</summary>
		public static class MemberNames
		{
			/// <summary>public static string Company = "Company"</summary>
			public static readonly string Company = "Company";
			/// <summary>public static string SparePartType = "SparePartType"</summary>
			public static readonly string SparePartType = "SparePartType";
			/// <summary>public static string SparePartType_ = "SparePartType_"</summary>
			public static readonly string SparePartType_ = "SparePartType_";
			/// <summary>public static string Port = "Port"</summary>
			public static readonly string Port = "Port";
			/// <summary>public static string Port_ = "Port_"</summary>
			public static readonly string Port_ = "Port_";
			/// <summary>public static string Vessel = "Vessel"</summary>
			public static readonly string Vessel = "Vessel";
		}
		#endregion
		
		
		#region IsInHierarchyOf methods
		
		/// <summary>Gets the type of the hierarchy this entity is a part of.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}
		/// <summary>Gets a value indicating whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		#endregion
		
		#region LLBLGenProFieldMappings
		/// <summary>Gets the type of the entity, as a 1 based index into the entity definition list.</summary> 
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHSmartSplitApplicableVesselEntity; }
		}
		
		#endregion



		#region Validation

		/// <summary>
		/// Triggered when the IsValidEntity flag has changed
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Determines whether [is valid entity].
		/// </summary>
		/// <returns><c>true</c> if [is valid entity]; otherwise, <c>false</c>.</returns>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				//ignore if same value as before
				if(_isValid == value)
					return;

				_isValid = value;

				//raise the validation changed event
				if( ValidationChanged != null )
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		private bool _isValid;

		/// <summary>
		///  Runs the registered validation rules, records an error for each failing field and
		///  returns true if the entity has no field errors.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Rules run in dictionary order. A rule returning null or an empty string passes. A
			// failing rule records its message against the field named by its key and raises
			// PropertyChanged for that field.
			foreach (var item in _validationRules)
			{
				var res = item.Value();
				if (!string.IsNullOrEmpty(res))
				{
					// This only adds or overwrites errors. Nothing here clears an error recorded
					// by an earlier call, so the entity stays invalid until that error is removed
					// elsewhere.
					this.SetEntityFieldError(item.Key, res, false);
					this.OnPropertyChanged(item.Key);
				}
			}

			// Validity comes from the per-field error table, not from the rule results alone. A
			// null or empty table means valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion

		/// <summary>
		/// Audit fields are found by name suffix, not by field index. Any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming such a field
		/// changes whether it is stamped.
		/// </summary>
		private void SetAuditFields()
		{
			
			// The user service comes from the service locator on every save. A container with no
			// IContextUserService registered makes the save fail here.
			var currentUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Creation fields are written only while the entity is new. On later saves they
				// keep their stored values.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing value in place rather than clearing
						// it. SavCreatedBy and SavUpdatedBy are non-nullable, so a new entity
						// saved with no current user and no preset value has nothing in those
						// columns.
						if (currentUser.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = currentUser.GetCurrentUser().UserId;
						}
					}
					else if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now, not UTC. CreatedOn and UpdatedOn are each
						// read from the clock separately, so on an insert they can differ by a few
						// ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
					
				}

				// Update fields are stamped on every save, inserts included. So a new row gets
				// both creation and update values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (currentUser.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = currentUser.GetCurrentUser().UserId;
					}
				}
				else if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}

		}

		/// <summary>
		/// Gets or sets a value indicating whether [by pass auto auditing].
		/// </summary>
		/// <value><c>true</c> if [by pass auto auditing]; otherwise, <c>false</c>.</value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Method which gets called before entities are saved. Only override this method in partial classes.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping runs before validation, so rules see the stamped CreatedBy,
			// CreatedOn, UpdatedBy and UpdatedOn values. ByPassAutoAuditing skips only the
			// stamping; validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			#region Validation

			// Any field error recorded on the entity fails the save, not only errors from the
			// rules in this class. That includes errors added through SetRelatedEntityFieldError.
			if (!ValidateThis())
			{
				StringBuilder validationErrors = new StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> dataError in this.DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(Environment.NewLine);
						validationErrors.Append(dataError.Value);
					}
				}

				// The message lists each field error on its own line after a fixed header.
				// Throwing here aborts the save before anything is written for this entity.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. " +
													"Please review the following errors - " +
													Environment.NewLine +
													validationErrors.ToString(), this);
			}

			#endregion

			#region Primary Key Generation
			// Key generation runs only after validation has passed, so a rejected save never uses
			// up a generated key. It fires only for a new entity with exactly one primary key
			// field, of type string, that is still null. A key the caller set beforehand, such as
			// one from the savId constructors, is left as it is.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses its identifier
							// scheme. When it answers false, the key stays null and the save goes
							// ahead with it.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newId = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newId;
							}
						}
					}
				}
			}
			#endregion
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Uses the same recording path as ValidateThis, so this error also blocks the next
			// save.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
	}
}
