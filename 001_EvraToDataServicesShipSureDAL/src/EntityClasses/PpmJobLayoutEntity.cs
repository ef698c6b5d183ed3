namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalUsings
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'PpmJobLayout'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class PpmJobLayoutEntity : CommonEntityBase
	{
		/// <summary>
		/// Holds defect report work orders whose PjlId points at this layout; created lazily by the
		/// DefectReportWorkOrders getter, so it stays null until first read or deserialization.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity> _defectReportWorkOrders;
		/// <summary>
		/// Holds defect work orders whose PjlId points at this layout; null until the
		/// DefectWorkOrders getter creates it or deserialization restores it.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity> _defectWorkOrders;
		/// <summary>
		/// The related form for FormId; assign it only through Form or SetupSyncForm so the
		/// change-tracking handlers stay attached.
		/// </summary>
		private FormEntity _form;
		/// <summary>
		/// Shared by all instances; filled once by the static constructor and empty for this
		/// entity.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		/// <summary>
		/// Per-field custom properties keyed by field name; every field has an entry, and each
		/// entry is empty.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constants
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>
		/// Backing value for IsValidEntity; starts false, so a new entity counts as invalid until
		/// ValidateThis runs.
		/// </summary>
		bool _isValid;
		/// <summary>
		/// Copies the identifiers in one call and does not validate them; the form name becomes
		/// PjlName. Setting FormId this way can detach a loaded Form whose key differs.
		/// </summary>
		public void UpdatePPMJobLayoutProperties(string formId, string pgrId, string vesId, string formName)
		{
			this.FormId = formId;
			this.PgrId = pgrId;
			this.VesId = vesId;
			this.PjlName = formName;
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
		/// </summary>
		static PpmJobLayoutEntity()
		{
			// Runs once per type, before any instance exists, so the custom property dictionaries
			// are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PpmJobLayoutEntity():base("PpmJobLayoutEntity")
		{
			// A null fields argument makes InitClassEmpty build a fresh field set, so the entity
			// starts out as new.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmJobLayoutEntity(IEntityFields2 fields):base("PpmJobLayoutEntity")
		{
			// Uses the given fields object as it is, with no copy, so the entity shares state with
			// the caller.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PpmJobLayoutEntity</param>
		public PpmJobLayoutEntity(IValidator validator):base("PpmJobLayoutEntity")
		{
			// The validator is stored and left unused until the framework validates the entity.
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="pjlId">PK value for PpmJobLayout which data should be fetched into this PpmJobLayout object</param>
		public PpmJobLayoutEntity(System.String pjlId):base("PpmJobLayoutEntity")
		{
			InitClassEmpty(null, null);
			// Sets the key only; nothing is loaded here, and the entity is still new until an
			// adapter fetches into it.
			this.PjlId = pjlId;
		}

		/// <summary> CTor</summary>
		/// <param name="pjlId">PK value for PpmJobLayout which data should be fetched into this PpmJobLayout object</param>
		/// <param name="validator">The custom validator object for this PpmJobLayoutEntity</param>
		public PpmJobLayoutEntity(System.String pjlId, IValidator validator):base("PpmJobLayoutEntity")
		{
			// Same as the key-only constructor, but with a custom validator attached before the
			// key is set.
			InitClassEmpty(validator, null);
			this.PjlId = pjlId;
		}

		/// <summary>Private CTor for deserialization</summary>
		#pragma warning disable 219, 168, 162
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2229:ImplementSerializationConstructors")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Runtime.Serialization.SerializationInfo.GetValue(System.String,System.Type)")]
	    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected PpmJobLayoutEntity(SerializationInfo info, StreamingContext context) : base(info, context)
#pragma warning restore 219, 168, 162
		{
			// Deserialization skips field initializers, so the rule dictionary has to be rebuilt
			// here or ValidateThis would throw on a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode these members are not written by GetObjectData, so reading them here
			// would fail; the base class restores the graph instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_defectReportWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity>)info.GetValue("_defectReportWorkOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity>));
				_defectWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity>)info.GetValue("_defectWorkOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity>));
				_form = (FormEntity)info.GetValue("_form", typeof(FormEntity));
				// A form serialized as null, for example when the entity was marked for deletion,
				// gets no handler attached.
				if(_form!=null)
				{
					// Re-attaches the save handler, because events are not serialized.
					_form.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs after the members are restored so the field info matches this type again.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs initialization which is after the setup of the fields and the initialization is targeted as a refetch</summary>
		/// <remarks>Not to be used by user code.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Called when an FK field changes by value; it drops the related object that the old
			// key pointed at.
			PpmJobLayoutFieldIndex fieldIndexEnum = (PpmJobLayoutFieldIndex)fieldIndex;
			switch (fieldIndexEnum)
			{
				case PpmJobLayoutFieldIndex.FormId:
					// Detaches the form and signals it, but leaves FormId alone, because FormId
					// itself just changed.
					DesetupSyncForm(true, false);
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
			// The prefetch path logic matches on property names, so these cases must stay in step
			// with the names used in GetRelationsForField and MemberNames.
			switch(propertyName)
			{
				case "Form":
					this.Form = (FormEntity)entity;
					break;
				case "DefectReportWorkOrders":
					this.DefectReportWorkOrders.Add((DefectReportWorkOrderEntity)entity);
					break;
				case "DefectWorkOrders":
					this.DefectWorkOrders.Add((DefectWorkOrderEntity)entity);
					break;
				default:
					// Unknown names go to the partial hook instead of being ignored, so hand-added
					// relations can be handled there.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for setting the RelatedData property for deeper nested graphs using field names.</summary>
		/// <param name="fieldName">Field name for which related entity's relations have to be returned.</param>
		/// <returns>All IEntityRelation objects for the entity related to the fieldname specified, so for the related entity, not for this entity. </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to the static version so instance and type lookups give the same
			// relations.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for setting the RelatedData property for deeper nested graphs using field names.</summary>
		/// <param name="fieldName">Field name for which related entity's relations have to be returned.</param>
		/// <returns>All IEntityRelation objects for the entity related to the fieldname specified, so for the related entity, not for this entity. </returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown name returns an empty collection, not null, so callers that index [0] on
			// it will throw.
			RelationCollection relations = new RelationCollection();
			switch (fieldName)
			{
				case "Form":
					relations.Add(PpmJobLayoutEntity.Relations.FormEntityUsingFormId);
					break;
				case "DefectReportWorkOrders":
					relations.Add(PpmJobLayoutEntity.Relations.DefectReportWorkOrderEntityUsingPjlId);
					break;
				case "DefectWorkOrders":
					relations.Add(PpmJobLayoutEntity.Relations.DefectWorkOrderEntityUsingPjlId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks if for the relation for the property with the name specified a one way relation is present. If the passed in name is null, it will return true if there is a relation for any of the properties of this entity or one of its subtypes.</summary>
		/// <returns>True if there is a OneWay relation setup, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity defines no one-way relations of its own, so only the base class decides.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(propertyName)));
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Form goes through the sync setup so handlers are wired; collection cases just add
			// the entity.
			switch(fieldName)
			{
				case "Form":
					SetupSyncForm(relatedEntity);
					break;
				case "DefectReportWorkOrders":
					this.DefectReportWorkOrders.Add((DefectReportWorkOrderEntity)relatedEntity);
					break;
				case "DefectWorkOrders":
					this.DefectWorkOrders.Add((DefectWorkOrderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property. In case of an m:1 or 1:1 relation it will set the member var to null. In case of a 1:n relation it will remove the entity from the collection and will mark that collection to be refetched.</summary>
		/// <param name="relatedEntity">Entity to create the relation to.</param>
		/// <param name="fieldName">Property name in this entity to set the relation to.</param>
		/// <param name="signalRelatedEntityManyToOne">Set to true if you want to signal the related entity (only in 1:m) that it has to set its m:1 property to null.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Form":
					// Clears the FK fields but does not signal the form back, which avoids a loop
					// when the form started the unset.
					DesetupSyncForm(false, true);
					break;
				case "DefectReportWorkOrders":
					// The base class removes the entity and marks the collection for refetch, as
					// the summary says.
					base.PerformRelatedEntityRemoval(this.DefectReportWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DefectWorkOrders":
					base.PerformRelatedEntityRemoval(this.DefectWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Determines which IEntity instances this IEntity instance depends on, the inverse of GetDependentEntities(). </summary>
		/// <returns>List containing 0 or 1 IEntity instances, which are required to be saved before this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing has to be saved before this entity from its collections; the work orders
			// depend on it, not the other way round.
			List<IEntity2> toReturn = new List<IEntity2>();
		// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities

		// __LLBLGENPRO_USER_CODE_REGION_END			
			return toReturn;
		}

		/// <summary> Determines which IEntity instances this IEntity instance depends on, the inverse of GetDependentEntities(). </summary>
		/// <returns>List containing 0 or 1 IEntity instances, which are required to be saved before this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The form must be saved first, since this entity's FormId needs the form's key. The
			// list is empty when no form is loaded.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_form!=null)
			{
				toReturn.Add(_form);
			}
		// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities

		// __LLBLGENPRO_USER_CODE_REGION_END			
			return toReturn;
		}

		/// <summary> Determines which IEntityCollection instances, which this entity instance has a reference to. This means all members which 
		/// are a collection of entities, so the 1:n and m:n related entities. The returned collections made up only of populated collections, non populated collections are skipped.</summary>
		/// <returns>List containing 0 or more IEntityCollection instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the properties here creates empty collections if none exist, so the list
			// always has two entries.
			toReturn.Add(DefectReportWorkOrders);
			toReturn.Add(DefectWorkOrders);
		// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections

		// __LLBLGENPRO_USER_CODE_REGION_END			
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty or null collections, and everything on an entity marked for deletion, are
				// written as null to keep the stream small.
				info.AddValue("_defectReportWorkOrders", ((_defectReportWorkOrders!=null) && (_defectReportWorkOrders.Count>0) && !this.MarkedForDeletion)?_defectReportWorkOrders:null);
				info.AddValue("_defectWorkOrders", ((_defectWorkOrders!=null) && (_defectWorkOrders.Count>0) && !this.MarkedForDeletion)?_defectWorkOrders:null);
				// A deleted entity drops its form reference so the form is not carried along in
				// the stream.
				info.AddValue("_form", (!this.MarkedForDeletion?_form:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// Builds a fresh relations object on every call, so the returned list can be changed
			// without affecting later calls.
			return new PpmJobLayoutRelations().GetAllRelations();
		}

		/// <summary>Gets the RelationPredicateBucket object to get a related entity collection for this entity and is the container of all related entity collections</summary>
		/// <returns>RelationPredicateBucket ready to use for fetching a related entity collection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current PjlId; a null key makes the predicate compare against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectReportWorkOrderFields.PjlId, null, ComparisonOperator.Equal, this.PjlId));
			return bucket;
		}

		/// <summary>Gets the RelationPredicateBucket object to get a related entity collection for this entity and is the container of all related entity collections</summary>
		/// <returns>RelationPredicateBucket ready to use for fetching a related entity collection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectWorkOrders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectWorkOrderFields.PjlId, null, ComparisonOperator.Equal, this.PjlId));
			return bucket;
		}

		/// <summary>Gets the RelationPredicateBucket object to get a related entity collection for this entity and is the container of all related entity collections</summary>
		/// <returns>RelationPredicateBucket ready to use for fetching a related entity collection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoForm()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter is built from FormId, not from a loaded Form, so it works even when Form
			// is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormFields.FormId, null, ComparisonOperator.Equal, this.FormId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache instead of a new instance per call.
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmJobLayoutEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue for recursive saves</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of the enqueues must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue; changing
			// one without the others would swap the collections.
			collectionsQueue.Enqueue(_defectReportWorkOrders);
			collectionsQueue.Enqueue(_defectWorkOrders);
		}
		/// <summary>Gets the member collections from the queue for recursive fetches. Only removes the collections from the queue which are marked as dirty. When a collection is marked as dirty, it will always mean all related entities have to be refetched.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as AddToMemberEntityCollectionsQueue: report work orders
			// first, then work orders.
			_defectReportWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity>)collectionsQueue.Dequeue();
			_defectWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are populated member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Checks the fields directly instead of the properties, so no collection is created as
			// a side effect.
			toReturn |= (_defectReportWorkOrders != null);
			toReturn |= (_defectWorkOrders != null);
		// __LLBLGENPRO_USER_CODE_REGION_START HasPopulatedMemberEntityCollections
		// __LLBLGENPRO_USER_CODE_REGION_END			
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue with all member entity collections which have to be recursively saved</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is read in the same order as the collections, so a false flag
			// leaves a null slot in that position.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with the related entities. The key of the Dictionary is the field name of the member variable holding the related entity or entity collection.</summary>
		/// <returns>A dictionary with the related entities assigned with the member name as the key.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The keys are property names; a collection that was never created shows up as null.
			toReturn.Add("Form", _form);
			toReturn.Add("DefectReportWorkOrders", _defectReportWorkOrders);
			toReturn.Add("DefectWorkOrders", _defectWorkOrders);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs from the static constructor only; calling it again would replace the shared
			// dictionaries under live instances.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string,string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Adds one empty entry per field name, so a lookup by any field name finds an entry
			// instead of missing.
			_fieldsCustomProperties.Add("FormId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlColNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlFixedColNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlReportPath", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlRowNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjlUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _form</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncForm(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the change handler and, if resetFKFields is true, clears FormId. The reverse
			// property name must match the one FormEntity uses.
			base.PerformDesetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", StaticPpmJobLayoutRelations.FormEntityUsingFormIdStatic, true, signalRelatedEntity, "PpmJobLayouts", resetFKFields, new int[] { (int)PpmJobLayoutFieldIndex.FormId } );
			// Cleared after the base call, because that call still needs the old instance to
			// unhook it.
			_form = null;
		}

		/// <summary>setups the sync logic for member _form</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncForm(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which avoids detaching and
			// re-attaching handlers.
			if(_form!=relatedEntity)
			{		
				// Unhooks the previous form first so it does not keep sending changes to this
				// entity.
				DesetupSyncForm(true, true);
				_form = (FormEntity)relatedEntity;
				// The empty array means no form property changes are forwarded.
				base.PerformSetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", StaticPpmJobLayoutRelations.FormEntityUsingFormIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are forwarded by sync'ed entities.</summary>
		private void OnFormPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No form property needs handling here; this method exists so the handler can be
			// attached and detached.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmJobLayoutEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Creates new fields only when none are given.
			this.Fields = fields ?? CreateFields();
			// Assigns the validator after Fields, because validation works on the fields.
			this.Validator = validator;
			// Runs the dependency injection and the partial hook once fields and validator exist.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PpmJobLayoutRelations Relations
		{
			// Returns a new instance on every read.
			get	{ return new PpmJobLayoutRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectReportWorkOrder' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrders
		{
			// GetRelationsForField("DefectReportWorkOrders") always holds exactly one relation, so
			// index 0 is valid. Renaming that case would make this throw.
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectReportWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobLayoutEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, 0, null, null, null, null, "DefectReportWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectWorkOrder' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrders
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobLayoutEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Form' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathForm
		{
			// Many-to-one: the form is loaded through a plain collection and then assigned to
			// Form.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FormEntityFactory))), (IEntityRelation)GetRelationsForField("Form")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobLayoutEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FormEntity, 0, null, null, null, null, "Form", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The FormId property of the Entity PpmJobLayout</summary>
		public virtual System.String FormId
		{
			// The second argument is true, so a null database value comes back as the type's
			// default instead of null.
			get { return (System.String)GetValue((int)PpmJobLayoutFieldIndex.FormId, true); }
			set	{ SetValue((int)PpmJobLayoutFieldIndex.FormId, value); }
		}

		/// <summary> The PgrId property of the Entity PpmJobLayout</summary>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)PpmJobLayoutFieldIndex.PgrId, true); }
			set	{ SetValue((int)PpmJobLayoutFieldIndex.PgrId, value); }
		}

		/// <summary> The PjlColNo property of the Entity PpmJobLayout</summary>
		public virtual Nullable<System.Int32> PjlColNo
		{
			// The second argument is false, so a null database value stays null, which this
			// nullable type allows.
			get { return (Nullable<System.Int32>)GetValue((int)PpmJobLayoutFieldIndex.PjlColNo, false); }
			set	{ SetValue((int)PpmJobLayoutFieldIndex.PjlColNo, value); }
		}

		/// <summary> The PjlDeleted property of the Entity PpmJobLayout</summary>
		public virtual System.Boolean PjlDeleted
		{
			// A null value returns false through the default.
			get { return (System.Boolean)GetValue((int)PpmJobLayoutFieldIndex.PjlDeleted, true); }
			set	{ SetValue((int)PpmJobLayoutFieldIndex.PjlDeleted, value); }
		}

		/// <summary> The PjlFixedColNo property of the Entity PpmJobLayout</summary>
		public virtual Nullable<System.Int32> PjlFixedColNo
		{
			get { return (Nullable<System.Int32>)GetValue((int)PpmJobLayoutFieldIndex.PjlFixedColNo, false); }
			set	{ SetValue((int)PpmJobLayoutFieldIndex.PjlFixedColNo, value); }
		}

		/// <summary> The PjlId property of the Entity PpmJobLayout</summary>
		public virtual System.String PjlId
		{
			get { return (System.String)GetValue((int)PpmJobLayoutFieldIndex.PjlId, true); }
			set	{ SetValue((int)PpmJobLayoutFieldIndex.PjlId, value); }
		}

		/// <summary> The PjlName property of the Entity PpmJobLayout</summary>
		public virtual System.String PjlName
		{
			get { return (System.String)GetValue((int)PpmJobLayoutFieldIndex.PjlName, true); }
			set	{ SetValue((int)PpmJobLayoutFieldIndex.PjlName, value); }
		}

		/// <summary> The PjlReportPath property of the Entity PpmJobLayout</summary>
		public virtual System.String PjlReportPath
		{
			get { return (System.String)GetValue((int)PpmJobLayoutFieldIndex.PjlReportPath, true); }
			set	{ SetValue((int)PpmJobLayoutFieldIndex.PjlReportPath, value); }
		}

		/// <summary> The PjlRowNo property of the Entity PpmJobLayout</summary>
		public virtual Nullable<System.Int32> PjlRowNo
		{
			get { return (Nullable<System.Int32>)GetValue((int)PpmJobLayoutFieldIndex.PjlRowNo, false); }
			set	{ SetValue((int)PpmJobLayoutFieldIndex.PjlRowNo, value); }
		}

		/// <summary> The PjlUpdatedBy property of the Entity PpmJobLayout</summary>
		public virtual System.String PjlUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmJobLayoutFieldIndex.PjlUpdatedBy, true); }
			set	{ SetValue((int)PpmJobLayoutFieldIndex.PjlUpdatedBy, value); }
		}

		/// <summary> The PjlUpdatedOn property of the Entity PpmJobLayout</summary>
		public virtual System.DateTime PjlUpdatedOn
		{
			// A null value returns DateTime.MinValue. SetAuditFields overwrites it on save unless
			// auditing is bypassed.
			get { return (System.DateTime)GetValue((int)PpmJobLayoutFieldIndex.PjlUpdatedOn, true); }
			set	{ SetValue((int)PpmJobLayoutFieldIndex.PjlUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity PpmJobLayout</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmJobLayoutFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmJobLayoutFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity PpmJobLayout</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PpmJobLayoutFieldIndex.VesId, true); }
			set	{ SetValue((int)PpmJobLayoutFieldIndex.VesId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DefectReportWorkOrderEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(DefectReportWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectReportWorkOrderEntity> DefectReportWorkOrders
		{
			// Created on first read and never null afterwards; the "PpmJobLayout" argument is the
			// name of the property on the work order side.
			get { return GetOrCreateEntityCollection<DefectReportWorkOrderEntity, DefectReportWorkOrderEntityFactory>("PpmJobLayout", true, false, ref _defectReportWorkOrders);	}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DefectWorkOrderEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(DefectWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DefectWorkOrderEntity> DefectWorkOrders
		{
			get { return GetOrCreateEntityCollection<DefectWorkOrderEntity, DefectWorkOrderEntityFactory>("PpmJobLayout", true, false, ref _defectWorkOrders);	}
		}

		/// <summary> Gets / sets related entity of type 'FormEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual FormEntity Form
		{
			get	{ return _form; }
			set
			{
				// During deserialization the navigator logic cannot run yet, so only the sync is
				// wired.
				if(this.IsDeserializing)
				{
					SetupSyncForm(value);
				}
				else
				{
					// Sets _form, syncs FormId and updates the form's PpmJobLayouts collection
					// from both sides.
					SetSingleRelatedEntityNavigator(value, "PpmJobLayouts", "Form", _form, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobLayoutEntity; }
		}

		#endregion

		/// <summary>Called when initialization of the entity is completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Property Hashtable Setup

		#endregion

	#region Included code

	#endregion
		#region Free-text field definitions
		#endregion

		#region Custom Entity code

		#endregion

		#region Included Code

		#endregion

	}
}
