using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

using Microsoft.Practices.ServiceLocation;
using System.Data.SqlTypes;




namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesInspectionAgreedStandardScaleTemplate'. <br/><br/></summary>
	[Serializable]
	public class VesInspectionAgreedStandardScaleTemplateEntity : CommonEntityBase
	{
		private EntityCollection<VesInspectionAgreedStandardScaleDetailEntity> _vesInspectionAgreedStandardScaleDetails;
		private InspectionTemplateEntity _inspectionTemplate;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is 
		/// constructed.</summary>
		static VesInspectionAgreedStandardScaleTemplateEntity()
		{
			// Runs once per type before any instance exists, so CustomProperties and
			// FieldsCustomProperties are always populated before use.
			SetupCustomPropertyHashtables();
		}


				
		/// <summary>Initializes a new instance of the <see cref="VesInspectionAgreedStandardScaleTemplateEntity"/> class.</summary>
		public VesInspectionAgreedStandardScaleTemplateEntity():base("VesInspectionAgreedStandardScaleTemplateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="VesInspectionAgreedStandardScaleTemplateEntity"/> class using the fields object passed in.</summary>
		/// <param name="fields">Fields object to use for this entity</param>
		public VesInspectionAgreedStandardScaleTemplateEntity(IEntityFields2 fields):base("VesInspectionAgreedStandardScaleTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="VesInspectionAgreedStandardScaleTemplateEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VesInspectionAgreedStandardScaleTemplateEntity</param>
		public VesInspectionAgreedStandardScaleTemplateEntity(IValidator validator):base("VesInspectionAgreedStandardScaleTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="VesInspectionAgreedStandardScaleTemplateEntity"/> class.</summary>
		/// <param name="issId">PK value for VesInspectionAgreedStandardScaleTemplate which data should be fetched into this VesInspectionAgreedStandardScaleTemplate object</param>
		public VesInspectionAgreedStandardScaleTemplateEntity(System.String issId):base("VesInspectionAgreedStandardScaleTemplateEntity")
		{
			// Only the key is set. No data is loaded here; fetching is done separately with this
			// key.
			InitClassEmpty(null, null);
			this.IssId = issId;
		}

		/// <summary>Initializes a new instance of the <see cref="VesInspectionAgreedStandardScaleTemplateEntity"/> class.</summary>
		/// <param name="issId">PK value for VesInspectionAgreedStandardScaleTemplate which data should be fetched into this VesInspectionAgreedStandardScaleTemplate object</param>
		/// <param name="validator">The custom validator object for this VesInspectionAgreedStandardScaleTemplateEntity</param>
		public VesInspectionAgreedStandardScaleTemplateEntity(System.String issId, IValidator validator):base("VesInspectionAgreedStandardScaleTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.IssId = issId;
		}

		/// <summary>Protected constructor, for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesInspectionAgreedStandardScaleTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Validation rules are delegates and are not serialized. A deserialized instance
			// starts with an empty rule set.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

			// Must mirror GetObjectData: the same Fast check and the same keys, read in the same
			// order. With Fast optimization the related members are never written, so none are
			// read here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesInspectionAgreedStandardScaleDetails = (EntityCollection<VesInspectionAgreedStandardScaleDetailEntity>)info.GetValue("_vesInspectionAgreedStandardScaleDetails", typeof(EntityCollection<VesInspectionAgreedStandardScaleDetailEntity>));
				_inspectionTemplate = (InspectionTemplateEntity)info.GetValue("_inspectionTemplate", typeof(InspectionTemplateEntity));
				if(_inspectionTemplate!=null)
				{
					// The live sync setup subscribes to the related entity's AfterSave.
					// Deserialization bypasses that setup, so the subscription is attached again
					// here to keep this entity notified when the template is saved.
					_inspectionTemplate.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					// Same resubscription for the vessel, for the same reason.
					_vessel.AfterSave += new EventHandler(OnEntityAfterSave);
				}
			
				// This runs only after all related members are restored, so the fixup sees the
				// complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">Index of the FK field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The FK value itself was just changed, so the reference is dropped with resetFKFields
			// false. Resetting here would wipe the new TplId or VesId.
			switch((VesInspectionAgreedStandardScaleTemplateFieldIndex)fieldIndex)
			{
				case VesInspectionAgreedStandardScaleTemplateFieldIndex.TplId:
					// The related entity is signalled (true) so it removes this entity from its
					// own collection.
					DesetupSyncInspectionTemplate(true, false);
					break;
				case VesInspectionAgreedStandardScaleTemplateFieldIndex.VesId:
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
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InspectionTemplate":
					this.InspectionTemplate = (InspectionTemplateEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesInspectionAgreedStandardScaleDetails":
					this.VesInspectionAgreedStandardScaleDetails.Add((VesInspectionAgreedStandardScaleDetailEntity)entity);
					break;
				default:
					base.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, using the relation with the name specified. </summary>
		/// <remarks>Used by Prefetch Path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VesInspectionAgreedStandardScaleTemplateEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, using the relation with the name specified. </summary>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "InspectionTemplate":
					relations.Add(VesInspectionAgreedStandardScaleTemplateEntity.Relations.InspectionTemplateEntityUsingTplId);
					break;
				case "Vessel":
					relations.Add(VesInspectionAgreedStandardScaleTemplateEntity.Relations.VesselEntityUsingVesId);
					break;
				case "VesInspectionAgreedStandardScaleDetails":
					relations.Add(VesInspectionAgreedStandardScaleTemplateEntity.Relations.VesInspectionAgreedStandardScaleDetailEntityUsingIssId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks whether the relation mapping with the property name specified is a one way mapping. If this function return true, the relation mapping
		/// specified by the property name is a one way mapping.</summary>
		/// <returns>True if the relation specified by the property name is a one way relation, false otherwise</returns>
		/// <remarks>Used by Prefetch Path logic.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations> 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InspectionTemplate":
					SetupSyncInspectionTemplate(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesInspectionAgreedStandardScaleDetails":
					this.VesInspectionAgreedStandardScaleDetails.Add((VesInspectionAgreedStandardScaleDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which is mapped onto the field name specified. </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's proeprty.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InspectionTemplate":
					// When unsetting from the related side, that side already knows (signal
					// false), but the FK field is reset (true). For example, TplId becomes null
					// once InspectionTemplate is removed.
					DesetupSyncInspectionTemplate(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesInspectionAgreedStandardScaleDetails":
					base.PerformRelatedEntityRemoval(this.VesInspectionAgreedStandardScaleDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities where the current entity is a target of, meaning it is used as an FK value to create the relation the
		/// entity in the list has with the current entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing takes its FK from this entity through a single reference. The details are
			// reached through GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which the current entity depends upon. It checks per relation the current entity has, if it's an m:1 relation and if so, it returns
		/// the entity referenced by this current entity.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();	
			// These referenced entities are reported so they can be handled before this one and
			// supply TplId and VesId. Null references are simply left out.
			if(_inspectionTemplate!=null)
			{
				toReturn.Add(_inspectionTemplate);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all Entity Collections stored as member variables in this entity. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The details collection getter is used rather than the field, so the list always
			// contains a non-null collection.
			toReturn.Add((IEntityCollection2)VesInspectionAgreedStandardScaleDetails);
			return toReturn;
		}

		/// <summary>Function to manually set the serialization info data for those member variables which are currently dirty.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The detail collection is written only when it holds items and this entity is not
				// marked for deletion. Otherwise null is stored and the
				// VesInspectionAgreedStandardScaleDetails getter builds an empty collection on
				// first access after deserialization.
				info.AddValue("_vesInspectionAgreedStandardScaleDetails", ((_vesInspectionAgreedStandardScaleDetails!=null) && (_vesInspectionAgreedStandardScaleDetails.Count>0) && !this.MarkedForDeletion) ? _vesInspectionAgreedStandardScaleDetails : null);
				// An entity marked for deletion drops its related entities from the stream, so
				// they are not carried along with a record that is going away.
				info.AddValue("_inspectionTemplate", (!this.MarkedForDeletion?_inspectionTemplate:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			
			}
			
			// Activate base GetObjectData
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns a list with all relations this entity has.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesInspectionAgreedStandardScaleTemplateRelations().GetAllRelations();
		}
				
		/// <summary>Gets the info for the related Entity of type 'VesInspectionAgreedStandardScaleDetail' by following the relationship 'VesInspectionAgreedStandardScaleDetail - VesInspectionAgreedStandardScaleTemplate'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesInspectionAgreedStandardScaleDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses the current IssId. On a new entity with no key yet, the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesInspectionAgreedStandardScaleDetailFields.IssId, null, ComparisonOperator.Equal, this.IssId));
			return bucket;
		}
		
		/// <summary>Gets the info for the related Entity of type 'InspectionTemplate' by following the relationship 'VesInspectionAgreedStandardScaleTemplate.InspectionTemplateEntityUsingTplId'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InspectionTemplateFields.TplId, null, ComparisonOperator.Equal, this.TplId));
			return bucket;
		}
		
		/// <summary>Gets the info for the related Entity of type 'Vessel' by following the relationship 'VesInspectionAgreedStandardScaleTemplate.VesselEntityUsingVesId'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>
		/// Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionAgreedStandardScaleTemplateEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Queue order is a contract. The base members are enqueued first, then this
			// collection, and GetFromMemberEntityCollectionsQueue must dequeue in exactly that
			// order.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_vesInspectionAgreedStandardScaleDetails);
		}
		
		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast relies on the matching slot having been enqueued by
			// AddToMemberEntityCollectionsQueue or CreateMemberEntityCollectionsQueue in the same
			// position.
			_vesInspectionAgreedStandardScaleDetails = (EntityCollection<VesInspectionAgreedStandardScaleDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This is true as soon as the collection object exists, even when it holds zero items.
			toReturn |= (_vesInspectionAgreedStandardScaleDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Exactly one flag is consumed per member collection. With false, a null slot is still
			// enqueued, so later positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesInspectionAgreedStandardScaleDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionAgreedStandardScaleDetailEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, stored in member variables.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InspectionTemplate", _inspectionTemplate);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesInspectionAgreedStandardScaleDetails", _vesInspectionAgreedStandardScaleDetails);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
            this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary. Lookups by any field name listed below
			// therefore succeed, while unlisted names fail.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IssCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IssCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IssDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IssEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IssId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IssIsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IssStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IssUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IssUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TplId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _inspectionTemplate</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not invoke the SetRelatedEntity method on the related entity. This parameter should always be true when calling from user code</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInspectionTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK field index passed here is the field reset when resetFKFields is true.
			// "VesInspectionAgreedStandardScaleTemplates" is the collection on the other side that
			// gets updated.
			base.PerformDesetupSyncRelatedEntity( _inspectionTemplate, new PropertyChangedEventHandler( OnInspectionTemplatePropertyChanged ), "InspectionTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionAgreedStandardScaleTemplateRelations.InspectionTemplateEntityUsingTplIdStatic, true, signalRelatedEntity, "VesInspectionAgreedStandardScaleTemplates", resetFKFields, new int[] { (int)VesInspectionAgreedStandardScaleTemplateFieldIndex.TplId } );		
			_inspectionTemplate = null;
		}
		
		/// <summary>setups the sync logic for member _inspectionTemplate</summary>
		/// <param name="relatedEntity">Related entity to set as the InspectionTemplate property</param>
		private void SetupSyncInspectionTemplate(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Without this check, the FK would be reset
			// and the entity re-added to the same side.
			if(_inspectionTemplate!=relatedEntity)
			{		
				// The old link is torn down, with its FK reset and its handlers removed, before
				// the new entity is stored. Reversing the order would unhook the new entity
				// instead of the old one.
				DesetupSyncInspectionTemplate(true, true);
				_inspectionTemplate = (InspectionTemplateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _inspectionTemplate, new PropertyChangedEventHandler( OnInspectionTemplatePropertyChanged ), "InspectionTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionAgreedStandardScaleTemplateRelations.InspectionTemplateEntityUsingTplIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which occurred in a related entity. The sender of the notification is the related entity. This method is called
		/// for those changes which occurred while the related entity was unmanaged</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args instance containing the event data.</param>
		private void OnInspectionTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to false, it will not invoke the SetRelatedEntity method on the related entity. This parameter should always be true when calling from user code</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionAgreedStandardScaleTemplateRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesInspectionAgreedStandardScaleTemplates", resetFKFields, new int[] { (int)VesInspectionAgreedStandardScaleTemplateFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Related entity to set as the Vessel property</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Same identity guard as for the inspection template.
			if(_vessel!=relatedEntity)
			{		
				// The old vessel is unhooked before the new one is assigned, for the same reason
				// as above.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionAgreedStandardScaleTemplateRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which occurred in a related entity. The sender of the notification is the related entity. This method is called
		/// for those changes which occurred while the related entity was unmanaged</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesInspectionAgreedStandardScaleTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// With no fields supplied, a fresh set is created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();
			

			OnInitialized();
		}


		#region Custom Methods
		
		/// <summary>
		/// Sets the flag in memory only. Nothing is persisted until the entity is saved.
		/// </summary>
		public void ActivateVesselInspectionTemplate()
		{
			IssIsActive = true;
		}
		/// <summary>
		/// A soft delete: the row is kept and only the IssDeleted flag is set, taking effect on
		/// save.
		/// </summary>
		public void DeleteVesselInspectionTemplate()
		{
			IssDeleted = true;
		}

		#endregion
				
		#region Class Property Declarations

		/// <summary>Gets the relations of entities the current entity has a relationship with</summary>
		public static VesInspectionAgreedStandardScaleTemplateRelations Relations
		{
			// A new relations object is returned on every access. Callers should not compare
			// instances.
			get	{ return new VesInspectionAgreedStandardScaleTemplateRelations(); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns prefetch path which will prefetch the related entity object via the navigator provided.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesInspectionAgreedStandardScaleDetails
		{
			// Index [0] relies on GetRelationsForField returning exactly one relation for this
			// name. An unknown name yields an empty collection and would throw here.
			get { return new PrefetchPathElement2(new EntityCollection<VesInspectionAgreedStandardScaleDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionAgreedStandardScaleDetailEntityFactory))), VesInspectionAgreedStandardScaleTemplateEntity.GetRelationsForField("VesInspectionAgreedStandardScaleDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionAgreedStandardScaleTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionAgreedStandardScaleDetailEntity, 0, null, null, null, null, "VesInspectionAgreedStandardScaleDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns prefetch path which will prefetch the related entity object via the navigator provided.</summary>
		public static IPrefetchPathElement2 PrefetchPathInspectionTemplate
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InspectionTemplateEntityFactory))), VesInspectionAgreedStandardScaleTemplateEntity.GetRelationsForField("InspectionTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionAgreedStandardScaleTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InspectionTemplateEntity, 0, null, null, null, null, "InspectionTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns prefetch path which will prefetch the related entity object via the navigator provided.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), VesInspectionAgreedStandardScaleTemplateEntity.GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionAgreedStandardScaleTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnoreAttribute()]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesInspectionAgreedStandardScaleTemplateEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the passed in fieldname, hash-ed in a hashtable</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
				
		/// <summary> Gets the custom properties for the parent-entity of this entity.</summary>
		[Browsable(false), XmlIgnoreAttribute()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesInspectionAgreedStandardScaleTemplateEntity.FieldsCustomProperties; }
		}

		/// <summary>Gets / sets the value of the IssCreatedBy field.</summary>
		public virtual System.String IssCreatedBy
		{
			// The true flag returns the type's default when the stored value is null. For example,
			// a null IssDeleted reads as false and a null IssCreatedOn as DateTime.MinValue.
			get { return (System.String)GetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssCreatedBy, true); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssCreatedBy, value); }		}

		/// <summary>Gets / sets the value of the IssCreatedOn field.</summary>
		public virtual System.DateTime IssCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssCreatedOn, true); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssCreatedOn, value); }		}

		/// <summary>Gets / sets the value of the IssDeleted field.</summary>
		public virtual System.Boolean IssDeleted
		{
			get { return (System.Boolean)GetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssDeleted, true); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssDeleted, value); }		}

		/// <summary>Gets / sets the value of the IssEndDate field.</summary>
		public virtual Nullable<System.DateTime> IssEndDate
		{
			// The false flag keeps null, so an unset end date reads as null rather than a default
			// date.
			get { return (Nullable<System.DateTime>)GetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssEndDate, false); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssEndDate, value); }		}

		/// <summary>Gets / sets the value of the IssId field.</summary>
		public virtual System.String IssId
		{
			get { return (System.String)GetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssId, true); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssId, value); }		}

		/// <summary>Gets / sets the value of the IssIsActive field.</summary>
		public virtual System.Boolean IssIsActive
		{
			get { return (System.Boolean)GetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssIsActive, true); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssIsActive, value); }		}

		/// <summary>Gets / sets the value of the IssStartDate field.</summary>
		public virtual Nullable<System.DateTime> IssStartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssStartDate, false); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssStartDate, value); }		}

		/// <summary>Gets / sets the value of the IssUpdatedBy field.</summary>
		public virtual System.String IssUpdatedBy
		{
			get { return (System.String)GetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssUpdatedBy, true); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssUpdatedBy, value); }		}

		/// <summary>Gets / sets the value of the IssUpdatedOn field.</summary>
		public virtual System.DateTime IssUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssUpdatedOn, true); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.IssUpdatedOn, value); }		}

		/// <summary>Gets / sets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.Rowguid, value); }		}

		/// <summary>Gets / sets the value of the TplId field.</summary>
		public virtual System.String TplId
		{
			get { return (System.String)GetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.TplId, true); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.TplId, value); }		}

		/// <summary>Gets / sets the value of the VesId field.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.VesId, true); }
			set	{ SetValue((int)VesInspectionAgreedStandardScaleTemplateFieldIndex.VesId, value); }		}

		/// <summary>Gets the collection of entities of type 'VesInspectionAgreedStandardScaleDetailEntity'
		/// , return value won't be null but can be empty</summary>
		[TypeContainedAttribute(typeof(VesInspectionAgreedStandardScaleDetailEntity))]
		public virtual EntityCollection<VesInspectionAgreedStandardScaleDetailEntity> VesInspectionAgreedStandardScaleDetails
		{
			// The collection is created on first read, so this never returns null. Reading it on
			// an entity that was never fetched gives an empty collection, not the stored details.
			get	{ return GetOrCreateEntityCollection<VesInspectionAgreedStandardScaleDetailEntity, VesInspectionAgreedStandardScaleDetailEntityFactory>("VesInspectionAgreedStandardScaleTemplate", true, false, ref _vesInspectionAgreedStandardScaleDetails); }
		}

		/// <summary>Gets / sets related entity of type 'InspectionTemplateEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual InspectionTemplateEntity InspectionTemplate
		{
			get
			{
				return _inspectionTemplate;
			}
			set
			{
				// While deserializing, the reference is wired directly, without signalling the
				// other side. That side is being rebuilt from the same stream and would otherwise
				// be added twice.
				if(this.IsDeserializing)
				{
					SetupSyncInspectionTemplate(value);
				}
				else
				{
					// Outside deserialization, the navigator call updates both sides. It drops
					// this entity from the old template's
					// VesInspectionAgreedStandardScaleTemplates and adds it to the new one's.
					SetSingleRelatedEntityNavigator(value, "VesInspectionAgreedStandardScaleTemplates", "InspectionTemplate", _inspectionTemplate, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInspectionAgreedStandardScaleTemplates", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is a part of. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the hierarchy type</summary>
		[Browsable(false), XmlIgnoreAttribute()]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionAgreedStandardScaleTemplateEntity; } 
		}

		#endregion
	
		
		/// <summary>
		/// Runs once the entity has been initialized
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#region Included Code
        
		
		public event EventHandler ValidationChanged;
		private bool _isValid;
		/// <summary>
		/// Whether or not all editable fields in current entity are in a valid state
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid;}
			set
			{
				// The event fires only on an actual change. Setting false twice raises it once.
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

        
		/// <summary>
		/// Validates the current entity. This will trigger validation rules (if set for any field for which the current entity complies when their field changed events are fired)
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Rules can only add errors, never clear them. An error set earlier stays until
			// something else removes it, even if the rule now returns an empty string.
			foreach (var item in _validationRules)
			{
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Each rule is keyed by field name. A non-empty result becomes that field's
					// error, and the property change notifies bound UI.
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}
			// Validity comes from all recorded field errors, not only from this run. With no rules
			// and no errors the entity is valid; one leftover error from
			// SetRelatedEntityFieldError makes it invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || (DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}


		/// <summary>
		/// Sets the audit fields based on the current user - provided by the user service context
		/// Created by & created on are only set if <c>IsNew</c> is true.  This field
		/// updated by and updated on are set every time an entity is saved. 
		/// </summary>
		/// <exception cref="System.ArgumentNullException">Thrown if the user service is not configured to supply a current user i.e. it is Nulls</exception>
		/// <exception cref="System.ArgumentException">Current user id is empty</exception>
		private void SetAuditFields()
		{
		    // GetInstance throws if no IContextUserService is registered, which makes every save
		    // fail unless auditing is bypassed.
		    var userSvc = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix, so IssCreatedBy, IssCreatedOn, IssUpdatedBy and
			// IssUpdatedOn are all picked up without naming them.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert. Updated fields are stamped on every
				// save, so a new entity gets the same user in both.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value untouched rather than
						// overwriting it with null.
						if (userSvc.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userSvc.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time from DateTime.Now, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userSvc.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userSvc.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}


		/// <summary>
		/// Whether to skip the <see cref="SetAuditFields"/> when the entity is saved
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		/// <summary>
		/// Stores any custom behaviour which is required to run before the save process
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Order matters. Audit stamps are written first so validation rules see them, then
			// validation runs, and the key is generated last, only for data that passed.
			base.OnBeforeEntitySave();

		    if (!ByPassAutoAuditing)
		    {
		        // Skipped entirely when ByPassAutoAuditing is set, leaving whatever values the
		        // caller put in the audit fields.
		        SetAuditFields();
		    }

			// In case a user is not using Silverlight/WPF validation display binding and the entity we're saving
			// is invalid. Throw out an exception which has meaningful inforation for the UI
			if (ValidateThis() == false)
			{
				var errorMessage = new StringBuilder();

				// The null check lets an entity with no error dictionary still reach the throw,
				// with only the prefix text.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> fieldToErrorMessage in this.DataErrorInfoErrorsPerField)
					{
						errorMessage.Append(Environment.NewLine);
						errorMessage.Append(fieldToErrorMessage.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage,
					this);
			}


			// Key generation applies only to inserts with a single string primary key that is
			// still null. A caller-supplied IssId is kept as is.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(String))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var idGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// Check if it meets the criteria for auto key generation
							if (idGenerator.IsEvraToStandardIdentifier(this))
							{
								var identifier = idGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = identifier;
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Sets a field error on the object from external code
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets outside code, such as a parent validating its children, attach an error to a
			// field. It is raised like a rule error and counted by the next ValidateThis.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		
		/// <summary>Models all named "navigators" to related entities, for the VesInspectionAgreedStandardScaleTemplateEntity.
		/// </summary>
		public static class MemberNames 
		{
			/// <summary>Static field containing the name "InspectionTemplate" of the navigator to related entities.</summary>
			public static readonly string InspectionTemplate = "InspectionTemplate";
			/// <summary>Static field containing the name "Vessel" of the navigator to related entities.</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Static field containing the name "VesInspectionAgreedStandardScaleDetails" of the navigator to related entities.</summary>
			public static readonly string VesInspectionAgreedStandardScaleDetails = "VesInspectionAgreedStandardScaleDetails";
		}				
	}
}
