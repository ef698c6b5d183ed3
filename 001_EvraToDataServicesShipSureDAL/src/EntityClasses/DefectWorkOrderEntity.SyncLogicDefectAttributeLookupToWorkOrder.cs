using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DefectWorkOrder'.<br/><br/></summary>
	[Serializable]
	public partial class DefectWorkOrderEntity : CommonEntityBase
		
	{
		private void SetupSyncDefectAttributeLookup(IEntityCore relatedEntity)
		{
             // Reassigning the same instance does nothing. Without this check, the handler would
             // be torn down and added again, and the FK field would be reset and then set back for
             // no reason.
             if(_defectAttributeLookup!=relatedEntity)
			{
				// Detach the old lookup first: this removes its PropertyChanged handler, tells it
				// to drop this entity from its "DefectWorkOrders" collection, and resets
				// DalIdCategory. Only then is the new lookup attached, so no entity ends up in two
				// collections.
				DesetupSyncDefectAttributeLookup(true, true);
				_defectAttributeLookup = (DefectAttributeLookupEntity)relatedEntity;
				// The handler passed here must be the same method the matching Desetup passes.
				// Otherwise the subscription cannot be removed and the old entity keeps calling
				// into this one.
				base.PerformSetupSyncRelatedEntity(_defectAttributeLookup, new PropertyChangedEventHandler( OnDefectAttributeLookupPropertyChanged ), "DefectAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.DefectAttributeLookupEntityUsingDalIdCategoryStatic, true, new string[] { } );		
			}
		}
		
		/// <summary>Event handler for the sub-entity, for the PropertyChanged event. Is used to synchronize properties marked with AttributesOnSync. </summary>
		/// <param name="sender">The sub-entity which fired the event</param>
		/// <param name="e">The PropertyChanged argument object, which should be the name of the property which has changed. This is the same name as the navigator which points to the entity has.  </param>
		private void OnDefectAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only the changed property name is read. No field of this entity is copied from the
			// lookup, so a change on the related entity does not alter this one.
			string fieldNameInThisEntity = e.PropertyName;
		}
		
		/// <summary>
		/// Clears the link to the lookup held in DalIdImpactOfDefect. The name "DefectWorkOrders_"
		/// must match the inverse collection on DefectAttributeLookupEntity for this relation; each
		/// lookup relation uses its own suffix to tell the collections apart. When resetFKFields is
		/// false, the FK field keeps its value.
		/// </summary>
		private void DesetupSyncDefectAttributeLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_defectAttributeLookup_, new PropertyChangedEventHandler( OnDefectAttributeLookup_PropertyChanged ), "DefectAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.DefectAttributeLookupEntityUsingDalIdImpactOfDefectStatic, true, signalRelatedEntity, "DefectWorkOrders_", resetFKFields, new int[] { (int)DefectWorkOrderFieldIndex.DalIdImpactOfDefect } );
			// Clear the reference only after the base call, which still needs the old entity to
			// unhook the handler.
			_defectAttributeLookup_ = null;
		}

		/// <summary> setups the sync logic for member _defectAttributeLookup_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectAttributeLookup_(IEntityCore relatedEntity)
		{
			// The identity check skips a pointless detach and reattach when the same lookup is
			// assigned again.
			if(_defectAttributeLookup_ != relatedEntity)
			{
				// The old impact-of-defect lookup is detached and DalIdImpactOfDefect is reset
				// before the new one is stored.
				DesetupSyncDefectAttributeLookup_(true, true);
				_defectAttributeLookup_ = (DefectAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_defectAttributeLookup_, new PropertyChangedEventHandler( OnDefectAttributeLookup_PropertyChanged ), "DefectAttributeLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.DefectAttributeLookupEntityUsingDalIdImpactOfDefectStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for the sub-entity, for the PropertyChanged event. Is used to synchronize properties marked with AttributesOnSync. </summary>
		/// <param name="sender">The sub-entity which fired the event</param>
		/// <param name="e">The PropertyChanged argument object, which should be the name of the property which has changed. This is the same name as the navigator which points to the entity has.  </param>
		private void OnDefectAttributeLookup_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldNameInThisEntity = e.PropertyName;
		}
		
		/// <summary>
		/// Detach logic for the lookup held in DalIdOffhirePeriod. Its inverse collection is
		/// "DefectWorkOrders__".
		/// </summary>
		private void DesetupSyncDefectAttributeLookup__(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_defectAttributeLookup__, new PropertyChangedEventHandler( OnDefectAttributeLookup__PropertyChanged ), "DefectAttributeLookup__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.DefectAttributeLookupEntityUsingDalIdOffhirePeriodStatic, true, signalRelatedEntity, "DefectWorkOrders__", resetFKFields, new int[] { (int)DefectWorkOrderFieldIndex.DalIdOffhirePeriod } );
			_defectAttributeLookup__ = null;
		}

		/// <summary> setups the sync logic for member _defectAttributeLookup__</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectAttributeLookup__(IEntityCore relatedEntity)
		{
			if(_defectAttributeLookup__ != relatedEntity)
			{
				// The order matters: detach and reset the FK field, store the new entity, then
				// attach. Attaching first would let the detach undo the new link.
				DesetupSyncDefectAttributeLookup__(true, true);
				_defectAttributeLookup__ = (DefectAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_defectAttributeLookup__, new PropertyChangedEventHandler( OnDefectAttributeLookup__PropertyChanged ), "DefectAttributeLookup__", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.DefectAttributeLookupEntityUsingDalIdOffhirePeriodStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for the sub-entity, for the PropertyChanged event. Is used to synchronize properties marked with AttributesOnSync. </summary>
		/// <param name="sender">The sub-entity which fired the event</param>
		/// <param name="e">The PropertyChanged argument object, which should be the name of the property which has changed. This is the same name as the navigator which points to the entity has.  </param>
		private void OnDefectAttributeLookup__PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldNameInThisEntity = e.PropertyName;
		}
		
		/// <summary>
		/// Detach logic for the lookup held in DalIdPriority. Its inverse collection is
		/// "DefectWorkOrders1".
		/// </summary>
		private void DesetupSyncDefectAttributeLookup1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_defectAttributeLookup1, new PropertyChangedEventHandler( OnDefectAttributeLookup1PropertyChanged ), "DefectAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.DefectAttributeLookupEntityUsingDalIdPriorityStatic, true, signalRelatedEntity, "DefectWorkOrders1", resetFKFields, new int[] { (int)DefectWorkOrderFieldIndex.DalIdPriority } );
			_defectAttributeLookup1 = null;
		}

		/// <summary> setups the sync logic for member _defectAttributeLookup1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectAttributeLookup1(IEntityCore relatedEntity)
		{
			if(_defectAttributeLookup1 != relatedEntity)
			{
				DesetupSyncDefectAttributeLookup1(true, true);
				_defectAttributeLookup1 = (DefectAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_defectAttributeLookup1, new PropertyChangedEventHandler( OnDefectAttributeLookup1PropertyChanged ), "DefectAttributeLookup1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.DefectAttributeLookupEntityUsingDalIdPriorityStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for the sub-entity, for the PropertyChanged event. Is used to synchronize properties marked with AttributesOnSync. </summary>
		/// <param name="sender">The sub-entity which fired the event</param>
		/// <param name="e">The PropertyChanged argument object, which should be the name of the property which has changed. This is the same name as the navigator which points to the entity has.  </param>
		private void OnDefectAttributeLookup1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldNameInThisEntity = e.PropertyName;
		}
		
		/// <summary>
		/// Detach logic for the lookup held in DalIdSiteType. Its inverse collection is
		/// "DefectWorkOrders2".
		/// </summary>
		private void DesetupSyncDefectAttributeLookup2(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_defectAttributeLookup2, new PropertyChangedEventHandler( OnDefectAttributeLookup2PropertyChanged ), "DefectAttributeLookup2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.DefectAttributeLookupEntityUsingDalIdSiteTypeStatic, true, signalRelatedEntity, "DefectWorkOrders2", resetFKFields, new int[] { (int)DefectWorkOrderFieldIndex.DalIdSiteType } );
			_defectAttributeLookup2 = null;
		}

		/// <summary> setups the sync logic for member _defectAttributeLookup2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectAttributeLookup2(IEntityCore relatedEntity)
		{
			if(_defectAttributeLookup2 != relatedEntity)
			{
				DesetupSyncDefectAttributeLookup2(true, true);
				_defectAttributeLookup2 = (DefectAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_defectAttributeLookup2, new PropertyChangedEventHandler( OnDefectAttributeLookup2PropertyChanged ), "DefectAttributeLookup2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.DefectAttributeLookupEntityUsingDalIdSiteTypeStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for the sub-entity, for the PropertyChanged event. Is used to synchronize properties marked with AttributesOnSync. </summary>
		/// <param name="sender">The sub-entity which fired the event</param>
		/// <param name="e">The PropertyChanged argument object, which should be the name of the property which has changed. This is the same name as the navigator which points to the entity has.  </param>
		private void OnDefectAttributeLookup2PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldNameInThisEntity = e.PropertyName;
		}
		
		/// <summary>
		/// Detach logic for the lookup held in DalIdStaffType. Its inverse collection is
		/// "DefectWorkOrders3".
		/// </summary>
		private void DesetupSyncDefectAttributeLookup3(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_defectAttributeLookup3, new PropertyChangedEventHandler( OnDefectAttributeLookup3PropertyChanged ), "DefectAttributeLookup3", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.DefectAttributeLookupEntityUsingDalIdStaffTypeStatic, true, signalRelatedEntity, "DefectWorkOrders3", resetFKFields, new int[] { (int)DefectWorkOrderFieldIndex.DalIdStaffType } );
			_defectAttributeLookup3 = null;
		}

		/// <summary> setups the sync logic for member _defectAttributeLookup3</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectAttributeLookup3(IEntityCore relatedEntity)
		{
			if(_defectAttributeLookup3 != relatedEntity)
			{
				DesetupSyncDefectAttributeLookup3(true, true);
				_defectAttributeLookup3 = (DefectAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_defectAttributeLookup3, new PropertyChangedEventHandler( OnDefectAttributeLookup3PropertyChanged ), "DefectAttributeLookup3", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.DefectAttributeLookupEntityUsingDalIdStaffTypeStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for the sub-entity, for the PropertyChanged event. Is used to synchronize properties marked with AttributesOnSync. </summary>
		/// <param name="sender">The sub-entity which fired the event</param>
		/// <param name="e">The PropertyChanged argument object, which should be the name of the property which has changed. This is the same name as the navigator which points to the entity has.  </param>
		private void OnDefectAttributeLookup3PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldNameInThisEntity = e.PropertyName;
		}
		
		/// <summary>
		/// Detach logic for the lookup held in DalIdStatus. Its inverse collection is
		/// "DefectWorkOrders4".
		/// </summary>
		private void DesetupSyncDefectAttributeLookup4(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_defectAttributeLookup4, new PropertyChangedEventHandler( OnDefectAttributeLookup4PropertyChanged ), "DefectAttributeLookup4", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.DefectAttributeLookupEntityUsingDalIdStatusStatic, true, signalRelatedEntity, "DefectWorkOrders4", resetFKFields, new int[] { (int)DefectWorkOrderFieldIndex.DalIdStatus } );
			_defectAttributeLookup4 = null;
		}

		/// <summary> setups the sync logic for member _defectAttributeLookup4</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectAttributeLookup4(IEntityCore relatedEntity)
		{
			if(_defectAttributeLookup4 != relatedEntity)
			{
				DesetupSyncDefectAttributeLookup4(true, true);
				_defectAttributeLookup4 = (DefectAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_defectAttributeLookup4, new PropertyChangedEventHandler( OnDefectAttributeLookup4PropertyChanged ), "DefectAttributeLookup4", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.DefectAttributeLookupEntityUsingDalIdStatusStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for the sub-entity, for the PropertyChanged event. Is used to synchronize properties marked with AttributesOnSync. </summary>
		/// <param name="sender">The sub-entity which fired the event</param>
		/// <param name="e">The PropertyChanged argument object, which should be the name of the property which has changed. This is the same name as the navigator which points to the entity has.  </param>
		private void OnDefectAttributeLookup4PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldNameInThisEntity = e.PropertyName;
		}
		
		/// <summary>
		/// Detach logic for the job layout held in PjlId. Because there is only one relation to
		/// PpmJobLayoutEntity, the inverse collection needs no suffix.
		/// </summary>
		private void DesetupSyncPpmJobLayout(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_ppmJobLayout, new PropertyChangedEventHandler( OnPpmJobLayoutPropertyChanged ), "PpmJobLayout", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.PpmJobLayoutEntityUsingPjlIdStatic, true, signalRelatedEntity, "DefectWorkOrders", resetFKFields, new int[] { (int)DefectWorkOrderFieldIndex.PjlId } );
			_ppmJobLayout = null;
		}

		/// <summary> setups the sync logic for member _ppmJobLayout</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobLayout(IEntityCore relatedEntity)
		{
			if(_ppmJobLayout != relatedEntity)
			{
				DesetupSyncPpmJobLayout(true, true);
				_ppmJobLayout = (PpmJobLayoutEntity)relatedEntity;
				// The true must match the flag passed in DesetupSyncPpmJobLayout, so that
				// attaching and detaching treat this side the same way.
				base.PerformSetupSyncRelatedEntity(_ppmJobLayout, new PropertyChangedEventHandler( OnPpmJobLayoutPropertyChanged ), "PpmJobLayout", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.PpmJobLayoutEntityUsingPjlIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for the sub-entity, for the PropertyChanged event. Is used to synchronize properties marked with AttributesOnSync. </summary>
		/// <param name="sender">The sub-entity which fired the event</param>
		/// <param name="e">The PropertyChanged argument object, which should be the name of the property which has changed. This is the same name as the navigator which points to the entity has.  </param>
		private void OnPpmJobLayoutPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldNameInThisEntity = e.PropertyName;
		}
		
		/// <summary>
		/// Detach logic for the project held in PrjId.
		/// </summary>
		private void DesetupSyncProject(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_project, new PropertyChangedEventHandler( OnProjectPropertyChanged ), "Project", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.ProjectEntityUsingPrjIdStatic, true, signalRelatedEntity, "DefectWorkOrders", resetFKFields, new int[] { (int)DefectWorkOrderFieldIndex.PrjId } );
			_project = null;
		}

		/// <summary> setups the sync logic for member _project</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProject(IEntityCore relatedEntity)
		{
			if(_project != relatedEntity)
			{
				DesetupSyncProject(true, true);
				_project = (ProjectEntity)relatedEntity;
				// Once attached, the project's "DefectWorkOrders" collection and PrjId are kept in
				// step by the base class.
				base.PerformSetupSyncRelatedEntity(_project, new PropertyChangedEventHandler( OnProjectPropertyChanged ), "Project", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.ProjectEntityUsingPrjIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for the sub-entity, for the PropertyChanged event. Is used to synchronize properties marked with AttributesOnSync. </summary>
		/// <param name="sender">The sub-entity which fired the event</param>
		/// <param name="e">The PropertyChanged argument object, which should be the name of the property which has changed. This is the same name as the navigator which points to the entity has.  </param>
		private void OnProjectPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldNameInThisEntity = e.PropertyName;
		}
		
		/// <summary>
		/// Detach logic for the risk assessment area. Its FK field is NtyId, not a field named
		/// after the area.
		/// </summary>
		private void DesetupSyncRiskAssessmentArea(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_riskAssessmentArea, new PropertyChangedEventHandler( OnRiskAssessmentAreaPropertyChanged ), "RiskAssessmentArea", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.RiskAssessmentAreaEntityUsingNtyIdStatic, true, signalRelatedEntity, "DefectWorkOrders", resetFKFields, new int[] { (int)DefectWorkOrderFieldIndex.NtyId } );
			_riskAssessmentArea = null;
		}

		/// <summary> setups the sync logic for member _riskAssessmentArea</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRiskAssessmentArea(IEntityCore relatedEntity)
		{
			if(_riskAssessmentArea != relatedEntity)
			{
				DesetupSyncRiskAssessmentArea(true, true);
				_riskAssessmentArea = (RiskAssessmentAreaEntity)relatedEntity;
				// The empty array means no fields of this entity are synchronized from the area
				// when it changes.
				base.PerformSetupSyncRelatedEntity(_riskAssessmentArea, new PropertyChangedEventHandler( OnRiskAssessmentAreaPropertyChanged ), "RiskAssessmentArea", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.RiskAssessmentAreaEntityUsingNtyIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for the sub-entity, for the PropertyChanged event. Is used to synchronize properties marked with AttributesOnSync. </summary>
		/// <param name="sender">The sub-entity which fired the event</param>
		/// <param name="e">The PropertyChanged argument object, which should be the name of the property which has changed. This is the same name as the navigator which points to the entity has.  </param>
		private void OnRiskAssessmentAreaPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldNameInThisEntity = e.PropertyName;
		}
		
		/// <summary>
		/// Detach logic for the lookup held in PlkIdOffHireType. This is a different lookup type
		/// from the DefectAttributeLookup relations, so its inverse collection is plain
		/// "DefectWorkOrders".
		/// </summary>
		private void DesetupSyncPosAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.PosAttributeLookupEntityUsingPlkIdOffHireTypeStatic, true, signalRelatedEntity, "DefectWorkOrders", resetFKFields, new int[] { (int)DefectWorkOrderFieldIndex.PlkIdOffHireType } );
			_posAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _posAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosAttributeLookup(IEntityCore relatedEntity)
		{
			if(_posAttributeLookup != relatedEntity)
			{
				DesetupSyncPosAttributeLookup(true, true);
				// The cast throws InvalidCastException if the caller passes a different entity
				// type. A null passes through and leaves the relation empty after the detach
				// above.
				_posAttributeLookup = (PosAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_posAttributeLookup, new PropertyChangedEventHandler( OnPosAttributeLookupPropertyChanged ), "PosAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.PosAttributeLookupEntityUsingPlkIdOffHireTypeStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for the sub-entity, for the PropertyChanged event. Is used to synchronize properties marked with AttributesOnSync. </summary>
		/// <param name="sender">The sub-entity which fired the event</param>
		/// <param name="e">The PropertyChanged argument object, which should be the name of the property which has changed. This is the same name as the navigator which points to the entity has.  </param>
		private void OnPosAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldNameInThisEntity = e.PropertyName;
		}
		
		/// <summary>
		/// Detach logic for the system area sub-category held in VsaId.
		/// </summary>
		private void DesetupSyncSystemAreaSubCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_systemAreaSubCategory, new PropertyChangedEventHandler( OnSystemAreaSubCategoryPropertyChanged ), "SystemAreaSubCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.SystemAreaSubCategoryEntityUsingVsaIdStatic, true, signalRelatedEntity, "DefectWorkOrders", resetFKFields, new int[] { (int)DefectWorkOrderFieldIndex.VsaId } );
			_systemAreaSubCategory = null;
		}

		/// <summary> setups the sync logic for member _systemAreaSubCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSystemAreaSubCategory(IEntityCore relatedEntity)
		{
			if(_systemAreaSubCategory != relatedEntity)
			{
				DesetupSyncSystemAreaSubCategory(true, true);
				_systemAreaSubCategory = (SystemAreaSubCategoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_systemAreaSubCategory, new PropertyChangedEventHandler( OnSystemAreaSubCategoryPropertyChanged ), "SystemAreaSubCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.SystemAreaSubCategoryEntityUsingVsaIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for the sub-entity, for the PropertyChanged event. Is used to synchronize properties marked with AttributesOnSync. </summary>
		/// <param name="sender">The sub-entity which fired the event</param>
		/// <param name="e">The PropertyChanged argument object, which should be the name of the property which has changed. This is the same name as the navigator which points to the entity has.  </param>
		private void OnSystemAreaSubCategoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldNameInThisEntity = e.PropertyName;
		}
		
		/// <summary>
		/// Detach logic for the Vesparticular entity held in PtrId.
		/// </summary>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "DefectWorkOrders", resetFKFields, new int[] { (int)DefectWorkOrderFieldIndex.PtrId } );
			_vesparticular = null;
		}

		/// <summary> setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular != relatedEntity)
			{
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				// Assigning null detaches the current Vesparticular entity and leaves PtrId reset.
				base.PerformSetupSyncRelatedEntity(_vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for the sub-entity, for the PropertyChanged event. Is used to synchronize properties marked with AttributesOnSync. </summary>
		/// <param name="sender">The sub-entity which fired the event</param>
		/// <param name="e">The PropertyChanged argument object, which should be the name of the property which has changed. This is the same name as the navigator which points to the entity has.  </param>
		private void OnVesparticularPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldNameInThisEntity = e.PropertyName;
		}
		
		/// <summary>
		/// Detach logic for the vessel held in VesId.
		/// </summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "DefectWorkOrders", resetFKFields, new int[] { (int)DefectWorkOrderFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel != relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				// As with the other relations, this runs only when a different vessel is assigned.
				base.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for the sub-entity, for the PropertyChanged event. Is used to synchronize properties marked with AttributesOnSync. </summary>
		/// <param name="sender">The sub-entity which fired the event</param>
		/// <param name="e">The PropertyChanged argument object, which should be the name of the property which has changed. This is the same name as the navigator which points to the entity has.  </param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldNameInThisEntity = e.PropertyName;
		}
		
		/// <summary>
		/// Detach logic for the vessel component held in PgrId.
		/// </summary>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "DefectWorkOrders", resetFKFields, new int[] { (int)DefectWorkOrderFieldIndex.PgrId } );
			_vesselComponent = null;
		}

		/// <summary> setups the sync logic for member _vesselComponent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			if(_vesselComponent != relatedEntity)
			{
				DesetupSyncVesselComponent(true, true);
				_vesselComponent = (VesselComponentEntity)relatedEntity;
				// The relation object identifies PgrId as the FK used for synchronization.
				base.PerformSetupSyncRelatedEntity(_vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for the sub-entity, for the PropertyChanged event. Is used to synchronize properties marked with AttributesOnSync. </summary>
		/// <param name="sender">The sub-entity which fired the event</param>
		/// <param name="e">The PropertyChanged argument object, which should be the name of the property which has changed. This is the same name as the navigator which points to the entity has.  </param>
		private void OnVesselComponentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldNameInThisEntity = e.PropertyName;
		}
		
		private void DesetupSyncDefectReportWorkOrders(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unlike the other relations, this one passes false where the rest pass true, and
			// passes false for resetting FK fields whatever the caller asks. As a result DwoId,
			// this entity's own key, is never cleared when the report work order is detached. The
			// inverse navigator on the related entity is the singular "DefectWorkOrder".
			base.PerformDesetupSyncRelatedEntity(_defectReportWorkOrders, new PropertyChangedEventHandler( OnDefectReportWorkOrdersPropertyChanged ), "DefectReportWorkOrders", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.DefectReportWorkOrderEntityUsingDwoIdStatic, false, signalRelatedEntity, "DefectWorkOrder", false, new int[] { (int)DefectWorkOrderFieldIndex.DwoId } );
			_defectReportWorkOrders = null;
		}
		
		/// <summary> setups the sync logic for member _defectReportWorkOrders</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDefectReportWorkOrders(IEntityCore relatedEntity)
		{
			if(_defectReportWorkOrders!=relatedEntity)
			{
				// The signal and reset flags are passed as true here, but the call above ignores
				// the reset flag, so only the related entity is told about the detach.
				DesetupSyncDefectReportWorkOrders(true, true);
				_defectReportWorkOrders = (DefectReportWorkOrderEntity)relatedEntity;
				// The false must match the false passed on detach, so that setup and teardown
				// describe the same side of the relation.
				base.PerformSetupSyncRelatedEntity(_defectReportWorkOrders, new PropertyChangedEventHandler( OnDefectReportWorkOrdersPropertyChanged ), "DefectReportWorkOrders", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.DefectReportWorkOrderEntityUsingDwoIdStatic, false, new string[] { } );
			}
		}
		
		/// <summary>Event handler for the sub-entity, for the PropertyChanged event. Is used to synchronize properties marked with AttributesOnSync. </summary>
		/// <param name="sender">The sub-entity which fired the event</param>
		/// <param name="e">The PropertyChanged argument object, which should be the name of the property which has changed. This is the same name as the navigator which points to the entity has.  </param>
		private void OnDefectReportWorkOrdersPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldNameInThisEntity = e.PropertyName;
		}

		/// <summary>
		/// Detach logic for the work order held in PwoId.
		/// </summary>
		private void DesetupSyncWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_workOrder, new PropertyChangedEventHandler( OnWorkOrderPropertyChanged ), "WorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.WorkOrderEntityUsingPwoIdStatic, true, signalRelatedEntity, "DefectWorkOrders", resetFKFields, new int[] { (int)DefectWorkOrderFieldIndex.PwoId } );
			_workOrder = null;
		}

		/// <summary> setups the sync logic for member _workOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrder(IEntityCore relatedEntity)
		{
			if(_workOrder != relatedEntity)
			{
				DesetupSyncWorkOrder(true, true);
				_workOrder = (WorkOrderEntity)relatedEntity;
				// After this call, PwoId follows the work order's key through the base sync logic.
				base.PerformSetupSyncRelatedEntity(_workOrder, new PropertyChangedEventHandler( OnWorkOrderPropertyChanged ), "WorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticDefectWorkOrderRelations.WorkOrderEntityUsingPwoIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for the sub-entity, for the PropertyChanged event. Is used to synchronize properties marked with AttributesOnSync. </summary>
		/// <param name="sender">The sub-entity which fired the event</param>
		/// <param name="e">The PropertyChanged argument object, which should be the name of the property which has changed. This is the same name as the navigator which points to the entity has.  </param>
		private void OnWorkOrderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string fieldNameInThisEntity = e.PropertyName;
		}
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DefectWorkOrderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing and OnInitialized bracket the setup, so partial-class hooks see the
			// entity before and after the fields and validator exist.
			OnInitializing();
			// When no fields are supplied, a fresh set is built. Fields must be set before
			// InitClassMembers runs, because member setup may read them.
			Fields = fields ?? CreateFields();
			// A null validator is accepted and simply leaves the entity without one.
			Validator = validator;
			// Members are reset here, so any related entity references start empty for a new
			// entity.
			InitClassMembers();
			OnInitialized();
		}
		/// <summary>Creates a new DefectWorkOrderRelations object.</summary>
		public static DefectWorkOrderRelations Relations { get { return new DefectWorkOrderRelations(); } }
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned should not be modified in any way.</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectActionTaken' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectActionTakens
		{
			// Builds a fresh element on every read, so callers can add filters or sorters to it
			// without affecting other prefetch paths. The [0] takes the first relation registered
			// for the "DefectActionTakens" field; that field must map to at least one relation or
			// this throws. The 0 is the maximum number of rows to fetch, which in LLBLGen Pro
			// means no limit, and the three nulls leave filter, sorter and sub-paths unset.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<DefectActionTakenEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectActionTakenEntityFactory)))), (IEntityRelation)GetRelationsForField("DefectActionTakens")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectActionTakenEntity, 0, null, null, null, null, "DefectActionTakens", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectAuditLog' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectAuditLogs
		{
			// Same pattern as PrefetchPathDefectActionTakens: a new element per read, the first
			// relation of "DefectAuditLogs", and no row limit, filter or sorter. The
			// "DefectAuditLogs" field name must match the navigator name, or GetRelationsForField
			// finds nothing.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<DefectAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectAuditLogEntityFactory)))), (IEntityRelation)GetRelationsForField("DefectAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAuditLogEntity, 0, null, null, null, null, "DefectAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

	}

}
