namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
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

	/// <summary>
	/// Entity class which represents the entity 'EntorderServiceComponentMapping'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class EntorderServiceComponentMappingEntity : CommonEntityBase
		
	{
		private ENTPURCHINVENTORYEntity _eNTPURCHINVENTORY;
		private ENTPURCHPARTICULAREntity _eNTPURCHPARTICULAR;
		private ENTPURCHPARTICULAREntity _entpurchparticular1;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		static EntorderServiceComponentMappingEntity() { SetupCustomPropertyHashtables(); }

		/// <summary>
		/// All names of navigators available on the EntorderServiceComponentMappingEntity instances.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name ENTPURCHINVENTORY.</summary>
			public static readonly string ENTPURCHINVENTORY = "ENTPURCHINVENTORY";

			/// <summary>Member name ENTPURCHPARTICULAR.</summary>
			public static readonly string ENTPURCHPARTICULAR = "ENTPURCHPARTICULAR";

			/// <summary>Member name Entpurchparticular1.</summary>
			public static readonly string Entpurchparticular1 = "Entpurchparticular1";
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public EntorderServiceComponentMappingEntity():base("EntorderServiceComponentMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EntorderServiceComponentMappingEntity(IEntityFields2 fields):base("EntorderServiceComponentMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this EntorderServiceComponentMappingEntity</param>
		public EntorderServiceComponentMappingEntity(IValidator validator):base("EntorderServiceComponentMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="escId">PK value for EntorderServiceComponentMapping which data should be fetched into this EntorderServiceComponentMapping object</param>
		public EntorderServiceComponentMappingEntity(System.String escId):base("EntorderServiceComponentMappingEntity")
		{
			InitClassEmpty(null, null);
			this.EscId = escId;
		}

		/// <summary> CTor</summary>
		/// <param name="escId">PK value for EntorderServiceComponentMapping which data should be fetched into this EntorderServiceComponentMapping object</param>
		/// <param name="validator">The custom validator object for this EntorderServiceComponentMappingEntity</param>
		public EntorderServiceComponentMappingEntity(System.String escId, IValidator validator):base("EntorderServiceComponentMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.EscId = escId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EntorderServiceComponentMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization constructor does not run the field initializer's path through
			// InitClassEmpty, so the rules dictionary is recreated here to stop ValidateThis
			// failing on null.
			_validationRules = new Dictionary<string, Func<string>>();
			// In fast serialization mode the navigators are neither written nor read. Both this
			// check and the one in GetObjectData must use the same mode, or the reads will find no
			// matching entries.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_eNTPURCHINVENTORY = (ENTPURCHINVENTORYEntity)info.GetValue("_eNTPURCHINVENTORY", typeof(ENTPURCHINVENTORYEntity));
				if(_eNTPURCHINVENTORY!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on each
					// related entity is rebuilt after it is read back.
					_eNTPURCHINVENTORY.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_eNTPURCHPARTICULAR = (ENTPURCHPARTICULAREntity)info.GetValue("_eNTPURCHPARTICULAR", typeof(ENTPURCHPARTICULAREntity));
				if(_eNTPURCHPARTICULAR!=null)
				{
					_eNTPURCHPARTICULAR.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_entpurchparticular1 = (ENTPURCHPARTICULAREntity)info.GetValue("_entpurchparticular1", typeof(ENTPURCHPARTICULAREntity));
				if(_entpurchparticular1!=null)
				{
					_entpurchparticular1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs only after all three navigators are restored, so the fixup can see them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(System.Int32 fieldIndex)
		{
			// Changing a foreign key field detaches the matching navigator without resetting the
			// field that was just set. Otherwise the related object would still describe the old
			// key.
			switch((EntorderServiceComponentMappingFieldIndex)fieldIndex)
			{
				case EntorderServiceComponentMappingFieldIndex.EpiIdService:
					// EpiIdService pairs with ENTPURCHINVENTORY, EppId with ENTPURCHPARTICULAR,
					// and EppIdEntPurchOrder with Entpurchparticular1. This mapping must match the
					// relation used in each Desetup method.
					DesetupSyncENTPURCHINVENTORY(true, false);
					break;
				case EntorderServiceComponentMappingFieldIndex.EppId:
					DesetupSyncENTPURCHPARTICULAR(true, false);
					break;
				case EntorderServiceComponentMappingFieldIndex.EppIdEntPurchOrder:
					DesetupSyncEntpurchparticular1(true, false);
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
			// The keys used here must match the strings in MemberNames, GetRelationsForField and
			// GetRelatedData. A name that does not match falls through to
			// OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "ENTPURCHINVENTORY":
					this.ENTPURCHINVENTORY = (ENTPURCHINVENTORYEntity)entity;
					break;
				case "ENTPURCHPARTICULAR":
					this.ENTPURCHPARTICULAR = (ENTPURCHPARTICULAREntity)entity;
					break;
				case "Entpurchparticular1":
					this.Entpurchparticular1 = (ENTPURCHPARTICULAREntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of type 'RelationCollection' for the property with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for the field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return EntorderServiceComponentMappingEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of type 'RelationCollection' for the property with the fieldname specified. Static, forwards call to GetRelationsForFieldOfType</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for the field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				// Each case adds exactly one relation. The prefetch path properties index [0] into
				// the result, so an unknown name would give an empty collection and fail there.
				case "ENTPURCHINVENTORY":
					toReturn.Add(EntorderServiceComponentMappingEntity.Relations.ENTPURCHINVENTORYEntityUsingEpiIdService);
					break;
				case "ENTPURCHPARTICULAR":
					toReturn.Add(EntorderServiceComponentMappingEntity.Relations.ENTPURCHPARTICULAREntityUsingEppId);
					break;
				case "Entpurchparticular1":
					toReturn.Add(EntorderServiceComponentMappingEntity.Relations.ENTPURCHPARTICULAREntityUsingEppIdEntPurchOrder);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way navigations if any are set which use the field index specified.</summary>
		/// <param name="propertyName">Name of the field.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are defined, so the count stays zero and the answer comes from
			// the base class alone.
			int numberOfOneWayRelationsWithCurrentPKAsFK = 0;
			switch (propertyName)
			{
				default:
					return ((numberOfOneWayRelationsWithCurrentPKAsFK > 0) || base.CheckOneWayRelations(propertyName));
			}
		}

		/// <summary>Sets the related entity to the property, field specified.</summary>
		/// <param name="relatedEntity">The entity which has to be set.</param>
		/// <param name="fieldName">Name of the field where the entity should be related to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch (fieldName)
			{
				case "ENTPURCHINVENTORY":
					SetupSyncENTPURCHINVENTORY(relatedEntity);
					break;
				case "ENTPURCHPARTICULAR":
					SetupSyncENTPURCHPARTICULAR(relatedEntity);
					break;
				case "Entpurchparticular1":
					SetupSyncEntpurchparticular1(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity to the property, and optionally field specified.</summary>
		/// <param name="relatedEntity">The entity which is to be removed as a relation to field / property specified.</param>
		/// <param name="fieldName">Name of the field which points to the entity to unset. If not specified, all fields which point to the entity are unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				// Unlinking resets the foreign key field but does not signal the related side,
				// because that side started the call.
				case "ENTPURCHINVENTORY":
					DesetupSyncENTPURCHINVENTORY(false, true);
					break;
				case "ENTPURCHPARTICULAR":
					DesetupSyncENTPURCHPARTICULAR(false, true);
					break;
				case "Entpurchparticular1":
					DesetupSyncEntpurchparticular1(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all related data objects which point to this particular entity.</summary>
		/// <returns>A List of LLBLGenProEntity objects</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects where this EntorderServiceComponentMappingEntity points to</summary>
		/// <returns>A List of LLBLGenProEntity objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only the navigators that are set are returned, so the list holds between zero and
			// three entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_eNTPURCHINVENTORY!=null)
			{
				toReturn.Add(_eNTPURCHINVENTORY);
			}
			if(_eNTPURCHPARTICULAR!=null)
			{
				toReturn.Add(_eNTPURCHPARTICULAR);
			}
			if(_entpurchparticular1!=null)
			{
				toReturn.Add(_entpurchparticular1);
			}
			return toReturn;
		}

		/// <summary>Gets all related data objects where this entity points to. Can be used for recursive inheritance info persistence (create subtype first, then create this entity)</summary>
		/// <returns>A List of LLBLGenProEntity objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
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
				// A navigator is written only when the entity is not marked for deletion.
				// Otherwise null is stored, so a deleted mapping does not drag its related graph
				// along.
				info.AddValue("_eNTPURCHINVENTORY", (!this.MarkedForDeletion?_eNTPURCHINVENTORY:null));
				info.AddValue("_eNTPURCHPARTICULAR", (!this.MarkedForDeletion?_eNTPURCHPARTICULAR:null));
				info.AddValue("_entpurchparticular1", (!this.MarkedForDeletion?_entpurchparticular1:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EntorderServiceComponentMappingRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ENTPURCHINVENTORY' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPURCHINVENTORY()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds the fetch filter from the current foreign key value. A null EpiIdService
			// produces an equality test against null rather than an IS NULL check.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPURCHINVENTORYFields.EpiId, null, ComparisonOperator.Equal, this.EpiIdService));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ENTPURCHPARTICULAR' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPURCHPARTICULAR()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPURCHPARTICULARFields.EppId, null, ComparisonOperator.Equal, this.EppId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ENTPURCHPARTICULAR' to this entity via the EppIdEntPurchOrder field.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntpurchparticular1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Entpurchparticular1 points at the same entity type as ENTPURCHPARTICULAR but goes
			// through EppIdEntPurchOrder, so the two navigators can refer to different rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPURCHPARTICULARFields.EppId, null, ComparisonOperator.Equal, this.EppIdEntPurchOrder));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EntorderServiceComponentMappingEntityFactory));
		}
		
		/// <summary>Adds the member entity collections queue (used for recursive collections persistence (fetch))</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue (used for recursive collections persistence (fetch))</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Indicates whether the entity has any non-default related entities in its member collections for called Delete Recursively</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue (used for recursive collections persistence (fetch))</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		


		/// <summary>Gets the related data objects of this entity, keyed by navigator name.</summary>
		/// <returns>A dictionary with the related entities of the current entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ENTPURCHINVENTORY", _eNTPURCHINVENTORY);
			toReturn.Add("ENTPURCHPARTICULAR", _eNTPURCHPARTICULAR);
			toReturn.Add("Entpurchparticular1", _entpurchparticular1);
			return toReturn;
		}

		/// <summary>Method used in constructors to check which databinding type we should setup</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty property table, so lookups by field name find an entry.
			// The key set must match the entity's field names.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpiIdService", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EppIdEntPurchOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EscCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EscCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EscDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EscId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EscUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EscUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _eNTPURCHINVENTORY</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncENTPURCHINVENTORY(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name passed here must match the collection name on the
			// inventory entity. Entpurchparticular1 uses EntorderServiceComponentMappings1 so that
			// its two links to the same type stay apart.
			this.PerformDesetupSyncRelatedEntity(_eNTPURCHINVENTORY, new PropertyChangedEventHandler(OnENTPURCHINVENTORYPropertyChanged), "ENTPURCHINVENTORY", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntorderServiceComponentMappingRelations.ENTPURCHINVENTORYEntityUsingEpiIdServiceStatic, true, signalRelatedEntity, "EntorderServiceComponentMappings", resetFKFields, new int[] { (int)EntorderServiceComponentMappingFieldIndex.EpiIdService } );
			// The field is cleared after the base call, because that call needs the old instance
			// to unhook its handler.
			_eNTPURCHINVENTORY = null;
		}

		/// <summary>setups the sync logic for member _eNTPURCHINVENTORY</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncENTPURCHINVENTORY(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. A different instance first detaches the
			// old one, resetting the foreign key and signalling it, and only then attaches the new
			// one.
			if(_eNTPURCHINVENTORY!=relatedEntity)
			{
				DesetupSyncENTPURCHINVENTORY(true, true);
				_eNTPURCHINVENTORY = (ENTPURCHINVENTORYEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_eNTPURCHINVENTORY, new PropertyChangedEventHandler(OnENTPURCHINVENTORYPropertyChanged), "ENTPURCHINVENTORY", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntorderServiceComponentMappingRelations.ENTPURCHINVENTORYEntityUsingEpiIdServiceStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changes of properties on a supported related entity. For internal use only.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnENTPURCHINVENTORYPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName ?? String.Empty)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _eNTPURCHPARTICULAR</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncENTPURCHPARTICULAR(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_eNTPURCHPARTICULAR, new PropertyChangedEventHandler(OnENTPURCHPARTICULARPropertyChanged), "ENTPURCHPARTICULAR", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntorderServiceComponentMappingRelations.ENTPURCHPARTICULAREntityUsingEppIdStatic, true, signalRelatedEntity, "EntorderServiceComponentMappings", resetFKFields, new int[] { (int)EntorderServiceComponentMappingFieldIndex.EppId } );
			_eNTPURCHPARTICULAR = null;
		}

		/// <summary>setups the sync logic for member _eNTPURCHPARTICULAR</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncENTPURCHPARTICULAR(IEntityCore relatedEntity)
		{
			if(_eNTPURCHPARTICULAR!=relatedEntity)
			{
				DesetupSyncENTPURCHPARTICULAR(true, true);
				_eNTPURCHPARTICULAR = (ENTPURCHPARTICULAREntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_eNTPURCHPARTICULAR, new PropertyChangedEventHandler(OnENTPURCHPARTICULARPropertyChanged), "ENTPURCHPARTICULAR", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntorderServiceComponentMappingRelations.ENTPURCHPARTICULAREntityUsingEppIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changes of properties on a supported related entity. For internal use only.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnENTPURCHPARTICULARPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName ?? String.Empty)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _entpurchparticular1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEntpurchparticular1(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_entpurchparticular1, new PropertyChangedEventHandler(OnEntpurchparticular1PropertyChanged), "Entpurchparticular1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntorderServiceComponentMappingRelations.ENTPURCHPARTICULAREntityUsingEppIdEntPurchOrderStatic, true, signalRelatedEntity, "EntorderServiceComponentMappings1", resetFKFields, new int[] { (int)EntorderServiceComponentMappingFieldIndex.EppIdEntPurchOrder } );
			_entpurchparticular1 = null;
		}

		/// <summary>setups the sync logic for member _entpurchparticular1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEntpurchparticular1(IEntityCore relatedEntity)
		{
			if(_entpurchparticular1!=relatedEntity)
			{
				DesetupSyncEntpurchparticular1(true, true);
				_entpurchparticular1 = (ENTPURCHPARTICULAREntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_entpurchparticular1, new PropertyChangedEventHandler(OnEntpurchparticular1PropertyChanged), "Entpurchparticular1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntorderServiceComponentMappingRelations.ENTPURCHPARTICULAREntityUsingEppIdEntPurchOrderStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property changes of properties on a supported related entity. For internal use only.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnEntpurchparticular1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName ?? String.Empty)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this EntityName</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; otherwise a fresh field set is created. The
			// fields must exist before InitClassMembers, which performs dependency injection.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
	
			InitClassMembers();


			OnInitialized();
		}
		
		#region Class Property Declarations
		/// <summary>Gets the relations object, which contains all relations of this type of entity, to be used in QuerySpec queries.</summary>
		public static EntorderServiceComponentMappingRelations Relations
		{
			// Returns a new relations object on every access.
			get	{ return new EntorderServiceComponentMappingRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field for this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a PrefetchPathElement2 object, which can be used to eager fetch the related ENTPURCHINVENTORY(s) this entity has</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPURCHINVENTORY
		{
			// The first argument is the collection that receives the prefetched entities. It is
			// recreated on each access, so every path element is independent.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHINVENTORYEntityFactory))), (IEntityRelation)GetRelationsForField("ENTPURCHINVENTORY")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntorderServiceComponentMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEntity, 0, null, null, null, null, "ENTPURCHINVENTORY", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Gets a PrefetchPathElement2 object, which can be used to eager fetch the related ENTPURCHPARTICULAR(s) this entity has</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPURCHPARTICULAR
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHPARTICULAREntityFactory))), (IEntityRelation)GetRelationsForField("ENTPURCHPARTICULAR")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntorderServiceComponentMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, 0, null, null, null, null, "ENTPURCHPARTICULAR", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Gets a PrefetchPathElement2 object, which can be used to eager fetch the related Entpurchparticular1 object</summary>
		public static IPrefetchPathElement2 PrefetchPathEntpurchparticular1
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHPARTICULAREntityFactory))), (IEntityRelation)GetRelationsForField("Entpurchparticular1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntorderServiceComponentMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, 0, null, null, null, null, "Entpurchparticular1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The getter of this property is not browsable at designer time, which represents the current instance's CustomProperties. 
		/// For static access to a hashtable with customproperties for this entity, use the static CustomProperties property</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return EntorderServiceComponentMappingEntity.CustomProperties;}}

		/// <summary>Gets all field custom properties for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>A per-entity type accessor to get to field custom properties hashtable</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return EntorderServiceComponentMappingEntity.FieldsCustomProperties;}}

		/// <summary>The EpiIdService property of the Entity EntorderServiceComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTORDER_SERVICE_COMPONENT_MAPPING"."EPI_ID_SERVICE".<br/>Table field type characteristics (type, precision, scale, length): String, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 1, 0, 0</remarks>
		public virtual System.String EpiIdService
		{
			get { return (System.String)GetValue((int)EntorderServiceComponentMappingFieldIndex.EpiIdService, true); }
			set	{ SetValue((int)EntorderServiceComponentMappingFieldIndex.EpiIdService, value); }
		}

		/// <summary>The EpoOrderNo property of the Entity EntorderServiceComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTORDER_SERVICE_COMPONENT_MAPPING"."EPO_ORDER_NO".<br/>Table field type characteristics (type, precision, scale, length): String, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 1, 0, 0</remarks>
		public virtual System.String EpoOrderNo
		{
			get { return (System.String)GetValue((int)EntorderServiceComponentMappingFieldIndex.EpoOrderNo, true); }
			set	{ SetValue((int)EntorderServiceComponentMappingFieldIndex.EpoOrderNo, value); }
		}

		/// <summary>The EppId property of the Entity EntorderServiceComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTORDER_SERVICE_COMPONENT_MAPPING"."EPP_ID".<br/>Table field type characteristics (type, precision, scale, length): String, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 1, 0, 0</remarks>
		public virtual System.String EppId
		{
			get { return (System.String)GetValue((int)EntorderServiceComponentMappingFieldIndex.EppId, true); }
			set	{ SetValue((int)EntorderServiceComponentMappingFieldIndex.EppId, value); }
		}

		/// <summary>The EppIdEntPurchOrder property of the Entity EntorderServiceComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTORDER_SERVICE_COMPONENT_MAPPING"."EPP_ID_ENT_PURCH_ORDER".<br/>Table field type characteristics (type, precision, scale, length): String, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 1, 0, 0</remarks>
		public virtual System.String EppIdEntPurchOrder
		{
			get { return (System.String)GetValue((int)EntorderServiceComponentMappingFieldIndex.EppIdEntPurchOrder, true); }
			set	{ SetValue((int)EntorderServiceComponentMappingFieldIndex.EppIdEntPurchOrder, value); }
		}

		/// <summary>The EscCreatedBy property of the Entity EntorderServiceComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTORDER_SERVICE_COMPONENT_MAPPING"."ESC_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): String, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 1, 0, 0</remarks>
		public virtual System.String EscCreatedBy
		{
			get { return (System.String)GetValue((int)EntorderServiceComponentMappingFieldIndex.EscCreatedBy, true); }
			set	{ SetValue((int)EntorderServiceComponentMappingFieldIndex.EscCreatedBy, value); }
		}

		/// <summary>The EscCreatedOn property of the Entity EntorderServiceComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTORDER_SERVICE_COMPONENT_MAPPING"."ESC_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 1, 0, 0</remarks>
		public virtual System.DateTime EscCreatedOn
		{
			// The getter casts straight to DateTime, so a null value in this nullable column will
			// not convert to the value type.
			get { return (System.DateTime)GetValue((int)EntorderServiceComponentMappingFieldIndex.EscCreatedOn, true); }
			set	{ SetValue((int)EntorderServiceComponentMappingFieldIndex.EscCreatedOn, value); }
		}

		/// <summary>The EscDeleted property of the Entity EntorderServiceComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTORDER_SERVICE_COMPONENT_MAPPING"."ESC_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bool, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 0, 0, 0</remarks>
		public virtual System.Boolean EscDeleted
		{
			get { return (System.Boolean)GetValue((int)EntorderServiceComponentMappingFieldIndex.EscDeleted, true); }
			set	{ SetValue((int)EntorderServiceComponentMappingFieldIndex.EscDeleted, value); }
		}

		/// <summary>The EscId property of the Entity EntorderServiceComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTORDER_SERVICE_COMPONENT_MAPPING"."ESC_ID".<br/>Table field type characteristics (type, precision, scale, length): String, 0, 0, 14.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 0, 1, 0</remarks>
		public virtual System.String EscId
		{
			get { return (System.String)GetValue((int)EntorderServiceComponentMappingFieldIndex.EscId, true); }
			set	{ SetValue((int)EntorderServiceComponentMappingFieldIndex.EscId, value); }
		}

		/// <summary>The EscUpdatedBy property of the Entity EntorderServiceComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTORDER_SERVICE_COMPONENT_MAPPING"."ESC_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): String, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 1, 0, 0</remarks>
		public virtual System.String EscUpdatedBy
		{
			get { return (System.String)GetValue((int)EntorderServiceComponentMappingFieldIndex.EscUpdatedBy, true); }
			set	{ SetValue((int)EntorderServiceComponentMappingFieldIndex.EscUpdatedBy, value); }
		}

		/// <summary>The EscUpdatedOn property of the Entity EntorderServiceComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTORDER_SERVICE_COMPONENT_MAPPING"."ESC_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 1, 0, 0</remarks>
		public virtual System.DateTime EscUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EntorderServiceComponentMappingFieldIndex.EscUpdatedOn, true); }
			set	{ SetValue((int)EntorderServiceComponentMappingFieldIndex.EscUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity EntorderServiceComponentMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTORDER_SERVICE_COMPONENT_MAPPING"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): Guid, 0, 0, 33.<br/>Table field behavior characteristics (is nullable, is PK, is identity): 1, 0, 0</remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is nullable in the table, but it is exposed as a non-nullable Guid, so a
			// null is handled the same way as the DateTime stamps.
			get { return (System.Guid)GetValue((int)EntorderServiceComponentMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EntorderServiceComponentMappingFieldIndex.Rowguid, value); }
		}

	
		/// <summary>Gets / sets related entity of type 'ENTPURCHINVENTORYEntity' which has to be set using a fetch action earlier. If a fetch is not done yet, the related entity will trigger a new fetch. See remarks</summary>
		/// <remarks>This property is not browsable (hidden at design time) because most likely you have to set a prefetch path with the related objects you want to fetch. Furthermore, this property doesn't trigger a fetch upon getting the property value. Please see the llblgen designer setting 'Remove member descriptions of properties which can trigger fetches' and set that to false to used fetching on demand. Please note that this could lead to very extensive queries if you use a fixed path. You can solve this by not getting the property value but by using queryspecs</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual ENTPURCHINVENTORYEntity ENTPURCHINVENTORY
		{
			get { return _eNTPURCHINVENTORY; }
			set
			{
				// While deserializing, the sync is wired up directly without notifying the other
				// side, since the related object graph is still being rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncENTPURCHINVENTORY(value);
				}
				else
				{
					// Outside deserialization, the base helper keeps the reverse collection named
					// EntorderServiceComponentMappings in step with this navigator.
					SetSingleRelatedEntityNavigator(value, "EntorderServiceComponentMappings", "ENTPURCHINVENTORY", _eNTPURCHINVENTORY, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ENTPURCHPARTICULAREntity' which has to be set using a fetch action earlier. If a fetch is not done yet, the related entity will trigger a new fetch. See remarks</summary>
		/// <remarks>This property is not browsable (hidden at design time) because most likely you have to set a prefetch path with the related objects you want to fetch. Furthermore, this property doesn't trigger a fetch upon getting the property value. Please see the llblgen designer setting 'Remove member descriptions of properties which can trigger fetches' and set that to false to used fetching on demand. Please note that this could lead to very extensive queries if you use a fixed path. You can solve this by not getting the property value but by using queryspecs</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual ENTPURCHPARTICULAREntity ENTPURCHPARTICULAR
		{
			get { return _eNTPURCHPARTICULAR; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncENTPURCHPARTICULAR(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EntorderServiceComponentMappings", "ENTPURCHPARTICULAR", _eNTPURCHPARTICULAR, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ENTPURCHPARTICULAREntity' which has to be set using a fetch action earlier. If a fetch is not done yet, the related entity will trigger a new fetch. See remarks</summary>
		/// <remarks>This property is not browsable (hidden at design time) because most likely you have to set a prefetch path with the related objects you want to fetch. Furthermore, this property doesn't trigger a fetch upon getting the property value. Please see the llblgen designer setting 'Remove member descriptions of properties which can trigger fetches' and set that to false to used fetching on demand. Please note that this could lead to very extensive queries if you use a fixed path. You can solve this by not getting the property value but by using queryspecs</remarks>
		[System.ComponentModel.Browsable(false)]
		public virtual ENTPURCHPARTICULAREntity Entpurchparticular1
		{
			get { return _entpurchparticular1; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncEntpurchparticular1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EntorderServiceComponentMappings1", "Entpurchparticular1", _entpurchparticular1, true); 
				}
			}
		}

	
		/// <summary>Gets a value indicating if this entity is in the hierarchy of supplied type.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get{ return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get{ return false; }
		}

		/// <summary>Returns the hard coded value of the enum value of this entity. Because of entity inheritance, this option was chosen to always have direct access to the actual/current entitytype of an entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntorderServiceComponentMappingEntity; }
		}

	
		#endregion

	
		/// <summary>Called when initialization of the Entity is ended</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#region Custom Methods

		/// <summary>
		/// Event handler which is raised when the entity's validity changes. The parameter contains the current valid state (true/false)
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets the entity validity flag.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only on a real change of the flag, so repeated validations
				// with the same outcome stay silent.
				if (_isValid == value)
					return;
				_isValid = value;
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Function to validate the current entity. Can be easily overridden to remove/add validators
		/// </summary>
		/// <returns>true if the entity is valid</returns>
		public bool ValidateThis()
		{
			// Rules are keyed by field name. A rule returning null or an empty string passes.
			// Errors are only ever added here, never cleared, so a field that failed once keeps
			// counting as invalid until some other code removes its error. This dictionary starts
			// empty and nothing in this class adds rules to it.
			foreach (var validationRule in _validationRules)
			{
				var msg = validationRule.Value();
				if (!String.IsNullOrEmpty(msg))
				{
					SetEntityFieldError(validationRule.Key, msg, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Validity is judged from all recorded field errors, not only those added in this
			// pass.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

	
		#region Auditing Handling
		/// <summary>
		/// Walks every field of the entity and matches audit columns by name suffix rather than by
		/// field index. For this entity that selects EscCreatedBy, EscCreatedOn, EscUpdatedBy and
		/// EscUpdatedOn. Any field later added whose name ends in one of these suffixes is stamped
		/// too.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved on every save through the global locator, so a user service
			// must be registered before any entity is saved.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
		
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are only written while the entity is new, so an update never
				// overwrites who created the row or when.
				if (IsNew)
				{
                    if (fieldName.EndsWith("CreatedBy"))
                    {
						// When the current user has no UserId the field keeps whatever value it
						// already had instead of being cleared. GetCurrentUser is called twice
						// here and could in principle return different users between calls.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
                    }

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Uses local time, not UTC, so stored stamps depend on the server's time
						// zone.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
                }

                // Updated fields are written on both insert and update, so a new row carries the
                // same user in both the created and the updated columns.
                if (fieldName.EndsWith("UpdatedBy"))
                {
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				// On insert this is a separate DateTime.Now call from the CreatedOn one, so the
				// two stamps can differ by a few ticks.
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a flag to ignore auto auditing
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}

		#endregion

		/// <summary>
		/// Called right before actually persisting the entity to the store, so will be called for both insert and update
		/// </summary>
		/// <remarks>This method is always called within the context of a database transaction
		/// </remarks>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing lets a caller supply its own audit values. Nothing in
			// this class resets the flag, so it stays in force for every later save of the same
			// instance.
			if (!ByPassAutoAuditing)
			  SetAuditFields();


			// Validation runs after the audit fields are stamped, so rules that read the created
			// or updated fields see the values about to be written. A failure throws and aborts
			// the save before any primary key is generated.
			if (!ValidateThis())
			{
				var validationErrors = new StringBuilder();
				// Collects every field error, including ones set earlier through
				// SetRelatedEntityFieldError, into a single exception message, one per line.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						validationErrors.Append(Environment.NewLine);
						validationErrors.Append(kvp.Value);
					}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationErrors.ToString(), this);
			}

			// Key generation only applies to inserts with a single string key column that is still
			// null. An empty string counts as set and is saved unchanged. A key of a non-string
			// type, or a composite key, is never filled here.
			if (this.IsNew)
			{
				// A new entity - is this a string pk field  
				if (PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{ // Yep -so if nothing has been set we need to set it.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator pkGenerator;
						    // Resolved only when a key actually has to be generated, so a save
						    // that already has a key does not need the generator registered.
						    pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses the standard
							// identifier scheme. If it says no, the key stays null and the insert
							// goes ahead with it. EscId is declared non-nullable with a length of
							// 14, so a generated value must fit in 14 characters.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var newId = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newId;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets the entity field error.</summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Raising PropertyChanged lets bound UIs pick up the new error at once. The error also
			// makes ValidateThis report the entity as invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region Custom  MPColection Wrappers
		#endregion
		#region Included Code

		#endregion
	}
}
