using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselResponsibilityService'.<br/><br/></summary>
	[Serializable]
	public class VesselResponsibilityServiceEntity : CommonEntityBase
	{
		private UserDetailEntity _userDetail;
		private VesselManagementDetailEntity _vesselManagementDetail;
		private VesselResponsibilityTypeEntity _vesselResponsibilityType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Custom Annotations on entity

		/// <summary>
		/// Returns null both when no error dictionary exists and when the key has no entry, so
		/// callers cannot tell those two cases apart.
		/// </summary>
		public string GetErrorForField(string keyName)
		{
			if (this.DataErrorInfoErrorsPerField == null)
				return null;

			if (this.DataErrorInfoErrorsPerField.ContainsKey(keyName))
			{
				return this.DataErrorInfoErrorsPerField[keyName];
			}
			return null;
		}		
		
		/// <summary>
		/// Copies the vessel management, responsibility type and key contact values from source,
		/// but takes the user from userId and forces VrsDeleted to false. The key, validity dates
		/// and audit fields are not copied. source must not be null.
		/// </summary>
		public void SetPropertiesForVesselResponsibilities(VesselResponsibilityServiceEntity source, string userId)
		{
			WelnerenId = source.WelnerenId;
			VrtId = source.VrtId;
			UsrId = userId;
			VrsDeleted = false;
			VrsKeyContact = source.VrsKeyContact;
		}

		#endregion


		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed. </summary>
		static VesselResponsibilityServiceEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public VesselResponsibilityServiceEntity():base("VesselResponsibilityServiceEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselResponsibilityServiceEntity(IEntityFields2 fields):base("VesselResponsibilityServiceEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselResponsibilityServiceEntity</param>
		public VesselResponsibilityServiceEntity(IValidator validator):base("VesselResponsibilityServiceEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="vrsId">PK value for VesselResponsibilityService which data should be fetched into this VesselResponsibilityService object</param>
		public VesselResponsibilityServiceEntity(System.String vrsId):base("VesselResponsibilityServiceEntity")
		{
			InitClassEmpty(null, null);
			this.VrsId = vrsId;
		}
				
		/// <summary> CTor</summary>
		/// <param name="vrsId">PK value for VesselResponsibilityService which data should be fetched into this VesselResponsibilityService object</param>
		/// <param name="validator">The custom validator object for this VesselResponsibilityServiceEntity</param>
		public VesselResponsibilityServiceEntity(System.String vrsId, IValidator validator):base("VesselResponsibilityServiceEntity")
		{
			InitClassEmpty(validator, null);
			this.VrsId = vrsId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"> The info.</param>
		/// <param name="context"> The context.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselResponsibilityServiceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization constructor runs no field initializers, so the rules dictionary
			// is created here and its rules are added, as OnInitialized does not run on this path.
			_validationRules = new Dictionary<string, Func<string>>();
			CreateValidationRules();

			// Related entities were written only when not using Fast serialization, so they are
			// read back only in the same mode. The two sides must stay in step with GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					// Re-hooks AfterSave on each related entity so a save of the related entity
					// still notifies this one after a round trip.
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselManagementDetail = (VesselManagementDetailEntity)info.GetValue("_vesselManagementDetail", typeof(VesselManagementDetailEntity));
				if(_vesselManagementDetail!=null)
				{
					_vesselManagementDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselResponsibilityType = (VesselResponsibilityTypeEntity)info.GetValue("_vesselResponsibilityType", typeof(VesselResponsibilityTypeEntity));
				if(_vesselResponsibilityType!=null)
				{
					_vesselResponsibilityType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the matching related entity object, so the
			// navigator no longer points at an entity with a different key. The field itself is
			// not reset.
			switch((VesselResponsibilityServiceFieldIndex)fieldIndex)
			{
				case VesselResponsibilityServiceFieldIndex.UsrId:
					DesetupSyncUserDetail(true, false);
					break;
				case VesselResponsibilityServiceFieldIndex.WelnerenId:
					DesetupSyncVesselManagementDetail(true, false);
					break;
				case VesselResponsibilityServiceFieldIndex.VrtId:
					DesetupSyncVesselResponsibilityType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. For example, if fieldName = "Parent", this property is set. If the fieldName is a 1:1 relation, it will subsequently set the opposite relation 
		/// which will always be a m:1 relation. For example, if propertyName = ParentCustomer, the Customer's FiscalYearSpecificData collection will get this entity added.</summary>
		/// <param name="propertyName">Name of the related entity to set.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "VesselManagementDetail":
					this.VesselManagementDetail = (VesselManagementDetailEntity)entity;
					break;
				case "VesselResponsibilityType":
					this.VesselResponsibilityType = (VesselResponsibilityTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, which are of the type 'm:1' (many to one), for the fieldname specified. 
		/// For example, if fieldname = Parent, the relation Employee.Parent - Employee.ParentEmployeeID m:1 - 0..1 will be returned</summary>
		/// <param name="fieldName">Fieldname to get the relations for.</param>
		/// <returns>m:1 relations for this entity for fieldname fieldname</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, which are of the type 'm:1' (many to one), for the fieldname specified. 
		/// For example, if fieldname = Parent, the relation Employee.Parent - Employee.ParentEmployeeID m:1 - 0..1 will be returned</summary>
		/// <param name="fieldName">Fieldname to get the relations for.</param>
		/// <returns>m:1 relations for this entity for fieldname fieldname</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingUsrId);
					break;
				case "VesselManagementDetail":
					toReturn.Add(Relations.VesselManagementDetailEntityUsingWelnerenId);
					break;
				case "VesselResponsibilityType":
					toReturn.Add(Relations.VesselResponsibilityTypeEntityUsingVrtId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// will return true if the entity has any single-sided relations.</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation for which to check for being single sided. If null, it will check if the
		/// entity has any single-sided relations.</param>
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

		/// <summary>Sets the passed in entity as the related entity for this entity, by looking at the fieldName specified and act accordingly. For example, if fieldName = "Parent" and relatedEntity is of type CustomerEntity, 
		/// it will set this entity related to the passed in entity through the Customer.Parent - Customer.ParentCustomerID m:1 - 0..1 relation.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of field mapping onto the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "VesselManagementDetail":
					SetupSyncVesselManagementDetail(relatedEntity);
					break;
				case "VesselResponsibilityType":
					SetupSyncVesselResponsibilityType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of this entity, by looking at the fieldName specified and act accordingly. For example, if fieldName = "Parent"
		///  and relatedEntity is of type CustomerEntity, it will unset the relation where this entity is related to the passed in entity through the Customer.Parent - Customer.ParentCustomerID m:1 - 0..1 relation.</summary>
		/// <param name="relatedEntity">Entity which is currently related through the relation mapped by the fieldname, which will be unset.</param>
		/// <param name="fieldName">Name of field mapping onto the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "UserDetail":
					// Unsetting from the related side resets the UsrId foreign key field. This is
					// unlike the field-change path above, which leaves the field alone.
					DesetupSyncUserDetail(false, true);
					break;
				case "VesselManagementDetail":
					DesetupSyncVesselManagementDetail(false, true);
					break;
				case "VesselResponsibilityType":
					DesetupSyncVesselResponsibilityType(false, true);
					break;
			default:
				break;
			}
		}

		/// <summary>Collects all entities through depending relations. Will be used by persistence logic for recursive saves.</summary>
		/// <returns>An ordered list of all dependent entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects all entities through dependent relations. Will be used by persistence logic for recursive saves.</summary>
		/// <returns>An ordered list of all dependent entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			if(_vesselManagementDetail!=null)
			{
				toReturn.Add(_vesselManagementDetail);
			}
			if(_vesselResponsibilityType!=null)
			{
				toReturn.Add(_vesselResponsibilityType);
			}
			return toReturn;
		}

		/// <summary>Gets all related entity collections, which are directly related to this entity and form a member variable (not related through member variables)</summary>
		/// <returns>A list of entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Writes the related entities of this entity to the serialization info.</summary>
		/// <param name="info"> The info.</param>
		/// <param name="context"> The context.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// skip deletes when we're deleting the main object in the graph
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_vesselManagementDetail", (!this.MarkedForDeletion?_vesselManagementDetail:null));
				info.AddValue("_vesselResponsibilityType", (!this.MarkedForDeletion?_vesselResponsibilityType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselResponsibilityServiceRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects, related to this entity through a relation where the entity has fields of interest.
		/// Only usefull for prefetch paths.</summary>
		/// <returns>An IRelationPredicateBucket with all the predicate expression and related Relation objects set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity through a relation where the entity has fields of interest.
		/// Only usefull for prefetch paths.</summary>
		/// <returns>An IRelationPredicateBucket with all the predicate expression and related Relation objects set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselManagementDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementDetailFields.WelnerenId, null, ComparisonOperator.Equal, this.WelnerenId));
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity through a relation where the entity has fields of interest.
		/// Only usefull for prefetch paths.</summary>
		/// <returns>An IRelationPredicateBucket with all the predicate expression and related Relation objects set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselResponsibilityType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselResponsibilityTypeFields.VrtId, null, ComparisonOperator.Equal, this.VrtId));
			return bucket;
		}

		#region Custom Property Hashtable Setup

		/// <summary>Creates an entity factory to generate new entities of the current type</summary>
		/// <returns>A new IEntityFactory instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselResponsibilityServiceEntityFactory));
		}

		/// <summary>Adds the member entity collections queue to the collections queue. Used by recursive entity deaggregation methods.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the collections queue the member entity collections queue. Used by recursive entity deaggregation methods.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity instance has populated member entity collections (which are stored as members in this instance)</summary>
		/// <returns>true if this entity instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue with the relation objects and the required flags.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue< bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>This method returns a dictionary with as key a fieldname and as value a value (object) light wrapper which has the current value 
		/// for the field of the related entity specified as well as the property name. The dictionary is used
		/// to fixup foreign key values of new entities saved. </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// All three keys are always present, with null values when no related entity is set.
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("VesselManagementDetail", _vesselManagementDetail);
			toReturn.Add("VesselResponsibilityType", _vesselResponsibilityType);
			return toReturn;
		}

		/// <summary>Called when the entity is initialized (inside ctor of Entity), after all initialization in entity itself is done, so you can overrule additional initialization stuff without
		/// having to rebuild all constructors in an entity.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// Entity field custom properties
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrsKeyContact", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrsUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrsUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrsValidFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrsValidTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrtId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselResponsibilityServiceRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "VesselResponsibilityServices", resetFKFields, new int[] { (int)VesselResponsibilityServiceFieldIndex.UsrId } );
			_userDetail = null;
		}

		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op. Otherwise the old link is torn down first,
			// including its foreign key, before the new one is hooked up.
			if(_userDetail!=relatedEntity)
			{
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselResponsibilityServiceRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] { } );
			}
		}
		/// <summary>Handles property change notifications which are forwarded from the related entity of type UserDetailEntity.</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesselManagementDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselManagementDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesselManagementDetail, new PropertyChangedEventHandler(OnVesselManagementDetailPropertyChanged), "VesselManagementDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselResponsibilityServiceRelations.VesselManagementDetailEntityUsingWelnerenIdStatic, true, signalRelatedEntity, "VesselResponsibilityServices", resetFKFields, new int[] { (int)VesselResponsibilityServiceFieldIndex.WelnerenId } );
			_vesselManagementDetail = null;
		}

		/// <summary>setups the sync logic for member _vesselManagementDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselManagementDetail(IEntityCore relatedEntity)
		{
			if(_vesselManagementDetail!=relatedEntity)
			{
				DesetupSyncVesselManagementDetail(true, true);
				_vesselManagementDetail = (VesselManagementDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselManagementDetail, new PropertyChangedEventHandler( OnVesselManagementDetailPropertyChanged), "VesselManagementDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselResponsibilityServiceRelations.VesselManagementDetailEntityUsingWelnerenIdStatic, true, new string[] { } );
			}
		}
		/// <summary>Handles property change notifications which are forwarded from the related entity of type VesselManagementDetailEntity.</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVesselManagementDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesselResponsibilityType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselResponsibilityType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesselResponsibilityType, new PropertyChangedEventHandler(OnVesselResponsibilityTypePropertyChanged), "VesselResponsibilityType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselResponsibilityServiceRelations.VesselResponsibilityTypeEntityUsingVrtIdStatic, true, signalRelatedEntity, "VesselResponsibilityServices", resetFKFields, new int[] { (int)VesselResponsibilityServiceFieldIndex.VrtId } );
			_vesselResponsibilityType = null;
		}

		/// <summary>setups the sync logic for member _vesselResponsibilityType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselResponsibilityType(IEntityCore relatedEntity)
		{
			if(_vesselResponsibilityType!=relatedEntity)
			{
				DesetupSyncVesselResponsibilityType(true, true);
				_vesselResponsibilityType = (VesselResponsibilityTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselResponsibilityType, new PropertyChangedEventHandler( OnVesselResponsibilityTypePropertyChanged), "VesselResponsibilityType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselResponsibilityServiceRelations.VesselResponsibilityTypeEntityUsingVrtIdStatic, true, new string[] { } );
			}
		}
		/// <summary>Handles property change notifications which are forwarded from the related entity of type VesselResponsibilityTypeEntity.</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVesselResponsibilityTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given. Otherwise a fresh field set is created.
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Returns the VesselResponsibilityServiceRelations object which holds all relations of this entity</summary>
		public static VesselResponsibilityServiceRelations Relations
		{
			// Each access builds a new relations object.
			get	{ return new VesselResponsibilityServiceRelations(); }
		}

		/// <summary>Static property which represents the Entity Custom Property Collection of this class </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a prefetchpath element with contained sub-paths to eager fetch this entity with the entity's referenced entities in relationships in which this entity is present, which are all natural child entities. (only FK in <i>this</i> entity)</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityServiceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Creates a prefetchpath element with contained sub-paths to eager fetch this entity with the entity's referenced entities in relationships in which this entity is present, which are all natural child entities. (only FK in <i>this</i> entity)</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselManagementDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselManagementDetailEntityFactory))), (IEntityRelation)GetRelationsForField("VesselManagementDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityServiceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, 0, null, null, null, null, "VesselManagementDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Creates a prefetchpath element with contained sub-paths to eager fetch this entity with the entity's referenced entities in relationships in which this entity is present, which are all natural child entities. (only FK in <i>this</i> entity)</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselResponsibilityType
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselResponsibilityTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselResponsibilityType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityServiceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityTypeEntity, 0, null, null, null, null, "VesselResponsibilityType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Gets the custom properties hashtable per type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselResponsibilityServiceEntity.CustomProperties; }
		}

		/// <summary>Static property which represents the Entity Field Custom Properties Collection of this class </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable of this entity instance per fieldname</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesselResponsibilityServiceEntity.FieldsCustomProperties; }
		}
	
		/// <summary>The RoleIdentifier property of the Entity VesselResponsibilityService<br/><br/></summary>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)VesselResponsibilityServiceFieldIndex.RoleIdentifier, true); }
			set	{ SetValue((int)VesselResponsibilityServiceFieldIndex.RoleIdentifier, value); }		}

		/// <summary>The Rowguid property of the Entity VesselResponsibilityService<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselResponsibilityServiceFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselResponsibilityServiceFieldIndex.Rowguid, value); }		}

		/// <summary>The UsrId property of the Entity VesselResponsibilityService<br/><br/></summary>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)VesselResponsibilityServiceFieldIndex.UsrId, true); }
			set	{ SetValue((int)VesselResponsibilityServiceFieldIndex.UsrId, value); }		}

		/// <summary>The WelnerenId property of the Entity VesselResponsibilityService<br/><br/></summary>
		public virtual System.String WelnerenId
		{
			get { return (System.String)GetValue((int)VesselResponsibilityServiceFieldIndex.WelnerenId, true); }
			set	{ SetValue((int)VesselResponsibilityServiceFieldIndex.WelnerenId, value); }		}

		/// <summary>The VrsDeleted property of the Entity VesselResponsibilityService<br/><br/></summary>
		public virtual Nullable<System.Boolean> VrsDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselResponsibilityServiceFieldIndex.VrsDeleted, false); }
			set	{ SetValue((int)VesselResponsibilityServiceFieldIndex.VrsDeleted, value); }		}

		/// <summary>The VrsId property of the Entity VesselResponsibilityService<br/><br/></summary>
		public virtual System.String VrsId
		{
			get { return (System.String)GetValue((int)VesselResponsibilityServiceFieldIndex.VrsId, true); }
			set	{ SetValue((int)VesselResponsibilityServiceFieldIndex.VrsId, value); }		}

		/// <summary>The VrsKeyContact property of the Entity VesselResponsibilityService<br/><br/></summary>
		public virtual Nullable<System.Boolean> VrsKeyContact
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselResponsibilityServiceFieldIndex.VrsKeyContact, false); }
			set	{ SetValue((int)VesselResponsibilityServiceFieldIndex.VrsKeyContact, value); }		}

		/// <summary>The VrsUpdatedBy property of the Entity VesselResponsibilityService<br/><br/></summary>
		public virtual System.String VrsUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselResponsibilityServiceFieldIndex.VrsUpdatedBy, true); }
			set	{ SetValue((int)VesselResponsibilityServiceFieldIndex.VrsUpdatedBy, value); }		}

		/// <summary>The VrsUpdatedOn property of the Entity VesselResponsibilityService<br/><br/></summary>
		public virtual System.DateTime VrsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselResponsibilityServiceFieldIndex.VrsUpdatedOn, true); }
			set	{ SetValue((int)VesselResponsibilityServiceFieldIndex.VrsUpdatedOn, value); }		}

		/// <summary>The VrsValidFrom property of the Entity VesselResponsibilityService<br/><br/></summary>
		public virtual Nullable<System.DateTime> VrsValidFrom
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselResponsibilityServiceFieldIndex.VrsValidFrom, false); }
			set	{ SetValue((int)VesselResponsibilityServiceFieldIndex.VrsValidFrom, value); }		}

		/// <summary>The VrsValidTo property of the Entity VesselResponsibilityService<br/><br/></summary>
		public virtual Nullable<System.DateTime> VrsValidTo
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselResponsibilityServiceFieldIndex.VrsValidTo, false); }
			set	{ SetValue((int)VesselResponsibilityServiceFieldIndex.VrsValidTo, value); }		}

		/// <summary>The VrtId property of the Entity VesselResponsibilityService<br/><br/></summary>
		public virtual System.String VrtId
		{
			get { return (System.String)GetValue((int)VesselResponsibilityServiceFieldIndex.VrtId, true); }
			set	{ SetValue((int)VesselResponsibilityServiceFieldIndex.VrtId, value); }		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which is related to this entity with the relation 'FK_RelationShip_UserDetail_VesselResponsibilityService'.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set
			{
				// During deserialization the link is rebuilt directly, skipping the navigator
				// logic that would touch the opposite side's collection.
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselResponsibilityServices", "UserDetail", _userDetail, true); 
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'VesselManagementDetailEntity' which is related to this entity with the relation 'FK_RelationShip_VesselManagementDetail_VesselResponsibilityService'.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselManagementDetailEntity VesselManagementDetail
		{
			get { return _vesselManagementDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselManagementDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselResponsibilityServices", "VesselManagementDetail", _vesselManagementDetail, true); 
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'VesselResponsibilityTypeEntity' which is related to this entity with the relation 'FK_RelationShip_Vesselty_VesselResponsibilityService'.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselResponsibilityTypeEntity VesselResponsibilityType
		{
			get { return _vesselResponsibilityType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselResponsibilityType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselResponsibilityServices", "VesselResponsibilityType", _vesselResponsibilityType, true); 
				}
			}
		}


		/// <summary>Gets the inheritance hierarchy type this entity belongs to.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}	}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselResponsibilityServiceEntity; } }

		/// <summary>
		/// Rules are keyed by the field index name, so "UsrId" here matches the property name used
		/// for errors and PropertyChanged. Assigning by key means calling this twice replaces the
		/// rule rather than duplicating it.
		/// </summary>
		private void CreateValidationRules()
		{
			_validationRules[VesselResponsibilityServiceFieldIndex.UsrId.ToString()] = () => {
				string ruleResult =string.Empty;
				// A null, empty or whitespace-only UsrId fails. Any other string passes, with no
				// check that the user exists.
				if (string.IsNullOrWhiteSpace(this.UsrId))
				{
					ruleResult = "User cannot be blank!";
				}
				return ruleResult;
			};
		}

		/// <summary>
		/// Rules are created after base initialization, so they are in place once any constructor
		/// returns.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			CreateValidationRules();
		}

		public event EventHandler ValidationChanged;

		/// <summary>
		/// Changes only on a real transition. Setting the same value twice raises ValidationChanged
		/// once at most.
		/// </summary>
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
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every registered rule. A non-empty result records a field error under the rule key
		/// and raises PropertyChanged for that key so bound UIs refresh. The entity is valid only
		/// when no field errors exist, including errors set elsewhere.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				string result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
				else if (this.DataErrorInfoErrorsPerField != null && this.DataErrorInfoErrorsPerField.Remove(validationRule.Key))
				{
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Assigning through IsValidEntity raises ValidationChanged only when the value
			// actually flips.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		/// <summary>
		/// Stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is covered. In this entity only VrsUpdatedBy and VrsUpdatedOn
		/// match. The Created* branches have no matching field here.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved once per call from the global service locator. GetCurrentUser() is called
			// again for each matching field, not cached.
			var ILoginService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldname in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null current user id leaves the existing value in place rather than
						// overwriting it with null.
						if (ILoginService.GetCurrentUser().UserId != null)
							this.Fields[fieldname].CurrentValue = ILoginService.GetCurrentUser().UserId;
					}

					if (fieldname.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. Each matching field reads
						// the clock separately, so two stamps from one save can differ slightly.
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				// UpdatedBy and UpdatedOn are stamped on every save, new or existing. CreatedBy
				// and CreatedOn are stamped only while IsNew.
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (ILoginService.GetCurrentUser().UserId != null)
						this.Fields[fieldname].CurrentValue = ILoginService.GetCurrentUser().UserId;
				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Used by BL when saving data in bulk for performance sake.
		/// In those cases AuditFields should be handled by BL
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs just before the ORM persists this entity. The order is audit stamping, then
		/// validation, then key generation. Stamping comes first so VrsUpdatedBy and VrsUpdatedOn
		/// hold the values that actually get written. Key generation comes last, so an invalid
		/// entity throws before it consumes a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Bulk callers set ByPassAutoAuditing and must then fill VrsUpdatedBy and VrsUpdatedOn
			// themselves. Validation below still runs either way.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// ValidateThis clears the error of a rule that now passes. An error recorded by
			// SetRelatedEntityFieldError under another field name still blocks this save until
			// it is removed.
			if (!ValidateThis())
			{
				var errorMessages = new StringBuilder();

				// DataErrorInfoErrorsPerField can be null. In that case the message lists no field
				// errors but the exception is still thrown.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorRecord in DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						errorMessages.Append(errorRecord.Value);
					}
				}

				// Throwing here aborts the save. Callers should expect
				// ORMEntityValidationException, carrying this entity, rather than a database error
				// for a blank user.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessages, this);
			}

			// A key is generated only for a new entity whose single primary key column is a string
			// and still null. An empty string is not null, so it is kept as the key and nothing is
			// generated.
			if (this.IsNew)
			{
				// has exactly one primary key column
				if (PrimaryKeyFields.Count == 1)
				{
					// it is a string field
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// assume it is not yet set because it is empty (note: ISerializable is set to Optimize)
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved through ServiceLocator.Current at save
							// time. A container must be configured, or this line throws for every
							// new entity that reaches this point.
							var _icls = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							//proceed only IF the ID generator Service identify the PK as a EvraToIdentifier native type
							if (_icls.IsEvraToStandardIdentifier(this))
							{
								//generate it
								string newPK = _icls.GeneratePrimaryKey(this);

								//and set it via currentvalue property to prevent refetch, which would occur when using
								//the setter for the PK property. This is to prevent deadlocks in a transaction
								this.PrimaryKeyFields[0].CurrentValue = newPK;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets outside code record an error for any field name, including related entity names.
		/// The error then blocks OnBeforeEntitySave until it is removed from
		/// DataErrorInfoErrorsPerField.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion


		/// <summary>Member names class holding all the member names available for this entity type</summary>
		public static class MemberNames
		{
			public static readonly string UserDetail = "UserDetail";
			public static readonly string VesselManagementDetail = "VesselManagementDetail";
			public static readonly string VesselResponsibilityType = "VesselResponsibilityType";
			
		}
	}
}
