using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoicePreCodeGroupMember'.<br/><br/></summary>
	[Serializable]
	public class InvoicePreCodeGroupMemberEntity : CommonEntityBase
	{





		#region Class Member Declarations
		private InvoiceHeaderTemporaryEntity _invoiceHeaderTemporary;
		private InvoicePreCodeGroupEntity _invoicePreCodeGroup;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion

		/// <summary>
		/// Initializes the <see cref="InvoicePreCodeGroupMemberEntity"/> class.
		/// </summary>
		static InvoicePreCodeGroupMemberEntity()
		{
			// Runs once per type before first use, so the static custom-property maps are never
			// null when the accessors read them.
			SetupCustomPropertyHashtables();
		}

        /// <summary>
		/// List to manage validation rules.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary> CTor</summary>
        public InvoicePreCodeGroupMemberEntity()
			: base("InvoicePreCodeGroupMemberEntity")
		{
			InitClassEmpty(null, null);
		}
        /// <summary> Initializes a new instance of the <see cref="InvoicePreCodeGroupMemberEntity"/> class.</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for deserialization purposes.</remarks>
		public InvoicePreCodeGroupMemberEntity(IEntityFields2 fields)
			: base("InvoicePreCodeGroupMemberEntity")
		{
			InitClassEmpty(null, fields);
		}
		        /// <summary> Initializes a new instance of the <see cref="InvoicePreCodeGroupMemberEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this InvoicePreCodeGroupMemberEntity</param>
		public InvoicePreCodeGroupMemberEntity(IValidator validator)
			: base("InvoicePreCodeGroupMemberEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="InvoicePreCodeGroupMemberEntity"/> class</summary>
		/// <param name="rowguid">PK value for InvoicePreCodeGroupMember which data should be fetched into this InvoicePreCodeGroupMember object</param>
		public InvoicePreCodeGroupMemberEntity(System.Guid rowguid) : base("InvoicePreCodeGroupMemberEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here. Loading the row is left to a later fetch with this
			// key.
			this.Rowguid = rowguid;
		}

		/// <summary> Initializes a new instance of the <see cref="InvoicePreCodeGroupMemberEntity"/> class</summary>
		/// <param name="rowguid">PK value for InvoicePreCodeGroupMember which data should be fetched into this InvoicePreCodeGroupMember object</param>
		/// <param name="validator">The custom validator object for this InvoicePreCodeGroupMemberEntity</param>
		public InvoicePreCodeGroupMemberEntity(System.Guid rowguid, IValidator validator) : base("InvoicePreCodeGroupMemberEntity")
		{
			InitClassEmpty(validator, null);
			this.Rowguid = rowguid;
		}















		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoicePreCodeGroupMemberEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{


            // Field initializers do not run on the serialization constructor path, so the rules
            // dictionary is created here to keep ValidateThis from seeing null.
            _validationRules = new Dictionary<string, Func<string>>();
            



			// With Fast optimization the related entities are not written or read here, so both
			// references stay null after deserialization. This check must match the one in
			// GetObjectData, or reads will look for values that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)info.GetValue("_invoiceHeaderTemporary", typeof(InvoiceHeaderTemporaryEntity));
				if(_invoiceHeaderTemporary!=null)
				{
					// Reattaching the AfterSave handler restores the link, so a save of the
					// related entity still reaches this entity after a round trip.
					_invoiceHeaderTemporary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_invoicePreCodeGroup = (InvoicePreCodeGroupEntity)info.GetValue("_invoicePreCodeGroup", typeof(InvoicePreCodeGroupEntity));
				if(_invoicePreCodeGroup!=null)
				{
					_invoicePreCodeGroup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs only after both related entities are restored, so fix-up sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}



		}


		/// <inheritdoc />
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InvoicePreCodeGroupMemberFieldIndex)fieldIndex)
			{
				case InvoicePreCodeGroupMemberFieldIndex.InvId:
					// A direct change to the InvId foreign key drops the loaded header so it
					// cannot point at a different row. The new key value itself is kept, because
					// resetFKFields is false.
					DesetupSyncInvoiceHeaderTemporary(true, false);
					break;
				case InvoicePreCodeGroupMemberFieldIndex.IpcId:
					// This mirrors InvId: changing IpcId detaches the loaded group and keeps the
					// new key.
					DesetupSyncInvoicePreCodeGroup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InvoiceHeaderTemporary":
					InvoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)entity;
					break;
				case "InvoicePreCodeGroup":
					InvoicePreCodeGroup = (InvoicePreCodeGroupEntity)entity;
					break;
				// Names not handled here go on to the extension hook instead of being ignored.
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a certain fieldname. The relations are added to the collection passed in.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return InvoicePreCodeGroupMemberEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a certain fieldname. The relations are added to the collection passed in. Static version, so it can be used from a static method</summary>
		/// <param name="fieldName">Name of the field.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
            switch (fieldName)
            {
				// The case names must match the navigator names used in SetRelatedEntityProperty
				// and the prefetch elements. An unknown name returns an empty collection.
				case "InvoiceHeaderTemporary":
					toReturn.Add(InvoicePreCodeGroupMemberEntity.Relations.InvoiceHeaderTemporaryEntityUsingInvId);
					break;
				case "InvoicePreCodeGroup":
					toReturn.Add(InvoicePreCodeGroupMemberEntity.Relations.InvoicePreCodeGroupEntityUsingIpcId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations and clears themselves if they're re-fetched (means equal but not same instance)</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
				    // No one way related entities or properties, delegate to base. 
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the sync logic for member '{0}'</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					SetupSyncInvoiceHeaderTemporary(relatedEntity);
					break;
				case "InvoicePreCodeGroup":
					SetupSyncInvoicePreCodeGroup(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the sync logic for member '{0}'</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					// Unsetting from the related side resets the foreign key field but does not
					// signal back, which avoids a recursive unset.
					DesetupSyncInvoiceHeaderTemporary(false, true);
					break;
				case "InvoicePreCodeGroup":
					DesetupSyncInvoicePreCodeGroup(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on, entities which will be follow in the save process after this entity is saved. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no dependents, so nothing is saved after it by this path.
			var toReturn = new List<IEntity2>();			
			return toReturn;

		}

		/// <summary>Gets a list of all entities this entity depends on, entities which will be saved BEFORE the save of this entity.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The header and the group are saved before this entity, so their keys exist before
			// InvId and IpcId are written. Only non-null references are included.
			var toReturn = new List<IEntity2>();			
			if(_invoiceHeaderTemporary!=null)
			{
				toReturn.Add(_invoiceHeaderTemporary);
			}
			if(_invoicePreCodeGroup!=null)
			{
				toReturn.Add(_invoicePreCodeGroup);
			}
			return toReturn;
		}



		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A member marked for deletion serializes null for its related entities. The graph
				// sent on then stops at this entity.
				info.AddValue("_invoiceHeaderTemporary", (!this.MarkedForDeletion?_invoiceHeaderTemporary:null));
				info.AddValue("_invoicePreCodeGroup", (!this.MarkedForDeletion?_invoicePreCodeGroup:null));
			}
			base.GetObjectData(info, context);

		}
		
		
		/// <summary>Gets all relations of this entity, stored into the collection passed in</summary>
		protected override List<IEntityRelation> GetAllRelations() 
		{
			return new InvoicePreCodeGroupMemberRelations().GetAllRelations();
		}

		/// <summary> Gets all related data objects, stored in member variables of this entity. </summary>
		/// <returns>Hashtable with propertyname as key and the related entity/collection as value.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("InvoiceHeaderTemporary", _invoiceHeaderTemporary);
			toReturn.Add("InvoicePreCodeGroup", _invoicePreCodeGroup);
			return toReturn;
		}


		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables() 
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty map per mapped field. The keys must match the field names InvId,
			// IpcId and Rowguid.
			_fieldsCustomProperties.Add("InvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IpcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}







		/// <summary>Removes the sync logic for member '_invoiceHeaderTemporary'</summary>
		private void DesetupSyncInvoiceHeaderTemporary(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoicePreCodeGroupMemberRelations.InvoiceHeaderTemporaryEntityUsingInvIdStatic, true, signalRelatedEntity, "InvoicePreCodeGroupMembers", resetFKFields, new int[] { (int)InvoicePreCodeGroupMemberFieldIndex.InvId } );
			_invoiceHeaderTemporary = null;
		}
		
		/// <summary>setups the sync logic for member '_invoiceHeaderTemporary'</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceHeaderTemporary(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, so no handlers are doubled. A
			// different instance is first detached with its foreign key reset, then attached.
			// Passing null detaches and leaves the reference null.
			if(_invoiceHeaderTemporary!=relatedEntity)
			{
				DesetupSyncInvoiceHeaderTemporary(true, true);
				_invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoicePreCodeGroupMemberRelations.InvoiceHeaderTemporaryEntityUsingInvIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property changed events on setup sync entities</summary>
		private void OnInvoiceHeaderTemporaryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var propToCheck = e.PropertyName;




		}





		/// <summary>Removes the sync logic for member '_invoicePreCodeGroup'</summary>
		private void DesetupSyncInvoicePreCodeGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _invoicePreCodeGroup, new PropertyChangedEventHandler( OnInvoicePreCodeGroupPropertyChanged ), "InvoicePreCodeGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoicePreCodeGroupMemberRelations.InvoicePreCodeGroupEntityUsingIpcIdStatic, true, signalRelatedEntity, "InvoicePreCodeGroupMembers", resetFKFields, new int[] { (int)InvoicePreCodeGroupMemberFieldIndex.IpcId } );
			_invoicePreCodeGroup = null;
		}
		
		/// <summary>setups the sync logic for member '_invoicePreCodeGroup'</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoicePreCodeGroup(IEntityCore relatedEntity)
		{
			// This follows the same rule as SetupSyncInvoiceHeaderTemporary: the same instance is
			// ignored, and a different one is detached first.
			if(_invoicePreCodeGroup!=relatedEntity)
			{
				DesetupSyncInvoicePreCodeGroup(true, true);
				_invoicePreCodeGroup = (InvoicePreCodeGroupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _invoicePreCodeGroup, new PropertyChangedEventHandler( OnInvoicePreCodeGroupPropertyChanged ), "InvoicePreCodeGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoicePreCodeGroupMemberRelations.InvoicePreCodeGroupEntityUsingIpcIdStatic, true, new string[] {  } );
			}
		}
		
		
		/// <summary>Handles property changed events on setup sync entities</summary>
		private void OnInvoicePreCodeGroupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var propToCheck = e.PropertyName;




		}
		/// <summary>Initializes the class empty
		/// </summary>
		/// <param name="validator">The validator object for this InvoicePreCodeGroupMemberEntity</param>		
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object passed by a caller, as during deserialization, is used as is.
			// Otherwise a fresh set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Dependency injection runs after Fields and Validator are set, so anything injected
			// can rely on them.
			InitClassMembers();



			
			OnInitialized();
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the navigator property InvoiceHeaderTemporary</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporary()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's current InvId. A null InvId produces a predicate that
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.InvId, null, ComparisonOperator.Equal, this.InvId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the navigator property InvoicePreCodeGroup</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInvoicePreCodeGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoicePreCodeGroupFields.IpcId, null, ComparisonOperator.Equal, this.IpcId));
			return bucket;
		}




		/// <summary>Creates a new IEntityFactory2 instance and returns it. This factory instance should be the singleton for the entity for which it is created. </summary>
		/// <returns>IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoicePreCodeGroupMemberEntityFactory));
		}


		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Returns true if the entity has any entity collection populated</summary>
		/// <returns>true if populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var result=false;
			return result || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}









		/// <summary>Gets the relations collection with all relations of this entity to others. Used by prefetch paths</summary>
		public static InvoicePreCodeGroupMemberRelations Relations
		{
			// A new relations object is returned on each access, so callers may change it without
			// affecting others.
			get { return new InvoicePreCodeGroupMemberRelations(); }
		}		

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}








		/// <summary> Gets the prefetch path element for navigator related entity InvoiceHeaderTemporary</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporary
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// this name.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory)))), (IEntityRelation)GetRelationsForField("InvoiceHeaderTemporary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoicePreCodeGroupMemberEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets the prefetch path element for navigator related entity InvoicePreCodeGroup</summary>
		public static IPrefetchPathElement2 PrefetchPathInvoicePreCodeGroup
		{
			// This takes the single relation added for "InvoicePreCodeGroup".
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoicePreCodeGroupEntityFactory)))), (IEntityRelation)GetRelationsForField("InvoicePreCodeGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoicePreCodeGroupMemberEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoicePreCodeGroupEntity, 0, null, null, null, null, "InvoicePreCodeGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return InvoicePreCodeGroupMemberEntity.CustomProperties; }
		}
		/// <summary>Gets the custom properties for the passed in field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the passed in field</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return InvoicePreCodeGroupMemberEntity.FieldsCustomProperties; }
		}





		/// <summary> The InvId property of the Entity InvoicePreCodeGroupMember<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoicePreCodeGroupMember"."InvId".<br/>Table field type characteristics (type, precision, scale, length): VarChar,6,0,13.<br/></remarks>
		public virtual System.String InvId
		{
			get { return (System.String)GetValue((int)InvoicePreCodeGroupMemberFieldIndex.InvId, true); }
			set { SetValue((int)InvoicePreCodeGroupMemberFieldIndex.InvId, value); }		}
		/// <summary> The IpcId property of the Entity InvoicePreCodeGroupMember<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoicePreCodeGroupMember"."IpcId".<br/>Table field type characteristics (type, precision, scale, length): VarChar,6,0,13.<br/></remarks>
		public virtual System.String IpcId
		{
			get { return (System.String)GetValue((int)InvoicePreCodeGroupMemberFieldIndex.IpcId, true); }
			set { SetValue((int)InvoicePreCodeGroupMemberFieldIndex.IpcId, value); }		}
		/// <summary> The Rowguid property of the Entity InvoicePreCodeGroupMember<br/><br/></summary>
		/// <remarks>Mapped on  table field: "InvoicePreCodeGroupMember"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier,0,0,36.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoicePreCodeGroupMemberFieldIndex.Rowguid, true); }
			set { SetValue((int)InvoicePreCodeGroupMemberFieldIndex.Rowguid, value); }		}



		/// <summary> Gets / sets related entity of type 'InvoiceHeaderTemporaryEntity' which has to be set using a fetch action earlier. If a new related entity is set (not null), well set the foreign key fields to the PK value of the new related entity. If the related entity is set to null, the foreign key fields will _not_ be set to null, they will be left to their current value.</summary>
		/// <remarks>This property should not be used inside generated code. Always reference the backing field directly.</remarks>
		[Browsable(false)]
		public virtual InvoiceHeaderTemporaryEntity InvoiceHeaderTemporary
		{
			get
			{
				return _invoiceHeaderTemporary;
			}
			set
			{
				// During deserialization the sync is wired directly instead of going through the
				// navigator, which would otherwise signal the related entity while the graph is
				// only partly built.
				if(this.IsDeserializing)
				{
					SetupSyncInvoiceHeaderTemporary(value);
				}
				else
				{
					// Outside deserialization, setting null keeps InvId at its current value, as
					// the summary states.
					SetSingleRelatedEntityNavigator(value, "InvoicePreCodeGroupMembers", "InvoiceHeaderTemporary", _invoiceHeaderTemporary, true);
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'InvoicePreCodeGroupEntity' which has to be set using a fetch action earlier. If a new related entity is set (not null), well set the foreign key fields to the PK value of the new related entity. If the related entity is set to null, the foreign key fields will _not_ be set to null, they will be left to their current value.</summary>
		/// <remarks>This property should not be used inside generated code. Always reference the backing field directly.</remarks>
		[Browsable(false)]
		public virtual InvoicePreCodeGroupEntity InvoicePreCodeGroup
		{
			get
			{
				return _invoicePreCodeGroup;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInvoicePreCodeGroup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoicePreCodeGroupMembers", "InvoicePreCodeGroup", _invoicePreCodeGroup, true);
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoicePreCodeGroupMemberEntity; } }




		/// <summary>Method which is called after the entity object is initialized. May be overriden for additional logic</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Code for IDataErrorInfo, IValidatorInfo, Dirty Entity Validation, and Business Entity Validation Rules

		/// <inheritdoc />
		public event EventHandler ValidationChanged;

		/// <inheritdoc />
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}

			set
			{
				// ValidationChanged fires only on a real change of state, so validating an entity
				// that is already valid raises nothing.
				if (this._isValid != value)
				{
					this._isValid = value;
					if (this.ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Validates the current state of the entity including resolving all rules.
		/// </summary> 
		/// <returns>true if valid, false otherwise.</returns>
		public bool ValidateThis()
		{
			// Rules run in dictionary order. A rule that returns null or empty adds no error.
			// Errors already recorded from SetRelatedEntityFieldError are not cleared here, so
			// they still make the entity invalid.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// A null or empty error map counts as valid. Any field error left from earlier makes
			// the entity invalid.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion

		#region Properties

		/// Holds all names of navigation properties this entity has.
		public static class MemberNames
		{
			/// <summary>
			/// Name of InvoiceHeaderTemporary navigation property
			/// </summary>
			public static readonly string InvoiceHeaderTemporary = "InvoiceHeaderTemporary";

			/// <summary>
			/// Name of InvoicePreCodeGroup navigation property
			/// </summary>
			public static readonly string InvoicePreCodeGroup = "InvoicePreCodeGroup";
		}
	#endregion

		#region Auto Auditing Implementation
		private void SetAuditFields()
		{
			// This is resolved through the service locator on every save, so a container must be
			// configured before any save reaches this point.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Matching is by name suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy
			// or UpdatedOn is stamped. An entity with none of these fields is left unchanged.
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created* fields are written only on the first save. Updated* fields are written
				// on every save, including the first. A new row therefore gets matching creation
				// and update stamps.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves any existing CreatedBy value untouched rather than
						// clearing it. The current user is fetched again for the assignment.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					else if (fieldName.EndsWith("CreatedOn"))
					{
						// Times are local server time from DateTime.Now, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				else if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		#endregion
		
		#region Manual by Pass Property
		/// <summary>
		/// A property to disable auto auditing behaviour
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion
		
		#region Hooking OnBeforeEntitySave
		/// <inheritdoc />
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips only the audit stamping. Validation and key
			// assignment still run.
			if (!ByPassAutoAuditing)
				this.SetAuditFields();
			// Validation runs after the audit fields are set, so rules see the final
			// CreatedBy/UpdatedOn values. It also runs before a key is assigned, so a failed save
			// leaves a new entity's key unset.
			if (!this.ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorPair in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(errorPair.Value);
					}
				}

				// Saving stops here, so nothing invalid reaches the database. Each field error
				// goes on its own line under the message. For example, two failing fields give the
				// header line followed by two more lines, one per error.
				throw new ORMEntityValidationException(
					$"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{errors.ToString()}", this);
			}

			// set primary key field
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity type follows the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes ahead without one.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var newId = generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newId;
							}
						}
					}
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Sets an error message for a given entity field and notifies any listeners of the property changed.
		/// This is used for validation outside of the entity and rules within a partial class.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
	}
}
