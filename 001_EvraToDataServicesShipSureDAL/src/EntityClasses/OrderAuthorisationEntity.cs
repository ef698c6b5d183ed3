using System;
using System.ComponentModel;
using System.Linq;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OrderAuthorisation'.</summary>
	[System.Serializable]
	public class OrderAuthorisationEntity : CommonEntityBase
	{
		private PurchorderEntity _purchorder;
		private RoleEntity _role;
		private UserDetailEntity _userDetail;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		
		/// <summary>
		/// Fills this record as an authorisation of the given order by the current user. The role
		/// is chosen from validAuthorizerList by authenticationLevel. Only levels 1 and 2 pick a
		/// role; any other value leaves Roleidentifier untouched.
		/// </summary>
		public void SetDetailsForAuthoriseOrder(string accountingCompanyId, string orderNumber, int authenticationLevel, System.Collections.Generic.List<EvraTo.Contracts.Custom.Common.AuthorizationRightsResponse> validAuthorizerList)
        {
			// Resolved through the service locator on every call, so a context user service must
			// be registered before this runs.
			var context = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			if (context != null)
			{
				var user = context.GetCurrentUser();

				if (user != null)
				{
					this.UsrId = user.UserId;

					// Level 2 takes the first branch only when at least one of the user's roles
					// appears in the list with priority 3. A level 2 user with no such role falls
					// through both level 1 branches and leaves Roleidentifier unchanged.
					if (authenticationLevel == 2 && user.Roles.Where(m => validAuthorizerList.Where(n => n.Priority == 3).Select(y => y.RoleIdentifier).Contains(m.RoleId)).Any())
					{
						// The primary role wins when it is itself a priority 3 authoriser.
						// Otherwise the first matching role in the order of user.Roles is used.
						// Example: roles [A, B], primary A, and the list holds only B at priority
						// 3, so Roleidentifier becomes B.
						if (user.PrimaryRole != null && validAuthorizerList.Where(n => n.Priority == 3 && n.RoleIdentifier == user.PrimaryRole.RoleId).Select(y => y.RoleIdentifier).Any())
							Roleidentifier = validAuthorizerList.Where(n => n.Priority == 3 && n.RoleIdentifier == user.PrimaryRole.RoleId).Select(y => y.RoleIdentifier).FirstOrDefault();
						else
							Roleidentifier = user.Roles.Select(x => x.RoleId).Where(m => validAuthorizerList.Where(n => n.Priority == 3).Select(y => y.RoleIdentifier).Contains(m)).FirstOrDefault();
						
					} else if (authenticationLevel == 1 && user.PrimaryRole != null && validAuthorizerList.Where(n => (n.Priority == 2 || n.Priority == 1) && n.RoleIdentifier == user.PrimaryRole.RoleId).Select(y => y.RoleIdentifier).Any())
						Roleidentifier = user.PrimaryRole.RoleId;
					else if (authenticationLevel == 1 && user.Roles.Where(m => validAuthorizerList.Where(n => n.Priority == 2 || n.Priority == 1).Select(y => y.RoleIdentifier).Contains(m.RoleId)).Any())
					{
						// The else branch always finds a priority 1 role, because the enclosing
						// condition guarantees a match at priority 1 or 2 and this test has just
						// ruled out priority 2.
						if (user.Roles.Select(x => x.RoleId).Where(m => validAuthorizerList.Where(n => n.Priority == 2).Select(y => y.RoleIdentifier).Contains(m)).Any())
							Roleidentifier = user.Roles.Select(x => x.RoleId).Where(m => validAuthorizerList.Where(n => n.Priority == 2).Select(y => y.RoleIdentifier).Contains(m)).FirstOrDefault();
						else
							Roleidentifier = user.Roles.Select(x => x.RoleId).Where(m => validAuthorizerList.Where(n => n.Priority == 1).Select(y => y.RoleIdentifier).Contains(m)).FirstOrDefault();
					}
				}
			}

			// These fields are set whether or not a user was resolved. If there is no user, the
			// record keeps the order link and the authorised flag but has no UsrId or role. CoyId
			// and OrdOrderNo together form the key of the related purchase order.
			this.OrdOrderNo = orderNumber;
			this.CoyId = accountingCompanyId;
			// Marks this record as an authorisation, in contrast with the client path, which sets
			// OatOwner instead. DateTime.Now is local server time, not UTC.
			this.OatAuthorised = 1;
			this.OatDateAuth = DateTime.Now;
        }

		/// <summary>
		/// Fills this record as a client-side ownership entry for the order. It sets OatOwner
		/// instead of OatAuthorised, and the role is taken straight from the user's primary role
		/// with no list check.
		/// </summary>
		public void SetDetailsForClientAuthorisation(string accountingCompanyId, string orderNumber)
		{
			var context = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			if (context != null)
			{
				var user = context.GetCurrentUser();
				if (user != null)
				{
					this.UsrId = user.UserId;

					// A blank or whitespace primary role id is skipped, so Roleidentifier keeps
					// whatever value it already had.
					if(user.PrimaryRole != null && !string.IsNullOrWhiteSpace(user.PrimaryRole.RoleId))
					{
						this.Roleidentifier = user.PrimaryRole.RoleId;
					}
				}
			}
			this.OrdOrderNo = orderNumber;
			this.CoyId = accountingCompanyId;
			// The date and owner flag are set even when no current user was found.
			this.OatDateAuth = DateTime.Now;
			this.OatOwner = 1;
		}
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance creation of this entity class or derived classes</summary>
		static OrderAuthorisationEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Dictionary to link property names to validation rules </summary>
		readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>CTor</summary>
		public OrderAuthorisationEntity():base("OrderAuthorisationEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public OrderAuthorisationEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("OrderAuthorisationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this OrderAuthorisationEntity</param>
		public OrderAuthorisationEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("OrderAuthorisationEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="oatId">PK value for OrderAuthorisation which data should be fetched into this OrderAuthorisation object</param>
		public OrderAuthorisationEntity(System.String oatId):base("OrderAuthorisationEntity")
		{
			InitClassEmpty(null, null);
			this.OatId = oatId;
		}

		/// <summary>CTor</summary>
		/// <param name="oatId">PK value for OrderAuthorisation which data should be fetched into this OrderAuthorisation object</param>
		/// <param name="validator">The custom validator object for this OrderAuthorisationEntity</param>
		public OrderAuthorisationEntity(System.String oatId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("OrderAuthorisationEntity")
		{
			InitClassEmpty(validator, null);
			this.OatId = oatId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected OrderAuthorisationEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Field initialisers do not run on this constructor path, so the rules dictionary is
			// created here to avoid a null in ValidateThis.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();										
			// With Fast optimisation the related entities are not read back here. This branch must
			// mirror the one in GetObjectData, or the stream will be read with the wrong shape.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
			}
			else
			{
				_purchorder = (PurchorderEntity)info.GetValue("_purchorder", typeof(PurchorderEntity));
				if(_purchorder!=null)
				{
					// The AfterSave handlers are attached again because event subscriptions are
					// not restored by deserialisation.
					_purchorder.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
			
				// Runs only in the non-fast branch, after the related members have been restored.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}






		/// <summary>Performs the desync setup when a FK field changed. This method desyncs 1:1 relations based on the field handed in.</summary>
		/// <param name="fieldIndex">Fieldindex which field has changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field detaches the related entity it points at. CoyId and OrdOrderNo
			// both belong to the two-part purchase order key, so either one drops Purchorder.
			switch((EvraTo.DataServices.ShipSure.DAL.OrderAuthorisationFieldIndex)fieldIndex)
			{
				case EvraTo.DataServices.ShipSure.DAL.OrderAuthorisationFieldIndex.CoyId:
					DesetupSyncPurchorder(true, false);
					break;
				case EvraTo.DataServices.ShipSure.DAL.OrderAuthorisationFieldIndex.OrdOrderNo:
					DesetupSyncPurchorder(true, false);
					break;
				case EvraTo.DataServices.ShipSure.DAL.OrderAuthorisationFieldIndex.Roleidentifier:
					DesetupSyncRole(true, false);
					break;
				case EvraTo.DataServices.ShipSure.DAL.OrderAuthorisationFieldIndex.UsrId:
					DesetupSyncUserDetail(true, false);
					break;
				default:
					// Fields that are not foreign keys fall through to the base class.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Purchorder":
					this.Purchorder = (PurchorderEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				default:
					// Names not known here are passed to the OnSetRelatedEntityProperty hook
					// rather than ignored.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the specified related entity field.</summary>
		/// <param name="fieldName">Name of related entity field</param> 
		/// <returns>relations collection for the specified field</returns> 
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation collection for the field specified.</summary>
		/// <param name="fieldName">Name of the related entity field for which the relations have to be returned</param>		
		/// <returns>RelationCollection for wished field, or empty RelationCollection if fieldName was not recognized</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection. The prefetch properties index
			// element 0, so they need one of the three known names.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Purchorder":
					toReturn.Add(Relations.PurchorderEntityUsingCoyIdOrdOrderNo);
					break;
				case "Role":
					toReturn.Add(Relations.RoleEntityUsingRoleidentifier);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingUsrId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the relations of this entity for new:1 relations to non-pk entities and if changed, resets these relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelationsConflicting = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity has no one-way relations of its own, so the result depends only on the
			// base class.
			return (numberOfOneWayRelationsConflicting > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the related entity field to set the related entity to</param>
		/// <remarks>For Release code.</remarks>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Purchorder":
					SetupSyncPurchorder(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the internal member for the related entity and, if bidirectional, will set the backreference on the related entity to null</summary>
		/// <param name="relatedEntity">Related entity which might have to be unassigned</param>
		/// <param name="fieldName">Field name of the related entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">In an OR scenario, if true will also unset all related m:1 entities in the opposite direction</param>
		/// <remarks>For Release code.</remarks>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Purchorder":
					DesetupSyncPurchorder(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				default:
					break;
			}
		}
		
		
		/// <summary>Gets a list with all 1:n related entities (entities which have a FK to this entity). Used by the dependency resolver.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// No entity holds a foreign key to this one, so the list is always empty.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();			
			return toReturn;
		}
		
		/// <summary>Gets a list with all the related entities, related to this entity (so entities referenced by FK of this entity). Used by the dependency resolver.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Referenced entities are listed so that the dependency resolver saves them before
			// this row, which holds their keys.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_purchorder!=null)
			{
				toReturn.Add(_purchorder);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list with all collections inside this entity. Used by the dependency resolver.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Gets the element's data for serialization.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Must stay in step with the deserialisation constructor, which reads these three keys
			// only when Optimization is not Fast.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
			}
			else
			{
				// An entity marked for deletion writes null for its related entities, so they are
				// not carried along in the stream.
				info.AddValue("_purchorder", (!this.MarkedForDeletion?_purchorder:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));

			}

			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity, as an array of IEntityRelation objects.</summary>
		/// <returns>Array of IEntityRelation objects with all relations of this entity. If there are no relations, the array is empty.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.OrderAuthorisationRelations().GetAllRelations();
		}




	
		/// <summary>Gets a predicate for the relation between this entity and a related entity of type 'Purchorder' and returns it.</summary>
		/// <returns>Ready to use IRelationPredicateBucket.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPurchorder()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			// The predicate matches on both parts of the purchase order key, using the current
			// values of this entity's FK fields.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.CoyId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdOrderNo, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OrdOrderNo));
			return bucket;
		}
	
		/// <summary>Gets a predicate for the relation between this entity and a related entity of type 'Role' and returns it.</summary>
		/// <returns>Ready to use IRelationPredicateBucket.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoRole()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.Roleidentifier));
			return bucket;
		}
	
		/// <summary>Gets a predicate for the relation between this entity and a related entity of type 'UserDetail' and returns it.</summary>
		/// <returns>Ready to use IRelationPredicateBucket.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.UsrId));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFactory2 object which is used to create new Entity objects. This method is equal to the static Factory property on the
		/// <i>Entity</i>Entity class, but is available runtime on a fetched Entity object. </summary>
		/// <returns>The entity factory to use for this Entity</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderAuthorisationEntityFactory));
		}
		
		/// <summary>Adds the member collections to queue for a save all recursive action. This method is called from DataAccessAdapter._addMemberCollectionsToQueueForSaveAllRecursive() method.</summary>
		/// <param name="collectionsQueue">The queue to add the member collections Q</param>	
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from queue the next batch of entity collections that should be saved in a 'SaveAll' recursive action. </summary>
		/// <param name="collectionsQueue">The queue from which to get the next batch.</param>	
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether instance has member collections that are dirty and/or new and therefore required save action during a 'SaveAll' recursive action.</summary>
		/// <returns>Returns true if this instance has actually populated/initialized member collections that might require save action</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
 			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Summary : Creates the required new member entity collections instances, if they were not already initialized, and put these on the queue passed in.
		/// If a member entity collection is already initialized (so contains elements), it is added directly to the queue passed in.</summary>
		/// <param name="collectionsQueue">The queue to put the member entity collections queue, </param>
		/// <param name="requiredQueue">The queue to put the boolean value in for deciding if the queue element is required or not, </param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets a dictionary with the related data as property values of this entity </summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// All three keys are always present, and their values are null when the relation is
			// not loaded.
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Purchorder", (object)this._purchorder);
			toReturn.Add("Role", (object)this._role);
			toReturn.Add("UserDetail", (object)this._userDetail);
			return toReturn;
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so overrides of
			// OnInitClassMembersComplete can use injected members.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
	
		/// <summary>Initializes the custom property hashtables for use by the DataAnnotations validation architecture</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty dictionary, so a lookup by any field name succeeds without
			// a missing-key check.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> tmpFields;
			tmpFields = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", tmpFields);
			tmpFields = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OatAuthorised", tmpFields);
			tmpFields = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OatDateAuth", tmpFields);
			tmpFields = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OatGeneral", tmpFields);
			tmpFields = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OatId", tmpFields);
			tmpFields = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OatOwner", tmpFields);
			tmpFields = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OatUpdatedBy", tmpFields);
			tmpFields = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OatUpdatedOn", tmpFields);
			tmpFields = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdOrderNo", tmpFields);
			tmpFields = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Roleidentifier", tmpFields);
			tmpFields = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", tmpFields);
			tmpFields = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecId", tmpFields);
			tmpFields = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UsrId", tmpFields);
		}
		
		/// <summary>Removes the sync logic for member _purchorder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPurchorder(bool signalRelatedEntity, bool resetFKFields)
		{
			// Both CoyId and OrdOrderNo are reset together when resetFKFields is true, because
			// they form one foreign key.
			base.PerformDesetupSyncRelatedEntity( _purchorder, new PropertyChangedEventHandler( OnPurchorderPropertyChanged ), "Purchorder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderAuthorisationRelations.PurchorderEntityUsingCoyIdOrdOrderNoStatic, true, signalRelatedEntity, "OrderAuthorisations", resetFKFields, new int[] { (int)OrderAuthorisationFieldIndex.CoyId, (int)OrderAuthorisationFieldIndex.OrdOrderNo } );		
			// The member is cleared only after the base call, which still needs the old instance
			// to unhook it.
			_purchorder = null;
		}
		
		/// <summary>setups the sync logic for member _purchorder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPurchorder(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. Without this check, the desync step
			// would reset the FK fields and then sync them again.
			if(_purchorder!=relatedEntity)
			{		
				// The old link is removed first, with FK reset and a signal to the old entity, so
				// it no longer lists this record.
				DesetupSyncPurchorder(true, true);
				_purchorder = (PurchorderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _purchorder, new PropertyChangedEventHandler( OnPurchorderPropertyChanged ), "Purchorder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderAuthorisationRelations.PurchorderEntityUsingCoyIdOrdOrderNoStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is receiving notification about a property change in the related entity named _purchorder. Is used to synchronize PK field fields in this entity with the related entity's PK fields</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnPurchorderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderAuthorisationRelations.RoleEntityUsingRoleidentifierStatic, true, signalRelatedEntity, "OrderAuthorisations", resetFKFields, new int[] { (int)OrderAuthorisationFieldIndex.Roleidentifier } );		
			_role = null;
		}
		
		/// <summary>setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_role!=relatedEntity)
			{		
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderAuthorisationRelations.RoleEntityUsingRoleidentifierStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is receiving notification about a property change in the related entity named _role. Is used to synchronize PK field fields in this entity with the related entity's PK fields</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnRolePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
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
			base.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderAuthorisationRelations.UserDetailEntityUsingUsrIdStatic, true, signalRelatedEntity, "OrderAuthorisations", resetFKFields, new int[] { (int)OrderAuthorisationFieldIndex.UsrId } );		
			_userDetail = null;
		}
		
		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_userDetail!=relatedEntity)
			{		
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticOrderAuthorisationRelations.UserDetailEntityUsingUsrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler which is receiving notification about a property change in the related entity named _userDetail. Is used to synchronize PK field fields in this entity with the related entity's PK fields</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnUserDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they stand, and a fresh set is created only when fields
			// is null.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();



			OnInitialized();
		}

		/// <summary>Returns a new instance of the relations class which represent the relations for this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.OrderAuthorisationRelations Relations
		{
			// Each access builds a new relations object, so callers should not rely on reference
			// identity.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.OrderAuthorisationRelations(); }
		}




		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}






		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'Purchorder' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPurchorder
		{
			// Each access builds a new prefetch element, so changes made to one element do not
			// carry over to later ones.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchorderEntityFactory))),	(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Purchorder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderAuthorisationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}



		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'Role' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathRole
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.RoleEntityFactory))),	(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderAuthorisationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}



		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'UserDetail' for this entity.</summary>
		/// <returns>IPrefetchPathElement2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserDetailEntityFactory))),	(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderAuthorisationEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}








		/// <summary>Returns the custom properties for the type this entity instance represents.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return OrderAuthorisationEntity.CustomProperties;}
		}


		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get{ return _fieldsCustomProperties;}
		}
		
		/// <summary>Returns the custom properties for the type of the fields this entity instance contains.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return OrderAuthorisationEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the CoyId field.<br/><br/>Target column(s)/parameter(s) : nvarchar(12)</summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)OrderAuthorisationFieldIndex.CoyId, true); }
			set	{ SetValue((int)OrderAuthorisationFieldIndex.CoyId, value); }
		}

		/// <summary>Gets / sets the value of the OatAuthorised field.<br/><br/>Target column(s)/parameter(s) : tinyint</summary>
		public virtual System.Byte OatAuthorised
		{
			get { return (System.Byte)GetValue((int)OrderAuthorisationFieldIndex.OatAuthorised, true); }
			set	{ SetValue((int)OrderAuthorisationFieldIndex.OatAuthorised, value); }
		}

		/// <summary>Gets / sets the value of the OatDateAuth field.<br/><br/>Target column(s)/parameter(s) : datetime2</summary>
		public virtual System.Nullable<System.DateTime> OatDateAuth
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)OrderAuthorisationFieldIndex.OatDateAuth, false); }
			set	{ SetValue((int)OrderAuthorisationFieldIndex.OatDateAuth, value); }
		}

		/// <summary>Gets / sets the value of the OatGeneral field.<br/><br/>Target column(s)/parameter(s) : tinyint</summary>
		public virtual System.Byte OatGeneral
		{
			get { return (System.Byte)GetValue((int)OrderAuthorisationFieldIndex.OatGeneral, true); }
			set	{ SetValue((int)OrderAuthorisationFieldIndex.OatGeneral, value); }
		}

		/// <summary>Gets / sets the value of the OatId field.<br/><br/>Target column(s)/parameter(s) : varchar(36)</summary>
		public virtual System.String OatId
		{
			get { return (System.String)GetValue((int)OrderAuthorisationFieldIndex.OatId, true); }
			set	{ SetValue((int)OrderAuthorisationFieldIndex.OatId, value); }
		}

		/// <summary>Gets / sets the value of the OatOwner field.<br/><br/>Target column(s)/parameter(s) : tinyint</summary>
		public virtual System.Byte OatOwner
		{
			get { return (System.Byte)GetValue((int)OrderAuthorisationFieldIndex.OatOwner, true); }
			set	{ SetValue((int)OrderAuthorisationFieldIndex.OatOwner, value); }
		}

		/// <summary>Gets / sets the value of the OatUpdatedBy field.<br/><br/>Target column(s)/parameter(s) : nvarchar(60)</summary>
		public virtual System.String OatUpdatedBy
		{
			get { return (System.String)GetValue((int)OrderAuthorisationFieldIndex.OatUpdatedBy, true); }
			set	{ SetValue((int)OrderAuthorisationFieldIndex.OatUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the OatUpdatedOn field.<br/><br/>Target column(s)/parameter(s) : datetime2</summary>
		public virtual System.DateTime OatUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)OrderAuthorisationFieldIndex.OatUpdatedOn, true); }
			set	{ SetValue((int)OrderAuthorisationFieldIndex.OatUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the OrdOrderNo field.<br/><br/>Target column(s)/parameter(s) : nvarchar(20)</summary>
		public virtual System.String OrdOrderNo
		{
			get { return (System.String)GetValue((int)OrderAuthorisationFieldIndex.OrdOrderNo, true); }
			set	{ SetValue((int)OrderAuthorisationFieldIndex.OrdOrderNo, value); }
		}

		/// <summary>Gets / sets the value of the Roleidentifier field.<br/><br/>Target column(s)/parameter(s) : nvarchar(6)</summary>
		public virtual System.String Roleidentifier
		{
			get { return (System.String)GetValue((int)OrderAuthorisationFieldIndex.Roleidentifier, true); }
			set	{ SetValue((int)OrderAuthorisationFieldIndex.Roleidentifier, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.<br/><br/>Target column(s)/parameter(s) : uniqueidentifier</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)OrderAuthorisationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)OrderAuthorisationFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the SecId field.<br/><br/>Target column(s)/parameter(s) : varchar(36)</summary>
		public virtual System.String SecId
		{
			get { return (System.String)GetValue((int)OrderAuthorisationFieldIndex.SecId, true); }
			set	{ SetValue((int)OrderAuthorisationFieldIndex.SecId, value); }
		}

		/// <summary>Gets / sets the value of the UsrId field.<br/><br/>Target column(s)/parameter(s) : nvarchar(60)</summary>
		public virtual System.String UsrId
		{
			get { return (System.String)GetValue((int)OrderAuthorisationFieldIndex.UsrId, true); }
			set	{ SetValue((int)OrderAuthorisationFieldIndex.UsrId, value); }
		}


		/// <summary>Gets or sets the Purchorder entity which is related to this entity with the relation 'FK_OrderAuthorisation_PurchaseOrder'.<br/><br/>This property is provided to retrieve the related entity more efficiently, and to make foreach statements in code easier. The value returned by this
		/// property is functionally the same as the value returned by GetSingleRelatedEntityOfType, but is more efficient.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PurchorderEntity Purchorder
		{
			get { return _purchorder; }
			// During deserialisation the sync is set up directly, which skips the navigator logic
			// that would change FK fields or the back-references.
			set { if(IsDeserializing)
				{
					SetupSyncPurchorder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OrderAuthorisations", "Purchorder", _purchorder, true); 
				}
			}
		}
	
		/// <summary>Gets or sets the Role entity which is related to this entity with the relation 'FK_OrderAuthorisation_Role'.<br/><br/>This property is provided to retrieve the related entity more efficiently, and to make foreach statements in code easier. The value returned by this
		/// property is functionally the same as the value returned by GetSingleRelatedEntityOfType, but is more efficient.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			set { if(IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OrderAuthorisations", "Role", _role, true); 
				}
			}
		}
	
		/// <summary>Gets or sets the UserDetail entity which is related to this entity with the relation 'FK_OrderAuthorisation_User'.<br/><br/>This property is provided to retrieve the related entity more efficiently, and to make foreach statements in code easier. The value returned by this
		/// property is functionally the same as the value returned by GetSingleRelatedEntityOfType, but is more efficient.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set { if(IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "OrderAuthorisations", "UserDetail", _userDetail, true); 
				}
			}
		}




		/// <summary> Gets the 'lightweight' type of the inheritance hierarchy type this entity instance belongs to. If this entity is not in a hierarchy, it returns InheritanceHierarchyType.None</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Returns true if this entity is a subtype in an inheritance hierarchy, false if it isn't.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the LLBLGenProEntityTypeValue field. Used by inheritance hierarchies to check what Type a given instance is.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderAuthorisationEntity; }
		}		

		/// <summary>Called when the entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Included code
		/// <summary>Occurs when validation state of the entity has changed.</summary>
		public event System.EventHandler ValidationChanged;
		/// <summary>Gets the value of IsValidEntity.</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			// Setting the same value again raises no event.
			set
			{
				//set the value
				if (_isValid != value)
				{
					_isValid = value;

					//Fire the validation changed event
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}
		/// <summary> Validation Method. Primes entity dataerrorinfo validators</summary>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when it passes. A passing rule
			// does not clear an earlier error on its field.
			foreach (var rule in this._validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}

			// Validity comes from all recorded field errors, not just the rules run here, so
			// errors set through SetRelatedEntityFieldError also make the entity invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Stamps fields by name suffix rather than by a fixed field list. Any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is touched. For this entity only
		/// OatUpdatedBy and OatUpdatedOn match.
		/// </summary>
		private void SetAuditFields()
		{
			var context = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
	
			foreach (var fieldname in this.Fields.GetFieldNames())
            {
				// Created fields are written only while the entity is new. Updated fields are
				// written on every save, new or not.
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing By value in place, while the On
						// timestamps are always overwritten.
						if (context.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldname].CurrentValue = context.GetCurrentUser().UserId;
						}
					}

					if (fieldname.EndsWith("CreatedOn"))
					{
						this.Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (context.GetCurrentUser() != null && context.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldname].CurrentValue = context.GetCurrentUser().UserId;
					}
				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets a value indicating whether to [by pass automatic auditing].</summary>
		/// <value>
		///   <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Method thats called when the entity would be saved</summary>
		protected override void OnBeforeEntitySave()
		{
			// The steps run in a fixed order. Audit fields are stamped before validation, so rules
			// see the final UpdatedBy and UpdatedOn values. Validation runs before key generation,
			// so an invalid entity throws before a key is requested.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, every audit field keeps the value the caller set,
			// including UpdatedOn.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				// The exception text lists each field error on its own line after a fixed heading.
				// The save stops here, and nothing after this point runs for an invalid entity.
				var result = new System.Text.StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var value in this.DataErrorInfoErrorsPerField)    // Loop through List with foreach
					{
						result.Append(Environment.NewLine);
						result.Append(value.Value);
					}
				}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + result.ToString(), this);
			}

			// A key is generated only for a new entity with a single string primary key that is
			// still null. A key the caller supplied, a composite key or a non-string key is always
			// left as it is.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							//see if IPK needs adding
							var pkGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard identifier
							// scheme applies. If it does not, the key stays null here.
							if (pkGen.IsEvraToStandardIdentifier(this))
							{
								var newPk = pkGen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = newPk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets outside code attach an error to a field. It counts toward IsValidEntity at the next
		/// ValidateThis and so blocks the save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion




		/// <summary>Member names class for this entity. </summary>
		public static class MemberNames
		{
			/// <summary>Member name Purchorder</summary>
			public static readonly string Purchorder = "Purchorder";
			/// <summary>Member name Role</summary>
			public static readonly string Role = "Role";
			/// <summary>Member name UserDetail</summary>
			public static readonly string UserDetail = "UserDetail";
		}

	}
}
