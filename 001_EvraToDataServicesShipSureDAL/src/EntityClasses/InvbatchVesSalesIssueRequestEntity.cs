using System;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'InvbatchVesSalesIssueRequest'.<br/><br/></summary>
	[global::System.Serializable]
	public class InvbatchVesSalesIssueRequestEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueDetailEntity> _invbatchVesSalesIssueDetails;
		private AcccompanyEntity _acccompany;
		private InvoiceBatchStatusMasterEntity _invoiceBatchStatusMaster;

		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// The custom property tables are filled once per type, before any instance or static
		/// member is used.
		/// </summary>
		static InvbatchVesSalesIssueRequestEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <inheritdoc/>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return InvbatchVesSalesIssueRequestEntity.CustomProperties; } }
		/// <inheritdoc/>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return InvbatchVesSalesIssueRequestEntity.FieldsCustomProperties; } }

		/// <summary>Statics for the names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string Acccompany = "Acccompany";
			public static readonly string InvoiceBatchStatusMaster = "InvoiceBatchStatusMaster";
			public static readonly string InvbatchVesSalesIssueDetails = "InvbatchVesSalesIssueDetails";
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties; } }

		/// <summary>
		/// Rules are keyed by field name. That key is also the field that receives the error and
		/// the property-change notification.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		#region Class Constructors

		/// <summary>Initializes a new instance of the <see cref="InvbatchVesSalesIssueRequestEntity"/> class.</summary>
		public InvbatchVesSalesIssueRequestEntity():base("InvbatchVesSalesIssueRequestEntity")
		{
			this.InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="InvbatchVesSalesIssueRequestEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvbatchVesSalesIssueRequestEntity(IEntityFields2 fields):base("InvbatchVesSalesIssueRequestEntity")
		{
			this.InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="InvbatchVesSalesIssueRequestEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this InvbatchVesSalesIssueRequestEntity</param>
		public InvbatchVesSalesIssueRequestEntity(IValidator validator):base("InvbatchVesSalesIssueRequestEntity")
		{
			this.InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="InvbatchVesSalesIssueRequestEntity"/> class.</summary>
		/// <param name="bsrId">PK value for InvbatchVesSalesIssueRequest which data should be fetched into this InvbatchVesSalesIssueRequest object</param>
		public InvbatchVesSalesIssueRequestEntity(System.String bsrId):base("InvbatchVesSalesIssueRequestEntity")
		{
			this.InitClassEmpty(null, null);
			// Only the key is set. No data is fetched here, and the entity stays new until it is
			// loaded by an adapter.
			this.BsrId = bsrId;
		}

		/// <summary>Initializes a new instance of the <see cref="InvbatchVesSalesIssueRequestEntity"/> class.</summary>
		/// <param name="bsrId">PK value for InvbatchVesSalesIssueRequest which data should be fetched into this InvbatchVesSalesIssueRequest object</param>
		/// <param name="validator">The custom validator object for this InvbatchVesSalesIssueRequestEntity</param>
		public InvbatchVesSalesIssueRequestEntity(System.String bsrId, IValidator validator):base("InvbatchVesSalesIssueRequestEntity")
		{
			this.InitClassEmpty(validator, null);
			this.BsrId = bsrId;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected InvbatchVesSalesIssueRequestEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The rules dictionary is created again here because deserialization does not run
			// field initializers. Without this, ValidateThis would throw on a deserialized
			// instance.
			_validationRules = new Dictionary<string, Func<string>>();

			// In Fast mode the related entities are restored by the base class, not from named
			// values. The names read here must match the names written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._invbatchVesSalesIssueDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueDetailEntity>)info.GetValue("_invbatchVesSalesIssueDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueDetailEntity>));
				this._acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				if(this._acccompany!=null)
		 		{
					// The handler is re-attached because event subscriptions are not serialized.
					// This keeps the foreign key in step once the related row is saved and gets
					// its key.
					this._acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._invoiceBatchStatusMaster = (InvoiceBatchStatusMasterEntity)info.GetValue("_invoiceBatchStatusMaster", typeof(InvoiceBatchStatusMasterEntity));
				if(this._invoiceBatchStatusMaster!=null)
		 		{
					this._invoiceBatchStatusMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// Fixup must run after all related members are restored, so that it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Performs the desync setup when a FK field has been modified which overlaps with a field used in a (sibling) PK or FK relation.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			InvbatchVesSalesIssueRequestFieldIndex desyncedIndex=(InvbatchVesSalesIssueRequestFieldIndex)fieldIndex;
			switch(desyncedIndex)
			{
				// Changing BsmId or CoyId directly breaks the link to the loaded related entity.
				// The related entity is told about the change, but the foreign key fields are
				// kept, since the new value was just set.
				case InvbatchVesSalesIssueRequestFieldIndex.BsmId:
					DesetupSyncInvoiceBatchStatusMaster(true, false);
					break;
				case InvbatchVesSalesIssueRequestFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				case "InvoiceBatchStatusMaster":
					this.InvoiceBatchStatusMaster = (InvoiceBatchStatusMasterEntity)entity;
					break;
				case "InvbatchVesSalesIssueDetails":
					this.InvbatchVesSalesIssueDetails.Add((InvbatchVesSalesIssueDetailEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the RelationCollection mapped onto the field with the name specified.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// An unknown field name gives an empty collection, not an error.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					relations.Add(Relations.AcccompanyEntityUsingCoyId);
					break;
				case "InvoiceBatchStatusMaster":
					relations.Add(Relations.InvoiceBatchStatusMasterEntityUsingBsmId);
					break;
				case "InvbatchVesSalesIssueDetails":
					relations.Add(Relations.InvbatchVesSalesIssueDetailEntityUsingBsrId);
					break;
				default:
					break;
			}
			return relations;
		}
				
		/// <summary>Returns true if the passed in propertyName is defined as a OneWay relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if a OnWay relation with the name passed in exists</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int amountFound = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are defined for this type, so the base class alone decides.
			return (amountFound > 0) || base.CheckOneWayRelations(propertyName);
		}
		/// <summary> Sets the related entity to the property mapped onto the relation and fieldname specified</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "InvoiceBatchStatusMaster":
					SetupSyncInvoiceBatchStatusMaster(relatedEntity);
					break;
				case "InvbatchVesSalesIssueDetails":
					this.InvbatchVesSalesIssueDetails.Add((InvbatchVesSalesIssueDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity from the property mapped onto the relation and fieldname specified</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Acccompany":
					// Unlinking from the other side resets CoyId but does not signal back, which
					// avoids a loop between the two entities.
					DesetupSyncAcccompany(false, true);
					break;
				case "InvoiceBatchStatusMaster":
					DesetupSyncInvoiceBatchStatusMaster(false, true);
					break;
				case "InvbatchVesSalesIssueDetails":
					// The base removal handles the detail's back-reference according to
					// signalRelatedEntityManyToOne.
					base.PerformRelatedEntityRemoval(this.InvbatchVesSalesIssueDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this Entity instance references, which aren't currently in memory. To load all the instances call 
		/// GetDependentRelatedEntities() and call FetchEntity on all instances returned.</summary>
		/// <returns>a List with all Entity instances this entity has a reference to.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities instances which reference this entity instance and aren't currently in memory. To load all the instances call 
		/// GetDependingRelatedEntities() and call FetchEntity on all instances returned.</summary>
		/// <returns>a List with all Entity instances referencing this entity instance</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only the company and status master are returned, because they are the rows this
			// request points to. The detail collection is reported separately by
			// GetMemberEntityCollections.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			if(_invoiceBatchStatusMaster!=null)
			{
				toReturn.Add(_invoiceBatchStatusMaster);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections, referenced by this entity.</summary>
		/// <returns>A list of all EntityCollections which are referenced by this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(InvbatchVesSalesIssueDetails);
			return toReturn;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection or an entity marked for deletion writes null. This keeps the
				// payload small and avoids carrying related data for a row about to be removed.
				info.AddValue("_invbatchVesSalesIssueDetails", ((this._invbatchVesSalesIssueDetails!=null) && (this._invbatchVesSalesIssueDetails.Count>0) && !this.MarkedForDeletion)?this._invbatchVesSalesIssueDetails:null);
				info.AddValue("_acccompany", !this.MarkedForDeletion?(this._acccompany):null);
				info.AddValue("_invoiceBatchStatusMaster", !this.MarkedForDeletion?(this._invoiceBatchStatusMaster):null);
			}
		
			// The base data is written after the related members, in the same Fast-mode condition
			// the deserializing constructor checks.
			base.GetObjectData(info, context);
		}
		#endregion
			
				
		/// <summary>Returns a list of all EntityRelation objects the this Entity has with other Entities.</summary>
		/// <returns>a list of all EntityRelations the this Entity instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvbatchVesSalesIssueRequestRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'InvbatchVesSalesIssueDetail' 
		/// which are related to this entity via a relation of type '1:n'.</summary>
		/// <returns>IRelationPredicateBucket filled with the predicate to fetch the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvbatchVesSalesIssueDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches details on this entity's BsrId. For a new row whose key is not yet
			// generated, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.InvbatchVesSalesIssueDetailFields.BsrId, null, ComparisonOperator.Equal, this.BsrId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'Acccompany', using a relation of type 'n:1'</summary>
		/// <returns>IRelationPredicateBucket filled with the predicate to fetch the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'InvoiceBatchStatusMaster', using a relation of type 'n:1'</summary>
		/// <returns>IRelationPredicateBucket filled with the predicate to fetch the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceBatchStatusMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.InvoiceBatchStatusMasterFields.BsmId, null, ComparisonOperator.Equal, this.BsmId));
			return bucket;
		}

		/// <summary>Returns a new IEntityFactory instance for the entity of type InvbatchVesSalesIssueRequestEntity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvbatchVesSalesIssueRequestEntityFactory));
		}
		#region Custom Entity code

		/// <summary>Sets the Entity Collections referenced by this entity to an internal queue if they are populated. This is done so that the object instances
		/// are kept until the application requests the instances again via the public property.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. The base
			// class goes first in each of them.
			collectionsQueue.Enqueue(this._invbatchVesSalesIssueDetails);
		}
		
		/// <summary>Retrieves the Entity Collections referenced by this entity from an internal queue if they were stored into the queue. This is done so that the object instances
		/// are kept until the application requests the instances again via the public property.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._invbatchVesSalesIssueDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueDetailEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Returns true if one of the collections Entity Collections referenced by this entity keeps populated list of entities, 
		/// false if all Entity Collections referenced are empty.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// This is true as soon as the collection object exists, even when it is empty.
			toReturn |= this._invbatchVesSalesIssueDetails != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the Entity Collections referenced by this entity which are to be fetched using the requiredQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">A queue of collection required flags.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection, in the same order the collections are enqueued.
			// A false flag puts null in the queue for that slot.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvbatchVesSalesIssueDetailEntityFactory))) : null);
		}

		/// <summary>Returns a Dictionary which represents the current state of this entity. The base class method first extracts the current state of itself, and then
		/// adds all related entities referenced by this entity. As this entity references other entities using FK's it will then also add the related entities of those entities recursively.
		/// (entities merge by overwriting the currently available entities, field data by overwriting fields values with the values passed in)
		/// </summary>
		/// <returns>A Dictionary with field data, related entities and combinations of those two.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", (object)this._acccompany);
			toReturn.Add("InvoiceBatchStatusMaster", (object)this._invoiceBatchStatusMaster);
			toReturn.Add("InvbatchVesSalesIssueDetails", (object)this._invbatchVesSalesIssueDetails);
			return toReturn;
		}
		#endregion
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an entry, even when it is empty, so lookups by field name
			// find a dictionary instead of a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsrDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BsrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field list names CoyId as the foreign key field that is reset when resetFKFields
			// is true.
			this.PerformDesetupSyncRelatedEntity(_acccompany, new System.ComponentModel.PropertyChangedEventHandler(OnAcccompanyPropertyChanged), "Acccompany", StaticInvbatchVesSalesIssueRequestRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "InvbatchVesSalesIssueRequests", resetFKFields, new int[] { (int)InvbatchVesSalesIssueRequestFieldIndex.CoyId });
			_acccompany = null;
		}

		/// <summary>Setup the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Re-assigning the same company instance does nothing. A different one first detaches
			// the old one, resetting CoyId, and then attaches the new one.
			if(_acccompany!=relatedEntity)
			{
				DesetupSyncAcccompany(true, true);
				_acccompany = (AcccompanyEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_acccompany, new System.ComponentModel.PropertyChangedEventHandler(OnAcccompanyPropertyChanged), "Acccompany", StaticInvbatchVesSalesIssueRequestRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnAcccompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _invoiceBatchStatusMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceBatchStatusMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field list names BsmId as the foreign key field that is reset when resetFKFields
			// is true.
			this.PerformDesetupSyncRelatedEntity(_invoiceBatchStatusMaster, new System.ComponentModel.PropertyChangedEventHandler(OnInvoiceBatchStatusMasterPropertyChanged), "InvoiceBatchStatusMaster", StaticInvbatchVesSalesIssueRequestRelations.InvoiceBatchStatusMasterEntityUsingBsmIdStatic, true, signalRelatedEntity, "InvbatchVesSalesIssueRequests", resetFKFields, new int[] { (int)InvbatchVesSalesIssueRequestFieldIndex.BsmId });
			_invoiceBatchStatusMaster = null;
		}

		/// <summary>Setup the sync logic for member _invoiceBatchStatusMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceBatchStatusMaster(IEntityCore relatedEntity)
		{
			// Works the same as for the company, with BsmId as the foreign key.
			if(_invoiceBatchStatusMaster!=relatedEntity)
			{
				DesetupSyncInvoiceBatchStatusMaster(true, true);
				_invoiceBatchStatusMaster = (InvoiceBatchStatusMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_invoiceBatchStatusMaster, new System.ComponentModel.PropertyChangedEventHandler(OnInvoiceBatchStatusMasterPropertyChanged), "InvoiceBatchStatusMaster", StaticInvbatchVesSalesIssueRequestRelations.InvoiceBatchStatusMasterEntityUsingBsmIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnInvoiceBatchStatusMasterPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvbatchVesSalesIssueRequestEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in, they are used as given. Otherwise a fresh set is created,
			// so the entity starts empty and new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitialized();
		}


		/// <summary>Returns an instance of the Relations class which has all references to all relationobjects this entity can have.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvbatchVesSalesIssueRequestRelations Relations { get { return new InvbatchVesSalesIssueRequestRelations(); } }

		/// <summary>Returns a new IPrefetchPathElement2 instance which is setup to prefetch all related entities from this entity. Use this path object when you want to eager fetch
		/// all related entities.</summary>
		
		public static IPrefetchPathElement2 PrefetchPathInvbatchVesSalesIssueDetails
		{
			get {
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvbatchVesSalesIssueDetailEntityFactory)));
				// The relation comes from GetRelationsForField, so the name here must stay one
				// that the method handles. An unknown name gives an empty collection, and indexing
				// [0] would then throw.
				IPrefetchPathElement2 toReturn = new PrefetchPathElement2(collection, (IEntityRelation)GetRelationsForField("InvbatchVesSalesIssueDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvbatchVesSalesIssueRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvbatchVesSalesIssueDetailEntity, 0, null, null, null, null, "InvbatchVesSalesIssueDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return toReturn;
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 instance which is setup to prefetch all related entities from this entity. Use this path object when you want to eager fetch
		/// all related entities.</summary>
		
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			get {
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory)));
				IPrefetchPathElement2 toReturn = new PrefetchPathElement2(collection, (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvbatchVesSalesIssueRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 instance which is setup to prefetch all related entities from this entity. Use this path object when you want to eager fetch
		/// all related entities.</summary>
		
		public static IPrefetchPathElement2 PrefetchPathInvoiceBatchStatusMaster
		{
			get {
				IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceBatchStatusMasterEntityFactory)));
				IPrefetchPathElement2 toReturn = new PrefetchPathElement2(collection, (IEntityRelation)GetRelationsForField("InvoiceBatchStatusMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvbatchVesSalesIssueRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceBatchStatusMasterEntity, 0, null, null, null, null, "InvoiceBatchStatusMaster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return toReturn;
			}
		}

		/// <summary>The BsmId property of the Entity InvbatchVesSalesIssueRequest<br/><br/></summary>
		public virtual string BsmId
		{
			get { return (System.String)GetValue((int)InvbatchVesSalesIssueRequestFieldIndex.BsmId, true); }
			set	{ SetValue((int)InvbatchVesSalesIssueRequestFieldIndex.BsmId, value); }
		}
		/// <summary>The BsrCreatedBy property of the Entity InvbatchVesSalesIssueRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVBATCH_VES_SALES_ISSUE_REQUEST"."BSR_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String BsrCreatedBy
		{
			get { return (System.String)GetValue((int)InvbatchVesSalesIssueRequestFieldIndex.BsrCreatedBy, true); }
			set	{ SetValue((int)InvbatchVesSalesIssueRequestFieldIndex.BsrCreatedBy, value); }
		}
		/// <summary>The BsrCreatedOn property of the Entity InvbatchVesSalesIssueRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVBATCH_VES_SALES_ISSUE_REQUEST"."BSR_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 7, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime BsrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)InvbatchVesSalesIssueRequestFieldIndex.BsrCreatedOn, true); }
			set	{ SetValue((int)InvbatchVesSalesIssueRequestFieldIndex.BsrCreatedOn, value); }
		}
		/// <summary>The BsrDescription property of the Entity InvbatchVesSalesIssueRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVBATCH_VES_SALES_ISSUE_REQUEST"."BSR_DESCRIPTION".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BsrDescription
		{
			get { return (System.String)GetValue((int)InvbatchVesSalesIssueRequestFieldIndex.BsrDescription, true); }
			set	{ SetValue((int)InvbatchVesSalesIssueRequestFieldIndex.BsrDescription, value); }
		}
		/// <summary>The BsrId property of the Entity InvbatchVesSalesIssueRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVBATCH_VES_SALES_ISSUE_REQUEST"."BSR_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String BsrId
		{
			get { return (System.String)GetValue((int)InvbatchVesSalesIssueRequestFieldIndex.BsrId, true); }
			set	{ SetValue((int)InvbatchVesSalesIssueRequestFieldIndex.BsrId, value); }
		}
		/// <summary>The BsrUpdatedBy property of the Entity InvbatchVesSalesIssueRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVBATCH_VES_SALES_ISSUE_REQUEST"."BSR_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 40.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String BsrUpdatedBy
		{
			get { return (System.String)GetValue((int)InvbatchVesSalesIssueRequestFieldIndex.BsrUpdatedBy, true); }
			set	{ SetValue((int)InvbatchVesSalesIssueRequestFieldIndex.BsrUpdatedBy, value); }
		}
		/// <summary>The BsrUpdatedOn property of the Entity InvbatchVesSalesIssueRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVBATCH_VES_SALES_ISSUE_REQUEST"."BSR_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 7, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime BsrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)InvbatchVesSalesIssueRequestFieldIndex.BsrUpdatedOn, true); }
			set	{ SetValue((int)InvbatchVesSalesIssueRequestFieldIndex.BsrUpdatedOn, value); }
		}
		/// <summary>The CoyId property of the Entity InvbatchVesSalesIssueRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVBATCH_VES_SALES_ISSUE_REQUEST"."COY_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)InvbatchVesSalesIssueRequestFieldIndex.CoyId, true); }
			set	{ SetValue((int)InvbatchVesSalesIssueRequestFieldIndex.CoyId, value); }
		}
		/// <summary>The Rowguid property of the Entity InvbatchVesSalesIssueRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "INVBATCH_VES_SALES_ISSUE_REQUEST"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvbatchVesSalesIssueRequestFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvbatchVesSalesIssueRequestFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'InvbatchVesSalesIssueDetailEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(InvbatchVesSalesIssueDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvbatchVesSalesIssueDetailEntity> InvbatchVesSalesIssueDetails
		{
			// The collection is created on first access, so this getter never returns null.
			// Because of this, calling it marks the collections as populated in
			// HasPopulatedMemberEntityCollections.
			get	{ return GetOrCreateEntityCollection<InvbatchVesSalesIssueDetailEntity, InvbatchVesSalesIssueDetailEntityFactory>("InvbatchVesSalesIssueRequest", true, false, ref _invbatchVesSalesIssueDetails); }
		}


		/// <summary>Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set
			{
				// During deserialization the navigator is linked directly, without the full setter
				// that notifies the other side. The relation is already consistent in the stream.
				if(base.IsDeserializing)
				{
					// no per se action required, can be handled more efficiently.
					SetupSyncAcccompany(value);
				}
				else
				{
					// Outside deserialization, this setter also updates the company's
					// InvbatchVesSalesIssueRequests collection and CoyId.
					SetSingleRelatedEntityNavigator(value, "InvbatchVesSalesIssueRequests", "Acccompany", _acccompany, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'InvoiceBatchStatusMasterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual InvoiceBatchStatusMasterEntity InvoiceBatchStatusMaster
		{
			get { return _invoiceBatchStatusMaster; }
			set
			{
				if(base.IsDeserializing)
				{
					// no per se action required, can be handled more efficiently.
					SetupSyncInvoiceBatchStatusMaster(value);
				}
				else
				{
					// Outside deserialization, this setter also updates the status master's
					// InvbatchVesSalesIssueRequests collection and BsmId.
					SetSingleRelatedEntityNavigator(value, "InvbatchVesSalesIssueRequests", "InvoiceBatchStatusMaster", _invoiceBatchStatusMaster, true);
				}
			}
		}

		/// <summary>Gets the inheritance hierarchy type for this entity. Needed for framework operations</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}


		/// <summary>Gets a value indicating whether this instance is subtype, ie it is a subtype in the hierarchy. Needed for some framework operation(s)</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the LLBLGenProEntityName property. Used by LLBLGenProRuntimeConfiguration when this entity is in an inheritance hierarchy and a field
		/// is requested using GetValue(). </summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvbatchVesSalesIssueRequestEntity;}
		}

		/// <summary>Called when the object has been fully initialized and constructed</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#region Class Property Declarations
		/// <summary>
		/// Used to indicate whether this Entity is Valid
		/// </summary>
		public event EventHandler ValidationChanged;

		bool _isValid;
		/// <summary>
		/// Flag to indicate whether this Entity is Valid
		/// </summary>
		public bool IsValidEntity
		{
		    get { return _isValid; }

		    set
		    {
		        // ValidationChanged fires only when the flag actually flips. Repeated validations
		        // with the same outcome raise no event.
		        if (_isValid != value)
		        {
		           _isValid = value;
		            if (null != ValidationChanged)
		            {
		                ValidationChanged(this, EventArgs.Empty);
		            }
		        }
		    }
		}
		#endregion

		#region Class Methods

		/// <summary>
		/// Validates this instance.
		/// </summary>
		public bool ValidateThis()
		{
		    // Every rule runs, even after one has failed, so all field errors are collected in a
		    // single pass. A rule that returns null or an empty string counts as passing.
		    foreach (var rule in _validationRules)
		    {
		        // run the validation
		        string rulerule = rule.Value();
		        if (!String.IsNullOrEmpty(rulerule))
		        {
		            // the rule reported an error
		            SetEntityFieldError(rule.Key, rulerule, false);
                    OnPropertyChanged(rule.Key); 
                }
		    }
            // The result is based on all errors stored on the entity. An error set earlier through
            // SetRelatedEntityFieldError also makes the entity invalid. When errors are empty or
            // absent, the entity is valid.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0; 
		    return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator. A container must be
			// configured before any save, otherwise resolution throws before anything is written.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix. Any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is overwritten, here BsrCreatedBy, BsrCreatedOn,
			// BsrUpdatedBy and BsrUpdatedOn.
			foreach (var field in this.Fields.GetFieldNames())
			{
			    // Created fields are written only while the row is new. Updated fields are written
			    // on every save, so a new row gets both pairs with the same user and nearly the
			    // same time.
			    if (IsNew)
			    {
				    // The user id is read once for the check and again for the assignment. When
				    // the current user has no id, the BY fields keep their existing values, but
				    // the ON fields are still stamped.
				    if (field.EndsWith("CreatedBy") && userService.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
				    // DateTime.Now is local server time, not UTC. It is read separately for each
				    // field, so CreatedOn and UpdatedOn can differ by a few ticks.
				    if (field.EndsWith("CreatedOn")) this.Fields[field].CurrentValue = DateTime.Now;
			    }
			    if (field.EndsWith("UpdatedBy") && userService.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
			    if (field.EndsWith("UpdatedOn")) this.Fields[field].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }


		protected override void OnBeforeEntitySave()
		{
			// do the default thing
			base.OnBeforeEntitySave();
			
			// check if we should do the auditing
			if(!this.ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit fields are filled, so rules that read the audit
			// columns see the values that are about to be written. Any field error recorded on the
			// entity blocks the save, not only errors raised by the current rules.
			if (!ValidateThis())
			{
			    StringBuilder sb = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);
                    }
                }
			    // Each field error goes on its own line after the fixed message. If no per-field
			    // errors exist, the message ends with just the line break. The exception carries
			    // this entity so callers can find what failed.
			    throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
			
			//set the primary key if it's a string
			if(this.IsNew)
			{
				// The key is generated only for a new row with a single-column string primary key
				// that is still null. A key the caller set, even an empty string, is kept as it
				// is.
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. When it declines, the key stays null and the save goes
							// ahead without one.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								this.PrimaryKeyFields[0].CurrentValue = keyGenerator.GeneratePrimaryKey((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)this);
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Method to allow the setting of a relationship longhand
		/// </summary>
		/// <param name="fieldname">Foreign key</param>
		/// <param name="result">name of the error text to be displayed</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
		    // Stores the error the same way a failed rule does. It will therefore block the next
		    // save through ValidateThis.
		    this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname); 
		} 
		
		#endregion
			

	}
}
