using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesInspectionOfficeReviewer'.<br/><br/></summary>
	[Serializable()]
	public class VesInspectionOfficeReviewerEntity : CommonEntityBase
	{
		private RoleEntity _role;
		private UserDetailEntity _userDetail;
		private VesselUserEntity _vesselUser;
	
		#region Statics
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid = false;

		/// <summary>Method which sets the entity with all corresponding fields</summary>
		public void SetOfficeReviewerEntityObject(EvraTo.Contracts.Custom.Inspections.VesselInspectionOfficeReviewerDetail officeReviewer, string inspectionId)
		{
			this.VstId = inspectionId;
			this.UsrIdReviewer = officeReviewer.UserId;
			this.RoleIdentifier = officeReviewer.RoleIdentifier;
			this.VorRemark = officeReviewer.Remark;
			this.VorDeleted = officeReviewer.IsDeleted;
		}



		/// <summary>CTor</summary>
		static VesInspectionOfficeReviewerEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public VesInspectionOfficeReviewerEntity():base("VesInspectionOfficeReviewerEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesInspectionOfficeReviewerEntity(IEntityFields2 fields):base("VesInspectionOfficeReviewerEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesInspectionOfficeReviewerEntity</param>
		public VesInspectionOfficeReviewerEntity(IValidator validator):base("VesInspectionOfficeReviewerEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="vorId">PK value for VesInspectionOfficeReviewer which data should be fetched into this VesInspectionOfficeReviewer object</param>
		public VesInspectionOfficeReviewerEntity(System.String vorId):base("VesInspectionOfficeReviewerEntity")
		{
			InitClassEmpty(null, null);
			this.VorId = vorId;
		}

		/// <summary> CTor</summary>
		/// <param name="vorId">PK value for VesInspectionOfficeReviewer which data should be fetched into this VesInspectionOfficeReviewer object</param>
		/// <param name="validator">The custom validator object for this VesInspectionOfficeReviewerEntity</param>
		public VesInspectionOfficeReviewerEntity(System.String vorId, IValidator validator):base("VesInspectionOfficeReviewerEntity")
		{
			InitClassEmpty(validator, null);
			this.VorId = vorId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesInspectionOfficeReviewerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselUser = (VesselUserEntity)info.GetValue("_vesselUser", typeof(VesselUserEntity));
				if(_vesselUser!=null)
				{
					_vesselUser.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			} 
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VesInspectionOfficeReviewerFieldIndex)fieldIndex)
			{
				case VesInspectionOfficeReviewerFieldIndex.RoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				case VesInspectionOfficeReviewerFieldIndex.UsrIdReviewer:
					DesetupSyncUserDetail(true, false);
					DesetupSyncVesselUser(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Role":
					Role = (RoleEntity)entity;
					break;
				case "UserDetail":
					UserDetail = (UserDetailEntity)entity;
					break;
				case "VesselUser":
					VesselUser = (VesselUserEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns the relation/foreign key infrastructure for the property / navigator with the name specified.</summary>
		/// <param name="fieldName">Name of the property to get the relations for</param>
		/// <returns>the RelationCollection which contains all relations to get to this property.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VesInspectionOfficeReviewerEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relation/foreign key infrastructure for the property / navigator with the name specified. Public static so is re-entrant. Used by GetRelationsForFieldOfType and the relation object factories.</summary>
		/// <param name="fieldName">Name of the property to get the relations for</param>
		/// <returns>the RelationCollection which contains all relations to get to this property.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "Role":
					toReturn.Add(Relations.RoleEntityUsingRoleIdentifier);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingUsrIdReviewer);
					break;
				case "VesselUser":
					toReturn.Add(Relations.VesselUserEntityUsingUsrIdReviewer);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property on which the call is done.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "VesselUser":
					SetupSyncVesselUser(relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the related entity property that relates to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if present.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		switch(fieldName)
			{
				case "Role":
					DesetupSyncRole(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "VesselUser":
					DesetupSyncVesselUser(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity, meaning entities which have to be saved first because otherwise an FK field would be out of sync.</summary>
		/// <returns>List with entity objects which have to be saved first because otherwise an FK field would be out of sync when this entity would be saved</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities which depend which are related to this entity, but which aren't depending on this entity. These entities should be saved after this entity is saved.</summary>
		/// <returns>List with entity objects which have to be saved after this entity is saved.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			if(_role!=null) { toReturn.Add(_role); }
			if(_userDetail!=null) { toReturn.Add(_userDetail); }
			if(_vesselUser!=null) { toReturn.Add(_vesselUser); }
			return toReturn;
		}


		/// <summary>Gets a list of all member variables of this instance who are of the type entitycollection</summary>
		/// <returns>List with references to member entity collections (as IEntityCollection2 references)</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}




		/// <summary>Gets the object data.</summary>
		/// <param name="info">Info object to use to serialize it's content into</param>
		/// <param name="context">Serialization context info</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_vesselUser", (!this.MarkedForDeletion?_vesselUser:null));
			} 
			base.GetObjectData(info, context);
		}
		/// <summary>Gets all relations of this entity. Used by persistence storage functionality.</summary>
		/// <returns>A List with IEntityRelation instances which are the relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesInspectionOfficeReviewerRelations().GetAllRelations();
		}

		/// <summary>Gets the relation parameter for the RelatedData method.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.RoleIdentifier));
			return bucket;
		}

		/// <summary>Gets the relation parameter for the RelatedData method.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrIdReviewer));
			return bucket;
		}

		/// <summary>Gets the relation parameter for the RelatedData method.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, null, ComparisonOperator.Equal, this.UsrIdReviewer));
			return bucket;
		}

		/// <summary>Creates an entity collection object specialized for element type so the runtime knows the specialized type of the element. As this method is implemented in
		/// this instance's specialized subclass, it knows the type of the instance.</summary>
		/// <returns>A specialized factory object for element type which can create instances of this element type collection</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionOfficeReviewerEntityFactory));
		}

		/// <summary>Adds to member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if this instance has populated member entity collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue of all member entity collections (which can have a related entity sitting in the queue) for recursive purposes </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The 'required' flags queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Creates a dictionary with all relations for this entity and its related entities.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Role", _role);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("VesselUser", _vesselUser);
			return toReturn;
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
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrIdReviewer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VorCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VorCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VorDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VorId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VorRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VorUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VorUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VstId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_role, new PropertyChangedEventHandler(OnRolePropertyChanged), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionOfficeReviewerRelations.RoleEntityUsingRoleIdentifierStatic, true, signalRelatedEntity, "VesInspectionOfficeReviewers", resetFKFields, new int[] { (int)VesInspectionOfficeReviewerFieldIndex.RoleIdentifier } );
			_role = null;
		}
	
		/// <summary>setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			if(_role==relatedEntity)
			{
				return;
			}

			DesetupSyncRole(true, true);
			_role = (RoleEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_role, new PropertyChangedEventHandler(OnRolePropertyChanged), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionOfficeReviewerRelations.RoleEntityUsingRoleIdentifierStatic, true, new string[] {  } );
		}


		/// <summary>Event handler for property changes in the referenced _role object.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRolePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionOfficeReviewerRelations.UserDetailEntityUsingUsrIdReviewerStatic, true, signalRelatedEntity, "VesInspectionOfficeReviewers", resetFKFields, new int[] { (int)VesInspectionOfficeReviewerFieldIndex.UsrIdReviewer } );
			_userDetail = null;
		}
	
		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail==relatedEntity)
			{
				return;
			}

			DesetupSyncUserDetail(true, true);
			_userDetail = (UserDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionOfficeReviewerRelations.UserDetailEntityUsingUsrIdReviewerStatic, true, new string[] {  } );
		}


		/// <summary>Event handler for property changes in the referenced _userDetail object.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Removes the sync logic for member _vesselUser</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselUser(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesselUser, new PropertyChangedEventHandler(OnVesselUserPropertyChanged), "VesselUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionOfficeReviewerRelations.VesselUserEntityUsingUsrIdReviewerStatic, true, signalRelatedEntity, "VesInspectionOfficeReviewers", resetFKFields, new int[] { (int)VesInspectionOfficeReviewerFieldIndex.UsrIdReviewer } );
			_vesselUser = null;
		}
	
		/// <summary>setups the sync logic for member _vesselUser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselUser(IEntityCore relatedEntity)
		{
			if(_vesselUser==relatedEntity)
			{
				return;
			}

			DesetupSyncVesselUser(true, true);
			_vesselUser = (VesselUserEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_vesselUser, new PropertyChangedEventHandler(OnVesselUserPropertyChanged), "VesselUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInspectionOfficeReviewerRelations.VesselUserEntityUsingUsrIdReviewerStatic, true, new string[] {  } );
		}


		/// <summary>Event handler for property changes in the referenced _vesselUser object.</summary>
		/// <param name="sender"></param>
		/// <param name="e">Event argument which contains the property name of the property which has changed its value.</param>
		private void OnVesselUserPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesInspectionOfficeReviewerEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
		



			OnInitialized();
		}
		
		/// <summary>Gets the relations of this entity.</summary>
		public static VesInspectionOfficeReviewerRelations Relations
		{
			get	{ return new VesInspectionOfficeReviewerRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns></returns>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}


		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns></returns>
#if !CF
		[Browsable(false)]
		[XmlIgnore]
#endif
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets all custom properties of the fields of this entity</summary>
		/// <returns></returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}


		/// <summary>Gets the fields custom properties for this entity type</summary>
		/// <returns></returns>
#if !CF
		[Browsable(false)]
		[XmlIgnore]
#endif
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The RoleIdentifier property of the Entity VesInspectionOfficeReviewer<br/><br/></summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)VesInspectionOfficeReviewerFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)VesInspectionOfficeReviewerFieldIndex.RoleIdentifier, value); }
		}

		/// <summary>The Rowguid property of the Entity VesInspectionOfficeReviewer<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesInspectionOfficeReviewerFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesInspectionOfficeReviewerFieldIndex.Rowguid, value); }
		}

		/// <summary>The UsrIdReviewer property of the Entity VesInspectionOfficeReviewer<br/><br/></summary>
		public virtual System.String UsrIdReviewer
		{
			get { return (System.String)GetValue((int)VesInspectionOfficeReviewerFieldIndex.UsrIdReviewer, true); }
			set	{ SetValue((int)VesInspectionOfficeReviewerFieldIndex.UsrIdReviewer, value); }
		}

		/// <summary>The VorCreatedBy property of the Entity VesInspectionOfficeReviewer<br/><br/></summary>
		public virtual System.String VorCreatedBy
		{
			get { return (System.String)GetValue((int)VesInspectionOfficeReviewerFieldIndex.VorCreatedBy, true); }
			set	{ SetValue((int)VesInspectionOfficeReviewerFieldIndex.VorCreatedBy, value); }
		}

		/// <summary>The VorCreatedOn property of the Entity VesInspectionOfficeReviewer<br/><br/></summary>
		public virtual System.DateTime VorCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesInspectionOfficeReviewerFieldIndex.VorCreatedOn, true); }
			set	{ SetValue((int)VesInspectionOfficeReviewerFieldIndex.VorCreatedOn, value); }
		}

		/// <summary>The VorDeleted property of the Entity VesInspectionOfficeReviewer<br/><br/></summary>
		public virtual System.Boolean VorDeleted
		{
			get { return (System.Boolean)GetValue((int)VesInspectionOfficeReviewerFieldIndex.VorDeleted, true); }
			set	{ SetValue((int)VesInspectionOfficeReviewerFieldIndex.VorDeleted, value); }
		}

		/// <summary>The VorId property of the Entity VesInspectionOfficeReviewer<br/><br/></summary>
		public virtual System.String VorId
		{
			get { return (System.String)GetValue((int)VesInspectionOfficeReviewerFieldIndex.VorId, true); }
			set	{ SetValue((int)VesInspectionOfficeReviewerFieldIndex.VorId, value); }
		}

		/// <summary>The VorRemark property of the Entity VesInspectionOfficeReviewer<br/><br/></summary>
		public virtual System.String VorRemark
		{
			get { return (System.String)GetValue((int)VesInspectionOfficeReviewerFieldIndex.VorRemark, true); }
			set	{ SetValue((int)VesInspectionOfficeReviewerFieldIndex.VorRemark, value); }
		}

		/// <summary>The VorUpdatedBy property of the Entity VesInspectionOfficeReviewer<br/><br/></summary>
		public virtual System.String VorUpdatedBy
		{
			get { return (System.String)GetValue((int)VesInspectionOfficeReviewerFieldIndex.VorUpdatedBy, true); }
			set	{ SetValue((int)VesInspectionOfficeReviewerFieldIndex.VorUpdatedBy, value); }
		}

		/// <summary>The VorUpdatedOn property of the Entity VesInspectionOfficeReviewer<br/><br/></summary>
		public virtual System.DateTime VorUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesInspectionOfficeReviewerFieldIndex.VorUpdatedOn, true); }
			set	{ SetValue((int)VesInspectionOfficeReviewerFieldIndex.VorUpdatedOn, value); }
		}

		/// <summary>The VstId property of the Entity VesInspectionOfficeReviewer<br/><br/></summary>
		public virtual System.String VstId
		{
			get { return (System.String)GetValue((int)VesInspectionOfficeReviewerFieldIndex.VstId, true); }
			set	{ SetValue((int)VesInspectionOfficeReviewerFieldIndex.VstId, value); }
		}

		/// <summary>Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is
		/// returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get	{ return _role; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInspectionOfficeReviewers", "Role", _role, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is
		/// returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get	{ return _userDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInspectionOfficeReviewers", "UserDetail", _userDetail, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselUserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is
		/// returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselUserEntity VesselUser
		{
			get	{ return _vesselUser; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselUser(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesInspectionOfficeReviewers", "VesselUser", _vesselUser, true);
				}
			}
		}

		/// <summary>Returns the prefetch path element based on this entity, which enables you to eager load this entity with one or more relations specified from this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRole { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionOfficeReviewerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }

		/// <summary>Returns the prefetch path element based on this entity, which enables you to eager load this entity with one or more relations specified from this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionOfficeReviewerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }

		/// <summary>Returns the prefetch path element based on this entity, which enables you to eager load this entity with one or more relations specified from this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselUser { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))), (IEntityRelation)GetRelationsForField("VesselUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionOfficeReviewerEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }

		/// <summary>Gets the type of the hierarchy this entity is in. Pk Entity is in a hierarchy, but it's a standalone entity in the hierarchy, returns InheritanceHierarchyType.None.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this Entity instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the entity.</summary>
#if !CF
		[Browsable(false)]
		[XmlIgnore]
#endif
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionOfficeReviewerEntity; } }
		
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		public event EventHandler ValidationChanged;
		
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

		public bool ValidateThis()
		{
			foreach (var validation in _validationRules)
			{
				string result = validation.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validation.Key, result, false);
					OnPropertyChanged(validation.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			EvraTo.DataServices.Shared.Interfaces.IContextUserService cu = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldname in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						if (cu.GetCurrentUser().UserId != null)
						{
							Fields[fieldname].CurrentValue = cu.GetCurrentUser().UserId;
						}
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (cu.GetCurrentUser().UserId != null)
					{
						Fields[fieldname].CurrentValue = cu.GetCurrentUser().UserId;
					}
				}
				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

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
				var sb = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// check primary key fields
			if (this.IsNew)
			{
				// only grab the PK field if there's only one
				if (PrimaryKeyFields.Count == 1)
				{
					// is the PK field a string field?
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// is the primary key null
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var generatedPrimaryKey = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey;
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
		#region Class Property Declarations for MemberNames
		public static class MemberNames {
			public static readonly string Role = "Role";
			public static readonly string UserDetail = "UserDetail";
			public static readonly string VesselUser = "VesselUser";
		}
		#endregion
		
	}
}
