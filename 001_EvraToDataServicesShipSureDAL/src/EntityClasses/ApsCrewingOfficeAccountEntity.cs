using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsCrewingOfficeAccount'.<br/><br/></summary>
	[Serializable]
	public class ApsCrewingOfficeAccountEntity : CommonEntityBase
	{
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();		
		private ApsCrewingOfficeEntity _apsCrewingOffice;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is used.</summary>
		static ApsCrewingOfficeAccountEntity()
		{
			// The static dictionaries are filled once per type and shared by every instance; each
			// field gets its own empty dictionary.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ApsCrewingOfficeAccountEntity() : base("ApsCrewingOfficeAccountEntity")
		{
			// Fields are created here because no fields object is passed; the fields constructor
			// reuses the given ones instead.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsCrewingOfficeAccountEntity(IEntityFields2 fields) : base("ApsCrewingOfficeAccountEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApsCrewingOfficeAccountEntity</param>
		public ApsCrewingOfficeAccountEntity(IValidator validator) : base("ApsCrewingOfficeAccountEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="aocId">PK value for ApsCrewingOfficeAccount which data should be fetched into this ApsCrewingOfficeAccount object</param>
		public ApsCrewingOfficeAccountEntity(System.String aocId) : base("ApsCrewingOfficeAccountEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization because the fields must exist before SetValue is
			// called.
			this.AocId = aocId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="aocId">PK value for ApsCrewingOfficeAccount which data should be fetched into this ApsCrewingOfficeAccount object</param>
		/// <param name="validator">The custom validator object for this ApsCrewingOfficeAccountEntity</param>
		public ApsCrewingOfficeAccountEntity(System.String aocId, IValidator validator) : base("ApsCrewingOfficeAccountEntity")
		{
			InitClassEmpty(validator, null);
			this.AocId = aocId;
		}

		/// <summary> Private CTor, for (de)serialization, initializes the class members.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsCrewingOfficeAccountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// prep for deserialization.
			_validationRules = new Dictionary<string, Func<string>>();

			// Skip if we're using surrogates
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// With fast serialization the related office is restored by the surrogate
				// mechanism, so it is read from the info only in the other modes.
				_apsCrewingOffice = (ApsCrewingOfficeEntity)info.GetValue("_apsCrewingOffice", typeof(ApsCrewingOfficeEntity));
				if(_apsCrewingOffice!=null)
				{
					// The AfterSave handler is reattached by hand because event handlers are not
					// serialized.
					_apsCrewingOffice.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fix-up must run after the related entity is restored so sync with it is rebuilt
				// on the deserialized graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		
		}

		/// <summary> Performs the desync setup when a FK field has been changed. The entity referenced by the FK field (if
		/// currently set) is dereferenced, which will remove this entity from that entity, where it has been added to,
		/// in the sync logic. This method is called from within the property setter of a FK field.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ApsCrewingOfficeAccountFieldIndex)fieldIndex)
			{
				case ApsCrewingOfficeAccountFieldIndex.AfcIdCrewingOffice:
					// Changing the foreign key field drops the in-memory office and signals it,
					// but leaves the new key value alone.
					DesetupSyncApsCrewingOffice(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);    // hand over to base to deal with the fields.
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the mappings are set up according
		/// to the metadata it will also call the inverse property setter if available so the relation is dereferenced
		/// at the other end.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApsCrewingOffice":
					this.ApsCrewingOffice = (ApsCrewingOfficeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets a list of all the relations of this type for the specified fieldname. If one or more relations are present,
		/// it returns a list with those relations, otherwise it returns an empty list.</summary>
		/// <param name="fieldName">Name of the field the relations have to be retrieved for</param>
		/// <returns>Found relations or an empty list</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets a list of all the relations of this type for the specified fieldname. The relations are added to the
		/// relationcollection specified. If none were found, no relations are added.</summary>
		/// <param name="fieldName">Name of the field the relations have to be retrieved for</param>
		/// <returns>A list of all the relations is returned for the field name specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "ApsCrewingOffice":
					relations.Add(Relations.ApsCrewingOfficeEntityUsingAfcIdCrewingOffice);
					break;
				default:
					// no relation found, entity has no relation for specified fieldname
					break;
			}
			return relations;
		}

		/// <summary> Checks the relations of this entity which have been marked as one-way, and which aren't updatable and therefore have to be
		/// tested explicitly if a relation is present. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is present, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsFound = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the count stays zero and
					// the answer comes from the base.
					return ((numberOfRelationsFound > 0) || base.CheckOneWayRelations(null));
				default:
					// no match found, try base
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the several related entities, depending on the foreign key fields within this entity</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsCrewingOffice":
					SetupSyncApsCrewingOffice(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity to null, depending on the foreign key field within this entity. This means that it will further
		/// unset the other end of the relationship.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsCrewingOffice":
					// Here the related entity started the unlink, so it is not signalled back, and
					// the foreign key field is reset.
					DesetupSyncApsCrewingOffice(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by this entity as a property of this entity. Only hierarchical relations are taken in account
		/// so if an entity A references entity B of which B is the parent but is not a hierarchical relation (so B has an one-way to many to A) B won't be in that list. 
		/// Entity A will be however. </summary>
		/// <returns>List with referenced entities, if any.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities referencing this entity per hierarchical relation,
		/// as a property of this entity. Only hierarchical relations are taken in account
		/// so if an entity A references entity B of which B is the parent but is not a hierarchical relation (so B has an one-way to many to A) B won't be in that list. 
		/// Entity A will be however. </summary>
		/// <returns>List with referenced entities, if any.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			// _apsCrewingOffice contains a reference to _apsCrewingOffice->afc_id_crewing_office. If it doesn't equal the current setting
			// we have to save the current object to make sure the reference is up to date.
			if(_apsCrewingOffice!=null)
			{
				// The office is returned as a dependent so it is saved first and its key can be
				// copied into AfcIdCrewingOffice.
				toReturn.Add(_apsCrewingOffice);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections required to be fetched depending on the foreign keys set in this entity. It also checks
		/// if the entities mapped are already in memory, if so, the collections aren't added. </summary>
		/// <returns>A list of IEntityCollection objects which represent the entity collections which have to be fetched. If no collections have to be
		/// fetched an empty list is returned.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info to add the data to.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{	
			// Skip if we're using surrogates
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related office, so the
				// office is not dragged along with a deleted row.
				info.AddValue("_apsCrewingOffice", (!this.MarkedForDeletion?_apsCrewingOffice:null));
			}
		
			// The base call comes last so the related-entity value is already in the info when the
			// fields are written.
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all the relations of this entity as an List of EntityRelation objects. </summary>
		/// <returns>List of EntityRelation objects, containing refences to all relations for this entity to other entities</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsCrewingOfficeAccountRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entity of type 'ApsCrewingOfficeEntity', using a relation of type 'n:1'</summary>
		/// <returns>A IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsCrewingOffice()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current AfcIdCrewingOffice value, so it matches the office the
			// key points to even if the ApsCrewingOffice property is not loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsCrewingOfficeFields.AfcId, null, ComparisonOperator.Equal, this.AfcIdCrewingOffice));
			return bucket;
		}

	
		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new entities of the type this collection is for. </summary>
		/// <returns>An IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewingOfficeAccountEntityFactory));
		}

		/// <summary> Adds the member collections of this entity as Queue items to the queue specified</summary>
		/// <param name="collectionsQueue">Queue to add the member entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// add the entity collections of this entity to collectionsQueue, recursively
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">Queue to get member entity collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// get the entity collections from collectionsQueue of this entity, recursively
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if this entity has member entity collections populated, existing out of entity collections with entities fetched for those collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue to add the member entity collections of this entity to.</param>
		/// <param name="requiredQueue">The required queue, stating what entity collections in the fetch path are required to be refetched in repeated calls.
		/// (see FetchRelationsAndCollections())</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// add the member entity collections of this entity to collectionsQueue, recursively
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets a Dictionary with the current related data from the 1:1 and n:1 relations of this entity. </summary>
		/// <returns>A dictionary with the keys the fieldname of the related entities and the values the current entity set in a property.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// here we generate a hashtable containing all n:1 and 1:1 released related entities
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsCrewingOffice", _apsCrewingOffice);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete so partial-class hooks
			// can use injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfcIdCrewingOffice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdApsMasterCurrency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdExportFileFormat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AocAccountName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AocAccountNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AocActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AocAddress", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AocBeneficiary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AocBranchName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AocChequeCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AocIban", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AocId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AocPostCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AocSortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AocState", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AocSwiftCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AocTown", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AocType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AocUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AocUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _apsCrewingOffice</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsCrewingOffice(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _apsCrewingOffice, new PropertyChangedEventHandler( OnApsCrewingOfficePropertyChanged ), "ApsCrewingOffice", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewingOfficeAccountRelations.ApsCrewingOfficeEntityUsingAfcIdCrewingOfficeStatic, true, signalRelatedEntity, "ApsCrewingOfficeAccounts", resetFKFields, new int[] { (int)ApsCrewingOfficeAccountFieldIndex.AfcIdCrewingOffice } );
			// The field is cleared after the framework call, which still needs the old reference
			// to detach the handler.
			_apsCrewingOffice = null;
		}

		/// <summary> setups the sync logic for member _apsCrewingOffice</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsCrewingOffice(IEntityCore relatedEntity)
		{
			// Assigning the same office again is a no-op, so handlers are not attached twice.
			if(_apsCrewingOffice!=relatedEntity)
			{		
				// The old office is unlinked, with its key field reset, before the new one is
				// attached.
				DesetupSyncApsCrewingOffice(true, true);
				_apsCrewingOffice = (ApsCrewingOfficeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _apsCrewingOffice, new PropertyChangedEventHandler( OnApsCrewingOfficePropertyChanged ), "ApsCrewingOffice", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsCrewingOfficeAccountRelations.ApsCrewingOfficeEntityUsingAfcIdCrewingOfficeStatic, true, new string[] {  } );
			}
		}

		/// <summary> Handles property changed events of the related entity of type 'ApsCrewingOfficeEntity'. This can be used for notification purposes.</summary>
		private void OnApsCrewingOfficePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsCrewingOfficeAccountEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument makes a fresh field set, so a new entity starts with every
			// field unset.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
	
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Returns the relation object to the ApsCrewingOfficeEntity using a relation of type 'n:1'.</summary>
		public static ApsCrewingOfficeAccountRelations Relations
		{
			get	{ return new ApsCrewingOfficeAccountRelations(); }
		}

		/// <summary> CustomProperty hashtable containing custom properties defined for this type in custom code extensions. Used by the designer.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Prefetch path element creator for the 'ApsCrewingOffice' relation.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsCrewingOffice
		{
			// Index 0 is taken without a check; this is valid because GetRelationsForField always
			// adds exactly one relation for "ApsCrewingOffice".
			get	{ return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsCrewingOfficeEntityFactory))), (IEntityRelation)GetRelationsForField("ApsCrewingOffice")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewingOfficeAccountEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewingOfficeEntity, 0, null, null, null, null, "ApsCrewingOffice", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> CustomProperty hashtable containing custom properties defined for this type in custom code extensions. Used by the designer.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> CustomProperty hashtable per field containing hashtables with custom properties defined for the field in custom code extensions. Used by the designers</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> CustomProperty hashtable per field containing hashtables with custom properties defined for the field in custom code extensions. Used by the designers</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The AfcIdCrewingOffice property of the Entity ApsCrewingOfficeAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "lpaps_crewing_office_account"."afc_id_crewing_office".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String AfcIdCrewingOffice
		{
			// This key field is also the foreign key to the crewing office; setting it triggers
			// PerformDesyncSetupFKFieldChange.
			get { return (System.String)GetValue((int)ApsCrewingOfficeAccountFieldIndex.AfcIdCrewingOffice, true); }
			set	{ SetValue((int)ApsCrewingOfficeAccountFieldIndex.AfcIdCrewingOffice, value);}
		}

		/// <summary> The AliIdApsMasterCurrency property of the Entity ApsCrewingOfficeAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "lpaps_crewing_office_account"."ali_id_aps_master_currency".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AliIdApsMasterCurrency
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeAccountFieldIndex.AliIdApsMasterCurrency, true); }
			set	{ SetValue((int)ApsCrewingOfficeAccountFieldIndex.AliIdApsMasterCurrency, value);}
		}

		/// <summary> The AliIdExportFileFormat property of the Entity ApsCrewingOfficeAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "lpaps_crewing_office_account"."ali_id_export_file_format".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AliIdExportFileFormat
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeAccountFieldIndex.AliIdExportFileFormat, true); }
			set	{ SetValue((int)ApsCrewingOfficeAccountFieldIndex.AliIdExportFileFormat, value);}
		}

		/// <summary> The AocAccountName property of the Entity ApsCrewingOfficeAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "lpaps_crewing_office_account"."aoc_account_name".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AocAccountName
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeAccountFieldIndex.AocAccountName, true); }
			set	{ SetValue((int)ApsCrewingOfficeAccountFieldIndex.AocAccountName, value);}
		}

		/// <summary> The AocAccountNumber property of the Entity ApsCrewingOfficeAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "lpaps_crewing_office_account"."aoc_account_number".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AocAccountNumber
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeAccountFieldIndex.AocAccountNumber, true); }
			set	{ SetValue((int)ApsCrewingOfficeAccountFieldIndex.AocAccountNumber, value);}
		}

		/// <summary> The AocActive property of the Entity ApsCrewingOfficeAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "lpaps_crewing_office_account"."aoc_active".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean AocActive
		{
			get { return (System.Boolean)GetValue((int)ApsCrewingOfficeAccountFieldIndex.AocActive, true); }
			set	{ SetValue((int)ApsCrewingOfficeAccountFieldIndex.AocActive, value);}
		}

		/// <summary> The AocAddress property of the Entity ApsCrewingOfficeAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "lpaps_crewing_office_account"."aoc_address".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 600.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AocAddress
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeAccountFieldIndex.AocAddress, true); }
			set	{ SetValue((int)ApsCrewingOfficeAccountFieldIndex.AocAddress, value);}
		}

		/// <summary> The AocBeneficiary property of the Entity ApsCrewingOfficeAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "lpaps_crewing_office_account"."aoc_beneficiary".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AocBeneficiary
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeAccountFieldIndex.AocBeneficiary, true); }
			set	{ SetValue((int)ApsCrewingOfficeAccountFieldIndex.AocBeneficiary, value);}
		}

		/// <summary> The AocBranchName property of the Entity ApsCrewingOfficeAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "lpaps_crewing_office_account"."aoc_branch_name".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AocBranchName
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeAccountFieldIndex.AocBranchName, true); }
			set	{ SetValue((int)ApsCrewingOfficeAccountFieldIndex.AocBranchName, value);}
		}

		/// <summary> The AocChequeCount property of the Entity ApsCrewingOfficeAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "lpaps_crewing_office_account"."aoc_cheque_count".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> AocChequeCount
		{
			// The false flag returns null for an unset value instead of a default, which the
			// nullable type can hold.
			get { return (Nullable<System.Int32>)GetValue((int)ApsCrewingOfficeAccountFieldIndex.AocChequeCount, false); }
			set	{ SetValue((int)ApsCrewingOfficeAccountFieldIndex.AocChequeCount, value);}
		}

		/// <summary> The AocIban property of the Entity ApsCrewingOfficeAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "lpaps_crewing_office_account"."aoc_iban".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AocIban
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeAccountFieldIndex.AocIban, true); }
			set	{ SetValue((int)ApsCrewingOfficeAccountFieldIndex.AocIban, value);}
		}

		/// <summary> The AocId property of the Entity ApsCrewingOfficeAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "lpaps_crewing_office_account"."aoc_id".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String AocId
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeAccountFieldIndex.AocId, true); }
			set	{ SetValue((int)ApsCrewingOfficeAccountFieldIndex.AocId, value);}
		}

		/// <summary> The AocPostCode property of the Entity ApsCrewingOfficeAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "lpaps_crewing_office_account"."aoc_post_code".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AocPostCode
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeAccountFieldIndex.AocPostCode, true); }
			set	{ SetValue((int)ApsCrewingOfficeAccountFieldIndex.AocPostCode, value);}
		}

		/// <summary> The AocSortCode property of the Entity ApsCrewingOfficeAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "lpaps_crewing_office_account"."aoc_sort_code".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AocSortCode
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeAccountFieldIndex.AocSortCode, true); }
			set	{ SetValue((int)ApsCrewingOfficeAccountFieldIndex.AocSortCode, value);}
		}

		/// <summary> The AocState property of the Entity ApsCrewingOfficeAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "lpaps_crewing_office_account"."aoc_state".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AocState
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeAccountFieldIndex.AocState, true); }
			set	{ SetValue((int)ApsCrewingOfficeAccountFieldIndex.AocState, value);}
		}

		/// <summary> The AocSwiftCode property of the Entity ApsCrewingOfficeAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "lpaps_crewing_office_account"."aoc_swift_code".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AocSwiftCode
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeAccountFieldIndex.AocSwiftCode, true); }
			set	{ SetValue((int)ApsCrewingOfficeAccountFieldIndex.AocSwiftCode, value);}
		}

		/// <summary> The AocTown property of the Entity ApsCrewingOfficeAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "lpaps_crewing_office_account"."aoc_town".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AocTown
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeAccountFieldIndex.AocTown, true); }
			set	{ SetValue((int)ApsCrewingOfficeAccountFieldIndex.AocTown, value);}
		}

		/// <summary> The AocType property of the Entity ApsCrewingOfficeAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "lpaps_crewing_office_account"."aoc_type".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> AocType
		{
			get { return (Nullable<System.Int32>)GetValue((int)ApsCrewingOfficeAccountFieldIndex.AocType, false); }
			set	{ SetValue((int)ApsCrewingOfficeAccountFieldIndex.AocType, value);}
		}

		/// <summary> The AocUpdatedBy property of the Entity ApsCrewingOfficeAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "lpaps_crewing_office_account"."aoc_updated_by".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AocUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeAccountFieldIndex.AocUpdatedBy, true); }
			set	{ SetValue((int)ApsCrewingOfficeAccountFieldIndex.AocUpdatedBy, value);}
		}

		/// <summary> The AocUpdatedOn property of the Entity ApsCrewingOfficeAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "lpaps_crewing_office_account"."aoc_updated_on".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime AocUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsCrewingOfficeAccountFieldIndex.AocUpdatedOn, true); }
			set	{ SetValue((int)ApsCrewingOfficeAccountFieldIndex.AocUpdatedOn, value);}
		}

		/// <summary> The CntId property of the Entity ApsCrewingOfficeAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "lpaps_crewing_office_account"."cnt_id".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)ApsCrewingOfficeAccountFieldIndex.CntId, true); }
			set	{ SetValue((int)ApsCrewingOfficeAccountFieldIndex.CntId, value);}
		}

		/// <summary> The Rowguid property of the Entity ApsCrewingOfficeAccount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "lpaps_crewing_office_account"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsCrewingOfficeAccountFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsCrewingOfficeAccountFieldIndex.Rowguid, value);}
		}
		
		/// <summary> Gets / sets related entity of type 'ApsCrewingOfficeEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual ApsCrewingOfficeEntity ApsCrewingOffice
		{
			get	
			{
				return _apsCrewingOffice;
			}
			set
			{
				// During deserialization the navigator logic is skipped and sync is set up
				// directly, since the other side is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncApsCrewingOffice(value);
				}
				else
				{
					// Outside deserialization the framework also updates the office's
					// ApsCrewingOfficeAccounts collection and the foreign key field.
					SetSingleRelatedEntityNavigator(value, "ApsCrewingOfficeAccounts", "ApsCrewingOffice", _apsCrewingOffice, true); 
				}
			}
		}
		
		/// <summary>Returns the InheritanceHierarchyType value of this entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		/// <summary>Returns if this Entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>Returns the type value for this entity. Used for inheritance hierarchies.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsCrewingOfficeAccountEntity; }
		}

		
		/// <summary>
		/// Method being called right after initialization is completed
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		public event EventHandler ValidationChanged;
		
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				// The event fires only when the value actually changes, so repeated validations
				// with the same outcome raise it once.
				if (this._isValid != value)
				{
					this._isValid = value;				
					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		public bool ValidateThis()
		{
			// With no rules registered the loop does nothing and validity depends only on errors
			// already recorded.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();

				// A null or empty rule result means the rule passed; earlier errors on that field
				// are not cleared here.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// Raising PropertyChanged for the field lets bound UI pick up the new error.
					OnPropertyChanged(rule.Key);
				}
			}

			// The entity counts as valid only when no field errors remain, including errors set
			// elsewhere through SetRelatedEntityFieldError, not just those raised by the rules
			// above.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each save, so a container
			// must be configured before any save or this throws.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert; Updated fields below are stamped on
				// every save, insert included.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null current user id leaves the existing value in place rather than
						// overwriting it with null.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				
					// DateTime.Now is local server time, not UTC, so stamps from machines in
					// different time zones are not comparable.
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
					
				}

				// Matching is by name suffix, so any field whose name ends in UpdatedBy is
				// stamped; for this entity that is AocUpdatedBy.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
					
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

	    public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// The key generation below runs after validation, so validation rules see a null key
			// on a new entity with no caller-supplied key.
			base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing keeps whatever audit values the caller set, for example
            // when copying rows with their original stamps.
            if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			
			// Validation runs after the audit stamp, so rules see the stamped UpdatedBy and
			// UpdatedOn values rather than the caller's.
			ValidateThis();

			// Saving an invalid entity throws, which aborts the save; the message lists one error
			// per field, each on its own line after the fixed prefix.
			if (!IsValidEntity)
			{
				var dataErrorMessage = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorInfo in DataErrorInfoErrorsPerField)
					{
						dataErrorMessage.Append(Environment.NewLine);
						dataErrorMessage.Append(errorInfo.Value);
					}
				}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + dataErrorMessage, this);
			}

			// A key is generated only for a new entity with a single string key field still null;
			// a caller-supplied key, for example from the aocId constructors, is kept, and
			// composite or non-string keys are never touched here.
			if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType==typeof(string) && PrimaryKeyFields[0].CurrentValue==null)
			{
				IPrimaryKeyGenerator generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

				// The generator decides from the entity whether the standard identifier format
				// applies; when it returns false the key stays null and the save goes ahead with
				// whatever the database does with it.
				if (generator.IsEvraToStandardIdentifier(this))
				{
					var newId = generator.GeneratePrimaryKey(this);
					// The new key is written straight into the key field before the insert runs,
					// so it is saved with the row.
					PrimaryKeyFields[0].CurrentValue = newId;
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		
		public static class MemberNames
		{
			public static readonly string ApsCrewingOffice = "ApsCrewingOffice";
		}
	}
}
