///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.7
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Linq;
using System.Linq.Expressions;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewMobilisationCheckListHeader'.<br/><br/></summary>
	[Serializable]
	public class CrewMobilisationCheckListHeaderEntity : CommonEntityBase
	{
		private EntityCollection<CrewMobCheckListHeaderTemplateMappingEntity> _crewMobCheckListHeaderTemplateMappings;
		private EntityCollection<CrewMobilisationCheckListSnapshotEntity> _crewMobilisationCheckListSnapshots;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewServiceDetailEntity _crewServiceDetail;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool	_isValid;
 

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static CrewMobilisationCheckListHeaderEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewMobilisationCheckListHeaderEntity"/> class.</summary>
		public CrewMobilisationCheckListHeaderEntity() : base("CrewMobilisationCheckListHeaderEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewMobilisationCheckListHeaderEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewMobilisationCheckListHeaderEntity(IEntityFields2 fields) : base("CrewMobilisationCheckListHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary>Initializes a new instance of the <see cref="CrewMobilisationCheckListHeaderEntity"/> class using a custom validator.</summary>
		/// <param name="validator">Validator object for this entity.</param>
		public CrewMobilisationCheckListHeaderEntity(IValidator validator) : base("CrewMobilisationCheckListHeaderEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="CrewMobilisationCheckListHeaderEntity"/> class.</summary>
		/// <param name="mchId">PK value for CrewMobilisationCheckListHeader which data should be fetched into this CrewMobilisationCheckListHeader object</param>
		public CrewMobilisationCheckListHeaderEntity(System.String mchId) : base("CrewMobilisationCheckListHeaderEntity")
		{
			InitClassEmpty(null, null);
			MchId = mchId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewMobilisationCheckListHeaderEntity"/> class using a custom validator.</summary>
		/// <param name="mchId">PK value for CrewMobilisationCheckListHeader which data should be fetched into this CrewMobilisationCheckListHeader object</param>
		/// <param name="validator">Validator object for this entity.</param>
		public CrewMobilisationCheckListHeaderEntity(System.String mchId, IValidator validator) : base("CrewMobilisationCheckListHeaderEntity")
		{
			InitClassEmpty(validator, null);
			MchId = mchId;
		}

		/// <summary>Private CTor for deserialization</summary>
		#pragma warning disable 628
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewMobilisationCheckListHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
			#pragma warning restore 628
		{
            // The deserialization constructor runs instead of the normal ones and never calls
            // InitClassEmpty, so the rule dictionary is set up again here before anything can read
            // it.
            _validationRules = new Dictionary<string, Func<string>>();
			
			// With fast serialization these member fields are never written by GetObjectData. The
			// member collections are rebuilt through the collections queue methods below instead,
			// so they must not be read from info in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewMobCheckListHeaderTemplateMappings = (EntityCollection<CrewMobCheckListHeaderTemplateMappingEntity>)info.GetValue("_crewMobCheckListHeaderTemplateMappings", typeof(EntityCollection<CrewMobCheckListHeaderTemplateMappingEntity>));
				_crewMobilisationCheckListSnapshots = (EntityCollection<CrewMobilisationCheckListSnapshotEntity>)info.GetValue("_crewMobilisationCheckListSnapshots", typeof(EntityCollection<CrewMobilisationCheckListSnapshotEntity>));
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				// Event handlers are not serialized, so the AfterSave subscription on each related
				// single entity is wired up again here. A null reference means that side was not
				// set, or that the entity was marked for deletion when it was serialized.
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// This must run after all related members are restored, because the fixup works on
				// the members already assigned above.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
		
		/// <summary>Performs the desync setup when a FK field changes which is referenced by a 1:1 relation. This method will desync the current related entity and it will make it ready for synchronization</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is set directly, the related entity it pointed to no longer
			// matches. That entity is detached and told about it, but the FK field is not reset,
			// because resetting it would wipe the value that was just written.
			switch((CrewMobilisationCheckListHeaderFieldIndex)fieldIndex)
			{
				case CrewMobilisationCheckListHeaderFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewMobilisationCheckListHeaderFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

			
				
		
				
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>		
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// This is called by prefetch path logic with names matching the prefetch element names
			// below. Single references go through the property setter so that syncing applies,
			// while collection members are only appended.
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "CrewMobCheckListHeaderTemplateMappings":
					this.CrewMobCheckListHeaderTemplateMappings.Add((CrewMobCheckListHeaderTemplateMappingEntity)entity);
					break;
				case "CrewMobilisationCheckListSnapshots":
					this.CrewMobilisationCheckListSnapshots.Add((CrewMobilisationCheckListSnapshotEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field of type EntityRef or EntityCollection. (needed for prefetch path logic. Only risk relations are exposed)</summary>
		/// <param name="fieldName">the name of the field to get the relations for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// Each case adds exactly one relation. The PrefetchPath properties index the result with
		/// [0], so a name that is not handled here returns an empty collection and would make that
		/// indexing throw.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(CrewMobilisationCheckListHeaderEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(CrewMobilisationCheckListHeaderEntity.Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "CrewMobCheckListHeaderTemplateMappings":
					toReturn.Add(CrewMobilisationCheckListHeaderEntity.Relations.CrewMobCheckListHeaderTemplateMappingEntityUsingMchId);
					break;
				case "CrewMobilisationCheckListSnapshots":
					toReturn.Add(CrewMobilisationCheckListHeaderEntity.Relations.CrewMobilisationCheckListSnapshotEntityUsingMchId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Returns true if there are more then 0 OneWay relations set in this entity. In that case it will return false, otherwise the baseclass' result.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist for this entity, so the counter stays 0 and the base
			// result is always returned.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
			        if (numberOfOneWayRelations > 0)
			        {
			            return false;
			        }
			        break;
			}

			return base.CheckOneWayRelations(propertyName);
		}
	
		/// <summary>Sets the internal relatedEntity for the property related to fieldName to relatedEntity. If fieldName is empty, it will set it for all fieldnames mapped onto this entity's type/subtype which have a relatedentity of the same type as relatedEntity is.</summary>
		/// <param name="relatedEntity">Entity to set.</param>
		/// <param name="fieldName">Name of the field.</param>		
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// An empty or unknown field name matches no case here and nothing is set.
			switch(fieldName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
				// __LLBLGENPRO_USER_CODE_REGION_END
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "CrewMobCheckListHeaderTemplateMappings":
					this.CrewMobCheckListHeaderTemplateMappings.Add((CrewMobCheckListHeaderTemplateMappingEntity)relatedEntity);
					break;
				case "CrewMobilisationCheckListSnapshots":
					this.CrewMobilisationCheckListSnapshots.Add((CrewMobilisationCheckListSnapshotEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the internal relatedEntity for the property related to fieldName, which has as type entityType. If fieldName is empty, it will unset it for all fieldnames mapped onto this entity's type/subtype which have a relatedentity of the type entityType.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>		
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The related entity started this unset, so it is not signalled back
			// (signalRelatedEntity is false). The FK field is reset (resetFKFields is true) so it
			// no longer holds the old key.
			switch(fieldName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
				// __LLBLGENPRO_USER_CODE_REGION_END
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "CrewMobCheckListHeaderTemplateMappings":
					this.PerformRelatedEntityRemoval(this.CrewMobCheckListHeaderTemplateMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewMobilisationCheckListSnapshots":
					this.PerformRelatedEntityRemoval(this.CrewMobilisationCheckListSnapshots, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entities by their foreign key fields</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity by a foreign key in their table. Only EntityCollections are checked.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The two single references, CrewPersonalDetail and CrewServiceDetail, are the only
			// entities listed. The member collections are reported separately by
			// GetMemberEntityCollections.
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The collection getters create an empty collection on first access, so this list
			// never holds null entries.
			toReturn.Add((IEntityCollection2)CrewMobCheckListHeaderTemplateMappings);
			toReturn.Add((IEntityCollection2)CrewMobilisationCheckListSnapshots);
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
				// An empty collection, or any related data of an entity marked for deletion, is
				// written as null. This keeps the payload smaller, and the deserialization
				// constructor copes with these nulls.
				info.AddValue("_crewMobCheckListHeaderTemplateMappings", ((_crewMobCheckListHeaderTemplateMappings!=null) && (_crewMobCheckListHeaderTemplateMappings.Count>0) && !this.MarkedForDeletion)?_crewMobCheckListHeaderTemplateMappings:null);
				info.AddValue("_crewMobilisationCheckListSnapshots", ((_crewMobilisationCheckListSnapshots!=null) && (_crewMobilisationCheckListSnapshots.Count>0) && !this.MarkedForDeletion)?_crewMobilisationCheckListSnapshots:null);
				// A deleted entity does not carry its related single entities across
				// serialization.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewMobilisationCheckListHeaderRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewMobilisationCheckListHeaderEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first and then this class enqueues in a fixed order.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must
			// dequeue in exactly the same order, or collections end up assigned to the wrong
			// member and the cast fails.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewMobCheckListHeaderTemplateMappings);
			collectionsQueue.Enqueue(_crewMobilisationCheckListSnapshots);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order matches the enqueue order above: template mappings first, then
			// snapshots.
			_crewMobCheckListHeaderTemplateMappings = (EntityCollection<CrewMobCheckListHeaderTemplateMappingEntity>) collectionsQueue.Dequeue();
			_crewMobilisationCheckListSnapshots = (EntityCollection<CrewMobilisationCheckListSnapshotEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This counts a collection that exists but is empty as populated, because only null is
			// tested.
			toReturn |=(_crewMobCheckListHeaderTemplateMappings != null);
			toReturn |=(_crewMobilisationCheckListSnapshots != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag from requiredQueue is taken per collection, in the same order as the
			// enqueue methods. A false flag enqueues null, and the getter will create that
			// collection later on demand.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewMobCheckListHeaderTemplateMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewMobCheckListHeaderTemplateMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewMobilisationCheckListSnapshotEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewMobilisationCheckListSnapshotEntityFactory))) : null);
		}
	
		/// <summary>Gets the related data of this entity. Only has content when data was fetched using prefetch path feature.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// All four keys are always present. A key's value is null when that relation was never
			// fetched or set.
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("CrewMobCheckListHeaderTemplateMappings", _crewMobCheckListHeaderTemplateMappings);
			toReturn.Add("CrewMobilisationCheckListSnapshots", _crewMobilisationCheckListSnapshots);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the user code region and before
			// OnInitClassMembersComplete, so both can rely on injected members.
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		#pragma warning disable 1591 // Disable missing xml comment warnings for the methods below.
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// This runs once per type from the static constructor. Every field gets its own empty
			// dictionary, so FieldsCustomProperties[fieldName] never fails for the 17 mapped field
			// names.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MchCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MchCompletedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MchCompletedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MchCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MchCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MchRejectReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MchSignedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MchSignedIp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MchSignedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MchSignedServer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MchStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MchUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MchUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The related entity is signalled or the CrwId FK reset only as the caller's flags
			// ask. The member is cleared afterwards, so a second call with a null member has
			// nothing to detach.
			base.PerformDesetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewMobilisationCheckListHeaderRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewMobilisationCheckListHeaders", resetFKFields, new int[] { (int)CrewMobilisationCheckListHeaderFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Assigning the instance that is already set returns early. Without this check, the
			// desync below would reset CrwId and detach the very entity being assigned.
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}
				
			// Any previous related entity is detached and signalled, and the FK is reset, before
			// the new one is wired in. This stops two CrewPersonalDetail instances from both being
			// linked to this header.
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCrewMobilisationCheckListHeaderRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications which were propagated by related entity CrewPersonalDetail. These events are propagated if this entity is contained by the related entity.</summary>
		/// <param name="sender">The related entity which raised the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START CrewPersonalDetailPropertyChanged
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// This mirrors DesetupSyncCrewPersonalDetail, but for the SetId foreign key.
			base.PerformDesetupSyncRelatedEntity(_crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticCrewMobilisationCheckListHeaderRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CrewMobilisationCheckListHeaders", resetFKFields, new int[] { (int)CrewMobilisationCheckListHeaderFieldIndex.SetId } );
			_crewServiceDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			// This early return serves the same purpose as in SetupSyncCrewPersonalDetail, this
			// time protecting SetId.
			if(_crewServiceDetail==relatedEntity)
			{
				return;
			}
				
			// The previous CrewServiceDetail is detached, with its FK reset, before the new one is
			// attached.
			DesetupSyncCrewServiceDetail(true, true);
			_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticCrewMobilisationCheckListHeaderRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications which were propagated by related entity CrewServiceDetail. These events are propagated if this entity is contained by the related entity.</summary>
		/// <param name="sender">The related entity which raised the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewServiceDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START CrewServiceDetailPropertyChanged
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this CrewMobilisationCheckListHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters. Fields must exist before the validator is set and before
			// InitClassMembers, because injection and the OnInitialized hooks may read field
			// values. A null fields argument creates a fresh, empty field set.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#pragma warning restore 1591

		#region Class Property Declarations




		/// <summary>Returns a new <see cref="IRelationPredicateBucket"/> object which is set-up to fetch the related entities for the field mapped onto relation 'CrewMobCheckListHeaderTemplateMapping.FK_CrewMobCheckListHeaderTemplateMapping_CrewMobilisationCheckListHeader'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMobCheckListHeaderTemplateMappings()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The predicate uses MchId as it is at call time. On a new entity whose key has not
			// been generated yet, it compares against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMobCheckListHeaderTemplateMappingFields.MchId, null, ComparisonOperator.Equal, this.MchId));
			return toReturn;
		}

		/// <summary>Returns a new <see cref="IRelationPredicateBucket"/> object which is set-up to fetch the related entities for the field mapped onto relation 'CrewMobilisationCheckListSnapshot.FK_CrewMobilisationCheckListSnapshot_CrewMobilisationCheckListHeader'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewMobilisationCheckListSnapshots()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewMobilisationCheckListSnapshotFields.MchId, null, ComparisonOperator.Equal, this.MchId));
			return toReturn;
		}

		/// <summary>Returns a new <see cref="IRelationPredicateBucket"/> object which is set-up to fetch the related entities for the field mapped onto relation 'CrewMobilisationCheckListHeader.FK_CrewMobilisationCheckListHeader_CrewPersonalDetail'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This filters on this header's CrwId. A null CrwId gives a predicate that compares
			// against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return toReturn;
		}
		
		/// <summary>Returns a new <see cref="IRelationPredicateBucket"/> object which is set-up to fetch the related entities for the field mapped onto relation 'CrewMobilisationCheckListHeader.FK_CrewMobilisationCheckListHeader_CrewServiceDetail'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return toReturn;
		}


		/// <summary>Gets the Relations collection with the relations supported by this entity</summary>
		public static CrewMobilisationCheckListHeaderRelations Relations
		{
			// A new relations object is built on every access. Callers that use it repeatedly
			// should keep the instance.
			get	{ return new CrewMobilisationCheckListHeaderRelations(); }
		}

		/// <summary>Returns the custom properties hashtable with we share in a static manner with all other instances of this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
				
		
			/// <summary>Gets an instance of the related entity class for which relation 'FK_CrewMobCheckListHeaderTemplateMapping_CrewMobilisationCheckListHeader' was specified for prefetching.<br/><br/></summary>
			public static IPrefetchPathElement2 PrefetchPathCrewMobCheckListHeaderTemplateMappings
			{
				get
				{
					// The [0] index depends on GetRelationsForField adding exactly one relation
					// for this name.
					return new PrefetchPathElement2(new EntityCollection<CrewMobCheckListHeaderTemplateMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewMobCheckListHeaderTemplateMappingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMobCheckListHeaderTemplateMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobilisationCheckListHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobCheckListHeaderTemplateMappingEntity, 0, null, null, null, null, "CrewMobCheckListHeaderTemplateMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				}
			}

			/// <summary>Gets an instance of the related entity class for which relation 'FK_CrewMobilisationCheckListSnapshot_CrewMobilisationCheckListHeader' was specified for prefetching.<br/><br/></summary>
			public static IPrefetchPathElement2 PrefetchPathCrewMobilisationCheckListSnapshots
			{
				get
				{
					return new PrefetchPathElement2(new EntityCollection<CrewMobilisationCheckListSnapshotEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewMobilisationCheckListSnapshotEntityFactory))), (IEntityRelation)GetRelationsForField("CrewMobilisationCheckListSnapshots")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobilisationCheckListHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobilisationCheckListSnapshotEntity, 0, null, null, null, null, "CrewMobilisationCheckListSnapshots", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				}
			}

			/// <summary>Gets an instance of the related entity class for which relation 'FK_CrewMobilisationCheckListHeader_CrewPersonalDetail' was specified for prefetching.<br/><br/></summary>
			public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
			{
				get
				{
					// Many-to-one paths use the non-generic EntityCollection with the related
					// entity's factory to hold the fetched parent rows.
					return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobilisationCheckListHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				}
			}

			/// <summary>Gets an instance of the related entity class for which relation 'FK_CrewMobilisationCheckListHeader_CrewServiceDetail' was specified for prefetching.<br/><br/></summary>
			public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
			{
				get
				{
					return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobilisationCheckListHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				}
			}
			
				

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}


		/// <summary> Gets the custom properties hashtable per field which we share in a static manner with all other instances of this entity. Is used for runtime-based
		/// property mapping by we generated property filling code  </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets the custom properties hashtable per field for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The CrwId property of the Entity CrewMobilisationCheckListHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobilisationCheckListHeader.CrwId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListHeaderFieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewMobilisationCheckListHeaderFieldIndex.CrwId, value); }		}

		/// <summary>The MchCancelled property of the Entity CrewMobilisationCheckListHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobilisationCheckListHeader.MchCancelled"<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual Nullable<System.Boolean> MchCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchCancelled, false); }
			set	{ SetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchCancelled, value); }		}

		/// <summary>The MchCompletedBy property of the Entity CrewMobilisationCheckListHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobilisationCheckListHeader.MchCompletedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String MchCompletedBy
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchCompletedBy, true); }
			set	{ SetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchCompletedBy, value); }		}

		/// <summary>The MchCompletedOn property of the Entity CrewMobilisationCheckListHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobilisationCheckListHeader.MchCompletedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual Nullable<System.DateTime> MchCompletedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchCompletedOn, false); }
			set	{ SetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchCompletedOn, value); }		}

		/// <summary>The MchCreatedBy property of the Entity CrewMobilisationCheckListHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobilisationCheckListHeader.MchCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String MchCreatedBy
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchCreatedBy, true); }
			set	{ SetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchCreatedBy, value); }		}

		/// <summary>The MchCreatedOn property of the Entity CrewMobilisationCheckListHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobilisationCheckListHeader.MchCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.DateTime MchCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchCreatedOn, true); }
			set	{ SetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchCreatedOn, value); }		}

		/// <summary>The MchId property of the Entity CrewMobilisationCheckListHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobilisationCheckListHeader.MchId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, Yes, No</remarks>
		public virtual System.String MchId
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchId, true); }
			set	{ SetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchId, value); }		}

		/// <summary>The MchRejectReason property of the Entity CrewMobilisationCheckListHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobilisationCheckListHeader.MchRejectReason"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String MchRejectReason
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchRejectReason, true); }
			set	{ SetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchRejectReason, value); }		}

		/// <summary>The MchSignedBy property of the Entity CrewMobilisationCheckListHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobilisationCheckListHeader.MchSignedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String MchSignedBy
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchSignedBy, true); }
			set	{ SetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchSignedBy, value); }		}

		/// <summary>The MchSignedIp property of the Entity CrewMobilisationCheckListHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobilisationCheckListHeader.MchSignedIp"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String MchSignedIp
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchSignedIp, true); }
			set	{ SetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchSignedIp, value); }		}

		/// <summary>The MchSignedOn property of the Entity CrewMobilisationCheckListHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobilisationCheckListHeader.MchSignedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual Nullable<System.DateTime> MchSignedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchSignedOn, false); }
			set	{ SetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchSignedOn, value); }		}

		/// <summary>The MchSignedServer property of the Entity CrewMobilisationCheckListHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobilisationCheckListHeader.MchSignedServer"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String MchSignedServer
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchSignedServer, true); }
			set	{ SetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchSignedServer, value); }		}

		/// <summary>The MchStatus property of the Entity CrewMobilisationCheckListHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobilisationCheckListHeader.MchStatus"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String MchStatus
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchStatus, true); }
			set	{ SetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchStatus, value); }		}

		/// <summary>The MchUpdatedBy property of the Entity CrewMobilisationCheckListHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobilisationCheckListHeader.MchUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String MchUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchUpdatedBy, true); }
			set	{ SetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchUpdatedBy, value); }		}

		/// <summary>The MchUpdatedOn property of the Entity CrewMobilisationCheckListHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobilisationCheckListHeader.MchUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.DateTime MchUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchUpdatedOn, true); }
			set	{ SetValue((int)CrewMobilisationCheckListHeaderFieldIndex.MchUpdatedOn, value); }		}

		/// <summary>The Rowguid property of the Entity CrewMobilisationCheckListHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobilisationCheckListHeader.Rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewMobilisationCheckListHeaderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewMobilisationCheckListHeaderFieldIndex.Rowguid, value); }		}

		/// <summary>The SetId property of the Entity CrewMobilisationCheckListHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewMobilisationCheckListHeader.SetId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): Yes, No, No</remarks>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CrewMobilisationCheckListHeaderFieldIndex.SetId, true); }
			set	{ SetValue((int)CrewMobilisationCheckListHeaderFieldIndex.SetId, value); }		}

		/// <summary>Gets / sets related entity of type 'CrewMobCheckListHeaderTemplateMappingEntity' which has to be added through the put 'AddTocrewMobCheckListHeaderTemplateMappings'</summary>
		[TypeContainedAttribute(typeof(CrewMobCheckListHeaderTemplateMappingEntity))]
		public virtual EntityCollection<CrewMobCheckListHeaderTemplateMappingEntity> CrewMobCheckListHeaderTemplateMappings
		{
			// The getter creates the collection on first access, so it never returns null.
			// HasPopulatedMemberEntityCollections therefore reports true once this has been read.
			get { return GetOrCreateEntityCollection<CrewMobCheckListHeaderTemplateMappingEntity, CrewMobCheckListHeaderTemplateMappingEntityFactory>("CrewMobilisationCheckListHeader", true, false, ref _crewMobCheckListHeaderTemplateMappings); }
		}
		
		/// <summary>Gets / sets related entity of type 'CrewMobilisationCheckListSnapshotEntity' which has to be added through the put 'AddTocrewMobilisationCheckListSnapshots'</summary>
		[TypeContainedAttribute(typeof(CrewMobilisationCheckListSnapshotEntity))]
		public virtual EntityCollection<CrewMobilisationCheckListSnapshotEntity> CrewMobilisationCheckListSnapshots
		{
			get { return GetOrCreateEntityCollection<CrewMobilisationCheckListSnapshotEntity, CrewMobilisationCheckListSnapshotEntityFactory>("CrewMobilisationCheckListHeader", true, false, ref _crewMobilisationCheckListSnapshots); }
		}
		
				

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fresh instance. The new instance must be valid (see IsValid property). This related entity is to be set as the target of 
		/// field 'CrewMobilisationCheckListHeader.CrwId'. When set to null, it will set FK field 'CrewMobilisationCheckListHeader.CrwId' to null as well. Setting this property to a valid entity will set the FK field 'CrewMobilisationCheckListHeader.CrwId' to the PK value of the related entity as well.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				// During deserialization the sync is set up directly, without the navigator logic.
				// Running that logic would change FK fields and signal the other side while the
				// object graph is only half restored.
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					// Outside deserialization, the navigator keeps CrwId and the related entity's
					// CrewMobilisationCheckListHeaders collection consistent with the value
					// assigned.
					SetSingleRelatedEntityNavigator(value, "CrewMobilisationCheckListHeaders"  , "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fresh instance. The new instance must be valid (see IsValid property). This related entity is to be set as the target of 
		/// field 'CrewMobilisationCheckListHeader.SetId'. When set to null, it will set FK field 'CrewMobilisationCheckListHeader.SetId' to null as well. Setting this property to a valid entity will set the FK field 'CrewMobilisationCheckListHeader.SetId' to the PK value of the related entity as well.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get { return _crewServiceDetail; }
			set
			{
				// This follows the same deserialization rule as CrewPersonalDetail, but for the
				// SetId side.
				if(this.IsDeserializing)
				{
					SetupSyncCrewServiceDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewMobilisationCheckListHeaders"  , "CrewServiceDetail", _crewServiceDetail, true);
				}
			}
		}
		
	
		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
	
		/// <summary> Gets whether this entity is a subType of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the entity, to be used by the fetch logic for fetching subtypes. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewMobilisationCheckListHeaderEntity; }
		}
		#endregion
	

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included code
		
		#region ValidationState

		/// <summary>
		/// Raised when the validation state of the entity changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Indicates if the entity passed Validation Check.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// ValidationChanged is raised only on an actual change of state. Setting the same
				// value twice raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}

		}

		// Entity field level validations: Should already hooked up with Entity field validation. This method is for use by Business Logic.

		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when the rule passes. Only
			// failures are recorded, so a passing rule does not clear an error set earlier for the
			// same field.
			foreach (var rule in _validationRules)
			{
				// A rule that throws ends validation here, and IsValidEntity keeps its previous
				// value.
				string result = rule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// The property change is raised so that anything bound to the field picks up
					// the new error.
					OnPropertyChanged(rule.Key);
				}
			}

			// Entity is valid if there has been no error set for it in the above check.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			// The result covers every field error the entity holds, including errors set through
			// SetRelatedEntityFieldError, not just failures from the rules above.
			return IsValidEntity;
		}

		#endregion


		/// <summary>
		/// Fields are matched by name suffix. For example, MchCreatedBy ends with "CreatedBy" and
		/// MchUpdatedOn ends with "UpdatedOn", so any field added later with one of these suffixes
		/// is stamped as well. Times use DateTime.Now, which is local server time.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save, so a
			// registration for IContextUserService must exist before any save. Otherwise
			// resolution fails and the save is aborted.
			var _userService = ServiceLocator.Current.GetInstance<IContextUserService>();
			var fieldNames = Fields.GetFieldNames();

			foreach (var fieldName in fieldNames)
			{
				// Created fields are stamped only on insert, so an update keeps the original
				// creator and creation time.
				if (IsNew)
				{
					// A null UserId leaves the By field as it was. The On timestamp below is still
					// set.
					if (fieldName.EndsWith("CreatedBy") && _userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = _userService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Updated fields are stamped on both insert and update, so a new row gets matching
				// created and updated values.
				if (fieldName.EndsWith("UpdatedBy") && _userService.GetCurrentUser().UserId != null)
				{
					Fields[fieldName].CurrentValue = _userService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When this is true, no audit fields are touched, and MchCreatedOn and MchUpdatedOn, which
		/// are not nullable, must be set by the caller.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		protected override void OnBeforeEntitySave()
		{
			// The steps run in a fixed order. Audit fields are stamped first so that validation
			// sees their final values. Validation comes next, so an invalid entity throws before a
			// key is generated for it.
			base.OnBeforeEntitySave();

			//Before Saving Entity update Audit fields.
			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();
			}

			// Validate the Entity if it fails throw an exception to be caught.
			if (!ValidateThis())
			{
				// All field errors are joined, each on its own line, after the fixed message text.
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorMsg in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(errorMsg.Value);
					}
				}

				// Throwing here stops the save. The entity is passed along so a handler can
				// inspect its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

			// Generate Primary Key in Entity
			if (IsNew)
			{
				// A key is generated only for a new entity that has exactly one primary key field,
				// of type string, that is still null. Here that field is MchId. A key set by the
				// caller is never overwritten.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var identifierService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator service decides whether this entity uses its standard
							// identifier. If it does not, MchId stays null and the save goes ahead
							// without a generated key.
							if (identifierService.IsEvraToStandardIdentifier(this))
							{
								var pk = identifierService.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This lets business logic attach an error to a field from outside the entity. The error
		/// counts toward the next ValidateThis result.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{

			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		/// <summary>Member names of navigator properties, using in .GetMemberValue()</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewServiceDetail</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			/// <summary>Member name CrewMobCheckListHeaderTemplateMappings</summary>
			public static readonly string CrewMobCheckListHeaderTemplateMappings = "CrewMobCheckListHeaderTemplateMappings";
			/// <summary>Member name CrewMobilisationCheckListSnapshots</summary>
			public static readonly string CrewMobilisationCheckListSnapshots = "CrewMobilisationCheckListSnapshots";
		}
		#endregion
	}
}
