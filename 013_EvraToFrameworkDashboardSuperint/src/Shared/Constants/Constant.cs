/*
 * String constants for the superintendent dashboard: XAML cell templates for grid columns, keys
 * that pair message senders with their listeners, resource and setting keys, on-screen labels, and
 * fixed codes. All members are const, so their values are compiled into every assembly that uses
 * them. Changing one means rebuilding those callers too.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.Shared.Constants
{
    public static class Constant
    {
        /// <summary>
        /// Cell template for a vessel column. The cell's Value is shown as wrapping,
        /// hyperlink-styled text inside a button. Clicking it runs OnVesselClickCommand from the
        /// DataContext of the nearest UserControl ancestor and passes the row's data as the
        /// parameter. The markup declares no xmlns, so whatever parses it must map the x and ig
        /// prefixes and resolve every StaticResource it names.
        /// </summary>
        public const string LayoutProviderVesselColumn = @"<ControlTemplate TargetType=""{x:Type ig:CellValuePresenter}""> <Button  " +
                                                              @"Command = ""{Binding DataContext.OnVesselClickCommand," +
                                                              @"RelativeSource={RelativeSource AncestorType={x:Type UserControl},Mode=FindAncestor}}"" " +
                                                                  @"CommandParameter = ""{Binding}"" " +
                                                                  @"Padding=""22,4,0,0"" " +
                                                                  @"Style = ""{StaticResource HyperlinkButtonStyle}"" > " +
                                                                  @"<TextBlock  " +
                                                                  @" Text = ""{Binding RelativeSource={RelativeSource TemplatedParent}, Path=Value}"" " +
                                                                  @"TextWrapping = ""Wrap"" />  </Button ></ControlTemplate>";

        /// <summary>
        /// Shows the cell's Value beside a round-job icon. The icon's visibility follows
        /// TextBlockIsOverdue.IsEnabled on the nearest ContentPresenter ancestor. If that binding
        /// fails or yields null, the collapsed fallback resources apply and the icon stays hidden.
        /// </summary>
        public const string LayoutProviderOverdueRoundJobNameColumn = @"<ControlTemplate TargetType=""{x:Type ig:CellValuePresenter}"">" +
                                         @"<StackPanel Orientation = ""Horizontal"" DataContext=""{Binding }"">" +
                                                               @"<TextBlock Text = ""{Binding RelativeSource={RelativeSource TemplatedParent}, Path=Value}""" +
                                                                 @"          TextWrapping = ""Wrap"" />" +
                                                               @" <Path x:Name=""PathIsRoundsJob"" " +
                                                               @"Visibility=""{Binding RelativeSource={RelativeSource FindAncestor, AncestorType={x:Type ContentPresenter}, AncestorLevel=1 }, Path=TextBlockIsOverdue.IsEnabled, Converter={StaticResource BooleanToVisibilityConverter}, FallbackValue={StaticResource CollapsedFallbackValue}, TargetNullValue={StaticResource CollapsedTargetNullValue}}""" +
                                                               @"   Data=""{StaticResource RoundsJobGeometry}""" +
                                                               @"  Fill=""{StaticResource BrushIcon}""" +
                                                               @"  Height=""{StaticResource IconSize17}""" +
                                                               @"  Margin=""{StaticResource MarginL}""" +
                                                               @"  Style=""{StaticResource VCallOutPathIconStyle}""" +
                                                               @"  ToolTip=""Round Job""/>" +
                                                               @"</StackPanel>" +
                                                           "\t </ControlTemplate>";

        /// <summary>
        /// Icon-only variant: the round-job icon is visible when the cell's own Value converts to
        /// true through BooleanToVisibilityConverter. It is collapsed otherwise, and also when the
        /// value is missing.
        /// </summary>
        public const string LayoutProviderIsRoundJobColumn = @"<ControlTemplate TargetType=""{x:Type ig:CellValuePresenter}"">" +
                                         @"<StackPanel Orientation = ""Horizontal"">" +
                                                               @"<Path x:Name=""PathIsRoundsJob"" " +
                                                               @"Visibility=""{Binding RelativeSource={RelativeSource TemplatedParent}, Path=Value, Converter={StaticResource BooleanToVisibilityConverter}, FallbackValue={StaticResource CollapsedFallbackValue}, TargetNullValue={StaticResource CollapsedTargetNullValue}}""" +
                                                               @"   Data=""{StaticResource RoundsJobGeometry}""" +
                                                               @"  Fill=""{StaticResource BrushIcon}""" +
                                                               @"  Height=""{StaticResource IconSize17}""" +
                                                               @"  Margin=""{StaticResource MarginL}""" +
                                                               @"  Style=""{StaticResource VCallOutPathIconStyle}""" +
                                                               @"  ToolTip=""Round Job""/>" +
                                                               @"</StackPanel>" +
                                                       "\t </ControlTemplate>";

        // Method on 'Message' Parameter

        public const string SetDefaultVesselPosition = "SetDefaultVesselPosition";
        /// <summary>
        /// Message keys are matched by string value, so a sender and its listener must use the same
        /// constant.
        /// </summary>
        public const string SetTabForCrewApproval = "SetTabForCrewApproval";
        public const string GetCurrentContentType = "GetCurrentContentType";

        /// <summary>
        /// Its value equals that of SetMarinMinMaxVesselPosionMap, so the two names are
        /// interchangeable wherever the string is compared.
        /// </summary>
        public const string OnMarinMinVesselPosionMap = "OnMarinMinMaxVesselPosionMap";
        public const string SetVesselTabForCrewApproval = "SetVesselTabForCrewApproval";

        // Send or Get string

        #region Procurement Dashboard

        public const string OrderStatus = "OrderStatus";
        public const string Budget = "Budget";

        #endregion

        /// <summary>
        /// Its value differs from OnMarinMinVesselPosionMap only by the absent Min, so it is a
        /// separate key.
        /// </summary>
        public const string OnMarinMaxVesselPosionMap = "OnMarinMaxVesselPosionMap";
        public const string SetMarinMinMaxVesselPosionMap = "OnMarinMinMaxVesselPosionMap";

        /// <summary>
        /// Minimized and Maximized are state strings whose values equal their names.
        /// </summary>
        public const string Minimized = "Minimized";

        public const string Maximized = "Maximized";

        /// <summary>
        /// Same value as the procurement max view key in ViewKeys, so it matches that registered
        /// view name.
        /// </summary>
        public const string ProcurementAndBudgetMaxView = "ProcurementAndBudgetMaxView";

        /// <summary>
        /// The get, set, set-max and set-min keys for procurement dates are four separate strings,
        /// and each sender must pair with the listener on the same one.
        /// </summary>
        public const string GetDateForProrecurementAndBudget = "GetDateForProrecurementAndBudget";

        public const string GetVesselStatus = "GetVesselStatus";

        public const string SetTabIndexForOverview = "SetTabIndexForOverview";

        public const string SetDateForMaxProrecurementAndBudget = "SetDateForMaxProrecurementAndBudget";

        public const string SetDateForMinProrecurementAndBudget = "SetDateForMinProrecurementAndBudget";

        public const string SetDateForProrecurementAndBudget = "SetDateForProrecurementAndBudget";

        /// <summary>
        /// VesselId, LTIToken and RefreshPendingApprovalCountToken are plain keys whose values
        /// repeat their names.
        /// </summary>
        public const string VesselId = "VesselId";

        public const string LTIToken = "LTIToken";

        public const string RefreshPendingApprovalCountToken = "RefreshPendingApprovalCountToken";

        /// <summary>
        /// Specifies the refresh token to refresh GIP grid
        /// </summary>
        public const string RefreshToken = "RefreshToken";

        /// <summary>
        /// Specifies the report date
        /// </summary>
        public const string ReportDate = "ReportDate";

        /// <summary>
        /// Specifies the financial year end date
        /// </summary>
        public const string FinancialYearEndDate = "FinancialYearEndDate";

        /// <summary>
        /// User-visible label text that contains a space, unlike the identifier-style keys around
        /// it.
        /// </summary>
        public const string LastUpdated = "Last Updated";

        /// <summary>
        /// Setting key with its own prefix, looked up by the full string exactly as written.
        /// </summary>
        public const string ShowMapInFleetManagerDashboard = "GBL_FSD_ShowMapInFleetManagerDashboard";

        /// <summary>
        /// Style resource keys: resources must exist under exactly these names wherever grids look
        /// them up.
        /// </summary>
        public const string GridHeaderRowStyle = "GridHeaderRowStyle";

        public const string GridDataRowStyle = "GridDataRowStyle";

        public const string AwtActivitySignOffRefresh = "AwtActivitySignOffRefresh";

        public const string NavigateUserMenuItemOverview = "NavigateUserMenuItemOverview";

        /// <summary>
        /// Category labels returned as display text; their exact wording, including spaces and the
        /// &lt; sign, is what callers receive.
        /// </summary>
        public const string Defect = "Defect";

        public const string CriticalDefect = "Critical Defect";

        public const string VOILessThan4 = "VOI < 4";

        public const string AwaitingCoc = "Awaiting CoC Action";

        public const string CoCIssued = "CoC Issued";

        public const string AwaitingFlag = "Awaiting Flag Action";

        public const string FlagIssued = "Flag Disp Issued";

        /// <summary>
        /// Code values for VOI1 to VOI5, used exactly as given; nothing here interprets their
        /// format.
        /// </summary>
        public const string VOI1 = "D90200000001";

        public const string VOI2 = "D90200000002";

        public const string VOI3 = "D90200000003";

        public const string VOI4 = "D90200000004";

        public const string VOI5 = "D90200000005";

        /// <summary>
        /// Code values for incident categories; Incident has the same form but falls outside the
        /// run the others follow.
        /// </summary>
        public const string Commercial = "INCMAN000064";

        public const string Safety = "INCMAN000065";

        public const string Health = "INCMAN000066";

        public const string Enviromental = "INCMAN000067";

        public const string Security = "INCMAN000068";

        public const string Technical = "INCMAN000069";

        public const string Incident = "INCMAN000028";

        /// <summary>
        /// Maintenance labels, kept as display strings like the defect labels above.
        /// </summary>
        public const string Maintenance = "Maintenance";

        public const string CriticalMaintenance = "Critical Maintenance";
    }
}
