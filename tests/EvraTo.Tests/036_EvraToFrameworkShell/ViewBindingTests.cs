/*
 * Checks, one solution folder at a time, that the binding paths of WPF views name public
 * properties of the view model types each view is given. A shared map, built once, reads the types
 * of the test output's assemblies as metadata and parses every XAML file under the solution
 * folder. It then joins each view class to candidate view models from ModuleInit registrations,
 * DataTemplates and locator properties, and after that from parent views' DataContext bindings and
 * name pairs in rounds until nothing changes. Each test walks its folder's views element by
 * element, switching the context where an element sets a DataContext and reading grid column paths
 * against the row type. It reports each path that no candidate holds, along with the folder's XAML
 * files that failed to parse.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using Mono.Cecil;
using Xunit;

namespace EvraTo.Tests.Shell
{
    /// <summary>
    /// The views' bindings: each binding path of a part's views, outside its item templates, names a
    /// public property of the view model the program gives the view (and each grid column's path, one
    /// of the grid's row type): the one its ModuleInit registers
    /// with it, the DataTemplate that names both, the ViewModelLocator property or the parent view's
    /// binding that hands it its DataContext, else the XView/XViewModel pair. A path inside an element
    /// that takes another DataContext is read against that binding's type. The assemblies are read as
    /// metadata (Mono.Cecil), so view models whose members name WPF types need no WPF here.
    /// </summary>
    public class ViewBindingTests
    {
        /// <summary>
        /// The XAML language namespace, used to read the x:Class attribute that names a view's
        /// code-behind class.
        /// </summary>
        private static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";
        /// <summary>
        /// Captures both type arguments as written: RegisterView&lt;FooView,
        /// Models.FooViewModel&gt; gives FooView and Models.FooViewModel, which Resolve then reads
        /// against the file's namespace.
        /// </summary>
        private static readonly Regex RegisterView = new Regex(@"RegisterView<\s*([\w.]+)\s*,\s*([\w.]+)\s*>");
        /// <summary>
        /// Matches a whole {x:Type vm:Foo} or {x:Type TypeName=vm:Foo} value and captures the
        /// prefixed name vm:Foo.
        /// </summary>
        private static readonly Regex TypeMarkup = new Regex(@"^\{x:Type\s+(?:TypeName=)?([\w:.]+)\s*\}$");
        /// <summary>
        /// Matches a root DataContext such as {Binding Source={x:Static vm:Locator.Main}};
        /// backtracking splits at the last dot, so the groups are vm:Locator and Main.
        /// </summary>
        private static readonly Regex LocatorMarkup = new Regex(@"^\{Binding\s+Source=\{x:Static\s+([\w:.]+)\.(\w+)\}\s*\}$");

        /// <summary>First-commit bindings to members that no class of the program holds (another version's), by view and path.</summary>
        private static readonly HashSet<string> Unheld = new HashSet<string>
        {
            // 013 DashboardSuperintendent
            "013_EvraToFrameworkDashboardSuperint/src/View/JobSafetyAnalysis/SuptJobSafetyAnalysisMaxView.xaml SystemArea",
            "013_EvraToFrameworkDashboardSuperint/src/View/JobSafetyAnalysis/SuptJobSafetyAnalysisMaxView.xaml MaxRisk",
            "013_EvraToFrameworkDashboardSuperint/src/View/JobSafetyAnalysis/SuptJobSafetyAnalysisMaxView.xaml FurtherControlMeasure",
            // 017 MarineMaintenance
            "017_EvraToFrameworkMarineMaintenance/src/View/Start/AlertMaintainer/AlertMaintainerDetailsTabView.xaml NewAlertMaster.Guideline",
            "017_EvraToFrameworkMarineMaintenance/src/View/Start/AlertMaintainer/AlertMaintainerDetailsTabView.xaml NewAlertMaster.GuidelineMaxLength",
            "017_EvraToFrameworkMarineMaintenance/src/View/Start/AlertMaintainer/AlertMaintainerDetailsTabView.xaml StartDate",
            "017_EvraToFrameworkMarineMaintenance/src/View/Start/AlertMaintainer/AlertMaintainerDetailsTabView.xaml EndDate",
            "017_EvraToFrameworkMarineMaintenance/src/View/Start/AlertMaintainer/AlertMaintainerDetailsTabView.xaml DocumentModel",
            "017_EvraToFrameworkMarineMaintenance/src/View/Start/AlertMaintainer/AlertMaintainerDetailsTabView.xaml ForegroundColorIconSource",
            "017_EvraToFrameworkMarineMaintenance/src/View/Start/AlertMaintainer/AlertMaintainerDetailsTabView.xaml CompanyNameTextBlockVisibility",
            "017_EvraToFrameworkMarineMaintenance/src/View/Start/AlertMaintainer/AlertMaintainerDetailsTabView.xaml NewAlertMaster.AlertUserComment",
            "017_EvraToFrameworkMarineMaintenance/src/View/Start/AlertMaintainer/AlertMaintainerLogsTabView.xaml Description",
            "017_EvraToFrameworkMarineMaintenance/src/View/Start/DesignerMaintainer/DesignerLogsNavigationView.xaml Description",
            // 019 AccountsPayable
            "019_EvraToFrameworkAccountsPayable/src/View/Start/CrewInvoicesOverview/CrewInvoicesOverviewStartView.xaml VesselName",
            "019_EvraToFrameworkAccountsPayable/src/View/Start/CrewInvoicesOverview/CrewInvoicesOverviewStartView.xaml Details",
            // 026 VoyageReporting
            "026_EvraToFrameworkVoyageReporting/src/View/Port/PortCallEvents/CIICorrectionTabView.xaml ConsumerType.ConsumerName",
            "026_EvraToFrameworkVoyageReporting/src/View/Port/PortCallEvents/CIICorrectionTabView.xaml ConsumerCategory.ConsumerName",
            // 029 OfficeManagementOfChange
            "029_EvraToFrameworkOfficeManagementO/src/View/Start/Escalate/EscalateOfficeMOCTaskAndRADetailsDialogView.xaml SectionNo",
            "029_EvraToFrameworkOfficeManagementO/src/View/Start/Escalate/EscalateOfficeMOCTaskAndRADetailsDialogView.xaml SectionName",
            "029_EvraToFrameworkOfficeManagementO/src/View/Start/Escalate/EscalateOfficeMOCTaskAndRADetailsDialogView.xaml EvidenceName",
            "029_EvraToFrameworkOfficeManagementO/src/View/Start/Escalate/EscalateOfficeMOCTaskAndRADetailsDialogView.xaml EvidenceSource",
            "029_EvraToFrameworkOfficeManagementO/src/View/Start/Escalate/EscalateOfficeMOCTaskAndRADetailsDialogView.xaml EstimatedTaskStatus",
            "029_EvraToFrameworkOfficeManagementO/src/View/Start/Escalate/EscalateOfficeMOCTaskAndRADetailsDialogView.xaml EstimatedComments",
            "029_EvraToFrameworkOfficeManagementO/src/View/Start/Escalate/EscalateOfficeTaskDetailsTabView.xaml SectionNo",
            "029_EvraToFrameworkOfficeManagementO/src/View/Start/Escalate/EscalateOfficeTaskDetailsTabView.xaml SectionName",
            "029_EvraToFrameworkOfficeManagementO/src/View/Start/Escalate/EscalateOfficeTaskDetailsTabView.xaml EvidenceName",
            "029_EvraToFrameworkOfficeManagementO/src/View/Start/Escalate/EscalateOfficeTaskDetailsTabView.xaml EvidenceSource",
            "029_EvraToFrameworkOfficeManagementO/src/View/Start/Escalate/EscalateOfficeTaskDetailsTabView.xaml EstimatedTaskStatus",
            "029_EvraToFrameworkOfficeManagementO/src/View/Start/Escalate/EscalateOfficeTaskDetailsTabView.xaml EstimatedComments",
            "029_EvraToFrameworkOfficeManagementO/src/View/Start/Escalate/OfficeMocEscalationTaskDetailsView.xaml SectionNo",
            "029_EvraToFrameworkOfficeManagementO/src/View/Start/Escalate/OfficeMocEscalationTaskDetailsView.xaml SectionName",
            "029_EvraToFrameworkOfficeManagementO/src/View/Start/Escalate/OfficeMocEscalationTaskDetailsView.xaml EvidenceName",
            "029_EvraToFrameworkOfficeManagementO/src/View/Start/Escalate/OfficeMocEscalationTaskDetailsView.xaml EvidenceSource",
            "029_EvraToFrameworkOfficeManagementO/src/View/Start/Escalate/OfficeMocEscalationTaskDetailsView.xaml EstimatedTaskStatus",
            "029_EvraToFrameworkOfficeManagementO/src/View/Start/Escalate/OfficeMocEscalationTaskDetailsView.xaml EstimatedComments",
            // 030 Purchasing
            "030_EvraToFrameworkPurchasing/src/View/EntityPO/ChangeSupplier/EntityChangeSupplierView.xaml ProcurementType",
            "030_EvraToFrameworkPurchasing/src/View/EntityPO/CloseEntityOrder/CloseEntityOrderNavigationView.xaml Note",
            "030_EvraToFrameworkPurchasing/src/View/EntityPO/CommunicationDialog/EntityCommunicationNavigationView.xaml PaymentTerm",
            "030_EvraToFrameworkPurchasing/src/View/EntityPO/CommunicationDialog/EntityCommunicationNavigationView.xaml PartListNote",
            "030_EvraToFrameworkPurchasing/src/View/EntityPO/CommunicationDialog/EntityCommunicationNavigationView.xaml Message",
            "030_EvraToFrameworkPurchasing/src/View/Start/CreateRequisition/CreateRequisitionDetailsView.xaml PurchasingStartDate",
            "030_EvraToFrameworkPurchasing/src/View/Start/MovementHistory/MovementHistoryView.xaml QuantityIn",
            "030_EvraToFrameworkPurchasing/src/View/Start/MovementHistory/MovementHistoryView.xaml QuantityOut",
            "030_EvraToFrameworkPurchasing/src/View/Start/MovementHistory/MovementHistoryView.xaml CreditAux",
            "030_EvraToFrameworkPurchasing/src/View/Start/MovementHistory/MovementHistoryView.xaml DebitAux",
            // 031 ProcurementMaintenance
            "031_EvraToFrameworkProcurementMainte/src/View/Start/ChaseMaintainer/ChaseMaintainerDetailsTabView.xaml ChaseScheduleID",
            "031_EvraToFrameworkProcurementMainte/src/View/Start/ChaseMaintainer/ChaseMaintainerLogsTabView.xaml Event",
            "031_EvraToFrameworkProcurementMainte/src/View/Start/ChaseMaintainer/ChaseMaintainerLogsTabView.xaml ActionTaken",
            "031_EvraToFrameworkProcurementMainte/src/View/Start/CompanyMaintainer/Accounts/ManageDiscount/ManageDiscountsDialogView.xaml AppliedToConcatenated",
            // 033 AccountMaintenance
            "033_EvraToFrameworkAccountMaintenanc/src/View/Start/MasterChartOfAccounts/AddMasterChartOfAccountDialogView.xaml IsEnableMapping",
            "033_EvraToFrameworkAccountMaintenanc/src/View/Start/MasterChartOfAccounts/CopyMasterChartOfAccountDialogView.xaml IsEnableMapping",
            "033_EvraToFrameworkAccountMaintenanc/src/View/Start/MasterChartOfAccounts/MasterChartAuditTabView.xaml LongDescription",
            "033_EvraToFrameworkAccountMaintenanc/src/View/Start/MasterChartOfAccounts/MasterChartOfAccountsStartView.xaml RibbonButtonChangeStatusSource",
            "033_EvraToFrameworkAccountMaintenanc/src/View/Start/MasterChartOfAccounts/MasterChartOfAccountsStartView.xaml RightTabOrGridViewFlag",
            "033_EvraToFrameworkAccountMaintenanc/src/View/Start/MasterChartOfAccounts/MasterChartTabView.xaml DropCommand",
            "033_EvraToFrameworkAccountMaintenanc/src/View/Start/MasterChartOfAccounts/MasterChartTabView.xaml AccountDetailsDisplayMode",
            "033_EvraToFrameworkAccountMaintenanc/src/View/Start/MasterChartOfAccounts/MasterChartTabView.xaml OperationChart",
            "033_EvraToFrameworkAccountMaintenanc/src/View/Start/MasterChartOfAccounts/SearchMasterSummaryPostingAccountDialogView.xaml DataGridLoadedCommand",
            "033_EvraToFrameworkAccountMaintenanc/src/View/Start/MtsInterface/MtsInterfaceStartView.xaml Type",
            "033_EvraToFrameworkAccountMaintenanc/src/View/Start/MtsInterface/MtsInterfaceStartView.xaml NextState",
            "033_EvraToFrameworkAccountMaintenanc/src/View/Start/MtsInterface/MtsInterfaceStartView.xaml NavigateToLockedRequestButtonVisibility"
        };

        /// <summary>
        /// Built on first use and then shared by every theory case, since it reads all assemblies
        /// and XAML files of the solution.
        /// </summary>
        private static readonly Lazy<ViewMap> Map = new Lazy<ViewMap>(() => new ViewMap());

        /// <summary>
        /// Each case names a folder directly below the solution root; only views and broken XAML
        /// files inside that folder are checked.
        /// </summary>
        [Theory]
        [InlineData("002_EvraToFrameworkAutoLog")]
        [InlineData("003_EvraToFrameworkDundasBI")]
        [InlineData("004_EvraToFrameworkDashboardReplicat")]
        [InlineData("005_EvraToFrameworkOfficeInspection")]
        [InlineData("006_EvraToFrameworkDrillsAndCampaign")]
        [InlineData("007_EvraToFrameworkCompanyMaintainer")]
        [InlineData("008_EvraToFrameworkRiskManager")]
        [InlineData("009_EvraToFrameworkHomepage")]
        [InlineData("010_EvraToFrameworkCrew")]
        [InlineData("011_EvraToFrameworkDrydock")]
        [InlineData("012_EvraToFrameworkBudget")]
        [InlineData("013_EvraToFrameworkDashboardSuperint")]
        [InlineData("015_EvraToFrameworkCertificates")]
        [InlineData("016_EvraToFrameworkAccountsReceivabl")]
        [InlineData("017_EvraToFrameworkMarineMaintenance")]
        [InlineData("018_EvraToFrameworkSentinelDashboard")]
        [InlineData("019_EvraToFrameworkAccountsPayable")]
        [InlineData("020_EvraToFrameworkOfficeHazOcc")]
        [InlineData("021_EvraToFrameworkDocumentManager")]
        [InlineData("022_EvraToFrameworkManagementOfChang")]
        [InlineData("024_EvraToFrameworkDemo")]
        [InlineData("026_EvraToFrameworkVoyageReporting")]
        [InlineData("027_EvraToFrameworkDashboardSSTechni")]
        [InlineData("028_EvraToFrameworkDashboardPlanning")]
        [InlineData("029_EvraToFrameworkOfficeManagementO")]
        [InlineData("030_EvraToFrameworkPurchasing")]
        [InlineData("031_EvraToFrameworkProcurementMainte")]
        [InlineData("032_EvraToFrameworkDashboardFinance")]
        [InlineData("033_EvraToFrameworkAccountMaintenanc")]
        [InlineData("034_EvraToFrameworkDashboardEntityR2")]
        [InlineData("035_EvraToFrameworkOnboardCrewing")]
        [InlineData("036_EvraToFrameworkShell")]
        [InlineData("EvraTo.Framework.Common.Module")]
        public void EachBindingOfAView_NamesAPropertyOfItsViewModel(string part)
        {
            var map = Map.Value;
            // Parse failures of this folder's XAML files count as faults; the trailing separator
            // keeps one folder name from matching another that merely starts with it.
            var faults = map.Broken.Where(b => b.StartsWith(Path.Combine(map.Root, part) + Path.DirectorySeparatorChar)).ToList();
            foreach (var view in map.Views.Where(v => v.File.StartsWith(Path.Combine(map.Root, part) + Path.DirectorySeparatorChar)))
            {
                // A view that no source joined to a view model is skipped, so its bindings go
                // unchecked.
                if (map.ViewModels.TryGetValue(view.Class, out var viewModels))
                {
                    // The path passed on is relative to the root with no leading separator, the
                    // form Fault matches against Unheld after turning separators into slashes.
                    map.Check(view.Document.Root, viewModels, view.File.Substring(map.Root.Length + 1), faults);
                }
            }
            // All faults are reported together, one per line.
            Assert.True(faults.Count == 0, string.Join(Environment.NewLine, faults));
        }

        /// <summary>
        /// One XAML file whose root has an x:Class and is not a ResourceDictionary, parsed with
        /// line info so faults can give line numbers.
        /// </summary>
        private class View
        {
            public string File;
            public string Class;
            public XDocument Document;
        }

        /// <summary>The program's views and view models, and what joins them.</summary>
        private class ViewMap
        {
            /// <summary>
            /// The folder holding EvraTo.sln, without a trailing separator; part folders and
            /// relative paths are taken from it.
            /// </summary>
            public readonly string Root;
            public readonly List<View> Views = new List<View>();
            /// <summary>
            /// XAML files that failed to parse, each as its path, a colon and the parser's message.
            /// </summary>
            public readonly List<string> Broken = new List<string>();
            /// <summary>
            /// View class full name to its candidate view model types; a binding passes when any
            /// candidate holds its path.
            /// </summary>
            public readonly Dictionary<string, List<TypeDefinition>> ViewModels = new Dictionary<string, List<TypeDefinition>>();
            /// <summary>
            /// Full name to the first definition read; a later module defining the same full name
            /// is ignored.
            /// </summary>
            private readonly Dictionary<string, TypeDefinition> _types = new Dictionary<string, TypeDefinition>();
            /// <summary>
            /// Cecil simple name (for a generic type, with its arity suffix) to every loaded type
            /// of that name, used for name pairs and partly qualified names.
            /// </summary>
            private readonly Dictionary<string, List<TypeDefinition>> _bySimpleName = new Dictionary<string, List<TypeDefinition>>();
            /// <summary>
            /// Base class to all loaded classes below it; filled on the first call to Derived.
            /// </summary>
            private Dictionary<TypeDefinition, List<TypeDefinition>> _derived;

            /// <summary>
            /// Add never removes, so registrations, templates and locators add up; only the later
            /// rounds may replace a join, and only one made by the name pair.
            /// </summary>
            public ViewMap()
            {
                // Walks up from the test output folder, one parent per step, until a folder
                // contains the solution file.
                Root = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(Root, "EvraTo.sln"))) Root = Path.GetDirectoryName(Root.TrimEnd(Path.DirectorySeparatorChar));
                Root = Root.TrimEnd(Path.DirectorySeparatorChar);

                var bin = AppDomain.CurrentDomain.BaseDirectory;
                // Reads every .dll and .exe of the output folder and every .dll of its Modules
                // subfolder, so assemblies placed in Modules are read too.
                foreach (var dll in Directory.GetFiles(bin, "*.dll").Concat(Directory.GetFiles(bin, "*.exe")).Concat(Directory.GetFiles(Path.Combine(bin, "Modules"), "*.dll")))
                {
                    ModuleDefinition module;
                    // Files that are not .NET modules, such as native libraries, throw
                    // BadImageFormatException and are passed over.
                    try { module = ModuleDefinition.ReadModule(dll); } catch (BadImageFormatException) { continue; }
                    // GetTypes includes nested types; a full name already read from an earlier
                    // file is skipped.
                    foreach (var type in module.GetTypes().Where(t => !_types.ContainsKey(t.FullName)))
                    {
                        _types[type.FullName] = type;
                        if (!_bySimpleName.TryGetValue(type.Name, out var named)) _bySimpleName[type.Name] = named = new List<TypeDefinition>();
                        named.Add(type);
                    }
                }

                // Every XAML file below the root except those under obj or bin folders.
                var xamlFiles = Directory.GetFiles(Root, "*.xaml", SearchOption.AllDirectories)
                    .Where(f => !f.Contains(Path.DirectorySeparatorChar + "obj" + Path.DirectorySeparatorChar) && !f.Contains(Path.DirectorySeparatorChar + "bin" + Path.DirectorySeparatorChar));
                var documents = new List<XDocument>();
                foreach (var file in xamlFiles)
                {
                    XDocument document;
                    // Line info is kept so each fault can name the element's line, read through
                    // IXmlLineInfo.
                    try { document = XDocument.Load(file, LoadOptions.SetLineInfo); }
                    catch (XmlException e) { Broken.Add(file + ": " + e.Message); continue; }
                    // All parsed documents are kept, resource dictionaries included, because their
                    // DataTemplates also join views to view models.
                    documents.Add(document);
                    var viewClass = (string)document.Root.Attribute(Xaml + "Class");
                    // Resource dictionaries may carry an x:Class but are not views, so their
                    // bindings are not checked directly.
                    if (viewClass != null && document.Root.Name.LocalName != "ResourceDictionary")
                    {
                        Views.Add(new View { File = file, Class = viewClass, Document = document });
                    }
                }
                // Full names of all view classes; an XAML element counts as a sub-view only when
                // its CLR name is in this set.
                var views = new HashSet<string>(Views.Select(v => v.Class));

                // ModuleInit: RegisterView<View, ViewModel>, the names as its namespace sees them.
                foreach (var file in Directory.GetFiles(Root, "ModuleInit.cs", SearchOption.AllDirectories))
                {
                    var code = File.ReadAllText(file);
                    // The file's first namespace declaration; with none the group is empty, and
                    // only full names or suffix matches resolve.
                    var ns = Regex.Match(code, @"namespace\s+([\w.]+)").Groups[1].Value;
                    foreach (Match m in RegisterView.Matches(code))
                    {
                        // The first type argument is kept only where it resolves to a known view
                        // class; each resolution of the second is joined to it.
                        foreach (var view in Resolve(m.Groups[1].Value, ns).Where(t => views.Contains(t.FullName)))
                        {
                            foreach (var viewModel in Resolve(m.Groups[2].Value, ns)) Add(view.FullName, viewModel);
                        }
                    }
                }

                // DataTemplates that name a view model type and show a view; root DataContexts from a ViewModelLocator.
                foreach (var document in documents)
                {
                    // Local names are compared so DataTemplate matches under any XML namespace.
                    foreach (var template in document.Descendants().Where(e => e.Name.LocalName == "DataTemplate"))
                    {
                        // Only a DataType given as prefixed {x:Type} markup resolves; a template
                        // without one is skipped.
                        var dataType = TypeOf(template, (string)template.Attribute("DataType"));
                        if (dataType == null) continue;
                        // A sub-view in the template takes the DataType itself, or what its
                        // DataContext path reads from it: with DataType vm:Order and <v:LinesView
                        // DataContext="{Binding Lines}"/>, LinesView is joined to the types
                        // Order.Lines reads.
                        foreach (var element in template.Descendants())
                        {
                            var name = ClrName(element.Name);
                            var path = PathOf((string)element.Attribute("DataContext"));
                            if (name == null || !views.Contains(name)) continue;
                            // A DataContext that is present but is not a path binding, such as
                            // {Binding} or a resource, joins nothing.
                            if (element.Attribute("DataContext") == null) Add(name, dataType);
                            else if (!string.IsNullOrEmpty(path)) foreach (var type in TypesOf(dataType, path)) Add(name, type);
                        }
                    }
                    var root = document.Root;
                    // A missing DataContext is read as empty and fails the match.
                    var locator = LocatorMarkup.Match((string)root.Attribute("DataContext") ?? "");
                    if (locator.Success && (string)root.Attribute(Xaml + "Class") is string rootClass)
                    {
                        // The locator class is resolved through its prefix as declared on the
                        // root; the type of its named public property becomes the view's view
                        // model, e.g. Main typed MainViewModel joins MainViewModel.
                        var property = Property(TypeOf(root, "{x:Type " + locator.Groups[1].Value + "}"), locator.Groups[2].Value);
                        if (Lookup(property?.PropertyType) is TypeDefinition type) Add(rootClass, type);
                    }
                }

                // A parent view that hands a sub-view its DataContext (ahead of the name pair), else the
                // XView / XViewModel pair in the view's own assembly where it has one, until nothing new is found.
                var byPair = new HashSet<string>();
                // Views seen as sub-views whose DataContext path yielded no type; such a view is
                // never given a name pair afterwards.
                var placed = new HashSet<string>();
                // Rounds repeat until one changes nothing; byPair holds views joined only through
                // their name pair, and the pair step runs only in a round where the parent step
                // found nothing, so a parent's DataContext replaces a name-pair join.
                for (var found = true; found;)
                {
                    found = false;
                    // Only views already joined can pass a type to their sub-views; ToList takes a
                    // snapshot because the loop body changes ViewModels.
                    foreach (var view in Views.Where(v => ViewModels.ContainsKey(v.Class)).ToList())
                    {
                        foreach (var element in view.Document.Root.Descendants())
                        {
                            var name = ClrName(element.Name);
                            var path = PathOf((string)element.Attribute("DataContext"));
                            // Skipped: elements that are not known views, sub-views already joined
                            // by a source other than the name pair, and sub-views whose
                            // DataContext is not a path binding.
                            if (name == null || !views.Contains(name) || (ViewModels.ContainsKey(name) && !byPair.Contains(name)) || string.IsNullOrEmpty(path)) continue;
                            // The path is read from every view model of the parent: a parent
                            // OrderViewModel with <v:LinesView DataContext="{Binding Lines}"/>
                            // gives LinesView the types OrderViewModel.Lines reads, an interface's
                            // concrete classes included.
                            var types = ViewModels[view.Class].SelectMany(t => TypesOf(t, path)).Distinct().ToList();
                            if (types.Count > 0)
                            {
                                // Once set here the sub-view is no longer in byPair, so later
                                // elements and rounds skip it.
                                ViewModels[name] = types;
                                byPair.Remove(name);
                                found = true;
                            }
                            else if (placed.Add(name) && byPair.Remove(name))
                            {
                                // Placed with a DataContext whose type is not known here (an interface): not the name pair's.
                                ViewModels.Remove(name);
                                // A sub-view first seen here without a pair join is only recorded
                                // in placed, which keeps the pair step from joining it later.
                                found = true;
                            }
                        }
                    }
                    // Runs only in a round where the parent step changed nothing, over views that
                    // are still unjoined and were never placed with an unreadable DataContext.
                    foreach (var view in found ? new List<View>() : Views.Where(v => !ViewModels.ContainsKey(v.Class) && !placed.Contains(v.Class)).ToList())
                    {
                        if (!_types.TryGetValue(view.Class, out var viewType)) continue;
                        // The pair name is the view's simple name plus Model, then plus ViewModel:
                        // FooView gives FooViewModel, and Foo, with no FooModel, gives
                        // FooViewModel.
                        if (!_bySimpleName.TryGetValue(viewType.Name + "Model", out var pairs) && !_bySimpleName.TryGetValue(viewType.Name + "ViewModel", out pairs)) continue;
                        // Only pair types in the view's own module count, so a same-named class in
                        // another assembly is not joined.
                        var own = pairs.Where(t => t.Module == viewType.Module).ToList();
                        if (own.Count == 0) continue;
                        own.ForEach(t => Add(view.Class, t));
                        // Setting found gives the next round's parent step the chance to replace
                        // this join and to pass it on to the view's sub-views.
                        byPair.Add(view.Class);
                        found = true;
                    }
                }
            }

            /// <summary>Each binding path below the element, against the view models of its DataContext (null: unknown).</summary>
            public void Check(XElement element, List<TypeDefinition> context, string file, List<string> faults, bool root = true)
            {
                var name = element.Name.LocalName;
                // Templates, styles, column definitions, resources, selectors, triggers and child
                // table definitions bind against items or templated elements rather than this
                // DataContext, so the whole subtree is skipped; a grid's columns are read from the
                // grid's own element instead.
                if (name.EndsWith("Template") || name.EndsWith("Style") || name.EndsWith(".Columns") || name.EndsWith(".Resources") ||
                    name.EndsWith("TemplateSelector") || name.EndsWith(".Triggers") || name.EndsWith(".ChildTableDefinitions") || name.EndsWith("Column"))
                {
                    return;
                }
                // A DataContext binding is read against the parent's; the element's other bindings and its
                // children's against the DataContext it takes (the view's own root takes its view model's).
                var dataContext = root ? "" : PathOf((string)element.Attribute("DataContext"));
                // A DataContext path is checked against the context the parent gave, before the
                // switch below.
                if (!string.IsNullOrEmpty(dataContext) && dataContext != "." && !dataContext.StartsWith("(")) Fault(context, dataContext, element, file, faults);
                // An unreadable source (null path) or a path that yields no type makes the context
                // unknown, while {Binding} and {Binding .} keep it.
                if (!root && element.Attribute("DataContext") != null && dataContext != "" && dataContext != ".")
                {
                    var types = dataContext == null ? null : context?.SelectMany(t => TypesOf(t, dataContext)).ToList();
                    context = types != null && types.Count > 0 ? types : null;
                }
                // Attribute values that are not DataContext bindings, such as literals or other
                // markup, give null and drop out below.
                var paths = element.Attributes().Where(a => a.Name.LocalName != "DataContext").Select(a => PathOf(a.Value)).ToList();
                // A <Binding> property element carries its path in a plain Path attribute, which
                // PathOf would not read; one with ElementName, RelativeSource or Source reads
                // something else and is left out.
                if (name == "Binding" && element.Attribute("ElementName") == null && element.Attribute("RelativeSource") == null && element.Attribute("Source") == null)
                {
                    paths.Add((string)element.Attribute("Path") ?? "");
                }
                // Empty, dot and attached-property paths in parentheses are not checked.
                foreach (var path in paths.Where(p => !string.IsNullOrEmpty(p) && p != "." && !p.StartsWith("(")))
                {
                    Fault(context, path, element, file, faults);
                }
                // A grid's columns read their paths against its rows: the element type of its ItemsSource.
                var itemsSource = PathOf((string)element.Attribute("ItemsSource"));
                // Columns are the children of the grid's *.Columns property element, which the
                // recursion itself skips.
                var columns = element.Elements().Where(e => e.Name.LocalName.EndsWith(".Columns")).SelectMany(e => e.Elements()).ToList();
                if (context != null && !string.IsNullOrEmpty(itemsSource) && itemsSource != "." && columns.Count > 0)
                {
                    var rows = context.Select(t => RowType(t, itemsSource)).ToList();
                    // If any context type's row type cannot be found, the columns go unchecked
                    // rather than reported.
                    if (rows.All(r => r != null))
                    {
                        foreach (var column in columns)
                        {
                            // Only these three column attributes are read; any other binding on a
                            // column is not checked.
                            foreach (var attribute in column.Attributes().Where(a => a.Name.LocalName == "DataMemberBinding" || a.Name.LocalName == "Binding" || a.Name.LocalName == "DisplayMemberBinding"))
                            {
                                var path = PathOf(attribute.Value);
                                if (!string.IsNullOrEmpty(path) && path != "." && !path.StartsWith("(")) Fault(rows, path, column, file, faults);
                            }
                        }
                    }
                }
                foreach (var child in element.Elements()) Check(child, context, file, faults, false);
            }

            /// <summary>The element type of the collection a path reads (generic arguments taken from the view model's bases), else null.</summary>
            private TypeDefinition RowType(TypeDefinition type, string path)
            {
                TypeReference reference = null;
                var steps = path.Split('.');
                for (var i = 0; i < steps.Length; i++)
                {
                    if (type == null || steps[i].Contains("[")) return null;
                    reference = PropertyType(type, steps[i]);
                    if (reference == null) return null;
                    // Middle steps move to the property type's definition; an unloaded type ends
                    // the walk at the next step's null check.
                    if (i < steps.Length - 1) type = Lookup(reference);
                }
                var element = ElementType(reference);
                var row = Lookup(element);
                // Interfaces, object and unloaded types give null, so their columns are not
                // checked.
                return row == null || row.IsInterface || row.FullName == "System.Object" ? null : row;
            }

            /// <summary>A property's type, its generic parameters replaced by the arguments the type's bases give them.</summary>
            private TypeReference PropertyType(TypeDefinition type, string name)
            {
                var arguments = new Dictionary<string, TypeReference>();
                for (var t = type; t != null;)
                {
                    // Only properties with a public getter count, as in Property.
                    var property = t.Properties.FirstOrDefault(p => p.Name == name && (p.GetMethod?.IsPublic ?? false));
                    if (property != null) return Substitute(property.PropertyType, arguments);
                    if (t.BaseType is GenericInstanceType generic && Lookup(generic) is TypeDefinition baseType)
                    {
                        var next = new Dictionary<string, TypeReference>();
                        for (var i = 0; i < generic.GenericArguments.Count && i < baseType.GenericParameters.Count; i++)
                        {
                            // Arguments are substituted against the current map first, so a
                            // parameter passed up through several generic bases keeps its concrete
                            // type.
                            next[baseType.GenericParameters[i].Name] = Substitute(generic.GenericArguments[i], arguments);
                        }
                        arguments = next;
                        t = baseType;
                    }
                    else
                    {
                        // A non-generic base takes no arguments, so the map is cleared.
                        arguments = new Dictionary<string, TypeReference>();
                        t = Lookup(t.BaseType);
                    }
                }
                return null;
            }

            /// <summary>
            /// Mapped generic parameters are replaced and generic instances rebuilt argument by
            /// argument; an unmapped parameter and any other reference, arrays included, come back
            /// unchanged.
            /// </summary>
            private static TypeReference Substitute(TypeReference reference, Dictionary<string, TypeReference> arguments)
            {
                if (reference is GenericParameter parameter) return arguments.TryGetValue(parameter.Name, out var argument) ? argument : reference;
                if (reference is GenericInstanceType generic)
                {
                    var substituted = new GenericInstanceType(generic.ElementType);
                    foreach (var argument in generic.GenericArguments) substituted.GenericArguments.Add(Substitute(argument, arguments));
                    return substituted;
                }
                return reference;
            }

            /// <summary>What a collection type holds: its one generic argument, an array's element, or what its bases collect.</summary>
            private TypeReference ElementType(TypeReference reference)
            {
                if (reference is ArrayType array) return array.ElementType;
                // List<Order> and Order[] both give Order; a generic with two or more arguments,
                // such as a dictionary, gives null.
                if (reference is GenericInstanceType generic) return generic.GenericArguments.Count == 1 ? generic.GenericArguments[0] : null;
                // A non-generic collection class gives the single argument of the first such
                // generic base, e.g. OrderList : ObservableCollection<Order> gives Order.
                for (var t = Lookup(reference); t != null; t = Lookup(t.BaseType))
                {
                    if (t.BaseType is GenericInstanceType baseGeneric && baseGeneric.GenericArguments.Count == 1) return baseGeneric.GenericArguments[0];
                }
                return null;
            }

            private void Fault(List<TypeDefinition> context, string path, XElement element, string file, List<string> faults)
            {
                // Nothing is reported for an unknown context, for an Unheld entry (slash-separated
                // relative path, a space, then the path) or when any candidate holds the path.
                if (context != null && !Unheld.Contains(file.Replace(Path.DirectorySeparatorChar, '/') + " " + path) && !context.Any(t => Has(t, path)))
                {
                    faults.Add($"{file}:{((IXmlLineInfo)element).LineNumber}: {{Binding {path}}} names no property of {string.Join(" or ", context.Select(t => t.FullName))}");
                }
            }

            /// <summary>The path of a binding markup that reads the DataContext, else null.</summary>
            private static string PathOf(string value)
            {
                // Anything that does not start with {Binding, or that names its own source, gives
                // null.
                if (value == null || !value.StartsWith("{Binding")) return null;
                if (Regex.IsMatch(value, @"\b(ElementName|RelativeSource|Source)\s*=")) return null;
                var body = value.Substring("{Binding".Length).TrimEnd('}').Trim();
                // The first positional argument is the path: {Binding Name, Mode=OneWay} gives
                // Name, while for {Binding Path=Orders, Mode=TwoWay} this match fails at the
                // equals sign and the Path= form gives Orders.
                var first = Regex.Match(body, @"^([^,=]+?)\s*(,|$)");
                if (first.Success) return first.Groups[1].Value.Trim();
                var path = Regex.Match(body, @"\bPath\s*=\s*([^,}]+)");
                // A binding with no path, such as {Binding} or {Binding Converter={StaticResource
                // C}}, gives an empty string, which callers leave unchecked.
                return path.Success ? path.Groups[1].Value.Trim() : "";
            }

            /// <summary>Whether each step of a dotted path is a property, where the step's type is known.</summary>
            private bool Has(TypeDefinition type, string path)
            {
                // Each step is looked up on the type and on every class derived from it, since the
                // property may hold a derived instance; Order.Customer.Name needs Order, then
                // Customer on its type, then Name on Customer's type.
                foreach (var step in path.Split('.'))
                {
                    var member = step.Split('[')[0];
                    // An unknown type, an empty step or an attached-property step ends the check
                    // as held.
                    if (type == null || member.Length == 0 || member.StartsWith("(")) return true;
                    var candidates = new[] { type }.Concat(Derived(type)).ToList();
                    var property = candidates.Select(t => Property(t, member)).FirstOrDefault(p => p != null);
                    // A missing property counts as held only where some candidate derives from a
                    // base outside the loaded assemblies, whose members cannot be seen.
                    if (property == null) return candidates.Any(HasUnknownBase);
                    // Steps after an indexer are not checked.
                    if (step.Contains("[")) return true;
                    type = Lookup(property.PropertyType);
                    // An interface or object type leaves the rest of the path unchecked.
                    if (type != null && (type.IsInterface || type.FullName == "System.Object")) type = null;
                }
                return true;
            }

            /// <summary>The type a path reads; for an interface or abstract type, the classes of the owner's assembly that are one.</summary>
            private IEnumerable<TypeDefinition> TypesOf(TypeDefinition type, string path)
            {
                // Concrete classes are searched for in the module of the type the path starts
                // from, not the module of the interface.
                var owner = type.Module;
                foreach (var step in path.Split('.'))
                {
                    type = Lookup(Property(type, step)?.PropertyType);
                    // Any step whose property is missing or whose type is unloaded or object gives
                    // no type at all.
                    if (type == null || type.FullName == "System.Object") return Enumerable.Empty<TypeDefinition>();
                }
                if (!type.IsInterface && !type.IsAbstract) return new[] { type };
                // E.g. a path typed IDetails gives every concrete class in the owner's module that
                // implements IDetails directly, through a base, or through an interface that
                // extends it.
                return owner.GetTypes().Where(t => !t.IsInterface && !t.IsAbstract && IsA(t, type)).ToList();
            }

            /// <summary>
            /// Walks the class chain, matching the type itself or an interface that is the target
            /// or extends it, recursively.
            /// </summary>
            private bool IsA(TypeDefinition type, TypeDefinition baseType)
            {
                for (var t = type; t != null; t = Lookup(t.BaseType))
                {
                    if (t == baseType || t.Interfaces.Any(i => Lookup(i.InterfaceType) is TypeDefinition d && (d == baseType || IsA(d, baseType)))) return true;
                }
                return false;
            }

            /// <summary>
            /// Returns the nearest public-getter property up the base chain; for an interface,
            /// whose own list lacks inherited interface members, the search goes through its base
            /// interfaces instead.
            /// </summary>
            private PropertyDefinition Property(TypeDefinition type, string name)
            {
                for (var t = type; t != null; t = Lookup(t.BaseType))
                {
                    var property = t.Properties.FirstOrDefault(p => p.Name == name && (p.GetMethod?.IsPublic ?? false));
                    if (property != null) return property;
                    if (t.IsInterface)
                    {
                        return t.Interfaces.Select(i => Property(Lookup(i.InterfaceType), name)).FirstOrDefault(p => p != null);
                    }
                }
                return null;
            }

            /// <summary>
            /// True when the chain reaches a base class that is not loaded and is not
            /// System.Object.
            /// </summary>
            private bool HasUnknownBase(TypeDefinition type)
            {
                for (var t = type; t != null; t = Lookup(t.BaseType))
                {
                    if (t.BaseType != null && Lookup(t.BaseType) == null && t.BaseType.FullName != "System.Object") return true;
                }
                return false;
            }

            /// <summary>The classes that derive from a type: a property may hold one of them.</summary>
            private IEnumerable<TypeDefinition> Derived(TypeDefinition type)
            {
                // Each loaded class is added to the list of every loaded base class above it, so
                // the lists hold indirect descendants too; interfaces are not followed.
                if (_derived == null)
                {
                    _derived = new Dictionary<TypeDefinition, List<TypeDefinition>>();
                    foreach (var t in _types.Values)
                    {
                        for (var b = Lookup(t.BaseType); b != null; b = Lookup(b.BaseType))
                        {
                            if (!_derived.TryGetValue(b, out var list)) _derived[b] = list = new List<TypeDefinition>();
                            list.Add(t);
                        }
                    }
                }
                return _derived.TryGetValue(type, out var derived) ? derived : Enumerable.Empty<TypeDefinition>();
            }

            private TypeDefinition Lookup(TypeReference reference)
            {
                // GetElementType strips generic instances and arrays, so List<Order> finds the
                // List`1 definition if its assembly was read; generic parameters and unloaded
                // types give null.
                if (reference == null || reference.IsGenericParameter) return null;
                return _types.TryGetValue(reference.GetElementType().FullName, out var type) ? type : null;
            }

            /// <summary>A type named in code: its full name, or a name below the namespace of the code or one of its parents.</summary>
            private IEnumerable<TypeDefinition> Resolve(string name, string ns)
            {
                // Tries the name below the namespace and each parent in turn, then alone:
                // Views.FooView in A.B tries A.B.Views.FooView, A.Views.FooView, then
                // Views.FooView, and the first found wins.
                for (var scope = ns; ; scope = scope.Contains(".") ? scope.Substring(0, scope.LastIndexOf('.')) : "")
                {
                    if (_types.TryGetValue(scope.Length > 0 ? scope + "." + name : name, out var type)) return new[] { type };
                    if (scope.Length == 0) break;
                }
                var simple = name.Substring(name.LastIndexOf('.') + 1);
                // Otherwise every loaded type whose full name ends with the dotted name, which can
                // be several.
                return _bySimpleName.TryGetValue(simple, out var named) ? named.Where(t => t.FullName.EndsWith("." + name)) : Enumerable.Empty<TypeDefinition>();
            }

            private TypeDefinition TypeOf(XElement scope, string markup)
            {
                // The prefix is looked up from the element outward, so xmlns declared on an
                // ancestor count; an unprefixed name or a prefix that is not a clr-namespace gives
                // null.
                var m = TypeMarkup.Match(markup ?? "");
                if (!m.Success) return null;
                var parts = m.Groups[1].Value.Split(':');
                var ns = parts.Length == 2 ? scope.GetNamespaceOfPrefix(parts[0]) : null;
                var name = ns == null ? null : ClrName(ns + parts[1]);
                return name != null && _types.TryGetValue(name, out var type) ? type : null;
            }

            /// <summary>
            /// clr-namespace:A.B;assembly=X with local name Foo gives A.B.Foo; names in other XML
            /// namespaces, such as WPF's own, give null.
            /// </summary>
            private static string ClrName(XName name)
            {
                var ns = name.NamespaceName;
                if (!ns.StartsWith("clr-namespace:")) return null;
                return ns.Substring("clr-namespace:".Length).Split(';')[0] + "." + name.LocalName;
            }

            /// <summary>
            /// Duplicates are dropped, so a type joined by two sources is listed once.
            /// </summary>
            private void Add(string view, TypeDefinition viewModel)
            {
                if (!ViewModels.TryGetValue(view, out var list)) ViewModels[view] = list = new List<TypeDefinition>();
                if (!list.Contains(viewModel)) list.Add(viewModel);
            }
        }
    }
}
