using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Vessaccomp'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VessaccompEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimEntity> _insuranceClaim;
		private AcccompanyEntity _acccompany;
		private VesselEntity _vessel;
		private CompanyEntity _company;

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static VessaccompEntity()
		{
			// The field tables are built once per type and shared by all instances. Each field
			// gets an empty inner dictionary because no custom properties are defined.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public VessaccompEntity():base("VessaccompEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VessaccompEntity(IEntityFields2 fields):base("VessaccompEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VessaccompEntity</param>
		public VessaccompEntity(IValidator validator):base("VessaccompEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="vccShortCode">PK value for Vessaccomp which data should be fetched into this Vessaccomp object</param>
		public VessaccompEntity(System.String vccShortCode):base("VessaccompEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here. Data is fetched later by an adapter, not by this
			// constructor.
			this.VccShortCode = vccShortCode;
		}

		/// <summary> CTor</summary>
		/// <param name="vccShortCode">PK value for Vessaccomp which data should be fetched into this Vessaccomp object</param>
		/// <param name="validator">The custom validator object for this VessaccompEntity</param>
		public VessaccompEntity(System.String vccShortCode, IValidator validator):base("VessaccompEntity")
		{
			InitClassEmpty(validator, null);
			this.VccShortCode = vccShortCode;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VessaccompEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Rules are not serialized. A deserialized entity starts with an empty rule set, like
			// a newly constructed one.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With Fast optimization the related entities and the claim collection are not read
			// here. GetObjectData writes them under the same condition, so both sides must keep
			// the same check.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_insuranceClaim = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimEntity>)info.GetValue("_insuranceClaim", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimEntity>));
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				// AfterSave is rewired for each restored related entity, so this entity is
				// notified when that entity is saved after a round trip.
				if(_acccompany!=null)
				{
					_acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all related members are restored, because it needs the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field changes, only the entity that field points to is dropped.
			// resetFKFields is false because the field already holds the new value. Mapping table:
			// CoyId goes to Acccompany, VccCmpid to Company, VesId to Vessel.
			switch((VessaccompFieldIndex)fieldIndex)
			{
				case VessaccompFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				case VessaccompFieldIndex.VccCmpid:
					DesetupSyncCompany(true, false);
					break;
				case VessaccompFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property to set the related entiy to, e.g. if this is a OneToMany related entity of type 'Account', specify here 'Account'</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "InsuranceClaim":
					// A collection navigator adds the entity instead of replacing the collection,
					// so repeated prefetch calls accumulate claims.
					this.InsuranceClaim.Add((InsuranceClaimEntity)entity);
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets a list of all RelationCollection objects (filled and unfilled) containing Relations which can be navigated from</summary>
		/// <param name="fieldName">Navigator to set the RelationCollection for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			var relations = new RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					relations.Add(VessaccompEntity.Relations.AcccompanyEntityUsingCoyId);
					break;
				case "Vessel":
					relations.Add(VessaccompEntity.Relations.VesselEntityUsingVesId);
					break;
				case "InsuranceClaim":
					relations.Add(VessaccompEntity.Relations.InsuranceClaimEntityUsingClmVesShortCode);
					break;
				case "Company":
					relations.Add(VessaccompEntity.Relations.CompanyEntityUsingVccCmpid);
					break;
				default:
					break;
			}
			return relations;								 
		}


		/// <summary>Determines whether a particular relation type is used in the TargetPerEntity property mapping.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if it's used, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field corresponding to the property to set the related entiy to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "InsuranceClaim":
					this.InsuranceClaim.Add((InsuranceClaimEntity)relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the field corresponding to the property to unset the related entiy from.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Acccompany":
					DesetupSyncAcccompany(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "InsuranceClaim":
					base.PerformRelatedEntityRemoval(this.InsuranceClaim, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity is persisted.<br/><br/>If the FK fields which point to those entities are nullable, it is preferred that you unset the relation by setting the related entity to null, instead of deleting the related entity. If you do delete the related entity, the related entities on the 'depending' side will be deleted as well.</summary>
		/// <returns>Collection with 0 or more IEntity objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity through a saved FK. The insurance claims are handled
			// as a member collection instead.
			var toReturn = new List<IEntity2>(1);
			return toReturn;
		}


		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity is persisted.</summary>
		/// <returns>Collection with 0 or more IEntity objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Each referenced entity returned here is saved before this row, so its key exists
			// when the FK is written. The null checks skip navigators that were never loaded.
			var toReturn = new List<IEntity2>(3);
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			return toReturn;
		}

		/// <summary>Returns all related entities of this entity in a list.</summary>
		/// <returns>A list containing all related entities of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>(1);
			toReturn.Add(InsuranceClaim);
			return toReturn;
		}

		/// <summary>Performs the serialization for all member entity collections and related entities.</summary>
		/// <param name="info">serialization info object</param>
		/// <param name="context">serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{


				// Related data is written only when this entity is not marked for deletion. The
				// claim collection is also skipped when it is null or empty, so it deserializes as
				// null and is created lazily on first access.
				info.AddValue("_insuranceClaim", ((_insuranceClaim!=null) && (_insuranceClaim.Count>0) && !this.MarkedForDeletion) ? _insuranceClaim : null);
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
			}

			base.GetObjectData(info, context);
		}



		/// <summary>Constructs the filter which can be used to fetch the related entity for relation UCVccCmpid</summary>
		public IPredicateExpression ConstructFilterForUCVccCmpid()
		{
			var expression = new PredicateExpression();
			// The filter uses the current value of VccCmpid. A null value produces a predicate
			// against null.
			expression.Add(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VessaccompFields.VccCmpid == this.Fields.GetCurrentValue((int)VessaccompFieldIndex.VccCmpid));
			return expression;
		}

		/// <summary>Gets a list of all the EntityRelation objects which are embedded in this class. If this class is a subtype of a superclass, the EntityRelations of the superclass aren't included. FetchLogic uses this method to gather all the possible RelationPredicateHolder objects. Every related entity associated with a relation has a RelationPredicateHolder object which will help fetching the entities during FetchGraph.<br/><br/>It is a copy of the static property Relations.AllRelations</summary>
		/// <returns>A list of all EntityRelation objects of this class</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VessaccompRelations().GetAllRelations();
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'InsuranceClaim' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInsuranceClaim()
		{
			var bucket = new RelationPredicateBucket();
			// Claims link to this row by its primary key VccShortCode, through ClmVesShortCode,
			// and not by VesId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InsuranceClaimFields.ClmVesShortCode, null, ComparisonOperator.Equal, this.VccShortCode));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'Acccompany' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'Vessel' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'Company' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, null, ComparisonOperator.Equal, this.VccCmpid));
			return bucket;
		}


		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory instance to use for entities of type VessaccompEntity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VessaccompEntityFactory));
		}

		/// <summary>Adds all member entity collections to the collectionsqueue, so they are saved first.</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue in GetFromMemberEntityCollectionsQueue,
			// with base first in both. Otherwise the collections would be swapped.
			collectionsQueue.Enqueue(_insuranceClaim);
		}


		/// <summary>Gets the member entity collections from the collectionsqueue.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This dequeue mirrors the order used when the collection was queued.
			_insuranceClaim = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimEntity>)collectionsQueue.Dequeue();
		}


		/// <summary>Determines if this entity has populated member entity collections</summary>
		/// <returns>True if this entity has populated member entity collections</returns>
		/// <remarks>Used by prefetch path logic to determine if the entity still has to load member entity collections</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists but holds no items still counts as populated, so prefetch
			// does not load it again.
			toReturn |= _insuranceClaim != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates a queue with the member entity collections which have to be initialized. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">the collectionqueue to add the member entity collections to</param>
		/// <param name="requiredQueue">the queue of booleans which per entity collection define if the collection has to be initialized</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// This consumes exactly one flag from requiredQueue for the single collection. A false
			// flag leaves the slot null so the queue positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? 
							new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InsuranceClaimEntityFactory))) : 
							null);
		}


		/// <summary>Get all the related data of this entity in a dictionary with as key the field name and as value the related data object. </summary>
		/// <returns>A Dictionary instance containing all the related data for this entity.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", _acccompany);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("InsuranceClaim", _insuranceClaim);
			toReturn.Add("Company", _company);
			return toReturn;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvAddr1", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvAddr2", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvAddr3", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvAddr4", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvAddr5", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvAddr6", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccCmpid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccMgmtEnd", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccMgmtStart", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccRunMgmtEnd", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccRunMgmtStart", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccShortCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccSummerBudgetEnd", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccSummerBudgetStart", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccSummerSeasonEnd", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccSummerSeasonStart", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccVcode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccVesName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccWinterBudgetEnd", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccWinterBudgetStart", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccWinterSeasonEnd", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccWinterSeasonStart", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _acccompany</summary>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared only after the base call has detached the handler, because the
			// base call reads the current instance.
			base.PerformDesetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVessaccompRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "Vessaccomps", resetFKFields, new int[] { (int)VessaccompFieldIndex.CoyId } );		
			_acccompany = null;
		}
		
		/// <summary> setups the sync logic for member _acccompany</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing, so no duplicate PropertyChanged handlers
			// are attached. A different instance first detaches the old one and resets CoyId.
			if(_acccompany!=relatedEntity)
			{		
				DesetupSyncAcccompany(true, true);
				_acccompany = (AcccompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVessaccompRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from related entity _acccompany.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnAcccompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVessaccompRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "Vessaccomps", resetFKFields, new int[] { (int)VessaccompFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Same rule as for Acccompany: the same instance does nothing, and a different one
			// detaches the old instance and resets VesId first.
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVessaccompRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from related entity _vessel.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _company</summary>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name here is the singular "Vessaccomp", unlike "Vessaccomps"
			// on the other two relations, because Company relates one-to-one.
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVessaccompRelations.CompanyEntityUsingVccCmpidStatic, true, signalRelatedEntity, "Vessaccomp", resetFKFields, new int[] { (int)VessaccompFieldIndex.VccCmpid } );		
			_company = null;
		}
		
		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Same rule as for Acccompany: the same instance does nothing, and a different one
			// detaches the old instance and resets VccCmpid first.
			if(_company!=relatedEntity)
			{		
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVessaccompRelations.CompanyEntityUsingVccCmpidStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from related entity _company.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnCompanyPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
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
			// Passing in fields keeps their values. A null argument creates a fresh, empty field
			// set.
			this.Fields = fields ?? CreateFields();
			this.Validator=validator;
			InitClassMembers();
		
			OnInitialized();
		}
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VessaccompRelations Relations
		{
			// Each access builds a new relations object, so callers should not compare instances.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VessaccompRelations(); }
		}
		/// <summary>Returns custom properties available in code for this entity. Use the custom property name as they have been defined in the designer.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the Prefetch Path for entity type EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimEntity> which represents all related entities (recursively) of entity 'InsuranceClaim' </summary>
		public static IPrefetchPathElement2 PrefetchPathInsuranceClaim
		{
			get
			{
				// Indexing [0] relies on GetRelationsForField returning one relation for this
				// name. An unknown name would return an empty collection and throw.
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InsuranceClaimEntityFactory))),(IEntityRelation)VessaccompEntity.GetRelationsForField("InsuranceClaim")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessaccompEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InsuranceClaimEntity, 0, null, null, null, null, "InsuranceClaim", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Gets the Prefetch Path for entity type AcccompanyEntity which represents all related entities (recursively) of entity 'Acccompany' </summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.AcccompanyEntityFactory))),(IEntityRelation)VessaccompEntity.GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessaccompEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the Prefetch Path for entity type VesselEntity which represents all related entities (recursively) of entity 'Vessel' </summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))),(IEntityRelation)VessaccompEntity.GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessaccompEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the Prefetch Path for entity type CompanyEntity which represents all related entities (recursively) of entity 'Company' </summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyEntityFactory))),(IEntityRelation)VessaccompEntity.GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessaccompEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}

		/// <summary>Returns custom properties available at runtime for this entity. Use the custom property name as they have been defined in the designer.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Returns custom properties available in code for this entity's fields. The outer hashtable has its fieldname as key. The inner Hashtable has the custom property name as key .</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns custom properties available for this entity's fields at runtime. The outer hashtable has its fieldname as key. The inner Hashtable has the custom property name as key .</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The CoyId property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."COY_ID"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)VessaccompFieldIndex.CoyId, true); }
			set	{ SetValue((int)VessaccompFieldIndex.CoyId, value); }
		}

		/// <summary>The InvAddr1 property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."INVADDR1"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String InvAddr1
		{
			get { return (System.String)GetValue((int)VessaccompFieldIndex.InvAddr1, true); }
			set	{ SetValue((int)VessaccompFieldIndex.InvAddr1, value); }
		}

		/// <summary>The InvAddr2 property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."INVADDR2"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String InvAddr2
		{
			get { return (System.String)GetValue((int)VessaccompFieldIndex.InvAddr2, true); }
			set	{ SetValue((int)VessaccompFieldIndex.InvAddr2, value); }
		}

		/// <summary>The InvAddr3 property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."INVADDR3"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String InvAddr3
		{
			get { return (System.String)GetValue((int)VessaccompFieldIndex.InvAddr3, true); }
			set	{ SetValue((int)VessaccompFieldIndex.InvAddr3, value); }
		}

		/// <summary>The InvAddr4 property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."INVADDR4"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String InvAddr4
		{
			get { return (System.String)GetValue((int)VessaccompFieldIndex.InvAddr4, true); }
			set	{ SetValue((int)VessaccompFieldIndex.InvAddr4, value); }
		}

		/// <summary>The InvAddr5 property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."INVADDR5"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String InvAddr5
		{
			get { return (System.String)GetValue((int)VessaccompFieldIndex.InvAddr5, true); }
			set	{ SetValue((int)VessaccompFieldIndex.InvAddr5, value); }
		}

		/// <summary>The InvAddr6 property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."INVADDR6"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String InvAddr6
		{
			get { return (System.String)GetValue((int)VessaccompFieldIndex.InvAddr6, true); }
			set	{ SetValue((int)VessaccompFieldIndex.InvAddr6, value); }
		}

		/// <summary>The Rowguid property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."ROWGUID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VessaccompFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VessaccompFieldIndex.Rowguid, value); }
		}

		/// <summary>The VccCmpid property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."VCC_CMPID"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VccCmpid
		{
			get { return (System.String)GetValue((int)VessaccompFieldIndex.VccCmpid, true); }
			set	{ SetValue((int)VessaccompFieldIndex.VccCmpid, value); }
		}

		/// <summary>The VccMgmtEnd property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."VCC_MGMTEND"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VccMgmtEnd
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VessaccompFieldIndex.VccMgmtEnd, false); }
			set	{ SetValue((int)VessaccompFieldIndex.VccMgmtEnd, value); }
		}

		/// <summary>The VccMgmtStart property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."VCC_MGMTSTART"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VccMgmtStart
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VessaccompFieldIndex.VccMgmtStart, false); }
			set	{ SetValue((int)VessaccompFieldIndex.VccMgmtStart, value); }
		}

		/// <summary>The VccRunMgmtEnd property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."VCC_RUNMGMTEND"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VccRunMgmtEnd
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VessaccompFieldIndex.VccRunMgmtEnd, false); }
			set	{ SetValue((int)VessaccompFieldIndex.VccRunMgmtEnd, value); }
		}

		/// <summary>The VccRunMgmtStart property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."VCC_RUNMGMTSTART"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VccRunMgmtStart
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VessaccompFieldIndex.VccRunMgmtStart, false); }
			set	{ SetValue((int)VessaccompFieldIndex.VccRunMgmtStart, value); }
		}

		/// <summary>The VccShortCode property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."VCC_SHORTCODE"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VccShortCode
		{
			get { return (System.String)GetValue((int)VessaccompFieldIndex.VccShortCode, true); }
			set	{ SetValue((int)VessaccompFieldIndex.VccShortCode, value); }
		}

		/// <summary>The VccSummerBudgetEnd property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."VCC_SUMMERBUDGETEND"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VccSummerBudgetEnd
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VessaccompFieldIndex.VccSummerBudgetEnd, false); }
			set	{ SetValue((int)VessaccompFieldIndex.VccSummerBudgetEnd, value); }
		}

		/// <summary>The VccSummerBudgetStart property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."VCC_SUMMERBUDGETSTART"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VccSummerBudgetStart
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VessaccompFieldIndex.VccSummerBudgetStart, false); }
			set	{ SetValue((int)VessaccompFieldIndex.VccSummerBudgetStart, value); }
		}

		/// <summary>The VccSummerSeasonEnd property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."VCC_SUMMERSEASONEND"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VccSummerSeasonEnd
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VessaccompFieldIndex.VccSummerSeasonEnd, false); }
			set	{ SetValue((int)VessaccompFieldIndex.VccSummerSeasonEnd, value); }
		}

		/// <summary>The VccSummerSeasonStart property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."VCC_SUMMERSEASONSTART"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VccSummerSeasonStart
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VessaccompFieldIndex.VccSummerSeasonStart, false); }
			set	{ SetValue((int)VessaccompFieldIndex.VccSummerSeasonStart, value); }
		}

		/// <summary>The VccUpdatedBy property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."VCC_UPDATEDBY"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VccUpdatedBy
		{
			get { return (System.String)GetValue((int)VessaccompFieldIndex.VccUpdatedBy, true); }
			set	{ SetValue((int)VessaccompFieldIndex.VccUpdatedBy, value); }
		}

		/// <summary>The VccUpdatedOn property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."VCC_UPDATEDON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime VccUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VessaccompFieldIndex.VccUpdatedOn, true); }
			set	{ SetValue((int)VessaccompFieldIndex.VccUpdatedOn, value); }
		}

		/// <summary>The VccVcode property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."VCC_VCODE"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VccVcode
		{
			get { return (System.String)GetValue((int)VessaccompFieldIndex.VccVcode, true); }
			set	{ SetValue((int)VessaccompFieldIndex.VccVcode, value); }
		}

		/// <summary>The VccVesName property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."VCC_VESNAME"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VccVesName
		{
			get { return (System.String)GetValue((int)VessaccompFieldIndex.VccVesName, true); }
			set	{ SetValue((int)VessaccompFieldIndex.VccVesName, value); }
		}

		/// <summary>The VccWinterBudgetEnd property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."VCC_WINTERBUDGETEND"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VccWinterBudgetEnd
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VessaccompFieldIndex.VccWinterBudgetEnd, false); }
			set	{ SetValue((int)VessaccompFieldIndex.VccWinterBudgetEnd, value); }
		}

		/// <summary>The VccWinterBudgetStart property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."VCC_WINTERBUDGETSTART"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VccWinterBudgetStart
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VessaccompFieldIndex.VccWinterBudgetStart, false); }
			set	{ SetValue((int)VessaccompFieldIndex.VccWinterBudgetStart, value); }
		}

		/// <summary>The VccWinterSeasonEnd property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."VCC_WINTERSEASONEND"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VccWinterSeasonEnd
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VessaccompFieldIndex.VccWinterSeasonEnd, false); }
			set	{ SetValue((int)VessaccompFieldIndex.VccWinterSeasonEnd, value); }
		}

		/// <summary>The VccWinterSeasonStart property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."VCC_WINTERSEASONSTART"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> VccWinterSeasonStart
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VessaccompFieldIndex.VccWinterSeasonStart, false); }
			set	{ SetValue((int)VessaccompFieldIndex.VccWinterSeasonStart, value); }
		}

		/// <summary>The VesId property of the Entity Vessaccomp<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESSACCOMP"."VES_ID"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 5.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VessaccompFieldIndex.VesId, true); }
			set	{ SetValue((int)VessaccompFieldIndex.VesId, value); }
		}

		/// <summary>Gets the EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimEntity> collection the related entities of type InsuranceClaimEntity</summary>
		[TypeContainedAttribute(typeof(InsuranceClaimEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InsuranceClaimEntity> InsuranceClaim
		{
			get 
			{ 
				// The collection is created on first access, so this getter never returns null.
				// Because of that, calling it forces an empty collection into existence.
				return GetOrCreateEntityCollection<InsuranceClaimEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InsuranceClaimEntityFactory>("Vessaccomp", true, false, ref _insuranceClaim);
			}
		}	
		
		/// <summary>Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get { return _acccompany; }
			set	
			{
				// During deserialization the sync is set up directly, without notifying the other
				// side, because the graph is still being rebuilt.
				if (this.IsDeserializing) {
					SetupSyncAcccompany(value);
				} else {
					SetSingleRelatedEntityNavigator(value, "Vessaccomps", "Acccompany", _acccompany, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set	
			{
				if (this.IsDeserializing) {
					SetupSyncVessel(value);
				} else {
					SetSingleRelatedEntityNavigator(value, "Vessaccomps", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			set	
			{
				if (this.IsDeserializing) {
					SetupSyncCompany(value);
					CallSetRelatedEntityDuringDeserialization(value, "Vessaccomp");
				} else {
					// Setting null detaches the company and clears VccCmpid. PropertyChanged fires
					// only if a company was attached before.
					if (value == null) {
						bool raisePropertyChanged = (_company != null);
						DesetupSyncCompany(true, true);
						if (raisePropertyChanged) {
							OnPropertyChanged("Company");
						}
					} else {
						// For the one-to-one relation, the other side is told first. Then sync is
						// set up and VccCmpid is filled from the company.
						if (_company != value) {
							((IEntityCore)value).SetRelatedEntity(this, "Vessaccomp");
							SetupSyncCompany(value);
						}
					}
				}
			}
		}

		/// <summary>Returns the InheritanceHierarchyType value of the instance if this entity is in a inheritance hierarchy. If IsInHierarchyOfType is true and this property returns None, this means this instance is the root entity of the hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true or false depending on whether this entity is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessaccompEntity; }
		}

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Flag to determine if the entity is valid.
		/// </summary>		
		private bool _isValid;

		public bool IsValidEntity
		{
			get {return _isValid;}
			set
			{
				// ValidationChanged fires only on an actual change of state. Repeated validations
				// with the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Invokes all validation rules to ensure the entity's state is valid.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{	
			// Every rule runs even after an earlier rule fails, so each failing field gets its own
			// error. An empty or null result means the rule passed. A passing rule does not clear
			// an error left from an earlier call.
			foreach(var rule in _validationRules)
			{
				var result = rule.Value();
				
				if (!string.IsNullOrEmpty(result))
				{						
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
		
			// Validity is decided by the whole per-field error set, not only by the rules just
			// run. A field error set elsewhere, for example through SetRelatedEntityFieldError,
			// therefore also blocks the save.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}	
		
		/// <summary>
		/// Sets the audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per save through the service locator, so a
			// registration must exist before any save. Without one, this call throws before
			// validation runs.
			var userInfo = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IContextUserService>();
					
			foreach(string fieldName in Fields.GetFieldNames())
			{
				// Fields ending in CreatedBy or CreatedOn are stamped only on insert. Fields
				// ending in UpdatedBy or UpdatedOn are stamped on every save, so VccUpdatedBy and
				// VccUpdatedOn always change.
				if(IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the previous value in place rather than writing
						// null into a non-nullable column.
						if (userInfo.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userInfo.GetCurrentUser().UserId;
					}

					if(fieldName.EndsWith("CreatedOn"))
					{
						// This is local server time, not UTC, so values written from machines in
						// different time zones are not comparable.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
					
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userInfo.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userInfo.GetCurrentUser().UserId;
				}
					
				if(fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether ByPassAutoAuditing.
		/// </summary>
				public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the created and updated fields keep whatever the caller
			// assigned. VccUpdatedBy and VccVesName are non-nullable, so the caller must then
			// supply them itself.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so rules that read VccUpdatedBy
			// or VccUpdatedOn see the values about to be saved. Key generation comes after
			// validation, so an invalid entity throws before a key is ever requested.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();

				if (this.DataErrorInfoErrorsPerField != null)
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						// Each error goes on its own line after the fixed header.
						sb.Append(System.Environment.NewLine);
						sb.Append(item.Value);
					}

				// The message lists every field error, one per line, drawn from
				// DataErrorInfoErrorsPerField. That includes errors set through
				// SetRelatedEntityFieldError as well as errors from the rule dictionary.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
					System.Environment.NewLine + sb.ToString(), this);
			}


			#region evraTo standard guid primary key generator injection
			// A standard key is generated only for a new entity whose single primary key field is
			// a string and still null. A caller that sets VccShortCode keeps its own value.
			// Composite or non-string keys are never touched here.
			if (IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
							var pkg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<Shared.Interfaces.IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme. When it declines, the key stays null and the save
                            // goes ahead without a generated value.
                            if (pkg.IsEvraToStandardIdentifier(this))
                            {
								string key = pkg.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
                        }
					}
				}
			}
			#endregion
		}

		/// <summary>
		/// set an error result on the entity, and throw the all-important indexer change for the view. Borrows index rules for use with validation
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Raising PropertyChanged with the field name makes bound views re-read the per-field
			// error for that field.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#region Class Property Declarations
		/// <summary>Member names class which is used by the predicate expression factory, soYourEntity.Fields[...] can be used without any literals</summary>
		public static class MemberNames
		{
			/// <summary> Member name Acccompany</summary>
			public static readonly string Acccompany = "Acccompany";
			/// <summary> Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary> Member name InsuranceClaim</summary>
			public static readonly string InsuranceClaim = "InsuranceClaim";
			/// <summary> Member name Company</summary>
			public static readonly string Company = "Company";
		}
		#endregion
	}
}
