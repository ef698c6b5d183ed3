using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vescertif'.<br/><br/></summary>
	[Serializable]
	public class VescertifEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertLogEntity> _vesselCertLogs;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Both static tables are filled once by the static constructor and shared by every
		/// instance, so they must be treated as read-only at run time.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private bool _isValid;
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static VescertifEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public VescertifEntity():base("VescertifEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VescertifEntity(IEntityFields2 fields):base("VescertifEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VescertifEntity</param>
		public VescertifEntity(IValidator validator):base("VescertifEntity")
		{
			InitClassEmpty(validator, null);
		}		
		/// <summary> CTor</summary>
		/// <param name="scrId">PK value for Vescertif which data should be fetched into this Vescertif object</param>
		/// <param name="vesId">PK value for Vescertif which data should be fetched into this Vescertif object</param>
		public VescertifEntity(System.String scrId, System.String vesId):base("VescertifEntity")
		{
			// The key values are assigned after initialization, so they are written into freshly
			// created fields. Fetching the row is left to the caller's adapter.
			InitClassEmpty(null, null);
			this.ScrId = scrId;
			this.VesId = vesId;
		}

		/// <summary> CTor</summary>
		/// <param name="scrId">PK value for Vescertif which data should be fetched into this Vescertif object</param>
		/// <param name="vesId">PK value for Vescertif which data should be fetched into this Vescertif object</param>
		/// <param name="validator">The custom validator object for this VescertifEntity</param>
		public VescertifEntity(System.String scrId, System.String vesId, IValidator validator):base("VescertifEntity")
		{
			InitClassEmpty(validator, null);
			this.ScrId = scrId;
			this.VesId = vesId;
		}


		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VescertifEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembersDeserialization
			_validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// These two keys must match the names written in GetObjectData. A null stored
				// there comes back as null, and the collection is then rebuilt empty the next time
				// VesselCertLogs is read.
				_vesselCertLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertLogEntity>)info.GetValue("_vesselCertLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertLogEntity>));
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					// The handler hookup is not serialized, so it is attached again here. Without
					// it, this entity would not be told when a restored vessel is saved.
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This runs only when the related data was written by the slow path. With Fast
				// optimization the related members are rebuilt through the member-collection queue
				// methods instead.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Performs a desync setup of a given FK field change. Doesn't evaluate/react to PK change logic as this is not allowed</summary>
		/// <param name="fieldIndex">Field index of the field for which the value has been changed.</param>

		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VescertifFieldIndex)fieldIndex)
			{
				// Changing VesId directly breaks the link to the loaded vessel. The link is
				// dropped without resetting the FK fields, so the value just written is not wiped.
				case VescertifFieldIndex.VesId:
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
				case "Vessel":
					// This goes through the Vessel setter, so prefetched vessels get the same sync
					// handling as vessels assigned in code.
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselCertLogs":
					// Prefetch adds each fetched log one at a time. Reading VesselCertLogs creates
					// the collection on first use, so this never works on a null member.
					this.VesselCertLogs.Add((VesselCertLogEntity)entity);
					break;
				default:
					// Names not known here are passed on to the hook rather than ignored, so
					// partial-class code can handle extra relations.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a relation set for the field specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>The related RelationCollection for the field name specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets a relation set for the field specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>The related RelationCollection for the field name specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection rather than an error. The prefetch
			// path properties index [0], so they depend on the names "Vessel" and "VesselCertLogs"
			// matching exactly.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselCertLogs":
					// The log relation joins on both ScrId and VesId, the same pair used as key
					// values by the constructors and by GetRelationInfoVesselCertLogs.
					toReturn.Add(Relations.VesselCertLogEntityUsingScrIdVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// With no one-way relations of its own, this defers to the base class for every property
		/// name.
		/// </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					// no contained fields
					break;
			}
			return base.CheckOneWayRelations(propertyName);			
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field to set the relation for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselCertLogs":
					this.VesselCertLogs.Add((VesselCertLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field to set the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselCertLogs":
					base.PerformRelatedEntityRemoval(this.VesselCertLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets the dependent related entities, which depend on the referenced PK value of this entity, so those entities will be saved first. </summary>
		/// <returns>List with entities to save first.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entity takes its key from this one, so nothing has to be saved before it
			// on that account.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets the dependent related entities, which depend on that the PK value(s) of this entity, so those entities will be saved after.</summary>
		/// <returns>List with entities to save first.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The vessel is handed to the framework only when one is loaded. A null vessel means
			// there is no related save to order.
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}
		/// <summary>Gets all related data objects, stored in member variables of this entity. </summary>
		/// <returns>List with IEntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(VesselCertLogs);
			return toReturn;
		}

		/// <summary>Serializes the related data of this entity, unless it is marked for deletion.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty log collection, or any entity marked for deletion, is written as null.
				// This keeps the stream small and stops related data of a doomed entity from
				// travelling with it. The reading side must therefore accept null for both keys.
				info.AddValue("_vesselCertLogs", ((_vesselCertLogs!=null) && (_vesselCertLogs.Count>0) && !this.MarkedForDeletion) ? _vesselCertLogs : null);
				// The vessel reference is dropped for deleted entities for the same reason, so the
				// constructor only attaches AfterSave when a vessel was kept.
				info.AddValue("_vessel", (!this.MarkedForDeletion) ? _vessel : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity with other entity classes.</summary>
		/// <returns>List with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VescertifRelations().GetAllRelations();
		}

		/// <summary>Creates a RelationPredicateBucket to fetch the related entities of type 'VesselCertLog' of this entity.</summary>
		/// <returns>The filled bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCertLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Both predicates are ANDed. A log row must match this entity's ScrId and VesId to be
			// fetched, and a null in either gives a null comparison value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCertLogFields.ScrId, null, ComparisonOperator.Equal, this.ScrId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCertLogFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a RelationPredicateBucket to fetch the related entity of type 'Vessel' of this entity.</summary>
		/// <returns>The filled bucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The factory for this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VescertifEntityFactory));
		}
		
		/// <summary>Adds the member entity collections with and and/or without prefetch to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. The base
			// class goes first and this log collection comes after it. Adding another collection
			// means adding it in the same position in all three methods.
			collectionsQueue.Enqueue(_vesselCertLogs);
		}

		/// <summary>Gets from the collection queue the member entity collections.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast assumes the queue slot holds this collection type or null, as
			// CreateMemberEntityCollectionsQueue puts there.
			_vesselCertLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertLogEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if there is at least one member collection which is populated.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result=false;
			// A collection that exists but is empty still counts as populated here. Only a null
			// member is treated as absent.
			result |= _vesselCertLogs != null;
			return result || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One bool is taken from requiredQueue for each collection. False puts a null in the
			// slot, so the positions stay aligned with the values taken from the queue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselCertLogEntityFactory))) : null);
		}

		/// <summary>Gets all related entities, stored in member variables of this entity and any of it's subtype entities. </summary>
		/// <returns>Dictionary with per member variable name the related entity collections</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselCertLogs", _vesselCertLogs);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrCertificate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrCodeN", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrDocumentName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrExpires", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrExpiryDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrFileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrFileUploadedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrFileUploadedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrIssueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrIssuedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrLiferaftNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrOther", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrOtherN", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrSection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrSectionN", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrSubSection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrSubSectionN", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrValidity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScrWindow", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// This unhooks OnVesselPropertyChanged and detaches from the vessel's "Vescertifs"
			// side. Only VesId is listed as the FK field to reset, so any other key field keeps
			// its value.
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVescertifRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "Vescertifs", resetFKFields, new int[] { (int)VescertifFieldIndex.VesId } );		
			// The field is cleared even when it was already null, so a later SetupSyncVessel
			// always starts from no vessel.
			_vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Setting the same vessel again returns early. Otherwise the following desync would
			// unhook the handler and clear VesId before the same vessel is hooked back.
			if(_vessel==relatedEntity)
			{
				return;
			}
			// The old vessel is always released, with the FK reset and the vessel told, before the
			// new one is stored. This keeps the vessel's Vescertifs collection from holding this
			// entity twice.
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVescertifRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			
		}
		
		
		/// <summary>Handles property change notifications of related entities. Doesn't handle IsDirty, OnPropertyChanged is invoked by the base class.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No vessel property change affects this entity, so every notice is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}		
		}
	
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this entity.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as they are. Only a null argument makes the entity build
			// its own fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Member setup and dependency injection run after Fields and Validator are set, so
			// injected code can already read both.
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations



		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VescertifRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VescertifRelations(); } }


		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;} }


		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesselCertLogs' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCertLogs { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselCertLogEntityFactory))), (IEntityRelation)GetRelationsForField("VesselCertLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertifEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCertLogEntity, 0, null, null, null, null, "VesselCertLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertifEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return VescertifEntity.CustomProperties;}}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return VescertifEntity.FieldsCustomProperties;}}


		/// <summary> Represents the field which contains the property Vescertif.CrtId.</summary>
		public virtual System.String CrtId
		{
			get { return (System.String)GetValue((int)VescertifFieldIndex.CrtId, true); }
			set { SetValue((int)VescertifFieldIndex.CrtId, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.Rowguid.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VescertifFieldIndex.Rowguid, true); }
			set { SetValue((int)VescertifFieldIndex.Rowguid, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrCertificate.</summary>
		public virtual System.String ScrCertificate
		{
			get { return (System.String)GetValue((int)VescertifFieldIndex.ScrCertificate, true); }
			set { SetValue((int)VescertifFieldIndex.ScrCertificate, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrCode.</summary>
		public virtual System.String ScrCode
		{
			get { return (System.String)GetValue((int)VescertifFieldIndex.ScrCode, true); }
			set { SetValue((int)VescertifFieldIndex.ScrCode, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrCodeN.</summary>
		public virtual System.String ScrCodeN
		{
			get { return (System.String)GetValue((int)VescertifFieldIndex.ScrCodeN, true); }
			set { SetValue((int)VescertifFieldIndex.ScrCodeN, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrDeleted.</summary>
		public virtual System.Nullable<System.Boolean> ScrDeleted
		{
			get { return (Nullable<Boolean>)GetValue((int)VescertifFieldIndex.ScrDeleted, false); }
			set { SetValue((int)VescertifFieldIndex.ScrDeleted, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrDocumentName.</summary>
		public virtual System.String ScrDocumentName
		{
			get { return (System.String)GetValue((int)VescertifFieldIndex.ScrDocumentName, true); }
			set { SetValue((int)VescertifFieldIndex.ScrDocumentName, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrExpires.</summary>
		public virtual System.Nullable<System.DateTime> ScrExpires
		{
			get { return (Nullable<DateTime>)GetValue((int)VescertifFieldIndex.ScrExpires, false); }
			set { SetValue((int)VescertifFieldIndex.ScrExpires, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrExpiryDate.</summary>
		public virtual System.Nullable<System.DateTime> ScrExpiryDate
		{
			get { return (Nullable<DateTime>)GetValue((int)VescertifFieldIndex.ScrExpiryDate, false); }
			set { SetValue((int)VescertifFieldIndex.ScrExpiryDate, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrFileName.</summary>
		public virtual System.String ScrFileName
		{
			get { return (System.String)GetValue((int)VescertifFieldIndex.ScrFileName, true); }
			set { SetValue((int)VescertifFieldIndex.ScrFileName, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrFileUploadedBy.</summary>
		public virtual System.String ScrFileUploadedBy
		{
			get { return (System.String)GetValue((int)VescertifFieldIndex.ScrFileUploadedBy, true); }
			set { SetValue((int)VescertifFieldIndex.ScrFileUploadedBy, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrFileUploadedOn.</summary>
		public virtual System.Nullable<System.DateTime> ScrFileUploadedOn
		{
			get { return (Nullable<DateTime>)GetValue((int)VescertifFieldIndex.ScrFileUploadedOn, false); }
			set { SetValue((int)VescertifFieldIndex.ScrFileUploadedOn, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrId.</summary>
		public virtual System.String ScrId
		{
			get { return (System.String)GetValue((int)VescertifFieldIndex.ScrId, true); }
			set { SetValue((int)VescertifFieldIndex.ScrId, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrIssueDate.</summary>
		public virtual System.Nullable<System.DateTime> ScrIssueDate
		{
			get { return (Nullable<DateTime>)GetValue((int)VescertifFieldIndex.ScrIssueDate, false); }
			set { SetValue((int)VescertifFieldIndex.ScrIssueDate, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrIssuedBy.</summary>
		public virtual System.String ScrIssuedBy
		{
			get { return (System.String)GetValue((int)VescertifFieldIndex.ScrIssuedBy, true); }
			set { SetValue((int)VescertifFieldIndex.ScrIssuedBy, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrLiferaftNo.</summary>
		public virtual System.String ScrLiferaftNo
		{
			get { return (System.String)GetValue((int)VescertifFieldIndex.ScrLiferaftNo, true); }
			set { SetValue((int)VescertifFieldIndex.ScrLiferaftNo, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrOther.</summary>
		public virtual System.String ScrOther
		{
			get { return (System.String)GetValue((int)VescertifFieldIndex.ScrOther, true); }
			set { SetValue((int)VescertifFieldIndex.ScrOther, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrOtherN.</summary>
		public virtual System.String ScrOtherN
		{
			get { return (System.String)GetValue((int)VescertifFieldIndex.ScrOtherN, true); }
			set { SetValue((int)VescertifFieldIndex.ScrOtherN, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrSection.</summary>
		public virtual System.String ScrSection
		{
			get { return (System.String)GetValue((int)VescertifFieldIndex.ScrSection, true); }
			set { SetValue((int)VescertifFieldIndex.ScrSection, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrSectionN.</summary>
		public virtual System.String ScrSectionN
		{
			get { return (System.String)GetValue((int)VescertifFieldIndex.ScrSectionN, true); }
			set { SetValue((int)VescertifFieldIndex.ScrSectionN, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrSubSection.</summary>
		public virtual System.String ScrSubSection
		{
			get { return (System.String)GetValue((int)VescertifFieldIndex.ScrSubSection, true); }
			set { SetValue((int)VescertifFieldIndex.ScrSubSection, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrSubSectionN.</summary>
		public virtual System.String ScrSubSectionN
		{
			get { return (System.String)GetValue((int)VescertifFieldIndex.ScrSubSectionN, true); }
			set { SetValue((int)VescertifFieldIndex.ScrSubSectionN, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrUpdatedBy.</summary>
		public virtual System.String ScrUpdatedBy
		{
			get { return (System.String)GetValue((int)VescertifFieldIndex.ScrUpdatedBy, true); }
			set { SetValue((int)VescertifFieldIndex.ScrUpdatedBy, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrUpdatedOn.</summary>
		public virtual System.Nullable<System.DateTime> ScrUpdatedOn
		{
			get { return (Nullable<DateTime>)GetValue((int)VescertifFieldIndex.ScrUpdatedOn, false); }
			set { SetValue((int)VescertifFieldIndex.ScrUpdatedOn, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrValidity.</summary>
		public virtual System.Nullable<System.Int32> ScrValidity
		{
			get { return (Nullable<Int32>)GetValue((int)VescertifFieldIndex.ScrValidity, false); }
			set { SetValue((int)VescertifFieldIndex.ScrValidity, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.ScrWindow.</summary>
		public virtual System.Nullable<System.Int32> ScrWindow
		{
			get { return (Nullable<Int32>)GetValue((int)VescertifFieldIndex.ScrWindow, false); }
			set { SetValue((int)VescertifFieldIndex.ScrWindow, value); }
		}

	

		/// <summary> Represents the field which contains the property Vescertif.VesId.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VescertifFieldIndex.VesId, true); }
			set { SetValue((int)VescertifFieldIndex.VesId, value); }
		}


		/// <summary> Represents the collection of related entities of type VesselCertLogEntity via a relation with the name 'VesselCertLogs'. </summary>
		[TypeContainedAttribute(typeof(VesselCertLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCertLogEntity> VesselCertLogs
		{
			get
			{
				// The collection is created lazily under the "Vescertif" name on first read, so
				// this getter never returns null.
				return GetOrCreateEntityCollection<VesselCertLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselCertLogEntityFactory>("Vescertif", true, false, ref _vesselCertLogs);
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'Vescertif.Vessel - Vessel.Vescertifs (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				// During deserialization the sync is set up directly. This avoids the navigator
				// logic, which would signal the other side and touch FK fields while the object
				// graph is still half built.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					// Outside deserialization the framework's navigator keeps both ends, this
					// property and the vessel's Vescertifs, in step.
					SetSingleRelatedEntityNavigator(value, "Vescertifs", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Returns the hierarchy type in which this entity is used</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this object is a subtype of another one in a hierarchy, false otherwise</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Returns the value of the entity type for usage in the framework, for field initialization.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VescertifEntity; }
		}

		/// <summary>Event handler which is executed when the object is fully reset.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#endregion
		

		#region Custom Entity code

		/// <summary>
		/// Event that indicates that the validation state of the entity has changed
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets whether this entity is valid, or not. 
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on an actual change, so validating an entity twice
				// with the same outcome raises no second event.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs all the stored Func&lt;string&gt; delegates and validates the state of the entity. 
		/// Any property that causes the rule to fail will have the error message for that property updated. 
		/// Used for client based validation. 
		/// </summary>
		public bool ValidateThis()
		{
			// Rules run in dictionary order. A rule returning null or empty means that field
			// passed, and a passing rule does not clear an error set earlier.
			foreach (var item in _validationRules)
			{
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// There is an error.. invoke the OnPropertyChanged on this item to force the 
					// custom error changing message to get rendered.
					this.SetEntityFieldError(item.Key, result, false);
					// The property change notice makes bound views fetch the new error text for
					// that field.
					OnPropertyChanged(item.Key);
				}
			}

			// Return now if the entity is valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0 ? true : false;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields if applicable
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Audit fields are found by name suffix, so any field ending in CreatedBy,
				// CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that means ScrUpdatedBy and
				// ScrUpdatedOn. The Created pair is touched only for new entities.
				if (IsNew && fieldName.EndsWith("CreatedBy"))
				{
					// A null user id leaves the existing value in place instead of overwriting it
					// with null.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (IsNew && fieldName.EndsWith("CreatedOn"))
				{
					// Local server time is used, not UTC, so stored times follow the host's time
					// zone.
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When this is set to true, this entity will not have its auditory info set.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// LLBLGenPro hook that is called when the Save method is called.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Set the audit fields.
			if (!ByPassAutoAuditing)
			{
				// Stamping happens before validation, so rules see the audit values that will be
				// saved. Setting ByPassAutoAuditing keeps whatever values the caller set.
				SetAuditFields();
			}

			// Check if the IsValid flag is set to false
			if (!ValidateThis())
			{
				// The messages of all field errors are joined, each on its own line, into one
				// exception. Throwing here stops the save before any key is generated.
				var validationMessage = new System.Text.StringBuilder();
				// Add all the error messages generated
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						validationMessage.Append(System.Environment.NewLine);
						validationMessage.Append(item.Value);
					}
				}

				// Throw an ORM exception with the newly created message.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + validationMessage.ToString(), this);
			}

			// Key generation applies only to new entities whose key is a single string field that
			// is still null. Any key with more than one field, or one the caller has already set,
			// is left untouched.
			if (IsNew == true)
			{
				// check the primarykeyfields
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier format. If it says no, the key stays null and the save
							// goes ahead with it.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = generatedKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets an error for a specified row when returning info back to the client. 
		/// </summary>
		/// <param name="fieldname">The LLBL field name. e.g. company.CompanyName</param>
		/// <param name="result">The custom message you want returned back to the client. e.g. "ourEntity" is invalid because of {XYZ}</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records the message against the named field and raises a change notice, as
			// ValidateThis does. It also counts toward IsValidEntity on the next validation.
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		/// <summary>
		/// These strings must match the names used in the relation and prefetch switches above.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string Vessel = "Vessel";
			public static readonly string VesselCertLogs = "VesselCertLogs";
		}
	}
}
