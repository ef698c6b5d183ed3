namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	using System.Text;
	using System.Xml.Serialization;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;
	
	/// <summary>Entity class which represents the entity 'CrewAppraisalItemDetail'.<br /><br /></summary>
	[Serializable]
	public class CrewAppraisalItemDetailEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalItemEntity> _cRWOBAppraisalItems;
		private CrewAppraisalItemHeaderEntity _crewAppraisalItemHeader;
		private CrewAppraisalScaleEntity _crewAppraisalScale;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool	_isValid;

		#region Class Constructors
		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		static CrewAppraisalItemDetailEntity()
		{
			// The static tables are built once per type. Each field gets its own empty dictionary,
			// and the type-level table stays empty.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="CrewAppraisalItemDetailEntity"/> class.</summary>
		public CrewAppraisalItemDetailEntity() : base("CrewAppraisalItemDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewAppraisalItemDetailEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAppraisalItemDetailEntity(IEntityFields2 fields) : base("CrewAppraisalItemDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> Initializes a new instance of the <see cref="CrewAppraisalItemDetailEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewAppraisalItemDetailEntity</param>
		public CrewAppraisalItemDetailEntity(IValidator validator) : base("CrewAppraisalItemDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> Initializes a new instance of the <see cref="CrewAppraisalItemDetailEntity"/> class.</summary>
		/// <param name="aidId">PK value for CrewAppraisalItemDetail which data should be fetched into this CrewAppraisalItemDetail object</param>
		public CrewAppraisalItemDetailEntity(System.String aidId) : base("CrewAppraisalItemDetailEntity")
		{
			InitClassEmpty(null, null);
			this.AidId = aidId;
		}
		/// <summary> Initializes a new instance of the <see cref="CrewAppraisalItemDetailEntity"/> class.</summary>
		/// <param name="aidId">PK value for CrewAppraisalItemDetail which data should be fetched into this CrewAppraisalItemDetail object</param>
		/// <param name="validator">The custom validator object for this CrewAppraisalItemDetailEntity</param>
		public CrewAppraisalItemDetailEntity(System.String aidId, IValidator validator) : base("CrewAppraisalItemDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.AidId = aidId;
		}
		
		/// <summary> Private constructor, for (de)serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAppraisalItemDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is readonly and its field initializer does not run on this
			// path. It is created again here so ValidateThis never sees a null dictionary after
			// deserialization.
			_validationRules = new Dictionary<string, Func<string>>();

			// Related entities are read back only when serialization is not in Fast mode. This
			// must match GetObjectData, which writes them under the same condition and names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			    this._cRWOBAppraisalItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalItemEntity>)info.GetValue("_cRWOBAppraisalItems", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalItemEntity>));
				this._crewAppraisalItemHeader = (CrewAppraisalItemHeaderEntity)info.GetValue("_crewAppraisalItemHeader", typeof(CrewAppraisalItemHeaderEntity));
				if(_crewAppraisalItemHeader!=null)
				{
					// The related header is reattached to the AfterSave handler, the same as a
					// live reference would be. Without this, a deserialized graph would not react
					// when the header is saved.
					_crewAppraisalItemHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewAppraisalScale = (CrewAppraisalScaleEntity)info.GetValue("_crewAppraisalScale", typeof(CrewAppraisalScaleEntity));
				if(_crewAppraisalScale!=null)
				{
					_crewAppraisalScale.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup has to run after all related members are restored, so that field info and
				// references are rebuilt against the restored graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity. Without this, the
			// navigator would still point at the old header or scale while the key names a new
			// one. The arguments signal the related side but do not reset the field that was just
			// set.
			switch((CrewAppraisalItemDetailFieldIndex)fieldIndex)
			{
				case CrewAppraisalItemDetailFieldIndex.AihId:
					DesetupSyncCrewAppraisalItemHeader(true, false);
					break;
				case CrewAppraisalItemDetailFieldIndex.AslId:
					DesetupSyncCrewAppraisalScale(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity) 
		{
			switch(propertyName)
			{
				case "CrewAppraisalItemHeader":
					this.CrewAppraisalItemHeader = (CrewAppraisalItemHeaderEntity)entity;
					break;
				case "CrewAppraisalScale":
					this.CrewAppraisalScale = (CrewAppraisalScaleEntity)entity;
					break;
				case "CRWOBAppraisalItems":
					// Related items of the collection kind are added, never replaced. Setting the
					// same item twice relies on the collection to handle it.
					this.CRWOBAppraisalItems.Add((CRWOBAppraisalItemEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of the corresponding entity and fieldname</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>IEntityRelation objects</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName) 
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of the corresponding entity and Field Name [For Static Use Only]</summary>
		/// <param name="fieldName">Name of the field to get relations for.</param>
		/// <returns>IEntityRelations of the corresponding field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAppraisalItemHeader":
					toReturn.Add(Relations.CrewAppraisalItemHeaderEntityUsingAihId);
					break;
				case "CrewAppraisalScale":
					toReturn.Add(Relations.CrewAppraisalScaleEntityUsingAslId);
					break;
				case "CRWOBAppraisalItems":
					toReturn.Add(Relations.CRWOBAppraisalItemEntityUsingAidId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will return true if the entity has any one-way relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity defines no one-way relations of its own, so the counter stays zero and
			// the answer for null comes from the base class.
			int relations = 0;
			switch(propertyName)
			{
				case null:
					// A null property name asks whether the entity has any one-way relation at
					// all.
					return ((relations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAppraisalItemHeader":
					SetupSyncCrewAppraisalItemHeader(relatedEntity);
					break;
				case "CrewAppraisalScale":
					SetupSyncCrewAppraisalScale(relatedEntity);
					break;
				case "CRWOBAppraisalItems":
					this.CRWOBAppraisalItems.Add((CRWOBAppraisalItemEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true [signal related entity many to one].</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "CrewAppraisalItemHeader":
					// When the related side asks to unset, the foreign key field is reset as well,
					// and the other side is not signalled back. This avoids an endless loop
					// between the two entities.
					DesetupSyncCrewAppraisalItemHeader(false, true);
					break;
				case "CrewAppraisalScale":
					DesetupSyncCrewAppraisalScale(false, true);
					break;
				case "CRWOBAppraisalItems":
					// Removal from the collection goes through the base class so the removed
					// item's back reference is handled according to signalRelatedEntityManyToOne.
					base.PerformRelatedEntityRemoval(this.CRWOBAppraisalItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entity references where the entity is mapped onto a field in this entity</summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The entity has no relation mapped onto one of its own fields from the other side, so
			// this list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entity references where the entity is mapped onto a field in this entity or which are mapped onto a field
		/// in the entity they have a reference to. </summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The header and the scale are listed because this entity's AihId and AslId depend on
			// them. Unset references are skipped.
			if(_crewAppraisalItemHeader!=null)
			{
				toReturn.Add(_crewAppraisalItemHeader);
			}
			if(_crewAppraisalScale!=null)
			{
				toReturn.Add(_crewAppraisalScale);
			}
			return toReturn;
		}


		/// <summary> Gets a list of all member entity collections, including those of all inheritors</summary>
		/// <returns>List of IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CRWOBAppraisalItems);
			return toReturn;
		}


		/// <summary> Gets the datafields which are not marked as 'skipped in serialization', transformed into an array of objects.</summary>
		/// <returns>Array of objects which represent the datafields of this entity, for the purpose of serialization. </returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			    // An entity marked for deletion writes nulls for its related entities, so they are
			    // not carried along. An empty or unset collection is also written as null.
			    info.AddValue("_cRWOBAppraisalItems", ((!this.MarkedForDeletion)&&((this._cRWOBAppraisalItems != null) && (this._cRWOBAppraisalItems.Count>0)) ? this._cRWOBAppraisalItems : null));
				info.AddValue("_crewAppraisalItemHeader", (!this.MarkedForDeletion?_crewAppraisalItemHeader:null));
				info.AddValue("_crewAppraisalScale", (!this.MarkedForDeletion?_crewAppraisalScale:null));
			}
			// The base call writes the entity's own fields. It runs after the related members
			// whatever the optimization mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all defined relations for CrewAppraisalItemDetailEntity (including its inheritance hierarchy)</summary>
		/// <returns>List of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewAppraisalItemDetailRelations().GetAllRelations();
		}
		
		#region Custom Relationships Related
		/// <summary>Gets all related data objects, related to this entity with a relationship kind of M:1 and 1:1.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAppraisalItems()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters child items by this entity's AidId. While AidId is still null on a new
			// entity, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBAppraisalItemFields.AidId, null, ComparisonOperator.Equal, this.AidId));
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity with a relationship kind of M:1 and 1:1.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalItemHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalItemHeaderFields.AihId, null, ComparisonOperator.Equal, this.AihId));
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity with a relationship kind of M:1 and 1:1.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalScale()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalScaleFields.AslId, null, ComparisonOperator.Equal, this.AslId));
			return bucket;
		}
		#endregion

		/// <summary> CreateEntityFactory
		/// </summary>
		/// <returns>The IEntityFactory2 which can be used to create entity factories of the type this instance is of</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalItemDetailEntityFactory));
		}
		/// <summary>Creates the member entity collections enqueue.</summary>
		/// <returns>list of IEntityCollection2 elements</returns>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueue and dequeue must match the order used in
			// CreateMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue. The base
			// entries come first, then this single collection.
			collectionsQueue.Enqueue(this._cRWOBAppraisalItems);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <returns>list of IEntityCollection2 elements</returns>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The base dequeues its entries first, so the next item in the queue belongs to this
			// collection.
			this._cRWOBAppraisalItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalItemEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether entity has populated any of the member entity collections</summary>
		/// <returns>true if entity has populated any of the member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// An empty but created collection counts as populated. Only a collection that was
			// never created counts as not populated.
			toReturn |= (this._cRWOBAppraisalItems != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member entity collections queue.</summary>
		/// <returns>list of IEntityCollection2 elements</returns>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed for this collection. When the flag is false, null is
			// queued so that the positions still line up.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAppraisalItemEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, related to this entity that were): not fetched, but are marked to be kept
		/// out-of-sync objects which have to be updated to the data in this object, for example because of identity updates.</summary>
		/// <returns>A dictionary with per string (which is the name of the field mapping onto the related entity) a reference to the related entity object, or null if none are out of sync</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Null references are still added under their names, so every relation name is always
			// present as a key.
			toReturn.Add("CrewAppraisalItemHeader", _crewAppraisalItemHeader);
			toReturn.Add("CrewAppraisalScale", _crewAppraisalScale);
			toReturn.Add("CRWOBAppraisalItems", _cRWOBAppraisalItems);
			return toReturn;
		}



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AidCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AidCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AidId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AidIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AidIsTrainingRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AidScaleDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AidUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AidUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AihId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AslId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		/// <summary>Removes the sync logic for member _crewAppraisalItemHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalItemHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			// This unhooks the property-changed handler and the relation link. It then clears the
			// field, so the entity holds no reference to the old header afterwards.
			this.PerformDesetupSyncRelatedEntity( _crewAppraisalItemHeader, new PropertyChangedEventHandler( OnCrewAppraisalItemHeaderPropertyChanged ), "CrewAppraisalItemHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalItemDetailRelations.CrewAppraisalItemHeaderEntityUsingAihIdStatic, true, signalRelatedEntity, "CrewAppraisalItemDetails", resetFKFields, new int[] { (int)CrewAppraisalItemDetailFieldIndex.AihId } );
			_crewAppraisalItemHeader = null;
		}
		
		/// <summary>setups the sync logic for member _crewAppraisalItemHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalItemHeader(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. This keeps the existing handlers
			// from being torn down and hooked up a second time.
			if(_crewAppraisalItemHeader!=relatedEntity)
			{		
				// The old header is detached, and its foreign key is reset, before the new one is
				// stored. This avoids leaving handlers hooked on two headers at once.
				DesetupSyncCrewAppraisalItemHeader(true, true);
				_crewAppraisalItemHeader = (CrewAppraisalItemHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewAppraisalItemHeader, new PropertyChangedEventHandler( OnCrewAppraisalItemHeaderPropertyChanged ), "CrewAppraisalItemHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalItemDetailRelations.CrewAppraisalItemHeaderEntityUsingAihIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a property of the referenced _crewAppraisalItemHeader changes.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewAppraisalItemHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _crewAppraisalScale</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalScale(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewAppraisalScale, new PropertyChangedEventHandler( OnCrewAppraisalScalePropertyChanged ), "CrewAppraisalScale", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalItemDetailRelations.CrewAppraisalScaleEntityUsingAslIdStatic, true, signalRelatedEntity, "CrewAppraisalItemDetails", resetFKFields, new int[] { (int)CrewAppraisalItemDetailFieldIndex.AslId } );
			_crewAppraisalScale = null;
		}
		
		/// <summary>setups the sync logic for member _crewAppraisalScale</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalScale(IEntityCore relatedEntity)
		{
			// This follows the same rule as the header: the same instance is ignored, and
			// otherwise the old scale is detached before the new one is linked.
			if(_crewAppraisalScale!=relatedEntity)
			{		
				DesetupSyncCrewAppraisalScale(true, true);
				_crewAppraisalScale = (CrewAppraisalScaleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewAppraisalScale, new PropertyChangedEventHandler( OnCrewAppraisalScalePropertyChanged ), "CrewAppraisalScale", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalItemDetailRelations.CrewAppraisalScaleEntityUsingAslIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Called when a property of the referenced _crewAppraisalScale changes.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewAppraisalScalePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewAppraisalItemDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in they are used as they are. Otherwise a fresh, empty field
			// set is created, as for a new row.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary> Gets the inheritance hierarchy type for this entity.</summary>
		/// <returns>the inheritance hierarchy type for this entity.</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary> Gets the type of the entity, as a value of the enum 'EvraTo.DataServices.ShipSure.DAL.EntityType'.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemDetailEntity;}
		}

		/// <summary>Handles validation changed.</summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// <returns>true if entity is valid.</returns>
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the value actually flips. Setting the same
				// value again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validate Entity and fire validation event if neccessary
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Every rule runs, even after one has failed, so all failing fields are marked in a
			// single pass. A rule that returns null or an empty string counts as passed and leaves
			// that field alone.
			foreach (var rule in _validationRules)
			{
				var errText = rule.Value();
				if (!string.IsNullOrEmpty(errText))
				{
					// The error is stored under the rule's key, which is used as the field name.
					// OnPropertyChanged then lets bound UI pick up the new error for that field.
					SetEntityFieldError(rule.Key, errText, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity comes from the whole per-field error store, not only from this pass. A null
			// store and an empty store both count as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary> Sets the audit fields for auditing when the record is committed</summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save. A locator with
			// no IContextUserService registered makes this call fail before any audit field is
			// set.
			var contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldname in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new. Saving an existing row
				// keeps its original creator and creation time.
				if (this.IsNew)
				{
					// Matching is done by name suffix, so "AidCreatedBy" matches "CreatedBy", and
					// any other field whose name ends that way would match too. When the current
					// user has no UserId, the field keeps whatever value it already had.
					if (fieldname.EndsWith("CreatedBy")) //covers both CreatedBy and UserCreatedBy
						if (contextUser.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = contextUser.GetCurrentUser().UserId;

					// DateTime.Now is local server time, not UTC. The created and updated stamps
					// are read separately and can differ slightly on a new row.
					if (fieldname.EndsWith("CreatedOn"))
						Fields[fieldname].CurrentValue = DateTime.Now;
				}

				// Updated fields are stamped on every save, including the first insert. A new row
				// therefore gets both created and updated values.
				if (fieldname.EndsWith("UpdatedBy"))
					if (contextUser.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = contextUser.GetCurrentUser().UserId;

				if (fieldname.EndsWith("UpdatedOn"))
					Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}

		/// <summary> 
		/// boolean used to determine if the Entity bypasses the Auto Auditing flag - done per instance
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary> Called when an attempt is made to save an instance of this entity.
		/// When the audit field is set to true it will automatically update the save data. 
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			//call the parent's handler first
			base.OnBeforeEntitySave();

			//set audit fields if autoaudit flag is set
			if (!ByPassAutoAuditing)
				SetAuditFields();

			//can we save this data - check unsaved entities using dependency injected validators before saving
			if (!ValidateThis())
			{
				//generate string of errors and add them to the message of the exception to make it more informative
				var errMessage = new StringBuilder();
				
				// The message lists every field error collected so far, one per line. This
				// includes errors set earlier through SetRelatedEntityFieldError, not only those
				// from this validation pass.
				if (this.DataErrorInfoErrorsPerField != null)
					foreach (var kvp in this.DataErrorInfoErrorsPerField)
					{
						errMessage.Append(Environment.NewLine);
						errMessage.Append(kvp.Value);
					}
				
				// Throwing here stops the save, so an invalid entity is never written. The
				// exception carries this entity so the caller can inspect its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errMessage, this);
			}

			//look for primary key which remains unset for new entities, and acquire generated PK
			if (this.IsNew)
			{
				// A key is generated only when all four checks pass: the entity is new, it has
				// exactly one primary key field, that field is a string, and its value is still
				// null. For example, an entity built with the aidId constructor keeps the key it
				// was given, and a composite or non-string key is never filled here.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes on without a generated value.
							if (pkGen.IsEvraToStandardIdentifier(this))
							{
								var pkValue = pkGen.GeneratePrimaryKey(this);
								// This runs after validation, so validation rules see the key as
								// it was before generation. It also runs before the insert, so the
								// new key is part of the saved row.
								this.PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}	

		/// <summary> Sets the EntityFieldError to flag an RelatedEntity field has incorrect data.  DataErrorInfo is then invoked to surface the problem to the developer.</summary>
		/// <param name="fieldname">Name of the field to mark an error for.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		/// <summary> Member Names Class which contain public constant value strings which represent the member's names. This is usefull for
		/// scenario's like UI binding, where meta-data is required containing a member's name</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewAppraisalItemHeader</summary>
			public static readonly string CrewAppraisalItemHeader = "CrewAppraisalItemHeader";
			/// <summary>Member name CrewAppraisalScale</summary>
			public static readonly string CrewAppraisalScale = "CrewAppraisalScale";
			/// <summary>Member name CRWOBAppraisalItems</summary>
			public static readonly string CRWOBAppraisalItems = "CRWOBAppraisalItems";

		}

		/// <summary>Gets the relations collection.</summary>
		/// <value>The relations collection.</value>
		public static CrewAppraisalItemDetailRelations Relations
		{
			// Each read returns a new relations object, so callers may change it without affecting
			// one another.
			get { return new CrewAppraisalItemDetailRelations();}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <value>The custom properties.</value>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the prefetch info for the specified relation type and fetch type.</summary>
		/// <returns>Prefetch path element which contains the definition of the objects that have to be fetched too in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAppraisalItems
		{
			// Index [0] is safe because GetRelationsForField always adds exactly one relation for
			// this name.
			get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAppraisalItemEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBAppraisalItems")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAppraisalItemEntity, 0, null, null, null, null, "CRWOBAppraisalItems", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the prefetch info for the specified relation type and fetch type.</summary>
		/// <returns>Prefetch path element which contains the definition of the objects that have to be fetched too in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalItemHeader
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalItemHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalItemHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemHeaderEntity, 0, null, null, null, null, "CrewAppraisalItemHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the prefetch info for the specified relation type and fetch type.</summary>
		/// <returns>Prefetch path element which contains the definition of the objects that have to be fetched too in a prefetch path.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalScale
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalScaleEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAppraisalScale")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalScaleEntity, 0, null, null, null, null, "CrewAppraisalScale", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <value>The custom properties.</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}


		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <value>The custom properties for the fields of this entity type.</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <value>The custom properties for the fields of this entity type.</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The AidCreatedBy property of the Entity CrewAppraisalItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalItemDetail"."Aid_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 9.<br/>Table field behavior characteristics (is nullable, is writable): false, true</remarks>
		public virtual System.String AidCreatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalItemDetailFieldIndex.AidCreatedBy, true); }
			set	{ SetValue((int)CrewAppraisalItemDetailFieldIndex.AidCreatedBy, value); }
		}

		/// <summary>The AidCreatedOn property of the Entity CrewAppraisalItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalItemDetail"."Aid_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 27, 0.<br/>Table field behavior characteristics (is nullable, is writable): false, true</remarks>
		public virtual System.DateTime AidCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalItemDetailFieldIndex.AidCreatedOn, true); }
			set	{ SetValue((int)CrewAppraisalItemDetailFieldIndex.AidCreatedOn, value); }
		}

		/// <summary>The AidId property of the Entity CrewAppraisalItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalItemDetail"."Aid_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 9.<br/>Table field behavior characteristics (is nullable, is writable): false, true</remarks>
		public virtual System.String AidId
		{
			get { return (System.String)GetValue((int)CrewAppraisalItemDetailFieldIndex.AidId, true); }
			set	{ SetValue((int)CrewAppraisalItemDetailFieldIndex.AidId, value); }
		}

		/// <summary>The AidIsDeleted property of the Entity CrewAppraisalItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalItemDetail"."Aid_IsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is writable): false, true</remarks>
		public virtual System.Boolean AidIsDeleted
		{
			get { return (System.Boolean)GetValue((int)CrewAppraisalItemDetailFieldIndex.AidIsDeleted, true); }
			set	{ SetValue((int)CrewAppraisalItemDetailFieldIndex.AidIsDeleted, value); }
		}

		/// <summary>The AidIsTrainingRequired property of the Entity CrewAppraisalItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalItemDetail"."Aid_IsTrainingRequired".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is writable): true, true</remarks>
		public virtual System.Nullable<System.Boolean> AidIsTrainingRequired
		{
			// This is the only nullable mapped field. Its getter does not return a default when
			// the value is null, so a missing value comes back as null.
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewAppraisalItemDetailFieldIndex.AidIsTrainingRequired, false); }
			set	{ SetValue((int)CrewAppraisalItemDetailFieldIndex.AidIsTrainingRequired, value); }
		}

		/// <summary>The AidScaleDescription property of the Entity CrewAppraisalItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalItemDetail"."Aid_ScaleDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000.<br/>Table field behavior characteristics (is nullable, is writable): false, true</remarks>
		public virtual System.String AidScaleDescription
		{
			get { return (System.String)GetValue((int)CrewAppraisalItemDetailFieldIndex.AidScaleDescription, true); }
			set	{ SetValue((int)CrewAppraisalItemDetailFieldIndex.AidScaleDescription, value); }
		}

		/// <summary>The AidUpdatedBy property of the Entity CrewAppraisalItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalItemDetail"."Aid_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 9.<br/>Table field behavior characteristics (is nullable, is writable): false, true</remarks>
		public virtual System.String AidUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalItemDetailFieldIndex.AidUpdatedBy, true); }
			set	{ SetValue((int)CrewAppraisalItemDetailFieldIndex.AidUpdatedBy, value); }
		}

		/// <summary>The AidUpdatedOn property of the Entity CrewAppraisalItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalItemDetail"."Aid_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 27, 0.<br/>Table field behavior characteristics (is nullable, is writable): false, true</remarks>
		public virtual System.DateTime AidUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalItemDetailFieldIndex.AidUpdatedOn, true); }
			set	{ SetValue((int)CrewAppraisalItemDetailFieldIndex.AidUpdatedOn, value); }
		}

		/// <summary>The AihId property of the Entity CrewAppraisalItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalItemDetail"."Aih_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 9.<br/>Table field behavior characteristics (is nullable, is writable): false, true</remarks>
		public virtual System.String AihId
		{
			get { return (System.String)GetValue((int)CrewAppraisalItemDetailFieldIndex.AihId, true); }
			set	{ SetValue((int)CrewAppraisalItemDetailFieldIndex.AihId, value); }
		}

		/// <summary>The AslId property of the Entity CrewAppraisalItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalItemDetail"."Asl_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 9.<br/>Table field behavior characteristics (is nullable, is writable): false, true</remarks>
		public virtual System.String AslId
		{
			get { return (System.String)GetValue((int)CrewAppraisalItemDetailFieldIndex.AslId, true); }
			set	{ SetValue((int)CrewAppraisalItemDetailFieldIndex.AslId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewAppraisalItemDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalItemDetail"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is writable): false, true</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAppraisalItemDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAppraisalItemDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets an instance of the related entity of type 'CRWOBAppraisalItemEntity'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CRWOBAppraisalItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalItemEntity> CRWOBAppraisalItems
		{
			// The collection is created on first read, so this getter never returns null. Reading
			// it does mark the collection as populated for HasPopulatedMemberEntityCollections.
			get { return GetOrCreateEntityCollection<CRWOBAppraisalItemEntity, CRWOBAppraisalItemEntityFactory>("CrewAppraisalItemDetail", true, false, ref _cRWOBAppraisalItems); }
		}
		
		/// <summary>Gets the instance of the related entity of type 'CrewAppraisalItemHeaderEntity' which has or should has the related entity mapped to this entity.</summary>
		[Browsable(false)]
		public virtual CrewAppraisalItemHeaderEntity CrewAppraisalItemHeader
		{
			get	{ return _crewAppraisalItemHeader; }
			// While deserializing, the link is wired directly, because the other side's state is
			// still being restored. At any other time the base navigator also updates the header's
			// CrewAppraisalItemDetails side.
			set { if(IsDeserializing)
				{
					SetupSyncCrewAppraisalItemHeader(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "CrewAppraisalItemDetails", "CrewAppraisalItemHeader", _crewAppraisalItemHeader, true);
				}
			}
		}
		
		/// <summary>Gets the instance of the related entity of type 'CrewAppraisalScaleEntity' which has or should has the related entity mapped to this entity.</summary>
		[Browsable(false)]
		public virtual CrewAppraisalScaleEntity CrewAppraisalScale
		{
			get	{ return _crewAppraisalScale; }
			// This uses the same split as CrewAppraisalItemHeader. Only outside deserialization
			// does the scale's CrewAppraisalItemDetails side get updated.
			set { if(IsDeserializing)
				{
					SetupSyncCrewAppraisalScale(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "CrewAppraisalItemDetails", "CrewAppraisalScale", _crewAppraisalScale, true);
				}
			}
		}

		/// <summary>Called when initializing has been ended.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	}
}
