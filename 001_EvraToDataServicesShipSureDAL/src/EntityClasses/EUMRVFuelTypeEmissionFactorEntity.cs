using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EUMRVFuelTypeEmissionFactor'.<br/><br/></summary>
	[Serializable]
	public partial class EUMRVFuelTypeEmissionFactorEntity : CommonEntityBase{
		#region Class Member Declarations
		private SEEMPAttributeLookupEntity _sEEMPAttributeLookup;
		private EUMRVAttributeLookupEntity _eUMRVAttributeLookup;
		private EUMRVAttributeLookupEntity _eumrvattributeLookup1;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Rule table keyed by field name; each function returns an error text or null. It is
		/// rebuilt empty on deserialization, so any rules registered before serialization must be
		/// added again.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance creation of this entity class or derived classes.</summary>
		static EUMRVFuelTypeEmissionFactorEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		
		
		
		#endregion

		#region Class Constructors

		/// <summary>Initializes a new instance of the <see cref="EUMRVFuelTypeEmissionFactorEntity"/> class.</summary>
		public EUMRVFuelTypeEmissionFactorEntity():base("EUMRVFuelTypeEmissionFactorEntity")
		{
			// Passing no fields makes InitClassEmpty create a fresh field set, so the new record
			// starts with null key and audit values that are filled in on save.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="EUMRVFuelTypeEmissionFactorEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EUMRVFuelTypeEmissionFactorEntity(IEntityFields2 fields):base("EUMRVFuelTypeEmissionFactorEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="EUMRVFuelTypeEmissionFactorEntity"/> class using a custom validator.</summary>
		/// <param name="validator">Validator to pass into the instance.</param>
		public EUMRVFuelTypeEmissionFactorEntity(IValidator validator):base("EUMRVFuelTypeEmissionFactorEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="EUMRVFuelTypeEmissionFactorEntity"/> class using the specified primary key attribute values.</summary>
		/// <param name="eetId">PK value for EUMRVFuelTypeEmissionFactor which data should be fetched into this EUMRVFuelTypeEmissionFactor object.</param>
		public EUMRVFuelTypeEmissionFactorEntity(System.String eetId):base("EUMRVFuelTypeEmissionFactorEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialisation, so the fields exist before it is written.
			this.EetId = eetId;
		}

		/// <summary>Initializes a new instance of the <see cref="EUMRVFuelTypeEmissionFactorEntity"/> class using the specified primary key attribute values and a custom validator.</summary>
		/// <param name="eetId">PK value for EUMRVFuelTypeEmissionFactor which data should be fetched into this EUMRVFuelTypeEmissionFactor object.</param>
		/// <param name="validator">Validator to pass into the instance.</param>
		public EUMRVFuelTypeEmissionFactorEntity(System.String eetId, IValidator validator):base("EUMRVFuelTypeEmissionFactorEntity")
		{
			InitClassEmpty(validator, null);
			this.EetId = eetId;
		}

		/// <summary>Initializes a new instance of the <see cref="EUMRVFuelTypeEmissionFactorEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>Required for correct serialization.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EUMRVFuelTypeEmissionFactorEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// These candidates for lazy loading can be serialized, therefore they have to be restored,
			// if they were de-serialized.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entities are not read here, and the fixup call is
			// skipped as well. This must mirror the matching check in GetObjectData, otherwise the
			// reader would ask for values that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._sEEMPAttributeLookup = (SEEMPAttributeLookupEntity)info.GetValue("_sEEMPAttributeLookup", typeof(SEEMPAttributeLookupEntity));
				if(this._sEEMPAttributeLookup!=null)
				{
					// Each related entity restored here gets its AfterSave handler attached again,
					// since handlers are not carried through serialization.
					this._sEEMPAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._eUMRVAttributeLookup = (EUMRVAttributeLookupEntity)info.GetValue("_eUMRVAttributeLookup", typeof(EUMRVAttributeLookupEntity));
				if(this._eUMRVAttributeLookup!=null)
				{
					this._eUMRVAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._eumrvattributeLookup1 = (EUMRVAttributeLookupEntity)info.GetValue("_eumrvattributeLookup1", typeof(EUMRVAttributeLookupEntity));
				if(this._eumrvattributeLookup1!=null)
				{
					this._eumrvattributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(this._vessel!=null)
				{
					this._vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Bootstrapping.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());	
			}
		}

		#endregion


		/// <summary>Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex">Index of the field which triggered the sync.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching related object, because it no
			// longer matches the new value. The object is cut loose without resetting the field,
			// so the value just set is kept.
			switch((EUMRVFuelTypeEmissionFactorFieldIndex)fieldIndex)
			{
				case EUMRVFuelTypeEmissionFactorFieldIndex.EalIdFactorRef:
					DesetupSyncEUMRVAttributeLookup(true, false);
					break;
				case EUMRVFuelTypeEmissionFactorFieldIndex.EalIdFuelOrigin:
					DesetupSyncEumrvattributeLookup1(true, false);
					break;
				case EUMRVFuelTypeEmissionFactorFieldIndex.EetFuelTypeId:
					DesetupSyncSEEMPAttributeLookup(true, false);
					break;
				case EUMRVFuelTypeEmissionFactorFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "SEEMPAttributeLookup":
					this.SEEMPAttributeLookup = (SEEMPAttributeLookupEntity)entity;
					break;
				case "EUMRVAttributeLookup":
					this.EUMRVAttributeLookup = (EUMRVAttributeLookupEntity)entity;
					break;
				case "EumrvattributeLookup1":
					this.EumrvattributeLookup1 = (EUMRVAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the field name specified. When the field name is empty, a blank collection is returned.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>All related Relation objects, which are related through the foreign key fields of this and the related entities, for the field with the name specified.</returns>
		/// <remarks>Although some relations might be found for empty fieldname, this method will return an empty relationcollection if it was called for an empty fieldname.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return EUMRVFuelTypeEmissionFactorEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets all related data objects, related to this entity with a relation of the type specified.</summary>
		/// <returns>Collection with all the related data objects.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "SEEMPAttributeLookup":
					relations.Add(EUMRVFuelTypeEmissionFactorEntity.Relations.SEEMPAttributeLookupEntityUsingEetFuelTypeId);
					break;
				case "EUMRVAttributeLookup":
					relations.Add(EUMRVFuelTypeEmissionFactorEntity.Relations.EUMRVAttributeLookupEntityUsingEalIdFactorRef);
					break;
				case "EumrvattributeLookup1":
					relations.Add(EUMRVFuelTypeEmissionFactorEntity.Relations.EUMRVAttributeLookupEntityUsingEalIdFuelOrigin);
					break;
				case "Vessel":
					relations.Add(EUMRVFuelTypeEmissionFactorEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return relations;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check.</param>
		/// <returns>true if the relation is a one way / single sided relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is always 0 here, so the null case defers to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SEEMPAttributeLookup":
					SetupSyncSEEMPAttributeLookup(relatedEntity);
					break;
				case "EUMRVAttributeLookup":
					SetupSyncEUMRVAttributeLookup(relatedEntity);
					break;
				case "EumrvattributeLookup1":
					SetupSyncEumrvattributeLookup1(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SEEMPAttributeLookup":
					// The other side is removing this entity, so it is not signalled back again.
					// The foreign key field is reset, which keeps the key and the navigator from
					// disagreeing.
					DesetupSyncSEEMPAttributeLookup(false, true);
					break;
				case "EUMRVAttributeLookup":
					DesetupSyncEUMRVAttributeLookup(false, true);
					break;
				case "EumrvattributeLookup1":
					DesetupSyncEumrvattributeLookup1(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects all related entities through relations which are not defined on the fields in the entity's object model.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}



		/// <summary>Collects all related entities through relations which are defined on the fields in the entity's object model.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_sEEMPAttributeLookup!=null)
			{
				toReturn.Add(_sEEMPAttributeLookup);
			}
			if(_eUMRVAttributeLookup!=null)
			{
				toReturn.Add(_eUMRVAttributeLookup);
			}
			if(_eumrvattributeLookup1!=null)
			{
				toReturn.Add(_eumrvattributeLookup1);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}


		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns> A list with all entity collection stored inside this entity. The contents of the list should not be changed.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}




		/// <summary>Performs the serialization of the internally used members. It emits members which have to be serialized, but which should not be serialized through
		/// normal .NET serialization, like lookup tables and other system tables which dependents on .NET CLR versioning.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion serializes its related entities as null, so
				// deleting it does not ship the vessel and lookup graph along with it.
				info.AddValue("_sEEMPAttributeLookup", (!this.MarkedForDeletion?_sEEMPAttributeLookup:null));
				info.AddValue("_eUMRVAttributeLookup", (!this.MarkedForDeletion?_eUMRVAttributeLookup:null));
				info.AddValue("_eumrvattributeLookup1", (!this.MarkedForDeletion?_eumrvattributeLookup1:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EUMRVFuelTypeEmissionFactorRelations().GetAllRelations();
		}
		
		/// <summary>Gets all related data objects, related to this entity with a relation of the type specified. This method is used by Linq prefetch</summary>
		/// <returns>Collection with all the related data objects.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSEEMPAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the lookup whose SalId equals this record's fuel type id. When the id is
			// null, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SEEMPAttributeLookupFields.SalId, null, ComparisonOperator.Equal, this.EetFuelTypeId));
			return bucket;
		}
		
		/// <summary>Gets all related data objects, related to this entity with a relation of the type specified. This method is used by Linq prefetch</summary>
		/// <returns>Collection with all the related data objects.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEUMRVAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdFactorRef));
			return bucket;
		}
		
		/// <summary>Gets all related data objects, related to this entity with a relation of the type specified. This method is used by Linq prefetch</summary>
		/// <returns>Collection with all the related data objects.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEumrvattributeLookup1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EUMRVAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdFuelOrigin));
			return bucket;
		}
		
		/// <summary>Gets all related data objects, related to this entity with a relation of the type specified. This method is used by Linq prefetch</summary>
		/// <returns>Collection with all the related data objects.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
	







		/// <summary>Creates the entity factory for the entity represented by this instance.</summary>
		/// <returns>Right factory to create entities.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EUMRVFuelTypeEmissionFactorEntityFactory));	
		}


		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this instance has inflated member entity collections which are filled.</summary>
		/// <returns>true if this instance has filled member entity collections, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false ||
				base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related entities, stored in property which are of the type 'IEntity'.
		/// </summary>
		/// <returns>A list with all related entities, which are properties in this instance.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("SEEMPAttributeLookup", _sEEMPAttributeLookup);
			toReturn.Add("EUMRVAttributeLookup", _eUMRVAttributeLookup);
			toReturn.Add("EumrvattributeLookup1", _eumrvattributeLookup1);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary>Initializes the internal member variables, used by this class.</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These dictionaries are filled once by the static constructor and then shared by all
			// instances. Every field gets an empty map, so lookups by field name never miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdFactorRef", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdFuelOrigin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EetCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EetCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EetDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EetDensityMethod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EetFactor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EetFuelTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EetMethodologyDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EetOther", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EetUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EetUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}




		/// <summary>Removes the sync logic for member _sEEMPAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSEEMPAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _sEEMPAttributeLookup, new PropertyChangedEventHandler( OnSEEMPAttributeLookupPropertyChanged ), "SEEMPAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVFuelTypeEmissionFactorRelations.SEEMPAttributeLookupEntityUsingEetFuelTypeIdStatic, true, signalRelatedEntity, "EUMRVFuelTypeEmissionFactors", resetFKFields, new int[] { (int)EUMRVFuelTypeEmissionFactorFieldIndex.EetFuelTypeId } );
			_sEEMPAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _sEEMPAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSEEMPAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. A different instance first detaches
			// the old one, signalling it and resetting the key, before the new one is attached.
			if(_sEEMPAttributeLookup!=relatedEntity)
			{		
				DesetupSyncSEEMPAttributeLookup(true, true);
				_sEEMPAttributeLookup = (SEEMPAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _sEEMPAttributeLookup, new PropertyChangedEventHandler( OnSEEMPAttributeLookupPropertyChanged ), "SEEMPAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVFuelTypeEmissionFactorRelations.SEEMPAttributeLookupEntityUsingEetFuelTypeIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Event handler which is raised when a property is changed on _sEEMPAttributeLookup</summary>
		private void OnSEEMPAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		

		/// <summary>Removes the sync logic for member _eUMRVAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEUMRVAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _eUMRVAttributeLookup, new PropertyChangedEventHandler( OnEUMRVAttributeLookupPropertyChanged ), "EUMRVAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVFuelTypeEmissionFactorRelations.EUMRVAttributeLookupEntityUsingEalIdFactorRefStatic, true, signalRelatedEntity, "EUMRVFuelTypeEmissionFactors", resetFKFields, new int[] { (int)EUMRVFuelTypeEmissionFactorFieldIndex.EalIdFactorRef } );
			_eUMRVAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _eUMRVAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEUMRVAttributeLookup(IEntityCore relatedEntity)
		{
			if(_eUMRVAttributeLookup!=relatedEntity)
			{		
				DesetupSyncEUMRVAttributeLookup(true, true);
				_eUMRVAttributeLookup = (EUMRVAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _eUMRVAttributeLookup, new PropertyChangedEventHandler( OnEUMRVAttributeLookupPropertyChanged ), "EUMRVAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVFuelTypeEmissionFactorRelations.EUMRVAttributeLookupEntityUsingEalIdFactorRefStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Event handler which is raised when a property is changed on _eUMRVAttributeLookup</summary>
		private void OnEUMRVAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		

		/// <summary>Removes the sync logic for member _eumrvattributeLookup1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEumrvattributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			// This relation uses the reverse collection name EumrvfuelTypeEmissionFactors1, unlike
			// the other three. That name keeps the fuel-origin link apart from the
			// factor-reference link, since both point at the same lookup type.
			base.PerformDesetupSyncRelatedEntity( _eumrvattributeLookup1, new PropertyChangedEventHandler( OnEumrvattributeLookup1PropertyChanged ), "EumrvattributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVFuelTypeEmissionFactorRelations.EUMRVAttributeLookupEntityUsingEalIdFuelOriginStatic, true, signalRelatedEntity, "EumrvfuelTypeEmissionFactors1", resetFKFields, new int[] { (int)EUMRVFuelTypeEmissionFactorFieldIndex.EalIdFuelOrigin } );
			_eumrvattributeLookup1 = null;
		}
		
		/// <summary>setups the sync logic for member _eumrvattributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEumrvattributeLookup1(IEntityCore relatedEntity)
		{
			if(_eumrvattributeLookup1!=relatedEntity)
			{		
				DesetupSyncEumrvattributeLookup1(true, true);
				_eumrvattributeLookup1 = (EUMRVAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _eumrvattributeLookup1, new PropertyChangedEventHandler( OnEumrvattributeLookup1PropertyChanged ), "EumrvattributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVFuelTypeEmissionFactorRelations.EUMRVAttributeLookupEntityUsingEalIdFuelOriginStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Event handler which is raised when a property is changed on _eumrvattributeLookup1</summary>
		private void OnEumrvattributeLookup1PropertyChanged(object sender, PropertyChangedEventArgs e)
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
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVFuelTypeEmissionFactorRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "EUMRVFuelTypeEmissionFactors", resetFKFields, new int[] { (int)EUMRVFuelTypeEmissionFactorFieldIndex.VesId } );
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
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEUMRVFuelTypeEmissionFactorRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Event handler which is raised when a property is changed on _vessel</summary>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes this entity instance empty.</summary>
		/// <param name="validator">The Validator instance to pass to the class.</param>
		/// <param name="fields">The fields to initialize the entity with.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			//__LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			//__LLBLGENPRO_USER_CODE_REGION_END
			OnInitializing();

			// Fields must be in place before the validator and the members are initialised,
			// because dependency injection and the init hooks may read them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}



#region Included Code

#endregion
		/// <summary>Gets the relations object which relates this entity to other entities.</summary>
		public static EUMRVFuelTypeEmissionFactorRelations Relations
		{
			// A new relations object is built on every access, so callers do not share mutable
			// relation state.
			get	{ return new EUMRVFuelTypeEmissionFactorRelations(); }
		}


		/// <summary>Gets the custom properties hashtable per field for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the SEEMPAttributeLookupEntity instance for the 'SEEMPAttributeLookup' navigator property instance.</summary>
		/// <returns>IPrefetchPathElement which contains the information necessary to prefetch the related entities.</returns>
		public static IPrefetchPathElement2 PrefetchPathSEEMPAttributeLookup
		{
			// The [0] index relies on GetRelationsForField returning exactly one relation for this
			// name. A misspelled name gives an empty collection and the index throws.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPAttributeLookupEntityFactory))), (IEntityRelation)EUMRVFuelTypeEmissionFactorEntity.GetRelationsForField("SEEMPAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVFuelTypeEmissionFactorEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPAttributeLookupEntity, 0, null, null, null, null, "SEEMPAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			
		/// <summary>Gets the EUMRVAttributeLookupEntity instance for the 'EUMRVAttributeLookup' navigator property instance.</summary>
		/// <returns>IPrefetchPathElement which contains the information necessary to prefetch the related entities.</returns>
		public static IPrefetchPathElement2 PrefetchPathEUMRVAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVAttributeLookupEntityFactory))), (IEntityRelation)EUMRVFuelTypeEmissionFactorEntity.GetRelationsForField("EUMRVAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVFuelTypeEmissionFactorEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVAttributeLookupEntity, 0, null, null, null, null, "EUMRVAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			
		/// <summary>Gets the EUMRVAttributeLookupEntity instance for the 'EumrvattributeLookup1' navigator property instance.</summary>
		/// <returns>IPrefetchPathElement which contains the information necessary to prefetch the related entities.</returns>
		public static IPrefetchPathElement2 PrefetchPathEumrvattributeLookup1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EUMRVAttributeLookupEntityFactory))), (IEntityRelation)EUMRVFuelTypeEmissionFactorEntity.GetRelationsForField("EumrvattributeLookup1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVFuelTypeEmissionFactorEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVAttributeLookupEntity, 0, null, null, null, null, "EumrvattributeLookup1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			
		/// <summary>Gets the VesselEntity instance for the 'Vessel' navigator property instance.</summary>
		/// <returns>IPrefetchPathElement which contains the information necessary to prefetch the related entities.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)EUMRVFuelTypeEmissionFactorEntity.GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVFuelTypeEmissionFactorEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			


		/// <summary>Gets the custom properties hashtable per field for this entity instance, it will return the definition per field of the entity type</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return EUMRVFuelTypeEmissionFactorEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field per fieldname for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field per fieldname for this entity instance, it will return the definition per field of the entity type</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return EUMRVFuelTypeEmissionFactorEntity.FieldsCustomProperties; }
		}

		/// <summary>The EalIdFactorRef property of the Entity EUMRVFuelTypeEmissionFactor<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTypeEmissionFactor"."EAL_ID_FACTOR_REF".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EalIdFactorRef
		{
			get { return (System.String)GetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EalIdFactorRef, true); }
			set { SetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EalIdFactorRef, value); }
		}

		/// <summary>The EalIdFuelOrigin property of the Entity EUMRVFuelTypeEmissionFactor<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTypeEmissionFactor"."EAL_ID_FUEL_ORIGIN".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EalIdFuelOrigin
		{
			get { return (System.String)GetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EalIdFuelOrigin, true); }
			set { SetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EalIdFuelOrigin, value); }
		}

		/// <summary>The EetCreatedBy property of the Entity EUMRVFuelTypeEmissionFactor<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTypeEmissionFactor"."EET_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EetCreatedBy
		{
			get { return (System.String)GetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EetCreatedBy, true); }
			set { SetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EetCreatedBy, value); }
		}

		/// <summary>The EetCreatedOn property of the Entity EUMRVFuelTypeEmissionFactor<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTypeEmissionFactor"."EET_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime EetCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EetCreatedOn, true); }
			set { SetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EetCreatedOn, value); }
		}

		/// <summary>The EetDeleted property of the Entity EUMRVFuelTypeEmissionFactor<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTypeEmissionFactor"."EET_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean EetDeleted
		{
			get { return (System.Boolean)GetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EetDeleted, true); }
			set { SetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EetDeleted, value); }
		}

		/// <summary>The EetDensityMethod property of the Entity EUMRVFuelTypeEmissionFactor<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTypeEmissionFactor"."EET_DENSITY_METHOD".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> EetDensityMethod
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EetDensityMethod, false); }
			set { SetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EetDensityMethod, value); }
		}

		/// <summary>The EetFactor property of the Entity EUMRVFuelTypeEmissionFactor<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTypeEmissionFactor"."EET_FACTOR".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 38, 10, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> EetFactor
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EetFactor, false); }
			set { SetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EetFactor, value); }
		}

		/// <summary>The EetFuelTypeId property of the Entity EUMRVFuelTypeEmissionFactor<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTypeEmissionFactor"."EET_FUEL_TYPE_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EetFuelTypeId
		{
			get { return (System.String)GetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EetFuelTypeId, true); }
			set { SetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EetFuelTypeId, value); }
		}

		/// <summary>The EetId property of the Entity EUMRVFuelTypeEmissionFactor<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTypeEmissionFactor"."EET_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String EetId
		{
			get { return (System.String)GetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EetId, true); }
			set { SetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EetId, value); }
		}

		/// <summary>The EetMethodologyDescription property of the Entity EUMRVFuelTypeEmissionFactor<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTypeEmissionFactor"."EET_METHODOLOGY_DESCRIPTION".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EetMethodologyDescription
		{
			get { return (System.String)GetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EetMethodologyDescription, true); }
			set { SetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EetMethodologyDescription, value); }
		}

		/// <summary>The EetOther property of the Entity EUMRVFuelTypeEmissionFactor<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTypeEmissionFactor"."EET_OTHER".<br/>Table field type characteristics (type, precision, scale, length): Text, 2147483647, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EetOther
		{
			get { return (System.String)GetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EetOther, true); }
			set { SetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EetOther, value); }
		}

		/// <summary>The EetUpdatedBy property of the Entity EUMRVFuelTypeEmissionFactor<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTypeEmissionFactor"."EET_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EetUpdatedBy
		{
			get { return (System.String)GetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EetUpdatedBy, true); }
			set { SetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EetUpdatedBy, value); }
		}

		/// <summary>The EetUpdatedOn property of the Entity EUMRVFuelTypeEmissionFactor<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTypeEmissionFactor"."EET_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime EetUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EetUpdatedOn, true); }
			set { SetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.EetUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity EUMRVFuelTypeEmissionFactor<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTypeEmissionFactor"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.Rowguid, true); }
			set { SetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity EUMRVFuelTypeEmissionFactor<br/><br/></summary>
		/// <remarks>Mapped on  table field: "EUMRVFuelTypeEmissionFactor"."VES_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.VesId, true); }
			set { SetValue((int)EUMRVFuelTypeEmissionFactorFieldIndex.VesId, value); }
		}


		/// <summary>Gets / sets related entity of type 'SEEMPAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual SEEMPAttributeLookupEntity SEEMPAttributeLookup
		{
			get { return _sEEMPAttributeLookup; }
			set
			{
				// During deserialization the navigator is wired directly, without the usual
				// notifications, because the related graph is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncSEEMPAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EUMRVFuelTypeEmissionFactors", "SEEMPAttributeLookup", _sEEMPAttributeLookup, true); 
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'EUMRVAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EUMRVAttributeLookupEntity EUMRVAttributeLookup
		{
			get { return _eUMRVAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEUMRVAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EUMRVFuelTypeEmissionFactors", "EUMRVAttributeLookup", _eUMRVAttributeLookup, true); 
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'EUMRVAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EUMRVAttributeLookupEntity EumrvattributeLookup1
		{
			get { return _eumrvattributeLookup1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEumrvattributeLookup1(value);
				}
				else
				{
					// This is the same reverse name as in DesetupSyncEumrvattributeLookup1, and
					// the two must match for the link to be kept in step from both sides.
					SetSingleRelatedEntityNavigator(value, "EumrvfuelTypeEmissionFactors1", "EumrvattributeLookup1", _eumrvattributeLookup1, true); 
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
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
					SetSingleRelatedEntityNavigator(value, "EUMRVFuelTypeEmissionFactors", "Vessel", _vessel, true); 
				}
			}
		}


		/// <summary>Gets the hierarchy type this instance is a subtype of. If this entity is a supertype or has no hierarchy at all, it will return None.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the type of this entity as an integer.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EUMRVFuelTypeEmissionFactorEntity; }
		}
		
		#region LLBLGen Pro OnInitialized

		/// <summary>LLBLGen Pro Colleague initializer for custom properties.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region Custom Entity Methods

		public event EventHandler ValidationChanged;

		private bool _isValid;
		public bool IsValidEntity { 
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the flag actually changes, so repeated
				// validations with the same outcome raise no events.
				if (_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validate Entity
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when it passes. Only failures are
			// written, and passing rules do not clear an earlier error on the same field, so
			// errors from a previous run persist until something else removes them.
			foreach (var ruleCall in _validationRules)
			{
				var rule = ruleCall.Value();
				if (!string.IsNullOrEmpty(rule))
				{
					this.SetEntityFieldError(ruleCall.Key, rule, false);
					this.OnPropertyChanged(ruleCall.Key);
				}
			}
			// The result reflects every field error recorded on the entity, including ones set
			// through SetRelatedEntityFieldError, not only the rules run just now. A null error
			// map counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Set Auditing Fields
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save through the global locator, so a locator
			// with no IContextUserService registered makes every audited save throw here.
			var userInfo = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are found by name suffix, not by field index. Any field whose name ends
			// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, so renaming a field to
			// end with one of these suffixes brings it under auditing.
			foreach (string field in this.Fields.GetFieldNames())
			{
				// Creation stamps are written only while the record is new, so later saves never
				// change who created it or when.
				if (this.IsNew == true)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the by-field keeps its previous value
						// instead of being cleared. The audit columns are not nullable, so a new
						// record saved with no user id and no preset value will fail at the
						// database.
						if (userInfo.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = userInfo.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. The DateTime column has
						// precision 3, so sub-millisecond parts are lost when the value is stored.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (userInfo.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = userInfo.GetCurrentUser().UserId;
					}
				}
				// On a new record the updated stamps are set in the same pass as the created
				// stamps. DateTime.Now is read separately for each field, so the two times can
				// differ by a few ticks.
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing keeps whatever audit values the caller put in, for
			// example when copying records with their existing history. Without it, every save
			// overwrites the updated fields with the current user and local time.
			if (!ByPassAutoAuditing) { SetAuditFields(); }
      
		// Validation runs after the audit fields are stamped, so rules that read the created or
		// updated values see the final ones. A failed check throws before the key is generated, so
		// an invalid new record never consumes a generated key.
		if (!ValidateThis())
			{
				var stringBuilder = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						stringBuilder.Append(Environment.NewLine);
						stringBuilder.Append(error.Value);
					}
				}
				// The message lists every field error, one per line, and the entity is passed
				// along so the caller can inspect the per-field errors after the save is aborted.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + stringBuilder.ToString(), this);
			}
		
			// A new record whose single string key is still null gets a key from the registered
			// IPrimaryKeyGenerator, but only when that generator accepts this entity as a standard
			// identifier. Composite keys, non-string keys and keys already set by the caller are
			// left untouched.
			if (this.IsNew) {
				if ( this.PrimaryKeyFields.Count == 1 ) {
					if ( this.PrimaryKeyFields[0].DataType == typeof(System.String)) {
						if ( this.PrimaryKeyFields[0].CurrentValue == null ) {
							var s_PKGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if ( s_PKGenerator.IsEvraToStandardIdentifier(this)) {
								this.PrimaryKeyFields[0].CurrentValue = s_PKGenerator.GeneratePrimaryKey(this);
							}
						}
					}
				}
			}
		
		}
		
		

		/// <summary>
		/// This lets code outside the entity attach an error to a field, for example one found on a
		/// related record, and raise the change notice so bound views refresh. The error then
		/// counts against the next ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion
		
		/// <summary>
		/// Names accepted by SetRelatedEntityProperty and GetRelationsForField. They must stay
		/// equal to the case labels there, otherwise lookups quietly fall to the default case.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string SEEMPAttributeLookup = "SEEMPAttributeLookup";
			public static readonly string EUMRVAttributeLookup = "EUMRVAttributeLookup";
			public static readonly string EumrvattributeLookup1 = "EumrvattributeLookup1";
			public static readonly string Vessel = "Vessel";
		}
    }
}
