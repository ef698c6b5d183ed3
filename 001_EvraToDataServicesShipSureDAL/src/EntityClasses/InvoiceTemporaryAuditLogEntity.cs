using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoiceTemporaryAuditLog'.<br/><br/></summary>
	[Serializable]
	public class InvoiceTemporaryAuditLogEntity : CommonEntityBase
	{
		private InvoiceHeaderTemporaryEntity _invoiceHeaderTemporary;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Method for setting audit log properties. This method should be explicilty called by view immediately after instantiating InvoiceTemporaryAuditLogEntity.
		/// </summary>
		/// <param name ="auditSystemRowGUId"></param>
		/// <param name ="audiEventRowGUId"></param>
		/// <param name ="invoiceId"></param>
		/// <param name ="eventDesc"></param>
		public void SetLogProperties(Guid auditSystemRowGUId,Guid audiEventRowGUId,string invoiceId, string eventDesc)
		{
			IContextUserService serviceContext = ServiceLocator.Current.GetInstance<IContextUserService>();
            if (serviceContext != null)
            {
               IUser user = serviceContext.GetCurrentUser();
               if(user!=null)
               {
				    LogUpdatedBy = user.UserId;
					if (user.Roles != null && user.Roles.Any())
					{
						UpdatedByRoleId = user.PrimaryRole.RoleId == null ? user.Roles[0].RoleId : user.PrimaryRole.RoleId;
					}
               }
            }
           
            AsRowguid = auditSystemRowGUId;
            AeRowguid =  audiEventRowGUId;
            InvId = invoiceId;
            EventUtc = DateTime.UtcNow;
            LogDescription = eventDesc.Length > 500 ? eventDesc.Substring(0,500):eventDesc;
		}



		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static InvoiceTemporaryAuditLogEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public InvoiceTemporaryAuditLogEntity() : base("InvoiceTemporaryAuditLogEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceTemporaryAuditLogEntity(IEntityFields2 fields) : base("InvoiceTemporaryAuditLogEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The validator object for this InvoiceTemporaryAuditLogEntity</param>
		public InvoiceTemporaryAuditLogEntity(IValidator validator) : base("InvoiceTemporaryAuditLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="rowguid">PK value for InvoiceTemporaryAuditLog which data should be fetched into this InvoiceTemporaryAuditLog object</param>
		public InvoiceTemporaryAuditLogEntity(System.Guid rowguid) : base("InvoiceTemporaryAuditLogEntity")
		{
			InitClassEmpty(null, null);
			Rowguid = rowguid;
		}

		/// <summary> CTor</summary>
		/// <param name="rowguid">PK value for InvoiceTemporaryAuditLog which data should be fetched into this InvoiceTemporaryAuditLog object</param>
		/// <param name="validator">The custom validator object for this InvoiceTemporaryAuditLogEntity</param>
		public InvoiceTemporaryAuditLogEntity(System.Guid rowguid, IValidator validator) : base("InvoiceTemporaryAuditLogEntity")
		{
			InitClassEmpty(validator, null);
			Rowguid = rowguid;
		}
				
#if !CF
		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceTemporaryAuditLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, System.Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)info.GetValue("_invoiceHeaderTemporary", typeof(InvoiceHeaderTemporaryEntity));
				if(_invoiceHeaderTemporary!=null)
				{
					_invoiceHeaderTemporary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DESERIALIZATIONCTOR
				// __LLBLGENPRO_USER_CODE_REGION_END
			}		
		}
#endif

		/// <summary>Performs the desync action when a FK field is changed, ie. if a related entity is present in a property currently, this method makes sure the related entity is desync-ed.</summary>
		/// <param name="fieldIndex">Index of the field which is changing</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InvoiceTemporaryAuditLogFieldIndex)fieldIndex)
			{
				case InvoiceTemporaryAuditLogFieldIndex.InvId:
					DesetupSyncInvoiceHeaderTemporary(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Gets / sets related entity of type 'InvoiceHeaderTemporaryEntity' which has to be set using a fetch action earlier. If a new instance is set, the fields are sync-ed. </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InvoiceHeaderTemporaryEntity InvoiceHeaderTemporary
		{
			get { return _invoiceHeaderTemporary; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncInvoiceHeaderTemporary(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceTemporaryAuditLogs", "InvoiceHeaderTemporary", _invoiceHeaderTemporary, true);
				}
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
					this.InvoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity for a particular fieldname. Used for sync purposes.</summary>
		/// <param name="fieldName">Name of the relation to get the relations for.</param>
		/// <remarks>Only relations for 1:1 or m:1 relations are supported</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for a particular fieldname. Used for sync purposes.</summary>
		/// <param name="fieldName">Name of the relation to get the relations for.</param>
		/// <remarks>Only relations for 1:1 or m:1 relations are supported</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					toReturn.Add(InvoiceTemporaryAuditLogEntity.Relations.InvoiceHeaderTemporaryEntityUsingInvId);
					break;
				default:	// No relations
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if the property with the name specified is a one way referencing property, thus a referencing property which doesn't have a related value</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the propertyname specified is a one way referencing property</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					SetupSyncInvoiceHeaderTemporary(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property, basically sets the property value to null. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceHeaderTemporary":
					DesetupSyncInvoiceHeaderTemporary(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity which have to be persisted before this entity can be persisted. It will also add the entity to the related entity's"depending relations", so those entities can safely call back to the entity if that's required (which is the case with unidirectional 1:1 for example).</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced by this entity which have to be persisted after the save of this entity succeeded.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_invoiceHeaderTemporary!=null)
			{
				toReturn.Add(_invoiceHeaderTemporary);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all relations of type OneToMany or OneToOne where the member entity is responsible for and which pk is part of the pk of this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List <IEntityCollection2> toReturn = new List <IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Initializes the IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporary which fetches a related instance of type 'InvoiceHeaderTemporary'.</summary>
		/// <returns>IPrefetchPathElement2 ready to be used.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporary
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory)))),(IEntityRelation)GetRelationsForField("InvoiceHeaderTemporary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceTemporaryAuditLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_invoiceHeaderTemporary", (!this.MarkedForDeletion?_invoiceHeaderTemporary:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relations this entity has with other entities. The returned relations are always the relations which need to be persisted before this entity is. In other words, the relations which point to referenced or subtype entities which form the sub set of entities to update/insert before this entity can be updated/inserted.</summary>
		protected override List<IEntityRelation>GetAllRelations()
		{
			return new InvoiceTemporaryAuditLogRelations().GetAllRelations();
		}

	
		/// <summary>Retrieves a predicateexpression which targets the related entity of this entity by doing a complete traverse of all intermediate relations.</summary>
		/// <returns>ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceHeaderTemporary()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceHeaderTemporaryFields.InvId, null, ComparisonOperator.Equal, this.InvId));
			return toReturn;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceTemporaryAuditLogEntityFactory));
		}

		/// <summary> Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{

						base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member entity collections queue from the queue passed in.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
						base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Returns true if this entity contains any member entity collection which has been populated with entities.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{

			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue and also sets the collections in the queue to required/optional fetch.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">if member entity collection has to be created with required option queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Returns an IDictionary instance with related entities which are directly referenced by the entity represented by this Entity object.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("InvoiceHeaderTemporary", _invoiceHeaderTemporary);
			return toReturn;
		}

		/// <summary>Inits this entity's member collections</summary>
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
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AeRowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AsRowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AucRowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EventUtc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LogDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LogUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LogUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedByRoleId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _invoiceHeaderTemporary</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceHeaderTemporary(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_invoiceHeaderTemporary, new PropertyChangedEventHandler(OnInvoiceHeaderTemporaryPropertyChanged), "InvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceTemporaryAuditLogRelations.InvoiceHeaderTemporaryEntityUsingInvIdStatic, true, signalRelatedEntity, "InvoiceTemporaryAuditLogs", resetFKFields, new int[] { (int)InvoiceTemporaryAuditLogFieldIndex.InvId } );
			_invoiceHeaderTemporary = null;
		}

		/// <summary>setups the sync logic for member _invoiceHeaderTemporary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType InvoiceTemporaryAuditLogEntity</param>
		private void SetupSyncInvoiceHeaderTemporary(IEntityCore relatedEntity)
		{
			if(_invoiceHeaderTemporary!=relatedEntity)
			{
				DesetupSyncInvoiceHeaderTemporary(true, true);
				_invoiceHeaderTemporary = (InvoiceHeaderTemporaryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_invoiceHeaderTemporary, new PropertyChangedEventHandler( OnInvoiceHeaderTemporaryPropertyChanged ), "InvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceTemporaryAuditLogRelations.InvoiceHeaderTemporaryEntityUsingInvIdStatic, true, new string[] {  } );
			}
		}
						
		/// <summary>Handles property change notifications which are sent from a Related entity via it's INotifyPropertyChanged implementation. </summary>
		/// <param name="sender">The object which sent the event</param>
		/// <param name="e">The PropertyChangedEventArg instance containing the event data</param>
		private void OnInvoiceHeaderTemporaryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceTemporaryAuditLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			
			base.Fields = fields ?? CreateFields();
			base.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets a the Relations object for the relations this entity has.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceTemporaryAuditLogRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.InvoiceTemporaryAuditLogRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The AeRowguid property of the Entity InvoiceTemporaryAuditLog<br/><br/></summary>
		public virtual System.Guid AeRowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceTemporaryAuditLogFieldIndex.AeRowguid, true); }
			set	{ SetValue((int)InvoiceTemporaryAuditLogFieldIndex.AeRowguid, value); }
		}

		/// <summary>The AsRowguid property of the Entity InvoiceTemporaryAuditLog<br/><br/></summary>
		public virtual System.Guid AsRowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceTemporaryAuditLogFieldIndex.AsRowguid, true); }
			set	{ SetValue((int)InvoiceTemporaryAuditLogFieldIndex.AsRowguid, value); }
		}

		/// <summary>The AucRowguid property of the Entity InvoiceTemporaryAuditLog<br/><br/></summary>
		public virtual Nullable<System.Guid> AucRowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)InvoiceTemporaryAuditLogFieldIndex.AucRowguid, false); }
			set	{ SetValue((int)InvoiceTemporaryAuditLogFieldIndex.AucRowguid, value); }
		}

		/// <summary>The EventUtc property of the Entity InvoiceTemporaryAuditLog<br/><br/></summary>
		public virtual System.DateTime EventUtc
		{
			get { return (System.DateTime)GetValue((int)InvoiceTemporaryAuditLogFieldIndex.EventUtc, true); }
			set	{ SetValue((int)InvoiceTemporaryAuditLogFieldIndex.EventUtc, value); }
		}

		/// <summary>The InvId property of the Entity InvoiceTemporaryAuditLog<br/><br/></summary>
		public virtual System.String InvId
		{
			get { return (System.String)GetValue((int)InvoiceTemporaryAuditLogFieldIndex.InvId, true); }
			set	{ SetValue((int)InvoiceTemporaryAuditLogFieldIndex.InvId, value); }
		}

		/// <summary>The LogDescription property of the Entity InvoiceTemporaryAuditLog<br/><br/></summary>
		public virtual System.String LogDescription
		{
			get { return (System.String)GetValue((int)InvoiceTemporaryAuditLogFieldIndex.LogDescription, true); }
			set	{ SetValue((int)InvoiceTemporaryAuditLogFieldIndex.LogDescription, value); }
		}

		/// <summary>The LogUpdatedBy property of the Entity InvoiceTemporaryAuditLog<br/><br/></summary>
		public virtual System.String LogUpdatedBy
		{
			get { return (System.String)GetValue((int)InvoiceTemporaryAuditLogFieldIndex.LogUpdatedBy, true); }
			set	{ SetValue((int)InvoiceTemporaryAuditLogFieldIndex.LogUpdatedBy, value); }
		}

		/// <summary>The LogUpdatedOn property of the Entity InvoiceTemporaryAuditLog<br/><br/></summary>
		public virtual Nullable<System.DateTime> LogUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InvoiceTemporaryAuditLogFieldIndex.LogUpdatedOn, false); }
			set	{ SetValue((int)InvoiceTemporaryAuditLogFieldIndex.LogUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity InvoiceTemporaryAuditLog<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceTemporaryAuditLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceTemporaryAuditLogFieldIndex.Rowguid, value); }
		}

		/// <summary>The UpdatedByRoleId property of the Entity InvoiceTemporaryAuditLog<br/><br/></summary>
		public virtual System.String UpdatedByRoleId
		{
			get { return (System.String)GetValue((int)InvoiceTemporaryAuditLogFieldIndex.UpdatedByRoleId, true); }
			set	{ SetValue((int)InvoiceTemporaryAuditLogFieldIndex.UpdatedByRoleId, value); }
		}

		#endregion

		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceTemporaryAuditLogEntity; } }

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		protected override bool LLBLGenProIsSubType { get { return false; } }
		#region LLBLGen Pro OnInitialized

		/// <summary> Method which is called at the end of the constructor phase. Override in a partial class to perform
		/// additional initialization steps which have to be done after the complete construction.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion
	
		//Custom Code Added

		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Tracking changes IsValidEntity flag

		public event EventHandler ValidationChanged;

		private bool _isValid;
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

		#endregion

		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key,result,false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count==0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
        	var serviceContext = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var field in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						if (serviceContext.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = serviceContext.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn"))
					{
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (serviceContext.GetCurrentUser() != null && serviceContext.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = serviceContext.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
        /// Determines whether the auditing should be performed automatically in on before save event.
		/// </summary>
		/// <value>
		///   <c>true</c> in any other case than all data changes would be handled by view through explicilty calling SetLogProperties and DataAccessAdapter.SaveEntityInSeparateTransaction method; to save the audit log entity; otherwise, <c>false</c> (default),.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }
		
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sb, this);
			}


			if (IsNew)
			{
        		var serviceGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
				if (PrimaryKeyFields.Count == 1)
				{
					//Scenario where user do not specify primary key explicitly
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							if (serviceGenerator.IsEvraToStandardIdentifier(this))
							{
								var value = serviceGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			}
		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			public static readonly string InvoiceHeaderTemporary = "InvoiceHeaderTemporary";
		}
	}
}
