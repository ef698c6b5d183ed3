using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PRLBankFile'.<br/><br/></summary>
	[Serializable]
	public partial class PRLBankFileEntity : CommonEntityBase
	{
		/// <summary>A dictionary to hold validation rules and their respective error message.</summary>
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();

		#region Class Member Declarations
		/// <summary>
		/// Holds the 1:n mapping rows keyed by this file's PbfId. It stays null until the
		/// PRLPeriodTranAllotmentMappings getter first creates it.
		/// </summary>
		private EntityCollection<PRLPeriodTranAllotmentMappingEntity> _pRLPeriodTranAllotmentMappings;
		/// <summary>
		/// This is the n:1 side for AbtId. Whenever it is non-null, this entity is subscribed to
		/// its AfterSave event.
		/// </summary>
		private ApsExportFileTemplateEntity _apsExportFileTemplate;
		/// <summary>
		/// This is the n:1 side for CenId. Whenever it is non-null, this entity is subscribed to
		/// its AfterSave event.
		/// </summary>
		private PRLCostCentreEntity _pRLCostCentre;
		/// <summary>
		/// Holds the last result of ValidateThis. Only the IsValidEntity setter changes it, so
		/// ValidationChanged fires only when the value actually flips.
		/// </summary>
		private bool _isValid;
		/// <summary>
		/// These are static, so every instance shares them. They are filled once, by the static
		/// constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PRLBankFileEntity()
		{
			// This runs before any instance exists, so CustomPropertiesOfType and
			// FieldsCustomPropertiesOfType never return null.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PRLBankFileEntity():base("PRLBankFileEntity")
		{
			// A new entity gets fresh fields and no validator.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLBankFileEntity(IEntityFields2 fields):base("PRLBankFileEntity")
		{
			// A null fields argument falls back to CreateFields inside InitClassEmpty.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PRLBankFileEntity</param>
		public PRLBankFileEntity(IValidator validator):base("PRLBankFileEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="pbfId">PK value for PRLBankFile which data should be fetched into this PRLBankFile object</param>
		public PRLBankFileEntity(System.String pbfId):base("PRLBankFileEntity")
		{
			// Fields must exist before PbfId is set, because the setter writes into them.
			InitClassEmpty(null, null);
			this.PbfId = pbfId;
		}

		/// <summary> CTor</summary>
		/// <param name="pbfId">PK value for PRLBankFile which data should be fetched into this PRLBankFile object</param>
		/// <param name="validator">The custom validator object for this PRLBankFileEntity</param>
		public PRLBankFileEntity(System.String pbfId, IValidator validator):base("PRLBankFileEntity")
		{
			// As with the other key constructor, fields must be created before the key is
			// assigned.
			InitClassEmpty(validator, null);
			this.PbfId = pbfId;
		}
		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLBankFileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on this path, so the rules dictionary has to be
			// recreated here or it would be null after deserialization.
			_validationRules = new System.Collections.Generic.Dictionary<string, Func<string>>();
			// Related members are read back only if GetObjectData wrote them, which happens under
			// the same non-Fast condition. The two checks must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pRLPeriodTranAllotmentMappings = (EntityCollection<PRLPeriodTranAllotmentMappingEntity>)info.GetValue("_pRLPeriodTranAllotmentMappings", typeof(EntityCollection<PRLPeriodTranAllotmentMappingEntity>));
				_apsExportFileTemplate = (ApsExportFileTemplateEntity)info.GetValue("_apsExportFileTemplate", typeof(ApsExportFileTemplateEntity));
				if(_apsExportFileTemplate!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription has to be
					// re-attached by hand.
					_apsExportFileTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLCostCentre = (PRLCostCentreEntity)info.GetValue("_pRLCostCentre", typeof(PRLCostCentreEntity));
				if(_pRLCostCentre!=null)
				{
					_pRLCostCentre.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This must run after all related members are restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the now-stale related entity. It signals the
			// related side but leaves the foreign key field itself untouched, since it has just
			// been set.
			switch((PRLBankFileFieldIndex)fieldIndex)
			{
				case PRLBankFileFieldIndex.AbtId:
					DesetupSyncApsExportFileTemplate(true, false);
					break;
				case PRLBankFileFieldIndex.CenId:
					DesetupSyncPRLCostCentre(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// These names must match MemberNames and the names used in GetRelationsForField.
				case "ApsExportFileTemplate":
					this.ApsExportFileTemplate = (ApsExportFileTemplateEntity)entity;
					break;
				case "PRLCostCentre":
					this.PRLCostCentre = (PRLCostCentreEntity)entity;
					break;
				case "PRLPeriodTranAllotmentMappings":
					// The 1:n side adds to the collection rather than replacing it.
					this.PRLPeriodTranAllotmentMappings.Add((PRLPeriodTranAllotmentMappingEntity)entity);
					break;
				default:
					// Names not listed here go to the partial OnSetRelatedEntityProperty hook.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a field of the type passed in. Only useful with Dynamic Query.</summary>
		/// <param name="fieldName">Fieldname of the field of the type T.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a field.</summary>
		/// <remarks>Used by DataAccessAdapter to eagerly fetch entity collections</remarks>
		/// <param name="fieldName">Name of the field.</param> 
		/// <returns>RelationCollection containing all the relations available for this fieldname</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			// An unknown name returns an empty collection, not null. Callers that index [0] will
			// throw on it.
			switch(fieldName)
			{
				case "ApsExportFileTemplate":
					relations.Add(PRLBankFileEntity.Relations.ApsExportFileTemplateEntityUsingAbtId);
					break;
				case "PRLCostCentre":
					relations.Add(PRLBankFileEntity.Relations.PRLCostCentreEntityUsingCenId);
					break;
				case "PRLPeriodTranAllotmentMappings":
					relations.Add(PRLBankFileEntity.Relations.PRLPeriodTranAllotmentMappingEntityUsingPbfId);
					break;

				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Returns true if the propertyname passed is a one way related property. </summary>
		/// <remarks>CheckOneWayRelations is meant for code internal to the library</remarks>
		/// <param name="propertyName">name of the property to check</param>
		/// <returns>true if the passed in property name is a property which points to a related entity. CheckOneWayRelations assumes that this entity is the child side of the related entity.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var toReturn = 0;
			// There are no one-way relations for this entity, so the decision always falls through
			// to the base class.
			switch(propertyName)
			{
				default:
					return toReturn>0 || base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. For one-way relations, this property will set the field attributed with the attribute FieldAttribute on this entity to the PK value
		/// of the related entity passed., based on the name of the property and the fieldname mentioned. </summary>
		/// <remarks>SetRelatedEntity is for internal framework usage only. Don't use in user code. The method doesn't throw any exceptions, they're silently caught.</remarks>
		/// <param name="relatedEntity">Related entity, to set, can be null</param>
		/// <param name="fieldName">Name of the field to set the relation for</param>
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
				case "PRLPeriodTranAllotmentMappings":
					this.PRLPeriodTranAllotmentMappings.Add((PRLPeriodTranAllotmentMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity which is referenced by the field with the name specified. </summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field in the entity which represents the relation</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsExportFileTemplate":
					// Here the foreign key field is reset, because the relation itself is being
					// removed.
					DesetupSyncApsExportFileTemplate(false, true);
					break;
				case "PRLCostCentre":
					DesetupSyncPRLCostCentre(false, true);
					break;
				case "PRLPeriodTranAllotmentMappings":
					base.PerformRelatedEntityRemoval(this.PRLPeriodTranAllotmentMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity (network depth = 1)</summary>
		/// <returns>List of IEntity2 objects</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because no related entity here depends on this one being saved first.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referencing this entity (network depth = 1)</summary>
		/// <returns>List of IEntity2 objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The template and cost centre are the parents this row's foreign keys point to, so
			// they are saved before it.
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

		/// <summary>Gets a list of all EntityCollections with an n:1 relation with this entity (with self-reference filter). No duplicate entries are returned.</summary>
		/// <returns>List of IEntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(PRLPeriodTranAllotmentMappings);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null. So is everything when the entity is
				// marked for deletion, which keeps the payload small.
				info.AddValue("_pRLPeriodTranAllotmentMappings", ((_pRLPeriodTranAllotmentMappings!=null) && (_pRLPeriodTranAllotmentMappings.Count>0) && !this.MarkedForDeletion)?_pRLPeriodTranAllotmentMappings:null);
				info.AddValue("_apsExportFileTemplate", (!this.MarkedForDeletion?_apsExportFileTemplate:null));
				info.AddValue("_pRLCostCentre", (!this.MarkedForDeletion?_pRLCostCentre:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Returns an instance of RelationCollection containing all IEntityRelation implementation objects which form the relations for this entity</summary>
		/// <returns>RelationCollection object with all IEntityRelation implementation objects which form the relations for this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLBankFileRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLBankFileEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The base class goes first. GetFromMemberEntityCollectionsQueue has to dequeue in
			// exactly the same order.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_pRLPeriodTranAllotmentMappings);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast relies on slot order matching AddToMemberEntityCollectionsQueue.
			_pRLPeriodTranAllotmentMappings = (EntityCollection<PRLPeriodTranAllotmentMappingEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(_pRLPeriodTranAllotmentMappings != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Reads exactly one flag for this single collection, in base-first order. A false flag
			// enqueues null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPeriodTranAllotmentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTranAllotmentMappingEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsExportFileTemplate", _apsExportFileTemplate);
			toReturn.Add("PRLCostCentre", _pRLCostCentre);
			toReturn.Add("PRLPeriodTranAllotmentMappings", _pRLPeriodTranAllotmentMappings);
			return toReturn;
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty per-field dictionary for each mapped field. Adding a field means adding an
			// entry here, or field lookups will miss it.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CenId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbfCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbfCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbfCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbfFileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbfUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PbfUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		#region Custom Entity code
		
		/// <summary>Gets the value of the Rowguid field.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLBankFileFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLBankFileFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets the current relation information filter for all PRLPeriodTranAllotmentMappings</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTranAllotmentMappings() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// This filters by the current PbfId. If the key is still null, as on an unsaved new
			// entity, the filter matches on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTranAllotmentMappingFields.PbfId, null, ComparisonOperator.Equal, this.PbfId));

			return bucket;
		}
		
		/// <summary>Gets the current relation information filter for ApsExportFileTemplate </summary>
		public virtual IRelationPredicateBucket GetRelationInfoApsExportFileTemplate() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// This filters by the current AbtId, which is a nullable column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApsExportFileTemplateFields.AbtId, null, ComparisonOperator.Equal, this.AbtId));

			return bucket;
		}

		/// <summary>Gets the current relation information filter for PRLCostCentre </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLCostCentre() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLCostCentreFields.CenId, null, ComparisonOperator.Equal, this.CenId));

			return bucket;
		}


		#endregion
	}

}
