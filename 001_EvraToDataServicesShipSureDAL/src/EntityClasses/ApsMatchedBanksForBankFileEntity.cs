using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsMatchedBanksForBankFile'.<br/><br/></summary>
	[Serializable]
	public class ApsMatchedBanksForBankFileEntity : CommonEntityBase
	{
		private ApsExportFileTemplateEntity _apsExportFileTemplate;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ApsMatchedBanksForBankFileEntity()
		{
			// The dictionaries are static and shared by all instances, so they are filled once per
			// type before any instance exists.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="ApsMatchedBanksForBankFileEntity"/> class.</summary>
		public ApsMatchedBanksForBankFileEntity() : base("ApsMatchedBanksForBankFileEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="ApsMatchedBanksForBankFileEntity"/> class using a SelfServicingEntityFields object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsMatchedBanksForBankFileEntity(IEntityFields2 fields) : base("ApsMatchedBanksForBankFileEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ApsMatchedBanksForBankFileEntity"/> class using a validator</summary>
		/// <param name="validator">The custom validator object for this ApsMatchedBanksForBankFileEntity</param>
		public ApsMatchedBanksForBankFileEntity(IValidator validator) : base("ApsMatchedBanksForBankFileEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="ApsMatchedBanksForBankFileEntity"/> class and sets the primary key fields to the passed in value(s).</summary>
		/// <param name="ambId">The identifier for this new instance.</param>
		public ApsMatchedBanksForBankFileEntity(System.String ambId) : base("ApsMatchedBanksForBankFileEntity")
		{
			InitClassEmpty(null, null);
			AmbId = ambId;
		}

		/// <summary>Initializes a new instance of the <see cref="ApsMatchedBanksForBankFileEntity"/> class and sets the primary key fields to the passed in value(s).</summary>
		/// <param name="ambId">The identifier for this new instance.</param><param name="validator">The custom validator object for this ApsMatchedBanksForBankFileEntity</param>
		public ApsMatchedBanksForBankFileEntity(System.String ambId, IValidator validator) : base("ApsMatchedBanksForBankFileEntity")
		{
			InitClassEmpty(validator, null);
			AmbId = ambId;
		}

		/// <summary>Initializes a new instance of the business object base class.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApsMatchedBanksForBankFileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on this deserialization path, so the rule dictionary
			// is recreated here; without it ValidateThis would throw on a deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();

			// In Fast serialization mode the related template is not written by GetObjectData, so
			// it is also not read back; reading it would fail because the value is absent.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsExportFileTemplate = (ApsExportFileTemplateEntity)info.GetValue("_apsExportFileTemplate", typeof(ApsExportFileTemplateEntity));
				if(_apsExportFileTemplate!=null)
				{
					// Reattaches the after-save handler that deserialization does not restore, so
					// saving the template still notifies this entity.
					_apsExportFileTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary> Performs the desync setup when a FK field changed. Looks up the entity that is related through
		/// the FK field with the fieldIndex specified and desynchronizes the current entity with that entity.
		/// </summary>
		/// <remarks>Used by SetRelatedEntity and UnsetRelatedEntity.</remarks>
		/// <param name="fieldIndex">Fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch((ApsMatchedBanksForBankFileFieldIndex)fieldIndex)
			{
				// Changing AbtId directly breaks the link to the in-memory template, because the
				// loaded object would no longer match the foreign key.
				case ApsMatchedBanksForBankFileFieldIndex.AbtId:
					DesetupSyncApsExportFileTemplate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
			
		/// <summary>Sets the related entity property to the passed entity, for the passed name. If the passed entity is null, it'll unset the relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the related entity.</param>
		/// <param name="entity">Entity to set as the related entity, or null to unset the relation.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApsExportFileTemplate":
					this.ApsExportFileTemplate = (ApsExportFileTemplateEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations the entity has for the field specified with the <see cref="RelationPredicateBucket" />
		/// object. If the field is not a FK field, or the entity isn't mapped to the field, it asserts.</summary>
		/// <param name="fieldName">Name of the field for which the relations have to be gotten.</param>
		/// <returns>RelationCollection with 0 or more RelationInfo objects</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations the entity has for the field specified with the <see cref="RelationPredicateBucket" />
		/// object. If the field is not a FK field, or the entity isn't mapped to the field, it asserts.</summary>
		/// <param name="fieldName">Name of the field for which the relations have to be gotten.</param>
		/// <returns>RelationCollection with RelationInfo objects to build a query path to get the related entity.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch (fieldName)
			{
				case "ApsExportFileTemplate":
					relations.Add(ApsMatchedBanksForBankFileEntity.Relations.ApsExportFileTemplateEntityUsingAbtId);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START CheckGetRelationsForFieldCode		
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;						
			}
			return relations;
		}
		
		#region Constraints evaluators
		
		#endregion
		
		/// <summary>Checks the relations to see if a sibling property (which is mapped through a non PF relation)
		/// has to be set when the relation for the passed in property name is set. If true
		/// the method will call the method to set the sibling property to this entity</summary>
		/// <param name="propertyName">Name of the property of which the relations to check</param>
		/// <returns>True if a sibling property is set, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity defines no one-way relations, so the local count is always zero
					// and the result comes from the base class.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which points to the entity specified by relatedEntity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsExportFileTemplate":
					SetupSyncApsExportFileTemplate(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the field which points to the entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsExportFileTemplate":
					// Passes resetFKFields true, so unsetting the template also clears AbtId; the
					// FK-change path above passes false because AbtId already holds its new value.
					DesetupSyncApsExportFileTemplate(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Creates the list of all entity objects which have a dependency towards this entity, that is: the entities which have to be saved after this entity.</summary>
		/// <returns>List with zero or more dependant entities</returns>
		/// <remarks>Methods used: AddDependingRelatedEntityToCollection</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
	
		/// <summary>Creates the list of all entity objects which have a dependency towards this entity, that is: the entities which have to be saved before this entity.</summary>
		/// <returns>List with zero or more depending on entities.</returns>
		/// <remarks>Methods used: AddDependentRelatedEntityToCollection</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The template is returned here as a dependency that must be saved before this entity,
			// so that AbtId holds its key at insert time.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_apsExportFileTemplate!=null)
			{
				toReturn.Add(_apsExportFileTemplate);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Creates a list of all EntityRelation objects which relate this entity to other entity. Only returns relations this entity has with other entities, not the other way around</summary>
		/// <returns>List with IEntityRelation objects</returns>
		/// <remarks>Methods used: AddToListIfRelationNotOneToMany</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets all related data objects, by performing a recursive depth-first traversal starting with this entity.</summary>
		/// <remarks>method used ISerializable.GetObjectData, FixupDeserialization</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes a null template, so the related graph
				// is not carried along with a deleted row.
				info.AddValue("_apsExportFileTemplate", (!this.MarkedForDeletion?_apsExportFileTemplate:null));
			}
			base.GetObjectData(info, context);
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo		
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Returns all instantiated related entities in dictionary form, which means this method returns all the
		/// related entities of the current entity which are in memory.</summary>
		/// <returns>Dictionary with all the currently INSTANTIATED related entities, meaning that if a relation is not in the dictionary, it could still exist in the database.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsExportFileTemplate", _apsExportFileTemplate);
			return toReturn;
		}

		/// <summary> Gets all the relations this entity object type has.</summary>
		/// <returns>A list with all the relation this entity type has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ApsMatchedBanksForBankFileRelations().GetAllRelations();
		}



		/// <summary>Gets the relation info white paper for the relation with name 'ApsExportFileTemplate'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsExportFileTemplate()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters templates on this entity's AbtId; if AbtId is null the predicate compares
			// against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ApsExportFileTemplateFields.AbtId, null, ComparisonOperator.Equal, this.AbtId));
			return toReturn;
		}
		/// <summary>Gets a new EntityFactory instance of the type of the entity of this instance.</summary>
		/// <returns>New entity factory instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApsMatchedBanksForBankFileEntityFactory));
		}

		/// <summary>adds the member entity collections for this type to the collectionsQueue, so they can be prefetched in an optimized way using non-recursive fetches</summary>
		/// <param name="collectionsQueue">queue to enqueue member entity collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the passed in queue the member entity collections this instance references and which should be processed.</summary>
		/// <param name="collectionsQueue">queue to dequeue the member entity collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Indicates whether the entity has any member collections with loaded entities.</summary>
		/// <value>true if the entity has any loaded member entity collections, false otherwise.</value>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates entity collections for the collections in the collectionQueue for the member collections this entity instance has</summary>
		/// <param name="collectionsQueue">queue with collections to enqueue the newly created collections into</param>
		/// <param name="requiredQueue">queue with booleans for wether to satible the required filters to enqueue the the created collections into</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each mapped field gets an empty per-field dictionary; names must match the field
			// names exactly, because lookups are case sensitive.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdApsBank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AmbActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AmbCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AmbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AmbUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AmbUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _apsExportFileTemplate</summary>
		private void DesetupSyncApsExportFileTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _apsExportFileTemplate, new PropertyChangedEventHandler( OnApsExportFileTemplatePropertyChanged ), "ApsExportFileTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsMatchedBanksForBankFileRelations.ApsExportFileTemplateEntityUsingAbtIdStatic, true, signalRelatedEntity, "ApsMatchedBanksForBankFiles", resetFKFields, new int[] { (int)ApsMatchedBanksForBankFileFieldIndex.AbtId } );		
			_apsExportFileTemplate = null;
		}
		
		/// <summary> setups the sync logic for member _apsExportFileTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsExportFileTemplate(IEntityCore relatedEntity)
		{
			// Reference comparison skips re-syncing when the same template is assigned again,
			// which avoids unhooking and rehooking its events.
			if(_apsExportFileTemplate!=relatedEntity)
			{		
				// Detaches from the previous template before attaching the new one, so a template
				// is never left with a handler pointing at this entity.
				DesetupSyncApsExportFileTemplate(true, true);
				_apsExportFileTemplate = (ApsExportFileTemplateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _apsExportFileTemplate, new PropertyChangedEventHandler( OnApsExportFileTemplatePropertyChanged ), "ApsExportFileTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsMatchedBanksForBankFileRelations.ApsExportFileTemplateEntityUsingAbtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entities. Override this method to handle custom update of related fields for property changes of related entities.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnApsExportFileTemplatePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this ApsMatchedBanksForBankFileEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			
			// A passed-in field set is used as is; otherwise a fresh one is created, as for a new
			// entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ApsMatchedBanksForBankFileRelations Relations
		{
			// A new relations object is created on every access, so callers must not rely on
			// instance identity.
			get	{ return new ApsMatchedBanksForBankFileRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Returns a prefetch path element which can be used by a IDataAccessAdapter object.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsExportFileTemplate
		{
			get
			{
				// The trailing 0 is the prefetch path's maximum amount, which imposes no limit.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsExportFileTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("ApsExportFileTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsMatchedBanksForBankFileEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsExportFileTemplateEntity, 0, null, null, null, null, "ApsExportFileTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		#region Custom Property Hashtable Setup
		/// <summary>Dictionary with custom properties for this entity type, accessible by the name of the custom property. Names are case sensitive. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ApsMatchedBanksForBankFileEntity.CustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Dictionary with the custom properties for the fields of this entity type, accessible by the name of the custom property. Names are case sensitive. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ApsMatchedBanksForBankFileEntity.FieldsCustomProperties;}
		}
		#endregion


		/// <summary> The AbtId property of the Entity ApsMatchedBanksForBankFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsMatchedBanksForBankFile"."AbtId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 255, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String AbtId
		{
			get { return (System.String)GetValue((int)ApsMatchedBanksForBankFileFieldIndex.AbtId, true); }
			set	{ SetValue((int)ApsMatchedBanksForBankFileFieldIndex.AbtId, value); }
		}

		/// <summary> The AliIdApsBank property of the Entity ApsMatchedBanksForBankFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsMatchedBanksForBankFile"."AliIdApsBank"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 255, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String AliIdApsBank
		{
			get { return (System.String)GetValue((int)ApsMatchedBanksForBankFileFieldIndex.AliIdApsBank, true); }
			set	{ SetValue((int)ApsMatchedBanksForBankFileFieldIndex.AliIdApsBank, value); }
		}

		/// <summary> The AmbActive property of the Entity ApsMatchedBanksForBankFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsMatchedBanksForBankFile"."AmbActive"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean AmbActive
		{
			get { return (System.Boolean)GetValue((int)ApsMatchedBanksForBankFileFieldIndex.AmbActive, true); }
			set	{ SetValue((int)ApsMatchedBanksForBankFileFieldIndex.AmbActive, value); }
		}

		/// <summary> The AmbCancelled property of the Entity ApsMatchedBanksForBankFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsMatchedBanksForBankFile"."AmbCancelled"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean AmbCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsMatchedBanksForBankFileFieldIndex.AmbCancelled, true); }
			set	{ SetValue((int)ApsMatchedBanksForBankFileFieldIndex.AmbCancelled, value); }
		}

		/// <summary> The AmbId property of the Entity ApsMatchedBanksForBankFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsMatchedBanksForBankFile"."AmbId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 26, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String AmbId
		{
			get { return (System.String)GetValue((int)ApsMatchedBanksForBankFileFieldIndex.AmbId, true); }
			set	{ SetValue((int)ApsMatchedBanksForBankFileFieldIndex.AmbId, value); }
		}

		/// <summary> The AmbUpdatedBy property of the Entity ApsMatchedBanksForBankFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsMatchedBanksForBankFile"."AmbUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 100, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String AmbUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsMatchedBanksForBankFileFieldIndex.AmbUpdatedBy, true); }
			set	{ SetValue((int)ApsMatchedBanksForBankFileFieldIndex.AmbUpdatedBy, value); }
		}

		/// <summary> The AmbUpdatedOn property of the Entity ApsMatchedBanksForBankFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsMatchedBanksForBankFile"."AmbUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime AmbUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsMatchedBanksForBankFileFieldIndex.AmbUpdatedOn, true); }
			set	{ SetValue((int)ApsMatchedBanksForBankFileFieldIndex.AmbUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity ApsMatchedBanksForBankFile<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsMatchedBanksForBankFile"."Rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsMatchedBanksForBankFileFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsMatchedBanksForBankFileFieldIndex.Rowguid, value); }
		}


		/// <summary> Gets / sets related entity of type 'ApsExportFileTemplateEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ApsExportFileTemplateEntity ApsExportFileTemplate
		{
			get { return _apsExportFileTemplate; }
			// During deserialization the template is wired directly, because the framework's
			// navigator logic would otherwise touch the related collection mid-deserialization.
			set { if(this.IsDeserializing) { SetupSyncApsExportFileTemplate(value);} else { SetSingleRelatedEntityNavigator(value, "ApsMatchedBanksForBankFiles", "ApsExportFileTemplate", _apsExportFileTemplate, true); } }
		}	

		/// <summary>Returns the inheritance type this entity has with other entities.</summary>
		/// <value>The inheritance type this entity has with other entities</value>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		
		/// <summary>Returns a boolean which indicates whether this entity instance is a subtype in an inheritance structure. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>Returns the actual Enum entity type value for this entity object.</summary>
		/// <value>The entity type value of this entity instance</value>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsMatchedBanksForBankFileEntity; }
		}
		
		#region Custom code
		
		/// <summary>Called at the end of the constructor of this Entity Class. Override this method to add your own constructor logic to all overloaded constructors of this Entity. Always the base method, ApsMatchedBanksForBankFile.OnInitialized(), with no parameters is called.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		/// <summary>Occurs when Validation check changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets state indicating if this instance is valid.</summary>
		/// <value>Flag indicating if this instance is valid.</value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// ValidationChanged fires only when the flag actually flips, not on every
				// assignment.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged.Invoke(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Executes validation rules for all properties and returns a value indicating whether that all pass validation.
		/// </summary>
		/// <returns><c>true</c> if all pass, <c>false</c> if any fail.</returns>
		public bool ValidateThis()
		{
			// Runs every registered rule; a non-empty string result is recorded as an error on the
			// field named by the rule key and raises PropertyChanged for that field so bound UIs
			// refresh.
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity reflects all field errors currently recorded, not only those found by this
			// pass, so errors set earlier (for example via SetRelatedEntityFieldError) also make
			// the entity invalid. The rule dictionary starts empty, so with no rules registered
			// the result depends only on those earlier errors.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix, not by fixed index: any field ending in
		/// "CreatedBy"/"CreatedOn" is set only while the entity is new, and any ending in
		/// "UpdatedBy"/"UpdatedOn" is set on every save. For this entity that means AmbUpdatedBy
		/// and AmbUpdatedOn each save; no Created* field exists here, so the IsNew branch sets
		/// nothing.
		/// </summary>
		private void SetAuditFields()
        {
        	// The user service is resolved from the service locator on each call, so a save
        	// outside a configured container fails here unless ByPassAutoAuditing is set.
        	var context = ServiceLocator.Current.GetInstance<IContextUserService>();

        	foreach (var field in Fields.GetFieldNames())
        	{
        		if (IsNew)
        		{
        			if (field.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing value in place rather than writing
						// null, since AmbUpdatedBy is mapped as non-nullable.
						if (context.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = context.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// Uses local time (DateTime.Now), not UTC; readers comparing these stamps
						// must assume the server's local clock.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}


				if (field.EndsWith("UpdatedBy"))
				{
					if (context.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = context.GetCurrentUser().UserId;
					}
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
        }

        /// <summary>
        /// When true, OnBeforeEntitySave skips SetAuditFields entirely, so the caller owns
        /// AmbUpdatedBy and AmbUpdatedOn; validation and key generation still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs just before the entity is persisted, in this order: audit stamping, then
        /// validation, then primary key generation. Stamping comes first so that rules checking the
        /// audit fields see the stamped values.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}


			// A failed validation throws, which aborts this save; the thrown message lists every
			// field error, each on its own line.
			if (!ValidateThis())
			{
				var entityErrorList = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null when no error was ever recorded, so it
				// is checked before enumerating.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						entityErrorList.Append(Environment.NewLine);
						entityErrorList.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine
					+ entityErrorList.ToString(), this);
			}

            // Key generation applies only to new entities with exactly one string key field still
            // null. AmbId is that field here, so a caller who set AmbId (for example through the
            // ambId constructor) keeps its own value.
            if (this.IsNew)
            {
                //Check/Fix Primary Key on an identity specification, if the field is not marked as readonly
                //therefore we cannot override this is in the framework.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var pkService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme; if it declines, the key stays null and the save
                            // proceeds with that.
                            if (pkService.IsEvraToStandardIdentifier(this))
                            {
                                var pkComputedValue = pkService.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = pkComputedValue;
                            }
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Records an error on a field from outside the entity's own rules; it counts toward
		/// ValidateThis and so blocks the next save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		/// <summary>Contains the naming of the members of this entity. Use these strings e.g. to create a PredicateExpression</summary>
		public static class MemberNames
		{
			/// <summary>Member name ApsExportFileTemplate</summary>
			public static readonly string ApsExportFileTemplate = "ApsExportFileTemplate";
		}

	}
}
