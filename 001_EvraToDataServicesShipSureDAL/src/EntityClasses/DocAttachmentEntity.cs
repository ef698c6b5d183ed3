using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'DocAttachment'.
	/// <br/><br/>
	/// </summary>
	/// 
	[Serializable]
	public class DocAttachmentEntity : CommonEntityBase
	{
		public Guid UniqueIdentifier { get; set; }
		public string FilePath { get; set; }

		/// <summary>
		/// Bulk assignment of the main columns. Every call overwrites all fifteen values, including
		/// with nulls. Assigning VesId, DctId and SsmId goes through SetValue, so it can detach a
		/// loaded related entity whose key no longer matches.
		/// </summary>
		public void SetEntityObject(string vesselId, string originator, string dctId, string moduleId, string sourceId,
			string title, string description, bool requiredToSync, bool isDeleted, int? attachmentType,
			string webAddress, bool replicatetoVessel, DateTime? fromDate, DateTime? toDate, string parameter1)
		{
			this.VesId = vesselId;
			this.DatOriginator = originator;
			this.DctId = dctId;
			this.SsmId = moduleId;
			this.SourceId = sourceId;
			this.DatTitle = title;
			this.DatDescription = description;
			this.DatRequiredToSync = requiredToSync;
			this.DatDeleted = isDeleted;
			this.DatAttachmentType = attachmentType;
			this.DatWebAddress = webAddress;
			this.DatReplicateToVessel = replicatetoVessel;
			this.DatFromDate = fromDate;
			this.DatToDate = toDate;
			this.DatParam1 = parameter1;
		}


		#region Member Variables
		private DocCategoryEntity _docCategory;
		private SecSubModuleEntity _secSubModule;
		private VesselEntity _vessel;
		#endregion Member Variables

		#region Validation Rules
		/// <summary>
		/// Empty unless rules are added elsewhere. With no rules, ValidateThis reflects only errors
		/// already set, for example through SetRelatedEntityFieldError.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion Validation Rules

		#region Constructors / Destructors
		/// <summary>
		/// Initializes a new instance of the <see cref="DocAttachmentEntity"/> class.
		/// </summary>
		public DocAttachmentEntity()
			: base("DocAttachmentEntity")
		{
			this.InitClassEmpty(null, null);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DocAttachmentEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields.</param>
		public DocAttachmentEntity(IEntityFields2 fields)
			: base("DocAttachmentEntity")
		{
			this.InitClassEmpty(null, fields);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DocAttachmentEntity"/> class.
		/// </summary>
		/// <param name="validator">Validator.</param>
		public DocAttachmentEntity(IValidator validator)
			: base("DocAttachmentEntity")
		{
			this.InitClassEmpty(validator, null);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DocAttachmentEntity"/> class.
		/// </summary>
		/// <param name="datId">Dat Id.</param>
		public DocAttachmentEntity(string datId)
			: base("DocAttachmentEntity")
		{
			this.InitClassEmpty(null, null);
			// The key is set after initialization because InitClassEmpty replaces Fields.
			this.DatId = datId;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DocAttachmentEntity"/> class.
		/// </summary>
		/// <param name="datId">Dat Id.</param>
		/// <param name="validator">Validator.</param>
		public DocAttachmentEntity(string datId, IValidator validator)
			: base("DocAttachmentEntity")
		{
			this.InitClassEmpty(validator, null);
			this.DatId = datId;
		}
		/// <summary> 
		/// Initializes a new instance of the <see cref="DocAttachmentEntity"/> class.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DocAttachmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization bypasses the field initializer, so the rule dictionary must be
			// recreated here or it would be null.
			this._validationRules = new Dictionary<string, Func<string>>();
			// Related entities are read back only under non-Fast serialization, matching
			// GetObjectData, which writes them only in that mode. The two checks must stay in
			// step, or GetValue will look for keys that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._docCategory = (DocCategoryEntity)info.GetValue("_docCategory", typeof(DocCategoryEntity));
				if(this._docCategory!=null)
				{
					// Re-subscribes to the related entity's AfterSave, because handlers are not
					// restored by deserialization.
					this._docCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}			
				this._secSubModule = (SecSubModuleEntity)info.GetValue("_secSubModule", typeof(SecSubModuleEntity));
				if(this._secSubModule!=null)
				{
					this._secSubModule.AfterSave+=new EventHandler(OnEntityAfterSave);
				}			
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(this._vessel!=null)
				{
					this._vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}			
			
				// Runs after all three related entities are restored so the fixup sees the
				// complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion Constructors / Destructors


		#region Class Code

		#region Clone Overrides

		#endregion Clone Overrides

		#region Custom Methods

		/// <summary>
		/// A foreign key field changed directly. The matching related entity is detached without
		/// resetting the FK, so the new key value survives.
		/// </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((DocAttachmentFieldIndex)fieldIndex)
			{
				case DocAttachmentFieldIndex.DctId:
					DesetupSyncDocCategory(true, false);
					break;
				case DocAttachmentFieldIndex.SsmId:
					DesetupSyncSecSubModule(true, false);
					break;
				case DocAttachmentFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "DocCategory":
					this.DocCategory = (DocCategoryEntity)entity;
					break;
				case "SecSubModule":
					this.SecSubModule = (SecSubModuleEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;

				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return DocAttachmentEntity.GetRelationsForField(fieldName);
		}

		/// <summary>
		/// An unknown field name returns an empty collection, not an exception.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "DocCategory":
					toReturn.Add(DocAttachmentEntity.Relations.DocCategoryEntityUsingDctId);
					break;
				case "SecSubModule":
					toReturn.Add(DocAttachmentEntity.Relations.SecSubModuleEntityUsingSsmId);
					break;
				case "Vessel":
					toReturn.Add(DocAttachmentEntity.Relations.VesselEntityUsingVesId);
					break;

				default:
					break;
			}
			return toReturn;
		}

		/// <summary>
		/// The counter is always zero, so the result comes entirely from the base class.
		/// </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relationsWithPropertyNameAsTarget = 0;

			// This type never reports itself as the target of a one-way relation.
			return relationsWithPropertyNameAsTarget > 0 || base.CheckOneWayRelations(propertyName);
		}
		
		
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DocCategory": SetupSyncDocCategory(relatedEntity);
					break;
				case "SecSubModule": SetupSyncSecSubModule(relatedEntity);
					break;
				case "Vessel": SetupSyncVessel(relatedEntity);
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// Unlike the FK-change path, this resets the FK fields, so removing a related entity also
		/// clears its key.
		/// </summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DocCategory": DesetupSyncDocCategory(false, true);
					break;
				case "SecSubModule": DesetupSyncSecSubModule(false, true);
					break;
				case "Vessel": DesetupSyncVessel(false, true);
					break;

				default:
					break;
			}
		}
		

		/// <summary>
		/// Empty because no entity depends on this one. The three related entities are things this
		/// one depends on instead.
		/// </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>
		/// Only loaded related entities are listed. An FK value with no loaded entity contributes
		/// nothing.
		/// </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// ManyToOne
			if(this._docCategory!=null)
			{
				toReturn.Add(this._docCategory);
			}
			if(this._secSubModule!=null)
			{
				toReturn.Add(this._secSubModule);
			}
			if(this._vessel!=null)
			{
				toReturn.Add(this._vessel);
			}

			return toReturn;
		}

		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}
		#region Class Property Declarations
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion Custom Methods

		#region Custom Attributes

		#endregion Custom Attributes

		#region Serialization
		/// <summary>
		/// Serializes the specified info.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// An entity marked for deletion serializes its related entities as null, so the
			// deleted entity does not carry its graph along.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_docCategory", (!this.MarkedForDeletion?_docCategory:null));
				info.AddValue("_secSubModule", (!this.MarkedForDeletion?_secSubModule:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		#endregion

		#region Transaction methods

		#endregion

		#region Fetch methods

		#endregion

		#region Fetch using sp methods

		#endregion

		#region SqlAdapter methods

		#endregion

		#region LLBLGenPro Runtime Framework Code

		#region Relations/IPersistenceInfoProvider Code		
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DocAttachmentRelations().GetAllRelations();
		}

		/// <summary>Gets the relations info (bucket) for the relation which represents the 1:n relation from DocCategory to DocAttachment</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDocCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current DctId. A null DctId yields a predicate that compares with
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DocCategoryFields.DctId, null, ComparisonOperator.Equal, this.DctId));
			return bucket;
		}

		/// <summary>Gets the relations info (bucket) for the relation which represents the 1:n relation from SecSubModule to DocAttachment</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSecSubModule()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SecSubModuleFields.SsmId, null, ComparisonOperator.Equal, this.SsmId));
			return bucket;
		}

		/// <summary>Gets the relations info (bucket) for the relation which represents the 1:n relation from Vessel to DocAttachment</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}


		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DocAttachmentEntityFactory));
		}

		#region Collection Management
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

			return false || base.HasPopulatedMemberEntityCollections();
		}		
		
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}		


		/// <summary> Gets the related data of this entity, i.e. its directly related dependencies.</summary>
		/// <returns>Dictionary with the name of the relations (key) and the related entity (or entities for 1:n relations)</returns>
		/// <remarks>Is used for it's known members method in the save and delete routine.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// All three keys are always present, with null values when nothing is loaded.
			var toReturn = new Dictionary<string, object>();		
			toReturn.Add("DocCategory", this._docCategory);
			toReturn.Add("SecSubModule", this._secSubModule);
			toReturn.Add("Vessel", this._vessel);
			return toReturn;
		}
		#endregion


		#region InitClassMembers

		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END		
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitClassMembersComplete();
		}

		#endregion

		#region ObjectInitialization


		/// <summary>
		/// Initializes the hashtables for the entity type and entity field custom properties.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty property table, so lookups by any field name listed here
			// succeed.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
	
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatAttachmentType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatAttribute", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatFromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatOriginator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatParam1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatReplicateToVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatRequiredToSync", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DatWebAddress", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DctId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DmfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}



		/// <summary> Initializes the hashtables for the entity type and entity field custom properties.</summary>
		static DocAttachmentEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Unhooks the current category and then drops the reference. The int array names the FK
		/// field to reset when resetFKFields is true.
		/// </summary>
		private void DesetupSyncDocCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _docCategory, new PropertyChangedEventHandler( OnDocCategoryPropertyChanged ), "DocCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocAttachmentRelations.DocCategoryEntityUsingDctIdStatic, true, signalRelatedEntity, "DocAttachments", resetFKFields, new int[] { (int)DocAttachmentFieldIndex.DctId } );		
			_docCategory = null;
		}

		/// <summary> setups the sync logic for member _docCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDocCategory(IEntityCore relatedEntity)
		{
			// Reference comparison. Assigning the same instance again is a no-op, so handlers are
			// not added twice.
			if(_docCategory!=relatedEntity)
			{		
				// The old entity must be detached before the new one is stored, or the old
				// subscription would leak.
				DesetupSyncDocCategory(true, true);
				_docCategory = (DocCategoryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _docCategory, new PropertyChangedEventHandler( OnDocCategoryPropertyChanged ), "DocCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocAttachmentRelations.DocCategoryEntityUsingDctIdStatic, true, new string[] {  } );
			}
		}
		



		/// <summary>Handles property change notifications which are sent by DocCategory instances this instance currently has a reference to</summary>
		private void OnDocCategoryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName=e.PropertyName;
		}
		private void DesetupSyncSecSubModule(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _secSubModule, new PropertyChangedEventHandler( OnSecSubModulePropertyChanged ), "SecSubModule", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocAttachmentRelations.SecSubModuleEntityUsingSsmIdStatic, true, signalRelatedEntity, "DocAttachments", resetFKFields, new int[] { (int)DocAttachmentFieldIndex.SsmId } );		
			_secSubModule = null;
		}

		/// <summary> setups the sync logic for member _secSubModule</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSecSubModule(IEntityCore relatedEntity)
		{
			if(_secSubModule!=relatedEntity)
			{		
				DesetupSyncSecSubModule(true, true);
				_secSubModule = (SecSubModuleEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _secSubModule, new PropertyChangedEventHandler( OnSecSubModulePropertyChanged ), "SecSubModule", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocAttachmentRelations.SecSubModuleEntityUsingSsmIdStatic, true, new string[] {  } );
			}
		}
		



		/// <summary>Handles property change notifications which are sent by SecSubModule instances this instance currently has a reference to</summary>
		private void OnSecSubModulePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName=e.PropertyName;
		}
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocAttachmentRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "DocAttachments", resetFKFields, new int[] { (int)DocAttachmentFieldIndex.VesId } );		
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDocAttachmentRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		



		/// <summary>Handles property change notifications which are sent by Vessel instances this instance currently has a reference to</summary>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName=e.PropertyName;
		}


		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this DocAttachmentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed in, a fresh field set is created, which leaves the entity
			// in the new state.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;


			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_END	

			OnInitialized();
		}
		#endregion


		#region Included Code

		#endregion

		#region Included Code

		#endregion

		#endregion
		#region Custom Code

		/// <summary>
		/// Gets the <see cref="RelationCollection"/> with all possible relations for an episodic fetch
		/// isworkaround:True
		/// isdbspecific:False
		/// </summary>
		public static DocAttachmentRelations Relations
		{
			// Returns a new instance on each access.
			get { return new DocAttachmentRelations(); }
		}
		
		static Dictionary<string, string> _customProperties;

		/// <summary>
		/// Returns hashtable of custom properties for this entity type
		/// </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>
		/// Returns Prefetchpath object with the related entity objects
		/// isworkaround:True
		/// isdbspecific:False
		/// </summary>

		public static IPrefetchPathElement2 PrefetchPathDocCategory
		{
			get
			{
				// Takes the first relation from GetRelationsForField. This relies on the
				// "DocCategory" case always adding exactly one.
				return new PrefetchPathElement2(new EntityCollection(
					EntityFactoryCache2.GetEntityFactory(typeof(DocCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("DocCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocAttachmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocCategoryEntity, 0, null, null, null, null, "DocCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>
		/// Returns Prefetchpath object with the related entity objects
		/// isworkaround:True
		/// isdbspecific:False
		/// </summary>

		public static IPrefetchPathElement2 PrefetchPathSecSubModule
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(
					EntityFactoryCache2.GetEntityFactory(typeof(SecSubModuleEntityFactory))), (IEntityRelation)GetRelationsForField("SecSubModule")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocAttachmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecSubModuleEntity, 0, null, null, null, null, "SecSubModule", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>
		/// Returns Prefetchpath object with the related entity objects
		/// isworkaround:True
		/// isdbspecific:False
		/// </summary>

		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(
					EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocAttachmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>
		/// Returns hashtable of custom properties for this entity type
		/// isworkaround:True
		/// isdbspecific:False
		/// </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return DocAttachmentEntity.CustomProperties; }
		}

		static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Returns the hashtable with the field custom properties for this entity.
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>
		/// Returns the hashtable with the field custom properties for this entity.
		/// </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return DocAttachmentEntity.FieldsCustomProperties; }
		}
		
		/// <summary> The DatAttachmentType property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."DatAttachmentType".<br/>Table field type characteristics (type, precision, scale, length): .<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Alias: 'AttachmentType'<br/></remarks>
		public virtual Nullable<System.Int32> DatAttachmentType
		{
			get { return (Nullable<System.Int32>)GetValue((int)DocAttachmentFieldIndex.DatAttachmentType, false); }
			set	{ SetValue((int)DocAttachmentFieldIndex.DatAttachmentType, value);}
		}
	
		/// <summary> The DatAttribute property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."DatAttribute".<br/>Table field type characteristics (type, precision, scale, length): .<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Alias: 'Attribute'<br/></remarks>
		public virtual System.String DatAttribute
		{
			get { return (System.String)GetValue((int)DocAttachmentFieldIndex.DatAttribute, true); }
			set	{ SetValue((int)DocAttachmentFieldIndex.DatAttribute, value);}
		}
	
		/// <summary> The DatCreatedBy property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."DatCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): .<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String DatCreatedBy
		{
			get { return (System.String)GetValue((int)DocAttachmentFieldIndex.DatCreatedBy, true); }
			set	{ SetValue((int)DocAttachmentFieldIndex.DatCreatedBy, value);}
		}
	
		/// <summary> The DatCreatedOn property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."DatCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): .<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.DateTime DatCreatedOn
		{
			get { return (System.DateTime)GetValue((int)DocAttachmentFieldIndex.DatCreatedOn, true); }
			set	{ SetValue((int)DocAttachmentFieldIndex.DatCreatedOn, value);}
		}
	
		/// <summary> The DatDeleted property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."DatDeleted".<br/>Table field type characteristics (type, precision, scale, length): .<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Alias: 'Deleted'<br/></remarks>
		public virtual System.Boolean DatDeleted
		{
			get { return (System.Boolean)GetValue((int)DocAttachmentFieldIndex.DatDeleted, true); }
			set	{ SetValue((int)DocAttachmentFieldIndex.DatDeleted, value);}
		}
	
		/// <summary> The DatDescription property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."DatDescription".<br/>Table field type characteristics (type, precision, scale, length): .<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Alias: 'DatDescription'<br/></remarks>
		public virtual System.String DatDescription
		{
			get { return (System.String)GetValue((int)DocAttachmentFieldIndex.DatDescription, true); }
			set	{ SetValue((int)DocAttachmentFieldIndex.DatDescription, value);}
		}
	
		/// <summary> The DatFromDate property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."DatFromDate".<br/>Table field type characteristics (type, precision, scale, length): .<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Alias: 'FromDate'<br/></remarks>
		public virtual Nullable<System.DateTime> DatFromDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)DocAttachmentFieldIndex.DatFromDate, false); }
			set	{ SetValue((int)DocAttachmentFieldIndex.DatFromDate, value);}
		}
	
		/// <summary> The DatId property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."DatId".<br/>Table field type characteristics (type, precision, scale, length): .<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>Alias: 'Id'<br/></remarks>
		public virtual System.String DatId
		{
			get { return (System.String)GetValue((int)DocAttachmentFieldIndex.DatId, true); }
			set	{ SetValue((int)DocAttachmentFieldIndex.DatId, value);}
		}
	
		/// <summary> The DatOriginator property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."DatOriginator".<br/>Table field type characteristics (type, precision, scale, length): .<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Alias: 'Originator'<br/></remarks>
		public virtual System.String DatOriginator
		{
			get { return (System.String)GetValue((int)DocAttachmentFieldIndex.DatOriginator, true); }
			set	{ SetValue((int)DocAttachmentFieldIndex.DatOriginator, value);}
		}
	
		/// <summary> The DatParam1 property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."DatParam1".<br/>Table field type characteristics (type, precision, scale, length): .<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Alias: 'Param1'<br/></remarks>
		public virtual System.String DatParam1
		{
			get { return (System.String)GetValue((int)DocAttachmentFieldIndex.DatParam1, true); }
			set	{ SetValue((int)DocAttachmentFieldIndex.DatParam1, value);}
		}
	
		/// <summary> The DatReplicateToVessel property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."DatReplicateToVessel".<br/>Table field type characteristics (type, precision, scale, length): .<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Alias: 'ReplicateToVessel'<br/></remarks>
		public virtual Nullable<System.Boolean> DatReplicateToVessel
		{
			get { return (Nullable<System.Boolean>)GetValue((int)DocAttachmentFieldIndex.DatReplicateToVessel, false); }
			set	{ SetValue((int)DocAttachmentFieldIndex.DatReplicateToVessel, value);}
		}
	
		/// <summary> The DatRequiredToSync property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."DatRequiredToSync".<br/>Table field type characteristics (type, precision, scale, length): .<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Alias: 'RequiredToSync'<br/></remarks>
		public virtual System.Boolean DatRequiredToSync
		{
			get { return (System.Boolean)GetValue((int)DocAttachmentFieldIndex.DatRequiredToSync, true); }
			set	{ SetValue((int)DocAttachmentFieldIndex.DatRequiredToSync, value);}
		}
	
		/// <summary> The DatTitle property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."DatTitle".<br/>Table field type characteristics (type, precision, scale, length): .<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Alias: 'Title'<br/></remarks>
		public virtual System.String DatTitle
		{
			get { return (System.String)GetValue((int)DocAttachmentFieldIndex.DatTitle, true); }
			set	{ SetValue((int)DocAttachmentFieldIndex.DatTitle, value);}
		}
	
		/// <summary> The DatToDate property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."DatToDate".<br/>Table field type characteristics (type, precision, scale, length): .<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Alias: 'ToDate'<br/></remarks>
		public virtual Nullable<System.DateTime> DatToDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)DocAttachmentFieldIndex.DatToDate, false); }
			set	{ SetValue((int)DocAttachmentFieldIndex.DatToDate, value);}
		}
	
		/// <summary> The DatUpdatedBy property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."DatUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): .<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String DatUpdatedBy
		{
			get { return (System.String)GetValue((int)DocAttachmentFieldIndex.DatUpdatedBy, true); }
			set	{ SetValue((int)DocAttachmentFieldIndex.DatUpdatedBy, value);}
		}
	
		/// <summary> The DatUpdatedOn property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."DatUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): .<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.DateTime DatUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)DocAttachmentFieldIndex.DatUpdatedOn, true); }
			set	{ SetValue((int)DocAttachmentFieldIndex.DatUpdatedOn, value);}
		}
	
		/// <summary> The DatWebAddress property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."DatWebAddress".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2000<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Alias: 'WebAddress'<br/>Maximum length: 2000</remarks>
		public virtual System.String DatWebAddress
		{
			get { return (System.String)GetValue((int)DocAttachmentFieldIndex.DatWebAddress, true); }
			set	{ SetValue((int)DocAttachmentFieldIndex.DatWebAddress, value);}
		}
	
		/// <summary> The DctId property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."DctId".<br/>Table field type characteristics (type, precision, scale, length): .<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Alias: 'Category'<br/></remarks>
		public virtual System.String DctId
		{
			get { return (System.String)GetValue((int)DocAttachmentFieldIndex.DctId, true); }
			set	{ SetValue((int)DocAttachmentFieldIndex.DctId, value);}
		}
	
		/// <summary> The DmfId property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."DmfId".<br/>Table field type characteristics (type, precision, scale, length): .<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String DmfId
		{
			get { return (System.String)GetValue((int)DocAttachmentFieldIndex.DmfId, true); }
			set	{ SetValue((int)DocAttachmentFieldIndex.DmfId, value);}
		}
	
		/// <summary> The Rowguid property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): .<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DocAttachmentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DocAttachmentFieldIndex.Rowguid, value);}
		}
	
		/// <summary> The SourceId property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."SourceId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Maximum length: 50</remarks>
		public virtual System.String SourceId
		{
			get { return (System.String)GetValue((int)DocAttachmentFieldIndex.SourceId, true); }
			set	{ SetValue((int)DocAttachmentFieldIndex.SourceId, value);}
		}
	
		/// <summary> The SsmId property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."SsmId".<br/>Table field type characteristics (type, precision, scale, length): .<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Alias: 'Module'<br/></remarks>
		public virtual System.String SsmId
		{
			get { return (System.String)GetValue((int)DocAttachmentFieldIndex.SsmId, true); }
			set	{ SetValue((int)DocAttachmentFieldIndex.SsmId, value);}
		}
	
		/// <summary> The VesId property of the Entity DocAttachment<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DocAttachment"."VesId".<br/>Table field type characteristics (type, precision, scale, length): .<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Alias: 'Vessel'<br/></remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)DocAttachmentFieldIndex.VesId, true); }
			set	{ SetValue((int)DocAttachmentFieldIndex.VesId, value);}
		}

		/// <summary> Gets / sets related entity of type 'DocCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DocCategoryEntity DocCategory
		{
			get { return _docCategory; }
			// During deserialization the setter wires the entity directly. Otherwise the navigator
			// also updates the reverse "DocAttachments" side.
			set { if(this.IsDeserializing) { SetupSyncDocCategory(value);	} else {	SetSingleRelatedEntityNavigator(value, "DocAttachments", "DocCategory", _docCategory, true); } }
		}
	
		/// <summary> Gets / sets related entity of type 'SecSubModuleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual SecSubModuleEntity SecSubModule
		{
			get { return _secSubModule; }
			set { if(this.IsDeserializing) { SetupSyncSecSubModule(value);	} else {	SetSingleRelatedEntityNavigator(value, "DocAttachments", "SecSubModule", _secSubModule, true); } }
		}
	
		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing) { SetupSyncVessel(value);	} else {	SetSingleRelatedEntityNavigator(value, "DocAttachments", "Vessel", _vessel, true); } }
		}




		/// <summary> Returns true if this entity is a subtype or sub-subtype of an entity in its hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
	        get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Returns true if this entity represents a real object and is thus a subtype, otherwise false.</summary>
		protected override bool LLBLGenProIsSubType
		{
	        get { return false;}
		}

		/// <summary> Returns the numeric Type Value of this entity. </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocAttachmentEntity;}
		}


		#region Custom Entity code

		#region OnInitialized

		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion
		
		/// <summary> Occurs when the overall validation state of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary> The overall validation state of this entity.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{ 
				// ValidationChanged is raised only when the state actually flips. Setting the same
				// value twice raises it once.
				if (_isValid != value)
				{ 
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		private bool _isValid;

		/// <summary>
		/// Perform validation on this entity for updating data in server
		/// </summary>
		/// <returns>boolean value indicating validation status</returns>
		public bool ValidateThis()
		{
			// Process <c>_validationRules</c>
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string resultMessage = rule.Value();
				if (!string.IsNullOrEmpty(resultMessage))
				{
					SetEntityFieldError(rule.Key, resultMessage, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// A null error collection counts as valid, the same as an empty one.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);

			return this.IsValidEntity;
		}

		#region Audit Fields Automation
		/// <summary>
		/// Stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is covered. Created* fields are set only while the entity is new.
		/// Updated* fields are set on every save, including the first.
		/// </summary>
		private void SetAuditFields()
		{
			// This resolves the user service through the global service locator. Saving therefore
			// needs a locator configured with an IContextUserService, unless ByPassAutoAuditing is
			// set.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			// get the names of field
			string[] names = this.Fields.GetFieldNames();

			foreach (string name in names)
			{
				if(this.IsNew)
				{
					if(name.EndsWith("CreatedBy"))
					{
						// If the current user has no UserId, the field keeps whatever value it
						// already had instead of being cleared.
						if(contextUserService.GetCurrentUser().UserId != null)
							this.Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (name.EndsWith("CreatedOn"))
					{
						// This uses local time from DateTime.Now, not UTC, so values depend on the
						// server's time zone.
						this.Fields[name].CurrentValue = DateTime.Now;
					}
				}
				if (name.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (name.EndsWith("UpdatedOn"))
				{
					this.Fields[name].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips SetAuditFields entirely. The caller then has to
		/// supply the created/updated values.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		#region OnBeforeEntitySave
		/// <summary>
		/// Save hook, run in this order: audit stamping, then validation, then key generation.
		/// Stamping comes first so the validation rules see the final audit values. Key generation
		/// comes last so that an invalid entity throws before a key is assigned.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}

			// Validation failure aborts the save by throwing. The message lists every per-field
			// error, each one on a new line.
			if (!this.ValidateThis())
			{
				StringBuilder errorBuilder = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{

					foreach (var key in this.DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(Environment.NewLine);
						errorBuilder.Append(key.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
					+ Environment.NewLine + errorBuilder.ToString(), this);
			}

			// A key is generated only for a new entity with a single string primary key that is
			// still null. An empty string counts as a value and is kept. Composite or non-string
			// keys are never generated here.
			if (this.IsNew)
			{
				// Entities whose primary key is not a single field are saved with whatever key
				// values they already have.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator may decline this entity. In that case the key stays
							// null and the save goes ahead without one.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var parameter = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = parameter;
							}
						}


					}
				}
			}
		}
		#endregion

		#region SetRelatedEntityFieldError
		/// <summary>
		/// Sets an entity field error on the specified field and raises the OnPropertyChanged event.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets outside code flag an error on a field. ValidateThis keeps such errors, so the
			// next save fails until the error is cleared.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

		#region MemberNames

		/// <summary>
		/// Members names of this entity
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name DocCategory</summary>
			public static readonly string DocCategory = "DocCategory";
			/// <summary>Member name SecSubModule</summary>
			public static readonly string SecSubModule = "SecSubModule";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
	
	
		#endregion
		#endregion

		#endregion

		#region Included code

		#endregion

		#endregion

		#endregion
	}
}
