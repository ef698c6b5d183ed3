///////////////////////////////////////////////////////////////////////////////////////////////////////////
// This is generated code. This code is generated using LLBLGen Pro (http://www.llblgen.com).
// Code is generated using the Adapter take, using the latest available templates for that template set.
// Templateset used: Adapter.NET 5.0.
//____________________________________________________________________
//         Code generated on: Monday, 27 April 2020 10:41:07
//  Code generated using templates: Adapter (VS 2017, 2019, 2022, net6.0 and net48 - Entity Framework v5 'Catharsis' 5.5) / Adapter (C#)
//  Database: ShipSure
//_____________________________________________________________________
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MOCEscalationTaskDetail'.</summary>
	[Serializable]
	public class MOCEscalationTaskDetailEntity : CommonEntityBase
		
	{
		#region Class Member Declarations
		private MocAttributeLookupEntity _mocAttributeLookup;
		private MocDetailEntity _mocDetail;
		private MOCEscalateDetailEntity _mOCEscalateDetail;
		private MocTaskBreakDownEntity _mocTaskBreakDown;
		private VesselEntity _vessel;

		private static System.Collections.Generic.Dictionary<string, string>	_customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>	_fieldsCustomProperties;
		#endregion

		#region Statics
		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name MocAttributeLookup</summary>
			public static readonly string MocAttributeLookup = "MocAttributeLookup";
			/// <summary>Member name MocDetail</summary>
			public static readonly string MocDetail = "MocDetail";
			/// <summary>Member name MOCEscalateDetail</summary>
			public static readonly string MOCEscalateDetail = "MOCEscalateDetail";
			/// <summary>Member name MocTaskBreakDown</summary>
			public static readonly string MocTaskBreakDown = "MocTaskBreakDown";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
		#endregion

		#region Static CTor for setting up custom property hashtables.
		
		/// <summary>
		/// Builds the per-field custom-property tables once per type, before any instance exists.
		/// </summary>
		static MOCEscalationTaskDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
#region Validation rules



/// <summary>
/// Maps a field name to a rule that returns an error message, or null or empty when the field is
/// valid.
/// </summary>
private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
#endregion

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMocAttributeLookup
			{
			// Index 0 holds the single relation that GetRelationsForField returns for this name.
			// Renaming the case there breaks this prefetch path.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocAttributeLookupEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MocAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCEscalationTaskDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocAttributeLookupEntity, 0, null, null, null, null, "MocAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
			}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMocDetail
			{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MocDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCEscalationTaskDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocDetailEntity, 0, null, null, null, null, "MocDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
			}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MOCEscalateDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMOCEscalateDetail
			{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MOCEscalateDetailEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MOCEscalateDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCEscalationTaskDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCEscalateDetailEntity, 0, null, null, null, null, "MOCEscalateDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
			}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocTaskBreakDown' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMocTaskBreakDown
			{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocTaskBreakDownEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MocTaskBreakDown")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCEscalationTaskDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, 0, null, null, null, null, "MocTaskBreakDown", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
			}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVessel
			{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCEscalationTaskDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
			}


		/// <summary>CTor</summary>
		public MOCEscalationTaskDetailEntity() : base("MOCEscalationTaskDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MOCEscalationTaskDetailEntity(IEntityFields2 fields) : base("MOCEscalationTaskDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this MOCEscalationTaskDetailEntity</param>
		public MOCEscalationTaskDetailEntity(IValidator validator) : base("MOCEscalationTaskDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="etdId">PK value for MOCEscalationTaskDetail which data should be fetched into this MOCEscalationTaskDetail object</param>
		public MOCEscalationTaskDetailEntity(System.String etdId) : base("MOCEscalationTaskDetailEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only marks which row to fetch. Nothing is loaded here, and the
			// entity stays new until it is fetched.
			this.EtdId = etdId;
		}

		/// <summary>CTor</summary>
		/// <param name="etdId">PK value for MOCEscalationTaskDetail which data should be fetched into this MOCEscalationTaskDetail object</param>
		/// <param name="validator">The custom validator object for this MOCEscalationTaskDetailEntity</param>
		public MOCEscalationTaskDetailEntity(System.String etdId, IValidator validator) : base("MOCEscalationTaskDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.EtdId = etdId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MOCEscalationTaskDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on this deserialization path, so the rules dictionary
			// has to be created here. Without it ValidateThis would fail with a null reference.
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// With Fast optimization the related entities are not written by GetObjectData, so
			// there is nothing to read back here and the base class handles restoring them.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_mocAttributeLookup = (MocAttributeLookupEntity)info.GetValue("_mocAttributeLookup", typeof(MocAttributeLookupEntity));
				if(_mocAttributeLookup!=null)
				{
					// Re-attaches the after-save handler that the related entity loses through
					// serialization, so this entity's foreign key is refreshed once that entity is
					// saved.
					_mocAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_mocDetail = (MocDetailEntity)info.GetValue("_mocDetail", typeof(MocDetailEntity));
				if(_mocDetail!=null)
				{
					_mocDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_mOCEscalateDetail = (MOCEscalateDetailEntity)info.GetValue("_mOCEscalateDetail", typeof(MOCEscalateDetailEntity));
				if(_mOCEscalateDetail!=null)
				{
					_mOCEscalateDetail.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_mocTaskBreakDown = (MocTaskBreakDownEntity)info.GetValue("_mocTaskBreakDown", typeof(MocTaskBreakDownEntity));
				if(_mocTaskBreakDown!=null)
				{
					_mocTaskBreakDown.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Called only after all five related entities are restored, so that fix-up sees
				// the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}


		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">Index of the field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign-key field unlinks the related object it pointed to, without
			// resetting the field itself. Any other field is left to the base class.
			MOCEscalationTaskDetailFieldIndex index = (MOCEscalationTaskDetailFieldIndex)fieldIndex;
			switch(index)
			{
				case MOCEscalationTaskDetailFieldIndex.MedId:
					DesetupSyncMOCEscalateDetail(true, false);
					break;
				case MOCEscalationTaskDetailFieldIndex.MoaIdStatus:
					DesetupSyncMocAttributeLookup(true, false);
					break;
				case MOCEscalationTaskDetailFieldIndex.ModId:
					DesetupSyncMocDetail(true, false);
					break;
				case MOCEscalationTaskDetailFieldIndex.MtdId:
					DesetupSyncMocTaskBreakDown(true, false);
					break;
				case MOCEscalationTaskDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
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
				case "MocAttributeLookup":
					MocAttributeLookup = (MocAttributeLookupEntity)entity;
					break;
				case "MocDetail":
					MocDetail = (MocDetailEntity)entity;
					break;
				case "MOCEscalateDetail":
					MOCEscalateDetail = (MOCEscalateDetailEntity)entity;
					break;
				case "MocTaskBreakDown":
					MocTaskBreakDown = (MocTaskBreakDownEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this type has for a specific field.</summary>
		/// <param name="fieldName">Name of the field to produce the relationobjects for.</param>
		/// <returns>Empty set if the fieldname has no relations, otherwise a set of relations.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this type has for a specific field. Static version, for use by expressions.</summary>
		/// <param name="fieldName">Name of the field to produce the relationobjects for.</param>
		/// <returns>Empty set if the fieldname has no relations, otherwise a set of relations.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing.
			var toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "MocAttributeLookup":
					toReturn.Add(MOCEscalationTaskDetailEntity.Relations.MocAttributeLookupEntityUsingMoaIdStatus);
					break;
				case "MocDetail":
					toReturn.Add(MOCEscalationTaskDetailEntity.Relations.MocDetailEntityUsingModId);
					break;
				case "MOCEscalateDetail":
					toReturn.Add(MOCEscalationTaskDetailEntity.Relations.MOCEscalateDetailEntityUsingMedId);
					break;
				case "MocTaskBreakDown":
					toReturn.Add(MOCEscalationTaskDetailEntity.Relations.MocTaskBreakDownEntityUsingMtdId);
					break;
				case "Vessel":
					toReturn.Add(MOCEscalationTaskDetailEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the one-way related entity property with the propertyname specified has to be set on this entity.</summary>
		/// <returns>true if the property should be set, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the null case depends
					// only on the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field in the entity which should contain the entity specified</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MocAttributeLookup":
					SetupSyncMocAttributeLookup(relatedEntity);
					break;
				case "MocDetail":
					SetupSyncMocDetail(relatedEntity);
					break;
				case "MOCEscalateDetail":
					SetupSyncMOCEscalateDetail(relatedEntity);
					break;
				case "MocTaskBreakDown":
					SetupSyncMocTaskBreakDown(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field in the entity which should contain the entity specified</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MocAttributeLookup":
					DesetupSyncMocAttributeLookup(false, true);
					break;
				case "MocDetail":
					DesetupSyncMocDetail(false, true);
					break;
				case "MOCEscalateDetail":
					DesetupSyncMOCEscalateDetail(false, true);
					break;
				case "MocTaskBreakDown":
					DesetupSyncMocTaskBreakDown(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Collects and returns all related entities of this entity by walking the graph recursively, which are depending on this entity, meaning
		/// all entities which have to exist before this entity can be saved / deleted.
		/// </summary>
		/// <returns>a list of 0 or more entities, which depend on this entity directly or indirectly</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing references this entity, so there is nothing that has to be saved after it.
			var toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects and returns all related entities of this entity by walking the graph recursively, which are dependent on this entity directly or indirectly.
		/// </summary>
		/// <returns>a list of 0 or more entities, which are dependent on this entity directly or indirectly</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			// The referenced entities are returned here because they must be saved before this
			// one. Its foreign keys take their values from those entities.
			var toReturn = new System.Collections.Generic.List<IEntity2>();
			if(_mocAttributeLookup != null)
			{
				toReturn.Add(_mocAttributeLookup);
			}			if(_mocDetail != null)
			{
				toReturn.Add(_mocDetail);
			}			if(_mOCEscalateDetail != null)
			{
				toReturn.Add(_mOCEscalateDetail);
			}			if(_mocTaskBreakDown != null)
			{
				toReturn.Add(_mocTaskBreakDown);
			}			if(_vessel != null)
			{
				toReturn.Add(_vessel);
			}			
			return toReturn;
		}
		
		/// <summary>Collects and returns all related entity collections of this entity by walking the graph.
		/// </summary>
		/// <returns></returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Gets the data of this entity for serialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so the
				// deleted object does not drag its graph along.
				info.AddValue("_mocAttributeLookup", (!this.MarkedForDeletion?_mocAttributeLookup:null));
				info.AddValue("_mocDetail", (!this.MarkedForDeletion?_mocDetail:null));
				info.AddValue("_mOCEscalateDetail", (!this.MarkedForDeletion?_mOCEscalateDetail:null));
				info.AddValue("_mocTaskBreakDown", (!this.MarkedForDeletion?_mocTaskBreakDown:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns all the related data, stored in other, related entities in a dictionary with as Key the entity type and as value the entity instance.</summary>
		/// <returns></returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("MocAttributeLookup", _mocAttributeLookup);
			toReturn.Add("MocDetail", _mocDetail);
			toReturn.Add("MOCEscalateDetail", _mOCEscalateDetail);
			toReturn.Add("MocTaskBreakDown", _mocTaskBreakDown);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}


		/// <summary>Returns all relations of the MOCEscalationTaskDetail entity.</summary>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MOCEscalationTaskDetailRelations().GetAllRelations();
		}


		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMocAttributeLookup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters MocAttributeLookup on MoaId equal to this entity's MoaIdStatus. When
			// MoaIdStatus is null, the predicate compares against null.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocAttributeLookupFields.MoaId, null, ComparisonOperator.Equal, this.MoaIdStatus));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMocDetail()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.ModId, null, ComparisonOperator.Equal, this.ModId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMOCEscalateDetail()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MOCEscalateDetailFields.MedId, null, ComparisonOperator.Equal, this.MedId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMocTaskBreakDown()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocTaskBreakDownFields.MtdId, null, ComparisonOperator.Equal, this.MtdId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessel()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects for this entity. </summary>
		/// <returns>Requested IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MOCEscalationTaskDetailEntityFactory));
		}


		/// <summary>Sets the collections this entity references, to the collections specified in the queue.</summary>
		/// <param name="collectionsQueue">The queue of collections to get the collections to set as member collection from ( in breadth-first order).</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the set of member entity collections which have been specified to be populated through the loading structure specified in the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>True if one or more entity collections are populated.</returns>
		protected override bool HasPopulatedMemberEntityCollections() { return ( false || base.HasPopulatedMemberEntityCollections()); }
		
		/// <summary>Creates the member entity collections queue needed when prefetching is specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes the hashtables for custom properties and field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Every field gets an empty table, so a lookup by any field name succeeds and returns
			// no properties.
			_fieldsCustomProperties.Add("EtdCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtdCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtdDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtdId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtdRemark", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtdUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EtdUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MedId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoaIdStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MtdId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SourceId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SourceTypeId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _mocAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The index array names MoaIdStatus as the foreign-key field to reset when
			// resetFKFields is true. The field being named MoaIdStatus rather than MoaId is
			// intended.
			base.PerformDesetupSyncRelatedEntity( _mocAttributeLookup, new PropertyChangedEventHandler( OnMocAttributeLookupPropertyChanged ), "MocAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCEscalationTaskDetailRelations.MocAttributeLookupEntityUsingMoaIdStatusStatic, true, signalRelatedEntity, "MOCEscalationTaskDetails", resetFKFields, new int[] { (int)MOCEscalationTaskDetailFieldIndex.MoaIdStatus } );
			_mocAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _mocAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocAttributeLookup(IEntityCore relatedEntity)
		{
			// A reference check stops reassigning the same instance from tearing down and then
			// rebuilding the sync. That tear-down would otherwise reset the foreign key.
			if(_mocAttributeLookup!=relatedEntity)
			{		
				// The old related entity has to be unlinked, with its foreign key reset, before
				// the new one is stored. Otherwise the old entity keeps this one in its
				// collection.
				DesetupSyncMocAttributeLookup(true, true);
				_mocAttributeLookup = (MocAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _mocAttributeLookup, new PropertyChangedEventHandler( OnMocAttributeLookupPropertyChanged ), "MocAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCEscalationTaskDetailRelations.MocAttributeLookupEntityUsingMoaIdStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for handling the PropertyChanged event of related entity MocAttributeLookup</summary>
		private void OnMocAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _mocDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _mocDetail, new PropertyChangedEventHandler( OnMocDetailPropertyChanged ), "MocDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCEscalationTaskDetailRelations.MocDetailEntityUsingModIdStatic, true, signalRelatedEntity, "MOCEscalationTaskDetails", resetFKFields, new int[] { (int)MOCEscalationTaskDetailFieldIndex.ModId } );
			_mocDetail = null;
		}

		/// <summary>setups the sync logic for member _mocDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocDetail(IEntityCore relatedEntity)
		{
			if(_mocDetail!=relatedEntity)
			{		
				DesetupSyncMocDetail(true, true);
				_mocDetail = (MocDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _mocDetail, new PropertyChangedEventHandler( OnMocDetailPropertyChanged ), "MocDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCEscalationTaskDetailRelations.MocDetailEntityUsingModIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for handling the PropertyChanged event of related entity MocDetail</summary>
		private void OnMocDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _mOCEscalateDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMOCEscalateDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _mOCEscalateDetail, new PropertyChangedEventHandler( OnMOCEscalateDetailPropertyChanged ), "MOCEscalateDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCEscalationTaskDetailRelations.MOCEscalateDetailEntityUsingMedIdStatic, true, signalRelatedEntity, "MOCEscalationTaskDetails", resetFKFields, new int[] { (int)MOCEscalationTaskDetailFieldIndex.MedId } );
			_mOCEscalateDetail = null;
		}

		/// <summary>setups the sync logic for member _mOCEscalateDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMOCEscalateDetail(IEntityCore relatedEntity)
		{
			if(_mOCEscalateDetail!=relatedEntity)
			{		
				DesetupSyncMOCEscalateDetail(true, true);
				_mOCEscalateDetail = (MOCEscalateDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _mOCEscalateDetail, new PropertyChangedEventHandler( OnMOCEscalateDetailPropertyChanged ), "MOCEscalateDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCEscalationTaskDetailRelations.MOCEscalateDetailEntityUsingMedIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for handling the PropertyChanged event of related entity MOCEscalateDetail</summary>
		private void OnMOCEscalateDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _mocTaskBreakDown</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMocTaskBreakDown(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _mocTaskBreakDown, new PropertyChangedEventHandler( OnMocTaskBreakDownPropertyChanged ), "MocTaskBreakDown", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCEscalationTaskDetailRelations.MocTaskBreakDownEntityUsingMtdIdStatic, true, signalRelatedEntity, "MOCEscalationTaskDetails", resetFKFields, new int[] { (int)MOCEscalationTaskDetailFieldIndex.MtdId } );
			_mocTaskBreakDown = null;
		}

		/// <summary>setups the sync logic for member _mocTaskBreakDown</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMocTaskBreakDown(IEntityCore relatedEntity)
		{
			if(_mocTaskBreakDown!=relatedEntity)
			{		
				DesetupSyncMocTaskBreakDown(true, true);
				_mocTaskBreakDown = (MocTaskBreakDownEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _mocTaskBreakDown, new PropertyChangedEventHandler( OnMocTaskBreakDownPropertyChanged ), "MocTaskBreakDown", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCEscalationTaskDetailRelations.MocTaskBreakDownEntityUsingMtdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for handling the PropertyChanged event of related entity MocTaskBreakDown</summary>
		private void OnMocTaskBreakDownPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCEscalationTaskDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "MOCEscalationTaskDetails", resetFKFields, new int[] { (int)MOCEscalationTaskDetailFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticMOCEscalationTaskDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for handling the PropertyChanged event of related entity Vessel</summary>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MOCEscalationTaskDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields supplied by the caller are used as they are. Only when none are supplied is a
			// fresh empty set created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}
		

		/// <summary>Returns a new IRelationCollection instance with the relations set this entity has to other entities. </summary>
		/// <returns></returns>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.MOCEscalationTaskDetailRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.MOCEscalationTaskDetailRelations(); } }


		/// <summary>Gets the custom properties for this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type, per field name</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type, per field name</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The EtdCreatedBy property of the Entity MOCEscalationTaskDetail</summary>
		public virtual System.String EtdCreatedBy
		{
			get { return (System.String)GetValue((int)MOCEscalationTaskDetailFieldIndex.EtdCreatedBy, true); }
			set	{ SetValue((int)MOCEscalationTaskDetailFieldIndex.EtdCreatedBy, value); }
		}

		/// <summary>The EtdCreatedOn property of the Entity MOCEscalationTaskDetail</summary>
		public virtual System.DateTime EtdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)MOCEscalationTaskDetailFieldIndex.EtdCreatedOn, true); }
			set	{ SetValue((int)MOCEscalationTaskDetailFieldIndex.EtdCreatedOn, value); }
		}

		/// <summary>The EtdDeleted property of the Entity MOCEscalationTaskDetail</summary>
		public virtual System.Boolean EtdDeleted
		{
			get { return (System.Boolean)GetValue((int)MOCEscalationTaskDetailFieldIndex.EtdDeleted, true); }
			set	{ SetValue((int)MOCEscalationTaskDetailFieldIndex.EtdDeleted, value); }
		}

		/// <summary>The EtdId property of the Entity MOCEscalationTaskDetail</summary>
		public virtual System.String EtdId
		{
			get { return (System.String)GetValue((int)MOCEscalationTaskDetailFieldIndex.EtdId, true); }
			set	{ SetValue((int)MOCEscalationTaskDetailFieldIndex.EtdId, value); }
		}

		/// <summary>The EtdRemark property of the Entity MOCEscalationTaskDetail</summary>
		public virtual System.String EtdRemark
		{
			get { return (System.String)GetValue((int)MOCEscalationTaskDetailFieldIndex.EtdRemark, true); }
			set	{ SetValue((int)MOCEscalationTaskDetailFieldIndex.EtdRemark, value); }
		}

		/// <summary>The EtdUpdatedBy property of the Entity MOCEscalationTaskDetail</summary>
		public virtual System.String EtdUpdatedBy
		{
			get { return (System.String)GetValue((int)MOCEscalationTaskDetailFieldIndex.EtdUpdatedBy, true); }
			set	{ SetValue((int)MOCEscalationTaskDetailFieldIndex.EtdUpdatedBy, value); }
		}

		/// <summary>The EtdUpdatedOn property of the Entity MOCEscalationTaskDetail</summary>
		public virtual System.DateTime EtdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)MOCEscalationTaskDetailFieldIndex.EtdUpdatedOn, true); }
			set	{ SetValue((int)MOCEscalationTaskDetailFieldIndex.EtdUpdatedOn, value); }
		}

		/// <summary>The MedId property of the Entity MOCEscalationTaskDetail</summary>
		public virtual System.String MedId
		{
			get { return (System.String)GetValue((int)MOCEscalationTaskDetailFieldIndex.MedId, true); }
			set	{ SetValue((int)MOCEscalationTaskDetailFieldIndex.MedId, value); }
		}

		/// <summary>The MoaIdStatus property of the Entity MOCEscalationTaskDetail</summary>
		public virtual System.String MoaIdStatus
		{
			get { return (System.String)GetValue((int)MOCEscalationTaskDetailFieldIndex.MoaIdStatus, true); }
			set	{ SetValue((int)MOCEscalationTaskDetailFieldIndex.MoaIdStatus, value); }
		}

		/// <summary>The ModId property of the Entity MOCEscalationTaskDetail</summary>
		public virtual System.String ModId
		{
			get { return (System.String)GetValue((int)MOCEscalationTaskDetailFieldIndex.ModId, true); }
			set	{ SetValue((int)MOCEscalationTaskDetailFieldIndex.ModId, value); }
		}

		/// <summary>The MtdId property of the Entity MOCEscalationTaskDetail</summary>
		public virtual System.String MtdId
		{
			get { return (System.String)GetValue((int)MOCEscalationTaskDetailFieldIndex.MtdId, true); }
			set	{ SetValue((int)MOCEscalationTaskDetailFieldIndex.MtdId, value); }
		}

		/// <summary>The Rowguid property of the Entity MOCEscalationTaskDetail</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)MOCEscalationTaskDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)MOCEscalationTaskDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>The SourceId property of the Entity MOCEscalationTaskDetail</summary>
		public virtual System.String SourceId
		{
			get { return (System.String)GetValue((int)MOCEscalationTaskDetailFieldIndex.SourceId, true); }
			set	{ SetValue((int)MOCEscalationTaskDetailFieldIndex.SourceId, value); }
		}

		/// <summary>The SourceTypeId property of the Entity MOCEscalationTaskDetail</summary>
		public virtual System.String SourceTypeId
		{
			get { return (System.String)GetValue((int)MOCEscalationTaskDetailFieldIndex.SourceTypeId, true); }
			set	{ SetValue((int)MOCEscalationTaskDetailFieldIndex.SourceTypeId, value); }
		}

		/// <summary>The VesId property of the Entity MOCEscalationTaskDetail</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)MOCEscalationTaskDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)MOCEscalationTaskDetailFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'MocAttributeLookupEntity'</summary>
		[Browsable(false)]
		public virtual MocAttributeLookupEntity MocAttributeLookup
		{
			get { return _mocAttributeLookup; }
			set
			{
				// While deserializing, sync is wired up directly, because the navigator logic
				// would try to update the reverse collection of an object graph that is not yet
				// complete.
				if(this.IsDeserializing)
				{
					SetupSyncMocAttributeLookup(value);
				}
				else
				{
					// The second argument is the name of the reverse collection on the related
					// entity, and it must match the name passed in DesetupSyncMocAttributeLookup.
					SetSingleRelatedEntityNavigator(value, "MOCEscalationTaskDetails", "MocAttributeLookup", _mocAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'MocDetailEntity'</summary>
		[Browsable(false)]
		public virtual MocDetailEntity MocDetail
		{
			get { return _mocDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMocDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MOCEscalationTaskDetails", "MocDetail", _mocDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'MOCEscalateDetailEntity'</summary>
		[Browsable(false)]
		public virtual MOCEscalateDetailEntity MOCEscalateDetail
		{
			get { return _mOCEscalateDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMOCEscalateDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MOCEscalationTaskDetails", "MOCEscalateDetail", _mOCEscalateDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'MocTaskBreakDownEntity'</summary>
		[Browsable(false)]
		public virtual MocTaskBreakDownEntity MocTaskBreakDown
		{
			get { return _mocTaskBreakDown; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMocTaskBreakDown(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "MOCEscalationTaskDetails", "MocTaskBreakDown", _mocTaskBreakDown, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity'</summary>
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
					SetSingleRelatedEntityNavigator(value, "MOCEscalationTaskDetails", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MOCEscalationTaskDetailEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}



		#region Custom Entity code
		
  #region Entity Validation with custom entity generated validation

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged fires only when the value actually changes, so repeated
                // validations with the same outcome raise no event.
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

        private bool _isValid;

        public event EventHandler ValidationChanged;

        /// <summary>
        /// Runs every registered rule and records a field error for each rule that returns a
        /// non-empty message. The result is then taken from all field errors present, including
        /// ones set elsewhere, for example through SetRelatedEntityFieldError, not only from the
        /// errors raised in this call.
        /// </summary>
        public bool ValidateThis()
        {
            // _validationRules is never filled in this class, so unless rules are added elsewhere
            // the outcome depends only on errors that already exist.
            foreach(var rule in _validationRules)
            {
                string result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // Each error is set against the dictionary key, so that key must be a field
                    // name of this entity.
                    SetEntityFieldError(rule.Key, result, false);
                    // Raises a change notification for the field so that bound UI shows the new
                    // error.
                    this.OnPropertyChanged(rule.Key);
                }
            }           
        
            // A null error dictionary counts as valid, the same as an empty one.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;         

            return IsValidEntity;
        }
        #endregion

        /// <summary>
        /// Stamps audit fields by field-name suffix, not by fixed field names. For this entity that
        /// means EtdCreatedBy, EtdCreatedOn, EtdUpdatedBy and EtdUpdatedOn, and any later field
        /// ending in one of those suffixes is stamped too.
        /// </summary>
        private void SetAuditFields()
        {
            // Resolved from the service locator, so an IContextUserService must be registered
            // before any save that does not bypass auditing.
            var service = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach(var field in this.Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new. Updated fields are
                // written on every save, new or not, so a first insert gets created and updated
                // values at the same time.
                if (this.IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field as it was rather than clearing it. The
                        // current user is fetched again for each check and each write.
                        if(service.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = service.GetCurrentUser().UserId;
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. Created and updated stamps
                        // are read separately, so on one save they can differ slightly.
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (service.GetCurrentUser().UserId != null) this.Fields[field].CurrentValue = service.GetCurrentUser().UserId;
                }

                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs before every save in a fixed order: audit stamping first, so the audit fields hold
        /// values when validation runs; then validation, which throws and stops the save on any
        /// error; then key generation, which is reached only by valid new entities. Moving key
        /// generation above the validation step would assign a key to an entity whose save is then
        /// refused.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // When ByPassAutoAuditing is true the caller owns the CreatedBy, CreatedOn, UpdatedBy
            // and UpdatedOn values; nothing here fills them, and they go through validation as
            // they were set.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // A failed validation ends the save by throwing, so nothing later in this method runs
            // and no key is assigned.
            if (!ValidateThis())
            {
                StringBuilder sb = new StringBuilder();

               
                // The message lists one error per line, in the order the error dictionary yields
                // them. When the dictionary is null the exception carries only the fixed lead
                // text.
                if (DataErrorInfoErrorsPerField!=null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }

                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // Auto assign PK.
            if(this.IsNew)
            {
                // A key is generated only when all of these hold: the entity is new, it has
                // exactly one primary key field, that field is a string, and its value is still
                // null. Composite keys, non-string keys and keys the caller has already set are
                // left alone.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Only null counts as unset here. An empty string is kept as the key and
                        // no generator is called.
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved from the service locator on every save
                            // that needs a key, so a registration for IPrimaryKeyGenerator must
                            // exist by then, or the resolve fails and the save is stopped.
                            var gen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // When the generator does not accept this entity, the key stays null
                            // and the save goes ahead without one.
                            if (gen.IsEvraToStandardIdentifier(this))
                            {
                                var key = gen.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = key;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets outside code, such as checks on related entities, record an error against one of
        /// this entity's fields. The error stays in place and makes the next ValidateThis, and
        /// therefore the next save, fail.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#endregion
		


	}
	
}
