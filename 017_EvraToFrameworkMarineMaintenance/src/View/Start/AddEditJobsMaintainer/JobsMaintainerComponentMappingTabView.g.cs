#pragma warning disable 1591

namespace EvraTo.Framework.MarineMaintenance.View.Start.AddEditJobsMaintainer {
    using CefSharp.Wpf;
    using Microsoft.Practices.ServiceLocation;
    using Microsoft.Practices.Unity;
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    using System.Windows.Shapes;
    using System.Windows.Shell;
    using Telerik.Windows;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.DragDrop;
    using Telerik.Windows.Controls.GridView;
    using Telerik.Windows.Controls.RichTextBoxUI;
    using Telerik.Windows.Controls.RichTextBoxUI.Dialogs;
    using Telerik.Windows.Data;
    using Telerik.Windows.Documents;
    using Telerik.Windows.Documents.FormatProviders.Html;
    using Telerik.Windows.Documents.Proofing.Dictionaries;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml;
    using Telerik.Windows.Documents.Spreadsheet.Model;
    using EvraTo.Framework.Resource.Controls;
    
    
    /// <summary>
    /// JobsMaintainerComponentMappingTabView
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public partial class JobsMaintainerComponentMappingTabView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {
        
        
        #line 21 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.VToolbar ToolbarJobs;
        
        #line default
        #line hidden
        
        
        #line 28 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonMapComponent;
        
        #line default
        #line hidden
        
        
        #line 37 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonUnMapComponent;
        
        #line default
        #line hidden
        
        
        #line 46 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonImportData;
        
        #line default
        #line hidden
        
        
        #line 54 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonManageParameters;
        
        #line default
        #line hidden
        
        
        #line 67 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxComponents;
        
        #line default
        #line hidden
        
        
        #line 70 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.VListBox ListBoxComponents;
        
        #line default
        #line hidden
        
        
        #line 71 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.ContextMenu ContextMenuComponents;
        
        #line default
        #line hidden
        
        
        #line 79 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.GridSplitter GridSplitter;
        
        #line default
        #line hidden
        
        
        #line 91 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.ScrollViewer ScrollViewerContentDetails;
        
        #line default
        #line hidden
        
        
        #line 96 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.Grid GridMain;
        
        #line default
        #line hidden
        
        
        #line 110 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxStaffDetail;
        
        #line default
        #line hidden
        
        
        #line 123 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlResponsibleDepartment;
        
        #line default
        #line hidden
        
        
        #line 130 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadComboBox RadNumericUpDownResponsibleDepartment;
        
        #line default
        #line hidden
        
        
        #line 136 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlResponsibility;
        
        #line default
        #line hidden
        
        
        #line 165 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LookupControl LookupControlRank;
        
        #line default
        #line hidden
        
        
        #line 178 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnRankDescription;
        
        #line default
        #line hidden
        
        
        #line 185 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnRankDepartment;
        
        #line default
        #line hidden
        
        
        #line 191 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnRankCategory;
        
        #line default
        #line hidden
        
        
        #line 201 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlApprover;
        
        #line default
        #line hidden
        
        
        #line 215 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadComboBox ComboBoxApprover;
        
        #line default
        #line hidden
        
        
        #line 231 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlCriticality;
        
        #line default
        #line hidden
        
        
        #line 235 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.CheckBox CheckBoxCriticality;
        
        #line default
        #line hidden
        
        
        #line 250 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxIntervalDetails;
        
        #line default
        #line hidden
        
        
        #line 252 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.StackPanel StackPanelIntervalDetails;
        
        #line default
        #line hidden
        
        
        #line 255 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlJobIntervalType;
        
        #line default
        #line hidden
        
        
        #line 270 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadComboBox ComboBoxJobIntervalType;
        
        #line default
        #line hidden
        
        
        #line 277 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlSubIntervalTypes;
        
        #line default
        #line hidden
        
        
        #line 282 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlCounter;
        
        #line default
        #line hidden
        
        
        #line 299 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadNumericUpDown NumericUpDownCounter;
        
        #line default
        #line hidden
        
        
        #line 318 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadComboBox ComboBoxCounter;
        
        #line default
        #line hidden
        
        
        #line 323 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlCalendar;
        
        #line default
        #line hidden
        
        
        #line 342 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadNumericUpDown NumericUpDownCalendar;
        
        #line default
        #line hidden
        
        
        #line 356 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadComboBox ComboBoxCalendar;
        
        #line default
        #line hidden
        
        
        #line 366 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.StackPanel StackPanelCalendarVsSingleCounter;
        
        #line default
        #line hidden
        
        
        #line 370 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlSingleCalendar;
        
        #line default
        #line hidden
        
        
        #line 386 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadNumericUpDown NumericUpDownSingleCalendar;
        
        #line default
        #line hidden
        
        
        #line 400 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadComboBox ComboBoxSingleCalendar;
        
        #line default
        #line hidden
        
        
        #line 419 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadNumericUpDown NumericUpDownSingleCounter;
        
        #line default
        #line hidden
        
        
        #line 438 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadComboBox ComboBoxSingleCounter;
        
        #line default
        #line hidden
        
        
        #line 446 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.StackPanel StackPanelRunningHoursRange;
        
        #line default
        #line hidden
        
        
        #line 450 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelRunningHoursFrom;
        
        #line default
        #line hidden
        
        
        #line 469 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadNumericUpDown NumericUpDownCounterRunningHoursFromValue;
        
        #line default
        #line hidden
        
        
        #line 487 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadNumericUpDown NumericUpDownRunningHoursToValue;
        
        #line default
        #line hidden
        
        
        #line 506 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.StackPanel StackPanelMultipleCounter;
        
        #line default
        #line hidden
        
        
        #line 514 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlRunningHours;
        
        #line default
        #line hidden
        
        
        #line 533 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadNumericUpDown NumericUpDownRunningHours;
        
        #line default
        #line hidden
        
        
        #line 551 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlRevolution;
        
        #line default
        #line hidden
        
        
        #line 570 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadNumericUpDown NumericUpDownRevolution;
        
        #line default
        #line hidden
        
        
        #line 589 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlTrigger;
        
        #line default
        #line hidden
        
        
        #line 608 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadNumericUpDown NumericUpDownEvents;
        
        #line default
        #line hidden
        
        
        #line 631 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.StackPanel StackPanelCalendarRange;
        
        #line default
        #line hidden
        
        
        #line 635 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelCalendarFrom;
        
        #line default
        #line hidden
        
        
        #line 653 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadNumericUpDown NumericUpDownCalendarFromValue;
        
        #line default
        #line hidden
        
        
        #line 671 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlCalendarTo;
        
        #line default
        #line hidden
        
        
        #line 689 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadNumericUpDown NumericUpDownCalendarToValue;
        
        #line default
        #line hidden
        
        
        #line 708 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadComboBox ComboBoxCalendarRange;
        
        #line default
        #line hidden
        
        
        #line 710 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlEventDescription;
        
        #line default
        #line hidden
        
        
        #line 727 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.TextBox TextBoxEventDescription;
        
        #line default
        #line hidden
        
        
        #line 736 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.Grid GridNonCBMDetails;
        
        #line default
        #line hidden
        
        
        #line 746 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxSpareRequired;
        
        #line default
        #line hidden
        
        
        #line 749 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockSpareRequiredHeaders;
        
        #line default
        #line hidden
        
        
        #line 754 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonAddSpareRequired;
        
        #line default
        #line hidden
        
        
        #line 763 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonDeleteSpareRequired;
        
        #line default
        #line hidden
        
        
        #line 772 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.VGridView GridViewSpareRequired;
        
        #line default
        #line hidden
        
        
        #line 773 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.VGridViewCheckboxColumn GridViewCheckBoxColumnIsSelected;
        
        #line default
        #line hidden
        
        
        #line 785 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnPartName;
        
        #line default
        #line hidden
        
        
        #line 790 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnMakersReferenceNumber;
        
        #line default
        #line hidden
        
        
        #line 796 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnDrawingPosition;
        
        #line default
        #line hidden
        
        
        #line 805 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnDrawingUnit;
        
        #line default
        #line hidden
        
        
        #line 811 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnNumberfitted;
        
        #line default
        #line hidden
        
        
        #line 817 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.GridViewColumn GridViewRenewSpare;
        
        #line default
        #line hidden
        
        
        #line 820 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnQuantityRequired;
        
        #line default
        #line hidden
        
        
        #line 844 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxStaff;
        
        #line default
        #line hidden
        
        
        #line 847 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockStaffHeader;
        
        #line default
        #line hidden
        
        
        #line 852 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonAddStaff;
        
        #line default
        #line hidden
        
        
        #line 860 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonDeleteStaff;
        
        #line default
        #line hidden
        
        
        #line 868 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.VGridView GridViewStaff;
        
        #line default
        #line hidden
        
        
        #line 869 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.VGridViewCheckboxColumn GridViewCheckBoxColumnIsRankSelected;
        
        #line default
        #line hidden
        
        
        #line 876 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnRank;
        
        #line default
        #line hidden
        
        
        #line 886 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.VGridViewNumericColumn GridViewNumericColumnManHours;
        
        #line default
        #line hidden
        
        
        #line 901 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockTotalManHours;
        
        #line default
        #line hidden
        
        
        #line 918 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxParameterDetails;
        
        #line default
        #line hidden
        
        
        #line 921 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.Grid GridParameters;
        
        #line default
        #line hidden
        
        
        #line 925 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlFuelOilSource;
        
        #line default
        #line hidden
        
        
        #line 948 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadComboBox ComboBoxFuelOilSourceList;
        
        #line default
        #line hidden
        
        
        #line 967 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlFuelOilGrade;
        
        #line default
        #line hidden
        
        
        #line 981 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LookupControl LookupControlFuelOilGrade;
        
        #line default
        #line hidden
        
        
        #line 994 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnOilGradeType;
        
        #line default
        #line hidden
        
        
        #line 1012 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlSelectTemplate;
        
        #line default
        #line hidden
        
        
        #line 1031 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadComboBox ComboBoxSelectTemplate;
        
        #line default
        #line hidden
        
        
        #line 1038 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadButton ButtonGetParameterList;
        
        #line default
        #line hidden
        
        
        #line 1056 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlFuelOilAnalyseByCompany;
        
        #line default
        #line hidden
        
        
        #line 1075 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.RadComboBox ComboBoxFuelOilAnalyseByCompanyList;
        
        #line default
        #line hidden
        
        
        #line 1085 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.VGridView GridViewFuelOilParametersList;
        
        #line default
        #line hidden
        
        
        #line 1094 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnParameter;
        
        #line default
        #line hidden
        
        
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnUnit;
        
        
        #line 1109 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.GroupBox GroupBoxRoundsJob;
        
        #line default
        #line hidden
        
        
        #line 1119 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.LabelControl LabelControlComponentTitle;
        
        #line default
        #line hidden
        
        
        #line 1125 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.TextBox TextBoxComponentTitle;
        
        #line default
        #line hidden
        
        
        #line 1127 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.VCallOut CallOutComponentTitle;
        
        #line default
        #line hidden
        
        
        #line 1131 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Shapes.Path PathInformationGeometryComponentTitle;
        
        #line default
        #line hidden
        
        
        #line 1139 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.VGridView GridViewComponents;
        
        #line default
        #line hidden
        
        
        #line 1143 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.ContextMenu ContextTestMenuComponents;
        
        #line default
        #line hidden
        
        
        #line 1150 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockComponentDetails;
        
        #line default
        #line hidden
        
        
        #line 1152 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.VGridViewSelectColumn GridViewTestCheckBoxColumnIsSelected;
        
        #line default
        #line hidden
        
        
        #line 1159 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewColumnComponentName;
        
        #line default
        #line hidden
        
        
        #line 1169 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewColumnMaker;
        
        #line default
        #line hidden
        
        
        #line 1178 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.GridViewComboBoxColumn GridViewComboBoxColumnResponsibleDepartment;
        
        #line default
        #line hidden
        
        
        #line 1182 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockResponsibleDepartment;
        
        #line default
        #line hidden
        
        
        #line 1190 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockResponsibleDepartmentMandatory;
        
        #line default
        #line hidden
        
        
        #line 1193 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonCopyResponsibleDepartment;
        
        #line default
        #line hidden
        
        
        #line 1203 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal Telerik.Windows.Controls.GridViewDataColumn GridViewDataColumnResponsibility;
        
        #line default
        #line hidden
        
        
        #line 1213 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockResponsibility;
        
        #line default
        #line hidden
        
        
        #line 1221 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal System.Windows.Controls.TextBlock TextBlockResponsibilityMandatory;
        
        #line default
        #line hidden
        
        
        #line 1224 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
        internal EvraTo.Framework.Resource.Controls.PathButton PathButtonCopyResponsibility;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/EvraTo.Framework.MarineMaintenance;component/view/start/addeditjobsmaintai" +
                    "ner/jobsmaintainercomponentmappingtabview.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\..\..\..\VShips.Framework.MarineMaintenance\View\Start\AddEditJobsMaintainer\JobsMaintainerComponentMappingTabView.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.ToolbarJobs = ((EvraTo.Framework.Resource.Controls.VToolbar)(target));
            return;
            case 2:
            this.PathButtonMapComponent = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 3:
            this.PathButtonUnMapComponent = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 4:
            this.PathButtonImportData = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 5:
            this.PathButtonManageParameters = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 6:
            this.GroupBoxComponents = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 7:
            this.ListBoxComponents = ((EvraTo.Framework.Resource.Controls.VListBox)(target));
            return;
            case 8:
            this.ContextMenuComponents = ((System.Windows.Controls.ContextMenu)(target));
            return;
            case 9:
            this.GridSplitter = ((System.Windows.Controls.GridSplitter)(target));
            return;
            case 10:
            this.ScrollViewerContentDetails = ((System.Windows.Controls.ScrollViewer)(target));
            return;
            case 11:
            this.GridMain = ((System.Windows.Controls.Grid)(target));
            return;
            case 12:
            this.GroupBoxStaffDetail = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 13:
            this.LabelControlResponsibleDepartment = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 14:
            this.RadNumericUpDownResponsibleDepartment = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 15:
            this.LabelControlResponsibility = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 16:
            this.LookupControlRank = ((EvraTo.Framework.Resource.Controls.LookupControl)(target));
            return;
            case 17:
            this.GridViewDataColumnRankDescription = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 18:
            this.GridViewDataColumnRankDepartment = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 19:
            this.GridViewDataColumnRankCategory = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 20:
            this.LabelControlApprover = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 21:
            this.ComboBoxApprover = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 22:
            this.LabelControlCriticality = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 23:
            this.CheckBoxCriticality = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 24:
            this.GroupBoxIntervalDetails = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 25:
            this.StackPanelIntervalDetails = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 26:
            this.LabelControlJobIntervalType = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 27:
            this.ComboBoxJobIntervalType = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 28:
            this.LabelControlSubIntervalTypes = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 29:
            this.LabelControlCounter = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 30:
            this.NumericUpDownCounter = ((Telerik.Windows.Controls.RadNumericUpDown)(target));
            return;
            case 31:
            this.ComboBoxCounter = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 32:
            this.LabelControlCalendar = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 33:
            this.NumericUpDownCalendar = ((Telerik.Windows.Controls.RadNumericUpDown)(target));
            return;
            case 34:
            this.ComboBoxCalendar = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 35:
            this.StackPanelCalendarVsSingleCounter = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 36:
            this.LabelControlSingleCalendar = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 37:
            this.NumericUpDownSingleCalendar = ((Telerik.Windows.Controls.RadNumericUpDown)(target));
            return;
            case 38:
            this.ComboBoxSingleCalendar = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 39:
            this.NumericUpDownSingleCounter = ((Telerik.Windows.Controls.RadNumericUpDown)(target));
            return;
            case 40:
            this.ComboBoxSingleCounter = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 41:
            this.StackPanelRunningHoursRange = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 42:
            this.LabelRunningHoursFrom = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 43:
            this.NumericUpDownCounterRunningHoursFromValue = ((Telerik.Windows.Controls.RadNumericUpDown)(target));
            return;
            case 44:
            this.NumericUpDownRunningHoursToValue = ((Telerik.Windows.Controls.RadNumericUpDown)(target));
            return;
            case 45:
            this.StackPanelMultipleCounter = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 46:
            this.LabelControlRunningHours = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 47:
            this.NumericUpDownRunningHours = ((Telerik.Windows.Controls.RadNumericUpDown)(target));
            return;
            case 48:
            this.LabelControlRevolution = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 49:
            this.NumericUpDownRevolution = ((Telerik.Windows.Controls.RadNumericUpDown)(target));
            return;
            case 50:
            this.LabelControlTrigger = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 51:
            this.NumericUpDownEvents = ((Telerik.Windows.Controls.RadNumericUpDown)(target));
            return;
            case 52:
            this.StackPanelCalendarRange = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 53:
            this.LabelCalendarFrom = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 54:
            this.NumericUpDownCalendarFromValue = ((Telerik.Windows.Controls.RadNumericUpDown)(target));
            return;
            case 55:
            this.LabelControlCalendarTo = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 56:
            this.NumericUpDownCalendarToValue = ((Telerik.Windows.Controls.RadNumericUpDown)(target));
            return;
            case 57:
            this.ComboBoxCalendarRange = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 58:
            this.LabelControlEventDescription = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 59:
            this.TextBoxEventDescription = ((System.Windows.Controls.TextBox)(target));
            return;
            case 60:
            this.GridNonCBMDetails = ((System.Windows.Controls.Grid)(target));
            return;
            case 61:
            this.GroupBoxSpareRequired = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 62:
            this.TextBlockSpareRequiredHeaders = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 63:
            this.PathButtonAddSpareRequired = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 64:
            this.PathButtonDeleteSpareRequired = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 65:
            this.GridViewSpareRequired = ((EvraTo.Framework.Resource.Controls.VGridView)(target));
            return;
            case 66:
            this.GridViewCheckBoxColumnIsSelected = ((EvraTo.Framework.Resource.Controls.VGridViewCheckboxColumn)(target));
            return;
            case 67:
            this.GridViewDataColumnPartName = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 68:
            this.GridViewDataColumnMakersReferenceNumber = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 69:
            this.GridViewDataColumnDrawingPosition = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 70:
            this.GridViewDataColumnDrawingUnit = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 71:
            this.GridViewDataColumnNumberfitted = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 72:
            this.GridViewRenewSpare = ((Telerik.Windows.Controls.GridViewColumn)(target));
            return;
            case 73:
            this.GridViewDataColumnQuantityRequired = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 74:
            this.GroupBoxStaff = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 75:
            this.TextBlockStaffHeader = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 76:
            this.PathButtonAddStaff = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 77:
            this.PathButtonDeleteStaff = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 78:
            this.GridViewStaff = ((EvraTo.Framework.Resource.Controls.VGridView)(target));
            return;
            case 79:
            this.GridViewCheckBoxColumnIsRankSelected = ((EvraTo.Framework.Resource.Controls.VGridViewCheckboxColumn)(target));
            return;
            case 80:
            this.GridViewDataColumnRank = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 81:
            this.GridViewNumericColumnManHours = ((EvraTo.Framework.Resource.Controls.VGridViewNumericColumn)(target));
            return;
            case 82:
            this.TextBlockTotalManHours = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 83:
            this.GroupBoxParameterDetails = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 84:
            this.GridParameters = ((System.Windows.Controls.Grid)(target));
            return;
            case 85:
            this.LabelControlFuelOilSource = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 86:
            this.ComboBoxFuelOilSourceList = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 87:
            this.LabelControlFuelOilGrade = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 88:
            this.LookupControlFuelOilGrade = ((EvraTo.Framework.Resource.Controls.LookupControl)(target));
            return;
            case 89:
            this.GridViewDataColumnOilGradeType = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 90:
            this.LabelControlSelectTemplate = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 91:
            this.ComboBoxSelectTemplate = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 92:
            this.ButtonGetParameterList = ((Telerik.Windows.Controls.RadButton)(target));
            return;
            case 93:
            this.LabelControlFuelOilAnalyseByCompany = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 94:
            this.ComboBoxFuelOilAnalyseByCompanyList = ((Telerik.Windows.Controls.RadComboBox)(target));
            return;
            case 95:
            this.GridViewFuelOilParametersList = ((EvraTo.Framework.Resource.Controls.VGridView)(target));
            return;
            case 96:
            this.GridViewDataColumnParameter = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 97:
            this.GridViewDataColumnUnit = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 98:
            this.GroupBoxRoundsJob = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 99:
            this.LabelControlComponentTitle = ((EvraTo.Framework.Resource.Controls.LabelControl)(target));
            return;
            case 100:
            this.TextBoxComponentTitle = ((System.Windows.Controls.TextBox)(target));
            return;
            case 101:
            this.CallOutComponentTitle = ((EvraTo.Framework.Resource.Controls.VCallOut)(target));
            return;
            case 102:
            this.PathInformationGeometryComponentTitle = ((System.Windows.Shapes.Path)(target));
            return;
            case 103:
            this.GridViewComponents = ((EvraTo.Framework.Resource.Controls.VGridView)(target));
            return;
            case 104:
            this.ContextTestMenuComponents = ((System.Windows.Controls.ContextMenu)(target));
            return;
            case 105:
            this.TextBlockComponentDetails = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 106:
            this.GridViewTestCheckBoxColumnIsSelected = ((EvraTo.Framework.Resource.Controls.VGridViewSelectColumn)(target));
            return;
            case 107:
            this.GridViewColumnComponentName = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 108:
            this.GridViewColumnMaker = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 109:
            this.GridViewComboBoxColumnResponsibleDepartment = ((Telerik.Windows.Controls.GridViewComboBoxColumn)(target));
            return;
            case 110:
            this.TextBlockResponsibleDepartment = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 111:
            this.TextBlockResponsibleDepartmentMandatory = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 112:
            this.PathButtonCopyResponsibleDepartment = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            case 113:
            this.GridViewDataColumnResponsibility = ((Telerik.Windows.Controls.GridViewDataColumn)(target));
            return;
            case 114:
            this.TextBlockResponsibility = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 115:
            this.TextBlockResponsibilityMandatory = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 116:
            this.PathButtonCopyResponsibility = ((EvraTo.Framework.Resource.Controls.PathButton)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
