///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
////////////////////////////////////////////////////////////////////

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'GroupSupplierOrder'.<br/><br/>
	/// </summary>
	[Serializable]
	public class GroupSupplierOrderEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private SupplierOrderEntity _supplierOrder;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static GroupSupplierOrderEntity()
		{
			// This runs once per AppDomain, before the first instance or static member is used, so
			// CustomProperties and FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}

		
		public GroupSupplierOrderEntity():base("GroupSupplierOrderEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fieldinfo object containing the entity fields, holding the data for the entity as a new entity. Usable for database catalog related entities only.</param>
		public GroupSupplierOrderEntity(IEntityFields2 fields):base("GroupSupplierOrderEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this GroupSupplierOrderEntity</param>
		public GroupSupplierOrderEntity(IValidator validator):base("GroupSupplierOrderEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="gsoId">PK value for GroupSupplierOrder which data should be fetched into this GroupSupplierOrder object</param>
		public GroupSupplierOrderEntity(System.String gsoId):base("GroupSupplierOrderEntity")
		{
			InitClassEmpty(null, null);
			// Only the key value is set here. Fetching the row is left to an adapter.
			this.GsoId = gsoId;
		}

		/// <summary> CTor</summary>
		/// <param name="gsoId">PK value for GroupSupplierOrder which data should be fetched into this GroupSupplierOrder object</param>
		/// <param name="validator">The custom validator object for this GroupSupplierOrderEntity</param>
		public GroupSupplierOrderEntity(System.String gsoId, IValidator validator):base("GroupSupplierOrderEntity")
		{
			InitClassEmpty(validator, null);
			this.GsoId = gsoId;
		}

		/// <summary> Private CTor, for (de-)serialization</summary>
		/// <param name="info">SerializationInfo object</param>
		/// <param name="context">Streaming context information</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected GroupSupplierOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers also run for this constructor, so this swaps in a second empty
			// rule dictionary. A deserialized copy never carries validation rules over.
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				_supplierOrder = (SupplierOrderEntity)info.GetValue("_supplierOrder", typeof(SupplierOrderEntity));
				// With Fast optimization the branch is skipped, and the related SupplierOrder and
				// its handler are left to the base serialization.
				if(_supplierOrder!=null)
				{
					// This handler is attached again because event subscriptions are not part of
					// the serialized data. Without it, saving the restored SupplierOrder would not
					// notify this entity.
					_supplierOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor_AFTER_FIXUP
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		
		/// <summary>Performs the desync setup when a FK field has been changed. The related entity is unset if it's currently set.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch(((GroupSupplierOrderFieldIndex)fieldIndex))
			{
				case GroupSupplierOrderFieldIndex.RspId:
					// RspId was just changed by the caller, so the link is dropped without
					// resetting FK fields. Resetting would wipe out the new value. The
					// SupplierOrder side is signalled so it forgets this entity.
					DesetupSyncSupplierOrder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}




		/// <summary>Sets the related entity property to the entity specified. If the propertyname is specified as an empty string, a search is performed to find the correct property. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "SupplierOrder":
					this.SupplierOrder = (SupplierOrderEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		
		/// <summary>Gets the relations of this entity for the field: fieldName. This method is equal to the GetRelationsForFieldOfType when nothing is passed as entityTypeOfField</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GroupSupplierOrderEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations for field.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "SupplierOrder":
					// This is the only named relation. Any other name gets an empty collection
					// back, not an error.
					toReturn.Add(Relations.SupplierOrderEntityUsingRspId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether we have one-way relations for this entity for the property specified. A one way relation is a relation
		/// set on the entity, but that relation isn't available as a property, so can't be added to the PrefetchPath. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if there is a one way relation for this property.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so for a null name the answer
					// comes from the base alone.
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the propertyname is specified as an empty string, a search is performed to find the correct property. It will also set the reverse reference from the <seealso cref="IEntityCore"/> passed into this method to this entity.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related field which represents the relation</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SupplierOrder":
					SetupSyncSupplierOrder(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property from the entity sent to this entity, for the field specified. If the propertyname is specified as an empty string, a search is performed to find the correct property. It also will unset the reverse reference set to this entity in relatedEntity.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity</param>
		/// <param name="fieldName">Name of the field which points to a related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if true it will notify the manytoone side about the modification</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SupplierOrder":
					// The call comes from the related entity's side, so that side is not signalled
					// back, which would recurse. The RspId field is reset because the link is
					// gone.
					DesetupSyncSupplierOrder(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entity references, which are the properties of this object which represent other entities. There should also be no duplicates in this list (couldn't find a lightweight way of doing that)
		/// returns list with refs for delete action </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This list is always empty, so deleting this entity does not queue any related entity
			// for deletion.
			List<IEntity2> toReturn = new List<IEntity2>();				
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity references, which are the properties of this object which represent other entities. There should also be no duplicates in this list (couldn't find a lightweight way of doing that)
		/// returns list with refs to implement save logic </summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only the SupplierOrder this row points to through RspId is returned for the save
			// logic, and only when it is set.
			if(_supplierOrder!=null)
			{
				toReturn.Add(_supplierOrder);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections, which are the collections this entity has a reference to.
		/// (it doesn't have to be populated).
		/// returns list with refs for recycling / clean up actions </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> GetObjectData override to support proper serialization when optimization is set to Fast</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null here, so the copy does not carry its
				// SupplierOrder along.
				info.AddValue("_supplierOrder", (!this.MarkedForDeletion?_supplierOrder:null));
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		/// <summary>Adds the custom properties for this entity class.</summary>
		/// <remarks>Custom properties are field-names (or other strings) which aren't mapped onto
		/// a database column by the ORM code. LLBLGen Pro supports custom properties, for example to support
		/// better databinding support where using a typed list, or to provide extra information about fields.
		/// These custom properties are available at runtime through this static method, and through the
		/// Fields) collections.</remarks>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary. A field name missing here has no entry in
			// FieldsCustomProperties.
			_fieldsCustomProperties.Add("CmpAssociate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GsoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsRejected", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspId", fieldHashtable);
		}

		#endregion


		
		/// <summary> Gets the relations that were not embedded into an inheritance structure and are available as generated relation objects on this object</summary>
		/// <returns>Array of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new GroupSupplierOrderRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'SupplierOrder' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current RspId. If RspId is null, the comparison is against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierOrderFields.RspId, null, ComparisonOperator.Equal, this.RspId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(GroupSupplierOrderEntityFactory));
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

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets all related data objects, by object name. Used by the clone logic</summary>
		/// <returns>Dictionary with name - object pairs</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The key is added even when _supplierOrder is null, so a clone always carries a
			// "SupplierOrder" entry.
			toReturn.Add("SupplierOrder", _supplierOrder);
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		
		#region Custom Methods

		/// <summary> Removes the sync logic for member _supplierOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSupplierOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			// This removes the property-changed handler and the reverse reference
			// "GroupSupplierOrders". When asked, it also clears RspId as the FK field. The member
			// is nulled only afterwards, because the call needs the old instance.
			base.PerformDesetupSyncRelatedEntity( _supplierOrder, new PropertyChangedEventHandler( OnSupplierOrderPropertyChanged ), "SupplierOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGroupSupplierOrderRelations.SupplierOrderEntityUsingRspIdStatic, true, signalRelatedEntity, "GroupSupplierOrders", resetFKFields, new int[] { (int)GroupSupplierOrderFieldIndex.RspId } );
			_supplierOrder = null;
		}
		
		/// <summary> setups the sync logic for member _supplierOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncSupplierOrder(IEntityCore relatedEntity)
		{
			// The reference check makes assigning the same SupplierOrder again a no-op, so it does
			// not unlink and relink it or reset RspId.
			if(_supplierOrder!=relatedEntity)
			{		
				// The old SupplierOrder must be detached, with signal and FK reset, before the new
				// one is stored. Otherwise the old one keeps its event handler and its reverse
				// reference to this entity.
				DesetupSyncSupplierOrder(true, true);
				_supplierOrder = (SupplierOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _supplierOrder, new PropertyChangedEventHandler( OnSupplierOrderPropertyChanged ), "SupplierOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticGroupSupplierOrderRelations.SupplierOrderEntityUsingRspIdStatic, true, new string[] {  } );
			}
		}

		/// <summary> Handles property changed events of related entity SupplierOrder. These events are used for form binding, validation etc. purposes</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnSupplierOrderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this GroupSupplierOrderEntity</param>
 		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// With no fields supplied, the entity starts from a new field set, as a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are initialized only after Fields and Validator are assigned, so injected
			// code and the InitClassMembers hooks can see both.
			InitClassMembers();
			OnInitialized();
		}
		

		#endregion
		
		#region Included code

		#endregion
		
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.GroupSupplierOrderRelations Relations
		{
			// Each read builds a new relations object.
			get	{ return new GroupSupplierOrderRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch a single related entity in the context of an efficient grouping scheme.</summary>
		public static IPrefetchPathElement2 PrefetchPathSupplierOrder
		{
			get
			{
				// Index 0 depends on GetRelationsForField returning exactly one relation for
				// "SupplierOrder". This is a many-to-one path with no filter, sorter or limit.
				var pathToSupplierOrder = new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SupplierOrderEntityFactory))), (IEntityRelation)GetRelationsForField("SupplierOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GroupSupplierOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SupplierOrderEntity, 0, null, null, null, null, "SupplierOrder", RelationType.ManyToOne);

				return pathToSupplierOrder;
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return GroupSupplierOrderEntity.CustomProperties;}
		}

		/// <summary>The fields custom properties for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of the fields of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return GroupSupplierOrderEntity.FieldsCustomProperties;}
		}
		/// <summary>Represents the CmpAssociate property of the GroupSupplierOrder<br/><br/></summary>
		public virtual System.String CmpAssociate
		{
			get { return (System.String)GetValue((int)GroupSupplierOrderFieldIndex.CmpAssociate, true); }
			set { SetValue((int)GroupSupplierOrderFieldIndex.CmpAssociate, value);}
		}

		/// <summary>Represents the CmpId property of the GroupSupplierOrder<br/><br/></summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)GroupSupplierOrderFieldIndex.CmpId, true); }
			set { SetValue((int)GroupSupplierOrderFieldIndex.CmpId, value);}
		}

		/// <summary>Represents the CreatedBy property of the GroupSupplierOrder<br/><br/></summary>
		public virtual System.String CreatedBy
		{
			get { return (System.String)GetValue((int)GroupSupplierOrderFieldIndex.CreatedBy, true); }
			set { SetValue((int)GroupSupplierOrderFieldIndex.CreatedBy, value);}
		}

		/// <summary>Represents the CreatedOn property of the GroupSupplierOrder<br/><br/></summary>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)GroupSupplierOrderFieldIndex.CreatedOn, true); }
			set { SetValue((int)GroupSupplierOrderFieldIndex.CreatedOn, value);}
		}

		/// <summary>Represents the GsoId property of the GroupSupplierOrder<br/><br/></summary>
		public virtual System.String GsoId
		{
			get { return (System.String)GetValue((int)GroupSupplierOrderFieldIndex.GsoId, true); }
			set { SetValue((int)GroupSupplierOrderFieldIndex.GsoId, value);}
		}

		/// <summary>Represents the IsRejected property of the GroupSupplierOrder<br/><br/></summary>
		public virtual System.Boolean IsRejected
		{
			get { return (System.Boolean)GetValue((int)GroupSupplierOrderFieldIndex.IsRejected, true); }
			set { SetValue((int)GroupSupplierOrderFieldIndex.IsRejected, value);}
		}

		/// <summary>Represents the Rowguid property of the GroupSupplierOrder<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)GroupSupplierOrderFieldIndex.Rowguid, true); }
			set { SetValue((int)GroupSupplierOrderFieldIndex.Rowguid, value);}
		}

		/// <summary>Represents the RspId property of the GroupSupplierOrder<br/><br/></summary>
		public virtual System.String RspId
		{
			get { return (System.String)GetValue((int)GroupSupplierOrderFieldIndex.RspId, true); }
			set { SetValue((int)GroupSupplierOrderFieldIndex.RspId, value);}
		}

		/// <summary>Gets / sets related entity of type 'SupplierOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual SupplierOrderEntity SupplierOrder
		{
			get { return _supplierOrder; }
			set
			{
				// While deserializing, the sync is wired directly rather than through the
				// navigator, so restoring an object graph does not raise change signals or touch
				// FK fields.
				if(this.IsDeserializing)
				{
					SetupSyncSupplierOrder(value);
				}
				else
				{
					// Outside deserialization, the navigator handles both sides of the relation
					// and keeps RspId in line with the assigned SupplierOrder.
					SetSingleRelatedEntityNavigator(value, "GroupSupplierOrders", "SupplierOrder", _supplierOrder, true); 
				}
			}
		}


		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of this entity, as a number.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GroupSupplierOrderEntity; }
		}
		#endregion

		/// <summary>Called after all constructor logic has executed. Is meant to be a followup call to the constructor logic. If a constructor is executed, the constructor logic is always executed first, and then OnInitialized() is called.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		#region validation

		/// <summary>Fires when <see cref="ValidateThis"/> updates the validation state of the entity</summary>
		public event EventHandler ValidationChanged;

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;

		/// <summary>
		/// Just a structure to make data arrangement cleaner in RegisterValidationRule calls
		/// </summary>
		public static class MemberNames
		{
			/// <inheritdoc cref="GroupSupplierOrderEntity.SupplierOrder"/>
			public static readonly string SupplierOrder = nameof(SupplierOrder);
		}

		/// <summary>Raises an event to specify that our current validity state has changed</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips. Setting the same
				// value twice raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Run all validation rules that are registered and update any errors in the entity
		/// </summary>
		public bool ValidateThis()
		{
			// Errors are only added here and never cleared, so a field error set earlier, by a
			// rule or through SetRelatedEntityFieldError, still counts against validity. Clearing
			// them is left to other code.
			foreach (var rule in _validationRules)
			{
				var errorMessage = rule.Value();
				// A rule that returns null or an empty string counts as passing and leaves that
				// field's existing error state alone.
				if (!string.IsNullOrEmpty(errorMessage))
				{
					// Passing false leaves any other field errors already on the entity untouched.
					this.SetEntityFieldError(rule.Key, errorMessage, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Must be run after all errors are added
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion
		
		#region audit fields

		private void SetAuditFields()
		{
			// ServiceLocator.Current must be set up before any save that audits. Otherwise this
			// throws and the save stops.
			var userContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Creation fields are written only for new entities. Updated fields are written on
				// every save.
				if (IsNew)
				{
					// The match is on the name's ending, so any field whose name ends in
					// "CreatedBy" or "CreatedOn" is stamped. Among the field names listed for this
					// entity, none ends in "UpdatedBy" or "UpdatedOn".
					if (fieldName.EndsWith("CreatedBy"))
					{
						// If the current user has no UserId, CreatedBy keeps whatever value it
						// already had instead of being set to null.
						if(userContext.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now gives local server time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if(userContext.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		
		#endregion
		#region ByPassAutoAuditing

		/// <summary>
		/// In case we have 2 ways to insert properties like streaming, where we know that we are
		/// the ones who need to add the auditing trails.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		/// <summary>
		/// Overriden method to run validation that has been set up for the entity
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order matters here. Audit values are filled in before validation so the rules
			// see them. The primary key is made only after validation passes, so an invalid entity
			// never asks for a key.
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the caller must fill CreatedBy and CreatedOn itself.
			// Validation still runs on whatever values are present.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			var valid = ValidateThis();
			if (!valid)
			{
				var fieldErrors = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldError in DataErrorInfoErrorsPerField)
					{
						fieldErrors.Append(Environment.NewLine);
						fieldErrors.Append(fieldError.Value);
					}
				}
				
				// Each field's error goes on its own line after the fixed header. If
				// DataErrorInfoErrorsPerField is null, only the header is thrown.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " 
					+ Environment.NewLine
					+ fieldErrors.ToString(), this);
			}
			
			// Moved down here for optimization purposes, since there's no real point in
			// doing this when the entity's not valid.
			if (IsNew)
			{
				// A key is generated only when all of these hold: the entity is new, it has
				// exactly one PK field, that field is a string, it is still null, and the
				// generator accepts this entity. A GsoId set by the caller, including an empty
				// string, is kept as is.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// An entity the generator does not accept is saved with a null key.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}

        /// <summary>
        /// This lets outside code, such as checks on the related SupplierOrder, record a field
        /// error that the next ValidateThis counts. The change notification lets bound UI pick it
        /// up.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
        }
    }
}
