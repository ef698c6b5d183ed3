using System;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselTankCargo'.<br/><br/></summary>
	[Serializable]
	public class VesselTankCargoEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private EntityCollection<EnvmanInternalWasteDischargeEntity>	_envmanInternalWasteDischarges;
		private VesselEntity _vessel;
		private VesselLocationLookupEntity _vesselLocationLookup;
		private VesselTankCargoTypeEntity _vesselTankCargoType;
		private VesselTankHeatTypeEntity _vesselTankHeatType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateStaticMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

			
		// __LLBLGENPRO_USER_CODE_REGION_START StaticConstructor
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static VesselTankCargoEntity()
		{
			// The custom-property tables are static and built once, before any instance exists, so
			// every instance shares them.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

			/// <summary> CTor</summary>
		public VesselTankCargoEntity():base("VesselTankCargoEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselTankCargoEntity(IEntityFields2 fields):base("VesselTankCargoEntity")
		{
			InitClassEmpty(null, fields);
		}
	
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselTankCargoEntity</param>
		public VesselTankCargoEntity(IValidator validator):base("VesselTankCargoEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="vtaId">PK value for VesselTankCargo which data should be fetched into this VesselTankCargo object</param>
		public VesselTankCargoEntity(System.String vtaId):base("VesselTankCargoEntity")
		{
			InitClassEmpty(null, null);
			// The key is only set on the fields here. No fetch happens in this constructor, and
			// the entity is still treated as new.
			this.VtaId = vtaId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="vtaId">PK value for VesselTankCargo which data should be fetched into this VesselTankCargo object</param>
		/// <param name="validator">The custom validator object for this VesselTankCargoEntity</param>
		public VesselTankCargoEntity(System.String vtaId, IValidator validator):base("VesselTankCargoEntity")
		{
			InitClassEmpty(validator, null);
			this.VtaId = vtaId;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselTankCargoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization does not run field initializers, so the rules dictionary is created
			// again here. Without this it would be null after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast optimization the related entities are not read here, because GetObjectData
			// does not write them in that mode. The two methods must stay symmetric.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_envmanInternalWasteDischarges = (EntityCollection<EnvmanInternalWasteDischargeEntity>)info.GetValue("_envmanInternalWasteDischarges", typeof(EntityCollection<EnvmanInternalWasteDischargeEntity>));
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					// AfterSave handlers are not serialized, so they are wired again on each
					// related entity that came back non-null.
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselLocationLookup = (VesselLocationLookupEntity)info.GetValue("_vesselLocationLookup", typeof(VesselLocationLookupEntity));
				if(_vesselLocationLookup!=null)
				{
					_vesselLocationLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselTankCargoType = (VesselTankCargoTypeEntity)info.GetValue("_vesselTankCargoType", typeof(VesselTankCargoTypeEntity));
				if(_vesselTankCargoType!=null)
				{
					_vesselTankCargoType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselTankHeatType = (VesselTankHeatTypeEntity)info.GetValue("_vesselTankHeatType", typeof(VesselTankHeatTypeEntity));
				if(_vesselTankHeatType!=null)
				{
					_vesselTankHeatType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup must run after all related members are restored, so the base can rebuild
				// its field info on top of them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
		private bool _isValid;

		/// <summary>
		/// Removes the sync logic for member _vessel
		/// </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing resetFKFields as true also clears VesId, so the key no longer points at the
			// detached vessel.
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTankCargoRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselTankCargos", resetFKFields, new int[] { (int)VesselTankCargoFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Without this check, the desync below would
			// clear the foreign key and then sync it again.
			if(_vessel==relatedEntity)
			{
				return;
			}
			// The old link is removed first, and the related entity is told of it, so that the
			// previous vessel drops this tank from its VesselTankCargos collection.
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTankCargoRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events of the related entity of type 'VesselEntity'</summary>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			var propertyName = e.PropertyName;
			// No property of the vessel is mirrored into this entity. Cases can be added here when
			// a field must follow the related entity.
			switch(propertyName)
			{
			default:
				break;
			}
		}

		/// <summary>
		/// Removes the sync logic for member _vesselLocationLookup
		/// </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselLocationLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselLocationLookup, new PropertyChangedEventHandler( OnVesselLocationLookupPropertyChanged ), "VesselLocationLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTankCargoRelations.VesselLocationLookupEntityUsingVloIdTankLocationStatic, true, signalRelatedEntity, "VesselTankCargos", resetFKFields, new int[] { (int)VesselTankCargoFieldIndex.VloIdTankLocation } );		
			_vesselLocationLookup = null;
		}
		
		/// <summary> setups the sync logic for member _vesselLocationLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselLocationLookup(IEntityCore relatedEntity)
		{
			if(_vesselLocationLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselLocationLookup(true, true);
			_vesselLocationLookup = (VesselLocationLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselLocationLookup, new PropertyChangedEventHandler( OnVesselLocationLookupPropertyChanged ), "VesselLocationLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTankCargoRelations.VesselLocationLookupEntityUsingVloIdTankLocationStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events of the related entity of type 'VesselLocationLookupEntity'</summary>
		private void OnVesselLocationLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			var propertyName = e.PropertyName;
			switch(propertyName)
			{
			default:
				break;
			}
		}

		/// <summary>
		/// Removes the sync logic for member _vesselTankCargoType
		/// </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselTankCargoType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselTankCargoType, new PropertyChangedEventHandler( OnVesselTankCargoTypePropertyChanged ), "VesselTankCargoType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTankCargoRelations.VesselTankCargoTypeEntityUsingVctIdStatic, true, signalRelatedEntity, "VesselTankCargos", resetFKFields, new int[] { (int)VesselTankCargoFieldIndex.VctId } );		
			_vesselTankCargoType = null;
		}
		
		/// <summary> setups the sync logic for member _vesselTankCargoType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselTankCargoType(IEntityCore relatedEntity)
		{
			if(_vesselTankCargoType==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselTankCargoType(true, true);
			_vesselTankCargoType = (VesselTankCargoTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselTankCargoType, new PropertyChangedEventHandler( OnVesselTankCargoTypePropertyChanged ), "VesselTankCargoType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTankCargoRelations.VesselTankCargoTypeEntityUsingVctIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events of the related entity of type 'VesselTankCargoTypeEntity'</summary>
		private void OnVesselTankCargoTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			var propertyName = e.PropertyName;
			switch(propertyName)
			{
			default:
				break;
			}
		}

		/// <summary>
		/// Removes the sync logic for member _vesselTankHeatType
		/// </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselTankHeatType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselTankHeatType, new PropertyChangedEventHandler( OnVesselTankHeatTypePropertyChanged ), "VesselTankHeatType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTankCargoRelations.VesselTankHeatTypeEntityUsingThtIdStatic, true, signalRelatedEntity, "VesselTankCargos", resetFKFields, new int[] { (int)VesselTankCargoFieldIndex.ThtId } );		
			_vesselTankHeatType = null;
		}
		
		/// <summary> setups the sync logic for member _vesselTankHeatType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselTankHeatType(IEntityCore relatedEntity)
		{
			if(_vesselTankHeatType==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselTankHeatType(true, true);
			_vesselTankHeatType = (VesselTankHeatTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselTankHeatType, new PropertyChangedEventHandler( OnVesselTankHeatTypePropertyChanged ), "VesselTankHeatType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselTankCargoRelations.VesselTankHeatTypeEntityUsingThtIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events of the related entity of type 'VesselTankHeatTypeEntity'</summary>
		private void OnVesselTankHeatTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			var propertyName = e.PropertyName;
			switch(propertyName)
			{
			default:
				break;
			}
		}

		/// <summary>Performs the desync setup when one of the foreign keys out of the fieldIndex specified is re-set to a new value.</summary>
		/// <param name="fieldIndex">Index of the field which got a new value assigned which is a the start of a FK relation to another entity.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign-key field changes directly, the matching related object is detached.
			// The key field itself is not reset, because the new value must be kept.
			switch((VesselTankCargoFieldIndex)fieldIndex)
			{
				case VesselTankCargoFieldIndex.ThtId:
					DesetupSyncVesselTankHeatType(true, false);
					break;
				case VesselTankCargoFieldIndex.VctId:
					DesetupSyncVesselTankCargoType(true, false);
					break;
				case VesselTankCargoFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case VesselTankCargoFieldIndex.VloIdTankLocation:
					DesetupSyncVesselLocationLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					// Assigning through the public property goes through the navigator logic,
					// which keeps both sides of the relation in sync.
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselLocationLookup":
					this.VesselLocationLookup = (VesselLocationLookupEntity)entity;
					break;
				case "VesselTankCargoType":
					this.VesselTankCargoType = (VesselTankCargoTypeEntity)entity;
					break;
				case "VesselTankHeatType":
					this.VesselTankHeatType = (VesselTankHeatTypeEntity)entity;
					break;
				case "EnvmanInternalWasteDischarges":
					this.EnvmanInternalWasteDischarges.Add((EnvmanInternalWasteDischargeEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a property name. Used by CheckForCircularRelations, which is called by the property setters of related entities.</summary>
		/// <param name="fieldName">Name of field for which the relations have to be retrieved</param>
		/// <returns>RelationCollection with the relations of the field specified.</returns>
		/// <remarks>Only relations which should be considered for circular reference checking should be returned.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
	
		/// <summary>Gets the relations of this entity with a property name. Used by CheckForCircularRelations, which is called by the property setters of related entities.</summary>
		/// <param name="fieldName">Name of field for which the relations have to be retrieved</param>
		/// <returns>IEntityRelation objects which specify relations of this entity with the entity where it is contained as a member or which are made up as a where clause</returns>
		/// <remarks> Only relations considered for circular reference checking or useful for that have to be given out. </remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselLocationLookup":
					toReturn.Add(Relations.VesselLocationLookupEntityUsingVloIdTankLocation);
					break;
				case "VesselTankCargoType":
					toReturn.Add(Relations.VesselTankCargoTypeEntityUsingVctId);
					break;
				case "VesselTankHeatType":
					toReturn.Add(Relations.VesselTankHeatTypeEntityUsingThtId);
					break;
				case "EnvmanInternalWasteDischarges":
					toReturn.Add(Relations.EnvmanInternalWasteDischargeEntityUsingVtaIdCargoTank);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relations of this entity point to the entity with the name specified, which has to be somewhere in the generated tree somehow.</summary>
		/// <param name="propertyName">The name.</param>
		/// <returns>true if the relations this entity has point to the same entity as the one with the name specified in propertyName, otherwise false</returns>
		/// <remarks> Any sub part of the member entity tree should also be checked, to make the check as complete as possible.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No relations are one-way here, so the check depends entirely on the base
					// class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field to set the related entity to</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselLocationLookup":
					SetupSyncVesselLocationLookup(relatedEntity);
					break;
				case "VesselTankCargoType":
					SetupSyncVesselTankCargoType(relatedEntity);
					break;
				case "VesselTankHeatType":
					SetupSyncVesselTankHeatType(relatedEntity);
					break;
				case "EnvmanInternalWasteDischarges":
					this.EnvmanInternalWasteDischarges.Add((EnvmanInternalWasteDischargeEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field to unset the related entity of</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity of the unset operation.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					// The related side started this unset, so it is not signalled back, which
					// would cause recursion. The foreign-key fields are still reset.
					DesetupSyncVessel(false, true);
					break;
				case "VesselLocationLookup":
					DesetupSyncVesselLocationLookup(false, true);
					break;
				case "VesselTankCargoType":
					DesetupSyncVesselTankCargoType(false, true);
					break;
				case "VesselTankHeatType":
					DesetupSyncVesselTankHeatType(false, true);
					break;
				case "EnvmanInternalWasteDischarges":
					this.PerformRelatedEntityRemoval(this.EnvmanInternalWasteDischarges, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity (1:n, or 1:1 where this entity is on the PK side).</summary>
		/// <returns>List with depending entities</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity in save order. The waste discharges are held as a
			// member collection instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities this entity depends on (m:1, or 1:1 where this entity is on the FK side).</summary>
		/// <returns>List with related entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only the parents that are loaded are returned, so they can be saved before this row
			// and their keys can flow into its foreign-key fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselLocationLookup!=null)
			{
				toReturn.Add(_vesselLocationLookup);
			}
			if(_vesselTankCargoType!=null)
			{
				toReturn.Add(_vesselTankCargoType);
			}
			if(_vesselTankHeatType!=null)
			{
				toReturn.Add(_vesselTankHeatType);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with the member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(EnvmanInternalWasteDischarges);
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
				// An empty collection is written as null to keep the stream small. When the entity
				// is marked for deletion, none of its related objects are written.
				info.AddValue("_envmanInternalWasteDischarges", ((_envmanInternalWasteDischarges!=null) && (_envmanInternalWasteDischarges.Count>0) && !this.MarkedForDeletion)?_envmanInternalWasteDischarges:null);
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselLocationLookup", (!this.MarkedForDeletion?_vesselLocationLookup:null));
				info.AddValue("_vesselTankCargoType", (!this.MarkedForDeletion?_vesselTankCargoType:null));
				info.AddValue("_vesselTankHeatType", (!this.MarkedForDeletion?_vesselTankHeatType:null));
			}
			base.GetObjectData(info, context);
		}
	
		/// <summary> Gets the IEntityRelation objects which represent the relations this entity has with other entities, as well as the inheritance relations this entity might have with others.</summary>
		/// <returns>List with IEntityRelation objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselTankCargoRelations().GetAllRelations();
		}


		/// <summary>Creates a new related data filter for the relation with name 'EnvmanInternalWasteDischarges' to entity type 'EnvmanInternalWasteDischargeEntity'.</summary>
		/// <returns>A new IRelationPredicateBucket instance which contains the predicates necessary to filter on the relation specified.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanInternalWasteDischarges()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares on the current VtaId. For a new entity whose key has not been
			// generated yet, it matches rows whose VtaIdCargoTank is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanInternalWasteDischargeFields.VtaIdCargoTank, null, ComparisonOperator.Equal, this.VtaId));

			// __LLBLGENPRO_USER_CODE_REGION_START PrefetchPathEnvmanInternalWasteDischarges
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Creates a new related data filter for the relation with name 'Vessel' to entity type 'VesselEntity'.</summary>
		/// <returns>A new IRelationPredicateBucket instance which contains the predicates necessary to filter on the relation specified.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			// __LLBLGENPRO_USER_CODE_REGION_START PrefetchPathVessel
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Creates a new related data filter for the relation with name 'VesselLocationLookup' to entity type 'VesselLocationLookupEntity'.</summary>
		/// <returns>A new IRelationPredicateBucket instance which contains the predicates necessary to filter on the relation specified.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselLocationLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselLocationLookupFields.VloId, null, ComparisonOperator.Equal, this.VloIdTankLocation));

			// __LLBLGENPRO_USER_CODE_REGION_START PrefetchPathVesselLocationLookup
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Creates a new related data filter for the relation with name 'VesselTankCargoType' to entity type 'VesselTankCargoTypeEntity'.</summary>
		/// <returns>A new IRelationPredicateBucket instance which contains the predicates necessary to filter on the relation specified.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTankCargoType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselTankCargoTypeFields.VctId, null, ComparisonOperator.Equal, this.VctId));

			// __LLBLGENPRO_USER_CODE_REGION_START PrefetchPathVesselTankCargoType
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary>Creates a new related data filter for the relation with name 'VesselTankHeatType' to entity type 'VesselTankHeatTypeEntity'.</summary>
		/// <returns>A new IRelationPredicateBucket instance which contains the predicates necessary to filter on the relation specified.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTankHeatType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselTankHeatTypeFields.ThtId, null, ComparisonOperator.Equal, this.ThtId));

			// __LLBLGENPRO_USER_CODE_REGION_START PrefetchPathVesselTankHeatType
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}

		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselTankCargoEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (recursive). Only useful for entity fetch</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue: base members first, then this collection.
			collectionsQueue.Enqueue(_envmanInternalWasteDischarges);
		}

		/// <summary>Gets the member collections from the queue (recursive). Only usefull for entity fetch</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_envmanInternalWasteDischarges = (EntityCollection<EnvmanInternalWasteDischargeEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary> Determines whether this entity has subentities with actual entity instances.</summary>
		/// <returns>true if there are subentities with instances. This is calculated on the presence of pointers (not null), so if a subentity is pointed to but is empty (no field values set) it will still return true</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false; 
			// This counts the collection when it has been created, even if it is empty.
			toReturn |= _envmanInternalWasteDischarges!=null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates new member collections (recursive). counter parameters are used to avoid recursion into an endless loop. Only useful for prefetch fetch.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection, in the same order as the other queue methods. A
			// false flag queues null, so the collection is not built.
			collectionsQueue.Enqueue((requiredQueue.Dequeue()) ? new EntityCollection<EnvmanInternalWasteDischargeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanInternalWasteDischargeEntityFactory))) : null);
		}

		/// <summary> Gets all related data objects which are related to this object, type is the name of the Navigator property, the object the name of the field</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselLocationLookup", _vesselLocationLookup);
			toReturn.Add("VesselTankCargoType", _vesselTankCargoType);
			toReturn.Add("VesselTankHeatType", _vesselTankHeatType);
			toReturn.Add("EnvmanInternalWasteDischarges", _envmanInternalWasteDischarges);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselTankCargoEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields supplied by the caller are used as they are. Otherwise a fresh, empty field
			// set marks the entity as new.
			base.Fields = fields ?? CreateFields();

			// The validator is assigned after the fields exist, so it can inspect them.
			base.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty custom-property dictionary, so looking up any field name
			// here finds an entry rather than throwing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ThtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VloIdTankLocation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtaBallast", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtaBarrels", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtaCompart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtaDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtaPropulsion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtaRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtaSg", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtaSlop", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtaVolume", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtaWeight", fieldHashtable);
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselTankCargoRelations Relations
		{
			// Every call returns a new relations object. Callers should not rely on the identity
			// of the returned instance.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselTankCargoRelations(); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Mainly used by the designer at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EnvmanInternalWasteDischarge' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanInternalWasteDischarges
		{
			// The relation is taken from GetRelationsForField, so the name used here must match a
			// case there, or indexing at zero fails.
			get { return new PrefetchPathElement2(new EntityCollection<EnvmanInternalWasteDischargeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanInternalWasteDischargeEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanInternalWasteDischarges")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInternalWasteDischargeEntity, 0, null, null, null, null, "EnvmanInternalWasteDischarges", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselLocationLookup' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselLocationLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselLocationLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselLocationLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselLocationLookupEntity, 0, null, null, null, null, "VesselLocationLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselTankCargoType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselTankCargoType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselTankCargoTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselTankCargoType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoTypeEntity, 0, null, null, null, null, "VesselTankCargoType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselTankHeatType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselTankHeatType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselTankHeatTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselTankHeatType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankHeatTypeEntity, 0, null, null, null, null, "VesselTankHeatType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Mainly used by the designer at runtime.</remarks>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselTankCargoEntity.CustomProperties; }
		}
	
		/// <summary>Dictionary of the custom properties per field.</summary>
		/// <remarks>Mainly used by the designer at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Dictionary of the custom properties per field.</summary>
		/// <remarks>Mainly used by the designer at runtime.</remarks>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesselTankCargoEntity.FieldsCustomProperties;}
		}

		/// <summary>The Rowguid property of the Entity VesselTankCargo<br/><br/></summary>
		public virtual Guid Rowguid
		{
			// The boolean flag asks the base class to convert a null database value into the
			// type's default, so the cast to non-nullable types does not fail. Nullable properties
			// pass false and receive null.
			get { return (Guid)GetValue((int)VesselTankCargoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselTankCargoFieldIndex.Rowguid, value); }		
		}
		/// <summary>The ThtId property of the Entity VesselTankCargo<br/><br/></summary>
		public virtual System.String ThtId
		{
			get { return (System.String)GetValue((int)VesselTankCargoFieldIndex.ThtId, true); }
			set	{ SetValue((int)VesselTankCargoFieldIndex.ThtId, value); }		
		}
		/// <summary>The VctId property of the Entity VesselTankCargo<br/><br/></summary>
		public virtual System.String VctId
		{
			get { return (System.String)GetValue((int)VesselTankCargoFieldIndex.VctId, true); }
			set	{ SetValue((int)VesselTankCargoFieldIndex.VctId, value); }		
		}
		/// <summary>The VesId property of the Entity VesselTankCargo<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselTankCargoFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselTankCargoFieldIndex.VesId, value); }		
		}
		/// <summary>The VloIdTankLocation property of the Entity VesselTankCargo<br/><br/></summary>
		public virtual System.String VloIdTankLocation
		{
			get { return (System.String)GetValue((int)VesselTankCargoFieldIndex.VloIdTankLocation, true); }
			set	{ SetValue((int)VesselTankCargoFieldIndex.VloIdTankLocation, value); }		
		}
		/// <summary>The VtaBallast property of the Entity VesselTankCargo<br/><br/></summary>
		public virtual Nullable<System.Boolean> VtaBallast
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselTankCargoFieldIndex.VtaBallast, false); }
			set	{ SetValue((int)VesselTankCargoFieldIndex.VtaBallast, value); }		
		}
		/// <summary>The VtaBarrels property of the Entity VesselTankCargo<br/><br/></summary>
		public virtual Nullable<System.Decimal> VtaBarrels
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselTankCargoFieldIndex.VtaBarrels, false); }
			set	{ SetValue((int)VesselTankCargoFieldIndex.VtaBarrels, value); }		
		}
		/// <summary>The VtaCompart property of the Entity VesselTankCargo<br/><br/></summary>
		public virtual System.String VtaCompart
		{
			get { return (System.String)GetValue((int)VesselTankCargoFieldIndex.VtaCompart, true); }
			set	{ SetValue((int)VesselTankCargoFieldIndex.VtaCompart, value); }		
		}
		/// <summary>The VtaDeleted property of the Entity VesselTankCargo<br/><br/></summary>
		public virtual Nullable<System.Boolean> VtaDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselTankCargoFieldIndex.VtaDeleted, false); }
			set	{ SetValue((int)VesselTankCargoFieldIndex.VtaDeleted, value); }		
		}
		/// <summary>The VtaId property of the Entity VesselTankCargo<br/><br/></summary>
		public virtual System.String VtaId
		{
			get { return (System.String)GetValue((int)VesselTankCargoFieldIndex.VtaId, true); }
			set	{ SetValue((int)VesselTankCargoFieldIndex.VtaId, value); }		
		}
		/// <summary>The VtaPropulsion property of the Entity VesselTankCargo<br/><br/></summary>
		public virtual Nullable<System.Boolean> VtaPropulsion
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselTankCargoFieldIndex.VtaPropulsion, false); }
			set	{ SetValue((int)VesselTankCargoFieldIndex.VtaPropulsion, value); }		
		}
		/// <summary>The VtaRemark property of the Entity VesselTankCargo<br/><br/></summary>
		public virtual System.String VtaRemark
		{
			get { return (System.String)GetValue((int)VesselTankCargoFieldIndex.VtaRemark, true); }
			set	{ SetValue((int)VesselTankCargoFieldIndex.VtaRemark, value); }		
		}
		/// <summary>The VtaSg property of the Entity VesselTankCargo<br/><br/></summary>
		public virtual Nullable<System.Single> VtaSg
		{
			get { return (Nullable<System.Single>)GetValue((int)VesselTankCargoFieldIndex.VtaSg, false); }
			set	{ SetValue((int)VesselTankCargoFieldIndex.VtaSg, value); }		
		}
		/// <summary>The VtaSlop property of the Entity VesselTankCargo<br/><br/></summary>
		public virtual System.Byte VtaSlop
		{
			get { return (System.Byte)GetValue((int)VesselTankCargoFieldIndex.VtaSlop, true); }
			set	{ SetValue((int)VesselTankCargoFieldIndex.VtaSlop, value); }		
		}
		/// <summary>The VtaUpdatedBy property of the Entity VesselTankCargo<br/><br/></summary>
		public virtual System.String VtaUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselTankCargoFieldIndex.VtaUpdatedBy, true); }
			set	{ SetValue((int)VesselTankCargoFieldIndex.VtaUpdatedBy, value); }		
		}
		/// <summary>The VtaUpdatedOn property of the Entity VesselTankCargo<br/><br/></summary>
		public virtual Nullable<System.DateTime> VtaUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselTankCargoFieldIndex.VtaUpdatedOn, false); }
			set	{ SetValue((int)VesselTankCargoFieldIndex.VtaUpdatedOn, value); }		
		}
		/// <summary>The VtaVolume property of the Entity VesselTankCargo<br/><br/></summary>
		public virtual Nullable<System.Single> VtaVolume
		{
			get { return (Nullable<System.Single>)GetValue((int)VesselTankCargoFieldIndex.VtaVolume, false); }
			set	{ SetValue((int)VesselTankCargoFieldIndex.VtaVolume, value); }		
		}
		/// <summary>The VtaWeight property of the Entity VesselTankCargo<br/><br/></summary>
		public virtual Nullable<System.Single> VtaWeight
		{
			get { return (Nullable<System.Single>)GetValue((int)VesselTankCargoFieldIndex.VtaWeight, false); }
			set	{ SetValue((int)VesselTankCargoFieldIndex.VtaWeight, value); }		
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselTankCargo.EnvmanInternalWasteDischarges (1:N) EnvmanInternalWasteDischarge.VesselTankCargo'</summary>
		[TypeContainedAttribute(typeof(EnvmanInternalWasteDischargeEntity))]
		public virtual EntityCollection<EnvmanInternalWasteDischargeEntity> EnvmanInternalWasteDischarges
		{
			// The collection is created on first access and linked back to this entity through its
			// VesselTankCargo navigator.
			get { return GetOrCreateEntityCollection<EnvmanInternalWasteDischargeEntity, EnvmanInternalWasteDischargeEntityFactory>("VesselTankCargo", true, false, ref _envmanInternalWasteDischarges);	}
		}		
		/// <summary> Represents the navigator which is mapped onto the association 'VesselTankCargo.Vessel (N:1) Vessel.VesselTankCargos'</summary>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity Vessel
		{
			get { return _vessel; }
			set 
			{ 
				// During deserialization only the local sync is rebuilt. The full navigator logic,
				// which would update the other side and the foreign-key fields, is skipped while
				// the object graph is still incomplete.
				if(IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// The navigator setter updates the vessel's VesselTankCargos collection and
					// copies the vessel's key into VesId.
					SetSingleRelatedEntityNavigator(value, "VesselTankCargos", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselTankCargo.VesselLocationLookup (N:1) VesselLocationLookup.VesselTankCargos'</summary>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselLocationLookupEntity VesselLocationLookup
		{
			get { return _vesselLocationLookup; }
			set 
			{ 
				if(IsDeserializing)
				{
					SetupSyncVesselLocationLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselTankCargos", "VesselLocationLookup", _vesselLocationLookup, true); 
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselTankCargo.VesselTankCargoType (N:1) VesselTankCargoType.VesselTankCargos'</summary>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTankCargoTypeEntity VesselTankCargoType
		{
			get { return _vesselTankCargoType; }
			set 
			{ 
				if(IsDeserializing)
				{
					SetupSyncVesselTankCargoType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselTankCargos", "VesselTankCargoType", _vesselTankCargoType, true); 
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'VesselTankCargo.VesselTankHeatType (N:1) VesselTankHeatType.VesselTankCargos'</summary>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselTankHeatTypeEntity VesselTankHeatType
		{
			get { return _vesselTankHeatType; }
			set 
			{ 
				if(IsDeserializing)
				{
					SetupSyncVesselTankHeatType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselTankCargos", "VesselTankHeatType", _vesselTankHeatType, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary> Returns the value of the "TypeOfEntity" field. If this field has the value "0", this
		/// entity instance is not a type of an inheritance hierarchy</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoEntity; }
		}

		#endregion	

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>
		/// Called when the entity has been initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on a real change of value. Assigning the same value
				// raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates the this.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Only rules that return a non-empty message set a field error. This method never
			// clears errors, so the result also counts errors set earlier, for example through
			// SetRelatedEntityFieldError.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();

				if (!string.IsNullOrEmpty(result))
				{

					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// The entity counts as valid when the error dictionary is null or empty. With no rules
			// and no prior errors, validation always passes.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved on every save. A ServiceLocator that has not been
			// configured throws here, and that aborts the save.
			var appModel = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var field in Fields.GetFieldNames())
			{
                // CreatedBy and CreatedOn are stamped only while the entity is new. UpdatedBy and
                // UpdatedOn are stamped on every save, new or not. Fields are matched by name
                // suffix, so any field whose name ends in one of these words is overwritten,
                // whatever its prefix.
                if(this.IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the existing value is left in place
                        // rather than set to null.
                        if (appModel.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = appModel.GetCurrentUser().UserId;
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        // This uses local time from DateTime.Now, not UTC. All fields stamped in
                        // one pass may differ by the few ticks the loop takes.
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy"))
				{
					if (appModel.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = appModel.GetCurrentUser().UserId;
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [by pass automatic auditing].
		/// </summary>
		/// <value>
		///   <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first so its work happens before audit stamping, validation and
			// key generation.
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				// Audit stamping runs before validation, so rules can see the stamped values.
				// Setting ByPassAutoAuditing leaves whatever values the caller put in the audit
				// fields.
				SetAuditFields();
			}

			// check entity validation
			if (!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
					}
				}
				// Validation runs after the audit stamp, so a failing save has already overwritten
				// the UpdatedBy and UpdatedOn values in memory. The exception message lists one
				// line per field error, each preceded by a newline, and aborts the save before any
				// key is generated.
				throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			// autonumbering
			if (IsNew)
			{
				// Composite keys and non-string keys are never auto-numbered here; the caller must
				// supply them.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// A key is generated only for a new entity whose single string primary key
						// is still null. An empty string counts as a set value and is kept. So is
						// any key passed to the constructor that takes vtaId.
						if (((string)PrimaryKeyFields[0].CurrentValue) == null)
						{
							//look to see if id is an shipsure standard composite key
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard key
							// form. When it does not, the key stays null and the save proceeds
							// without one.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newIncrementalPK = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newIncrementalPK;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records the message under the given field name and raises PropertyChanged, so
			// bound views re-read the error. The message then also makes the next ValidateThis
			// report the entity as invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		// __LLBLGENPRO_USER_CODE_REGION_END


		#region Custom Member Names
		/// <summary>Member names of related objects.</summary>
		public static class MemberNames 
		{
			/// <summary>Member name Vessel with type VesselEntity.<br/><br/></summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VesselLocationLookup with type VesselLocationLookupEntity.<br/><br/></summary>
			public static readonly string VesselLocationLookup = "VesselLocationLookup";
			/// <summary>Member name VesselTankCargoType with type VesselTankCargoTypeEntity.<br/><br/></summary>
			public static readonly string VesselTankCargoType = "VesselTankCargoType";
			/// <summary>Member name VesselTankHeatType with type VesselTankHeatTypeEntity.<br/><br/></summary>
			public static readonly string VesselTankHeatType = "VesselTankHeatType";
			/// <summary>Member name EnvmanInternalWasteDischarges with type EnvmanInternalWasteDischargeEntity.<br/><br/></summary>
			public static readonly string EnvmanInternalWasteDischarges = "EnvmanInternalWasteDischarges";
		}
		#endregion
	}
}
