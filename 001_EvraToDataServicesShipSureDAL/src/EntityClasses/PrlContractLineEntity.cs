using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PrlContractLine'.<br/><br/></summary>
	[Serializable]
	public class PrlContractLineEntity : CommonEntityBase
	{
		private PayrollContractEntity _payrollContract;
		private PrlContractItemNameEntity _prlContractItemName;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PrlContractLineEntity()
		{
			// Runs once per type, so every instance shares the same custom property dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PrlContractLineEntity():base("PrlContractLineEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>For framework usage.</remarks>
		public PrlContractLineEntity(IEntityFields2 fields):base("PrlContractLineEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PrlContractLineEntity</param>
		public PrlContractLineEntity(IValidator validator):base("PrlContractLineEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="pclId">PK value for PrlContractLine which data should be fetched into this PrlContractLine object</param>
		public PrlContractLineEntity(System.String pclId):base("PrlContractLineEntity")
		{
			InitClassEmpty(null, null);
			this.PclId = pclId;
		}

		/// <summary> CTor</summary>
		/// <param name="pclId">PK value for PrlContractLine which data should be fetched into this PrlContractLine object</param>
		/// <param name="validator">The custom validator object for this PrlContractLineEntity</param>
		public PrlContractLineEntity(System.String pclId, IValidator validator):base("PrlContractLineEntity")
		{
			InitClassEmpty(validator, null);
			this.PclId = pclId;
		}

		/// <summary> Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlContractLineEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The base deserialization constructor runs before this body, so the field
			// initializer's dictionary is recreated here; OnInitialized, which adds the validation
			// rules on the normal construction path, does not run here, so they are added here.
			_validationRules = new Dictionary<string, Func<string>>();
			this.CreateValidationRules();
			// In Fast serialization mode the related entities are not written by GetObjectData, so
			// nothing is read back here and the related-entity references stay null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_payrollContract = (PayrollContractEntity)info.GetValue("_payrollContract", typeof(PayrollContractEntity));
				if(_payrollContract!=null)
				{
					// The related entity's AfterSave is rewired because event subscriptions are
					// not carried through serialization; without it this line would not learn that
					// its contract was saved.
					_payrollContract.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_prlContractItemName = (PrlContractItemNameEntity)info.GetValue("_prlContractItemName", typeof(PrlContractItemNameEntity));
				if(_prlContractItemName!=null)
				{
					_prlContractItemName.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup is only needed when the related entities were restored by this
				// constructor, which is why it sits inside the same branch.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value is set to null.</summary>
		/// <param name="fieldIndex">Index of the field which was set to null</param>
		/// <remarks>Only useful for fields which are pks in an FK, so the entity is unmanaged</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PrlContractLineFieldIndex)fieldIndex)
			{
				// Setting PcmId to null drops the loaded contract but leaves the already-cleared
				// key as is, so resetFKFields is false.
				case PrlContractLineFieldIndex.PcmId:
					DesetupSyncPayrollContract(true, false);
					break;
				// Setting PcnId to null drops the loaded item name in the same way.
				case PrlContractLineFieldIndex.PcnId:
					DesetupSyncPrlContractItemName(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				case "PayrollContract":
					PayrollContract = (PayrollContractEntity) entity;
					break;
				case "PrlContractItemName":
					PrlContractItemName = (PrlContractItemNameEntity) entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for a particular field, so it can be used for prefetch path purposes.</summary>
		/// <param name="fieldName">Name of the field for which the found relations have to be returned.</param>
		/// <returns>The set of relations (0 or more) for the field specified.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for a particular field, so it can be used for prefetch path purposes.</summary>
		/// <param name="fieldName">Name of the field for which the found relations have to be returned.</param>
		/// <returns>The set of relations (0 or more) for the field specified.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "PayrollContract":
					toReturn.Add(Relations.PayrollContractEntityUsingPcmId);
					break;
				case "PrlContractItemName":
					toReturn.Add(Relations.PrlContractItemNameEntityUsingPcnId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>checks if the relation mappings require the entity to be refetched to be sure it's in sync.</summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName) {
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// No property of this entity has a one-way relation, so the count is always zero and
			// the base decision is always used.
			if(numberOfOneWayRelations > 0)
			{
				return (this.LLBLGenProIsApplyingSavePropertyChangedDataAction != PropertyChangedEventArgsAction.ApplyEntityFieldRelationAction);
			}

			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation to set the related entity for</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName) {
				case "PayrollContract":
					SetupSyncPayrollContract(relatedEntity);
					break;
				case "PrlContractItemName":
					SetupSyncPrlContractItemName(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation to unset the related entity for</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName) {
				case "PayrollContract":
					DesetupSyncPayrollContract(false, true);
					break;
				case "PrlContractItemName":
					DesetupSyncPrlContractItemName(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Collects all related entities for the 'DependingRelations' relations of this entity. These are all entities which directly depend on this entity, thus have a m:1 an 1:1 relation with this entity. These entities
		/// have to be fetched through this entity's FK data, not the PK</summary>
		/// <returns>Ordered list.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Collects all related entities for the 'DependentRelations' relations of this entity. These are all entities which directly or indirectly depend on this entity, thus have a m:1 or 1:1 relation with this entity.</summary>
		/// <returns>Ordered list.</returns>
		/// <remarks>The retrieval doesn't depend on the fetch status of the entity, it will return related entities based on the information in this entity's fields, not the actual related entity instance references.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// Only loaded related entities are listed; a key value with no fetched instance
			// contributes nothing here.
			if(_payrollContract!=null)
			{
				toReturn.Add((IEntity2)_payrollContract);
			}
			if(_prlContractItemName!=null)
			{
				toReturn.Add((IEntity2)_prlContractItemName);
			}
			return toReturn;
		}

		/// <summary>Collects all the member entity collections of related entities of this entity.</summary>
		/// <returns>Ordered list.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for its related entities so the
				// deleted line does not carry its contract graph through serialization.
				info.AddValue("_payrollContract", (!base.MarkedForDeletion?_payrollContract:null));
				info.AddValue("_prlContractItemName", (!base.MarkedForDeletion?_prlContractItemName:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary> Gets the relation objects which represent the relation this entity has for each field which represents a foreign key to another entity.</summary>
		/// <returns> List with IEntityRelation objects, which represent the relations this entity has with other entity, based on the foreign key fields present in this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PrlContractLineRelations().GetAllRelations();
		}

		/// <summary> Implements the get relation info routine for the PayrollContract relation</summary>
		/// <returns> Implements the get relation info routine for the PayrollContract relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPayrollContract()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PayrollContractFields.PcmId, null, ComparisonOperator.Equal, this.PcmId));
			return bucket;
		}

		/// <summary> Implements the get relation info routine for the PrlContractItemName relation</summary>
		/// <returns> Implements the get relation info routine for the PrlContractItemName relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlContractItemName()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlContractItemNameFields.PcnId, null, ComparisonOperator.Equal, this.PcnId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory for PrlContractLineEntity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrlContractLineEntityFactory));
		}

		/// <summary>Adds the member entity collections of related entities to the queue passed in.</summary>
		/// <param name="collectionsQueue">Queue to add to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue); // no ref semantics collections to save.
		}

		/// <summary>Gets from the queue passed in the queued member entity collections of related entities.</summary>
		/// <param name="collectionsQueue">Queue, containing the IEntityCollection2 objects which have to be processed by the dao. This method
		/// will dequeue all IEntityCollection2 objects it has added to the queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// no ref semantic collections to save.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks if the queued member entity collections of related entities were populated, which can be used prior to calling FetchEntityCollectionsMembers to determine if the call is actually necessary.</summary>
		/// <returns>True if at least one member entity collection of related entities is populated, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// no ref semantic collections to save
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Populates the queue with all member entity collections of related entities.</summary>
		/// <param name="collectionsQueue">Queue to enqueue member entity collections of related entities in.</param>
		/// <param name="requiredQueue">The queue that is to be used in case an entity in <i>collectionsQueue</i> is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// no ref semantic collections to save
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data of this entity.</summary>
		/// <returns>Dictionary with the related entities, keyed by property name.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PayrollContract", _payrollContract);
			toReturn.Add("PrlContractItemName", _prlContractItemName);
			return toReturn;
		}

		/// <summary> Initializes the class members.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		///<summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PclCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PclId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PclShowOnLetter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PclUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PclUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PclValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _payrollContract</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPayrollContract(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _payrollContract, new PropertyChangedEventHandler( OnPayrollContractPropertyChanged ), "PayrollContract", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlContractLineRelations.PayrollContractEntityUsingPcmIdStatic, true, signalRelatedEntity, "PrlContractLines", resetFKFields, new int[] { (int)PrlContractLineFieldIndex.PcmId } );
			// The field is cleared after the framework call because that call still needs the old
			// instance to unhook its handler.
			_payrollContract = null;
		}

		/// <summary> setups the sync logic for member _payrollContract</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPayrollContract(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op; otherwise the previous contract is
			// unhooked and its foreign key fields reset before the new one is attached.
			if(_payrollContract!=relatedEntity)
			{		
				// The old link must be removed first so the previous contract drops this line from
				// its PrlContractLines side and stops notifying this entity.
				DesetupSyncPayrollContract(true, true);
				_payrollContract = (PayrollContractEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _payrollContract, new PropertyChangedEventHandler( OnPayrollContractPropertyChanged ), "PayrollContract", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlContractLineRelations.PayrollContractEntityUsingPcmIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Called when a particular property of the related entity _payrollContract has changed.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnPayrollContractPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _prlContractItemName</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPrlContractItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _prlContractItemName, new PropertyChangedEventHandler( OnPrlContractItemNamePropertyChanged ), "PrlContractItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlContractLineRelations.PrlContractItemNameEntityUsingPcnIdStatic, true, signalRelatedEntity, "PrlContractLines", resetFKFields, new int[] { (int)PrlContractLineFieldIndex.PcnId } );
			// Cleared after the framework call for the same reason as the contract link.
			_prlContractItemName = null;
		}

		/// <summary> setups the sync logic for member _prlContractItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPrlContractItemName(IEntityCore relatedEntity)
		{
			// Same rule as for the contract: the same instance does nothing, a different one first
			// detaches the previous item name.
			if(_prlContractItemName!=relatedEntity)
			{		
				DesetupSyncPrlContractItemName(true, true);
				_prlContractItemName = (PrlContractItemNameEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _prlContractItemName, new PropertyChangedEventHandler( OnPrlContractItemNamePropertyChanged ), "PrlContractItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlContractLineRelations.PrlContractItemNameEntityUsingPcnIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Called when a particular property of the related entity _prlContractItemName has changed.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnPrlContractItemNamePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrlContractLineEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the framework are used as they are; only a missing set is
			// created fresh.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}



		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PrlContractLineRelations Relations
		{
			// A new relations object is built on every access rather than cached.
			get	{ return new PrlContractLineRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Only used for entity fields.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PayrollContract' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPayrollContract
		{
			// The relation is taken as the first entry for the field; GetRelationsForField returns
			// exactly one for this name, so index zero is always present.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PayrollContractEntityFactory))), (IEntityRelation)GetRelationsForField("PayrollContract")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlContractLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PayrollContractEntity, 0, null, null, null, null, "PayrollContract", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PrlContractItemName' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPrlContractItemName
		{
			// Same single-relation lookup as the contract prefetch path.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PrlContractItemNameEntityFactory))), (IEntityRelation)GetRelationsForField("PrlContractItemName")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlContractLineEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlContractItemNameEntity, 0, null, null, null, null, "PrlContractItemName", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only used for entity fields.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PrlContractLineEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned dictionary contains: key: name of the field, value: hashtable with per fieldname a hashtable with customproperties</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned dictionary contains: key: name of the field, value: hashtable with per fieldname a hashtable with customproperties</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PrlContractLineEntity.FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the value of the PclCancelled property.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "PrlContractLine"."PclCancelled".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.<br/></remarks>
		public virtual System.Boolean PclCancelled
		{
			get { return (System.Boolean)GetValue((int)PrlContractLineFieldIndex.PclCancelled, true); }
		set	{ SetValue((int)PrlContractLineFieldIndex.PclCancelled, value); }
		}
		/// <summary> Gets / sets the value of the PclId property.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "PrlContractLine"."PclId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.<br/>
		/// Default value: "newid()".<br/>
		/// Table field is character type: True.</remarks>
		public virtual System.String PclId
		{
			get { return (System.String)GetValue((int)PrlContractLineFieldIndex.PclId, true); }
		set	{ SetValue((int)PrlContractLineFieldIndex.PclId, value); }
		}
		/// <summary> Gets / sets the value of the PclShowOnLetter property.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "PrlContractLine"."PclShowOnLetter".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.<br/></remarks>
		public virtual System.Int32 PclShowOnLetter
		{
			get { return (System.Int32)GetValue((int)PrlContractLineFieldIndex.PclShowOnLetter, true); }
		set	{ SetValue((int)PrlContractLineFieldIndex.PclShowOnLetter, value); }
		}
		/// <summary> Gets / sets the value of the PclUpdatedBy property.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "PrlContractLine"."PclUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, not readonly.<br/>
		/// Table field is character type: True.</remarks>
		public virtual System.String PclUpdatedBy
		{
			get { return (System.String)GetValue((int)PrlContractLineFieldIndex.PclUpdatedBy, true); }
		set	{ SetValue((int)PrlContractLineFieldIndex.PclUpdatedBy, value); }
		}
		/// <summary> Gets / sets the value of the PclUpdatedOn property.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "PrlContractLine"."PclUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Nullable, not readonly.</remarks>
		public virtual System.DateTime PclUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlContractLineFieldIndex.PclUpdatedOn, true); }
		set	{ SetValue((int)PrlContractLineFieldIndex.PclUpdatedOn, value); }
		}
		/// <summary> Gets / sets the value of the PclValue property.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "PrlContractLine"."PclValue".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.<br/>
		/// Table field is character type: True.<br/>
		/// Table field is a LOB type: True.</remarks>
		public virtual System.String PclValue
		{
			get { return (System.String)GetValue((int)PrlContractLineFieldIndex.PclValue, true); }
		set	{ SetValue((int)PrlContractLineFieldIndex.PclValue, value); }
		}
		/// <summary> Gets / sets the value of the PcmId property.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "PrlContractLine"."PcmId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.<br/>
		/// Table field is character type: True.<br/>
		/// Table field is a LOB type: True.</remarks>
		public virtual System.String PcmId
		{
			get { return (System.String)GetValue((int)PrlContractLineFieldIndex.PcmId, true); }
		set	{ SetValue((int)PrlContractLineFieldIndex.PcmId, value); }
		}
		/// <summary> Gets / sets the value of the PcnId property.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "PrlContractLine"."PcnId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.<br/>
		/// Table field is character type: True.<br/>
		/// Table field is a LOB type: True.</remarks>
		public virtual System.String PcnId
		{
			get { return (System.String)GetValue((int)PrlContractLineFieldIndex.PcnId, true); }
		set	{ SetValue((int)PrlContractLineFieldIndex.PcnId, value); }
		}
		/// <summary> Gets / sets the value of the Rowguid property.<br/><br/></summary>
		/// <remarks> Mapped on  table field: "PrlContractLine"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not nullable, not readonly.<br/>
		/// Default value: "newid()".</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PrlContractLineFieldIndex.Rowguid, true); }
		set	{ SetValue((int)PrlContractLineFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'PayrollContractEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual PayrollContractEntity PayrollContract
		{
			get
			{
				return _payrollContract;
			}
			set
			{
				// During deserialization the sync is set up directly, without the navigator logic
				// that would also update the other side of the relation.
				if(this.IsDeserializing)
				{
					SetupSyncPayrollContract(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step, adding this
					// line to the contract's PrlContractLines collection.
					SetSingleRelatedEntityNavigator(value, "PrlContractLines", "PayrollContract", _payrollContract, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PrlContractItemNameEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual PrlContractItemNameEntity PrlContractItemName
		{
			get
			{
				return _prlContractItemName;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPrlContractItemName(value);
				}
				else
				{
					// Keeps the item name's PrlContractLines side in step with this reference.
					SetSingleRelatedEntityNavigator(value, "PrlContractLines", "PrlContractItemName", _prlContractItemName, true);
				}
			}
		}

		/// <summary>Gets a value indicating whether this instance is in the persistence hierarchy (is a supertype).</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this instance is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the value of the persistence status enum of this type, which is an int.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlContractLineEntity; }
		}



		#region Custom Entity code

    	#region Validation

		private void CreateValidationRules()
		{
			_validationRules[PrlContractLineFieldIndex.PcnId.ToString()] = () =>
			{
				var result = string.Empty;
				// An empty string counts as missing, the same as null.
				if (string.IsNullOrEmpty(this.PcnId))
				{
					result = "Contract Line Name cannot be empty.";
				}

				return result;
			};

			_validationRules[PrlContractLineFieldIndex.PclValue.ToString()] = () =>
			{
				var result = string.Empty;
				// PclValue is a large text field; only null or empty is rejected, any
				// whitespace-only value passes.
				if (string.IsNullOrEmpty(this.PclValue))
				{
					result = "Value cannot be empty.";
				}

				return result;
			};
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
			// Rules are created after base initialization so the lambdas read this instance's
			// populated fields when they run.
			this.CreateValidationRules();
		}

		public event System.EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// The event only fires on an actual change, so repeated validation with the same
				// outcome raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Check entity's validation
		/// </summary>
		/// <returns>Whether entity is valid</returns>
		public bool ValidateThis()
		{
			foreach (var v in _validationRules)
			{
				var message = v.Value();
				if (!string.IsNullOrEmpty(message))
				{
					// The rule key is the field index name, so the error lands on the matching
					// property; OnPropertyChanged then lets bound views pick up the new message.
					this.SetEntityFieldError(v.Key, message, false);
					this.OnPropertyChanged(v.Key);
				}
				else
				{
					this.SetEntityFieldError(v.Key, string.Empty, false);
					this.OnPropertyChanged(v.Key);
				}
			}

			// Validity is judged by the whole per-field error set, not only by the rules run here,
			// so an error set earlier through SetRelatedEntityFieldError or elsewhere also makes
			// the entity invalid. Rules that pass clear their field's earlier error.
			this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return this.IsValidEntity;
		}

		#endregion Validation

    	#region Auditing

    	private void SetAuditFields()
		{
			var userContext = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so on this entity only PclUpdatedBy and
			// PclUpdatedOn are touched, since no field ends in CreatedBy or CreatedOn.
			foreach (var fieldName in ((IEntityFieldsCore)base.Fields).GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// The user is only written when a user id is present, so a missing id
						// leaves any earlier value in place, while the timestamp is always
						// replaced with local time from DateTime.Now.
						if (userContext.GetCurrentUser().UserId != null)
							base.Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
						base.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userContext.GetCurrentUser().UserId != null)
						base.Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
					base.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Indicator that we can circumvent the auto audit fields update - use cautiously
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion Auditing

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Audit fields are stamped before validation so the stamped values are in place when
			// the rules run, and stamping is skipped entirely when ByPassAutoAuditing is set.
			if (!this.ByPassAutoAuditing)
			{
				this.SetAuditFields();
			}
			// Validate entity before Save
			if (!this.ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(System.Environment.NewLine);
						sb.Append(item.Value);
					}
				}

				throw new ORMEntityValidationException(
				    "An attempt to save invalid data was identified. Please review the following errors - " +
				    System.Environment.NewLine + sb.ToString(), this);
			}

			// Auto Key generation
			if (this.IsNew)
			{
				// Only a single-column string key that is still null gets a generated value; a key
				// already assigned, for example through the pclId constructor, is kept as given.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var key = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme; when it says no, the key stays null and the save
							// continues with it unset.
							if (key.IsEvraToStandardIdentifier(this))
							{
								string id = key.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the entity's field's error message. These to support the DataContract rather than the Dataerrorinfo
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}


		/// <summary>Member names as strings. In place of Reflection.<br/><br/></summary>
		public static class MemberNames
		{
			/// <summary>Member name PayrollContract</summary>
			public static readonly string PayrollContract = "PayrollContract";
			/// <summary>Member name PrlContractItemName</summary>
			public static readonly string PrlContractItemName = "PrlContractItemName";
		}

		#endregion
	}

}
