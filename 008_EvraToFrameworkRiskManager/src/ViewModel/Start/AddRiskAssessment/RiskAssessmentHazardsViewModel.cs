/*
 * Keeps the hazard tab of a vessel risk assessment: the hazards of the selected work activity,
 * their active or inactive view, and the average and maximum risk of the active ones. Messenger
 * messages drive it. A work activity change rebuilds or empties HazardList. An "AddEditHazard"
 * message merges a new or edited hazard into that list. Other messages clear the list or refresh
 * command states. HazardListType switches between active and inactive hazards, renumbering the
 * visible ones and relabelling the context menu. Every change that affects the Add, Edit and
 * activation commands ends in RaiseCommandChanges. SetSaveData copies the hazard entities back
 * into SharedObject before saving, and Cleanup undoes the messenger and event subscriptions made
 * here.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Specialized;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.RiskManager.ViewModel.Start.Data;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.AddRiskAssessment
{
	/// <summary>
	/// Lists hazards and works out risk figures for one vessel assessment tab; the other tabs reach
	/// it only through Messenger messages and the shared VesselAssessmentViewModel.
	/// </summary>
	public class RiskAssessmentHazardsViewModel : TabItemViewModel<RiskAssessmentHazardsViewModel>
	{
		private RiskAssessmentHazardsDetailsViewModel _detailsView;
		private WorkActivityHazardCollectionViewModel _hazardList;
		private int _hazardListCount;
		private string _vesselName;
		private decimal _averageRisk;
		private VesselAssessmentViewModel _sharedObject;
		/// <summary>
		/// Vessel id passed to the add and edit hazard navigation and stamped on new hazards and
		/// their additional control measures; when it is blank, AddHazard does nothing.
		/// </summary>
		private string _vesselId = null;
		
		private ResidualRiskViewModel _maxRisk;
		private SpecialisedObservableCollection<MenuItem> _masterContextMenu;
		private AdditionalControlMeasureViewModel _selectedFurtherControlMeasure;
		/// <summary>
		/// Holds the view model built from the most recent "AddEditHazard" message, whether it was
		/// added to HazardList or only used to update an existing item.
		/// </summary>
		private HazardsDetailViewModel _hazard = null;
		/// <summary>
		/// Starts true, so the active hazards are shown first.
		/// </summary>
		private bool _hazardListType = true;
		private RelayCommand _addHazardCommand;
		private RelayCommand _editHazardCommand;
		private RelayCommand _hazardTypeCommand;

		#region Properties


		/// <summary>
		/// Get Details View of Selected Hazards
		/// </summary>
		public RiskAssessmentHazardsDetailsViewModel DetailsView
		{
			get
			{
				return this._detailsView;
			}

			set
			{
				Set(() => this.DetailsView, ref this._detailsView, value);
			}
		}

		/// <summary>
		/// List of Vessel Hazards
		/// </summary>
		public WorkActivityHazardCollectionViewModel HazardList
		{
			get
			{
				return this._hazardList;
			}

			set
			{
				Set(() => this.HazardList, ref this._hazardList, value);				
			}
		}

		/// <summary>
		/// Count of Hazard list
		/// </summary>
		public int HazardListCount
		{
			get
			{
				return this._hazardListCount;
			}

			set
			{
				Set(() => this.HazardListCount, ref this._hazardListCount, value);
			}
		}

		/// <summary>
		/// True: Active Hazards, False:Non Active Hazards
		/// </summary>
		public bool HazardListType
		{
			get
			{
				return this._hazardListType;
			}
			set
			{
				// Set returns true only when the value actually changes, so assigning the current
				// value skips renumbering, menu relabelling and recalculation.
				if (Set(() => this.HazardListType, ref this._hazardListType, value))
				{
					// Serial numbers count only the hazards of the chosen type. For example, with
					// statuses active, inactive, active and the active view chosen, the two active
					// hazards get serials 1 and 2, and the inactive one keeps its old serial but
					// is hidden.
					int _serialNumber = 1;
					this.HazardListCount = 0;
					if (this.HazardList != null && this.HazardList.Any())
					{
						this.HazardList.ToList().ForEach(x =>
						{
							x.IsHazardVisible = x.HazardActiveStatus == this.HazardListType;
							if (x.IsHazardVisible) { x.SerialNumber = _serialNumber++; }
						});

						this.HazardListCount = this.HazardList.Where(x => x.IsHazardVisible).Count();
						// Selects the first hazard of the chosen type, or null when there is none.
						this.HazardList.SelectedItem = this.HazardList.Where(x => x.HazardActiveStatus == this.HazardListType).ToList().FirstOrDefault();
					}

					if (this.HazardListType)
					{
						if (this.MasterContextMenu != null && this.MasterContextMenu.Any())
						{
							foreach (var x in this.MasterContextMenu)
							{
								// The menu item is found by its label text, so this relies on the
								// "De-Activate" label set in Initialise and on the "Re-Activate"
								// label set below.
								if (x.Label.Equals("Re-Activate"))
								{
									x.Label = "De-Activate";
									x.Icon = new ResourceIcon("DeactivateRiskAssessmentGeometry");
									break;
								}
							}
						}

						// The risk figures are recomputed only on the switch to the active view;
						// the inactive view keeps the figures of the active hazards.
						this.CalculateAverageAndMaxRisk();
					}
					else
					{
						if (this.MasterContextMenu != null && this.MasterContextMenu.Any())
						{
							foreach (var x in this.MasterContextMenu)
							{
								if (x.Label.Equals("De-Activate"))
								{
									x.Label = "Re-Activate";
									x.Icon = new ResourceIcon("ActivateRiskAssessmentGeometry");
									break;
								}
							}
						}
					}

					this.RaiseCommandChanges();		
				}
			}
		}
		
		/// <summary>
		/// Vessel Name
		/// </summary>
		public string VesselName
		{
			get
			{
				return this._vesselName;
			}
			set
			{
				Set(() => this.VesselName, ref this._vesselName, value);
			}
		}

		/// <summary>
		/// Average Risk
		/// </summary>
		public decimal AverageRisk
		{
			get { return this._averageRisk; }
			set
			{
				Set(() => this.AverageRisk, ref this._averageRisk, value);
			}
		}

		/// <summary>
		/// Shared Object
		/// </summary>
		public VesselAssessmentViewModel SharedObject
		{
			get
			{
				return this._sharedObject;
			}
			set
			{
				Set(() => this.SharedObject, ref this._sharedObject, value);
			}
		}

		/// <summary>
		/// Max Risk
		/// </summary>
		public ResidualRiskViewModel MaxRisk
		{
			get { return this._maxRisk; }

			set
			{
				Set(() => this.MaxRisk, ref this._maxRisk, value);
			}
		}

		/// <summary>
		/// Master Context Menu
		/// </summary>
		public SpecialisedObservableCollection<MenuItem> MasterContextMenu
		{
			get
			{
				return this._masterContextMenu;
			}
			set
			{
				Set(() => this.MasterContextMenu, ref this._masterContextMenu, value);
			}
		}

		/// <summary>
		/// Selected Further Control Measure
		/// </summary>
		public AdditionalControlMeasureViewModel SelectedFurtherControlMeasure
		{
			get { return this._selectedFurtherControlMeasure; }
			set
			{
				Set(() => this.SelectedFurtherControlMeasure, ref this._selectedFurtherControlMeasure, value);
			}
		}

		/// <summary>
		/// Add Hazard Command
		/// </summary>
		public RelayCommand AddHazardCommand
		{
			get
			{
				return this._addHazardCommand
					?? (this._addHazardCommand = new RelayCommand(AddHazard, CanAddHazard));
			}
		}

		/// <summary>
		/// Edit Hazard Command
		/// </summary>
		public RelayCommand EditHazardCommand
		{
			get
			{
				return this._editHazardCommand
					?? (this._editHazardCommand = new RelayCommand(EditHazard, CanEditHazard));
			}
		}

		/// <summary>
		/// Hazard Type Command
		/// </summary>
		public RelayCommand HazardTypeCommand
		{
			get
			{
				return this._hazardTypeCommand
					?? (this._hazardTypeCommand = new RelayCommand(HazardTypeChanged, CanHazardTypeChanged));
			}
		}

		#endregion

		#region Constructors

		public RiskAssessmentHazardsViewModel()
			: base(NavigationContext.DesignContext(), "HAZARDS", true, false)
		{
			// At runtime this constructor only runs the base constructor; sample data is built
			// only for the designer, and Initialise is not called.
			if (this.IsInDesignMode)
			{
				this.SharedObject = new VesselAssessmentViewModel(new VesselAssessment(), NavigationContext.DesignContext())
				{
					ActivityDescription = "SEP - Launch and Recover of the Lifeboat (Davit Launched)",
				};
				this.VesselName = "AARON1";
				this.SharedObject.SelectedSystemArea = new Lookup { Description = "Navigation" };
				this.AverageRisk = 4;
				this.MaxRisk = new ResidualRiskViewModel
				{
					RiskFactor = 4,
					RiskFactorColor = KPI.YELLOW,
				};

				this.HazardList = new WorkActivityHazardCollectionViewModel(NavigationContext.DesignContext())
				{
					new HazardsDetailViewModel(new HazardsDetail
					{
						HazardNo = 1,
						HazardDescription = "Equipment failure and/or malfunction",
						HazardConsequences = "Life threatening injuries from single exposure",
						HazardControls = "Inspection by Competent person",
						HazardLikelihoodDescription = "5. Likely",
						HazardseverityDescription = "3. Severe",
						HazardRiskFactor = "4. Significant Risk",
						ReportedBy = "Office",
						ReportedDate = new DateTime(2017, 06, 20)
					}, NavigationContext.DesignContext())
					{
						SerialNumber = 1,
						RiskColor = KPI.GREEN,
						IsHazardVisible = true,
						FurtherControlMeasuresList = new FurtherControlMeasureCollectionViewModel(NavigationContext.DesignContext())
						{
							new AdditionalControlMeasureViewModel(new AdditionalControlMeasure
							{
								AdditionalControlRARNumber = "1",
								FurtherRisk = "Test FCM"
							}, NavigationContext.DesignContext()){ DecimalSerialNumber = "1.1" }
						},		
						InitialRiskColor = KPI.RED,
						IsInitialRiskVisible = true
					}
				};
				this.HazardListCount = this.HazardList.ItemsCount;
				// Assigning false runs the HazardListType setter, which recomputes the sample
				// hazard's visibility and serial from its HazardActiveStatus; the menu step is
				// skipped because MasterContextMenu is still null here.
				this.HazardListType = false;
			}
		}

		public RiskAssessmentHazardsViewModel(INavigationContext context, string vesselName, string vesselId, VesselAssessmentViewModel sharedObject)
				: base(context, "HAZARDS", true, false)
		{
			// Each registration uses a string token that Cleanup must unregister with the same
			// token and type. "AddEditHazard" carries the entity coming back from the add or edit
			// hazard screen.
			Messenger.Default.Register<WorkActivityDetailViewModel>(this, "WorkActivityChanged", HazardListChanged);
			Messenger.Default.Register<HazardsDetail>(this, "AddEditHazard", HazardListAddEditChanged);
			Messenger.Default.Register<string>(this, "SelectedWorkActivity", EmptyHazardList);
			Messenger.Default.Register<string>(this, "ActivityDescription", ExternalRaiseCommand);
			this.VesselName = vesselName;
			this._vesselId = vesselId;
			this.SharedObject = sharedObject;	
			
			// Initialise must run after the messenger registrations and fields are set, because it
			// builds the commands and the menu that refer back to this instance.
			this.Initialise();
		}
		#endregion

		#region Clear Dirty

		/// <summary>
		/// Clears the dirty flags of every child view model, and of the collections and each of
		/// their items, so the tab reads as unchanged after a save or load.
		/// </summary>
		public void ClearAllIsDirty()
		{
			if (this.SelectedFurtherControlMeasure != null)
				this.SelectedFurtherControlMeasure.ClearIsDirty();
			if (this.DetailsView != null)
				this.DetailsView.ClearIsDirty();
			if(this.HazardList!=null)
			{
				this.HazardList.ClearIsDirty();
				if (this.HazardList.Any())
					this.HazardList.ToList().ForEach(x => x.ClearIsDirty());
			}
			if (MaxRisk != null)
				this.MaxRisk.ClearIsDirty();
			if (this.MasterContextMenu != null)
			{
				this.MasterContextMenu.ClearIsDirty();
				if (this.MasterContextMenu.Any())
					this.MasterContextMenu.ToList().ForEach(x => x.ClearIsDirty());
			}
				
		}

		#endregion

		#region Raise Command Changes

		/// <summary>
		/// CanAddHazard depends on SharedObject.ActivityDescription, so a description change only
		/// has to refresh the command states.
		/// </summary>
		private void ExternalRaiseCommand(string activityDescription)
		{
			this.RaiseCommandChanges();
		}

		/// <summary>
		/// Empties the list when a work activity is selected; AverageRisk and MaxRisk are not reset
		/// here.
		/// </summary>
		private void EmptyHazardList(string selectWorkActivity)
		{
			HazardListCount = 0;

			if (this.HazardList != null)
			{
				this.HazardList.CleanupItems();
				this.HazardList.Clear();
			}
		}
		#endregion

		#region Hazard Type
		/// <summary>
		/// In the active view the command is disabled when exactly one hazard is visible, so the
		/// last active hazard cannot be deactivated. In the inactive view it is disabled when no
		/// inactive hazard is visible.
		/// </summary>
		private bool CanHazardTypeChanged()
		{
			if (this.HazardList != null && this.HazardList.Any() && this.HazardList.SelectedItem != null)
			{
				if (this.HazardListType && this.HazardList.Where(x => x.IsHazardVisible).Count() == 1)
					return false;
				else if (!this.HazardListType && this.HazardList.Where(x => x.IsHazardVisible && x.HazardActiveStatus == false).Count() == 0)
					return false;
				else
					return true;
			}
			else
				return false;
		}

		/// <summary>
		/// The hazard is captured before the dialog opens, so a confirmation acts on the hazard
		/// that was selected when the command ran, even if the selection changes meanwhile.
		/// </summary>
		private void HazardTypeChanged()
		{
			HazardsDetailViewModel selectedHazardType = null;

			if (this.HazardList != null && this.HazardList.SelectedItem != null)
			{
				selectedHazardType = this.HazardList.SelectedItem;
			}

			if (selectedHazardType != null)
			{ 
				if (HazardListType)
				{
					this.VMService.DialogService.Confirm("Are you sure to de-activate the selected hazard ?", (obj) =>
					{
						if (obj.HasValue && obj.Value)
						{
							DeactivateSelectedHazard(selectedHazardType);
						}
					});
				}
				else if(!HazardListType)
				{
					this.VMService.DialogService.Confirm("Are you sure to re-activate the selected hazard ?", (obj) =>
					{
						if (obj.HasValue && obj.Value)
						{
							ReactivateSelectedHazard(selectedHazardType);
						}
					});
				}
			}
		}

		/// <summary>
		/// Status and visibility are toggled rather than set. Since this runs from the inactive
		/// view, the hazard becomes active and hidden, and the remaining inactive hazards are
		/// renumbered from 1.
		/// </summary>
		private void ReactivateSelectedHazard(HazardsDetailViewModel selectedHazardType)
		{
			selectedHazardType.HazardActiveStatus = !selectedHazardType.HazardActiveStatus;
			selectedHazardType.IsHazardVisible = !selectedHazardType.IsHazardVisible;

			int _serialNumber = 1;
			if (this.HazardList != null && this.HazardList.Any())
			{
				foreach (var hazard in this.HazardList)
				{
					if (hazard != null && hazard.IsHazardVisible && hazard.HazardActiveStatus == false)
					{
						hazard.SerialNumber = _serialNumber++;
					}
				}
			}

			if (this.HazardList != null && this.HazardList.Any(x => x.HazardActiveStatus == false))
			{
				List<HazardsDetailViewModel> _hazList = this.HazardList.Where(x => x.HazardActiveStatus == false).ToList();
				if (_hazList != null && _hazList.Any())
				{
					// HazardListCount becomes the number of inactive hazards left, or 0 when none
					// remain, and selection moves to the first of them.
					this.HazardListCount = _hazList.Count();
					this.HazardList.SelectedItem = _hazList.FirstOrDefault();
				}
			}
			else
			{
				this.HazardListCount = 0;
			}

			this.CalculateAverageAndMaxRisk();
			this.RaiseCommandChanges();
		}

		/// <summary>
		/// The mirror of ReactivateSelectedHazard for the active view. The hazard becomes inactive
		/// and hidden, and the remaining active hazards are renumbered from 1. For example, active
		/// serials 1, 2, 3 with hazard 2 deactivated become 1 and 2.
		/// </summary>
		private void DeactivateSelectedHazard(HazardsDetailViewModel selectedHazardType)
		{
			selectedHazardType.HazardActiveStatus = !selectedHazardType.HazardActiveStatus;
			selectedHazardType.IsHazardVisible = !selectedHazardType.IsHazardVisible;

			int _serialNumber = 1;
			foreach (var hazard in this.HazardList)
			{
				if (hazard != null && hazard.IsHazardVisible && hazard.HazardActiveStatus == true)
				{
					hazard.SerialNumber = _serialNumber++;
				}
			}

			// The count and selection are updated only while some active hazard remains; otherwise
			// they keep their previous values.
			if (this.HazardList != null && this.HazardList.Any(x => x.HazardActiveStatus == true))
			{
				List<HazardsDetailViewModel> _hazList = this.HazardList.Where(x => x.HazardActiveStatus == true).ToList();
				if (_hazList != null && _hazList.Any())
				{
					this.HazardListCount = _hazList.Count();
					this.HazardList.SelectedItem = _hazList.FirstOrDefault();
				}
			}

			this.CalculateAverageAndMaxRisk();
			this.RaiseCommandChanges();
		}
	#endregion

		#region Hazard List

		/// <summary>
		/// HazardNo 0 marks a new hazard; any other number is treated as an edit of the list item
		/// with that HazardNo. The risk and initial-risk colours are derived from the counts with
		/// GetColorBrush before the hazard is merged.
		/// </summary>
		private void HazardListAddEditChanged(HazardsDetail hazardEntity)
		{
			if (hazardEntity != null)
			{
				_hazard = new HazardsDetailViewModel(hazardEntity, this.NavigationContext)
				{
					RiskColor = GetColorBrush(hazardEntity.RiskCount),
					InitialRiskColor = GetColorBrush(hazardEntity.InitialRiskCount)
				};

				if (this._hazard != null)
				{
					if (!string.IsNullOrWhiteSpace(this._vesselId))
					{
						this._hazard.VesselId = this._vesselId;
					}

					if (this.HazardList != null && this.HazardList.Any())
					{
						// A new hazard gets a HazardNo one above the highest number of any hazard,
						// active or inactive, and a serial one above the last active hazard's. For
						// example, with HazardNos 1, 2, 3, hazard 3 inactive and the last active
						// serial 2, it becomes HazardNo 4 with serial 3.
						if (this._hazard.HazardNo == 0)
						{
							var serialNum = this.HazardList.Where(x => x.HazardActiveStatus == true).ToList().Last();
							if (this._hazard.SerialNumber == 0 && serialNum != null && this.HazardList.Last() != null)
							{
								this._hazard.HazardNo = this.HazardList.Max(y => y.HazardNo) + 1;
								this._hazard.SerialNumber = serialNum.SerialNumber + 1;
								this._hazard.IsHazardVisible = true;								

								if (this._hazard.FurtherControlMeasuresList != null && this._hazard.FurtherControlMeasuresList.Any())
								{

									// Further control measures are numbered HazardNo, a dot, then
									// their AdditionalControlRARNumber. For example, hazard 4 with
									// measure "2" gives "4.2".
									this._hazard.FurtherControlMeasuresList.ToList().ForEach(x => x.DecimalSerialNumber = this._hazard.HazardNo.ToString() + "." + x.AdditionalControlRARNumber);
									this.SelectedFurtherControlMeasure = this._hazard.FurtherControlMeasuresList.FirstOrDefault();
								}

								// The entity's bookmark details are split by type into operational
								// manuals and safety cards. Each collection is created if missing,
								// reset, and filled with fresh BookmarkDetail copies of the
								// matching entries.
								if (this._hazard.Entity != null && this._hazard.Entity.VesselHazardBookmarkDetails != null && this._hazard.Entity.VesselHazardBookmarkDetails.Any())
								{
									if (this._hazard.Entity.VesselHazardBookmarkDetails.Any(x => x.BklType.Equals(EnumsHelper.GetKeyValue(BookmarkType.OperationalManual))))
									{
										if (this._hazard.SelectedOperationalManuals == null)
										{
											this._hazard.SelectedOperationalManuals = new OperationalManualsCollectionViewModel(this.NavigationContext);
										}
										this._hazard.SelectedOperationalManuals.Reset();
										this._hazard.SelectedOperationalManuals.AddRange((((this._hazard.Entity.VesselHazardBookmarkDetails).Where(x => x.BklType.Equals(EnumsHelper.GetKeyValue(BookmarkType.OperationalManual))).ToList().Select(y => new BookmarkDetailViewModel(new BookmarkDetail
										{
											BklDocumentUrl = y.BklDocumentUrl,
											BklId = y.BklId,
											BklNumber = y.BklNumber,
											BklTitle = y.BklTitle,
											BklType = y.BklType
										}, this.NavigationContext)).ToList())));
									}
									if (this._hazard.Entity.VesselHazardBookmarkDetails.Any(x => x.BklType.Equals(EnumsHelper.GetKeyValue(BookmarkType.SafetyCards))))
									{
										if (this._hazard.SelectedSafetyCards == null)
										{
											this._hazard.SelectedSafetyCards = new SafetyCardsCollectionViewModel(this.NavigationContext);
										}
										this._hazard.SelectedSafetyCards.Reset();
										this._hazard.SelectedSafetyCards.AddRange((((this._hazard.Entity.VesselHazardBookmarkDetails).Where(x => x.BklType.Equals(EnumsHelper.GetKeyValue(BookmarkType.SafetyCards))).ToList().Select(y => new BookmarkDetailViewModel(new BookmarkDetail
										{
											BklDocumentUrl = y.BklDocumentUrl,
											BklId = y.BklId,
											BklNumber = y.BklNumber,
											BklTitle = y.BklTitle,
											BklType = y.BklType
										}, this.NavigationContext)).ToList())));
									}
								}

								this.HazardList.Add(this._hazard);
								// After the add, the first item in the list is selected, not the
								// new hazard, and the selection is broadcast with this tab's
								// navigation context id.
								this.HazardList.SelectedItem = this.HazardList.FirstOrDefault();
								Messenger.Default.Send(new SelectionMessage<HazardsDetailViewModel>(this.HazardList.SelectedItem, this.NavigationContext != null ? this.NavigationContext.ID : null));
							}
						}
						else
						{
							// The existing list item is updated field by field instead of being
							// replaced, so it keeps its place, SerialNumber and IsHazardVisible,
							// and bindings to that instance stay valid.
							HazardsDetailViewModel _changedHazard = this.HazardList.Where(x => x.HazardNo == this._hazard.HazardNo).FirstOrDefault();
							if (_changedHazard != null)
							{
								_changedHazard.Entity = _hazard.Entity;
								_changedHazard.HazardActiveStatus = this._hazard.HazardActiveStatus;
								_changedHazard.HazardConsequences = this._hazard.HazardConsequences;
								_changedHazard.HazardControls = this._hazard.HazardControls;
								_changedHazard.HazardDescription = this._hazard.HazardDescription;
								_changedHazard.HazardLikelihoodDescription = this._hazard.HazardLikelihoodDescription;
								_changedHazard.HazardLikelihoodId = this._hazard.HazardLikelihoodId;
								_changedHazard.HazardNo = this._hazard.HazardNo;
								_changedHazard.HazardRiskFactor = this._hazard.HazardRiskFactor;
								_changedHazard.HazardseverityDescription = this._hazard.HazardseverityDescription;
								_changedHazard.HazardSeverityId = this._hazard.HazardSeverityId;
								_changedHazard.ReportedBy = this._hazard.ReportedBy;
								_changedHazard.ReportedDate = this._hazard.ReportedDate;
								_changedHazard.RiskAssessmentVesselId = this._hazard.RiskAssessmentVesselId;
								_changedHazard.VesselId = this._hazard.VesselId;
								_changedHazard.RiskColor = this._hazard.RiskColor;
								_changedHazard.RiskCount = this._hazard.RiskCount;
								_changedHazard.InitialRiskColor = this._hazard.InitialRiskColor;
								_changedHazard.FurtherControlMeasuresList = this._hazard.FurtherControlMeasuresList;
								if (_changedHazard.FurtherControlMeasuresList != null && _changedHazard.FurtherControlMeasuresList.Any())
								{
									_changedHazard.FurtherControlMeasuresList.ToList().ForEach(x => x.DecimalSerialNumber = _changedHazard.HazardNo.ToString() + "." + x.AdditionalControlRARNumber);
									this.SelectedFurtherControlMeasure = _changedHazard.FurtherControlMeasuresList.FirstOrDefault();
								}

								// Existing bookmark collections are reset before the edited
								// hazard's bookmarks are added, so entries are not duplicated
								// across edits.
								if (_changedHazard.SelectedOperationalManuals != null)
								{ 
									_changedHazard.SelectedOperationalManuals.Reset();
								}

								if (_changedHazard.SelectedSafetyCards != null)
								{
									_changedHazard.SelectedSafetyCards.Reset();
								}

								if (this._hazard.Entity != null && this._hazard.Entity.VesselHazardBookmarkDetails != null && this._hazard.Entity.VesselHazardBookmarkDetails.Any())
								{
									if (this._hazard.Entity.VesselHazardBookmarkDetails.Any(x => x.BklType.Equals(EnumsHelper.GetKeyValue(BookmarkType.OperationalManual))))
									{
										if (_changedHazard.SelectedOperationalManuals == null)
										{
											_changedHazard.SelectedOperationalManuals = new OperationalManualsCollectionViewModel(this.NavigationContext);
										}

										_changedHazard.SelectedOperationalManuals.AddRange((((this._hazard.Entity.VesselHazardBookmarkDetails).Where(x => x.BklType.Equals(EnumsHelper.GetKeyValue(BookmarkType.OperationalManual))).ToList().Select(y => new BookmarkDetailViewModel(new BookmarkDetail
										{
											BklDocumentUrl = y.BklDocumentUrl,
											BklId = y.BklId,
											BklNumber = y.BklNumber,
											BklTitle = y.BklTitle,
											BklType = y.BklType
										}, this.NavigationContext)).ToList())));
									}
									if (this._hazard.Entity.VesselHazardBookmarkDetails.Any(x => x.BklType.Equals(EnumsHelper.GetKeyValue(BookmarkType.SafetyCards))))
									{
										if (_changedHazard.SelectedSafetyCards == null)
										{
											_changedHazard.SelectedSafetyCards = new SafetyCardsCollectionViewModel(this.NavigationContext);
										}

										_changedHazard.SelectedSafetyCards.AddRange((((this._hazard.Entity.VesselHazardBookmarkDetails).Where(x => x.BklType.Equals(EnumsHelper.GetKeyValue(BookmarkType.SafetyCards))).ToList().Select(y => new BookmarkDetailViewModel(new BookmarkDetail
										{
											BklDocumentUrl = y.BklDocumentUrl,
											BklId = y.BklId,
											BklNumber = y.BklNumber,
											BklTitle = y.BklTitle,
											BklType = y.BklType
										}, this.NavigationContext)).ToList())));
									}
								}
							}
						}

						this.HazardList.SelectedItem = this.HazardList.FirstOrDefault();
						Messenger.Default.Send(new SelectionMessage<HazardsDetailViewModel>(this.HazardList.SelectedItem, this.NavigationContext != null ? this.NavigationContext.ID : null));
						
					}
					else
					{
						// A list created here has no work activity id, unlike the one created in
						// HazardListChanged; its handlers are hooked so later changes update the
						// count and the risk figures.
						if (this.HazardList == null)
						{
							this.HazardList = new WorkActivityHazardCollectionViewModel(this.NavigationContext);

							this.HazardList.CollectionChanged += HazardList_CollectionChanged;
							this.HazardList.SelectedItemChanged += SelectedItemChanged;
						}

						// The first hazard in an empty list is numbered 1 with serial 1. A hazard
						// with a non-zero HazardNo arriving while the list is empty is not added.
						if (this._hazard.HazardNo == 0 && this.HazardList != null)
						{
							this._hazard.HazardNo = 1;
							this._hazard.SerialNumber = 1;
							this._hazard.IsHazardVisible = true;

							if (this._hazard.FurtherControlMeasuresList != null && this._hazard.FurtherControlMeasuresList.Any())
							{
								this._hazard.FurtherControlMeasuresList.ToList().ForEach(x => x.DecimalSerialNumber = this._hazard.HazardNo.ToString() + "." + x.AdditionalControlRARNumber);

								this.SelectedFurtherControlMeasure = this._hazard.FurtherControlMeasuresList.FirstOrDefault();
							}

							if (this._hazard.Entity != null && this._hazard.Entity.VesselHazardBookmarkDetails != null && this._hazard.Entity.VesselHazardBookmarkDetails.Any())
							{
								if (this._hazard.Entity.VesselHazardBookmarkDetails.Any(x => x.BklType.Equals(EnumsHelper.GetKeyValue(BookmarkType.OperationalManual))))
								{
									if (this._hazard.SelectedOperationalManuals == null)
									{
										this._hazard.SelectedOperationalManuals = new OperationalManualsCollectionViewModel(this.NavigationContext);
									}
									this._hazard.SelectedOperationalManuals.Reset();
									this._hazard.SelectedOperationalManuals.AddRange((((this._hazard.Entity.VesselHazardBookmarkDetails).Where(x => x.BklType.Equals(EnumsHelper.GetKeyValue(BookmarkType.OperationalManual))).ToList().Select(y => new BookmarkDetailViewModel(new BookmarkDetail
									{
										BklDocumentUrl = y.BklDocumentUrl,
										BklId = y.BklId,
										BklNumber = y.BklNumber,
										BklTitle = y.BklTitle,
										BklType = y.BklType
									}, this.NavigationContext)).ToList())));
								}
								if (this._hazard.Entity.VesselHazardBookmarkDetails.Any(x => x.BklType.Equals(EnumsHelper.GetKeyValue(BookmarkType.SafetyCards))))
								{
									if (this._hazard.SelectedSafetyCards == null)
									{
										this._hazard.SelectedSafetyCards = new SafetyCardsCollectionViewModel(this.NavigationContext);
									}
									this._hazard.SelectedSafetyCards.Reset();
									this._hazard.SelectedSafetyCards.AddRange((((this._hazard.Entity.VesselHazardBookmarkDetails).Where(x => x.BklType.Equals(EnumsHelper.GetKeyValue(BookmarkType.SafetyCards))).ToList().Select(y => new BookmarkDetailViewModel(new BookmarkDetail
									{
										BklDocumentUrl = y.BklDocumentUrl,
										BklId = y.BklId,
										BklNumber = y.BklNumber,
										BklTitle = y.BklTitle,
										BklType = y.BklType
									}, this.NavigationContext)).ToList())));
								}
							}

							this.HazardList.Add(this._hazard);
							this.HazardList.SelectedItem = this.HazardList.FirstOrDefault();
						}
					}

					// Copies the vessel id onto the entity's additional control measures, only
					// when a vessel id is known.
					if (this._hazard.Entity != null && this._hazard.Entity.AdditionalControlMeasureDetails != null && this._hazard.Entity.AdditionalControlMeasureDetails.Any() && !string.IsNullOrEmpty(this._vesselId))
					{
						this._hazard.Entity.AdditionalControlMeasureDetails.ToList().ForEach(x =>
							{
								x.VesselId = this._vesselId;
							});
					}	
				}

				this.CalculateAverageAndMaxRisk();
				this.RaiseCommandChanges();
			}
		}

		/// <summary>
		/// Maps a risk count to a colour: 1–2 green, 3–4 yellow, 5–6 red. Any other value,
		/// including 0, also gives green.
		/// </summary>
		private KPI GetColorBrush(int count)
		{
			switch (count)
			{
				case 1:
				case 2:
					return KPI.GREEN;
				case 3:
				case 4:
					return KPI.YELLOW;
				case 5:
				case 6:
					return KPI.RED;
				default:
					return KPI.GREEN;
			}
		}

		#endregion

		#region Edit Hazard

		/// <summary>
		/// Editing is allowed only in the active view and only with a hazard selected.
		/// </summary>
		private bool CanEditHazard()
		{
			if (this.HazardListType && this.HazardList != null && this.HazardList.SelectedItem != null)
			{
				return true;
			}
			else { return false; }
		}

		private void EditHazard()
		{
			if (this.HazardList != null && this.HazardList.Any() && this.HazardList.SelectedItem != null && this.HazardList.SelectedItem.Entity != null)
			{
				// The edit screen receives the selected hazard's entity; HazardListAddEditChanged
				// handles the "AddEditHazard" message and matches the result back to the list item
				// by HazardNo.
				this.VMService.ModuleNavigationService.RiskManager.NavigationRiskManagerBrowseAddEditHazard(NavigationContext, this._vesselId, null, this.HazardList.SelectedItem.Entity, null, "SaveRiskAssesssmentPopup");
			}
		}
		#endregion

		#region Raise Command Change

		/// <summary>
		/// The command getters create their commands lazily, so these null checks always pass and
		/// calling this creates any missing command.
		/// </summary>
		public void RaiseCommandChanges()
		{
			if (this.AddHazardCommand != null)
			{
				this.AddHazardCommand.RaiseCanExecuteChanged();
			}

			if (this.EditHazardCommand != null)
			{
				this.EditHazardCommand.RaiseCanExecuteChanged();
			}

			if (this.HazardTypeCommand != null)
			{
				this.HazardTypeCommand.RaiseCanExecuteChanged();
			}
		}

		/// <summary>
		/// Every activity change first switches back to the active view, which renumbers the
		/// hazards and restores the "De-Activate" label when the view was inactive.
		/// </summary>
		private void HazardListChanged(WorkActivityDetailViewModel selectedWorkActivity)
		{
			this.HazardListType = true;
			if (selectedWorkActivity != null)
			{
				if (this.HazardList == null)
				{
					// A new list takes its work activity id from SharedObject, while an existing
					// list takes it from the message's activity.
					this.HazardList = new WorkActivityHazardCollectionViewModel(this.NavigationContext, this.SharedObject.WorkActivityId);
					this.HazardList.CollectionChanged += HazardList_CollectionChanged;
					this.HazardList.SelectedItemChanged += SelectedItemChanged;
				}
				else
				{
					this.HazardList.CleanupItems();
					this.HazardList.Clear();
					this.HazardList.WorkActivityId = selectedWorkActivity.ActivityId;

					this.HazardList.Refresh();

					// The handlers are removed before being subscribed again, so each activity
					// change keeps a single subscription on the list.
					this.HazardList.SelectedItemChanged -= SelectedItemChanged;
					this.HazardList.CollectionChanged -= HazardList_CollectionChanged;
					this.HazardList.SelectedItemChanged += SelectedItemChanged;
					this.HazardList.CollectionChanged += HazardList_CollectionChanged;
				}
			}
			else
			{
				if (this.HazardList != null)
				{

					// With no activity, the list is emptied and disposed but stays assigned, and
					// both risk figures drop to 0.
					this.HazardList.CleanupItems();
					this.HazardList.Clear();
					this.HazardList.Cleanup();

					this.MaxRisk.RiskFactor = 0;
					this.AverageRisk = 0;
				}

				this.RaiseCommandChanges();
			}
		}
		#endregion

		#region Collection Change
		/// <summary>
		/// Replaces the hazard details on SharedObject's entity with the entities of every hazard
		/// in the list, active and inactive, in list order, creating the list when it is null. When
		/// HazardList is null or empty, the entity's hazard list is left untouched.
		/// </summary>
		public void SetSaveData()
		{
			if (this.SharedObject != null && this.SharedObject.Entity != null && this.SharedObject.Entity.VesselAssessmentHazardDetails != null && this.HazardList != null && this.HazardList.Any())
			{
				this.SharedObject.Entity.VesselAssessmentHazardDetails.Clear();
				this.SharedObject.Entity.VesselAssessmentHazardDetails.AddRange((this.HazardList.Select(x => x.Entity).ToList()));
			}
			else if (this.SharedObject != null && this.SharedObject.Entity != null && this.SharedObject.Entity.VesselAssessmentHazardDetails == null && this.HazardList != null && this.HazardList.Any())
			{
				this.SharedObject.Entity.VesselAssessmentHazardDetails = new List<HazardsDetail>();
				this.SharedObject.Entity.VesselAssessmentHazardDetails.AddRange((this.HazardList.Select(x => x.Entity).ToList()));
			}

		}

		/// <summary>
		/// Recounts the visible hazards and recomputes the risk figures after any list change; when
		/// the list becomes empty, the count and the figures keep their last values.
		/// </summary>
		void HazardList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs eventOccurred)
		{
			if (this.HazardList != null && this.HazardList.Any())
			{
				this.HazardListCount = this.HazardList.Where(x => x.IsHazardVisible).Count();
				this.CalculateAverageAndMaxRisk();
			}
			this.RaiseCommandChanges();
		}


		#endregion

		#region Calculate Average Risk

		/// <summary>
		/// Only active hazards count toward the figures. Each one's risk, likelihood and severity
		/// are read from the first character of their description text; for example, "4.
		/// Significant Risk" gives 4. Those numbers also set the item colours.
		/// </summary>
		private void CalculateAverageAndMaxRisk()
		{
			var riskList = new List<int>();
			if (this.HazardList != null && this.HazardList.Any())
			{
				foreach (var item in this.HazardList)
				{
					if (item.HazardActiveStatus)
					{
						var currentRisk = Convert.ToInt16(item.HazardRiskFactor.Substring(0, 1));
						item.RiskColor = this.GetRiskColor(currentRisk);
						riskList.Add(currentRisk);

						var likelihood = Convert.ToInt16(item.HazardLikelihoodDescription.Substring(0, 1));
						item.LikelihoodColor = this.GetRiskColor(likelihood);

						var severity = Convert.ToInt16(item.HazardseverityDescription.Substring(0, 1));
						item.SeverityColor = this.GetRiskColor(severity);
					}

					// The initial risk is flagged as visible on every hazard, active or not,
					// whenever it differs from the current risk count.
					if (item.InitialRiskCount != item.RiskCount)
					{
						item.IsInitialRiskVisible = true;
					}
					else
					{
						item.IsInitialRiskVisible = false;
					}
                    
				}
			}

			// Both figures are reset first, so an empty list or one with no active hazard leaves
			// them at 0, with MaxRisk coloured green.
			int total = 0;
			this.AverageRisk = 0;

			if (MaxRisk != null)
			{
				this.MaxRisk.RiskFactor = 0;
				this.MaxRisk.RiskFactorColor = this.GetRiskColor(MaxRisk.RiskFactor);
			}

			// For example, active risks 4, 2 and 5 give MaxRisk 5 (red) and AverageRisk 11 / 3 ≈
			// 3.67. If MaxRisk is null, AverageRisk stays 0.
			if (riskList != null && riskList.Any() && this.MaxRisk != null)
			{
				this.MaxRisk.RiskFactor = riskList.Max();
				this.MaxRisk.RiskFactorColor = this.GetRiskColor(MaxRisk.RiskFactor);

				foreach (var add in riskList)
				{
					total += add;
				}

				if (total != 0)
				{
					this.AverageRisk = (decimal)total / (decimal)riskList.Count;
				}
			}

		}
		#endregion

		#region Selected Item Change

		/// <summary>
		/// Reveals the details panel and broadcasts the selected hazard with this tab's navigation
		/// context id, or null when there is no context. Command states are refreshed even when
		/// nothing is selected.
		/// </summary>
		private void SelectedItemChanged()
		{
			if (this.HazardList != null && this.HazardList.Any() && this.HazardList.SelectedItem != null)
			{
				var selectedHazard = this.HazardList.SelectedItem;

				if (this.DetailsView != null)
				{
					DetailsView.IsVisible = true;
				}

				Messenger.Default.Send(new SelectionMessage<HazardsDetailViewModel>(selectedHazard, this.NavigationContext != null ? this.NavigationContext.ID : null));
			}

			this.RaiseCommandChanges();
		}

		/// <summary>
		/// Gives the same colour bands as GetColorBrush: 1–2 green, 3–4 yellow, 5–6 red, anything
		/// outside 1–6 green.
		/// </summary>
		private KPI GetRiskColor(int _riskFactor)
		{
			if (_riskFactor > 0 && _riskFactor < 7)
			{
				switch (_riskFactor)
				{
					case 1:
					case 2: return KPI.GREEN;
					case 3:
					case 4: return KPI.YELLOW;
					case 5:
					case 6: return KPI.RED;
				}

			}
			return KPI.GREEN;
		}

		#endregion

		#region Add Hazards

		/// <summary>
		/// Opens the add/edit hazard screen with no entity, which makes it an add; the new hazard
		/// comes back through the "AddEditHazard" message with HazardNo 0.
		/// </summary>
		private void AddHazard()
		{
			if (!string.IsNullOrWhiteSpace(this._vesselId))
			{ 
			    this.VMService.ModuleNavigationService.RiskManager.NavigationRiskManagerBrowseAddEditHazard(NavigationContext,_vesselId, null, null, null, "SaveRiskAssesssmentPopup");
			}
		}
	    /// <summary>
	    /// Adding needs a SharedObject with a non-blank activity description and the active view;
	    /// ExternalRaiseCommand refreshes this when the description changes.
	    /// </summary>
	    private bool CanAddHazard()
		{
			if (this.SharedObject != null && !string.IsNullOrWhiteSpace(this.SharedObject.ActivityDescription) && this.HazardListType)
			{
				return true;
			}
			else
			{
				return false;
			}

		}

		#endregion
        public override void Initialise()
        {
            // MaxRisk must exist before any hazard arrives, or CalculateAverageAndMaxRisk leaves
            // AverageRisk at 0.
            this.MaxRisk = new ResidualRiskViewModel();
            this.DetailsView = new RiskAssessmentHazardsDetailsViewModel(this.NavigationContext, true);

            this.MasterContextMenu = new SpecialisedObservableCollection<MenuItem>();
            this.MasterContextMenu.Add(new MenuItem { Label = "Edit Hazard", Command = this.EditHazardCommand, Icon = new ResourceIcon("EditGeometry") });
            // This label and icon are swapped by the HazardListType setter, which finds the item
            // by its label text.
            this.MasterContextMenu.Add(new MenuItem { Label = "De-Activate", Command = this.HazardTypeCommand, Icon = new ResourceIcon("DeactivateRiskAssessmentGeometry") });
            // The details view's own menu items come after the two hazard items.
            this.MasterContextMenu.AddRange(this.DetailsView.ShowDetailsMenu.ToList());
        }

        #region Cleanup

        public override void Cleanup()
		{
			// The types and tokens must match the four registrations in the constructor, or this
			// instance would keep receiving messages after cleanup.
			Messenger.Default.Unregister<WorkActivityDetailViewModel>(this, "WorkActivityChanged");
			Messenger.Default.Unregister<HazardsDetail>(this, "AddEditHazard");
			Messenger.Default.Unregister<string>(this, "SelectedWorkActivity");
			Messenger.Default.Unregister<string>(this, "ActivityDescription");
			if (this.SelectedFurtherControlMeasure != null)
			{
				this.SelectedFurtherControlMeasure.Cleanup();
				this.SelectedFurtherControlMeasure = null;
			}
			if (this._addHazardCommand != null)
			{
				// Nulling the command fields makes the lazy getters create new commands if they
				// are read again.
				this._addHazardCommand = null;
			}
			if (this._editHazardCommand != null)
			{
				this._editHazardCommand = null;
			}
			if (this._hazardTypeCommand != null)
			{
				this._hazardTypeCommand = null;
			}
			if (this.DetailsView != null)
			{
				this.DetailsView.Cleanup();
				this.DetailsView = null;
			}
			if (this.HazardList != null)
			{
				// The handlers are detached before the list is cleared, so the clear does not
				// trigger recounts or recalculation on a half-cleaned view model.
				this.HazardList.CollectionChanged -= HazardList_CollectionChanged;
				this.HazardList.SelectedItemChanged -= SelectedItemChanged;

				this.HazardList.CleanupItems();
				this.HazardList.Clear();
				this.HazardList.Cleanup();

				this.HazardList = null;
			}
			if (this.SharedObject != null)
			{
				// SharedObject was passed in by the caller yet is cleaned up and released here.
				this.SharedObject.Cleanup();
				this.SharedObject = null;
			}
			if (this.MaxRisk != null)
			{
				this.MaxRisk.Cleanup();
				this.MaxRisk = null;
			}
			if (this.MasterContextMenu != null)
			{
				this.MasterContextMenu.CleanupItems();
				this.MasterContextMenu.Clear();
				this.MasterContextMenu.Cleanup();
				this.MasterContextMenu = null;
			}	
			base.Cleanup();
		}

		#endregion
	}
}
