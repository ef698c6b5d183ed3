namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Text;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using Microsoft.Practices.ServiceLocation;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using EvraTo.DataServices.Shared.Interfaces;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using System.Collections.Generic;

	/// <summary>Entity class which represents the entity 'EntCatalogItem'.<br /><br /></summary>
	[Serializable]
	public class EntCatalogItemEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupItemEntity> _entcatalogSupItems;
		private EntCatalogHeaderEntity _entCatalogHeader;
		private EntCatalogSectionEntity _entcatalogSection;
		private DangerousGoodsLookupEntity _dangerousGoodsLookup;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		
		#endregion
		
		#region Custom Property Hashtables Declarations
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		#region Private Read Only Proerties and Dictionaries 
		//Dictionary or rules that contain a list of methods that are to be used for or further extended for an
		//For a particular field within this entity.
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name EntCatalogHeader</summary>
			public static readonly string EntCatalogHeader = "EntCatalogHeader";
			/// <summary>Member name EntcatalogSection</summary>
			public static readonly string EntcatalogSection = "EntcatalogSection";
			/// <summary>Member name DangerousGoodsLookup</summary>
			public static readonly string DangerousGoodsLookup = "DangerousGoodsLookup";
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name EntcatalogSupItems</summary>
			public static readonly string EntcatalogSupItems = "EntcatalogSupItems";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static EntCatalogItemEntity()
		{
			// Runs once per type, so every instance shares the same custom-property dictionaries.
			// Those dictionaries are filled here and are meant to be read-only afterwards.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public EntCatalogItemEntity():base("EntCatalogItemEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EntCatalogItemEntity(IEntityFields2 fields)
			: base("EntCatalogItemEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EntCatalogItemEntity</param>
		public EntCatalogItemEntity(IValidator validator)
			: base("EntCatalogItemEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="eciId">PK value for EntCatalogItem which data should be fetched into this EntCatalogItem object</param>
		public EntCatalogItemEntity(System.String eciId):base("EntCatalogItemEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned only after initialisation has created the fields, because
			// assigning it earlier would have no fields to hold it.
			this.EciId = eciId;
		}

		/// <summary> CTor</summary>
		/// <param name="eciId">PK value for EntCatalogItem which data should be fetched into this EntCatalogItem object</param>
		/// <param name="validator">The custom validator object for this EntCatalogItemEntity</param>
		public EntCatalogItemEntity(System.String eciId, IValidator validator):base("EntCatalogItemEntity")
		{
			InitClassEmpty(validator, null);
			this.EciId = eciId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EntCatalogItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is readonly with an initializer, and field initializers do run
			// on this constructor path. Assigning a new dictionary here means that any rules
			// registered before deserialization are not carried over.
			_validationRules = new Dictionary<string, Func<string>>();
			// The related entities are restored here only when Fast serialization optimisation is
			// off. GetObjectData writes them under the same condition, so both sides have to keep
			// the same keys.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_entcatalogSupItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupItemEntity>)info.GetValue("_entcatalogSupItems", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupItemEntity>));
				_entCatalogHeader = (EntCatalogHeaderEntity)info.GetValue("_entCatalogHeader", typeof(EntCatalogHeaderEntity));
				if(_entCatalogHeader!=null)
				{
					// AfterSave is re-subscribed on each restored related entity, because handlers
					// are not part of the serialized data.
					_entCatalogHeader.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_entcatalogSection = (EntCatalogSectionEntity)info.GetValue("_entcatalogSection", typeof(EntCatalogSectionEntity));
				if(_entcatalogSection!=null)
				{
					_entcatalogSection.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_dangerousGoodsLookup = (DangerousGoodsLookupEntity)info.GetValue("_dangerousGoodsLookup", typeof(DangerousGoodsLookupEntity));
				if(_dangerousGoodsLookup!=null)
				{
					_dangerousGoodsLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// Runs only after all related members have been assigned, so the fix-up sees the
				// complete graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field value is set.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign-key field changes, the matching related entity is detached without
			// resetting the foreign keys, so the newly set value survives. Each field maps to its
			// own relation, for example MlaIdShelfLifeDuration to PpmAttributeLookup.
			switch((EntCatalogItemFieldIndex)fieldIndex)
			{
				case EntCatalogItemFieldIndex.DglId:
					DesetupSyncDangerousGoodsLookup(true, false);
					break;
				case EntCatalogItemFieldIndex.EchId:
					DesetupSyncEntCatalogHeader(true, false);
					break;
				case EntCatalogItemFieldIndex.EcsId:
					DesetupSyncEntcatalogSection(true, false);
					break;
				case EntCatalogItemFieldIndex.MlaIdShelfLifeDuration:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "EntCatalogHeader":
					this.EntCatalogHeader = (EntCatalogHeaderEntity)entity;
					break;
				case "EntcatalogSection":
					this.EntcatalogSection = (EntCatalogSectionEntity)entity;
					break;
				case "DangerousGoodsLookup":
					this.DangerousGoodsLookup = (DangerousGoodsLookupEntity)entity;
					break;
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "EntcatalogSupItems":
					// The prefetch logic adds supplier items one at a time to the collection,
					// while single references go through their property setters.
					this.EntcatalogSupItems.Add((EntCatalogSupItemEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a list of all Relationships that contain this field.</summary>
		/// <remarks>Used by IPrefetchPathElement2 implementations.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Returns the <see cref="RelationCollection"/> of relations that contain the field mapping to the fieldname specified.</summary>
		/// <param name="fieldName">The fieldname.</param>
		/// <returns>Relationcollection with the relations to walk to get to the field with the fieldname specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EntCatalogHeader":
					toReturn.Add(EntCatalogItemEntity.Relations.EntCatalogHeaderEntityUsingEchId);
					break;
				case "EntcatalogSection":
					toReturn.Add(EntCatalogItemEntity.Relations.EntCatalogSectionEntityUsingEcsId);
					break;
				case "DangerousGoodsLookup":
					toReturn.Add(EntCatalogItemEntity.Relations.DangerousGoodsLookupEntityUsingDglId);
					break;
				case "PpmAttributeLookup":
					toReturn.Add(EntCatalogItemEntity.Relations.PpmAttributeLookupEntityUsingMlaIdShelfLifeDuration);
					break;
				case "EntcatalogSupItems":
					toReturn.Add(EntCatalogItemEntity.Relations.EntCatalogSupItemEntityUsingEciId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks whether the relation specified by the propertyname parameter exists and is empty. Should only be called for references to single entities, not for collections</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the property is a one-way 1:1 or m:1-relation and it is empty, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The counter is never incremented, so the null case always defers to the base class.
			int numberOfNonEmptyRelations = 0;
			switch(propertyName)
	        {
				case null:
					if(numberOfNonEmptyRelations > 0)
					{
						return true;
					}
					else
					{
						return base.CheckOneWayRelations(null);
					}
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EntCatalogHeader":
					SetupSyncEntCatalogHeader(relatedEntity);
					break;
				case "EntcatalogSection":
					SetupSyncEntcatalogSection(relatedEntity);
					break;
				case "DangerousGoodsLookup":
					SetupSyncDangerousGoodsLookup(relatedEntity);
					break;
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "EntcatalogSupItems":
					this.EntcatalogSupItems.Add((EntCatalogSupItemEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to signal a ManyToOne related cleanup, which implies a full cleanup, not a related entity cleanup</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Detaching a single reference signals nothing back to the related entity but does
			// reset the matching foreign-key field to null.
			switch(fieldName)
			{
				case "EntCatalogHeader":
					DesetupSyncEntCatalogHeader(false, true);
					break;
				case "EntcatalogSection":
					DesetupSyncEntcatalogSection(false, true);
					break;
				case "DangerousGoodsLookup":
					DesetupSyncDangerousGoodsLookup(false, true);
					break;
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "EntcatalogSupItems":
					base.PerformRelatedEntityRemoval(this.EntcatalogSupItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list with depending related entities</summary>
		/// <returns>A list with depending related entities.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// Returns an empty list, so no related entity has to be saved after this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list with dependent related entities</summary>
		/// <returns>A list with dependent related entities.</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			// The referenced header, section and lookups are the entities this item depends on, so
			// they are saved before it. Null references are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_entCatalogHeader!=null)
			{
				toReturn.Add(_entCatalogHeader);
			}
			if(_entcatalogSection!=null)
			{
				toReturn.Add(_entcatalogSection);
			}
			if(_dangerousGoodsLookup!=null)
			{
				toReturn.Add(_dangerousGoodsLookup);
			}
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			return toReturn;
		}
		
		/// <summary>Gets the member collections.</summary>
		/// <returns>A list with the entity collections employed by the entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(EntcatalogSupItems);
			return toReturn;
		}
		
		/// <summary>Performs serialization of this entity class when it is marked serializable. This method is called by base classes during custom serialization.</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty supplier-item collection, or any entity marked for deletion, is written
				// as null. The related references are likewise written as null when the entity is
				// marked for deletion, so a deleted entity carries no graph with it.
				info.AddValue("_entcatalogSupItems", ((_entcatalogSupItems!=null) && (_entcatalogSupItems.Count > 0) && !this.MarkedForDeletion)?_entcatalogSupItems:null);
				info.AddValue("_entCatalogHeader", (!this.MarkedForDeletion?_entCatalogHeader:null));
				info.AddValue("_entcatalogSection", (!this.MarkedForDeletion?_entcatalogSection:null));
				info.AddValue("_dangerousGoodsLookup", (!this.MarkedForDeletion?_dangerousGoodsLookup:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the EntCatalogItemEntity as a list with IEntityRelation objects.</summary>
		/// <returns>A list with all relations this entity has.</returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new EntCatalogItemRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects, by performing a specific fetch action on the related data objects of this entity. This method is used by the LLBLGen Pro runtime, when the fetch logic has to fetch the fields of a derived entity for a relationship defined in this entity (so for a 'foreign relationship'), and you are using TargetPerEntity or TargetPerEntityHierarchy. If you have overriden methods in your classes, make sure you override this as well, otherwise that override won't be executed. Also make sure you call the base class' method, otherwise the related data will not be populated (a call to GetRelatedData in the parent is required)</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EntCatalogHeader", _entCatalogHeader);
			toReturn.Add("EntcatalogSection", _entcatalogSection);
			toReturn.Add("DangerousGoodsLookup", _dangerousGoodsLookup);
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("EntcatalogSupItems", _entcatalogSupItems);
			return toReturn;
		}

		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			// Dependency Injection through DI container
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EntCatalogItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied fields object is used as it is. Only when none is given is a new
			// empty set created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary, so a lookup by field name finds an entry.
			// A new column needs a line added here.
			_fieldsCustomProperties.Add("CertificateName", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CertificateRequired", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComponentName", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DglId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrawingPos", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EchId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EciCreatedBy", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EciCreatedOn", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EciDiscontinued", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EciEanNo", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EciEquipmentPartDescription", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EciHeight", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EciId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EciLebgth", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EciPackSize", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EciShelfLifeDuration", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EciUpdatedBy", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EciUpdatedOn", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EciVolume", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EciWeight", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EciWidth", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EcsId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HarmonizedNumber", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HarmonizedWeight", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDangerousGoods", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MakersRef", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdShelfLifeDuration", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunId", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunIdLengthWidthHeight", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunIdPackSize", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunIdVolume", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MunIdWeight", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PartName", fieldHashtable);

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }
		#endregion
		
		#region Sync logic for RelatedSetupAction.SyncThis
		/// <summary>Desync's the current entity's relation with the entity which is referenced by the entity property: EntCatalogHeader. This method is called when a FK field is changed.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the related entity's Set Related Mechanism to signal the entity that its relation has been removed, otherwise it will omit this step.</param>
		/// <param name="resetFKFields">if true it will set the fK fields pointing to the entity which was referenced before this operation to null</param>
		private void DesetupSyncEntCatalogHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _entCatalogHeader, new PropertyChangedEventHandler( OnEntCatalogHeaderPropertyChanged ), "EntCatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogItemRelations.EntCatalogHeaderEntityUsingEchIdStatic, true, signalRelatedEntity, "EntcatalogItems", resetFKFields, new int[] { (int)EntCatalogItemFieldIndex.EchId } );		
			_entCatalogHeader = null;
		}

		/// <summary>setups the sync logic for member _entCatalogHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEntCatalogHeader(IEntityCore relatedEntity)
		{
			// Assigning the instance that is already set does nothing, so there is no detach and
			// re-attach and no duplicate handler.
			if(_entCatalogHeader!=relatedEntity)
			{		
				// The old header is detached first, with its foreign key reset and the old entity
				// signalled, and only then is the new one attached.
				DesetupSyncEntCatalogHeader(true, true);
				_entCatalogHeader = (EntCatalogHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _entCatalogHeader, new PropertyChangedEventHandler( OnEntCatalogHeaderPropertyChanged ), "EntCatalogHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogItemRelations.EntCatalogHeaderEntityUsingEchIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent by a related entity. When the notification indicates a primary key field of the related entity changed,
		/// it will adjust the local foreign key fields to match that of the related entity. Is called when the entity cascades the notification coming from a related entity referenced through property: EntCatalogHeader</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnEntCatalogHeaderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Has no cases, so a key change on the header does not flow into EchId.
			switch(e.PropertyName)
			{
				default:
					break;
			} // end of switch (e.PropertyName)
		} // end of OnEntCatalogHeaderPropertyChanged		

		/// <summary>Desync's the current entity's relation with the entity which is referenced by the entity property: EntcatalogSection. This method is called when a FK field is changed.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the related entity's Set Related Mechanism to signal the entity that its relation has been removed, otherwise it will omit this step.</param>
		/// <param name="resetFKFields">if true it will set the fK fields pointing to the entity which was referenced before this operation to null</param>
		private void DesetupSyncEntcatalogSection(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _entcatalogSection, new PropertyChangedEventHandler( OnEntcatalogSectionPropertyChanged ), "EntcatalogSection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogItemRelations.EntCatalogSectionEntityUsingEcsIdStatic, true, signalRelatedEntity, "EntcatalogItems", resetFKFields, new int[] { (int)EntCatalogItemFieldIndex.EcsId } );		
			_entcatalogSection = null;
		}

		/// <summary>setups the sync logic for member _entcatalogSection</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEntcatalogSection(IEntityCore relatedEntity)
		{
			// Same order as for the header: the old section is detached and its EcsId reset before
			// the new section is attached.
			if(_entcatalogSection!=relatedEntity)
			{		
				DesetupSyncEntcatalogSection(true, true);
				_entcatalogSection = (EntCatalogSectionEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _entcatalogSection, new PropertyChangedEventHandler( OnEntcatalogSectionPropertyChanged ), "EntcatalogSection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogItemRelations.EntCatalogSectionEntityUsingEcsIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent by a related entity. When the notification indicates a primary key field of the related entity changed,
		/// it will adjust the local foreign key fields to match that of the related entity. Is called when the entity cascades the notification coming from a related entity referenced through property: EntcatalogSection</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnEntcatalogSectionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			} // end of switch (e.PropertyName)
		} // end of OnEntcatalogSectionPropertyChanged		

		/// <summary>Desync's the current entity's relation with the entity which is referenced by the entity property: DangerousGoodsLookup. This method is called when a FK field is changed.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the related entity's Set Related Mechanism to signal the entity that its relation has been removed, otherwise it will omit this step.</param>
		/// <param name="resetFKFields">if true it will set the fK fields pointing to the entity which was referenced before this operation to null</param>
		private void DesetupSyncDangerousGoodsLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _dangerousGoodsLookup, new PropertyChangedEventHandler( OnDangerousGoodsLookupPropertyChanged ), "DangerousGoodsLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogItemRelations.DangerousGoodsLookupEntityUsingDglIdStatic, true, signalRelatedEntity, "EntcatalogItems", resetFKFields, new int[] { (int)EntCatalogItemFieldIndex.DglId } );		
			_dangerousGoodsLookup = null;
		}

		/// <summary>setups the sync logic for member _dangerousGoodsLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDangerousGoodsLookup(IEntityCore relatedEntity)
		{
			// Same order: the old lookup is detached and DglId reset before the new one is
			// attached.
			if(_dangerousGoodsLookup!=relatedEntity)
			{		
				DesetupSyncDangerousGoodsLookup(true, true);
				_dangerousGoodsLookup = (DangerousGoodsLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _dangerousGoodsLookup, new PropertyChangedEventHandler( OnDangerousGoodsLookupPropertyChanged ), "DangerousGoodsLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogItemRelations.DangerousGoodsLookupEntityUsingDglIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent by a related entity. When the notification indicates a primary key field of the related entity changed,
		/// it will adjust the local foreign key fields to match that of the related entity. Is called when the entity cascades the notification coming from a related entity referenced through property: DangerousGoodsLookup</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnDangerousGoodsLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			} // end of switch (e.PropertyName)
		} // end of OnDangerousGoodsLookupPropertyChanged		

		/// <summary>Desync's the current entity's relation with the entity which is referenced by the entity property: PpmAttributeLookup. This method is called when a FK field is changed.</summary>
		/// <param name="signalRelatedEntity">if set to true it will call the related entity's Set Related Mechanism to signal the entity that its relation has been removed, otherwise it will omit this step.</param>
		/// <param name="resetFKFields">if true it will set the fK fields pointing to the entity which was referenced before this operation to null</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogItemRelations.PpmAttributeLookupEntityUsingMlaIdShelfLifeDurationStatic, true, signalRelatedEntity, "EntcatalogItems", resetFKFields, new int[] { (int)EntCatalogItemFieldIndex.MlaIdShelfLifeDuration } );		
			_ppmAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// Same order: the old lookup is detached and MlaIdShelfLifeDuration reset before the
			// new one is attached.
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntCatalogItemRelations.PpmAttributeLookupEntityUsingMlaIdShelfLifeDurationStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent by a related entity. When the notification indicates a primary key field of the related entity changed,
		/// it will adjust the local foreign key fields to match that of the related entity. Is called when the entity cascades the notification coming from a related entity referenced through property: PpmAttributeLookup</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments.</param>
		private void OnPpmAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			} // end of switch (e.PropertyName)
		} // end of OnPpmAttributeLookupPropertyChanged		
		#endregion
		

		/// <summary>Creates from the current Entity Fields a predicateexpression which can be used as a filter for an entity collection</summary>
		/// <returns>A SqlServer specific PredicateExpression.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntcatalogSupItems()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters supplier items by this item's EciId. While a new item's key is still null,
			// this filter has no key to match on.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogSupItemFields.EciId, ComparisonOperator.Equal, this.EciId));
			return bucket;
		}

		/// <summary>Creates from the current Entity Fields a predicateexpression which can be used as a filter for an entity collection</summary>
		/// <returns>A SqlServer specific PredicateExpression.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntCatalogHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogHeaderFields.EchId, ComparisonOperator.Equal, this.EchId));
			return bucket;
		}

		/// <summary>Creates from the current Entity Fields a predicateexpression which can be used as a filter for an entity collection</summary>
		/// <returns>A SqlServer specific PredicateExpression.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEntcatalogSection()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntCatalogSectionFields.EcsId, ComparisonOperator.Equal, this.EcsId));
			return bucket;
		}

		/// <summary>Creates from the current Entity Fields a predicateexpression which can be used as a filter for an entity collection</summary>
		/// <returns>A SqlServer specific PredicateExpression.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDangerousGoodsLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DangerousGoodsLookupFields.DglId, ComparisonOperator.Equal, this.DglId));
			return bucket;
		}

		/// <summary>Creates from the current Entity Fields a predicateexpression which can be used as a filter for an entity collection</summary>
		/// <returns>A SqlServer specific PredicateExpression.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The shelf-life lookup is matched on its MlaId column against this item's
			// MlaIdShelfLifeDuration. The two names differ, but the relation joins these two
			// columns.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, ComparisonOperator.Equal, this.MlaIdShelfLifeDuration));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogItemEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order has to match the dequeue order in
			// GetFromMemberEntityCollectionsQueue: base class first, then the supplier-item
			// collection.
			collectionsQueue.Enqueue(this._entcatalogSupItems);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._entcatalogSupItems = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupItemEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts as populated as soon as the collection object exists, even when it is empty.
			// Reading EntcatalogSupItems alone is enough to create it.
			toReturn |= (this._entcatalogSupItems != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from the required queue for the single collection. When the flag
			// is false, null is queued so that the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogSupItemEntityFactory))) : null);
		}


		/// <summary>Checks if this entity is dirty and if so, if it's also valid, otherwise sends exception message. Semantics for valid and dirty depend on the modification state cascaded to the member fields. If no fields are modified, the entity is considered valid.
		/// The method will throw a ORMEntityValidationException if the entity is not valid. In that case, the entity's save action will be cancelled.</summary>
		/// <remarks>Run-time only method.</remarks>
		/// <exception cref="ORMEntityValidationException">When the entity has been changed and is invalid.</exception>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit stamping runs before validation, so rules that check the audit fields see the
			// values that will be saved. Setting ByPassAutoAuditing leaves whatever the caller put
			// in those fields.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// An invalid entity throws here, which cancels the save. Every per-field error is
			// joined, one per line, into the exception message.
			if (!ValidateThis())
			{
				// Invalid. Return an exception
				StringBuilder tmp = new StringBuilder();
				// The per-field error store can be null when no error has ever been recorded, so
				// it is checked before it is enumerated.
				if (base.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in base.DataErrorInfoErrorsPerField)
					{
						tmp.Append(Environment.NewLine);
						tmp.Append(item.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " 
				                                       + Environment.NewLine 
				                                       + tmp, this);

			}
			#region EvraTo specific
	        // Key generation runs only after validation and auditing have passed, so an invalid
	        // item never consumes a generated key. It applies only to a new entity with a single
	        // string primary key that is still null. A caller-supplied EciId, such as one passed
	        // to the key constructor, is left untouched.
	        if (this.IsNew)
	        {
	            if (this.PrimaryKeyFields.Count == 1)
	            {
					if ( this.PrimaryKeyFields[0].DataType == typeof(string) )
					{
						if ( this.PrimaryKeyFields[0].CurrentValue == null ) 
						{
							// The generator is resolved from the service locator at save time, so
							// a container must be configured before any new item is saved. If
							// resolving fails, the exception escapes and the save is aborted.
							IPrimaryKeyGenerator generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// When the generator does not treat this entity as a standard
							// identifier, the key stays null and the save goes ahead with no key.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var pk = generator.GeneratePrimaryKey(this);
								// The key is written straight into the primary key field rather
								// than through the EciId setter.
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
	            }
	        }
			#endregion
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static EntCatalogItemRelations Relations
		{
			// Each read builds a new relations object, so callers should not depend on getting the
			// same instance back.
			get	{ return new EntCatalogItemRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EntCatalogSupItem' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEntcatalogSupItems
		{
			// Index 0 is safe here because GetRelationsForField adds exactly one relation for each
			// of these names. Renaming a MemberNames string without updating that switch would
			// leave the collection empty and make this throw.
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogSupItemEntityFactory))), (IEntityRelation)GetRelationsForField("EntcatalogSupItems")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSupItemEntity, 0, null, null, null, null, "EntcatalogSupItems", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EntCatalogHeader' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEntCatalogHeader
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("EntCatalogHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogHeaderEntity, 0, null, null, null, null, "EntCatalogHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EntCatalogSection' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathEntcatalogSection
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogSectionEntityFactory))), (IEntityRelation)GetRelationsForField("EntcatalogSection")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogSectionEntity, 0, null, null, null, null, "EntcatalogSection", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DangerousGoodsLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDangerousGoodsLookup
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DangerousGoodsLookupEntityFactory))), (IEntityRelation)GetRelationsForField("DangerousGoodsLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DangerousGoodsLookupEntity, 0, null, null, null, null, "DangerousGoodsLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get	{ return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogItemEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The setting of the CertificateName property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."CertificateName".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CertificateName
		{
			get { return (System.String)GetValue((int)EntCatalogItemFieldIndex.CertificateName, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.CertificateName, value); }
		}

		/// <summary> The setting of the CertificateRequired property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."CertificateRequired".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> CertificateRequired
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EntCatalogItemFieldIndex.CertificateRequired, false); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.CertificateRequired, value); }
		}

		/// <summary> The setting of the ComponentName property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."ComponentName".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ComponentName
		{
			get { return (System.String)GetValue((int)EntCatalogItemFieldIndex.ComponentName, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.ComponentName, value); }
		}

		/// <summary> The setting of the Description property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."Description".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)EntCatalogItemFieldIndex.Description, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.Description, value); }
		}

		/// <summary> The setting of the DglId property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."DglId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DglId
		{
			get { return (System.String)GetValue((int)EntCatalogItemFieldIndex.DglId, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.DglId, value); }
		}

		/// <summary> The setting of the DrawingPos property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."DrawingPos"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DrawingPos
		{
			get { return (System.String)GetValue((int)EntCatalogItemFieldIndex.DrawingPos, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.DrawingPos, value); }
		}

		/// <summary> The setting of the EchId property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."EchId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EchId
		{
			get { return (System.String)GetValue((int)EntCatalogItemFieldIndex.EchId, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.EchId, value); }
		}

		/// <summary> The setting of the EciCreatedBy property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."EciCreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EciCreatedBy
		{
			get { return (System.String)GetValue((int)EntCatalogItemFieldIndex.EciCreatedBy, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.EciCreatedBy, value); }
		}

		/// <summary> The setting of the EciCreatedOn property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."EciCreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime EciCreatedOn
		{
			get { return (System.DateTime)GetValue((int)EntCatalogItemFieldIndex.EciCreatedOn, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.EciCreatedOn, value); }
		}

		/// <summary> The setting of the EciDiscontinued property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."EciDiscontinued"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> EciDiscontinued
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EntCatalogItemFieldIndex.EciDiscontinued, false); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.EciDiscontinued, value); }
		}

		/// <summary> The setting of the EciEanNo property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."EciEanNo"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 13.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EciEanNo
		{
			get { return (System.String)GetValue((int)EntCatalogItemFieldIndex.EciEanNo, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.EciEanNo, value); }
		}

		/// <summary> The setting of the EciEquipmentPartDescription property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."EciEquipmentPartDescription"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, -1.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EciEquipmentPartDescription
		{
			get { return (System.String)GetValue((int)EntCatalogItemFieldIndex.EciEquipmentPartDescription, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.EciEquipmentPartDescription, value); }
		}

		/// <summary> The setting of the EciHeight property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."EciHeight"<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> EciHeight
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EntCatalogItemFieldIndex.EciHeight, false); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.EciHeight, value); }
		}

		/// <summary> The setting of the EciId property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."EciId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String EciId
		{
			get { return (System.String)GetValue((int)EntCatalogItemFieldIndex.EciId, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.EciId, value); }
		}

		/// <summary> The setting of the EciLebgth property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."EciLebgth"<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> EciLebgth
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EntCatalogItemFieldIndex.EciLebgth, false); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.EciLebgth, value); }
		}

		/// <summary> The setting of the EciPackSize property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."EciPackSize"<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> EciPackSize
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EntCatalogItemFieldIndex.EciPackSize, false); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.EciPackSize, value); }
		}

		/// <summary> The setting of the EciShelfLifeDuration property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."EciShelfLifeDuration"<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> EciShelfLifeDuration
		{
			get { return (Nullable<System.Int32>)GetValue((int)EntCatalogItemFieldIndex.EciShelfLifeDuration, false); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.EciShelfLifeDuration, value); }
		}

		/// <summary> The setting of the EciUpdatedBy property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."EciUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EciUpdatedBy
		{
			get { return (System.String)GetValue((int)EntCatalogItemFieldIndex.EciUpdatedBy, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.EciUpdatedBy, value); }
		}

		/// <summary> The setting of the EciUpdatedOn property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."EciUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime EciUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)EntCatalogItemFieldIndex.EciUpdatedOn, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.EciUpdatedOn, value); }
		}

		/// <summary> The setting of the EciVolume property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."EciVolume"<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 18, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> EciVolume
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EntCatalogItemFieldIndex.EciVolume, false); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.EciVolume, value); }
		}

		/// <summary> The setting of the EciWeight property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."EciWeight"<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> EciWeight
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EntCatalogItemFieldIndex.EciWeight, false); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.EciWeight, value); }
		}

		/// <summary> The setting of the EciWidth property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."EciWidth"<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> EciWidth
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EntCatalogItemFieldIndex.EciWidth, false); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.EciWidth, value); }
		}

		/// <summary> The setting of the EcsId property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."EcsId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EcsId
		{
			get { return (System.String)GetValue((int)EntCatalogItemFieldIndex.EcsId, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.EcsId, value); }
		}

		/// <summary> The setting of the HarmonizedNumber property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."HarmonizedNumber"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String HarmonizedNumber
		{
			get { return (System.String)GetValue((int)EntCatalogItemFieldIndex.HarmonizedNumber, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.HarmonizedNumber, value); }
		}

		/// <summary> The setting of the HarmonizedWeight property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."HarmonizedWeight"<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 18, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> HarmonizedWeight
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EntCatalogItemFieldIndex.HarmonizedWeight, false); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.HarmonizedWeight, value); }
		}

		/// <summary> The setting of the IsDangerousGoods property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."IsDangerousGoods"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> IsDangerousGoods
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EntCatalogItemFieldIndex.IsDangerousGoods, false); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.IsDangerousGoods, value); }
		}

		/// <summary> The setting of the IsDeleted property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."IsDeleted"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> IsDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EntCatalogItemFieldIndex.IsDeleted, false); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.IsDeleted, value); }
		}

		/// <summary> The setting of the MakersRef property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."MakersRef"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MakersRef
		{
			get { return (System.String)GetValue((int)EntCatalogItemFieldIndex.MakersRef, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.MakersRef, value); }
		}

		/// <summary> The setting of the MlaIdShelfLifeDuration property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."MlaIdShelfLifeDuration"<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 2.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MlaIdShelfLifeDuration
		{
			get { return (System.String)GetValue((int)EntCatalogItemFieldIndex.MlaIdShelfLifeDuration, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.MlaIdShelfLifeDuration, value); }
		}

		/// <summary> The setting of the MunId property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."MunId"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MunId
		{
			get { return (System.String)GetValue((int)EntCatalogItemFieldIndex.MunId, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.MunId, value); }
		}

		/// <summary> The setting of the MunIdLengthWidthHeight property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."MunIdLengthWidthHeight"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MunIdLengthWidthHeight
		{
			get { return (System.String)GetValue((int)EntCatalogItemFieldIndex.MunIdLengthWidthHeight, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.MunIdLengthWidthHeight, value); }
		}

		/// <summary> The setting of the MunIdPackSize property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."MunIdPackSize"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MunIdPackSize
		{
			get { return (System.String)GetValue((int)EntCatalogItemFieldIndex.MunIdPackSize, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.MunIdPackSize, value); }
		}

		/// <summary> The setting of the MunIdVolume property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."MunIdVolume"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MunIdVolume
		{
			get { return (System.String)GetValue((int)EntCatalogItemFieldIndex.MunIdVolume, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.MunIdVolume, value); }
		}

		/// <summary> The setting of the MunIdWeight property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."MunIdWeight"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MunIdWeight
		{
			get { return (System.String)GetValue((int)EntCatalogItemFieldIndex.MunIdWeight, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.MunIdWeight, value); }
		}

		/// <summary> The setting of the PartName property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."PartName"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PartName
		{
			get { return (System.String)GetValue((int)EntCatalogItemFieldIndex.PartName, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.PartName, value); }
		}

		/// <summary> The setting of the Rowguid property. </summary>
		/// <remarks>Mapped on  table field: "EntCatalogItem"."rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)EntCatalogItemFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EntCatalogItemFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'EntCatalogSupItemEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/></summary>
		[TypeContainedAttribute(typeof(EntCatalogSupItemEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupItemEntity> EntcatalogSupItems
		{
			get
			{
				// The collection is created on first access, so it is never null and reading it
				// allocates one. It is empty until it is fetched or filled.
				return GetOrCreateEntityCollection<EntCatalogSupItemEntity, EntCatalogSupItemEntityFactory>("EntcatalogItem", true, false, ref _entcatalogSupItems);
			}
		}

		/// <summary>Gets / sets related entity of type 'EntCatalogHeaderEntity' which has a many-to-one relation to this entity. (many entities of this type have / can have one instance of the related entity type)<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EntCatalogHeaderEntity EntCatalogHeader
		{
			get { return _entCatalogHeader; }
			set
			{
				// During deserialization the reference is wired directly, with no navigator logic.
				// This keeps the foreign keys just read in from being reset.
				if(IsDeserializing)
				{
					SetupSyncEntCatalogHeader(value);
				}
				else
				{
					// Outside deserialization the navigator also keeps the header's
					// EntcatalogItems collection in step with this item.
					SetSingleRelatedEntityNavigator(value, "EntcatalogItems", "EntCatalogHeader", _entCatalogHeader, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'EntCatalogSectionEntity' which has a many-to-one relation to this entity. (many entities of this type have / can have one instance of the related entity type)<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EntCatalogSectionEntity EntcatalogSection
		{
			get { return _entcatalogSection; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncEntcatalogSection(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EntcatalogItems", "EntcatalogSection", _entcatalogSection, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'DangerousGoodsLookupEntity' which has a many-to-one relation to this entity. (many entities of this type have / can have one instance of the related entity type)<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DangerousGoodsLookupEntity DangerousGoodsLookup
		{
			get { return _dangerousGoodsLookup; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncDangerousGoodsLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EntcatalogItems", "DangerousGoodsLookup", _dangerousGoodsLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has a many-to-one relation to this entity. (many entities of this type have / can have one instance of the related entity type)<br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EntcatalogItems", "PpmAttributeLookup", _ppmAttributeLookup, true);
				}
			}
		}

		/// <summary> Returns true if the inheritance of this entity is relevant, as well as an inheritance info field is present. Only then it makes
		/// sense to use the .ToString() method to retrieve the inheritance hierarchy name.</summary>
		/// <returns>True if this entity is in an inheritance hierarchy and active with the entity factory</returns>
		/// <remarks>Run-time only method.</remarks>
		/// <see cref="IEntity2.InheritanceInfoProviderInstance"/>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this Entity Is a Subtype. I.e. The inheritance should be evaluated</summary>
		/// <returns>True if this entity is a subtype</returns>
		/// <remarks>Run-time only method.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the int value of the enumtype for the type of entity. To determine the type of the entity, this method is used instead of .ToString() when
		/// the entity is part of an inheritance hierarchy. </summary>
		/// <returns>Int value of the entity type in this enum type, to identify the type of the entity within its hierarchy.</returns>
		/// <remarks>Run-time only method. Used by .ToString() methods of concrete entities.</remarks>
		/// <see cref="InheritanceInfoProviderBase"/>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogItemEntity; }
		}
		
		/// <summary> Executes business rules if invoked. Business rules are only executed if this call is made after the retrieval / synchronization
		/// of the related entities and the entity itself.</summary>
		/// <remarks>Run-time only method.</remarks>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion

		#region Business logic
		#region Validation
		/// <summary>
		/// Occurs when IsValidEntity has been changed.
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// This flag determines if the entity is valid
		/// </summary>
		private bool _isValid;
		/// <summary>
		/// Determines whether or not this entity is valid
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the flag actually flips, so setting the
				// same value again stays silent.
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
		/// Validates this instance.
		/// </summary>
		/// <returns>True is this instance is valid, otherwise false</returns>
		public bool ValidateThis()
		{
			// Runs every registered rule and records each non-empty message against the field
			// named by the rule's key. A rule that returns null or an empty string counts as
			// passing.
			foreach (var item in _validationRules)
			{
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					//Invalidate the field
					SetEntityFieldError(item.Key, result, false);
					//Notify that the field is invalid. We dont want to call notify property changed as it will cause
					//a binding loop. This means that the subscribers to the PropertyChanged event will need to subscribe to 
					// IDataErrorInfo.Error event
					OnPropertyChanged(item.Key);
				}
			}
			//Set if the entity is valid or not
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null) || (this.DataErrorInfoErrorsPerField.Count == 0);
			return this.IsValidEntity;
		}

		/// <summary>
		/// Stamps the audit columns by name suffix over every field of the entity, so any field
		/// whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled. Renaming a
		/// column so that it gains or loses one of these suffixes changes whether it is stamped.
		/// </summary>
		private void SetAuditFields()
		{
			var ctxUser = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var auditField in Fields.GetFieldNames())
			{
				// The creation fields are stamped only for new entities. An update leaves them as
				// they were loaded.
				if (this.IsNew)
				{
					if (auditField.EndsWith(@"CreatedBy"))
					{
						// A null user id leaves the field unchanged rather than blanking it. The
						// current user is looked up once for the check and again for the value, so
						// the two calls are expected to return the same user.
						if (ctxUser.GetCurrentUser().UserId != null)
							Fields[auditField].CurrentValue = ctxUser.GetCurrentUser().UserId;
					}
					if (auditField.EndsWith(@"CreatedOn"))
						Fields[auditField].CurrentValue = DateTime.Now;
				}
				// The update fields are stamped on every save, including the first insert, so a
				// new row has matching created and updated values.
				if (auditField.EndsWith(@"UpdatedBy"))
				{
					if (ctxUser.GetCurrentUser().UserId != null)
						Fields[auditField].CurrentValue = ctxUser.GetCurrentUser().UserId;
				}
				if (auditField.EndsWith(@"UpdatedOn"))
					Fields[auditField].CurrentValue = DateTime.Now;
			}
			
		}
		
		/// <summary>
		/// Automatic auditing bypass Flag
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}
		#endregion
		#endregion
		
		#region Custom Entity Code
		/// <summary>
		/// Records an error against a field from outside this entity and raises PropertyChanged for
		/// that field. The error then makes the next ValidateThis return false, which blocks the
		/// save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
	}
}
