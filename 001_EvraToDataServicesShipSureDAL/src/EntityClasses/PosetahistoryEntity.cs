#pragma warning disable 1591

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
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'Posetahistory'.<br/><br/></summary>
	[Serializable]
	public partial class PosetahistoryEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		/// <summary>
		/// Cached related user detail, linked through PehUpdatedBy to UserDetailEntity.UsrId; it is
		/// null until fetched or assigned, and it is cleared whenever that FK field changes.
		/// </summary>
		private UserDetailEntity _userDetail;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Filled once by the static constructor with an empty dictionary for each mapped field
		/// name, and shared by every instance.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so any partial-class
			// hook in that method already sees injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is called.</summary>
		static PosetahistoryEntity()
		{
			// Runs once per AppDomain before first use, so CustomProperties and
			// FieldsCustomProperties are never null when read through an instance.
			SetupCustomPropertyHashtables();
		}
		/// <summary> CTor</summary>
		public PosetahistoryEntity():base("PosetahistoryEntity")
		{
			// A null validator and null fields make InitClassEmpty build a fresh field set with no
			// custom validator, as for a brand-new row.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PosetahistoryEntity(IEntityFields2 fields):base("PosetahistoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PosetahistoryEntity</param>
		public PosetahistoryEntity(IValidator validator):base("PosetahistoryEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="pehId">PK value for Posetahistory which data should be fetched into this Posetahistory object</param>
		public PosetahistoryEntity(System.String pehId):base("PosetahistoryEntity")
		{
			InitClassEmpty(null, null);
			// PehId is set only after initialization, because the field set it writes into does
			// not exist until InitClassEmpty has created it.
			this.PehId = pehId;
		}
		/// <summary> CTor</summary>
		/// <param name="pehId">PK value for Posetahistory which data should be fetched into this Posetahistory object</param>
		/// <param name="validator">The custom validator object for this PosetahistoryEntity</param>
		public PosetahistoryEntity(System.String pehId, IValidator validator):base("PosetahistoryEntity")
		{
			InitClassEmpty(validator, null);
			// The validator is attached first, so it can already take part in this primary key
			// assignment.
			this.PehId = pehId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected PosetahistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The field initializer does not run on this path, so the rule dictionary is built
            // here; without it ValidateThis would throw on the null dictionary after
            // deserialization.
            _validationRules = new Dictionary<string, Func<string>>();
			// Under Fast optimization the related entity was never written by GetObjectData, so
			// reading it here would find nothing.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail != null)
				{
					// The after-save subscription is wired by hand because event handlers are not
					// serialized.
					_userDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Completes field setup with the shared field info once the members above have
				// been restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END			
		}



		/// <summary> Performs the desync setup required when the fieldIndex specified is a field holding the value of an FK relation. 
		/// This method is called when the value in the fieldIndex field has changed. </summary>
		/// <param name="fieldIndex">Index of the field which has changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Only PehUpdatedBy is an FK field here; changing it cuts the link to UserDetail so
			// the cached object cannot disagree with the new key.
			switch((PosetahistoryFieldIndex)fieldIndex)
			{
				case PosetahistoryFieldIndex.PehUpdatedBy:
					// The related entity is signalled, but the FK field is not reset, because it
					// already holds the new value the caller just set.
					DesetupSyncUserDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the internal member variable of a related entity, properly handling relation removals.</summary>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <param name="propertyName">Name of the property for which the related entity resides.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;			
				default:
					// Unknown property names go to the partial hook, so extra relations can be
					// added without editing this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field which represents the relation to the related entity.</param>
		/// <returns>A RelationCollection instance which holds the relations to navigate from this entity to the related entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PosetahistoryEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on.</summary>
		/// <param name="fieldName">Name of the field which represents the relation to the related entity.</param>
		/// <returns>A RelationCollection instance; empty if the fieldName relation isn't defined.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();

			switch(fieldName)
			{
				// The name must match MemberNames.UserDetail and the prefetch path, or lookups
				// quietly return an empty collection.
				case "UserDetail":
					// Relation found on:  PosetahistoryEntity.PehUpdatedBy - UserDetailEntity.UsrId
					relations.Add(PosetahistoryEntity.Relations.UserDetailEntityUsingPehUpdatedBy);
					break;
				
				default:
					break;
			}
			return relations;
		}


		/// <summary> Checks if the relation mapped by propertyname with name PropertyName points to the passed in object. Returns true if so, false otherwise.</summary>
		/// <param name="propertyName">Name of the property in the mappings to check status for.</param>
		/// <returns>true if the passed in object is the same object as is returned by the property with the name PropertyName, false otherwise, or if PropertyName is unknown</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int impactingRelationsCounter = 0;
			switch (propertyName)
			{
				default:
					// No one-way relations exist on this entity, so the counter stays 0 and the
					// answer always comes from the base class.
					return (impactingRelationsCounter > 0) || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the property of the related entity to look for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property isn't found, nothing happens.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the property of the related entity which refers to this entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified, otherwise it will not.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "UserDetail":
					// Unlike the FK-change path, this resets PehUpdatedBy as well, because the
					// relation is being removed rather than re-pointed.
					DesetupSyncUserDetail(false, true);
					break;
				default:
					break;
			}
		}	

		/// <summary>Gets a list of all entity instances which are dependent of this entity instance (E.g. orderrow is dependent of its parent order)</summary>
		/// <returns>List with all instances this entity instance depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity instances which are depending of this entity instance (E.g. order depends of orderrow, as in: those instances are depending on it)</summary>
		/// <returns>List with all instances this entity instance depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The user detail is a dependency of this row, so it is listed here and saved before
			// it when both are in one recursive save.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with all entity collections this entity has a relation with</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion serializes no related user detail, so the graph that
				// is sent does not drag in that detail.
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Determines whether this entity is a subtype</summary>
		/// <returns>True if it is a subtype entity; otherwise false</returns>
		protected override bool LLBLGenProIsSubType
		{
			get
			{
				return false		;
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosetahistoryEntity; }
		}

		/// <summary> Returns the datafactory to use for this entity</summary>
		/// <returns>The factory to use</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PosetahistoryEntityFactory));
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

		/// <summary>Creates a IPredicateExpression which filters on the current value of the PehUpdatedBy field</summary>
		public IPredicateExpression ConstructFilterForUCPehUpdatedBy() {
			var bucket = new PredicateExpression();
			// Filters on the current, possibly unsaved, value of PehUpdatedBy, not on the value
			// fetched from the database.
			bucket.Add(PosetahistoryFields.PehUpdatedBy==this.Fields.GetCurrentValue((int)PosetahistoryFieldIndex.PehUpdatedBy));
			return bucket;
		}

		/// <summary>Gets all relations of this entity, as well as the relations of its subtypes, if any</summary>
		/// <returns>A list with all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PosetahistoryRelations().GetAllRelations();
		}

		/// <summary>Returns a new relation predicate bucket with the filter to fetch the related entity of type 'UserDetail'.</summary>
		/// <returns>Initialized relation predicate bucket for the UserDetail.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// If PehUpdatedBy is null, the filter compares UsrId with null and matches no row.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.PehUpdatedBy));
			return toReturn;
		}

	
		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables() {
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PehDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PehId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PehUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PehUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion

	
		#region Custom Entity Code
	/// <summary>Removes the sync logic for member _userDetail</summary>
	/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
	/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
	private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
	{
		// The trailing array names the FK fields to clear when resetFKFields is true; here that is
		// only PehUpdatedBy.
		this.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosetahistoryRelations.UserDetailEntityUsingPehUpdatedByStatic, true, signalRelatedEntity, "Posetahistory", resetFKFields, new int[] { (int)PosetahistoryFieldIndex.PehUpdatedBy } );
		// The member is cleared after the desetup call, because that call needs the old instance
		// to unhook its change handler.
		_userDetail = null;
	}

	/// <summary>setups the sync logic for member _userDetail</summary>
	/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
	private void SetupSyncUserDetail(IEntityCore relatedEntity)
	{
		// Assigning the same instance again is a no-op, which avoids needless unhook and rehook
		// cycles and FK resets.
		if(_userDetail!=relatedEntity)
		{		
			// The previous link is fully torn down, signal and FK reset included, before the new
			// entity is attached.
			DesetupSyncUserDetail(true, true);
			_userDetail = (UserDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPosetahistoryRelations.UserDetailEntityUsingPehUpdatedByStatic, true, new string[] { } );
		}
	}

	/// <summary>Handles property change events of properties in a related entity.</summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void OnUserDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
	{
		switch( e.PropertyName )
		{
			// No related property is mirrored onto this entity, so every change notification is
			// ignored.
			default:
				break;
		}
	}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PosetahistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given; the fields are only created when none are
			// supplied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Collects all related data, stored in member variables, and returns them as a hashable structure. Used by DataBinding code.</summary>
		/// <returns>Dictionary with per member variable (name is key) the value of that member variable.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("UserDetail", _userDetail);
			return toReturn;
		}

		#region Included code

	#endregion
		#endregion

		#region Included Code

		#endregion
	}
}

#pragma warning restore 1591
