using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselGroupAccount'.<br/><br/></summary>
	[Serializable]
	public class VesselGroupAccountEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountMasterEntity _accountMaster;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Field name to rule. A rule returns an error message, or null or empty when the field is
		/// valid. Nothing in this class adds entries.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
			
		#region Statics
		static VesselGroupAccountEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>Initializes a new instance of the <see cref="VesselGroupAccountEntity"/> class.</summary>
		public VesselGroupAccountEntity() :base("VesselGroupAccountEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="VesselGroupAccountEntity"/> class.</summary>
		/// <param name="fields">Fields object. Used for passing along fields during prefetch.</param>
		public VesselGroupAccountEntity(IEntityFields2 fields) : base("VesselGroupAccountEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>Initializes a new instance of the <see cref="VesselGroupAccountEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VesselGroupAccountEntity</param>
		public VesselGroupAccountEntity(IValidator validator) :base("VesselGroupAccountEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary>Initializes a new instance of the <see cref="VesselGroupAccountEntity"/> class.</summary>
		/// <param name="vgaId">PK value for VesselGroupAccount which data should be fetched into this VesselGroupAccount object</param>
		public VesselGroupAccountEntity(System.String vgaId):base("VesselGroupAccountEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value; it does not fetch anything. The entity starts as new
			// with just VgaId filled in.
			VgaId = vgaId;
		}

		/// <summary>Initializes a new instance of the <see cref="VesselGroupAccountEntity"/> class.</summary>
		/// <param name="vgaId">PK value for VesselGroupAccount which data should be fetched into this VesselGroupAccount object</param>
		/// <param name="validator">The custom validator object for this VesselGroupAccountEntity</param>
		public VesselGroupAccountEntity(System.String vgaId, IValidator validator):base("VesselGroupAccountEntity")
		{
			InitClassEmpty(validator, null);
			VgaId = vgaId;
		}

		/// <summary>Protected constructor, used for deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselGroupAccountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related AccountMaster is not written by GetObjectData, so
			// nothing is read back here. The two checks must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_accountMaster = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountMasterEntity)info.GetValue("_accountMaster", typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountMasterEntity));
				if(_accountMaster!=null)
				{
					// Re-hooks the AfterSave handler that does not survive serialization, so a
					// save of the deserialized related account still notifies this entity.
					_accountMaster.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">Index of the field which triggered the event.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to the AccId foreign key detaches the cached AccountMaster without
			// resetting the FK. This keeps the navigator from pointing at an account that no
			// longer matches AccId.
			switch((VesselGroupAccountFieldIndex)fieldIndex)
			{
				case VesselGroupAccountFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AccountMaster":
					this.AccountMaster = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountMasterEntity)entity;
					break;
				default:
					{
						this.OnSetRelatedEntityProperty(propertyName, entity);
						break;
					}
			}
		}

		/// <summary> Gets the relations collection for the passed in field name. Used for field to object relation type determination.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The <see cref="RelationCollection"/> with the fieldname as requested</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Retrieves the relations for the field.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AccountMaster":
					toReturn.Add(Relations.AccountMasterEntityUsingAccId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks for one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the count stays zero and the
			// answer always comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
				{
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				}
				default:
				{
					return base.CheckOneWayRelations(propertyName);
				}
			}
		}


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the relation with</param>
		/// <param name="fieldName">Name of the field which maps to the relation to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AccountMaster":
					SetupSyncAccountMaster(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will call the related entity's UnsetRelatedEntity method.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				case "AccountMaster":
					DesetupSyncAccountMaster(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities referenced by FK's in this entity. (many-to-one relationships).</summary>
		/// <returns>A List with IEntity instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entities referenced by this entity. (one-to-many and one-to-one relationships).</summary>
		/// <returns>A List with IEntity instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// AccountMaster is the entity this record's FK points to, and it is returned here as
			// the dependent-related list for graph saving. Null is skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_accountMaster!=null)
			{
				toReturn.Add(_accountMaster);
			}
			return toReturn;
		}
		/// <summary>Gets a list of all member entities. (one-to-many collections)</summary>
		/// <returns>A List with IEntityCollection2 instances</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		
		/// <summary> Gets the related entities of this entity, mapped on the name of the property through which they can be retrieved.</summary>
		/// <returns>A dictionary with the related entities, mapped on the name of the property in the current instance through which the entity can be retrieved</returns>
		/// <remarks>Used for recursive saving of entity graphs</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The key is always present, and its value is null when no account is attached.
			toReturn.Add("AccountMaster", _accountMaster);
			return toReturn;
		}

		#region Custom Serialization code
		/// <summary>Get custom object data when the object is serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes a null AccountMaster, so the related
				// graph is not carried along with a deleted record.
				info.AddValue("_accountMaster", (!this.MarkedForDeletion?_accountMaster:null));
			}
			
			base.GetObjectData(info, context);
		}
		#endregion
		
		/// <summary>Gets all relations of the VesselGroupAccountEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if no relations are present.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselGroupAccountRelations().GetAllRelations();
		}

			#region Custom Relation specific to this Entity
		public virtual IRelationPredicateBucket GetRelationInfoAccountMaster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds a filter on AccountMaster.AccId equal to this entity's current AccId. If
			// AccId is null, the compare value is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AccountMasterFields.AccId, null, ComparisonOperator.Equal, this.AccId));
			return bucket;
		}
		#endregion

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity and its subtypes.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselGroupAccountEntityFactory));
		}

		#region Members with cycle detection
		///<summary>Adds this instance to the collectionsQueue as specified in the param. This method is used by the DQE. instances.</summary>
		///<param name="collectionsQueue">A queue with collections to fetch. This queue contains the collections to fetch and is build from all collections in need of a fetch.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		///<summary>Gets the member entity collections queue only containing information from this instance. This method is used by the DQE.</summary>
		///<param name="collectionsQueue"></param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Returns true if this entity has any populated member entity collections (which therefore need persistence when this entity is saved)</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		///<summary>Creates the member entity collections queue. This method is used by the DQE.</summary>
		///<param name="collectionsQueue">A queue with collections to fetch. This queue contains the collections to fetch and is build from all collections in need of a fetch.</param>
		///<param name="requiredQueue">Bit queue in which the IsRequired flags of the relations that the returned collections have to the currently observed node are placed.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#endregion


		#region InitClass

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
		
			OnInitClassMembersComplete();
		}
		
		#endregion

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{ 
			// Runs once from the static constructor. Every field gets an empty custom-property
			// map, and the entity-level map stays empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgaType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VgaUpdatedOn", fieldHashtable);
		}
		#endregion
		
		/// <summary>Removes the sync logic for member _accountMaster</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAccountMaster(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array lists the FK fields, here only AccId, that are reset when
			// resetFKFields is true. The field is cleared after the unsync, so the handler removal
			// still sees the old instance.
			this.PerformDesetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselGroupAccountRelations.AccountMasterEntityUsingAccIdStatic, true, signalRelatedEntity, "VesselGroupAccounts", resetFKFields, new int[] { (int)VesselGroupAccountFieldIndex.AccId } );		
			_accountMaster = null;
		}
		
		/// <summary>setups the sync logic for member _accountMaster</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAccountMaster(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids unsubscribing and
			// resubscribing events. A different instance first fully detaches the old one, FK
			// included, before the new one is attached.
			if(_accountMaster!=relatedEntity)
			{		
				DesetupSyncAccountMaster(true, true);
				_accountMaster = (EvraTo.DataServices.ShipSure.DAL.EntityClasses.AccountMasterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _accountMaster, new PropertyChangedEventHandler( OnAccountMasterPropertyChanged ), "AccountMaster", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselGroupAccountRelations.AccountMasterEntityUsingAccIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from syncable entities which are related to this entity through a one to one or many to one relation</summary>
		/// <param name="sender">The object which sent the event.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnAccountMasterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselGroupAccountEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: fields must exist before the validator and dependency injection
			// run. Passed-in fields from a prefetch replace the freshly created ones.
			OnInitializing();
			((IEntityCore)this).Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			
			
			OnInitialized();
		}
		
		/// <summary>Extended initialisation routine.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesselGroupAccountRelations Relations
		{
			// Each access returns a new relations object, so callers do not share or mutate one
			// instance.
			get	{ return new VesselGroupAccountRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'AccountMaster' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountMaster
		{
			// A many-to-one prefetch path that loads AccountMaster rows through the single AccId
			// relation returned by GetRelationsForField.
			get { return new PrefetchPathElement2((IEntityCollection2) new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AccountMasterEntityFactory))) ,	(IEntityRelation)GetRelationsForField("AccountMaster")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGroupAccountEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, 0, null, null, null, null, "AccountMaster", RelationType.ManyToOne);	}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CustomProperties of this entity type run parallel with the CustomProperties of the EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselGroupAccountEntity class and are two different hashtable lists.<br/><br/>
		/// The property name has to be unique, only 1 property can be added with the name ABC, no matter what underlying type this property has.
		/// </remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselGroupAccountEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		/// <summary>The custom properties for the fields of the type of this entity instance. The returned hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		/// <remarks>The CustomProperties of this entity instance type run parallel with the CustomProperties of the EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselGroupAccountEntity class and are two different hashtable lists.<br/><br/>
		/// The property name has to be unique, only 1 property can be added with the name ABC, no matter what underlying type this property has.
		/// </remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string ,string>> FieldsCustomPropertiesOfType
		{
			get { return VesselGroupAccountEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns the value of the EntityType property for this instance.</summary>
		/// <remarks>Mainly for usage inside templates</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselGroupAccountEntity; }
		}

		#region Custom Entity code

		/// <summary>
		/// AccId field	
		/// </summary>
		public virtual System.String AccId
		{
			get { return (System.String)GetValue((int)VesselGroupAccountFieldIndex.AccId, true); }
			set	{ SetValue((int)VesselGroupAccountFieldIndex.AccId, value);}
		}
		/// <summary>
		/// PgrId field	
		/// </summary>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)VesselGroupAccountFieldIndex.PgrId, true); }
			set	{ SetValue((int)VesselGroupAccountFieldIndex.PgrId, value);}
		}
		/// <summary>
		/// Rowguid field	
		/// </summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselGroupAccountFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselGroupAccountFieldIndex.Rowguid, value);}
		}
		/// <summary>
		/// VgaId field	
		/// </summary>
		public virtual System.String VgaId
		{
			get { return (System.String)GetValue((int)VesselGroupAccountFieldIndex.VgaId, true); }
			set	{ SetValue((int)VesselGroupAccountFieldIndex.VgaId, value);}
		}
		/// <summary>
		/// VgaType field	
		/// </summary>
		public virtual System.String VgaType
		{
			get { return (System.String)GetValue((int)VesselGroupAccountFieldIndex.VgaType, true); }
			set	{ SetValue((int)VesselGroupAccountFieldIndex.VgaType, value);}
		}
		/// <summary>
		/// VgaUpdatedBy field	
		/// </summary>
		public virtual System.String VgaUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselGroupAccountFieldIndex.VgaUpdatedBy, true); }
			set	{ SetValue((int)VesselGroupAccountFieldIndex.VgaUpdatedBy, value);}
		}
		/// <summary>
		/// VgaUpdatedOn field	
		/// </summary>
		public virtual System.DateTime VgaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselGroupAccountFieldIndex.VgaUpdatedOn, true); }
			set	{ SetValue((int)VesselGroupAccountFieldIndex.VgaUpdatedOn, value);}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'VesselGroupAccount.AccId - AccountMaster.AccId (m:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AccountMasterEntity AccountMaster
		{
			get
			{
				return _accountMaster;
			}
			set
			{
				// During deserialization the sync is set up directly. Otherwise the base navigator
				// logic runs, which also updates the inverse VesselGroupAccounts side.
				if(base.IsDeserializing)
				{
					SetupSyncAccountMaster(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselGroupAccounts", "AccountMaster", _accountMaster, true);
				}
			}
		}
		
		#region EntityValidation
		public event EventHandler ValidationChanged;
		private bool _isValid;
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only on an actual change of value, so repeated
				// validations with the same outcome raise no event.
				if(_isValid != value)
				{
					_isValid = value;
					if(this.ValidationChanged != null)
					{
						this.ValidationChanged(this,EventArgs.Empty);
					}
				}
			}
		}
		/// <summary>
		/// Runs every registered rule. A rule that returns a non-empty string marks that field as
		/// in error and raises a change notification for it. Validity is then judged from all field
		/// errors present, not only those set in this call, so errors recorded earlier still make
		/// the entity invalid.
		/// </summary>
		public bool ValidateThis()
		{
			foreach(var rule in _validationRules)
			{
				var message = rule.Value();
				if(!string.IsNullOrEmpty(message))
				{
					SetEntityFieldError(rule.Key,message,false);
					OnPropertyChanged(rule.Key);
				}
			}
			// A null or empty error collection counts as valid. With no rules registered, the
			// result depends only on previously recorded errors.
			IsValidEntity = ((this.DataErrorInfoErrorsPerField == null) || (this.DataErrorInfoErrorsPerField.Count == 0));
			return this.IsValidEntity;
		}
		#endregion
		
		#region AuditFields
		/// <summary>
		/// Stamps audit columns by name suffix rather than by fixed field, so it applies to any
		/// field ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn. For this entity only
		/// VgaUpdatedBy and VgaUpdatedOn match.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserdService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach(var field in Fields.GetFieldNames())
			{
			    // Created* fields are written only while the entity is new, so later saves never
			    // overwrite them. Updated* fields are written on every save that is not bypassed.
			    if(this.IsNew)
			    {
			        if(field.EndsWith("CreatedBy"))
			        {
			            // A null user id leaves the existing value untouched, so the field is not
			            // cleared. The *On fields, by contrast, are always set to local
			            // DateTime.Now.
			            if(contextUserdService.GetCurrentUser().UserId != null)
			                Fields[field].CurrentValue = contextUserdService.GetCurrentUser().UserId;                            
			        }

			        if(field.EndsWith("CreatedOn"))
			            Fields[field].CurrentValue = DateTime.Now;
			    }
			    if(field.EndsWith("UpdatedBy"))
			    {
			        if(contextUserdService.GetCurrentUser().UserId != null)
			            Fields[field].CurrentValue = contextUserdService.GetCurrentUser().UserId;
			    }

			    if(field.EndsWith("UpdatedOn"))
			        Fields[field].CurrentValue = DateTime.Now;
			}
		}
		/// <summary>
		/// When true, OnBeforeEntitySave skips audit stamping, so the caller's own audit values are
		/// saved as given.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		/// <summary>
		/// Runs audit stamping, then validation, then key generation, in that order. Stamping comes
		/// first so the stamped values are in place when the rules are checked. An invalid entity
		/// throws before any key is generated, so a rejected new record keeps a null key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Any failed rule aborts the save with an ORMEntityValidationException. Its message
			// joins every per-field error, one per line, after a fixed lead sentence.
			if(!ValidateThis())
			{
				StringBuilder sb = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(var error in this.DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +Environment.NewLine+ sb.ToString() , this);
			}

		    // A key is generated only when all of these hold: the entity is new, the primary key
		    // has exactly one field, that field is a string, and it is still null. A
		    // caller-supplied key, including an empty string, is left as is, and composite or
		    // non-string keys are never filled here.
		    if(this.IsNew)
		    {
                if(this.PrimaryKeyFields.Count == 1)
                {
                    if(this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if(this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var idgenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier. If it says no, the key stays null and the save proceeds
                            // with it.
                            if(idgenerator.IsEvraToStandardIdentifier(this))
                            {
                                var guid = idgenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = guid;
                            }
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Lets related entities push an error onto a field of this entity. The change notification
		/// lets bound UI refresh that field.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string AccountMaster = "AccountMaster";
		}
	}
}
