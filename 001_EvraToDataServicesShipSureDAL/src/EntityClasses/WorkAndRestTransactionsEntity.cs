using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'WorkAndRestTransactions'.<br/><br/>
	/// 
	/// </summary> 
	[Serializable]
	public class WorkAndRestTransactionsEntity : CommonEntityBase
	{
		private EntityCollection<WorkAndRestErrorsEntity> _workAndRestErrors;
		private EntityCollection<WorkAndRestTransactionsCommentEntity> _workAndRestTransactionsComments;
		private ApplicationListEntity _applicationList;
		private VesselEntity _vessel;
		private WorkAndRestMasterListEntity _workAndRestMasterList;
		private WorkAndRestRegimesEntity _workAndRestRegime;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables.
		/// </summary>
		static WorkAndRestTransactionsEntity()
		{
			SetupCustomPropertyHashtables();
		}

		// Dictionary of validation rules for the current entity
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public WorkAndRestTransactionsEntity():base("WorkAndRestTransactionsEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public WorkAndRestTransactionsEntity(IEntityFields2 fields):base("WorkAndRestTransactionsEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this WorkAndRestTransactionsEntity</param>
		public WorkAndRestTransactionsEntity(IValidator validator):base("WorkAndRestTransactionsEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="wktId">PK value for WorkAndRestTransactions which data should be fetched into this WorkAndRestTransactions object</param>
		public WorkAndRestTransactionsEntity(System.String wktId):base("WorkAndRestTransactionsEntity")
		{
			InitClassEmpty(null, null);
			this.WktId = wktId;
		}

		/// <summary> CTor</summary>
		/// <param name="wktId">PK value for WorkAndRestTransactions which data should be fetched into this WorkAndRestTransactions object</param>
		/// <param name="validator">The custom validator object for this WorkAndRestTransactionsEntity</param>
		public WorkAndRestTransactionsEntity(System.String wktId, IValidator validator):base("WorkAndRestTransactionsEntity")
		{
			InitClassEmpty(validator, null);
            this.WktId = wktId;

		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected WorkAndRestTransactionsEntity(SerializationInfo info, StreamingContext context): base (info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			this.CreateValidationRules();
			// With fast serialisation these members were never written by GetObjectData, so they
			// must not be read back here; both methods have to test the same condition or reading
			// fails.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_workAndRestErrors = (EntityCollection<WorkAndRestErrorsEntity>)info.GetValue("_workAndRestErrors", typeof(EntityCollection<WorkAndRestErrorsEntity>));
				_workAndRestTransactionsComments = (EntityCollection<WorkAndRestTransactionsCommentEntity>)info.GetValue("_workAndRestTransactionsComments", typeof(EntityCollection<WorkAndRestTransactionsCommentEntity>));
				_applicationList = (ApplicationListEntity)info.GetValue("_applicationList", typeof(ApplicationListEntity));
				// The AfterSave handlers are not serialised, so they are attached again for every
				// related entity that came back.
				if(_applicationList!=null)
				{
					_applicationList.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_workAndRestMasterList = (WorkAndRestMasterListEntity)info.GetValue("_workAndRestMasterList", typeof(WorkAndRestMasterListEntity));
				if(_workAndRestMasterList!=null)
				{
					_workAndRestMasterList.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_workAndRestRegime = (WorkAndRestRegimesEntity)info.GetValue("_workAndRestRegime", typeof(WorkAndRestRegimesEntity));
				if(_workAndRestRegime!=null)
				{
					_workAndRestRegime.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fix-up runs last, after all related members and handlers have been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
		}
		#endregion

		/// <summary>This method will be invoked from the base class during the desync setup process. This method is only for use by derived classes.</summary>
		/// <param name="fieldIndex">Index of the field to perform the desync setup for.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field by hand detaches the matching related entity, so the
			// navigator no longer points at an object whose key no longer matches.
			switch((WorkAndRestTransactionsFieldIndex)fieldIndex)
			{
				case WorkAndRestTransactionsFieldIndex.AppId:
					DesetupSyncApplicationList(true, false);
					break;
				case WorkAndRestTransactionsFieldIndex.RgmId:
					DesetupSyncWorkAndRestRegime(true, false);
					break;
				case WorkAndRestTransactionsFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case WorkAndRestTransactionsFieldIndex.WrkId:
					DesetupSyncWorkAndRestMasterList(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApplicationList":
					this.ApplicationList = (ApplicationListEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "WorkAndRestMasterList":
					this.WorkAndRestMasterList = (WorkAndRestMasterListEntity)entity;
					break;
				case "WorkAndRestRegime":
					this.WorkAndRestRegime = (WorkAndRestRegimesEntity)entity;
					break;
				case "WorkAndRestErrors":
					this.WorkAndRestErrors.Add((WorkAndRestErrorsEntity)entity);
					break;
				case "WorkAndRestTransactionsComments":
					this.WorkAndRestTransactionsComments.Add((WorkAndRestTransactionsCommentEntity)entity);
					break;
                default:
			      OnSetRelatedEntityProperty(propertyName, entity);
				    break;
			}
		}
	
		/// <summary>Gets relations of type 'IEntityRelation' for the specified fieldname.</summary>
		/// <param name="fieldName">Name of the field to get the related relations for.</param>
		/// <returns>
		/// IEntityRelation instance if a relation is found which represents the relation for the given fieldname. Otherwise it will return null.<br/><br/>
		/// </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ApplicationList":
					toReturn.Add(WorkAndRestTransactionsEntity.Relations.ApplicationListEntityUsingAppId);
					break;
				case "Vessel":
					toReturn.Add(WorkAndRestTransactionsEntity.Relations.VesselEntityUsingVesId);
					break;
				case "WorkAndRestMasterList":
					toReturn.Add(WorkAndRestTransactionsEntity.Relations.WorkAndRestMasterListEntityUsingWrkId);
					break;
				case "WorkAndRestRegime":
					toReturn.Add(WorkAndRestTransactionsEntity.Relations.WorkAndRestRegimesEntityUsingRgmId);
					break;
				case "WorkAndRestErrors":
					toReturn.Add(WorkAndRestTransactionsEntity.Relations.WorkAndRestErrorsEntityUsingWktId);
					break;
				case "WorkAndRestTransactionsComments":
					toReturn.Add(WorkAndRestTransactionsEntity.Relations.WorkAndRestTransactionsCommentEntityUsingWktId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the one-way relations of this entity require construction for the property specified.</summary>
		/// <param name="propertyName">Name of the property to check, or null to check all.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int oneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((oneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			} 
		}

		/// <summary>
		/// Sets the related entity property to the entity specified. This method will either call SetRelatedEntity or SetRelatedEntityProperty depending on the value of the
		/// fieldName parameter.
		/// </summary>
		/// <param name="relatedEntity">The entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the property</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApplicationList":
					SetupSyncApplicationList(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "WorkAndRestMasterList":
					SetupSyncWorkAndRestMasterList(relatedEntity);
					break;
				case "WorkAndRestRegime":
					SetupSyncWorkAndRestRegime(relatedEntity);
					break;
				case "WorkAndRestErrors":
					this.WorkAndRestErrors.Add((WorkAndRestErrorsEntity)relatedEntity);
					break;
				case "WorkAndRestTransactionsComments":
					this.WorkAndRestTransactionsComments.Add((WorkAndRestTransactionsCommentEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Unsets the related entity property to the entity specified. This method will either call UnsetRelatedEntity or SetRelatedEntityProperty depending on the value of the
		/// fieldName parameter. If UnsetRelatedEntity has to be called, the fieldName parameter will be mapped onto an existing or a new instance of PerformRelatedEntityRemoval.
		/// </summary>
		/// <param name="relatedEntity">The entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true [signal related entity many to one].</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApplicationList":
					DesetupSyncApplicationList(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "WorkAndRestMasterList":
					DesetupSyncWorkAndRestMasterList(false, true);
					break;
				case "WorkAndRestRegime":
					DesetupSyncWorkAndRestRegime(false, true);
					break;
				case "WorkAndRestErrors":
					base.PerformRelatedEntityRemoval(WorkAndRestErrors, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "WorkAndRestTransactionsComments":
					base.PerformRelatedEntityRemoval(WorkAndRestTransactionsComments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects all related entities which depend on this entity for existence in the database. These entities have to be saved after this entity is saved</summary>
		/// <remarks>Used by InheritanceInfoProviders to collect related entities which are directly related to this entity but not part of the inheritance hierarchy of this entity.<br/>
		/// Used by the Save() method to save related entities before save is called on this entity. This entity is the PK side of the relation. 
		/// </remarks>
		/// <returns>A list of IEntity instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>
		/// Collects all related entities which this entity depend on for existence in the database. These entities have to be saved before this entity is saved
		/// </summary>
		/// <remarks>Not used.<br/>
		/// Used by the Save() method to save related entities before save is called on this entity. This entity is the FK side of the relation.</remarks>
		/// <returns>A list of IEntity instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Each related entity on the foreign key side is returned so that it is saved before
			// this record; a null navigator is skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_applicationList!=null)
			{
				toReturn.Add(_applicationList);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_workAndRestMasterList!=null)
			{
				toReturn.Add(_workAndRestMasterList);
			}
			if(_workAndRestRegime!=null)
			{
				toReturn.Add(_workAndRestRegime);
			}
			return toReturn;
		}

		/// <summary>Collects all objects of type EntityCollection which are contained in this Entity and are related to this Entity through a 1:n relation.</summary>
		/// <remarks>Used by GetDependingRelatedEntities and GetDependentRelatedEntities methods, also used by InheritanceInfoProviders to be able to build an inheritance hierarchy and
		/// for transactions to be able to store all related entities to save in a transaction</remarks>
		/// <returns>A list of IEntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.WorkAndRestErrors);
			toReturn.Add(this.WorkAndRestTransactionsComments);
			return toReturn;
	 	}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection or an entity marked for deletion writes null, which keeps
				// the stream smaller and keeps entities being deleted from carrying related data
				// across.
				info.AddValue("_workAndRestErrors", ((_workAndRestErrors!=null) && (_workAndRestErrors.Count>0) && !this.MarkedForDeletion)?_workAndRestErrors:null);
				info.AddValue("_workAndRestTransactionsComments", ((_workAndRestTransactionsComments!=null) && (_workAndRestTransactionsComments.Count>0) && !this.MarkedForDeletion)?_workAndRestTransactionsComments:null);
				info.AddValue("_applicationList", (!this.MarkedForDeletion?_applicationList:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_workAndRestMasterList", (!this.MarkedForDeletion?_workAndRestMasterList:null));
				info.AddValue("_workAndRestRegime", (!this.MarkedForDeletion?_workAndRestRegime:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this WorkAndRestTransactionsEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is called.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkWatch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc10", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc11", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc12", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc13", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc14", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc15", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc16", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc17", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc18", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc19", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc20", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc21", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc22", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc23", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc24", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc25", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc26", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc27", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc28", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc29", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc30", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc31", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc32", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc33", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc34", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc35", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc36", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc37", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc38", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc39", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc4", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc40", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc41", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc42", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc43", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc44", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc45", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc46", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc47", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc48", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc5", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc6", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc7", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc8", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sc9", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WktApprovalDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WktCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WktComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WktCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WktCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WktDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WktDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WktHrsadj", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WktId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WktLocked", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WktMinDayRest", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WktPlanned", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WktUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WktUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WktValidatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WrkId", fieldHashtable);
		}

		private void DesetupSyncApplicationList(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_applicationList, new PropertyChangedEventHandler(OnApplicationListPropertyChanged), "ApplicationList", StaticWorkAndRestTransactionsRelations.ApplicationListEntityUsingAppIdStatic, true, signalRelatedEntity, "WorkAndRestTransactions", resetFKFields, new int[] { (int)WorkAndRestTransactionsFieldIndex.AppId } );
			_applicationList = null;
		}
		
		private void SetupSyncApplicationList(IEntityCore relatedEntity)
		{
			// Setting the same instance again returns early, so events are not unhooked and hooked
			// again and the foreign key is not reset.
			if(_applicationList==relatedEntity)
			{
				return;
			}		
			// The old entity is detached first, with its key fields reset, before the new one is
			// hooked; the other three navigators follow the same order.
			DesetupSyncApplicationList(true, true);
			_applicationList = (ApplicationListEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_applicationList, new PropertyChangedEventHandler(OnApplicationListPropertyChanged), "ApplicationList", StaticWorkAndRestTransactionsRelations.ApplicationListEntityUsingAppIdStatic, true, new string[] {  } );
		}
		
		private void OnApplicationListPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START Parameter_ApplicationListPropertyChange_WorkAndRestTransactions
				// __LLBLGENPRO_USER_CODE_REGION_END Parameter_ApplicationListPropertyChange_WorkAndRestTransactions
				default:
					break;
			}
		}

		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", StaticWorkAndRestTransactionsRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "WorkAndRestTransactions", resetFKFields, new int[] { (int)WorkAndRestTransactionsFieldIndex.VesId } );
			_vessel = null;
		}
		
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}		
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", StaticWorkAndRestTransactionsRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START Parameter_VesselPropertyChange_WorkAndRestTransactions
				// __LLBLGENPRO_USER_CODE_REGION_END Parameter_VesselPropertyChange_WorkAndRestTransactions
				default:
					break;
			}
		}

		private void DesetupSyncWorkAndRestMasterList(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_workAndRestMasterList, new PropertyChangedEventHandler(OnWorkAndRestMasterListPropertyChanged), "WorkAndRestMasterList", StaticWorkAndRestTransactionsRelations.WorkAndRestMasterListEntityUsingWrkIdStatic, true, signalRelatedEntity, "WorkAndRestTransactions", resetFKFields, new int[] { (int)WorkAndRestTransactionsFieldIndex.WrkId } );
			_workAndRestMasterList = null;
		}
		
		private void SetupSyncWorkAndRestMasterList(IEntityCore relatedEntity)
		{
			if(_workAndRestMasterList==relatedEntity)
			{
				return;
			}		
			DesetupSyncWorkAndRestMasterList(true, true);
			_workAndRestMasterList = (WorkAndRestMasterListEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_workAndRestMasterList, new PropertyChangedEventHandler(OnWorkAndRestMasterListPropertyChanged), "WorkAndRestMasterList", StaticWorkAndRestTransactionsRelations.WorkAndRestMasterListEntityUsingWrkIdStatic, true, new string[] {  } );
		}
		
		private void OnWorkAndRestMasterListPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START Parameter_WorkAndRestMasterListPropertyChange_WorkAndRestTransactions
				// __LLBLGENPRO_USER_CODE_REGION_END Parameter_WorkAndRestMasterListPropertyChange_WorkAndRestTransactions
				default:
					break;
			}
		}

		private void DesetupSyncWorkAndRestRegime(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_workAndRestRegime, new PropertyChangedEventHandler(OnWorkAndRestRegimePropertyChanged), "WorkAndRestRegime", StaticWorkAndRestTransactionsRelations.WorkAndRestRegimesEntityUsingRgmIdStatic, true, signalRelatedEntity, "WorkAndRestTransactions", resetFKFields, new int[] { (int)WorkAndRestTransactionsFieldIndex.RgmId } );
			_workAndRestRegime = null;
		}
		
		private void SetupSyncWorkAndRestRegime(IEntityCore relatedEntity)
		{
			if(_workAndRestRegime==relatedEntity)
			{
				return;
			}		
			DesetupSyncWorkAndRestRegime(true, true);
			_workAndRestRegime = (WorkAndRestRegimesEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity(_workAndRestRegime, new PropertyChangedEventHandler(OnWorkAndRestRegimePropertyChanged), "WorkAndRestRegime", StaticWorkAndRestTransactionsRelations.WorkAndRestRegimesEntityUsingRgmIdStatic, true, new string[] {  } );
		}
		
		private void OnWorkAndRestRegimePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START Parameter_WorkAndRestRegimePropertyChange_WorkAndRestTransactions
				// __LLBLGENPRO_USER_CODE_REGION_END Parameter_WorkAndRestRegimePropertyChange_WorkAndRestTransactions
				default:
					break;
			}
		}

		/// <summary>
		/// Gets all relations of the WorkAndRestTransactionsEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <remarks>Used by the entity factory to create an SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket when fetching a related Entity.</remarks>
		/// <returns>List of IEntityRelation objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new WorkAndRestTransactionsRelations().GetAllRelations();
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains information to fetch all related entities of type 'WorkAndRestErrorsEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkAndRestErrors()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAndRestErrorsFields.WktId, null, ComparisonOperator.Equal, this.WktId));
			return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains information to fetch all related entities of type 'WorkAndRestTransactionsCommentEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkAndRestTransactionsComments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAndRestTransactionsCommentFields.WktId, null, ComparisonOperator.Equal, this.WktId));
			return bucket;
		}
		/// <summary> Returns a new IRelationPredicateBucket object which contains information to fetch the related entity of type 'ApplicationListEntity'.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApplicationList()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApplicationListFields.AppId, null, ComparisonOperator.Equal, this.AppId));
			return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains information to fetch the related entity of type 'VesselEntity'.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains information to fetch the related entity of type 'WorkAndRestMasterListEntity'.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkAndRestMasterList()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAndRestMasterListFields.WrkId, null, ComparisonOperator.Equal, this.WrkId));
			return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains information to fetch the related entity of type 'WorkAndRestRegimesEntity'.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkAndRestRegime()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkAndRestRegimesFields.RgmId, null, ComparisonOperator.Equal, this.RgmId));
			return bucket;
		}

      /// <summary> Creates a new IEntityFactory2 object for this WorkAndRestTransactions</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestTransactionsEntityFactory));
		}

   
		/// <summary>
		/// Adds all member entity collections of this entity object to the collectionsQueue. This method is used by the Transaction logic. It adds all entity collections
		/// of the prefetch path for this entity to save to the queue and will call the method on the sub-entity collections to fill the entire Entity tree.		
		///</summary>
		/// <param name="collectionsQueue">The queue to add all collections to of prefetch paths, recursively</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_workAndRestErrors);
			collectionsQueue.Enqueue(_workAndRestTransactionsComments);
		}

		/// <summary>
		/// Gets all entity collection objects stored in the queue and sets them onto the corresponding properties.
		/// Get all collections from the collection queue method. This method is used by the Transaction logic. It pops the entity collections
		/// of the prefetch path for this entity to save of the queue, and will call the method on the sub-entity collections to get the entire Entity tree.		
		/// </summary>
		/// <param name="collectionsQueue">The queue to pop from all collections from fetched prefetch paths, recursively</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_workAndRestErrors = (EntityCollection<WorkAndRestErrorsEntity>)(collectionsQueue.Dequeue());
			_workAndRestTransactionsComments = (EntityCollection<WorkAndRestTransactionsCommentEntity>)(collectionsQueue.Dequeue());
		}

		/// <summary>
		/// Determines whether this entity has any collections with populated data (hasBeenfetched is true on collection). This method is used by the Transaction logic. It examines epopulated
		/// entity collections of the prefetch path for this entity and will call the method on the sub-entity collections to examine the entire Entity tree.		
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool collectionPopulated = false;
			// A collection counts as populated as soon as it has been created, even when it is
			// empty.
			collectionPopulated |= (_workAndRestErrors != null);
			collectionPopulated |= (_workAndRestTransactionsComments != null);
			return collectionPopulated || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the entity collections for the collections mentioned in the prefetch path queue and which are empty: this method is based on a technique
		/// called 'de-serialization', where the queue is filled with empty collections but with information about what type they are and how to fill them.		
		/// This method is used by the Transaction logic and the Fetch logic. It creates the entity collections
		/// as mentioned in the queue and will call the method on the sub-entity collectiosn so that the entire tree of entity collections is setup in an empty state,
		/// ready for use.
		/// </summary>
		/// <param name="collectionsQueue">The queue to add anew all collections based on the collections contained in the prefetch path, recursively</param>
		/// <param name="requiredQueue">The queue with booleans which indicate whether the collection had to be created because it wasn't available on this entity</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each Dequeue on the required queue must line up with the Enqueue order in
			// AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue: errors
			// first, then comments. Reordering any one of them swaps the collections.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<WorkAndRestErrorsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestErrorsEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<WorkAndRestTransactionsCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestTransactionsCommentEntityFactory))) : null);
		}
		
		/// <summary> Gets a dictionary with all the data relevant for serialization or cloning purposes (and also used in the copy 
		/// CTor). The private fields from the parent are combined with the related data in this entity into one dictionary.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApplicationList", _applicationList);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("WorkAndRestMasterList", _workAndRestMasterList);
			toReturn.Add("WorkAndRestRegime", _workAndRestRegime);
			toReturn.Add("WorkAndRestErrors", _workAndRestErrors);
			toReturn.Add("WorkAndRestTransactionsComments", _workAndRestTransactionsComments);
			return toReturn;
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static WorkAndRestTransactionsRelations Relations
		{
			// A new relations object is built on each access; keep it in a local when it is used
			// repeatedly.
			get { return new WorkAndRestTransactionsRelations(); }
		}

		/// <summary>Contains custom properties of the type. These custom properties apply to the type itself</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary> Creates and returns a new PrefetchPathElement object which contains the information for the prefetch path
		/// to be prefetched for this property.</summary>
		/// <remarks>Is equal to a call to GetNewPrefetchPathElement(relationToWalk, false). Can be used by user-code for custom
		/// prefetch paths.</remarks>
		public static IPrefetchPathElement2 PrefetchPathWorkAndRestErrors
		{
			get
			{
				return new PrefetchPathElement2(
					new EntityCollection<WorkAndRestErrorsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestErrorsEntityFactory))), 
					(IEntityRelation)WorkAndRestTransactionsEntity.GetRelationsForField("WorkAndRestErrors")[0],
                    (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestTransactionsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestErrorsEntity, 0,
					null, null, null, null, "WorkAndRestErrors", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}




		/// <summary> Creates and returns a new PrefetchPathElement object which contains the information for the prefetch path
		/// to be prefetched for this property.</summary>
		/// <remarks>Is equal to a call to GetNewPrefetchPathElement(relationToWalk, false). Can be used by user-code for custom
		/// prefetch paths.</remarks>
		public static IPrefetchPathElement2 PrefetchPathWorkAndRestTransactionsComments
		{
			get
			{
				return new PrefetchPathElement2(
					new EntityCollection<WorkAndRestTransactionsCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestTransactionsCommentEntityFactory))), 
					(IEntityRelation)WorkAndRestTransactionsEntity.GetRelationsForField("WorkAndRestTransactionsComments")[0],
                    (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestTransactionsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestTransactionsCommentEntity, 0,
					null, null, null, null, "WorkAndRestTransactionsComments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}



		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'ApplicationListEntity' for this entity.</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathApplicationList
		{
			get
			{
				return new PrefetchPathElement2(
					new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApplicationListEntityFactory))), 
					(IEntityRelation)WorkAndRestTransactionsEntity.GetRelationsForField("ApplicationList")[0],
                    (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestTransactionsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApplicationListEntity, 0, 
					null, null, null, null, "ApplicationList", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary> Creates and returns a new PrefetchPathElement object which contains the information for the prefetch path
		/// to be prefetched for this property.</summary>
		/// <remarks>Is equal to a call to GetNewPrefetchPathElement(relationToWalk, false). Can be used by user-code for custom
		/// prefetch paths.</remarks>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				return new PrefetchPathElement2(
					new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), 
					(IEntityRelation)WorkAndRestTransactionsEntity.GetRelationsForField("Vessel")[0],
                    (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestTransactionsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, 
					null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary> Creates and returns a new PrefetchPathElement object which contains the information for the prefetch path
		/// to be prefetched for this property.</summary>
		/// <remarks>Is equal to a call to GetNewPrefetchPathElement(relationToWalk, false). Can be used by user-code for custom
		/// prefetch paths.</remarks>
		public static IPrefetchPathElement2 PrefetchPathWorkAndRestMasterList
		{
			get
			{
				return new PrefetchPathElement2(
					new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestMasterListEntityFactory))), 
					(IEntityRelation)WorkAndRestTransactionsEntity.GetRelationsForField("WorkAndRestMasterList")[0],
                    (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestTransactionsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestMasterListEntity, 0, 
					null, null, null, null, "WorkAndRestMasterList", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary> Creates and returns a new PrefetchPathElement object which contains the information for the prefetch path
		/// to be prefetched for this property.</summary>
		/// <remarks>Is equal to a call to GetNewPrefetchPathElement(relationToWalk, false). Can be used by user-code for custom
		/// prefetch paths.</remarks>
		public static IPrefetchPathElement2 PrefetchPathWorkAndRestRegime
		{
			get
			{
				return new PrefetchPathElement2(
					new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkAndRestRegimesEntityFactory))), 
					(IEntityRelation)WorkAndRestTransactionsEntity.GetRelationsForField("WorkAndRestRegime")[0],
                    (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestTransactionsEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestRegimesEntity, 0, 
					null, null, null, null, "WorkAndRestRegime", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Contains custom properties of the type of this entity. These custom properties apply to the type itself.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return WorkAndRestTransactionsEntity.CustomProperties;}
		}

		/// <summary>Contains custom properties for the fields of the type of this entity. The propertyname/value pair is mapped per field, the first
		/// dimension of this dictionary are all fieldnames. The field properties applies only to the field in this dictionary and not to all fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Contains custom properties for the fields of the type of this entity. The propertyname/value pair is mapped per field, the first
		/// dimension of this dictionary are all fieldnames. The field properties applies only to the field in this dictionary and not to all fields.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return WorkAndRestTransactionsEntity.FieldsCustomProperties;}
		}

		/// <summary> The AppId property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."AppId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 32, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AppId
		{
			get { return (System.String)GetValue((int)WorkAndRestTransactionsFieldIndex.AppId, true); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.AppId, value); }
		}
		/// <summary> The RgmId property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."RgmId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 32, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RgmId
		{
			get { return (System.String)GetValue((int)WorkAndRestTransactionsFieldIndex.RgmId, true); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.RgmId, value); }
		}
		/// <summary> The RnkWatch property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."RnkWatch".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> RnkWatch
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WorkAndRestTransactionsFieldIndex.RnkWatch, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.RnkWatch, value); }
		}
		/// <summary> The Rowguid property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)WorkAndRestTransactionsFieldIndex.Rowguid, true); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Rowguid, value); }
		}
		/// <summary> The Sc1 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc1".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc1
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc1, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc1, value); }
		}
		/// <summary> The Sc10 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc10".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc10
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc10, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc10, value); }
		}
		/// <summary> The Sc11 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc11".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc11
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc11, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc11, value); }
		}
		/// <summary> The Sc12 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc12".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc12
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc12, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc12, value); }
		}
		/// <summary> The Sc13 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc13".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc13
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc13, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc13, value); }
		}
		/// <summary> The Sc14 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc14".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc14
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc14, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc14, value); }
		}
		/// <summary> The Sc15 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc15".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc15
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc15, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc15, value); }
		}
		/// <summary> The Sc16 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc16".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc16
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc16, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc16, value); }
		}
		/// <summary> The Sc17 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc17".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc17
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc17, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc17, value); }
		}
		/// <summary> The Sc18 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc18".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc18
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc18, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc18, value); }
		}
		/// <summary> The Sc19 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc19".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc19
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc19, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc19, value); }
		}
		/// <summary> The Sc2 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc2".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc2
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc2, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc2, value); }
		}
		/// <summary> The Sc20 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc20".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc20
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc20, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc20, value); }
		}
		/// <summary> The Sc21 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc21".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc21
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc21, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc21, value); }
		}
		/// <summary> The Sc22 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc22".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc22
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc22, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc22, value); }
		}
		/// <summary> The Sc23 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc23".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc23
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc23, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc23, value); }
		}
		/// <summary> The Sc24 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc24".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc24
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc24, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc24, value); }
		}
		/// <summary> The Sc25 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc25".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc25
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc25, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc25, value); }
		}
		/// <summary> The Sc26 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc26".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc26
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc26, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc26, value); }
		}
		/// <summary> The Sc27 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc27".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc27
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc27, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc27, value); }
		}
		/// <summary> The Sc28 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc28".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc28
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc28, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc28, value); }
		}
		/// <summary> The Sc29 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc29".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc29
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc29, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc29, value); }
		}
		/// <summary> The Sc3 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc3".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc3
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc3, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc3, value); }
		}
		/// <summary> The Sc30 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc30".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc30
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc30, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc30, value); }
		}
		/// <summary> The Sc31 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc31".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc31
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc31, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc31, value); }
		}
		/// <summary> The Sc32 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc32".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc32
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc32, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc32, value); }
		}
		/// <summary> The Sc33 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc33".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc33
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc33, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc33, value); }
		}
		/// <summary> The Sc34 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc34".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc34
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc34, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc34, value); }
		}
		/// <summary> The Sc35 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc35".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc35
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc35, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc35, value); }
		}
		/// <summary> The Sc36 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc36".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc36
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc36, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc36, value); }
		}
		/// <summary> The Sc37 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc37".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc37
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc37, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc37, value); }
		}
		/// <summary> The Sc38 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc38".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc38
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc38, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc38, value); }
		}
		/// <summary> The Sc39 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc39".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc39
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc39, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc39, value); }
		}
		/// <summary> The Sc4 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc4".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc4
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc4, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc4, value); }
		}
		/// <summary> The Sc40 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc40".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc40
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc40, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc40, value); }
		}
		/// <summary> The Sc41 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc41".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc41
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc41, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc41, value); }
		}
		/// <summary> The Sc42 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc42".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc42
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc42, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc42, value); }
		}
		/// <summary> The Sc43 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc43".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc43
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc43, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc43, value); }
		}
		/// <summary> The Sc44 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc44".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc44
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc44, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc44, value); }
		}
		/// <summary> The Sc45 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc45".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc45
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc45, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc45, value); }
		}
		/// <summary> The Sc46 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc46".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc46
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc46, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc46, value); }
		}
		/// <summary> The Sc47 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc47".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc47
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc47, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc47, value); }
		}
		/// <summary> The Sc48 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc48".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc48
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc48, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc48, value); }
		}
		/// <summary> The Sc5 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc5".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc5
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc5, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc5, value); }
		}
		/// <summary> The Sc6 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc6".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc6
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc6, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc6, value); }
		}
		/// <summary> The Sc7 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc7".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc7
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc7, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc7, value); }
		}
		/// <summary> The Sc8 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc8".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc8
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc8, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc8, value); }
		}
		/// <summary> The Sc9 property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."Sc9".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> Sc9
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.Sc9, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.Sc9, value); }
		}
		/// <summary> The VesId property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."VesId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 32, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)WorkAndRestTransactionsFieldIndex.VesId, true); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.VesId, value); }
		}
		/// <summary> The WktApprovalDate property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."WktApprovalDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> WktApprovalDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)WorkAndRestTransactionsFieldIndex.WktApprovalDate, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.WktApprovalDate, value); }
		}
		/// <summary> The WktCancelled property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."WktCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> WktCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WorkAndRestTransactionsFieldIndex.WktCancelled, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.WktCancelled, value); }
		}
		/// <summary> The WktComments property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."WktComments".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 2000, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String WktComments
		{
			get { return (System.String)GetValue((int)WorkAndRestTransactionsFieldIndex.WktComments, true); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.WktComments, value); }
		}
		/// <summary> The WktCreatedBy property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."WktCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 100, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String WktCreatedBy
		{
			get { return (System.String)GetValue((int)WorkAndRestTransactionsFieldIndex.WktCreatedBy, true); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.WktCreatedBy, value); }
		}
		/// <summary> The WktCreatedOn property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."WktCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> WktCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)WorkAndRestTransactionsFieldIndex.WktCreatedOn, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.WktCreatedOn, value); }
		}
		/// <summary> The WktDate property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."WktDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> WktDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)WorkAndRestTransactionsFieldIndex.WktDate, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.WktDate, value); }
		}
		/// <summary> The WktDefault property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."WktDefault".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean WktDefault
		{
			get { return (System.Boolean)GetValue((int)WorkAndRestTransactionsFieldIndex.WktDefault, true); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.WktDefault, value); }
		}
		/// <summary> The WktHrsadj property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."WktHrsadj".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> WktHrsadj
		{
			get { return (Nullable<System.Int32>)GetValue((int)WorkAndRestTransactionsFieldIndex.WktHrsadj, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.WktHrsadj, value); }
		}
		/// <summary> The WktId property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."WktId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 50, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String WktId
		{
			get { return (System.String)GetValue((int)WorkAndRestTransactionsFieldIndex.WktId, true); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.WktId, value); }
		}
		/// <summary> The WktLocked property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."WktLocked".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> WktLocked
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WorkAndRestTransactionsFieldIndex.WktLocked, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.WktLocked, value); }
		}
		/// <summary> The WktMinDayRest property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."WktMinDayRest".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> WktMinDayRest
		{
			get { return (Nullable<System.Byte>)GetValue((int)WorkAndRestTransactionsFieldIndex.WktMinDayRest, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.WktMinDayRest, value); }
		}
		/// <summary> The WktPlanned property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."WktPlanned".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> WktPlanned
		{
			get { return (Nullable<System.Boolean>)GetValue((int)WorkAndRestTransactionsFieldIndex.WktPlanned, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.WktPlanned, value); }
		}
		/// <summary> The WktUpdatedBy property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."WktUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 100, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String WktUpdatedBy
		{
			get { return (System.String)GetValue((int)WorkAndRestTransactionsFieldIndex.WktUpdatedBy, true); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.WktUpdatedBy, value); }
		}
		/// <summary> The WktUpdatedOn property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."WktUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> WktUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)WorkAndRestTransactionsFieldIndex.WktUpdatedOn, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.WktUpdatedOn, value); }
		}
		/// <summary> The WktValidatedOn property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."WktValidatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> WktValidatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)WorkAndRestTransactionsFieldIndex.WktValidatedOn, false); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.WktValidatedOn, value); }
		}
		/// <summary> The WrkId property of the Entity WorkAndRestTransactions<br/><br/></summary>
		/// <remarks> Mapped on  table field: "WorkAndRestTransactions"."WrkId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String WrkId
		{
			get { return (System.String)GetValue((int)WorkAndRestTransactionsFieldIndex.WrkId, true); }
			set	{ SetValue((int)WorkAndRestTransactionsFieldIndex.WrkId, value); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'WorkAndRestErrorsEntity' which are
		/// related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(WorkAndRestErrorsEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestErrorsEntity> WorkAndRestErrors
		{
			// The collection is created on first read, so reading it never returns null and always
			// makes a field that later counts as populated.
			get { return GetOrCreateEntityCollection<WorkAndRestErrorsEntity, WorkAndRestErrorsEntityFactory>("WorkAndRestTransaction", true, false, ref _workAndRestErrors); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'WorkAndRestTransactionsCommentEntity' which are
		/// related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(WorkAndRestTransactionsCommentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestTransactionsCommentEntity> WorkAndRestTransactionsComments
		{
			get { return GetOrCreateEntityCollection<WorkAndRestTransactionsCommentEntity, WorkAndRestTransactionsCommentEntityFactory>("WorkAndRestTransaction", true, false, ref _workAndRestTransactionsComments); }
		}

		/// <summary>Gets / sets related entity of type 'ApplicationListEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ApplicationListEntity ApplicationList
		{
			get { return _applicationList; }
			set
			{
				// During deserialisation the link is made directly, without going through the
				// navigator that would signal the other side.
				if(this.IsDeserializing)
				{
					SetupSyncApplicationList(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkAndRestTransactions", "ApplicationList", _applicationList, true); 
				}
			}
			}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkAndRestTransactions", "Vessel", _vessel, true); 
				}
			}
			}
    
		/// <summary>Gets / sets related entity of type 'WorkAndRestMasterListEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual WorkAndRestMasterListEntity WorkAndRestMasterList
		{
			get { return _workAndRestMasterList; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncWorkAndRestMasterList(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkAndRestTransactions", "WorkAndRestMasterList", _workAndRestMasterList, true); 
				}
			}
			}

		/// <summary>Gets / sets related entity of type 'WorkAndRestRegimesEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual WorkAndRestRegimesEntity WorkAndRestRegime
		{
			get { return _workAndRestRegime; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncWorkAndRestRegime(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "WorkAndRestTransactions", "WorkAndRestRegime", _workAndRestRegime, true); 
				}
			}
			}


		/// <summary> Gets the type of the hierarchy this entity is in. These are the possible values:
		/// - None		: this entity is not in a hierarchy
		/// - Targetperentity	: this entity is in a targetperentityhierarchy
		/// - Targetpertype: this entity is in a TargetPerType hierarchy
		/// </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		/// <summary> returns true if this entity is a subtype, otherwise false. Is used for optimization purposes. NewIfNotFound
		/// will try to resolve the new object to create into the actual subtype, not the base type and therefore always a fetch is required. To avoid this, this
		/// property is used</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary> Gets the type of the entity, regardless of the actual type, ignoring the type of the entity/subtype. Is the base type of the type 
		/// hierarchy and is used for deserialization of objects and referencing the right factory for the entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkAndRestTransactionsEntity; }
		}

		#region Custom Entity Code

        /// <summary>
        /// Defines the Validation Rules for a WorkAndRestTransactionsEntity
        /// </summary>
        private void CreateValidationRules()
        {
            // Each rule is keyed by the field index name, so its message is stored against the
            // matching field. Null, empty and whitespace-only values all fail. Assigning by
            // indexer instead of Add means that running this twice replaces the rules rather than
            // throwing on a duplicate key.
            _validationRules[WorkAndRestTransactionsFieldIndex.WrkId.ToString()] = () =>
            {
                string result = string.Empty;
                if (string.IsNullOrWhiteSpace(this.WrkId))
                {
                    result = "Wrk Id cannot be blank";
                }
                return result;
            };
            _validationRules[WorkAndRestTransactionsFieldIndex.RgmId.ToString()] = () =>
            {
                string result = string.Empty;
                if (string.IsNullOrWhiteSpace(this.RgmId))
                {
                    result = "Regime Id cannot be blank";
                }
                return result;
            };
            _validationRules[WorkAndRestTransactionsFieldIndex.VesId.ToString()] = () =>
            {
                string result = string.Empty;
                if (string.IsNullOrWhiteSpace(this.VesId))
                {
                    result = "Vessel Id cannot be blank";
                }
                return result;
            };         

        }

        /// <summary>
        /// Will be called when the entity has been initialized.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
            // The rules are built after the base initialisation, so every constructor that goes
            // through InitClassEmpty gets them. The deserialisation constructor does not call
            // InitClassEmpty and creates them itself.
            this.CreateValidationRules();
        }

        /// <summary>
        /// Validation Changed event
        /// </summary>
        public event EventHandler ValidationChanged;

        private bool _isValid;

        /// <summary>
        /// Determines whether the entity is valid
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return this._isValid;
            }
            set
            {
                // The event fires only when validity flips, not on every validation pass that
                // gives the same result.
                if (this._isValid != value)
                {
                    this._isValid = value;

                    if (this.ValidationChanged != null)
                    {
                        this.ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Perform validation for complete entity
        /// </summary>
        /// <returns>True if valid</returns>
        public bool ValidateThis()
        {
            // Each rule returns an empty string when it passes and a message when it fails;
            // failing rules write a field error, passing rules clear it, and both raise a property
            // change for that field.
            foreach (KeyValuePair<string, Func<string>> item in this._validationRules)
            {
                string result = item.Value();

                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(item.Key, result, false);
                    // Raising the change for the field lets bound views pick up the new error
                    // text.
                    this.OnPropertyChanged(item.Key);
                }
                else
                {
                    this.SetEntityFieldError(item.Key, string.Empty, false);
                    this.OnPropertyChanged(item.Key);
                }
            }

            // Validity is judged from every field error the entity holds, not only from the rules
            // above, so an error set by other code still makes the entity invalid even when all
            // three rules pass.
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

            return this.IsValidEntity;
        }

        /// <summary>
        /// Perform setting the values for the fields in entity at runtime.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the global service locator on every save, so a
            // container must be configured before any save that does not bypass auditing, or the
            // lookup fails and the save is aborted.
            IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            
            // Audit fields are matched by name suffix over all fields of the entity, so on this
            // table WktCreatedBy, WktCreatedOn, WktUpdatedBy and WktUpdatedOn are stamped; any
            // field whose name ends the same way would be stamped too.
            foreach (string fname in ((IEntityFieldsCore)this.Fields).GetFieldNames())
            {
                //if this is a new entity, we can set the CreatedBy and CreatedOn fields
                if (this.IsNew)
                {
                    if (fname.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the By field keeps its previous value
                        // instead of being set to null; the On field is still stamped.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fname].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fname.EndsWith("CreatedOn"))
                    {
                        // Local server time is used here, not UTC, so stored times follow the
                        // clock and time zone of the machine that saves.
                        this.Fields[fname].CurrentValue = DateTime.Now;
                    }
                }
                //set updated by in always
                if (fname.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fname].CurrentValue = contextUserService.GetCurrentUser().UserId; 
                    }
                }
                if (fname.EndsWith("UpdatedOn"))
                {
                    this.Fields[fname].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Gets or sets value which will determine wether to byPass audit setup on save start.
        /// </summary>
        public Boolean ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Will be called when the entity is starting to save
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

           //Set the Audit Fields
            if (!ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }

            //Run the validation for the complete entity
            if (!this.ValidateThis())
            {
                StringBuilder sbMessage = new StringBuilder();

                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> item in this.DataErrorInfoErrorsPerField)
                    {
                        sbMessage.Append(Environment.NewLine);
                        sbMessage.Append(item.Value);
                    }
                }

                // Validation failure aborts the save by throwing, so nothing reaches the database
                // and no key is generated; the message lists every field error currently held on
                // the entity, one per line, including errors that were set earlier through
                // SetRelatedEntityFieldError and not only those found by the rules just run.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sbMessage.ToString(), this);
            }

            //Generate the string primary key of a new entity when none is set
            
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(String))
                    {
                        if(this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            var isEvraToStandardIdentifier=keyGenerator.IsEvraToStandardIdentifier(this);

                            // When the generator reports that this entity does not use the
                            // standard identifier, the key stays null and the save goes on with
                            // whatever the database does with a null primary key.
                            if (isEvraToStandardIdentifier)
                            {
                                    string generatedPrimaryKey=keyGenerator.GeneratePrimaryKey(this);

                                    this.PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey;
                            }                        
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Lets outside code, such as code checking related records, attach an error to a field
		/// here. It is stored the same way the rules store theirs, so it also blocks the next save
		/// because ValidateThis counts all stored errors.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
        
		/// <summary>
		/// Names of the navigation members, matching the strings used in the relation switches
		/// above, for callers that refer to a member by name.
		/// </summary>
		public static class MemberNames
		{
			///<summary>Member name ApplicationList</summary>
			public static readonly string ApplicationList = "ApplicationList";
			///<summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			///<summary>Member name WorkAndRestMasterList</summary>
			public static readonly string WorkAndRestMasterList = "WorkAndRestMasterList";
			///<summary>Member name WorkAndRestRegime</summary>
			public static readonly string WorkAndRestRegime = "WorkAndRestRegime";
			///<summary>Member name WorkAndRestErrors</summary>
            public static readonly string WorkAndRestErrors = "WorkAndRestErrors";
			///<summary>Member name WorkAndRestTransactionsComments</summary>
			public static readonly string WorkAndRestTransactionsComments = "WorkAndRestTransactionsComments";
		}

		#endregion
	}
}
