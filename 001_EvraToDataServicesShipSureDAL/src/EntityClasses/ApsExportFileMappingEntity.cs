using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApsExportFileMapping'.<br/><br/></summary>
	[System.Serializable]
	public class ApsExportFileMappingEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsBankFileLookupEntity> _apsBankFileLookups;
		private ApsExportFileTemplateEntity _apsExportFileTemplate;
		private ApsListItemEntity _apsListItem;
		private ApsListItemEntity _apsListItem1;
		private ApsListItemEntity _apsListItem2;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name ApsExportFileTemplate</summary>
			public static readonly string ApsExportFileTemplate = "ApsExportFileTemplate";
			/// <summary>Member name ApsListItem</summary>
			public static readonly string ApsListItem = "ApsListItem";
			/// <summary>Member name ApsListItem1</summary>
			public static readonly string ApsListItem1 = "ApsListItem1";
			/// <summary>Member name ApsListItem2</summary>
			public static readonly string ApsListItem2 = "ApsListItem2";
			/// <summary>Member name ApsBankFileLookups</summary>
			public static readonly string ApsBankFileLookups = "ApsBankFileLookups";
		}

		#region Class Constructors

		static ApsExportFileMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a NEW instance of the <see cref="ApsExportFileMappingEntity"/> class.</summary>
		public ApsExportFileMappingEntity() : base("ApsExportFileMappingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="ApsExportFileMappingEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApsExportFileMappingEntity(IEntityFields2 fields) : base("ApsExportFileMappingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ApsExportFileMappingEntity"/> class using a SelfServicing validator.</summary>
		/// <param name="validator">The custom validator object for this ApsExportFileMappingEntity</param>
		public ApsExportFileMappingEntity(IValidator validator) : base("ApsExportFileMappingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> Initializes a new instance of the <see cref="ApsExportFileMappingEntity"/> class.</summary>
		/// <param name="afmId">PK value for ApsExportFileMapping which data should be fetched into this ApsExportFileMapping object</param>
		public ApsExportFileMappingEntity(System.String afmId) : base("ApsExportFileMappingEntity")
		{
			InitClassEmpty(null, null);
			this.AfmId = afmId;
		}

		/// <summary> Initializes a new instance of the <see cref="ApsExportFileMappingEntity"/> class using a SelfServicing validator.</summary>
		/// <param name="afmId">PK value for ApsExportFileMapping which data should be fetched into this ApsExportFileMapping object</param>
		/// <param name="validator">The custom validator object for this ApsExportFileMappingEntity</param>
		public ApsExportFileMappingEntity(System.String afmId, IValidator validator) : base("ApsExportFileMappingEntity")
		{
			InitClassEmpty(validator, null);
			this.AfmId = afmId;
		}

		/// <summary> Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1811:AvoidUncalledPrivateCode")]
		protected ApsExportFileMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._apsBankFileLookups = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsBankFileLookupEntity>)info.GetValue("_apsBankFileLookups", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsBankFileLookupEntity>));
				this._apsExportFileTemplate = (ApsExportFileTemplateEntity)info.GetValue("_apsExportFileTemplate", typeof(ApsExportFileTemplateEntity));
				if(this._apsExportFileTemplate!=null)
				{
					this._apsExportFileTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._apsListItem = (ApsListItemEntity)info.GetValue("_apsListItem", typeof(ApsListItemEntity));
				if(this._apsListItem!=null)
				{
					this._apsListItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._apsListItem1 = (ApsListItemEntity)info.GetValue("_apsListItem1", typeof(ApsListItemEntity));
				if(this._apsListItem1!=null)
				{
					this._apsListItem1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._apsListItem2 = (ApsListItemEntity)info.GetValue("_apsListItem2", typeof(ApsListItemEntity));
				if(this._apsListItem2!=null)
				{
					this._apsListItem2.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		/// <summary>Performs the desync setup when a FK field has been changed. This method will subsequently call SetRelatedEntityProperty for the entity referenced by this FK field.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ApsExportFileMappingFieldIndex)fieldIndex)
			{
				case ApsExportFileMappingFieldIndex.AbtIdExportFileTemplate:
					DesetupSyncApsExportFileTemplate(true, false);
					break;
				case ApsExportFileMappingFieldIndex.AliIdExportDataColumn:
					DesetupSyncApsListItem2(true, false);
					break;
				case ApsExportFileMappingFieldIndex.AliIdFileColumnDataType:
					DesetupSyncApsListItem(true, false);
					break;
				case ApsExportFileMappingFieldIndex.AliIdFileColumnFormatType:
					DesetupSyncApsListItem1(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApsExportFileTemplate":
					this.ApsExportFileTemplate = (ApsExportFileTemplateEntity)entity;
					break;
				case "ApsListItem":
					this.ApsListItem = (ApsListItemEntity)entity;
					break;
				case "ApsListItem1":
					this.ApsListItem1 = (ApsListItemEntity)entity;
					break;
				case "ApsListItem2":
					this.ApsListItem2 = (ApsListItemEntity)entity;
					break;
				case "ApsBankFileLookups":
					this.ApsBankFileLookups.Add((ApsBankFileLookupEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for dynamic queries.</summary>
		/// <returns>Relations of this entity, filtered on fieldname</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for dynamic queries.</summary>
		/// <returns>Relations of this entity, filtered on fieldname</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ApsExportFileTemplate":
					toReturn.Add(Relations.ApsExportFileTemplateEntityUsingAbtIdExportFileTemplate);
					break;
				case "ApsListItem":
					toReturn.Add(Relations.ApsListItemEntityUsingAliIdFileColumnDataType);
					break;
				case "ApsListItem1":
					toReturn.Add(Relations.ApsListItemEntityUsingAliIdFileColumnFormatType);
					break;
				case "ApsListItem2":
					toReturn.Add(Relations.ApsListItemEntityUsingAliIdExportDataColumn);
					break;
				case "ApsBankFileLookups":
					toReturn.Add(Relations.ApsBankFileLookupEntityUsingAfmId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapping to the related entity name specified has to be updated based on a (corrected) new value assigned to the relatedEntity</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if relation mapping is to be updated, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsExportFileTemplate":
					SetupSyncApsExportFileTemplate(relatedEntity);
					break;
				case "ApsListItem":
					SetupSyncApsListItem(relatedEntity);
					break;
				case "ApsListItem1":
					SetupSyncApsListItem1(relatedEntity);
					break;
				case "ApsListItem2":
					SetupSyncApsListItem2(relatedEntity);
					break;
				case "ApsBankFileLookups":
					this.ApsBankFileLookups.Add((ApsBankFileLookupEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property of this entity which is related to the entity specified. Will also set the collection to NULL.</summary>
		/// <param name="relatedEntity">Entity to unset the relation with</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsExportFileTemplate":
					DesetupSyncApsExportFileTemplate(false, true);
					break;
				case "ApsListItem":
					DesetupSyncApsListItem(false, true);
					break;
				case "ApsListItem1":
					DesetupSyncApsListItem1(false, true);
					break;
				case "ApsListItem2":
					DesetupSyncApsListItem2(false, true);
					break;
				case "ApsBankFileLookups":
					base.PerformRelatedEntityRemoval(this.ApsBankFileLookups, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Returns a List of all the related entities, which are related using a foreign key which is located in memory in the related entity</summary>
		/// <remarks>Has to return a list so that no list is returned which is based on the live list of row in memory, as the list in memory will get modified</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Returns a List of all the related entities, which are related using a foreign key which is located in the entity itself</summary>
		/// <remarks>Has to return a list so that no list is returned which is based on the live list of row in memory, as the list in memory will get modified</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._apsExportFileTemplate!=null)
			{
				toReturn.Add(this._apsExportFileTemplate);
			}
			if(this._apsListItem!=null)
			{
				toReturn.Add(this._apsListItem);
			}
			if(this._apsListItem1!=null)
			{
				toReturn.Add(this._apsListItem1);
			}
			if(this._apsListItem2!=null)
			{
				toReturn.Add(this._apsListItem2);
			}
			return toReturn;
		}



		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <remarks>Only returns 1st level member variables, not the member variables inside those entity collections</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ApsBankFileLookups);
			return toReturn;
		}
 

#if !CF
		/// <summary>Gets the info.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1811:AvoidUncalledPrivateCode")]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_apsBankFileLookups", ((_apsBankFileLookups!=null) && (_apsBankFileLookups.Count>0) && !this.MarkedForDeletion)?_apsBankFileLookups:null);
				info.AddValue("_apsExportFileTemplate", (!this.MarkedForDeletion?_apsExportFileTemplate:null));
				info.AddValue("_apsListItem", (!this.MarkedForDeletion?_apsListItem:null));
				info.AddValue("_apsListItem1", (!this.MarkedForDeletion?_apsListItem1:null));
				info.AddValue("_apsListItem2", (!this.MarkedForDeletion?_apsListItem2:null));
			}
			
			
			base.GetObjectData(info, context);
		}
#endif
		/// <summary> Gets all relations of this entity, as a List of relations.</summary>
		/// <remarks>Only recursive member entities are traversed. </remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsExportFileMappingRelations().GetAllRelations();
		}


		/// <summary>Gets all related data objects, stored in member variables of this entity</summary>
		/// <returns>All related data objects in a dictionary, stored with their member name as the key and the object as the value.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsExportFileTemplate", _apsExportFileTemplate);
			toReturn.Add("ApsListItem", _apsListItem);
			toReturn.Add("ApsListItem1", _apsListItem1);
			toReturn.Add("ApsListItem2", _apsListItem2);
			toReturn.Add("ApsBankFileLookups", _apsBankFileLookups);
			return toReturn;
		}


		/// <summary>Gets the IRelationPredicateBucket object of a property marked with a RelatedEntityAttribute or RelatedEntityCollectionAttribute attribute.</summary>
		/// <returns>found IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsBankFileLookups()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsBankFileLookupFields.AfmId, null, ComparisonOperator.Equal, this.AfmId));
			return toReturn;
		}

		/// <summary>Gets the IRelationPredicateBucket object of a property marked with a RelatedEntityAttribute or RelatedEntityCollectionAttribute attribute.</summary>
		/// <returns>found IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsExportFileTemplate()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileTemplateFields.AbtId, null, ComparisonOperator.Equal, this.AbtIdExportFileTemplate));
			return toReturn;
		}

		/// <summary>Gets the IRelationPredicateBucket object of a property marked with a RelatedEntityAttribute or RelatedEntityCollectionAttribute attribute.</summary>
		/// <returns>found IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdFileColumnDataType));
			return toReturn;
		}

		/// <summary>Gets the IRelationPredicateBucket object of a property marked with a RelatedEntityAttribute or RelatedEntityCollectionAttribute attribute.</summary>
		/// <returns>found IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem1()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdFileColumnFormatType));
			return toReturn;
		}

		/// <summary>Gets the IRelationPredicateBucket object of a property marked with a RelatedEntityAttribute or RelatedEntityCollectionAttribute attribute.</summary>
		/// <returns>found IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsListItem2()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsListItemFields.AliId, null, ComparisonOperator.Equal, this.AliIdExportDataColumn));
			return toReturn;
		}


		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of this entity type.</summary>
		/// <returns>Factory capable of producing instances of this entity type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsExportFileMappingEntityFactory));
		}
	
		/// <summary> Adds the member collections queue with all data so it can be serialized.</summary>
		/// <param name="collectionsQueue">Entity Collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._apsBankFileLookups);
		}

		/// <summary>Gets the member collections queue from the data stored inside the queue passed in.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._apsBankFileLookups = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsBankFileLookupEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated some or all of its member entity collections. </summary>
		/// <returns>True if it has some or all populated, false if it doesn't have any populated at all.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (this._apsBankFileLookups != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue, so they can be serialized.</summary>
		/// <param name="collectionsQueue">Entity Collections queue.</param>
		/// <param name="requiredQueue">queue of booleans which indicate which collection has to be serialized into the queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsBankFileLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsBankFileLookupEntityFactory))) : null);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApsExportFileMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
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
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbtIdExportFileTemplate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmDefaultValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmDescriptionOfLogic", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmLookupOutputColumnName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmMaxLength", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmOutputColumnName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmOutputFieldNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmProcessOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmRecordType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AfmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdExportDataColumn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdFileColumnDataType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AliIdFileColumnFormatType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _apsExportFileTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsExportFileTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(this._apsExportFileTemplate, new PropertyChangedEventHandler(OnApsExportFileTemplatePropertyChanged), "ApsExportFileTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsExportFileMappingRelations.ApsExportFileTemplateEntityUsingAbtIdExportFileTemplateStatic, true, signalRelatedEntity, "ApsExportFileMappings", resetFKFields, new int[] { (int)ApsExportFileMappingFieldIndex.AbtIdExportFileTemplate } );
			this._apsExportFileTemplate = null;
		}
		
		/// <summary>setups the sync logic for member _apsExportFileTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsExportFileTemplate(IEntityCore relatedEntity)
		{
			if(this._apsExportFileTemplate!=relatedEntity)
			{
				DesetupSyncApsExportFileTemplate(true, true);
				this._apsExportFileTemplate = (ApsExportFileTemplateEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(this._apsExportFileTemplate, new PropertyChangedEventHandler(OnApsExportFileTemplatePropertyChanged), "ApsExportFileTemplate", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsExportFileMappingRelations.ApsExportFileTemplateEntityUsingAbtIdExportFileTemplateStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args. It should be cast to PropertyChangedEventArgs.</param>
		private void OnApsExportFileTemplatePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

						
		/// <summary>Removes the sync logic for member _apsListItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsListItem(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(this._apsListItem, new PropertyChangedEventHandler(OnApsListItemPropertyChanged), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsExportFileMappingRelations.ApsListItemEntityUsingAliIdFileColumnDataTypeStatic, true, signalRelatedEntity, "ApsExportFileMappings", resetFKFields, new int[] { (int)ApsExportFileMappingFieldIndex.AliIdFileColumnDataType } );
			this._apsListItem = null;
		}
		
		/// <summary>setups the sync logic for member _apsListItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem(IEntityCore relatedEntity)
		{
			if(this._apsListItem!=relatedEntity)
			{
				DesetupSyncApsListItem(true, true);
				this._apsListItem = (ApsListItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(this._apsListItem, new PropertyChangedEventHandler(OnApsListItemPropertyChanged), "ApsListItem", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsExportFileMappingRelations.ApsListItemEntityUsingAliIdFileColumnDataTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args. It should be cast to PropertyChangedEventArgs.</param>
		private void OnApsListItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

						
		/// <summary>Removes the sync logic for member _apsListItem1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsListItem1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(this._apsListItem1, new PropertyChangedEventHandler(OnApsListItem1PropertyChanged), "ApsListItem1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsExportFileMappingRelations.ApsListItemEntityUsingAliIdFileColumnFormatTypeStatic, true, signalRelatedEntity, "ApsExportFileMappings1", resetFKFields, new int[] { (int)ApsExportFileMappingFieldIndex.AliIdFileColumnFormatType } );
			this._apsListItem1 = null;
		}
		
		/// <summary>setups the sync logic for member _apsListItem1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem1(IEntityCore relatedEntity)
		{
			if(this._apsListItem1!=relatedEntity)
			{
				DesetupSyncApsListItem1(true, true);
				this._apsListItem1 = (ApsListItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(this._apsListItem1, new PropertyChangedEventHandler(OnApsListItem1PropertyChanged), "ApsListItem1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsExportFileMappingRelations.ApsListItemEntityUsingAliIdFileColumnFormatTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args. It should be cast to PropertyChangedEventArgs.</param>
		private void OnApsListItem1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

						
		/// <summary>Removes the sync logic for member _apsListItem2</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsListItem2(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(this._apsListItem2, new PropertyChangedEventHandler(OnApsListItem2PropertyChanged), "ApsListItem2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsExportFileMappingRelations.ApsListItemEntityUsingAliIdExportDataColumnStatic, true, signalRelatedEntity, "ApsExportFileMappings2", resetFKFields, new int[] { (int)ApsExportFileMappingFieldIndex.AliIdExportDataColumn } );
			this._apsListItem2 = null;
		}
		
		/// <summary>setups the sync logic for member _apsListItem2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsListItem2(IEntityCore relatedEntity)
		{
			if(this._apsListItem2!=relatedEntity)
			{
				DesetupSyncApsListItem2(true, true);
				this._apsListItem2 = (ApsListItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(this._apsListItem2, new PropertyChangedEventHandler(OnApsListItem2PropertyChanged), "ApsListItem2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticApsExportFileMappingRelations.ApsListItemEntityUsingAliIdExportDataColumnStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity via the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args. It should be cast to PropertyChangedEventArgs.</param>
		private void OnApsListItem2PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Returns a new relations object for this entity type.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsExportFileMappingRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ApsExportFileMappingRelations(); }
		}

		/// <summary> Gets the custom properties hashtable per field.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the prefetch path to ApsBankFileLookupEntity which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsBankFileLookups
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsBankFileLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsBankFileLookupEntityFactory))), (IEntityRelation)GetRelationsForField("ApsBankFileLookups")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsExportFileMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsBankFileLookupEntity, 0, null, null, null, null, "ApsBankFileLookups", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Gets the prefetch path to ApsExportFileTemplateEntity which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsExportFileTemplate
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsExportFileTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("ApsExportFileTemplate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsExportFileMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsExportFileTemplateEntity, 0, null, null, null, null, "ApsExportFileTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Gets the prefetch path to ApsListItemEntity which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsListItem
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsExportFileMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Gets the prefetch path to ApsListItemEntity which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsListItem1
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsExportFileMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Gets the prefetch path to ApsListItemEntity which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsListItem2
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsListItemEntityFactory))), (IEntityRelation)GetRelationsForField("ApsListItem2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsExportFileMappingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsListItemEntity, 0, null, null, null, null, "ApsListItem2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mark with browsable false to make sure designer properties windows doesn't show this property</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return ApsExportFileMappingEntity.CustomProperties;}}
		
		/// <summary> Gets the custom properties hashtable per field for all fields per field.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties for all fields for this entity type</summary>
		/// <remarks>Mark with browsable false to make sure designer properties windows doesn't show this property</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ApsExportFileMappingEntity.FieldsCustomProperties;}}
		
		/// <summary>The AbtIdExportFileTemplate property of the Entity ApsExportFileMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsExportFileMapping"."AbtId_ExportFileTemplate".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/></remarks>
		public virtual System.String AbtIdExportFileTemplate
		{
			get { return (System.String)GetValue((int)ApsExportFileMappingFieldIndex.AbtIdExportFileTemplate, true); }
			set	{ SetValue((int)ApsExportFileMappingFieldIndex.AbtIdExportFileTemplate, value); }
		}
		/// <summary>The AfmCancelled property of the Entity ApsExportFileMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsExportFileMapping"."AFM_Cancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/></remarks>
		public virtual System.Boolean AfmCancelled
		{
			get { return (System.Boolean)GetValue((int)ApsExportFileMappingFieldIndex.AfmCancelled, true); }
			set	{ SetValue((int)ApsExportFileMappingFieldIndex.AfmCancelled, value); }
		}
		/// <summary>The AfmDefaultValue property of the Entity ApsExportFileMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsExportFileMapping"."AFM_DefaultValue".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/></remarks>
		public virtual System.String AfmDefaultValue
		{
			get { return (System.String)GetValue((int)ApsExportFileMappingFieldIndex.AfmDefaultValue, true); }
			set	{ SetValue((int)ApsExportFileMappingFieldIndex.AfmDefaultValue, value); }
		}
		/// <summary>The AfmDescriptionOfLogic property of the Entity ApsExportFileMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsExportFileMapping"."AFM_DescriptionOfLogic".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/></remarks>
		public virtual System.String AfmDescriptionOfLogic
		{
			get { return (System.String)GetValue((int)ApsExportFileMappingFieldIndex.AfmDescriptionOfLogic, true); }
			set	{ SetValue((int)ApsExportFileMappingFieldIndex.AfmDescriptionOfLogic, value); }
		}
		/// <summary>The AfmId property of the Entity ApsExportFileMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsExportFileMapping"."AFM_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, True, False<br/></remarks>
		public virtual System.String AfmId
		{
			get { return (System.String)GetValue((int)ApsExportFileMappingFieldIndex.AfmId, true); }
			set	{ SetValue((int)ApsExportFileMappingFieldIndex.AfmId, value); }
		}
		/// <summary>The AfmLookupOutputColumnName property of the Entity ApsExportFileMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsExportFileMapping"."AFM_LookupOutputColumnName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/></remarks>
		public virtual System.String AfmLookupOutputColumnName
		{
			get { return (System.String)GetValue((int)ApsExportFileMappingFieldIndex.AfmLookupOutputColumnName, true); }
			set	{ SetValue((int)ApsExportFileMappingFieldIndex.AfmLookupOutputColumnName, value); }
		}
		/// <summary>The AfmMaxLength property of the Entity ApsExportFileMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsExportFileMapping"."AFM_MaxLength".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/></remarks>
		public virtual System.Int32 AfmMaxLength
		{
			get { return (System.Int32)GetValue((int)ApsExportFileMappingFieldIndex.AfmMaxLength, true); }
			set	{ SetValue((int)ApsExportFileMappingFieldIndex.AfmMaxLength, value); }
		}
		/// <summary>The AfmOutputColumnName property of the Entity ApsExportFileMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsExportFileMapping"."AFM_OutputColumnName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 80.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/></remarks>
		public virtual System.String AfmOutputColumnName
		{
			get { return (System.String)GetValue((int)ApsExportFileMappingFieldIndex.AfmOutputColumnName, true); }
			set	{ SetValue((int)ApsExportFileMappingFieldIndex.AfmOutputColumnName, value); }
		}
		/// <summary>The AfmOutputFieldNo property of the Entity ApsExportFileMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsExportFileMapping"."AFM_OutputFieldNo".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/></remarks>
		public virtual System.Int32 AfmOutputFieldNo
		{
			get { return (System.Int32)GetValue((int)ApsExportFileMappingFieldIndex.AfmOutputFieldNo, true); }
			set	{ SetValue((int)ApsExportFileMappingFieldIndex.AfmOutputFieldNo, value); }
		}
		/// <summary>The AfmProcessOrder property of the Entity ApsExportFileMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsExportFileMapping"."AFM_ProcessOrder".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/></remarks>
		public virtual System.Int32 AfmProcessOrder
		{
			get { return (System.Int32)GetValue((int)ApsExportFileMappingFieldIndex.AfmProcessOrder, true); }
			set	{ SetValue((int)ApsExportFileMappingFieldIndex.AfmProcessOrder, value); }
		}
		/// <summary>The AfmRecordType property of the Entity ApsExportFileMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsExportFileMapping"."AFM_RecordType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/></remarks>
		public virtual System.String AfmRecordType
		{
			get { return (System.String)GetValue((int)ApsExportFileMappingFieldIndex.AfmRecordType, true); }
			set	{ SetValue((int)ApsExportFileMappingFieldIndex.AfmRecordType, value); }
		}
		/// <summary>The AfmRequired property of the Entity ApsExportFileMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsExportFileMapping"."AFM_Required".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/></remarks>
		public virtual System.Boolean AfmRequired
		{
			get { return (System.Boolean)GetValue((int)ApsExportFileMappingFieldIndex.AfmRequired, true); }
			set	{ SetValue((int)ApsExportFileMappingFieldIndex.AfmRequired, value); }
		}
		/// <summary>The AfmUpdatedBy property of the Entity ApsExportFileMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsExportFileMapping"."AFM_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/></remarks>
		public virtual System.String AfmUpdatedBy
		{
			get { return (System.String)GetValue((int)ApsExportFileMappingFieldIndex.AfmUpdatedBy, true); }
			set	{ SetValue((int)ApsExportFileMappingFieldIndex.AfmUpdatedBy, value); }
		}
		/// <summary>The AfmUpdatedOn property of the Entity ApsExportFileMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsExportFileMapping"."AFM_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/></remarks>
		public virtual System.DateTime AfmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ApsExportFileMappingFieldIndex.AfmUpdatedOn, true); }
			set	{ SetValue((int)ApsExportFileMappingFieldIndex.AfmUpdatedOn, value); }
		}
		/// <summary>The AliIdExportDataColumn property of the Entity ApsExportFileMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsExportFileMapping"."ALI_Id_ExportDataColumn".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/></remarks>
		public virtual System.String AliIdExportDataColumn
		{
			get { return (System.String)GetValue((int)ApsExportFileMappingFieldIndex.AliIdExportDataColumn, true); }
			set	{ SetValue((int)ApsExportFileMappingFieldIndex.AliIdExportDataColumn, value); }
		}
		/// <summary>The AliIdFileColumnDataType property of the Entity ApsExportFileMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsExportFileMapping"."ALI_Id_FileColumnDataType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/></remarks>
		public virtual System.String AliIdFileColumnDataType
		{
			get { return (System.String)GetValue((int)ApsExportFileMappingFieldIndex.AliIdFileColumnDataType, true); }
			set	{ SetValue((int)ApsExportFileMappingFieldIndex.AliIdFileColumnDataType, value); }
		}
		/// <summary>The AliIdFileColumnFormatType property of the Entity ApsExportFileMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsExportFileMapping"."ALI_Id_FileColumnFormatType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False<br/></remarks>
		public virtual System.String AliIdFileColumnFormatType
		{
			get { return (System.String)GetValue((int)ApsExportFileMappingFieldIndex.AliIdFileColumnFormatType, true); }
			set	{ SetValue((int)ApsExportFileMappingFieldIndex.AliIdFileColumnFormatType, value); }
		}
		/// <summary>The Rowguid property of the Entity ApsExportFileMapping<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ApsExportFileMapping"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ApsExportFileMappingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ApsExportFileMappingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'ApsBankFileLookupEntity' which has a 1:n relation between ApsExportFileMappingEntity (as the parent) and ApsBankFileLookupEntity (as the child). </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.ApsBankFileLookupEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsBankFileLookupEntity> ApsBankFileLookups
		{
			get { return this.GetOrCreateEntityCollection<ApsBankFileLookupEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsBankFileLookupEntityFactory>("ApsExportFileMapping", true, false, ref _apsBankFileLookups); }
		}

		/// <summary>Gets / sets related entity of type 'ApsExportFileTemplateEntity' which has to be set using a fetch action earlier. This relation is a m:1 or 1:1 relation. If the related field in the related entity has a 1:1 type mapping, use 'SetRelatedEntity' for a related entity typed member instead. If you're uncertain which one to use, use 'SetRelatedEntity' as it will also set the inverse relation. For more information, <seealso cref="SetRelatedEntity"/>.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ApsExportFileTemplateEntity ApsExportFileTemplate
		{
			get { return _apsExportFileTemplate; }
			set { if(base.IsDeserializing)
				{
					SetupSyncApsExportFileTemplate(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsExportFileMappings", "ApsExportFileTemplate", _apsExportFileTemplate, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'ApsListItemEntity' which has to be set using a fetch action earlier. This relation is a m:1 or 1:1 relation. If the related field in the related entity has a 1:1 type mapping, use 'SetRelatedEntity' for a related entity typed member instead. If you're uncertain which one to use, use 'SetRelatedEntity' as it will also set the inverse relation. For more information, <seealso cref="SetRelatedEntity"/>.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ApsListItemEntity ApsListItem
		{
			get { return _apsListItem; }
			set { if(base.IsDeserializing)
				{
					SetupSyncApsListItem(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsExportFileMappings", "ApsListItem", _apsListItem, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'ApsListItemEntity' which has to be set using a fetch action earlier. This relation is a m:1 or 1:1 relation. If the related field in the related entity has a 1:1 type mapping, use 'SetRelatedEntity' for a related entity typed member instead. If you're uncertain which one to use, use 'SetRelatedEntity' as it will also set the inverse relation. For more information, <seealso cref="SetRelatedEntity"/>.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ApsListItemEntity ApsListItem1
		{
			get { return _apsListItem1; }
			set { if(base.IsDeserializing)
				{
					SetupSyncApsListItem1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsExportFileMappings1", "ApsListItem1", _apsListItem1, true);
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'ApsListItemEntity' which has to be set using a fetch action earlier. This relation is a m:1 or 1:1 relation. If the related field in the related entity has a 1:1 type mapping, use 'SetRelatedEntity' for a related entity typed member instead. If you're uncertain which one to use, use 'SetRelatedEntity' as it will also set the inverse relation. For more information, <seealso cref="SetRelatedEntity"/>.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ApsListItemEntity ApsListItem2
		{
			get { return _apsListItem2; }
			set { if(base.IsDeserializing)
				{
					SetupSyncApsListItem2(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ApsExportFileMappings2", "ApsListItem2", _apsListItem2, true);
				}
			}
		}

		/// <summary>Returns the inheritance hierarchy type of this entity. As this entity isn't in a hierarchy, this is always None.</summary>		
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
		
		/// <summary>Returns true if the entity is a subType in an inheritance hierarchy, false otherwise.</summary>		
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary>Gets the type of the hierarchy this entity is in based on the construct. For entities which aren't related to others in an hierarchy, this will always return None.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsExportFileMappingEntity; } }
		
		/// <summary>  Performs post-ctor initialization tasks.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			
		}

#region Custom Entity code

		public event System.EventHandler ValidationChanged;
		
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				
				if (this._isValid != value)
				{
					this._isValid = value;
					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> validationRule in this._validationRules)
			{
				string result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					this.OnPropertyChanged(validationRule.Key);
				}
			}
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return this.IsValidEntity;
		}

		private void SetAuditFields()
		{
			var ContextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			var fields = this.Fields.GetFieldNames();
			foreach (string field in fields)
			{
				if (this.IsNew)	//only apply 'created by' once. Allow this property to update with the 'updated by'
				{
					if (field.EndsWith("CreatedBy") && ContextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = ContextUserService.GetCurrentUser().UserId;

					}
					if (field.EndsWith("CreatedOn"))
						this.Fields[field].CurrentValue = DateTime.Now;
				}
				if (field.EndsWith("UpdatedBy") && ContextUserService.GetCurrentUser().UserId != null)
				{
					this.Fields[field].CurrentValue = ContextUserService.GetCurrentUser().UserId;

				}
				if (field.EndsWith("UpdatedOn"))
					this.Fields[field].CurrentValue = DateTime.Now;
			}
		}
		public bool ByPassAutoAuditing {get;set;}
		/// <summary>
		/// executes before every save
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing) SetAuditFields();
			if (!this.ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null) 
					{
					foreach(var error in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException (@"An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + sb.ToString(), this);
			}
			if (this.IsNew) //generate key for string based single primary key entities
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator vsKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (vsKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string key = vsKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = key;
							
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
				
#endregion
	}
}
