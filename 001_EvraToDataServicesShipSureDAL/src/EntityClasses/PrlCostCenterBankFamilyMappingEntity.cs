using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PrlCostCenterBankFamilyMapping'.<br/><br/></summary>
	[Serializable]
	public class PrlCostCenterBankFamilyMappingEntity : CommonEntityBase
	{
		private ApsExportFileTemplateEntity _apsExportFileTemplate;
		private PRLCostCentreEntity _pRLCostCentre;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		static PrlCostCenterBankFamilyMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PrlCostCenterBankFamilyMappingEntity():base("PrlCostCenterBankFamilyMappingEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PrlCostCenterBankFamilyMappingEntity(IEntityFields2 fields):base("PrlCostCenterBankFamilyMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PrlCostCenterBankFamilyMappingEntity</param>
		public PrlCostCenterBankFamilyMappingEntity(IValidator validator):base("PrlCostCenterBankFamilyMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="bfmId">PK value for PrlCostCenterBankFamilyMapping which data should be fetched into this PrlCostCenterBankFamilyMapping object</param>
		public PrlCostCenterBankFamilyMappingEntity(System.String bfmId):base("PrlCostCenterBankFamilyMappingEntity")
		{
			InitClassEmpty(null, null);
			this.BfmId = bfmId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="bfmId">PK value for PrlCostCenterBankFamilyMapping which data should be fetched into this PrlCostCenterBankFamilyMapping object</param>
		/// <param name="validator">The custom validator object for this PrlCostCenterBankFamilyMappingEntity</param>
		public PrlCostCenterBankFamilyMappingEntity(System.String bfmId, IValidator validator):base("PrlCostCenterBankFamilyMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.BfmId = bfmId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="info">The info object to deserialize from.</param>
		/// <param name="context">The context for the serialization process.</param>
		/// <remarks>Used for deserialization purposes.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlCostCenterBankFamilyMappingEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{

			// Deserialization skips field initializers, so the rules dictionary is created again
			// here. Without it, ValidateThis would hit a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are read back only in non-Fast mode. This must match the condition
			// in GetObjectData, or the keys read here will not exist in the data.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_apsExportFileTemplate = (ApsExportFileTemplateEntity)info.GetValue("_apsExportFileTemplate", typeof(ApsExportFileTemplateEntity));
				if(_apsExportFileTemplate!=null)
				{
					// Re-subscribes to the related entity's AfterSave event. Those subscriptions
					// are not carried across serialization.
					_apsExportFileTemplate.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_pRLCostCentre = (PRLCostCentreEntity)info.GetValue("_pRLCostCentre", typeof(PRLCostCentreEntity));
				if(_pRLCostCentre!=null)
				{
					_pRLCostCentre.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// Runs after both related entities are restored, so the fixup sees the complete
				// object graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorEnd
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Performs the desync setup when a FK field has been changed. This can be used to reset object</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch((PrlCostCenterBankFamilyMappingFieldIndex)fieldIndex)
			{
				// When an FK field value changes, the cached related entity no longer matches it.
				// It is detached here, without resetting the FK that was just set, and the related
				// side is signalled.
				case PrlCostCenterBankFamilyMappingFieldIndex.AbtId:
					DesetupSyncApsExportFileTemplate(true, false);
					break;
				case PrlCostCenterBankFamilyMappingFieldIndex.CenId:
					DesetupSyncPRLCostCentre(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		
		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is "Parent", the related entity is set as the parent of this entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApsExportFileTemplate":
					this.ApsExportFileTemplate = (ApsExportFileTemplateEntity)entity;
					break;
				case "PRLCostCentre":
					this.PRLCostCentre = (PRLCostCentreEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, with the field name specified</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
				
		/// <summary>Gets the relations of this entity, with the field name specified</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "ApsExportFileTemplate":
					relations.Add(PrlCostCenterBankFamilyMappingEntity.Relations.ApsExportFileTemplateEntityUsingAbtId);
					break;
				case "PRLCostCentre":
					relations.Add(PrlCostCenterBankFamilyMappingEntity.Relations.PRLCostCentreEntityUsingCenId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		
		/// <summary>Checks whether a single-sided relation of the type specified has a valid related entity in memory, using the field information provided.</summary>
		/// <param name="propertyName">Name of the single sided relation's property</param>
		/// <returns>true if the single sided related entity is available, false otherwise.</returns>
		/// <remarks>Should only be called (by code generated code) if this relation is actual single sided.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared, so the result always comes from the base.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
				
		
		/// <summary>Sets the passed in related Entity to the referenced member Entity related to this entity.</summary>
		/// <param name="relatedEntity">The entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapping onto the related entity which will be set as related entity. Alternatively, can be left empty, in which case is set that is properly refered in the code</param>
		/// <remarks>Used internally by the entity.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsExportFileTemplate":
					SetupSyncApsExportFileTemplate(relatedEntity);
					break;
				case "PRLCostCentre":
					SetupSyncPRLCostCentre(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		
		/// <summary>Unsets the related Entity specified, which is referenced as a member Entity related to this Entity. If this Entity itself is marked for deletion, the fieldname specified indicates which field has to be used to remove the relation</summary>
		/// <param name="relatedEntity">The entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field mapping onto the related entity which holds the reference and which has to be updated.. Alternatively, can be left empty, in which case is set that is properly refered in the code</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will call the method on the related entity to remove its relation as well, otherwise not. Only in use for m:1 sides.</param>
		/// <remarks>Used internally by the entity.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsExportFileTemplate":
					// Called from the related side: the FK is reset, but that side is not
					// signalled back, which would loop.
					DesetupSyncApsExportFileTemplate(false, true);
					break;
				case "PRLCostCentre":
					DesetupSyncPRLCostCentre(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this Entity (so entities this entity depends on).</summary>
		/// <returns>List with all dependent entities on which this entity is depending. </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this Entity (so entities depending on this entity).</summary>
		/// <returns>List with all entities depending on this entity. </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The two related entities on the one side are returned here, so the framework treats
			// them as entities this mapping is ordered against when saving.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_apsExportFileTemplate!=null)
			{
				toReturn.Add(_apsExportFileTemplate);
			}
			if(_pRLCostCentre!=null)
			{
				toReturn.Add(_pRLCostCentre);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections required by this entity.</summary>
		/// <returns>List with entity collections (so 1:m relations) required by this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the related entities to the serialization data, unless this entity is marked for deletion.</summary>
		/// <param name="info">The info object to serialize into.</param>
		/// <param name="context">The context for the serialization process.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so the
				// graph is not carried along with a delete.
				info.AddValue("_apsExportFileTemplate", (!this.MarkedForDeletion ? _apsExportFileTemplate : null));
				info.AddValue("_pRLCostCentre", (!this.MarkedForDeletion ? _pRLCostCentre : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of the PrlCostCenterBankFamilyMapping entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PrlCostCenterBankFamilyMappingRelations().GetAllRelations();
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
	

		/// <summary>Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this entity can be used in a self-join.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsExportFileTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the template by this entity's AbtId. When AbtId is null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsExportFileTemplateFields.AbtId, null, ComparisonOperator.Equal, this.AbtId));
			return bucket;
		}
		
		/// <summary>Creates and returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection so this entity can be used in a self-join.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLCostCentre()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLCostCentreFields.CenId, null, ComparisonOperator.Equal, this.CenId));
			return bucket;
		}

		/// <summary>Creates the factory used to produce instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrlCostCenterBankFamilyMappingEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsExportFileTemplate", _apsExportFileTemplate);
			toReturn.Add("PRLCostCentre", _pRLCostCentre);
			return toReturn;
		}

		/// <summary>Returns the related entity instance on which this entity depends on, using the relation with the name specified, so entitytype 'PrlCostCenterBankFamilyMappingEntity' to a related entity of type 'ApsExportFileTemplateEntity'.</summary>
		/// <param name="signalRelatedEntity">If set to true, it will automatically call ApsExportFileTemplateEntity's desync method to synchronize that entity with the related fk field values, otherwise not. Only relevant for sync purposes.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to ApsExportFileTemplateEntity, otherwise not</param>
		private void DesetupSyncApsExportFileTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_apsExportFileTemplate, new PropertyChangedEventHandler(OnApsExportFileTemplatePropertyChanged), "ApsExportFileTemplate", StaticPrlCostCenterBankFamilyMappingRelations.ApsExportFileTemplateEntityUsingAbtIdStatic, true, signalRelatedEntity, "PrlCostCenterBankFamilyMappings", resetFKFields, new int[] { (int)PrlCostCenterBankFamilyMappingFieldIndex.AbtId } );		
			_apsExportFileTemplate = null;
		}

		/// <summary>setups the sync logic for member _apsExportFileTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsExportFileTemplate(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. Otherwise the old link is fully detached
			// before the new one is attached.
			if(_apsExportFileTemplate!=relatedEntity)
			{		
				DesetupSyncApsExportFileTemplate(true, true);
				_apsExportFileTemplate = (ApsExportFileTemplateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_apsExportFileTemplate, new PropertyChangedEventHandler( OnApsExportFileTemplatePropertyChanged ), "ApsExportFileTemplate", StaticPrlCostCenterBankFamilyMappingRelations.ApsExportFileTemplateEntityUsingAbtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity of type 'ApsExportFileTemplate'. These events are byproducts of events set by this entity via other sync actions.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnApsExportFileTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Returns the related entity instance on which this entity depends on, using the relation with the name specified, so entitytype 'PrlCostCenterBankFamilyMappingEntity' to a related entity of type 'PRLCostCentreEntity'.</summary>
		/// <param name="signalRelatedEntity">If set to true, it will automatically call PRLCostCentreEntity's desync method to synchronize that entity with the related fk field values, otherwise not. Only relevant for sync purposes.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to PRLCostCentreEntity, otherwise not</param>
		private void DesetupSyncPRLCostCentre(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_pRLCostCentre, new PropertyChangedEventHandler(OnPRLCostCentrePropertyChanged), "PRLCostCentre", StaticPrlCostCenterBankFamilyMappingRelations.PRLCostCentreEntityUsingCenIdStatic, true, signalRelatedEntity, "PrlCostCenterBankFamilyMappings", resetFKFields, new int[] { (int)PrlCostCenterBankFamilyMappingFieldIndex.CenId } );		
			_pRLCostCentre = null;
		}

		/// <summary>setups the sync logic for member _pRLCostCentre</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLCostCentre(IEntityCore relatedEntity)
		{
			if(_pRLCostCentre!=relatedEntity)
			{		
				DesetupSyncPRLCostCentre(true, true);
				_pRLCostCentre = (PRLCostCentreEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_pRLCostCentre, new PropertyChangedEventHandler( OnPRLCostCentrePropertyChanged ), "PRLCostCentre", StaticPrlCostCenterBankFamilyMappingRelations.PRLCostCentreEntityUsingCenIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity of type 'PRLCostCentre'. These events are byproducts of events set by this entity via other sync actions.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnPRLCostCentrePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrlCostCenterBankFamilyMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means fresh fields are created, so the entity starts out new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PrlCostCenterBankFamilyMappingRelations Relations
		{
			// A new relations object is built on every call.
			get	{ return new PrlCostCenterBankFamilyMappingRelations(); }
		}

  		/// <summary>Hashtable containing the custom properties of this class</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get{ return _customProperties;}
		}

		/// <summary> Gets the relation object which represents the relationship with the entity with the type 'ApsExportFileTemplateEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathApsExportFileTemplate 
		{
			get
			{
				// Index [0] relies on GetRelationsForField returning exactly one relation for this
				// name. A misspelt name gives an empty collection, and the index then throws.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApsExportFileTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("ApsExportFileTemplate")[0], (int)ShipSure.DAL.EntityType.PrlCostCenterBankFamilyMappingEntity, (int)ShipSure.DAL.EntityType.ApsExportFileTemplateEntity, 0, null, null, null, null, "ApsExportFileTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the relation object which represents the relationship with the entity with the type 'PRLCostCentreEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLCostCentre 
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLCostCentreEntityFactory))), (IEntityRelation)GetRelationsForField("PRLCostCentre")[0], (int)ShipSure.DAL.EntityType.PrlCostCenterBankFamilyMappingEntity, (int)ShipSure.DAL.EntityType.PRLCostCentreEntity, 0, null, null, null, null, "PRLCostCentre", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets the custom properties hashtable per field. Key is field name, value is a Hashtable correspoding with the custom properties for that field. Key in that hashtable is the property name, value the property value</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>
		/// Gets the custom properties
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field. Key is field name, value is a Hashtable correspoding with the custom properties for that field. Key in that hashtable is the property name, value the property value</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Property of the entity, mapped onto field 'PrlCostCenterBankFamilyMapping.AbtId'<br/><br/></summary>
		public virtual System.String AbtId
		{
			get { return (System.String)GetValue((int)PrlCostCenterBankFamilyMappingFieldIndex.AbtId, true); }
			set	{ SetValue((int)PrlCostCenterBankFamilyMappingFieldIndex.AbtId, value); }
		}

		/// <summary>Property of the entity, mapped onto field 'PrlCostCenterBankFamilyMapping.BfmCancelled'<br/><br/></summary>
		/// <remarks>Mapped on field: "TIPRLCOSTCENBANKFAMMING"."CBFMCANCELLED"</remarks>
		public virtual Nullable<System.Boolean> BfmCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PrlCostCenterBankFamilyMappingFieldIndex.BfmCancelled, false); }
			set	{ SetValue((int)PrlCostCenterBankFamilyMappingFieldIndex.BfmCancelled, value); }
		}

		/// <summary>Property of the entity, mapped onto field 'PrlCostCenterBankFamilyMapping.BfmCreatedBy'<br/><br/></summary>
		/// <remarks>Mapped on field: "TIPRLCOSTCENBANKFAMMING"."BFMCREATEDBY"</remarks>
		public virtual System.String BfmCreatedBy
		{
			get { return (System.String)GetValue((int)PrlCostCenterBankFamilyMappingFieldIndex.BfmCreatedBy, true); }
			set	{ SetValue((int)PrlCostCenterBankFamilyMappingFieldIndex.BfmCreatedBy, value); }
		}

		/// <summary>Property of the entity, mapped onto field 'PrlCostCenterBankFamilyMapping.BfmCreatedOn'<br/><br/></summary>
		/// <remarks>Mapped on field: "TIPRLCOSTCENBANKFAMMING"."BFMCREATEDON"</remarks>
		public virtual System.DateTime BfmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlCostCenterBankFamilyMappingFieldIndex.BfmCreatedOn, true); }
			set	{ SetValue((int)PrlCostCenterBankFamilyMappingFieldIndex.BfmCreatedOn, value); }
		}

		/// <summary>Property of the entity, mapped onto field 'PrlCostCenterBankFamilyMapping.BfmDefault'<br/><br/></summary>
		/// <remarks>Mapped on field: "TIPRLCOSTCENBANKFAMMING"."CBFMDEFAULT"</remarks>
		public virtual Nullable<System.Boolean> BfmDefault
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PrlCostCenterBankFamilyMappingFieldIndex.BfmDefault, false); }
			set	{ SetValue((int)PrlCostCenterBankFamilyMappingFieldIndex.BfmDefault, value); }
		}

		/// <summary>Property of the entity, mapped onto field 'PrlCostCenterBankFamilyMapping.BfmId'<br/><br/></summary>
		/// <remarks>Mapped on field: "TIPRLCOSTCENBANKFAMMING"."CBFMID"</remarks>
		public virtual System.String BfmId
		{
			get { return (System.String)GetValue((int)PrlCostCenterBankFamilyMappingFieldIndex.BfmId, true); }
			set	{ SetValue((int)PrlCostCenterBankFamilyMappingFieldIndex.BfmId, value); }
		}

		/// <summary>Property of the entity, mapped onto field 'PrlCostCenterBankFamilyMapping.BfmUpdatedBy'<br/><br/></summary>
		/// <remarks>Mapped on field: "TIPRLCOSTCENBANKFAMMING"."BFMUPDATEDBY"</remarks>
		public virtual System.String BfmUpdatedBy
		{
			get { return (System.String)GetValue((int)PrlCostCenterBankFamilyMappingFieldIndex.BfmUpdatedBy, true); }
			set	{ SetValue((int)PrlCostCenterBankFamilyMappingFieldIndex.BfmUpdatedBy, value); }
		}

		/// <summary>Property of the entity, mapped onto field 'PrlCostCenterBankFamilyMapping.BfmUpdatedOn'<br/><br/></summary>
		/// <remarks>Mapped on field: "TIPRLCOSTCENBANKFAMMING"."BFMUPDATEDON"</remarks>
		public virtual System.DateTime BfmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlCostCenterBankFamilyMappingFieldIndex.BfmUpdatedOn, true); }
			set	{ SetValue((int)PrlCostCenterBankFamilyMappingFieldIndex.BfmUpdatedOn, value); }
		}

		/// <summary>Property of the entity, mapped onto field 'PrlCostCenterBankFamilyMapping.CenId'<br/><br/></summary>
		/// <remarks>Mapped on field: "TIPRLCOSTCENBANKFAMMING"."CCENID"</remarks>
		public virtual System.String CenId
		{
			get { return (System.String)GetValue((int)PrlCostCenterBankFamilyMappingFieldIndex.CenId, true); }
			set	{ SetValue((int)PrlCostCenterBankFamilyMappingFieldIndex.CenId, value); }
		}

		/// <summary>Property of the entity, mapped onto field 'PrlCostCenterBankFamilyMapping.Rowguid'<br/><br/></summary>
		/// <remarks>Mapped on field: "TIPRLCOSTCENBANKFAMMING"."ROWGUID"</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PrlCostCenterBankFamilyMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrlCostCenterBankFamilyMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'ApsExportFileTemplateEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual ApsExportFileTemplateEntity ApsExportFileTemplate
		{
			get { return _apsExportFileTemplate; }
			// During deserialization, syncing is done directly so the framework does not fire
			// navigator logic on a half-built graph. The same applies to PRLCostCentre below.
			set { if(base.IsDeserializing)
				{
					SetupSyncApsExportFileTemplate(value);
				}
				else
				{
					// "PrlCostCenterBankFamilyMappings" is the name of the collection on the
					// related side. It must match the inverse navigator, or the two sides will not
					// stay in step.
					SetSingleRelatedEntityNavigator(value, "PrlCostCenterBankFamilyMappings", "ApsExportFileTemplate", _apsExportFileTemplate, true); 
				}
			}
		}
	
		/// <summary>Gets / sets related entity of type 'PRLCostCentreEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual PRLCostCentreEntity PRLCostCentre
		{
			get { return _pRLCostCentre; }
			set { if(base.IsDeserializing)
				{
					SetupSyncPRLCostCentre(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PrlCostCenterBankFamilyMappings", "PRLCostCentre", _pRLCostCentre, true); 
				}
			}
		}
		





		/// <summary>Gets the type of the hierarchy this entity is in. This property does not take into account the hierarchy of the project</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether this hierarchy is in a sub type of a hierarchy</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value object which represents the enum value for this type</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)ShipSure.DAL.EntityType.PrlCostCenterBankFamilyMappingEntity; }
		}

		/// <summary>
		/// User custom code, placed here so it will not be overwritten by the generator.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		#region Class Property Declarations

		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}



		/// <summary>
		/// Runs once from the static constructor. There is one empty per-field dictionary for each
		/// mapped field name, and those names must match the property names.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BfmCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BfmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BfmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BfmDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BfmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BfmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BfmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);

		}
		#endregion

		/// <summary> Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode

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
		/// Runs every rule. A rule that returns a non-empty message records it as an error on the
		/// field named by the rule's key and raises PropertyChanged for that field.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				string result = validationRule.Value();
				// A rule that passes does not clear an error recorded earlier for its field.
				// Validity below is worked out from every recorded error, not only from this run's
				// rules.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			// Valid only when no field errors are recorded at all. Setting IsValidEntity raises
			// ValidationChanged only if the value actually changes.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is set, whatever its prefix. Here that means BfmCreatedBy,
		/// BfmCreatedOn, BfmUpdatedBy and BfmUpdatedOn.
		/// </summary>
		void SetAuditFields()
		{
			// The user service is resolved from the Common Service Locator. If no
			// IContextUserService is registered, this call throws and the save fails.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new. Updated fields are
				// written on every save, so a new row gets both sets.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user's id is null, the By field keeps whatever value it
						// had, which may be null. The On timestamps are always set.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}

					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now uses the local time of the machine, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, the caller owns all four audit fields. OnBeforeEntitySave then leaves them as
		/// they are, but validation still runs.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save hook. The order is fixed: audit stamps go on first, so a rule that checks them sees
		/// the new values. Validation comes next, and a failure throws before a key is generated.
		/// Key generation runs last.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// ValidateThis runs even when auditing is bypassed. Any field error already recorded,
			// including one set through SetRelatedEntityFieldError, makes the save throw.
			if (!ValidateThis())
			{
				StringBuilder errorMessages = new StringBuilder();
				// The error dictionary can be null. A null dictionary gives a message with no
				// error lines, and the save is still refused.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						errorMessages.Append(error.Value);
					}
				}

				// Each recorded field error is placed on its own line after the fixed heading. The
				// entity goes with the exception so the caller can look at it.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + errorMessages, this);
			}

			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, whose value is still null. An empty string is not null, so it is kept as
			// given. Composite or non-string keys are never generated here.
			if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) &&
			    PrimaryKeyFields[0].CurrentValue == null)
			{
				IPrimaryKeyGenerator app = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
				// The key generator decides whether this entity uses the standard identifier. If
				// it returns false, the key stays null and the save goes ahead without one.
				if (app.IsEvraToStandardIdentifier(this))
				{
					string primaryKey = app.GeneratePrimaryKey(this);
					PrimaryKeyFields[0].CurrentValue = primaryKey;
				}
			}
		}

		/// <summary>
		/// Lets outside code, such as checks on related entities, record an error against a field.
		/// The next ValidateThis then fails because of it.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// These strings must match the case labels used in the relation switch statements above.
		/// </summary>
		public static class MemberNames
		{
			public readonly static string ApsExportFileTemplate = "ApsExportFileTemplate";
			public readonly static string PRLCostCentre = "PRLCostCentre";
		}

		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
