/*
 * Represents one ApsFailedBankTx row as an LLBLGen Pro adapter entity. It has sixteen indexed
 * fields and three many-to-one links, to ApsAdjustment, ApsBankFile and ApsCrewAllotment, each
 * joined through a string foreign key. Navigator setters hand changes to the ORM base class.
 * SetRelatedEntity, UnsetRelatedEntity and PerformDesyncSetupFKFieldChange keep the private
 * reference fields in step with the foreign key fields at indices 0, 1 and 2. Before a save,
 * OnBeforeEntitySave fills audit fields, runs the validation rules and may ask a service-located
 * generator for a primary key. The static custom property dictionaries are built once by the
 * static constructor and shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsFailedBankTx'.<br/><br/></summary>
	[Serializable]
	public class ApsFailedBankTxEntity : CommonEntityBase
	{
		/// <summary>
		/// Cached related entities, each mirroring one foreign key field (index 0, 1 or 2); each
		/// stays null until set or deserialized.
		/// </summary>
		private ApsAdjustmentEntity _apsAdjustment;
		private ApsBankFileEntity _apsBankFile;
		private ApsCrewAllotmentEntity _apsCrewAllotment;
		/// <summary>
		/// Built once by the static constructor and shared by every instance; _customProperties
		/// stays empty, and _fieldsCustomProperties holds one empty dictionary per field name.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Backing value for IsValidEntity; it starts false, so a new entity reads as invalid until
		/// ValidateThis runs.
		/// </summary>
		private bool _isValid;

		static ApsFailedBankTxEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a check that returns an error message, or null or empty when the
		/// field passes. ValidateThis runs them all; no rule is added in this class, so the
		/// dictionary starts empty.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		public ApsFailedBankTxEntity() : base("ApsFailedBankTxEntity")
		{
			// Every constructor funnels through InitClassEmpty, so the fields exist before any
			// property is set.
			InitClassEmpty(null, null);
		}

		public ApsFailedBankTxEntity(IEntityFields2 fields) : base("ApsFailedBankTxEntity")
		{
			InitClassEmpty(null, fields);
		}

		public ApsFailedBankTxEntity(IValidator validator) : base("ApsFailedBankTxEntity")
		{
			InitClassEmpty(validator, null);
		}

		public ApsFailedBankTxEntity(string aftId) : base("ApsFailedBankTxEntity")
		{
			// AftId is set only after InitClassEmpty has created the fields, because its setter
			// writes into field index 11.
			InitClassEmpty(null, null);
			this.AftId = aftId;
		}

		public ApsFailedBankTxEntity(string aftId, IValidator validator) : base("ApsFailedBankTxEntity")
		{
			InitClassEmpty(validator, null);
			this.AftId = aftId;
		}

		/// <summary>
		/// Restores the three related entities only when serialization is not in Fast mode, reading
		/// the same keys GetObjectData writes. Each restored entity has OnEntityAfterSave
		/// subscribed to its AfterSave event.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsFailedBankTxEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsAdjustment = (ApsAdjustmentEntity)info.GetValue("_apsAdjustment", typeof(ApsAdjustmentEntity));
				if (_apsAdjustment != null)
				{
					_apsAdjustment.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_apsBankFile = (ApsBankFileEntity)info.GetValue("_apsBankFile", typeof(ApsBankFileEntity));
				if (_apsBankFile != null)
				{
					_apsBankFile.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_apsCrewAllotment = (ApsCrewAllotmentEntity)info.GetValue("_apsCrewAllotment", typeof(ApsCrewAllotmentEntity));
				if (_apsCrewAllotment != null)
				{
					_apsCrewAllotment.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>
		/// Called when a foreign key field is changed directly. It drops the cached entity for that
		/// key and signals it (true), but leaves the FK field alone (false) so the value just
		/// written stays. Other field indices go to the base class.
		/// </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch ((ApsFailedBankTxFieldIndex)fieldIndex)
			{
				case ApsFailedBankTxFieldIndex.AadIdAdjustment:
					DesetupSyncApsAdjustment(true, false);
					break;
				case ApsFailedBankTxFieldIndex.AbfIdBankFile:
					DesetupSyncApsBankFile(true, false);
					break;
				case ApsFailedBankTxFieldIndex.AcaIdCrewAllotment:
					DesetupSyncApsCrewAllotment(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>
		/// Sets a navigator by its property name; names other than the three known ones go to
		/// OnSetRelatedEntityProperty.
		/// </summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				case "ApsAdjustment":
					this.ApsAdjustment = (ApsAdjustmentEntity)entity;
					break;
				case "ApsBankFile":
					this.ApsBankFile = (ApsBankFileEntity)entity;
					break;
				case "ApsCrewAllotment":
					this.ApsCrewAllotment = (ApsCrewAllotmentEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Returns exactly one relation for each of the three navigator names and an empty
		/// collection for any other name. The prefetch path properties rely on index 0 existing.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "ApsAdjustment":
					toReturn.Add(Relations.ApsAdjustmentEntityUsingAadIdAdjustment);
					break;
				case "ApsBankFile":
					toReturn.Add(Relations.ApsBankFileEntityUsingAbfIdBankFile);
					break;
				case "ApsCrewAllotment":
					toReturn.Add(Relations.ApsCrewAllotmentEntityUsingAcaIdCrewAllotment);
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// The local count is zero, so the answer comes from the base class for null and named
		/// properties alike.
		/// </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if (propertyName == null)
			{
				return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>
		/// Links a related entity to the named navigator; unknown names are ignored.
		/// </summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch (fieldName)
			{
				case "ApsAdjustment":
					SetupSyncApsAdjustment(relatedEntity);
					break;
				case "ApsBankFile":
					SetupSyncApsBankFile(relatedEntity);
					break;
				case "ApsCrewAllotment":
					SetupSyncApsCrewAllotment(relatedEntity);
					break;
			}
		}

		/// <summary>
		/// Unlinks the named navigator without signalling the related entity back (false) and
		/// clears the matching FK field (true).
		/// </summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				case "ApsAdjustment":
					DesetupSyncApsAdjustment(false, true);
					break;
				case "ApsBankFile":
					DesetupSyncApsBankFile(false, true);
					break;
				case "ApsCrewAllotment":
					DesetupSyncApsCrewAllotment(false, true);
					break;
			}
		}

		/// <summary>
		/// Returns an empty list; this class holds only many-to-one references.
		/// </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>
		/// Collects whichever of the three referenced entities are set, skipping nulls; with only
		/// ApsBankFile set, the list has one item.
		/// </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if (_apsAdjustment != null)
			{
				toReturn.Add(_apsAdjustment);
			}
			if (_apsBankFile != null)
			{
				toReturn.Add(_apsBankFile);
			}
			if (_apsCrewAllotment != null)
			{
				toReturn.Add(_apsCrewAllotment);
			}
			return toReturn;
		}

		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>
		/// Writes the three related entities under the keys the deserialization constructor reads
		/// back. An entity marked for deletion writes nulls, so its related graph is left out. In
		/// Fast mode only the base data is written.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_apsAdjustment", (!this.MarkedForDeletion ? _apsAdjustment : null));
				info.AddValue("_apsBankFile", (!this.MarkedForDeletion ? _apsBankFile : null));
				info.AddValue("_apsCrewAllotment", (!this.MarkedForDeletion ? _apsCrewAllotment : null));
			}
			base.GetObjectData(info, context);
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsFailedBankTxRelations().GetAllRelations();
		}

		/// <summary>
		/// Builds a filter selecting the ApsAdjustment whose AadId equals this entity's
		/// AadIdAdjustment. The ApsBankFile and ApsCrewAllotment variants below follow the same
		/// pattern.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsAdjustment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsAdjustmentFields.AadId, null, ComparisonOperator.Equal, this.AadIdAdjustment));
			return bucket;
		}

		public virtual IRelationPredicateBucket GetRelationInfoApsBankFile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsBankFileFields.AbfId, null, ComparisonOperator.Equal, this.AbfIdBankFile));
			return bucket;
		}

		public virtual IRelationPredicateBucket GetRelationInfoApsCrewAllotment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsCrewAllotmentFields.AcaId, null, ComparisonOperator.Equal, this.AcaIdCrewAllotment));
			return bucket;
		}

		/// <summary>
		/// The factory is looked up through EntityFactoryCache2, keyed by the factory type.
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsFailedBankTxEntityFactory));
		}

		/// <summary>
		/// This entity has no member collections of its own, so the four queue overrides just defer
		/// to the base class.
		/// </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Keys are always present, even when the value is null.
		/// </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsAdjustment", _apsAdjustment);
			toReturn.Add("ApsBankFile", _apsBankFile);
			toReturn.Add("ApsCrewAllotment", _apsCrewAllotment);
			return toReturn;
		}

		/// <summary>
		/// Called from InitClassEmpty after Fields and Validator are set, so injected members see a
		/// built entity.
		/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Keys must match the property names; there are 16 entries in field index order, each with
		/// its own empty dictionary.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AadIdAdjustment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbfIdBankFile", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcaIdCrewAllotment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AftAccountName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AftAccountNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AftBank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AftBranch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AftCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AftCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AftCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AftCurIdBeneficiary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AftId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AftReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AftUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AftUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>
		/// Removes the ApsAdjustment link by passing the current reference, the handler to remove
		/// and FK field index 0, which is reset when resetFKFields is true; it then forgets the
		/// cached entity. The bank file and crew allotment versions use indices 1 and 2.
		/// </summary>
		private void DesetupSyncApsAdjustment(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_apsAdjustment, new PropertyChangedEventHandler(OnApsAdjustmentPropertyChanged), "ApsAdjustment", StaticApsFailedBankTxRelations.ApsAdjustmentEntityUsingAadIdAdjustmentStatic, true, signalRelatedEntity, "ApsFailedBankTxes", resetFKFields, new int[] { 0 });
			_apsAdjustment = null;
		}

		/// <summary>
		/// Does nothing when the same instance is set again. Otherwise it unlinks the old entity,
		/// signalling it and clearing the FK, before linking the new one.
		/// </summary>
		private void SetupSyncApsAdjustment(IEntityCore relatedEntity)
		{
			if (_apsAdjustment != relatedEntity)
			{
				DesetupSyncApsAdjustment(true, true);
				_apsAdjustment = (ApsAdjustmentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_apsAdjustment, new PropertyChangedEventHandler(OnApsAdjustmentPropertyChanged), "ApsAdjustment", StaticApsFailedBankTxRelations.ApsAdjustmentEntityUsingAadIdAdjustmentStatic, true, new string[] { });
			}
		}

		/// <summary>
		/// No reaction to changes in the referenced entity. Setup and teardown create delegates to
		/// this same method, and such delegates compare equal, so removal finds the one added.
		/// </summary>
		private void OnApsAdjustmentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		private void DesetupSyncApsBankFile(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_apsBankFile, new PropertyChangedEventHandler(OnApsBankFilePropertyChanged), "ApsBankFile", StaticApsFailedBankTxRelations.ApsBankFileEntityUsingAbfIdBankFileStatic, true, signalRelatedEntity, "ApsFailedBankTxes", resetFKFields, new int[] { 1 });
			_apsBankFile = null;
		}

		private void SetupSyncApsBankFile(IEntityCore relatedEntity)
		{
			if (_apsBankFile != relatedEntity)
			{
				DesetupSyncApsBankFile(true, true);
				_apsBankFile = (ApsBankFileEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_apsBankFile, new PropertyChangedEventHandler(OnApsBankFilePropertyChanged), "ApsBankFile", StaticApsFailedBankTxRelations.ApsBankFileEntityUsingAbfIdBankFileStatic, true, new string[] { });
			}
		}

		private void OnApsBankFilePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		private void DesetupSyncApsCrewAllotment(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_apsCrewAllotment, new PropertyChangedEventHandler(OnApsCrewAllotmentPropertyChanged), "ApsCrewAllotment", StaticApsFailedBankTxRelations.ApsCrewAllotmentEntityUsingAcaIdCrewAllotmentStatic, true, signalRelatedEntity, "ApsFailedBankTxes", resetFKFields, new int[] { 2 });
			_apsCrewAllotment = null;
		}

		private void SetupSyncApsCrewAllotment(IEntityCore relatedEntity)
		{
			if (_apsCrewAllotment != relatedEntity)
			{
				DesetupSyncApsCrewAllotment(true, true);
				_apsCrewAllotment = (ApsCrewAllotmentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_apsCrewAllotment, new PropertyChangedEventHandler(OnApsCrewAllotmentPropertyChanged), "ApsCrewAllotment", StaticApsFailedBankTxRelations.ApsCrewAllotmentEntityUsingAcaIdCrewAllotmentStatic, true, new string[] { });
			}
		}

		private void OnApsCrewAllotmentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary>
		/// Order matters: OnInitializing, then the fields (the supplied set, or a fresh one when
		/// null), then the validator, then the members, then OnInitialized.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>
		/// Returns a new relations object on each access.
		/// </summary>
		public static ApsFailedBankTxRelations Relations
		{
			get { return new ApsFailedBankTxRelations(); }
		}

		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>
		/// Builds a new many-to-one prefetch element on each access, using the single relation
		/// GetRelationsForField returns for ApsAdjustment; the two properties below do the same for
		/// their navigators.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathApsAdjustment
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsAdjustmentEntityFactory))), (IEntityRelation)GetRelationsForField("ApsAdjustment")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFailedBankTxEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsAdjustmentEntity, 0, null, null, null, null, "ApsAdjustment", RelationType.ManyToOne);
			}
		}

		public static IPrefetchPathElement2 PrefetchPathApsBankFile
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsBankFileEntityFactory))), (IEntityRelation)GetRelationsForField("ApsBankFile")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFailedBankTxEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsBankFileEntity, 0, null, null, null, null, "ApsBankFile", RelationType.ManyToOne);
			}
		}

		public static IPrefetchPathElement2 PrefetchPathApsCrewAllotment
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewAllotmentEntityFactory))), (IEntityRelation)GetRelationsForField("ApsCrewAllotment")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFailedBankTxEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewAllotmentEntity, 0, null, null, null, null, "ApsCrewAllotment", RelationType.ManyToOne);
			}
		}

		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>
		/// Each field property reads and writes by index. The indices 0 to 15 must match the field
		/// order used by SetupCustomPropertyHashtables and by the Desetup calls.
		/// </summary>
		public virtual string AadIdAdjustment
		{
			get { return (string)GetValue(0, true); }
			set { SetValue(0, value); }
		}

		public virtual string AbfIdBankFile
		{
			get { return (string)GetValue(1, true); }
			set { SetValue(1, value); }
		}

		public virtual string AcaIdCrewAllotment
		{
			get { return (string)GetValue(2, true); }
			set { SetValue(2, value); }
		}

		public virtual string AftAccountName
		{
			get { return (string)GetValue(3, true); }
			set { SetValue(3, value); }
		}

		public virtual string AftAccountNo
		{
			get { return (string)GetValue(4, true); }
			set { SetValue(4, value); }
		}

		public virtual string AftBank
		{
			get { return (string)GetValue(5, true); }
			set { SetValue(5, value); }
		}

		public virtual string AftBranch
		{
			get { return (string)GetValue(6, true); }
			set { SetValue(6, value); }
		}

		public virtual bool AftCancelled
		{
			get { return (bool)GetValue(7, true); }
			set { SetValue(7, value); }
		}

		public virtual string AftCreatedBy
		{
			get { return (string)GetValue(8, true); }
			set { SetValue(8, value); }
		}

		public virtual DateTime AftCreatedOn
		{
			get { return (DateTime)GetValue(9, true); }
			set { SetValue(9, value); }
		}

		public virtual string AftCurIdBeneficiary
		{
			get { return (string)GetValue(10, true); }
			set { SetValue(10, value); }
		}

		public virtual string AftId
		{
			get { return (string)GetValue(11, true); }
			set { SetValue(11, value); }
		}

		public virtual string AftReason
		{
			get { return (string)GetValue(12, true); }
			set { SetValue(12, value); }
		}

		public virtual string AftUpdatedBy
		{
			get { return (string)GetValue(13, true); }
			set { SetValue(13, value); }
		}

		public virtual DateTime AftUpdatedOn
		{
			get { return (DateTime)GetValue(14, true); }
			set { SetValue(14, value); }
		}

		public virtual Guid Rowguid
		{
			get { return (Guid)GetValue(15, true); }
			set { SetValue(15, value); }
		}

		/// <summary>
		/// During deserialization the link is set up directly; otherwise the base navigator handles
		/// both sides, with ApsFailedBankTxes as the name of the collection on the other end.
		/// </summary>
		[Browsable(false)]
		public virtual ApsAdjustmentEntity ApsAdjustment
		{
			get { return _apsAdjustment; }
			set
			{
				if (this.IsDeserializing)
				{
					SetupSyncApsAdjustment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsFailedBankTxes", "ApsAdjustment", _apsAdjustment, true);
				}
			}
		}

		[Browsable(false)]
		public virtual ApsBankFileEntity ApsBankFile
		{
			get { return _apsBankFile; }
			set
			{
				if (this.IsDeserializing)
				{
					SetupSyncApsBankFile(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsFailedBankTxes", "ApsBankFile", _apsBankFile, true);
				}
			}
		}

		[Browsable(false)]
		public virtual ApsCrewAllotmentEntity ApsCrewAllotment
		{
			get { return _apsCrewAllotment; }
			set
			{
				if (this.IsDeserializing)
				{
					SetupSyncApsCrewAllotment(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsFailedBankTxes", "ApsCrewAllotment", _apsCrewAllotment, true);
				}
			}
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsFailedBankTxEntity; }
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Raised by IsValidEntity only when the value actually flips.
		/// </summary>
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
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
		/// Runs every rule; a non-empty result records the message as that field's error and raises
		/// PropertyChanged for it. The verdict counts all per-field errors the entity holds,
		/// including ones added through SetRelatedEntityFieldError, so one error anywhere makes it
		/// false.
		/// </summary>
		public bool ValidateThis()
		{
			//Calling validation rule checkers
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();
				if (!string.IsNullOrEmpty(result)) {
					this.SetEntityFieldError(kvp.Key, result, false);
					this.OnPropertyChanged(kvp.Key);
				}
			}
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fills audit fields by name suffix: CreatedBy and CreatedOn only for new entities,
		/// UpdatedBy and UpdatedOn on every call. For example, AftCreatedOn ends with CreatedOn and
		/// gets the local DateTime.Now. A null UserId leaves the user field unchanged.
		/// </summary>
		private void SetAuditFields()
		{

			// Resolved through the service locator, so an IContextUserService registration must
			// exist before any audited save.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			//Automatically audit fields.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew && fieldName.EndsWith("CreatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (IsNew && fieldName.EndsWith("CreatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Used to allow saving when auditing is required.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Runs before saving in a fixed order: base, audit fields unless bypassed, validation,
		/// then key generation. Audit runs first, so rules see the stamped values. Validation runs
		/// before key generation, so a new entity is checked with its key still null.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				// Each field error goes on its own line after the fixed message, and the exception
				// stops the save.
				var errors = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}

				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

			// A key is generated only for a new entity with one string primary key field that is
			// still null and that the generator accepts. Composite, non-string or already set keys
			// are left alone.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								//if it is a primary key and also a evrato standard identifier is type of string
								var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets outside code attach an error to a field and notify bound views; ValidateThis then
		/// counts it.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// Names match the strings used by the navigator switch statements and GetRelatedData.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string ApsAdjustment = "ApsAdjustment";
			public static readonly string ApsBankFile = "ApsBankFile";
			public static readonly string ApsCrewAllotment = "ApsCrewAllotment";
		}

	}

}
