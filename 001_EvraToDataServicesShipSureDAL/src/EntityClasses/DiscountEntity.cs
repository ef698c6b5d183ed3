using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Discount'.<br/><br/></summary>
	[Serializable]
	public class DiscountEntity : CommonEntityBase
	{
		private SupplierOrderEntity _supplierOrder;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		bool _isValid;
		static DiscountEntity()
		{
			SetupCustomPropertyHashtables();
		}

        //added to handle validations
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        		/// <summary> CTor</summary>
		public DiscountEntity():base("DiscountEntity")
		{
			InitClassEmpty(null, null);
		}

				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DiscountEntity(IEntityFields2 fields):base("DiscountEntity")
		{
			InitClassEmpty(null, fields);
		}
		

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DiscountEntity</param>
		public DiscountEntity(IValidator validator):base("DiscountEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="rspId">PK value for Discount which data should be fetched into this Discount object</param>
		public DiscountEntity(System.String rspId):base("DiscountEntity")
		{
			InitClassEmpty(null, null);
			this.RspId = rspId;
		}

		/// <summary> CTor</summary>
		/// <param name="rspId">PK value for Discount which data should be fetched into this Discount object</param>
		/// <param name="validator">The custom validator object for this DiscountEntity</param>
		public DiscountEntity(System.String rspId, IValidator validator):base("DiscountEntity")
		{
			InitClassEmpty(validator, null);
			this.RspId = rspId;
		}

		/// <summary>Private CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected DiscountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{

            _validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_supplierOrder = (SupplierOrderEntity)info.GetValue("_supplierOrder", typeof(SupplierOrderEntity));
				if(_supplierOrder!=null)
				{
					_supplierOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The field which changed, which triggered this resync</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((DiscountFieldIndex)fieldIndex)
			{
				case DiscountFieldIndex.RspId:
					DesetupSyncSupplierOrder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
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
		
		/// <summary>Gets a list of all the relations for the field specified by name. If only one relation is there,
		/// it will return that single relation. If the field is not a field mapped onto a relation, an empty
		/// collection is returned. </summary>
		/// <param name="fieldName">Fieldname to look up the relations for.</param>
		/// <returns>A collection of relations used by the field, or an empty collection if the field is not used in a relation or is not a valid field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets a list of all the relations for the field specified by name and returns it.</summary>
		/// <param name="fieldName">Fieldname to look up the relations for.</param>
		/// <returns>A collection of relations used by the field, or an empty collection if the field is not used in a relation or is not a valid field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "SupplierOrder":
					toReturn.Add(Relations.SupplierOrderEntityUsingRspId);
					break;
				default:
					break;
			}
			return toReturn;
		}

	
		/// <summary>Checks whether the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation which is single sided</param>
		/// <returns>true if the relation is single sided, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Performs the logic to set a related entity.</summary>
		/// <param name="relatedEntity">The entity to relate to this entity.</param>
		/// <param name="fieldName">The fieldname for which the relation has to be setup. </param>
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
		
		/// <summary>Unsets the related entity by setting the relation to null and resetting fields if necessary and / or update the related entity. Does nothing if the relation is
		/// mapped onto a referential constraint and the other end is not available because assigned to null.</summary>
		/// <param name="relatedEntity">the entity to unset </param>
		/// <param name="fieldName">The fieldname for which the relation has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">depending on the type of relation it can be required to signal the related entity. for example for 1:n, if the entity represents the n, the 1 is signaled, otherwise the n objects are.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SupplierOrder":
					DesetupSyncSupplierOrder(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by this entity (entities of which this entity has to be saved first). </summary>
		/// <returns>A List of all entities of which this entity has to be saved first.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referencing this entity (entities which have to be saved after this entity is saved). </summary>
		/// <returns>A List of all entities of which this entity has to be saved after it's saved.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_supplierOrder!=null)
			{
				toReturn.Add(_supplierOrder);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>A List with references to all the IEntityCollection core objects this object knows of.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary> Gets the ObjectData for custom serialization. </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_supplierOrder", (!this.MarkedForDeletion?_supplierOrder:null));
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary> Returns the List of relation objects which are available for this entity.</summary>
		/// <returns> List with IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DiscountRelations().GetAllRelations();
		}
				
		/// <summary>Retrieves the related entity of type 'SupplierOrderEntity' which has a to-1 relation to this entity.</summary>
		/// <returns>IRelationPredicateBucket instance which holds the predicateexpression and the prefetch path elements to walk for this request</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSupplierOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SupplierOrderFields.RspId, null, ComparisonOperator.Equal, this.RspId));
			return bucket;
		}
	
		/// <summary> Creates a new IEntityFactory2 instance which can create instances of the entity related to this entity.</summary>
		/// <returns>IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DiscountEntityFactory));
		}
		
		/// <summary>Adds the member entity collections queues to the collectionsQueue passed in, which will be processed bij the Transaction they will be added to.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections queues from the queue passed in, where this entity has to process.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether any of the member entity collections contain entities.</summary>
		/// <returns>true if a member entity collection is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return 
				base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queues and places the collections required in the queue passed in, which will be processed by the Transaction object passed in.</summary>
		/// <param name="collectionsQueue">Queue where to add the collection objects to.</param>
		/// <param name="requiredQueue">Queue where to add the boolean values which indicate if the collection is required, one for each collection added. if true, the collection object is required, otherwise it's optional</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>
		/// Builds a dictionary which contains all the related entity to guid data which is available for this entity. The dictionary defines
		/// per propertyname which entity (by guid) is referenced. Is used for refetching support and transaction support </summary>
		/// <returns>Guid dictionary with the guid of all the related entities in this entity </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("SupplierOrder", _supplierOrder);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Discount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QuoteAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RspId", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _supplierOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSupplierOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _supplierOrder, new PropertyChangedEventHandler( OnSupplierOrderPropertyChanged ), "SupplierOrder", StaticDiscountRelations.SupplierOrderEntityUsingRspIdStatic, true, signalRelatedEntity, "Discount", false, new int[] { (int)DiscountFieldIndex.RspId } );
			_supplierOrder = null;
		}

		/// <summary> setups the sync logic for member _supplierOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSupplierOrder(IEntityCore relatedEntity)
		{
			if(_supplierOrder!=relatedEntity)
			{
				DesetupSyncSupplierOrder(true, true);
				_supplierOrder = (SupplierOrderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _supplierOrder, new PropertyChangedEventHandler( OnSupplierOrderPropertyChanged ), "SupplierOrder", StaticDiscountRelations.SupplierOrderEntityUsingRspIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnSupplierOrderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DiscountEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		#region Class Property Declarations
		/// <summary> Gets the Relations information object which contains all relations relevant for being able to navigate from this entity to a related entity or entity collection.</summary>
		public static DiscountRelations Relations {get { return new DiscountRelations(); }}

		/// <summary>Gets the custom properties hashtable of this entity type</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties; } }
		
		/// <summary>Gets the custom properties hashtable per field of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties; } }


		/// <summary>Retrieves all related entities of type 'SupplierOrderEntity' , using a relation of type 'n:1'</summary>
		/// <returns>A PrefetchPathElement2 object</returns>
		public static IPrefetchPathElement2 PrefetchPathSupplierOrder
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SupplierOrderEntityFactory))), (IEntityRelation)GetRelationsForField("SupplierOrder")[0], (int)EntityType.DiscountEntity, (int)EntityType.SupplierOrderEntity, 0, null, null, null, null, "SupplierOrder", RelationType.ManyToOne); }}

	
		#endregion


		#region Private Property Declarations
		/// <summary> Gets the custom properties hashtable of this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		
		/// <summary>Gets the custom properties hashtable per field of this entity instance</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The Discount property of the Entity Discount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "discount"."Discount".<br/>Table field type characteristics (type, precision, scale, length): Float, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Decimal Discount
		{
			get { return (System.Decimal)GetValue((int)DiscountFieldIndex.Discount, true); }
			set { SetValue((int)DiscountFieldIndex.Discount, value); }
		}

		/// <summary> The QuoteAmount property of the Entity Discount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "discount"."QuoteAmount".<br/>Table field type characteristics (type, precision, scale, length): Money, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> QuoteAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)DiscountFieldIndex.QuoteAmount, false); }
			set { SetValue((int)DiscountFieldIndex.QuoteAmount, value); }
		}

		/// <summary> The Rowguid property of the Entity Discount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "discount"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DiscountFieldIndex.Rowguid, true); }
			set { SetValue((int)DiscountFieldIndex.Rowguid, value); }
		}

		/// <summary> The RspId property of the Entity Discount<br/><br/></summary>
		/// <remarks>Mapped on  table field: "discount"."RspId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RspId
		{
			get { return (System.String)GetValue((int)DiscountFieldIndex.RspId, true); }
			set { SetValue((int)DiscountFieldIndex.RspId, value); }
		}

		/// <summary> Gets / sets related entity of type 'SupplierOrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual SupplierOrderEntity SupplierOrder
		{
			get { return _supplierOrder; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncSupplierOrder(value);
					CallSetRelatedEntityDuringDeserialization(value, "Discount");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = (_supplierOrder !=null);
						DesetupSyncSupplierOrder(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("SupplierOrder");
						}
					}
					else
					{
						if(_supplierOrder!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Discount");
							SetupSyncSupplierOrder(value);
						}
					}
				}
			}
		}
		


		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType	{ get { return InheritanceHierarchyType.None;} }
		
		protected override bool LLBLGenProIsSubType { get { return false;} }
	
		/// <summary>The EntityType property of this entity (the type of this entity as an enum) this can be used in switch statements.<br/><b>Remarks:</b><br/>Do not use this property to test whether or not this entity is of a particular type. This property does not respect
		/// entity inheritance, nor does the 'As' function. Use SchemaUtil.IsOfType() for that purpose.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EntityType.DiscountEntity; } }
		#endregion
		
				/// <summary>
		/// Called when the the object is initialized.  This method can be user-overrode to implement custom initialization behavior.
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
                return _isValid;
            }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }            
        }



        public bool ValidateThis()
        {
            foreach (var kp in _validationRules)
            {
                var result = kp.Value.Invoke();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(kp.Key, result, false);
                    OnPropertyChanged(kp.Key); //necessary for ValidationSummary
                }
            }

            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            // return IsValidEntity only after dictionary is corectly set
            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            IContextUserService _userContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();

            //Automatically populate the audit fields

            //First the created

            //Get the field names for the entity
            List<string> fieldnames = this.Fields.GetFieldNames();

            foreach (var fieldname in fieldnames)
            {
                if (this.IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        if (_userContext.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldname].CurrentValue = _userContext.GetCurrentUser().UserId;
                            continue;
                        }

                    }

                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        this.Fields[fieldname].CurrentValue = DateTime.Now;
                        continue;
                    }
                }



                if (fieldname.EndsWith("UpdatedBy"))
                {
                    if (_userContext.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldname].CurrentValue = _userContext.GetCurrentUser().UserId;
                        continue;
                    }

                }

                if (fieldname.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldname].CurrentValue = DateTime.Now;
                    continue;
                }
            }

        }


        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();           

            if (ByPassAutoAuditing == false)
            {
                SetAuditFields();
            }

            
            if (!ValidateThis())
            {
                StringBuilder b = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kp in DataErrorInfoErrorsPerField)
                    {
                        b.Append(Environment.NewLine);
                        b.Append(kp.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + b.ToString(), this);
            }

            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if ((string)this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            //this would indicate the primary field is a EvraTo identifier
                            var _pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (_pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newValue = _pkGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newValue;
                            }
                        }
                    }
                }
            }
            
        }


        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname); //necessary for ValidationSummary
        }

        /// <summary>Contains all member names that are used by notifications or available for databinding</summary>
		public static class MemberNames
		{
			/// <summary>Notifies that there was a change on property 'SupplierOrder'</summary>
			public static readonly string SupplierOrder = "SupplierOrder";
		}

        
    }
}
