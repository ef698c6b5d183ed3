using System;
using System.Text;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'DefectReportWorkOrderRank'.<br/><br/>
	/// </summary>
	[Serializable]
	public class DefectReportWorkOrderRankEntity : CommonEntityBase
	{
		private CrewRankEntity _crewRank;
		private DefectReportWorkOrderEntity _defectReportWorkOrder;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
	
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        bool _isValid = false;

		
		#region Class Constructors



		/// <summary>
		/// Initializes a new instance of the <see cref="DefectReportWorkOrderRankEntity"/> class.
		/// </summary>
		public DefectReportWorkOrderRankEntity():base("DefectReportWorkOrderRankEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DefectReportWorkOrderRankEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields container.</param>
		public DefectReportWorkOrderRankEntity(IEntityFields2 fields):base("DefectReportWorkOrderRankEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DefectReportWorkOrderRankEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this DefectReportWorkOrderRankEntity</param>
		public DefectReportWorkOrderRankEntity(IValidator validator):base("DefectReportWorkOrderRankEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary>Initializes a new instance of the <see cref="DefectReportWorkOrderRankEntity"/> class.</summary>
		/// <param name="drrId">PK value for DefectReportWorkOrderRank which data should be fetched into this DefectReportWorkOrderRank object</param>
		public DefectReportWorkOrderRankEntity(System.String drrId):base("DefectReportWorkOrderRankEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only; nothing is fetched here, the caller must fetch using this key
			// afterwards.
			this.DrrId = drrId;
		}

		/// <summary>Initializes a new instance of the <see cref="DefectReportWorkOrderRankEntity"/> class.</summary>
		/// <param name="drrId">PK value for DefectReportWorkOrderRank which data should be fetched into this DefectReportWorkOrderRank object</param>
		/// <param name="validator">The custom validator object for this DefectReportWorkOrderRankEntity</param>
		public DefectReportWorkOrderRankEntity(System.String drrId, IValidator validator):base("DefectReportWorkOrderRankEntity")
		{
			InitClassEmpty(validator, null);
			this.DrrId = drrId;
		}

		/// <summary>Initializes a new instance of the <see cref="DefectReportWorkOrderRankEntity"/> class ForDeserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DefectReportWorkOrderRankEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();

			// With fast serialization the related entities are not in the stream, so neither
			// member is read and the entity comes back without its CrewRank and
			// DefectReportWorkOrder references.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					// Re-subscribes the after-save handler that the sync setup normally attaches,
					// since event subscriptions are not carried through serialization.
					_crewRank.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_defectReportWorkOrder = (DefectReportWorkOrderEntity)info.GetValue("_defectReportWorkOrder", typeof(DefectReportWorkOrderEntity));
				if(_defectReportWorkOrder!=null)
				{
					_defectReportWorkOrder.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				// Must run after both related entities are restored so the fixup sees the full
				// graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
		}


		#endregion

		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is activated. </summary>
		static DefectReportWorkOrderRankEntity()
		{
			// Builds the per-field custom property tables once per type; every instance shares
			// them.
			SetupCustomPropertyHashtables();
		}
		

		/// <summary>Performs the desync setup when a FK field is changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((DefectReportWorkOrderRankFieldIndex)fieldIndex)
			{
				// Changing DrwId or RnkId directly drops the matching cached related entity,
				// without resetting the FK field just written, so the reference and the key cannot
				// disagree.
				case DefectReportWorkOrderRankFieldIndex.DrwId:
					DesetupSyncDefectReportWorkOrder(true, false);
					break;
				case DefectReportWorkOrderRankFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. For example, if propertyName = "Customer", then this entity will be set on CustomerEntity::Orders</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRank":
					CrewRank = (CrewRankEntity)entity;
					break;
				case "DefectReportWorkOrder":
					DefectReportWorkOrder = (DefectReportWorkOrderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for FieldOfType, which represent relationship properties</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field. For example, if fieldname = "Customer", this will return a relationcollection containing the one to one relation to CustomerEntity</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			var relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewRank":
					relations.Add(DefectReportWorkOrderRankEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				case "DefectReportWorkOrder":
					relations.Add(DefectReportWorkOrderRankEntity.Relations.DefectReportWorkOrderEntityUsingDrwId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks the one way relations if they are in the abstract state.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if one way relation is abstract (indicating the entity graph should be prefetched)</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var fieldCount = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations exist for this entity, so the result always comes from the base
			// class.
			return (fieldCount > 0) ||  base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. For example, if fieldName = "Customer", then this entity will be set on CustomerEntity::Orders. This method differs from SetRelatedEntityProperty
		/// in that it will actually set the fk fields of this entity to the value of the pk fields of the entity specified by relatedEntity, and will synchronize the internal member variables holding the entities.
		/// In effect, a real electric relation between two entities is established.</summary>
		/// <param name="relatedEntity">The entity to set the relation with.</param>
		/// <param name="fieldName">Name of the field to set the relation with.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "DefectReportWorkOrder":
					SetupSyncDefectReportWorkOrder(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the fieldname specified and will reset the fk fields to their default values.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "CrewRank":
					// Here the FK field is reset to its default as well, because the relation
					// itself is being removed.
					DesetupSyncCrewRank(false, true);
					break;
				case "DefectReportWorkOrder":
					DesetupSyncDefectReportWorkOrder(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a collection with IEntity2 instances which are depending on this entity instance. When this entity instance
		/// is deleted, these listed entities should be deleted as well. (the referential integrety constraint is called cascading delete)</summary>
		/// <returns>collection with dependent entities of this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Returns a collection with IEntity2 instances which are depended on by this entity instance. 
		/// The entities returned will have to be deleted before this entity can be deleted.</summary>
		/// <returns>Collection with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both the crew rank and the work order must be saved before this row, since it holds
			// foreign keys to both.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_defectReportWorkOrder!=null)
			{
				toReturn.Add(_defectReportWorkOrder);
			}
			return toReturn;
		}



		/// <summary>Returns a collection with IEntityCollection2 instances which are known member collections of the entity.</summary>
		/// <returns>Collection with collections this entity has</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary> Gets the info about the entities related to this one and stores it in the serialization info specified</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written only when this entity is not marked for deletion;
				// otherwise null is stored so a deleted entity does not drag its graph along.
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_defectReportWorkOrder", (!this.MarkedForDeletion?_defectReportWorkOrder:null));
	
			}
			base.GetObjectData(info, context);
		}



		/// <summary>Gets a list with all the relations an entity has.</summary>
		/// <returns>List with all the relations an entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DefectReportWorkOrderRankRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info specified for the DefectReportWorkOrderRankEntity.CrewRank single-sided relationship. </summary>
		/// <returns>An IRelationPredicateBucket instance which can be used to query for related entities or create predicate expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket filters on the current RnkId value, so it reflects an FK change even when
			// the CrewRank member is null.
			bucket.PredicateExpression.Add(CrewRankFields.RnkId==this.RnkId);
			return bucket;
		}
		
		/// <summary>Gets the relation info specified for the DefectReportWorkOrderRankEntity.DefectReportWorkOrder single-sided relationship. </summary>
		/// <returns>An IRelationPredicateBucket instance which can be used to query for related entities or create predicate expressions.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Likewise filters on the current DrwId value, which is also part of this entity's
			// primary key.
			bucket.PredicateExpression.Add(DefectReportWorkOrderFields.DrwId==this.DrwId);
			return bucket;
		}


		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectReportWorkOrderRankEntityFactory));
		}
		
		#region Custom Property Hashtable Setup

		/// <summary> Adds the member entity collections queue. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		

		/// <summary> Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		

		/// <summary>Determines whether this entity has any populated member/related collections, so: any preloaded related data.</summary>
		/// <returns>true if the entity has any populated member/related collection, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates a member entity collections queue and fills it with all objects </summary>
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
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("DefectReportWorkOrder", _defectReportWorkOrder);
			return toReturn;
		}

		
		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			 // Both tables are created empty; each field gets its own empty dictionary, so lookups
			 // by field name succeed but return no properties.
			 _customProperties = new Dictionary<string, string>();
			 _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrrHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrrShoreRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		/// <summary> Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticDefectReportWorkOrderRankRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "DefectReportWorkOrderRanks", resetFKFields, new int[] { (int)DefectReportWorkOrderRankFieldIndex.RnkId } );		
			_crewRank = null;
		}
		
		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op; otherwise the old entity is detached
			// first, signalled and with its FK reset, before the new one is wired up.
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticDefectReportWorkOrderRankRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications on the member's properties </summary>
		/// <param name="sender">The sender</param>
		/// <param name="e">instance containing the event data</param>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _defectReportWorkOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDefectReportWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _defectReportWorkOrder, new PropertyChangedEventHandler( OnDefectReportWorkOrderPropertyChanged ), "DefectReportWorkOrder", StaticDefectReportWorkOrderRankRelations.DefectReportWorkOrderEntityUsingDrwIdStatic, true, signalRelatedEntity, "DefectReportWorkOrderRanks", resetFKFields, new int[] { (int)DefectReportWorkOrderRankFieldIndex.DrwId } );		
			_defectReportWorkOrder = null;
		}
		
		/// <summary> setups the sync logic for member _defectReportWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectReportWorkOrder(IEntityCore relatedEntity)
		{
			// Same rule as for the crew rank: same instance does nothing, a different one detaches
			// the old before attaching the new.
			if(_defectReportWorkOrder!=relatedEntity)
			{		
				DesetupSyncDefectReportWorkOrder(true, true);
				_defectReportWorkOrder = (DefectReportWorkOrderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _defectReportWorkOrder, new PropertyChangedEventHandler( OnDefectReportWorkOrderPropertyChanged ), "DefectReportWorkOrder", StaticDefectReportWorkOrderRankRelations.DefectReportWorkOrderEntityUsingDrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications on the member's properties </summary>
		/// <param name="sender">The sender</param>
		/// <param name="e">instance containing the event data</param>
		private void OnDefectReportWorkOrderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DefectReportWorkOrderRankEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// Passing fields reuses that container; null creates a fresh set, so the entity starts
			// as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();




			OnInitialized();
		}


		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;	}
		}
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderRankEntity; }
		}

		
		/// <summary>Gets the relations collection with all the relations this entity has.</summary>
		public static DefectReportWorkOrderRankRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new DefectReportWorkOrderRankRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field, which contains custom properties for the fields in this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary> Gets the custom properties hashtable which apply to this type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable per field, which contains custom properties for the fields in this entity. Mainly usefull for projections</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}


		/// <summary>Gets all custom properties in a single collection</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities or collections specified with this element from the persistent storage</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), DefectReportWorkOrderRankEntity.Relations.CrewRankEntityUsingRnkId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities or collections specified with this element from the persistent storage</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrder { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderEntityFactory))), DefectReportWorkOrderRankEntity.Relations.DefectReportWorkOrderEntityUsingDrwId, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, 0, null, null, null, null, "DefectReportWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }

		/// <summary>The DrrCreatedBy property of the Entity DefectReportWorkOrderRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectReportWorkOrderRank"."DRR_CreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DrrCreatedBy
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderRankFieldIndex.DrrCreatedBy, true); }
			set	{ SetValue((int)DefectReportWorkOrderRankFieldIndex.DrrCreatedBy, value); }
		}

		/// <summary>The DrrCreatedOn property of the Entity DefectReportWorkOrderRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectReportWorkOrderRank"."DRR_CreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime DrrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)DefectReportWorkOrderRankFieldIndex.DrrCreatedOn, true); }
			set	{ SetValue((int)DefectReportWorkOrderRankFieldIndex.DrrCreatedOn, value); }
		}

		/// <summary>The DrrHours property of the Entity DefectReportWorkOrderRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectReportWorkOrderRank"."DRR_Hours".<br/>
		/// Table field type characteristics (type, precision, scale, length): Double, 38, 6, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Single> DrrHours
		{
			// DrrHours is nullable, so the getter does not substitute a default when the field is
			// null.
			get { return (Nullable<System.Single>)GetValue((int)DefectReportWorkOrderRankFieldIndex.DrrHours, false); }
			set	{ SetValue((int)DefectReportWorkOrderRankFieldIndex.DrrHours, value); }
		}

		/// <summary>The DrrId property of the Entity DefectReportWorkOrderRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectReportWorkOrderRank"."DRR_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 36.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String DrrId
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderRankFieldIndex.DrrId, true); }
			set	{ SetValue((int)DefectReportWorkOrderRankFieldIndex.DrrId, value); }
		}

		/// <summary>The DrrShoreRank property of the Entity DefectReportWorkOrderRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectReportWorkOrderRank"."DRR_ShoreRank".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 3.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DrrShoreRank
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderRankFieldIndex.DrrShoreRank, true); }
			set	{ SetValue((int)DefectReportWorkOrderRankFieldIndex.DrrShoreRank, value); }
		}

		/// <summary>The DrrUpdatedBy property of the Entity DefectReportWorkOrderRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectReportWorkOrderRank"."DRR_UpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DrrUpdatedBy
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderRankFieldIndex.DrrUpdatedBy, true); }
			set	{ SetValue((int)DefectReportWorkOrderRankFieldIndex.DrrUpdatedBy, value); }
		}

		/// <summary>The DrrUpdatedOn property of the Entity DefectReportWorkOrderRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectReportWorkOrderRank"."DRR_UpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime DrrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)DefectReportWorkOrderRankFieldIndex.DrrUpdatedOn, true); }
			set	{ SetValue((int)DefectReportWorkOrderRankFieldIndex.DrrUpdatedOn, value); }
		}

		/// <summary>The DrwId property of the Entity DefectReportWorkOrderRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectReportWorkOrderRank"."DRW_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 36.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String DrwId
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderRankFieldIndex.DrwId, true); }
			set	{ SetValue((int)DefectReportWorkOrderRankFieldIndex.DrwId, value); }
		}

		/// <summary>The RnkId property of the Entity DefectReportWorkOrderRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectReportWorkOrderRank"."RNK_ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 36.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderRankFieldIndex.RnkId, true); }
			set	{ SetValue((int)DefectReportWorkOrderRankFieldIndex.RnkId, value); }
		}

		/// <summary>The Rowguid property of the Entity DefectReportWorkOrderRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DefectReportWorkOrderRank"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DefectReportWorkOrderRankFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DefectReportWorkOrderRankFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set
			{
				// During deserialization the sync is set up directly, bypassing the navigator that
				// would also notify the other side and touch FK fields.
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DefectReportWorkOrderRanks", "CrewRank", _crewRank, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'DefectReportWorkOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/></summary>
		[Browsable(false)]
		public virtual DefectReportWorkOrderEntity DefectReportWorkOrder
		{
			get { return _defectReportWorkOrder; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDefectReportWorkOrder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DefectReportWorkOrderRanks", "DefectReportWorkOrder", _defectReportWorkOrder, true); 
				}
			}
		}

		/// <summary>Called after all actions after initializing the new entity with default data are performed</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


        /// <summary>
        /// An event that is raised each time the Validity of the entity has been changed.
        /// 
        /// Make sure Model Validator and data annotation (in case of adhoc validation) is enabled before subscribing this event.
        /// This event is governing UI layer which handle to update validation status in UI layer.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets or sets a value indicating whether this entity is valid
        /// 
        /// Make sure Model Validator and data annotation (in case of adhoc validation) is enabled before using this property.
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only when the value actually flips, so setting the same value
                // twice raises it once at most.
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
        /// This method resets the model errors and then validates all the entity properties again all at once.
        /// 
        /// Make sure Model Validator and data annotation (in case of adhoc validation) is enabled before using this method.
        /// Returns true if entity is valid, otherwise return false.
        /// </summary>
        public bool ValidateThis()
        {
            // Every rule is run even after one fails, so all messages are collected in one pass. A
            // rule returning null or an empty string counts as passed and leaves any earlier error
            // on that field in place.
            foreach (var validation in _validationRules)
            {
                var result = validation.Value();

                if (!string.IsNullOrEmpty(result))
                {
                    // The false argument appends this message to existing ones on the field, so
                    // calling ValidateThis twice without a reset can repeat a message.
                    this.SetEntityFieldError(validation.Key, result, false);
                    // Raising the change for the field makes bound UI re-read the error for that
                    // property.
                    this.OnPropertyChanged(validation.Key);
                }
            }

            // Validity is judged on all field errors present, not only those set by the rules
            // above; errors added earlier through SetRelatedEntityFieldError also make the entity
            // invalid.
            IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        /// <summary>
        /// Sets the audit properties to the current user and current timestamp for CreatedBy/On and UpdatedBy/On fields.
        /// 
        /// Make sure IContextUserService is registered with the service locator before using this method.
        /// </summary>
        private void SetAuditFields()
        {
            // Throws from the service locator if no IContextUserService is registered, which
            // aborts the save.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            var fields = this.Fields.GetFieldNames();

            // Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
            // UpdatedBy or UpdatedOn is stamped; here that means DrrCreatedBy, DrrCreatedOn,
            // DrrUpdatedBy and DrrUpdatedOn.
            foreach (var field in fields)
            {
                // Populate CreatedBy and CreatedOn for the new entities.
                if (this.IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId the by-fields keep their previous
                        // value; the on-fields below are stamped regardless.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        // Local time from DateTime.Now, not UTC, is stored.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }

               // Populate UpdatedBy/On for all entities.
               if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }


        /// <summary>
        /// Sometime we need by pass this auditing to make sure updated by isn't populated with system but real user. We need to be sure 
        /// we call this property before OnBeforeEntitySave() which placed in this file.
        /// Make sure to always assign back to false once we called write method
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }


        /// <summary>
        /// Override OnBeforeEntitySave to automatically populate audit properties with user and timestamp, and validate entity before save.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // Runs the base hook first, then audit stamping, then validation, then key generation.
            // Audit values are set before ValidateThis, so a rule that checks the audit fields
            // sees the stamped values rather than the caller's.
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true, none of the four audit fields is touched; whatever
            // the caller put in CreatedBy/On and UpdatedBy/On is saved as is. The flag is not
            // reset here, so it stays in force for every later save of this instance until set
            // back to false.
            if (!this.ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs on every save, new or existing. A failure throws, so key generation
            // below never runs for an invalid new entity.
            if (!this.ValidateThis())
            {
                var message = new StringBuilder();

                // The message lists only the error text per field, one per line, without the field
                // name; an entity with no per-field errors still throws, with an empty list after
                // the header.
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in this.DataErrorInfoErrorsPerField)
                    {
                        message.Append(Environment.NewLine);
                        message.Append(item.Value);
                    }
                }

                // Throw exception so we will get transaction rollback
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine
                    + message.ToString(), this);
            }

            // This custom code will be place after ValidateThis() so existing validation must be success before checking for 
            // any empty Primary key. Currently it only support single field as primary key only
            // if there is any specific , need to override it 
            if (this.IsNew)
            {

                // Key generation applies only to a new entity with exactly one primary key field
                // of type string whose value is still null. A composite key, a non-string key, or
                // a key already set (including an empty string) is left alone.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides per entity whether it uses the standard
                            // identifier; if it says no, the key stays null and the save goes
                            // ahead with it.
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                // The generated value is written straight into the key field's
                                // current value, after validation, so rules never see the
                                // generated key.
                                var logicalValues = keyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = logicalValues;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// If validation error(s) is happened, let write application level to set error to entity
        /// before save, or perfrom any wanted validaitons before allow to save. The new error will be appended(If there is any exisitng ones)
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // The error is appended to any already on the field, and because ValidateThis counts
            // all field errors, it will make the next save fail.
            this.SetEntityFieldError(fieldname, result, false); 
            OnPropertyChanged(fieldname);
        }

		
		/// <summary>
		/// Property Names  
		/// </summary>
		public static class MemberNames
		{
            public static readonly string CrewRank = "CrewRank";
            public static readonly string DefectReportWorkOrder = "DefectReportWorkOrder";
        }
	}
}
