///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.10
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselComponentCount'.<br/><br/></summary>
	[Serializable]
	public class VesselComponentCountEntity : CommonEntityBase
	{
		private VesselEntity _vessel;
		private VesselComponentEntity _vesselComponent;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private readonly IDictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END 
		private bool _isValid;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VesselComponent</summary>
			public static readonly string VesselComponent = "VesselComponent";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static VesselComponentCountEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public VesselComponentCountEntity():base("VesselComponentCountEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselComponentCountEntity(IEntityFields2 fields):base("VesselComponentCountEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this VesselComponentCountEntity</param>
		public VesselComponentCountEntity(IValidator validator):base("VesselComponentCountEntity")
		{
			InitClassEmpty(validator, null);
		}
		

		/// <summary> CTor</summary>
		/// <param name="pgcId">The primary key value of this entity.</param>
		public VesselComponentCountEntity(System.String pgcId):base("VesselComponentCountEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because InitClassEmpty replaces the field set
			// and would discard an earlier value.
			this.PgcId = pgcId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="pgcId">The primary key value of this entity.</param>
		/// <param name="validator">The custom validator object for this VesselComponentCountEntity</param>
		public VesselComponentCountEntity(System.String pgcId, IValidator validator):base("VesselComponentCountEntity")
		{
			InitClassEmpty(validator, null);
			this.PgcId = pgcId;
		}
				

		/// <summary> Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselComponentCountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is rebuilt here because the field initializer does not run on
			// the deserialization path, and ValidateThis would otherwise loop over a null
			// dictionary.
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast optimization the related entities were never written by GetObjectData, so
			// nothing is read back. Both methods must test the same condition, or the stream and
			// the reader disagree.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					// The handler is re-subscribed to AfterSave on each related entity that was
					// restored, so this entity is notified when that entity is saved again after
					// the round trip.
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselComponent = (VesselComponentEntity)info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
				if(_vesselComponent!=null)
				{
					_vesselComponent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Performs the desync setup when a FK field changed. Is used for authorizer support in derived classes.</summary>
		/// <param name="fieldIndex">Index of the FK field which changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VesselComponentCountFieldIndex)fieldIndex)
			{
				// When a foreign key field changes, the related entity held for it is detached
				// without clearing the key field itself. PgrId goes with VesselComponent and VesId
				// with Vessel.
				case VesselComponentCountFieldIndex.PgrId:
					DesetupSyncVesselComponent(true, false);
					break;
				case VesselComponentCountFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		

		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselComponent":
					this.VesselComponent = (VesselComponentEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Retrieves reflective information about the relations this entity has with other entities.</summary>
		/// <param name="fieldName">name of the field which references to the other entity</param>
		/// <returns>An EntityRelation object to the fields relation.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Retrieves reflective information about the relations this entity has with other entities.</summary>
		/// <param name="fieldName">name of the field which references to the other entity</param>
		/// <returns>An EntityRelation object to the fields relation.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselComponent":
					toReturn.Add(Relations.VesselComponentEntityUsingPgrId);
					break;
				// An unknown field name returns an empty collection, not null, so callers can read
				// the count without a null check.
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check.</param>
		/// <returns>true if the relation is one way / single sided, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The counter is never incremented, so for a null name the result depends only on the
			// base class. This entity declares no one-way relations of its own.
			var toReturn = 0;
			switch(propertyName)
			{
				case null:
					return ((toReturn > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. For example, if fieldName = "Customer", entity will be set to CustomerEntity.</summary>
		/// <param name="relatedEntity">Entity which is the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Uns the related entity property to the entity specified. For example, if fieldName = "Customer", entity will be set to null</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Gets a List of all entities this Entity instance depends on, ignoring ManyToMany relations. This is used for saving entities in the correct order without
		/// running into ReferentialIntegrityExceptions.
		/// </summary>
		/// <returns>Generic list with entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>
		/// Gets a List of all entities this Entity instance depending on this instance, e.g. the intersection of entities which are depending on this instance. 
		/// This is used for deleting entities in the correct order without running into ReferentialIntegrityExceptions.
		/// </summary>
		/// <returns>Generic list with entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities sit on the one side of many-to-one relations, so they are
			// listed here, and the list that drives save order stays empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselComponent!=null)
			{
				toReturn.Add(_vesselComponent);
			}
			return toReturn;
		}


		/// <summary>
		/// Gets a List of all MemberEntityCollections this Entity instance depends on. This is used when this entity is deleted and recursive deletes are 
		/// enabled, so all directly and indirectly related entities which have to be deleted as well because of that are removed as well. So, the entity collections
		/// returned are all entity collections which have entities of the same type as this entity in it and which are directly related to this entity or are indirectly related
		/// to this entity, via other entities. 
		/// </summary>
		/// <remarks>Override in related entities which have their own MemberEntityCollections e.g. CustomerEntity.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the related entities of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null while this entity is marked for deletion, so
				// a deleted row does not carry its vessel or component along in the stream.
				info.AddValue("_vessel", ((!this.MarkedForDeletion) ? _vessel : null));
				info.AddValue("_vesselComponent", ((!this.MarkedForDeletion) ? _vesselComponent : null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary> Gets all relations of the VesselComponentCountEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselComponentCountRelations().GetAllRelations();
		}

		/// <summary> Gets the related entity's predicate information necessary to fetch the entity related to the instance through the relation Vessel</summary>
		/// <returns>An IRelationPredicateBucket instance containing IPredicateExpression and IRelation objects necessary to fetch the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The filter uses the current VesId value, so it finds the vessel even when no Vessel
			// instance is loaded. A null VesId matches no row.
			bucket.PredicateExpression.Add(VesselFields.VesId==this.VesId);
			return bucket;
		}

		/// <summary> Gets the related entity's predicate information necessary to fetch the entity related to the instance through the relation VesselComponent</summary>
		/// <returns>An IRelationPredicateBucket instance containing IPredicateExpression and IRelation objects necessary to fetch the relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(VesselComponentFields.PgrId==this.PgrId);
			return bucket;
		}


		/// <summary>Creates a new VesselComponentCountEntity.</summary>
		/// <remarks>This is the Entity Factory for the VesselComponentCountEntity class. Use this method to create new instances of the VesselComponentCountEntity class.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentCountEntityFactory));
		}


		/// <summary>
		/// Method which will be called by Fetch,Refetch and Delete(with recurse) using reflection to get a collection of all the MemberEntityCollections
		/// </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Method which will be called by Fetch,Refetch and Delete(with recurse) using reflection to get a collection of all the MemberEntityCollections
		/// </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Determines whether this entity has Populated MemberEntityCollections</summary>
		/// <returns>True if this entity has an Populated MemberEntityCollections</returns>
		/// <remarks>
		/// Only MemberEntityCollections are checked. Any references to related entities are not checked. So this method only returns true if any of the MemberEntityCollections are populated.
		/// </remarks>	
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue and fills it with new instances of the member collections used by the entity.</summary>
		/// <param name="collectionsQueue">Queue to fill.</param>
		/// <param name="requiredQueue">Bit array with required collections, e.g. for recursive persistence support.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets all related data objects, stored in a dictionary with their name as key</summary>
		/// <returns>Dictionary with name-data object mappings</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselComponent", _vesselComponent);
			return toReturn;
		}

		

	
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			

			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselComponentCountEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Given fields are taken as they are; only when none are given is a fresh, empty field
			// set created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty per-field dictionary. Runs once from the static
			// constructor, so these statics are shared by all instances and must not be changed at
			// run time.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgcCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselComponentCountRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselComponentCounts", resetFKFields, new int[] { (int)VesselComponentCountFieldIndex.VesId } );
			// The reference is cleared only after the base call, since that call still needs the
			// old instance to unhook its handler.
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already held returns at once, which avoids detaching
			// and then reattaching the same instance.
			if(_vessel==relatedEntity)
			{
				return;
			}
			// The previous vessel is detached before the new one is stored. Passing true for
			// resetFKFields clears VesId first, and the setup that follows can then sync it from
			// the new vessel.
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselComponentCountRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change events of properties in entities of which a reference is held here.</summary>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselComponentCountRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "VesselComponentCounts", resetFKFields, new int[] { (int)VesselComponentCountFieldIndex.PgrId } );
			_vesselComponent = null;
		}

		/// <summary> setups the sync logic for member _vesselComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			if(_vesselComponent==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselComponent(true, true);
			_vesselComponent = (VesselComponentEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselComponentCountRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change events of properties in entities of which a reference is held here.</summary>
		private void OnVesselComponentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}


		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Gets the VesselComponentCountRelations relations object, which contains all relationship objects to related entities.</summary>
		/// <returns>VesselComponentCountRelations object.</returns>
		/// <remarks>This method should only be used inside LLBLGen Pro generated code.</remarks>
		public static VesselComponentCountRelations Relations
		{
			// Each read creates a new relations object, so keep it in a local when using it more
			// than once.
			get	{ return new VesselComponentCountRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// Index 0 is safe here because GetRelationsForField always adds exactly one relation
			// for "Vessel". Renaming the field would make this indexing throw.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentCountEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'VesselComponent' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselComponent
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentCountEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}



		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}


		/// <summary>Gets / sets the value of the 'PgcCount' field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselComponentCount"."PgcCount".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 PgcCount
		{ 
			get { return (System.Int32)GetValue((int)VesselComponentCountFieldIndex.PgcCount, true); }
			set	{ SetValue((int)VesselComponentCountFieldIndex.PgcCount, value); }
		}

		/// <summary>Gets / sets the value of the 'PgcId' field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselComponentCount"."PgcId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String PgcId
		{ 
			get { return (System.String)GetValue((int)VesselComponentCountFieldIndex.PgcId, true); }
			set	{ SetValue((int)VesselComponentCountFieldIndex.PgcId, value); }
		}

		/// <summary>Gets / sets the value of the 'PgcUpdatedBy' field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselComponentCount"."PgcUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PgcUpdatedBy
		{ 
			get { return (System.String)GetValue((int)VesselComponentCountFieldIndex.PgcUpdatedBy, true); }
			set	{ SetValue((int)VesselComponentCountFieldIndex.PgcUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the 'PgcUpdatedOn' field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselComponentCount"."PgcUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PgcUpdatedOn
		{ 
			get { return (System.DateTime)GetValue((int)VesselComponentCountFieldIndex.PgcUpdatedOn, true); }
			set	{ SetValue((int)VesselComponentCountFieldIndex.PgcUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the 'PgrId' field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselComponentCount"."PgrId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PgrId
		{ 
			get { return (System.String)GetValue((int)VesselComponentCountFieldIndex.PgrId, true); }
			set	{ SetValue((int)VesselComponentCountFieldIndex.PgrId, value); }
		}

		/// <summary>Gets / sets the value of the 'Rowguid' field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselComponentCount"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)VesselComponentCountFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselComponentCountFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the 'VesId' field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselComponentCount"."VesId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesId
		{ 
			get { return (System.String)GetValue((int)VesselComponentCountFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselComponentCountFieldIndex.VesId, value); }
		}


        /// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [Browsable ( false )]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			// During deserialization the sync is wired up directly. Otherwise the navigator setter
			// also updates the inverse "VesselComponentCounts" side of the vessel.
			set { if(this.IsDeserializing)
                    this.SetupSyncVessel(value);
                else
                    SetSingleRelatedEntityNavigator(value, "VesselComponentCounts", "Vessel", _vessel, true);
            }
		}
        /// <summary>Gets / sets related entity of type 'VesselComponentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [Browsable ( false )]
		public virtual VesselComponentEntity VesselComponent
		{
			get { return _vesselComponent; }
			set { if(this.IsDeserializing)
                    this.SetupSyncVesselComponent(value);
                else
                    SetSingleRelatedEntityNavigator(value, "VesselComponentCounts", "VesselComponent", _vesselComponent, true);
            }
		}



		/// <summary>Returns the hierarchy type of the hierarchy this VesselComponentCountEntity instance is a part of.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns the is subtype of value, if this instance is in a hierarchy</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>The EntityType member representing the EntityType enum value. Used for entity type identification </summary>
		[Browsable ( false ), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentCountEntity; } }


		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCodeInHierarchy

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Validation Logic
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The ValidationChanged event fires only when the flag actually flips, so
				// validating twice with the same outcome raises it once.
				if (_isValid == value) return;
				_isValid = value;
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Performs entity validation in addition to automatic field validation.
		/// </summary>
		public bool ValidateThis()
		{
			// Perform inner entity validation
			foreach (var rule in  _validationRules)
			{
				// A rule that returns null or an empty string passes. Any other text is recorded
				// as the error for the field named by the rule's key. Rules never clear errors, so
				// a passing rule leaves an older error on its field in place.
				var errorMessage = rule.Value();
						
				if (string.IsNullOrEmpty(errorMessage)) 
					continue;
						
				// The property change is raised so that bound controls pick up the new error text.
				SetEntityFieldError(rule.Key, errorMessage, false);
				OnPropertyChanged(rule.Key);
			}

			// Check IsValid flag
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// This sets auditing fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save that does not bypass auditing, and it
			// must be registered or resolving fails. The loop goes by field-name suffix, so on
			// this entity only PgcUpdatedBy and PgcUpdatedOn match. No field here ends in
			// CreatedBy or CreatedOn.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var field in Fields.GetFieldNames())
			{
				if (this.IsNew && field.EndsWith("CreatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (this.IsNew && field.EndsWith("CreatedOn"))
					Fields[field].CurrentValue = DateTime.Now;

				// The UpdatedBy field is written only when the current user has a non-null UserId;
				// otherwise it keeps its earlier value. GetCurrentUser is called again for the
				// assignment, so it should return the same user both times.
				if (field.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
				}

				// The UpdatedOn field is stamped with local time from DateTime.Now, not UTC, on
				// every audited save, new or existing.
				if (field.EndsWith("UpdatedOn"))
					Fields[field].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips SetAuditFields, so PgcUpdatedBy and PgcUpdatedOn
		/// must be set by the caller. Validation and key generation still run.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// The order matters: audit fields are filled before validation, so rules see the
			// values that will be written. Validation runs before key generation, so an invalid
			// entity throws before a key is ever requested from the generator.
			base.OnBeforeEntitySave();
			
			// Perform audit fields value setup
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// Validate entity
			if (ValidateThis() == false)
			{
				var validationError = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						validationError.Append(Environment.NewLine);
						validationError.Append(error.Value);
					}
				}
				// Every field error is appended on its own line after the fixed message. The
				// exception carries this entity, so the caller can read the per-field errors from
				// it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationError, this);
			}

			// Generate a new standard identifier for a new entity with an empty string primary key
			if (IsNew)
			{
				// A new key is generated only when all of these hold: the entity is new, has
				// exactly one primary key field, that field is a string, and its current value is
				// null. A composite key, a non-string key or a key the caller already set is left
				// untouched. The comment above says "empty string", but only null is tested, so an
				// empty string is kept as the key.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved from the service locator at save time, so
							// a registered IPrimaryKeyGenerator is needed only when a key is
							// actually generated. Even then the key is written only if the
							// generator accepts this entity as a standard identifier; otherwise
							// PgcId stays null and the save goes ahead with it.
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
						
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var newId = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newId;		
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Add a field error
		/// </summary>
		/// <param name="fieldname">Add the error for this field name</param>
		/// <param name="result">The error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error added here counts against IsValidEntity the next time ValidateThis runs,
			// so a caller can use it to block a save from outside the rules.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		#endregion
	}
}
