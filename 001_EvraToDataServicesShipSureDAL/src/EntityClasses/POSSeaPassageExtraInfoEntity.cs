using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Linq;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'POSSeaPassageExtraInfo'.<br/><br/></summary>
	[Serializable]
	public class POSSeaPassageExtraInfoEntity : CommonEntityBase
	{
		private PosAttributeLookupEntity _posAttributeLookup;
		private PosportfacttypeEntity _posportfacttype;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region StaticConstructor
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is parsed. </summary>
		static POSSeaPassageExtraInfoEntity()
		{
			// Runs once per type, so the custom property tables are shared by all instances.
			SetupCustomPropertyHashtables();
		}
		#endregion

		#region Class Constructors
		/// <summary>Initializes a new instance of the <see cref="POSSeaPassageExtraInfoEntity"/> class.</summary>
		public POSSeaPassageExtraInfoEntity()
			: base("POSSeaPassageExtraInfoEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="POSSeaPassageExtraInfoEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public POSSeaPassageExtraInfoEntity(IEntityFields2 fields)
			: base("POSSeaPassageExtraInfoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="POSSeaPassageExtraInfoEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this POSSeaPassageExtraInfoEntity</param>
		public POSSeaPassageExtraInfoEntity(IValidator validator)
			: base("POSSeaPassageExtraInfoEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="POSSeaPassageExtraInfoEntity"/> class.</summary>
		/// <param name="spaId">PK value for POSSeaPassageExtraInfo which data should be fetched into this POSSeaPassageExtraInfo object</param>
		public POSSeaPassageExtraInfoEntity(System.String spaId)
			: base("POSSeaPassageExtraInfoEntity")
		{
			InitClassEmpty(null, null);
			this.SpaId = spaId;
		}

		/// <summary>Initializes a new instance of the <see cref="POSSeaPassageExtraInfoEntity"/> class.</summary>
		/// <param name="spaId">PK value for POSSeaPassageExtraInfo which data should be fetched into this POSSeaPassageExtraInfo object</param>
		/// <param name="validator">The custom validator object for this POSSeaPassageExtraInfoEntity</param>
		public POSSeaPassageExtraInfoEntity(System.String spaId, IValidator validator)
			: base("POSSeaPassageExtraInfoEntity")
		{
			InitClassEmpty(validator, null);
			this.SpaId = spaId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"> The serialization info.</param>
		/// <param name="context"> The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected POSSeaPassageExtraInfoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule set starts empty after deserialization, so any rules added to the original
			// instance are not carried across and must be added again.
			_validationRules = new Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._posAttributeLookup = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup", typeof(PosAttributeLookupEntity));
				if(this._posAttributeLookup!=null)
				{
					// Event handlers are not serialized, so the AfterSave link to each related
					// entity is wired up again after it is read back.
					this._posAttributeLookup.AfterSave+= new EventHandler(OnEntityAfterSave);
				}

				this._posportfacttype = (PosportfacttypeEntity)info.GetValue("_posportfacttype", typeof(PosportfacttypeEntity));
				if(this._posportfacttype!=null)
				{
					this._posportfacttype.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorPostEntitySetup
				// __LLBLGENPRO_USER_CODE_REGION_END

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorFinalCode
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		#endregion
		
		/// <summary> Performs the desync setup when a member entity has changed one or more of its FK fields. The method will examine which field representing the FK to this
		/// entity is targeted and will update the entity reference and/or FK field indicated by the fieldindex.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// When a foreign key field is changed directly, the related entity it pointed to is
			// dropped so the reference and the key cannot disagree; the key value itself is kept.
			switch((POSSeaPassageExtraInfoFieldIndex)fieldIndex)
			{
				case POSSeaPassageExtraInfoFieldIndex.PlkIdVerificationResponseStatus:
					// Passing false for resetFKFields keeps the new key value the caller just set,
					// while true signals the related entity to drop this one.
					DesetupSyncPosAttributeLookup(true, false);
					break;
				case POSSeaPassageExtraInfoFieldIndex.PpfId:
					DesetupSyncPosportfacttype(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Gets called when a Related Entity Property has finished lazy loading. Can be used to inject data to the loaded entity</summary>
		/// <param name="propertyName">Name of the property that triggered the call</param>
		/// <param name="entity">The Entity being loaded</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PosAttributeLookup":
					this.PosAttributeLookup = (PosAttributeLookupEntity)entity;
					break;
				case "Posportfacttype":
					this.Posportfacttype = (PosportfacttypeEntity)entity;
					break;
 				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		
		/// <summary>Gets the relations of type many-to-one for the specified field of type entity associated to the entity fetch path</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return POSSeaPassageExtraInfoEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of type one-to-many for the specified field of type entity collection associated to the entity fetch path</summary>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// Unknown names fall through and return an empty collection rather than throwing.
			switch(fieldName)
			{
				case "PosAttributeLookup":
					toReturn.Add(POSSeaPassageExtraInfoEntity.Relations.PosAttributeLookupEntityUsingPlkIdVerificationResponseStatus);
					break;
				case "Posportfacttype":
					toReturn.Add(POSSeaPassageExtraInfoEntity.Relations.PosportfacttypeEntityUsingPpfId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / many way relation. If the passed in name is null, it will
		/// check if the relation is a one way relation</summary>
		/// <param name="propertyName">Name of the property mapping the relation to check</param>
		/// <returns>True if the relation is a one way or many way relation, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity adds no one-way relations of its own, so the answer comes from
					// the base class alone.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PosAttributeLookup":
					SetupSyncPosAttributeLookup(relatedEntity);
					break;
				case "Posportfacttype":
					SetupSyncPosportfacttype(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PosAttributeLookup":
					// Here the caller is removing the related entity, so the foreign key is reset
					// as well, but the related entity is not signalled again since it started the
					// removal.
					DesetupSyncPosAttributeLookup(false, true);
					break;
				case "Posportfacttype":
					DesetupSyncPosportfacttype(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only related entities actually loaded or set are returned; an unset reference is
			// left out, not added as null.
			if(_posAttributeLookup!=null)
			{
				toReturn.Add(_posAttributeLookup);
			}
			if(_posportfacttype!=null)
			{
				toReturn.Add(_posportfacttype);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This must match the deserialization constructor: both sides only write and read the
			// related entities when fast serialization is off.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// they come back as null on the other side.
				info.AddValue("_posAttributeLookup", (!this.MarkedForDeletion?_posAttributeLookup:null));
				info.AddValue("_posportfacttype", (!this.MarkedForDeletion?_posportfacttype:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new POSSeaPassageExtraInfoRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'PosAttributeLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares the lookup key with the current PlkIdVerificationResponseStatus;
			// when that value is null the bucket selects on a null key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosAttributeLookupFields.PlkId, null, ComparisonOperator.Equal, this.PlkIdVerificationResponseStatus));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Posportfacttype' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPosportfacttype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same as above for PpfId; a null PpfId gives a filter on a null key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosportfacttypeFields.PpfId, null, ComparisonOperator.Equal, this.PpfId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(POSSeaPassageExtraInfoEntityFactory));
		}

		/// <summary>Determines which collections are the related collections for this entity with respect to delete rules. Any other members are ignored.</summary>
		/// <param name="collectionsQueue">Queue to enqueue sub-members onto</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Dequeues collection objects from the queue specified for the passed in collection PropertyNames and collects the queue's of the these collections members into the
		/// queue specified.</summary>
		/// <param name="collectionsQueue">Queue with collections to dequeu from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks which collections have been fetched so far, can be used to determine which collections to save (only dirty ones) </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result=false;
			result |= base.HasPopulatedMemberEntityCollections();
			return result;
		}

		/// <summary>Override which creates uninitialized entity collections for the related collections this entity has (1:n). </summary>
		/// <param name="collectionsQueue">Queue of collections to fill with new, empty, collection objects</param>
		/// <param name="requiredQueue">Queue of booleans to indicate which entity collection is required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets an instance of the RelatedData dictionary which contains all data of the related entities of this entity.</summary>
		/// <returns>Dictionary with related entity data of this entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both entries are always present, with null values when the related entity is not
			// set.
			toReturn.Add("PosAttributeLookup", _posAttributeLookup);
			toReturn.Add("Posportfacttype", _posportfacttype);

			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembersComplete
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary> Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty table; a lookup by field name therefore finds an
			// entry even though it holds no properties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdOffHire", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdVerificationResponseStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaCapacitySewageGreyWater", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaDistanceByEcdis", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFreeCapacitySewageGreyWater", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFuelChangeOverEndDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaFuelChangeOverStartDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaIsDataCorrected", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaIsEventInIceCondition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLngcargoBoiler", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLngcargoCargoHeat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLngcargoDeball", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLngcargoDiesAlt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLngcargoEql", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLngcargoInert", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLngcargoMainEng", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLngcargoMainEngBreak", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLngcargoOther", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLngcargoRob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaLngcargoTnkClean", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaNonReeferCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaNoOfSupernumeraries", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaOffHire", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaReeferCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaRobsewageGreyWater", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaSewageProductionQtyGreyWater", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaTotalCrewOnboard", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaTotalLngcargo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaTotalPassenger", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _posAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", StaticPOSSeaPassageExtraInfoRelations.PosAttributeLookupEntityUsingPlkIdVerificationResponseStatusStatic, true, signalRelatedEntity, "POSSeaPassageExtraInfos", resetFKFields, new int[] { (int)POSSeaPassageExtraInfoFieldIndex.PlkIdVerificationResponseStatus } );
			// The field is cleared after the framework call, which needs the old instance to
			// unhook its handler.
			_posAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _posAttributeLookup</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic with</param>
		private void SetupSyncPosAttributeLookup(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, so repeated assignment does not tear
			// down and rebuild the link.
			if(_posAttributeLookup!=relatedEntity)
			{		
				// The old entity is unlinked and its key reset before the new one is attached, so
				// at most one lookup entity is held at any time.
				DesetupSyncPosAttributeLookup(true, true);
				_posAttributeLookup = (PosAttributeLookupEntity)relatedEntity;
				// Attaching the entity also copies its key into PlkIdVerificationResponseStatus,
				// which keeps field and reference in step.
				this.PerformSetupSyncRelatedEntity( _posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", StaticPOSSeaPassageExtraInfoRelations.PosAttributeLookupEntityUsingPlkIdVerificationResponseStatusStatic, true, new string[] { } );
			}
		}
		

		/// <summary> Handles property change notifications which are passed up from related entities.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPosAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _posportfacttype</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosportfacttype(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _posportfacttype, new PropertyChangedEventHandler( OnPosportfacttypePropertyChanged ), "Posportfacttype", StaticPOSSeaPassageExtraInfoRelations.PosportfacttypeEntityUsingPpfIdStatic, true, signalRelatedEntity, "POSSeaPassageExtraInfos", resetFKFields, new int[] { (int)POSSeaPassageExtraInfoFieldIndex.PpfId } );
			// Cleared after the framework call for the same reason as the lookup entity.
			_posportfacttype = null;
		}
		
		/// <summary> setups the sync logic for member _posportfacttype</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic with</param>
		private void SetupSyncPosportfacttype(IEntityCore relatedEntity)
		{
			// Same rule as for the lookup entity: a repeated assignment of the same instance is
			// ignored.
			if(_posportfacttype!=relatedEntity)
			{		
				// The previous port fact type is unlinked and PpfId reset before the new one is
				// attached.
				DesetupSyncPosportfacttype(true, true);
				_posportfacttype = (PosportfacttypeEntity)relatedEntity;
				// Attaching copies the related key into PpfId.
				this.PerformSetupSyncRelatedEntity( _posportfacttype, new PropertyChangedEventHandler( OnPosportfacttypePropertyChanged ), "Posportfacttype", StaticPOSSeaPassageExtraInfoRelations.PosportfacttypeEntityUsingPpfIdStatic, true, new string[] { } );
			}
		}

		/// <summary> Handles property change notifications which are passed up from related entities.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPosportfacttypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this POSSeaPassageExtraInfoEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object passed in is used as is; otherwise a fresh set is created, so the
			// entity starts as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are set up after Fields and Validator so dependency injection sees a
			// complete entity.
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static POSSeaPassageExtraInfoRelations Relations
		{
			// A new relations object is returned on every read.
			get	{ return new POSSeaPassageExtraInfoRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new IPrefetchPathElement object which contains in its sub-part all the prefetch elements possible with this entity as the start of the path.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosAttributeLookup
		{
			// GetRelationsForField returns exactly one relation for this name, so index 0 is the
			// many-to-one link through PlkIdVerificationResponseStatus.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PosAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSSeaPassageExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosAttributeLookupEntity, 0, null, null, null, null, "PosAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary> Returns a new IPrefetchPathElement object which contains in its sub-part all the prefetch elements possible with this entity as the start of the path.</summary>
		public static IPrefetchPathElement2 PrefetchPathPosportfacttype
		{
			// Index 0 is the only relation returned for this name, the link through PpfId.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosportfacttypeEntityFactory))), (IEntityRelation)GetRelationsForField("Posportfacttype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSSeaPassageExtraInfoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosportfacttypeEntity, 0, null, null, null, null, "Posportfacttype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary>Gets the custom properties of this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks> The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties of the fields of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		/// <summary>The PlkIdOffHire property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."PLK_ID_OFF_HIRE".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PlkIdOffHire
		{
			get { return (System.String)GetValue((int)POSSeaPassageExtraInfoFieldIndex.PlkIdOffHire, true); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.PlkIdOffHire, value); }
		}
		/// <summary>The PlkIdVerificationResponseStatus property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."PLK_ID_VERIFICATION_RESPONSE_STATUS".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PlkIdVerificationResponseStatus
		{
			get { return (System.String)GetValue((int)POSSeaPassageExtraInfoFieldIndex.PlkIdVerificationResponseStatus, true); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.PlkIdVerificationResponseStatus, value); }
		}
		/// <summary>The PpfId property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."PPF_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PpfId
		{
			get { return (System.String)GetValue((int)POSSeaPassageExtraInfoFieldIndex.PpfId, true); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.PpfId, value); }
		}
		/// <summary>The Rowguid property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)POSSeaPassageExtraInfoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.Rowguid, value); }
		}
		/// <summary>The SpaCapacitySewageGreyWater property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_CAPACITY_SEWAGE_GREY_WATER".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> SpaCapacitySewageGreyWater
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaCapacitySewageGreyWater, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaCapacitySewageGreyWater, value); }
		}
		/// <summary>The SpaCreatedBy property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SpaCreatedBy
		{
			get { return (System.String)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaCreatedBy, true); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaCreatedBy, value); }
		}
		/// <summary>The SpaCreatedOn property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime SpaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaCreatedOn, true); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaCreatedOn, value); }
		}
		/// <summary>The SpaDistanceByEcdis property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_DISTANCE_BY_ECDIS".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 13, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> SpaDistanceByEcdis
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaDistanceByEcdis, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaDistanceByEcdis, value); }
		}
		/// <summary>The SpaFreeCapacitySewageGreyWater property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_FREE_CAPACITY_SEWAGE_GREY_WATER".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> SpaFreeCapacitySewageGreyWater
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaFreeCapacitySewageGreyWater, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaFreeCapacitySewageGreyWater, value); }
		}
		/// <summary>The SpaFuelChangeOverEndDateTime property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_FUEL_CHANGE_OVER_END_dateTime".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> SpaFuelChangeOverEndDateTime
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaFuelChangeOverEndDateTime, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaFuelChangeOverEndDateTime, value); }
		}
		/// <summary>The SpaFuelChangeOverStartDateTime property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_FUEL_CHANGE_OVER_START_dateTime".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> SpaFuelChangeOverStartDateTime
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaFuelChangeOverStartDateTime, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaFuelChangeOverStartDateTime, value); }
		}
		/// <summary>The SpaId property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String SpaId
		{
			get { return (System.String)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaId, true); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaId, value); }
		}
		/// <summary>The SpaIsDataCorrected property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_IS_DATA_CORRECTED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> SpaIsDataCorrected
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaIsDataCorrected, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaIsDataCorrected, value); }
		}
		/// <summary>The SpaIsEventInIceCondition property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_IS_EVENT_IN_ICE_CONDITION".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> SpaIsEventInIceCondition
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaIsEventInIceCondition, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaIsEventInIceCondition, value); }
		}
		/// <summary>The SpaLngcargoBoiler property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_LNGCARGO_BOILER".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> SpaLngcargoBoiler
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoBoiler, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoBoiler, value); }
		}
		/// <summary>The SpaLngcargoCargoHeat property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_LNGCARGO_CARGO_HEAT".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> SpaLngcargoCargoHeat
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoCargoHeat, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoCargoHeat, value); }
		}
		/// <summary>The SpaLngcargoDeball property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_LNGCARGO_DEBALL".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> SpaLngcargoDeball
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoDeball, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoDeball, value); }
		}
		/// <summary>The SpaLngcargoDiesAlt property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_LNGCARGO_DIES_ALT".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> SpaLngcargoDiesAlt
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoDiesAlt, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoDiesAlt, value); }
		}
		/// <summary>The SpaLngcargoEql property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_LNGCARGO_EQL".<br/>Table field type characteristics (type, precision, scale, length): Float, 53, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Single> SpaLngcargoEql
		{
			get { return (System.Nullable<System.Single>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoEql, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoEql, value); }
		}
		/// <summary>The SpaLngcargoInert property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_LNGCARGO_INERT".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> SpaLngcargoInert
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoInert, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoInert, value); }
		}
		/// <summary>The SpaLngcargoMainEng property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_LNGCARGO_MAIN_ENG".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> SpaLngcargoMainEng
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoMainEng, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoMainEng, value); }
		}
		/// <summary>The SpaLngcargoMainEngBreak property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_LNGCARGO_MAIN_ENG_BREAK".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> SpaLngcargoMainEngBreak
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoMainEngBreak, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoMainEngBreak, value); }
		}
		/// <summary>The SpaLngcargoOther property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_LNGCARGO_OTHER".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> SpaLngcargoOther
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoOther, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoOther, value); }
		}
		/// <summary>The SpaLngcargoRob property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_LNGCARGO_ROB".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> SpaLngcargoRob
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoRob, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoRob, value); }
		}
		/// <summary>The SpaLngcargoTnkClean property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_LNGCARGO_TNK_CLEAN".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> SpaLngcargoTnkClean
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoTnkClean, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaLngcargoTnkClean, value); }
		}
		/// <summary>The SpaNonReeferCount property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_NON_REEFER_COUNT".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> SpaNonReeferCount
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaNonReeferCount, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaNonReeferCount, value); }
		}
		/// <summary>The SpaNoOfSupernumeraries property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_NO_OF_SUPERNUMERARIES".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> SpaNoOfSupernumeraries
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaNoOfSupernumeraries, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaNoOfSupernumeraries, value); }
		}
		/// <summary>The SpaOffHire property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_OFF_HIRE".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> SpaOffHire
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaOffHire, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaOffHire, value); }
		}
		/// <summary>The SpaReeferCount property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_REEFER_COUNT".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> SpaReeferCount
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaReeferCount, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaReeferCount, value); }
		}
		/// <summary>The SpaRobsewageGreyWater property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_ROBSEWAGE_GREY_WATER".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> SpaRobsewageGreyWater
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaRobsewageGreyWater, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaRobsewageGreyWater, value); }
		}
		/// <summary>The SpaSewageProductionQtyGreyWater property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_SEWAGE_PRODUCTION_QTY_GREY_WATER".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> SpaSewageProductionQtyGreyWater
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaSewageProductionQtyGreyWater, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaSewageProductionQtyGreyWater, value); }
		}
		/// <summary>The SpaTotalCrewOnboard property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_TOTAL_CREW_ONBOARD".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> SpaTotalCrewOnboard
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaTotalCrewOnboard, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaTotalCrewOnboard, value); }
		}
		/// <summary>The SpaTotalLngcargo property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_TOTAL_LNGCARGO".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 9, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> SpaTotalLngcargo
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaTotalLngcargo, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaTotalLngcargo, value); }
		}
		/// <summary>The SpaTotalPassenger property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_TOTAL_PASSENGER".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> SpaTotalPassenger
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaTotalPassenger, false); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaTotalPassenger, value); }
		}
		/// <summary>The SpaUpdatedBy property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SpaUpdatedBy
		{
			get { return (System.String)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaUpdatedBy, true); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaUpdatedBy, value); }
		}
		/// <summary>The SpaUpdatedOn property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."SPA_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime SpaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaUpdatedOn, true); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.SpaUpdatedOn, value); }
		}
		/// <summary>The VesId property of the Entity POSSeaPassageExtraInfo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSSeaPassageExtraInfo"."VES_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)POSSeaPassageExtraInfoFieldIndex.VesId, true); }
			set	{ SetValue((int)POSSeaPassageExtraInfoFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'PosAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PosAttributeLookupEntity PosAttributeLookup
		{
			get { return _posAttributeLookup; }
			// During deserialization the link is set up directly, without the navigator, so
			// restoring an entity does not mark fields as changed or notify the other side.
			set	{ if(this.IsDeserializing) { SetupSyncPosAttributeLookup(value);} else {	SetSingleRelatedEntityNavigator(value, "POSSeaPassageExtraInfos", "PosAttributeLookup", _posAttributeLookup, true); }	} 
		}

		/// <summary> Gets / sets related entity of type 'PosportfacttypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PosportfacttypeEntity Posportfacttype
		{
			get { return _posportfacttype; }
			// Same deserialization rule as for PosAttributeLookup.
			set	{ if(this.IsDeserializing) { SetupSyncPosportfacttype(value);} else {	SetSingleRelatedEntityNavigator(value, "POSSeaPassageExtraInfos", "Posportfacttype", _posportfacttype, true); }	} 
		}
		/// <summary>Gets the hierarchy type this instance is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}

		/// <summary>Returns the value of the EntityType enum value of this instance, as an integer.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSSeaPassageExtraInfoEntity; }
		}

		/// <summary>Event which is raised when Validation state is changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>This method contains the loading logic of the entity.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Starts false, so an entity reads as invalid until ValidateThis has run at least once.
		/// </summary>
		private bool _isValid = false;

        /// <summary>validation status, default state is false!</summary>
        public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when the value actually changes; calling ValidateThis
				// twice with the same result raises it once.
				if (_isValid != value)
				{
					_isValid = value;

					// The handler is checked for null because raising an event with no subscribers
					// would throw.
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validate this instance.
		/// </summary>
		/// <returns>true if this instance is valid, false otherwise</returns>
		public bool ValidateThis()
		{
			// Every rule is run, even after one fails, so all failing fields get their error in a
			// single pass.
			foreach (var item in _validationRules)
			{
				// A rule returns null or an empty string when its field is valid, and any other
				// text is taken as the error message for the field named by its key.
				var validationMessage = item.Value();
				if (!String.IsNullOrEmpty(validationMessage))
				{
					// The error is recorded against the field by name and the change is raised so
					// data-bound views pick it up.
					this.SetEntityFieldError(item.Key, validationMessage, false);
					this.OnPropertyChanged(item.Key);
				}

			}
			// The result comes from all recorded field errors, not only from the rules run here,
			// so an error set earlier through SetRelatedEntityFieldError also makes the entity
			// invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return this.IsValidEntity;
		}
		#region "Set Audit Fields"
		/// <summary>
		/// Set the user For audit fields
		/// </summary>
		private void SetAuditFields()
		{
			// The service is fetched from the service locator on each call, so one must be
			// registered before any entity is saved without ByPassAutoAuditing.
			var currentUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped; here that is SpaCreatedBy,
			// SpaCreatedOn, SpaUpdatedBy and SpaUpdatedOn.
			foreach (string fieldName in this.Fields.GetFieldNames())
			{

				// Created fields are stamped only on insert, so an update keeps the original
				// creator and creation time.
				if (this.IsNew)
				{


					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id the field keeps its existing value;
						// SpaCreatedBy is not nullable, so a new entity then needs it set
						// elsewhere.
						if (currentUser.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = currentUser.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time is used, not UTC, so values from servers in different
						// time zones are not directly comparable.
						this.Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}



				// Updated fields are stamped on every save, including the first insert, so a new
				// row has matching Created and Updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// SpaUpdatedBy is NVarChar(30), so a user id longer than 30 characters will
					// not fit the column.
					if (currentUser.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = currentUser.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = System.DateTime.Now;
				}

			}
		}
		/// <summary>
		/// Bypass the eval of auditing fields ie: Created by
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion "Set Audit Fields"

		#region SaveHook
		/// <summary>
		/// Hook into save cycle to validate entity instance before any save attempt.
		/// </summary>
		/// <exception cref="ORMEntityValidationException">The entity failed validation.</exception>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first so any work it does on the entity happens before auditing,
			// validation and key generation below.
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is true the caller owns the audit fields; whatever it put in
			// the Created and Updated fields is saved as is and nothing is stamped here.
			if (!ByPassAutoAuditing)
			{

				SetAuditFields();
			}
			// Validation runs after the audit fields are filled, so rules that check SpaCreatedBy,
			// SpaUpdatedBy or the timestamps see the values about to be written rather than the
			// empty defaults of a new entity.
			if (!ValidateThis())
			{
				StringBuilder fullMessages = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null when no field error was ever recorded,
				// so it is checked before enumerating.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> key in DataErrorInfoErrorsPerField)
					{
						fullMessages.Append(Environment.NewLine);
						fullMessages.Append(key.Value);
					}
				}
				// Throwing here stops the save; the message lists every field error collected so
				// far, each on its own line, so the caller sees all problems at once rather than
				// one per attempt.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + fullMessages.ToString(), this);
			}

			// A key is generated only for a new entity, and only after validation has passed, so a
			// failed save leaves SpaId untouched and no key is used up by data that never reaches
			// the database.
			if (this.IsNew)
			{
				// Get a new primary get if there is only one (ie: not an aggregate) and null is passed through
				if (PrimaryKeyFields.Count == 1)
				{
					// The generator returns a string, so it is only used when the key column is a
					// string; SpaId is VarChar(20), so a generated key must fit in 20 characters.
					if (PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						// A key the caller already set is kept; only a null key is replaced. An
						// empty string is not null and is saved unchanged.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{


							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance
									<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity takes a standard key; when
							// it says no, the key stays null and the save goes ahead with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{

								string newKey = primaryKeyGenerator.GeneratePrimaryKey(
										this);
								// The key is written straight into the field, which is the same
								// value the SpaId property reads.
								PrimaryKeyFields[0].CurrentValue = newKey;
							}

						}
					}
				}
			}

		}
		/// <summary>
		/// Perform the same task as the client side.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets code outside the entity record an error on a field; it counts toward
			// IsValidEntity the next time ValidateThis runs.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion SaveHook

		#region Custom Entity Code

		/// <summary>Member names class. Contains all member names of the class for which metadata is available. Use to specify member names in e.g. the Sorter class</summary>
		public static class MemberNames
		{
			/// <summary>Member name PosAttributeLookup</summary>
			public static readonly string PosAttributeLookup = "PosAttributeLookup";

			/// <summary>Member name Posportfacttype</summary>
			public static readonly string Posportfacttype = "Posportfacttype";
		}
		#endregion Custom Entity Code

	}
}
