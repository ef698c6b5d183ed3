using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'DefectReportWorkOrderSymptom'.<br/><br/>
	/// </summary>
	[Serializable]
	public class DefectReportWorkOrderSymptomEntity : CommonEntityBase
	{
		private DefectReportWorkOrderEntity _defectReportWorkOrder;
		private PpmWorkOrderSymptomEntity _ppmWorkOrderSymptom;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or a derived entity class is constructed. </summary>
		static DefectReportWorkOrderSymptomEntity()
		{
			// The static tables are built once per type before any instance exists and are shared
			// by all instances. The field names listed must match the entity's field names.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public DefectReportWorkOrderSymptomEntity() : base("DefectReportWorkOrderSymptomEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property. I</param>
		public DefectReportWorkOrderSymptomEntity(IEntityFields2 fields) : base("DefectReportWorkOrderSymptomEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">Validator object for this entity</param>
		public DefectReportWorkOrderSymptomEntity(IValidator validator) : base("DefectReportWorkOrderSymptomEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="drsId">PK value for DefectReportWorkOrderSymptom which data should be fetched into this DefectReportWorkOrderSymptom object</param>
		public DefectReportWorkOrderSymptomEntity(System.String drsId) : base("DefectReportWorkOrderSymptomEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization so the fresh field set holds it. That value then
			// stops the key generator from replacing it on save.
			DrsId = drsId;
		}

		/// <summary> CTor</summary>
		/// <param name="drsId">PK value for DefectReportWorkOrderSymptom which data should be fetched into this DefectReportWorkOrderSymptom object</param>
		/// <param name="validator">Validator object for this entity</param>
		public DefectReportWorkOrderSymptomEntity(System.String drsId, IValidator validator) : base("DefectReportWorkOrderSymptomEntity")
		{
			InitClassEmpty(validator, null);
			DrsId = drsId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DefectReportWorkOrderSymptomEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization skips the field initializer, so the rule dictionary is recreated
			// here. Without it, ValidateThis would throw on a deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities are not written by GetObjectData, so they are not
			// read back here either. The two checks must agree on the mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_defectReportWorkOrder = (DefectReportWorkOrderEntity)info.GetValue("_defectReportWorkOrder", typeof(DefectReportWorkOrderEntity));
				if(_defectReportWorkOrder!=null)
				{
					// The after-save handler is reattached because event subscriptions are not
					// part of the serialized state.
					_defectReportWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmWorkOrderSymptom = (PpmWorkOrderSymptomEntity)info.GetValue("_ppmWorkOrderSymptom", typeof(PpmWorkOrderSymptomEntity));
				if(_ppmWorkOrderSymptom!=null)
				{
					_ppmWorkOrderSymptom.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs only after both related entities are restored, so the fixup sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The FK field index which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((DefectReportWorkOrderSymptomFieldIndex)fieldIndex)
			{
				// Changing a foreign key value detaches the matching related entity so the
				// reference cannot point at a different row than the key. The key value itself is
				// kept, since resetFKFields is false.
				case DefectReportWorkOrderSymptomFieldIndex.DrwId:
					DesetupSyncDefectReportWorkOrder(true, false);
					break;
				case DefectReportWorkOrderSymptomFieldIndex.PwsId:
					DesetupSyncPpmWorkOrderSymptom(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>
		/// Creates the related entity so it's ready to be populated with the data contained in fieldsToUse. Used within RelatedEntitiesHaveToBeCreatedForFetch()
		/// </summary>
		/// <param name="propertyName">The name of the property for which the related entity should be created</param>
		/// <param name="entity">The entity to set as the related entity of this property</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "DefectReportWorkOrder":
					DefectReportWorkOrder = (DefectReportWorkOrderEntity)entity;
					break;
				case "PpmWorkOrderSymptom":
					PpmWorkOrderSymptom = (PpmWorkOrderSymptomEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations object which represent the relation(s) which target the entity type the field with the name specified targets. If more than one,
		/// it depends on the back-ref.</summary>
		/// <param name="fieldName">Name of the field which maps onto the FK to the entity for which the relations have to be obtained.</param>
		/// <returns>The meta-data for the relation between the entity the passed in field maps onto and the entity this field belongs to, so the other end of the relation.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations object which represent the relation(s) which target the entity type the field with the name specified targets.</summary>
		/// <param name="fieldName">Name of the field which maps onto the FK to the entity for which the relations have to be obtained.</param>
		/// <returns>The meta-data for the relation between the entity the passed in field maps onto and the entity this field belongs to, so the other end of the relation.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
            switch (fieldName)
			{
				case "DefectReportWorkOrder":
					relations.Add(DefectReportWorkOrderSymptomEntity.Relations.DefectReportWorkOrderEntityUsingDrwId);
					break;
				case "PpmWorkOrderSymptom":
					relations.Add(DefectReportWorkOrderSymptomEntity.Relations.PpmWorkOrderSymptomEntityUsingPwsId);
					break;
				default:
					// An unknown field name yields an empty collection, so indexing [0] on it, as
					// the prefetch paths do, would throw. Only the two navigator names are valid.
					return new RelationCollection();
			}
			return relations;
		}
		
		/// <summary>Determines whether the entity has one-way relations for the property specified.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFkRelations = 0;
			switch(propertyName)
			{
				case null:
					// With no foreign-key relations counted here, the answer for a null property
					// always comes from the base class.
					return numberOfFkRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to add to the target object</param>
		/// <param name="fieldName">Field which is mapped onto the related entity. Has to be set if the relatedEntity has to be added to a EntityCollection, otherwise not necessary</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DefectReportWorkOrder":
					SetupSyncDefectReportWorkOrder(relatedEntity);
					break;
				case "PpmWorkOrderSymptom":
					SetupSyncPpmWorkOrderSymptom(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Related entity to remove from the target object</param>
		/// <param name="fieldName">Field which is mapped onto the related entity. Has to be set if the relatedEntity has to removed from EntityCollection, otherwise not necessary</param>
		/// <param name="signalRelatedEntityManyToOne">When set, will signal the related entity ( many-to-one ), otherwise it won't. </param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
            switch(fieldName)
			{
				case "DefectReportWorkOrder":
					// Removing the relation from this side clears the DrwId key as well, but does
					// not signal the related entity back, which avoids a notification loop.
					DesetupSyncDefectReportWorkOrder(false, true);
					break;
				case "PpmWorkOrderSymptom":
					DesetupSyncPpmWorkOrderSymptom(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities that depend on this entity, meaning entities that will be deleted when this entity is deleted. </summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities that this entity depends on, meaning entities that will be deleted if any of this entity's dependent entities are deleted. </summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only related entities that are loaded are returned, so a link known only by its key
			// is not included.
			if(_defectReportWorkOrder!=null)
			{
				toReturn.Add(_defectReportWorkOrder);
			}
			if(_ppmWorkOrderSymptom!=null)
			{
				toReturn.Add(_ppmWorkOrderSymptom);
			}
			return toReturn;
		}

		/// <summary>Gets the list of all member entity collections. </summary>
		/// <returns>List with entity collections this entity has.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Used by the binary serialization engine to store the related entities of the current object.</summary>
		/// <param name="info">Serialization Info object</param>
		/// <param name="context">context switch</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion is serialized without its related entities, so
				// deserializing it does not bring back the linked work order or symptom.
				info.AddValue("_defectReportWorkOrder", (!this.MarkedForDeletion?_defectReportWorkOrder:null));
				info.AddValue("_ppmWorkOrderSymptom", (!this.MarkedForDeletion?_ppmWorkOrderSymptom:null));
			}
			base.GetObjectData(info, context);
		}
#region Class Property Declarations

		/// <summary> Gets the Relations collection object which represents all relations this entity has.</summary>
		public static DefectReportWorkOrderSymptomRelations Relations
		{
			get { return new DefectReportWorkOrderSymptomRelations(); }
		}

		/// <summary>Returns a list with all relations defined in the code generation project. Currently used by the authorization system to fetch for the relation
		/// to use for a role expression</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DefectReportWorkOrderSymptomRelations().GetAllRelations();
		}
		/// <summary>Retrieves all related data for the relation which FK fields are located in this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The predicate compares against the current DrwId. When that key is null, the bucket
			// matches on a null value instead of a specific row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectReportWorkOrderFields.DrwId, null, ComparisonOperator.Equal, this.DrwId));

			return bucket;
		}

		/// <summary>Retrieves all related data for the relation which FK fields are located in this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderSymptom()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmWorkOrderSymptomFields.PwsId, null, ComparisonOperator.Equal, this.PwsId));

			return bucket;
		}

		/// <summary>CreateEntityFactory</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderSymptomEntityFactory));
		}

		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);		}

		/// <summary> Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);		}

		/// <summary>Determines whether this entity has some member entity collections with already fetched instances.</summary>
		/// <returns>
		/// 	<c>true</c> if has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var hasData = false;
			return hasData || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for prefetch path element creation.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in related entity collections and single entity references. The name of the field used to navigate to the data is used
		/// as the key value</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("DefectReportWorkOrder", _defectReportWorkOrder);
			toReturn.Add("PpmWorkOrderSymptom", _ppmWorkOrderSymptom);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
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
			_fieldsCustomProperties.Add("DrsComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrsCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrsCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _defectReportWorkOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDefectReportWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _defectReportWorkOrder, new PropertyChangedEventHandler( OnDefectReportWorkOrderPropertyChanged ), "DefectReportWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderSymptomRelations.DefectReportWorkOrderEntityUsingDrwIdStatic, true, signalRelatedEntity, "DefectReportWorkOrderSymptoms", resetFKFields, new int[] { (int)DefectReportWorkOrderSymptomFieldIndex.DrwId } );
			_defectReportWorkOrder = null;
		}

		/// <summary>setups the sync logic for member _defectReportWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectReportWorkOrder(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. Otherwise the old link is fully
			// detached, including its key field, before the new one is attached.
			if(_defectReportWorkOrder!=relatedEntity)
			{
				DesetupSyncDefectReportWorkOrder(true, true);
				_defectReportWorkOrder = (DefectReportWorkOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _defectReportWorkOrder, new PropertyChangedEventHandler( OnDefectReportWorkOrderPropertyChanged ), "DefectReportWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderSymptomRelations.DefectReportWorkOrderEntityUsingDrwIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related DefectReportWorkOrder.</summary>
		/// <param name="sender">Sender of the notification, the related entity</param>
		/// <param name="e">property changed args, containing informatiosn about the event.</param>
		private void OnDefectReportWorkOrderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _ppmWorkOrderSymptom</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmWorkOrderSymptom(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmWorkOrderSymptom, new PropertyChangedEventHandler( OnPpmWorkOrderSymptomPropertyChanged ), "PpmWorkOrderSymptom", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderSymptomRelations.PpmWorkOrderSymptomEntityUsingPwsIdStatic, true, signalRelatedEntity, "DefectReportWorkOrderSymptoms", resetFKFields, new int[] { (int)DefectReportWorkOrderSymptomFieldIndex.PwsId } );
			_ppmWorkOrderSymptom = null;
		}

		/// <summary>setups the sync logic for member _ppmWorkOrderSymptom</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmWorkOrderSymptom(IEntityCore relatedEntity)
		{
			if(_ppmWorkOrderSymptom!=relatedEntity)
			{
				DesetupSyncPpmWorkOrderSymptom(true, true);
				_ppmWorkOrderSymptom = (PpmWorkOrderSymptomEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmWorkOrderSymptom, new PropertyChangedEventHandler( OnPpmWorkOrderSymptomPropertyChanged ), "PpmWorkOrderSymptom", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectReportWorkOrderSymptomRelations.PpmWorkOrderSymptomEntityUsingPwsIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related PpmWorkOrderSymptom.</summary>
		/// <param name="sender">Sender of the notification, the related entity</param>
		/// <param name="e">property changed args, containing informatiosn about the event.</param>
		private void OnPpmWorkOrderSymptomPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DefectReportWorkOrderSymptomEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A caller-supplied field set is used as given, and a new one is created only when
			// none is passed.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Gets the relations collection of standard prefetch paths which are sub-tree contained.</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrder
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectReportWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderSymptomEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, 0, null, null, null, null, "DefectReportWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the relations collection of standard prefetch paths which are sub-tree contained.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderSymptom
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderSymptomEntityFactory))), (IEntityRelation)GetRelationsForField("PpmWorkOrderSymptom")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderSymptomEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderSymptomEntity, 0, null, null, null, null, "PpmWorkOrderSymptom", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Unused in this version.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Unused in this version.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties for the passed in Entity's fields. </summary>
		/// <remarks>Unused in this version.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the passed in Entity's fields. </summary>
		/// <remarks>Unused in this version.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The DrsComment property of the Entity DefectReportWorkOrderSymptom<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectReportWorkOrderSymptom"."DRS_COMMENT".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 250.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String DrsComment
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderSymptomFieldIndex.DrsComment, true); }
			set	{ SetValue((int)DefectReportWorkOrderSymptomFieldIndex.DrsComment, value);}
		}
		/// <summary>The DrsCreatedBy property of the Entity DefectReportWorkOrderSymptom<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectReportWorkOrderSymptom"."DRS_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String DrsCreatedBy
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderSymptomFieldIndex.DrsCreatedBy, true); }
			set	{ SetValue((int)DefectReportWorkOrderSymptomFieldIndex.DrsCreatedBy, value);}
		}
		/// <summary>The DrsCreatedOn property of the Entity DefectReportWorkOrderSymptom<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectReportWorkOrderSymptom"."DRS_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.DateTime DrsCreatedOn
		{
			get { return (System.DateTime)GetValue((int)DefectReportWorkOrderSymptomFieldIndex.DrsCreatedOn, true); }
			set	{ SetValue((int)DefectReportWorkOrderSymptomFieldIndex.DrsCreatedOn, value);}
		}
		/// <summary>The DrsDeleted property of the Entity DefectReportWorkOrderSymptom<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectReportWorkOrderSymptom"."DRS_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Boolean DrsDeleted
		{
			get { return (System.Boolean)GetValue((int)DefectReportWorkOrderSymptomFieldIndex.DrsDeleted, true); }
			set	{ SetValue((int)DefectReportWorkOrderSymptomFieldIndex.DrsDeleted, value);}
		}
		/// <summary>The DrsId property of the Entity DefectReportWorkOrderSymptom<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectReportWorkOrderSymptom"."DRS_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, True, False</remarks>
		public virtual System.String DrsId
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderSymptomFieldIndex.DrsId, true); }
			set	{ SetValue((int)DefectReportWorkOrderSymptomFieldIndex.DrsId, value);}
		}
		/// <summary>The DrsUpdatedBy property of the Entity DefectReportWorkOrderSymptom<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectReportWorkOrderSymptom"."DRS_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String DrsUpdatedBy
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderSymptomFieldIndex.DrsUpdatedBy, true); }
			set	{ SetValue((int)DefectReportWorkOrderSymptomFieldIndex.DrsUpdatedBy, value);}
		}
		/// <summary>The DrsUpdatedOn property of the Entity DefectReportWorkOrderSymptom<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectReportWorkOrderSymptom"."DRS_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.DateTime DrsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)DefectReportWorkOrderSymptomFieldIndex.DrsUpdatedOn, true); }
			set	{ SetValue((int)DefectReportWorkOrderSymptomFieldIndex.DrsUpdatedOn, value);}
		}
		/// <summary>The DrwId property of the Entity DefectReportWorkOrderSymptom<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectReportWorkOrderSymptom"."DRW_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): True, False, False</remarks>
		public virtual System.String DrwId
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderSymptomFieldIndex.DrwId, true); }
			set	{ SetValue((int)DefectReportWorkOrderSymptomFieldIndex.DrwId, value);}
		}
		/// <summary>The PwsId property of the Entity DefectReportWorkOrderSymptom<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectReportWorkOrderSymptom"."PWS_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.String PwsId
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderSymptomFieldIndex.PwsId, true); }
			set	{ SetValue((int)DefectReportWorkOrderSymptomFieldIndex.PwsId, value);}
		}
		/// <summary>The Rowguid property of the Entity DefectReportWorkOrderSymptom<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectReportWorkOrderSymptom"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): False, False, False</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DefectReportWorkOrderSymptomFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DefectReportWorkOrderSymptomFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets / sets related entity of type 'DefectReportWorkOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual DefectReportWorkOrderEntity DefectReportWorkOrder
		{
			get { return _defectReportWorkOrder; }
			set
			{
				// While deserializing, the link is attached directly rather than through the
				// navigator, so no change notifications run on a half-built graph.
				if(this.IsDeserializing)
				{
					SetupSyncDefectReportWorkOrder(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step, with
					// "DefectReportWorkOrderSymptoms" being the collection on the work order that
					// holds this record.
					SetSingleRelatedEntityNavigator(value, "DefectReportWorkOrderSymptoms", "DefectReportWorkOrder", _defectReportWorkOrder, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmWorkOrderSymptomEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmWorkOrderSymptomEntity PpmWorkOrderSymptom
		{
			get { return _ppmWorkOrderSymptom; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmWorkOrderSymptom(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DefectReportWorkOrderSymptoms", "PpmWorkOrderSymptom", _ppmWorkOrderSymptom, true); 
				}
			}
		}


		/// <summary>Gets the inheritance hierarchy this entity represents. </summary>
		/// <remarks>Unused in this version.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Returns true if this entity is a sub-type, false otherwise. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the LLBLGenProEntityName property of this instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderSymptomEntity; }
		}

		#endregion

		/// <summary>Called when the object is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Validation

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;

		/// <summary>
		/// Gets or sets a value indicating whether the instance is valid.
		/// </summary>
		/// <value><c>true</c> if ok; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the flag actually flips, so revalidating with
				// the same outcome raises no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Basic validation method
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				// A rule passes by returning null or an empty string, and any other text becomes
				// that field's error. The rules are keyed by field name, so each field holds at
				// most one rule.
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only ever added here and never cleared, so a field that failed
					// once stays in error until something else resets it.
					SetEntityFieldError(rule.Key, result, false);
					// The property-changed notification lets bound views pick up the new field
					// error.
					OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged by the whole per-field error collection, not just by the rules
			// run here. An error set earlier through SetRelatedEntityFieldError therefore also
			// makes the entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		#endregion

		#region Auditing

		private void SetAuditFields()
		{
			// The user service is resolved on every save, so a service locator must be configured
			// before any audited save. ByPassAutoAuditing skips this step entirely.
			IContextUserService service = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var field in this.Fields.GetFieldNames())
			{
				// The created fields are written only while the record is new, so later saves keep
				// the original creator and creation time.
				if (IsNew)
				{
					// Fields are matched by name suffix rather than by index. Any field whose name
					// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, which here
					// means the four Drs audit fields.
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the field keeps its current value
						// instead of being set to null. For a new record that can leave the
						// non-nullable created-by column empty.
						if (service.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = service.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn")) this.Fields[field].CurrentValue = DateTime.Now;
				}

				// The updated fields are stamped on every save, new or not, so on insert they
				// carry the same user and time as the created fields.
				if (field.EndsWith("UpdatedBy"))
				{
					if (service.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = service.GetCurrentUser().UserId;
				}
				// DateTime.Now gives local server time. The mapped columns have the Date type, so
				// any time-of-day part may not be kept.
				if (field.EndsWith("UpdatedOn")) this.Fields[field].CurrentValue = DateTime.Now;
			}
		}
		/// <summary>
		/// Gets or sets a value indicating whether [by pass AutoAuditing].
		/// </summary>
		/// <value><c>true</c> if [by pass AutoAuditing]; otherwise, <c>false</c>.</value>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		/// <summary>
		/// Pre handling
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (ByPassAutoAuditing == false)
			{
				// Audit stamping runs before validation, so rules that check the created or
				// updated fields see the stamped values rather than the defaults of a new record.
				SetAuditFields();
			}

			#region Basic validation

			if (!this.ValidateThis())
			{
				StringBuilder errorMessages = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> errorPair in DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						errorMessages.Append(errorPair.Value);
					}
				}
				// Every message gathered by ValidateThis is appended after a line break, so one
				// exception reports all failing fields at once. The save is aborted before the key
				// is generated, so an invalid new record never receives a key.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessages.ToString(), this);
			}

			#endregion
			
			#region PK setter

			// A key is generated only for a new record whose single key field is a string and is
			// still null. An existing record, a composite key, a non-string key, or a key already
			// assigned by the caller is left untouched.
			if (IsNew)
			{

				if (PrimaryKeyFields.Count == 1)
				{

					if (this.PrimaryKeyFields[0].DataType == typeof (string))
					{

						// A key set through the DrsId constructors is non-null here, so the
						// generator is skipped and the caller's value is saved as given.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides per entity whether the standard identifier
							// applies. When it declines, the key stays null and the save carries
							// on without one.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var pk = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}

			#endregion
		}
		/// <summary>Sets an error on the specified field and raises a property change for it.</summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{

			// This records an external error without running the rules. It is picked up by the
			// error-count check in ValidateThis, so the next save fails until the error is
			// cleared.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Property names of Entity DefectReportWorkOrderSymptom</summary>
		public static class MemberNames
		{
			/// <summary>Member name DefectReportWorkOrder</summary>
			public static readonly string DefectReportWorkOrder = "DefectReportWorkOrder";

			/// <summary>Member name PpmWorkOrderSymptom</summary>
			public static readonly string PpmWorkOrderSymptom = "PpmWorkOrderSymptom";
		}
	}
}
