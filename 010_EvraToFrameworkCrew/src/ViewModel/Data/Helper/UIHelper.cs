/*
 * Provides WPF attached properties that XAML sets on elements to switch on behaviour. These cover
 * a double-click command with a parameter, swallowing scroll notifications, toggling Telerik drag
 * permissions, copying a DataContext onto a resource element, and several CefSharp browser hooks.
 * Each property's change callback subscribes or unsubscribes static handlers on the target, so the
 * only state kept is in each element's event and property store. For browsers, the HTML body
 * property navigates to a data URI, and height adjustment injects a script after each main-frame
 * load whose size message resizes the control through the ICefsharpContextAware set on that
 * browser.
 */
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.DragDrop;
using CefSharp.Wpf;
using CefSharp;
using System.Windows.Controls;
using System.Windows.Threading;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;
using CefSharp.Web;

namespace EvraTo.Framework.Crew.ViewModel.Data.Helper
{
    public static class UIHelper
    {
        /// <summary>
        /// A non-null command hooks the mouse handlers, and resetting it to null unhooks them.
        /// CommandParameter is read only at click time, so the order in which the two are set does
        /// not matter.
        /// </summary>
        public static readonly DependencyProperty DoubleClickCommandProperty =
                 DependencyProperty.RegisterAttached("DoubleClickCommand", typeof(ICommand),
                typeof(UIHelper), new PropertyMetadata(null, OnDoubleClickCommandChanged));

        public static ICommand GetDoubleClickCommand(UIElement uiElement)
        {
            return (ICommand)uiElement.GetValue(DoubleClickCommandProperty);
        }

        public static void SetDoubleClickCommand(UIElement uiElement, ICommand value)
        {
            uiElement.SetValue(DoubleClickCommandProperty, value);
        }

        /// <summary>
        /// Has no change callback; its value is fetched when a double click fires.
        /// </summary>
        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.RegisterAttached("CommandParameter", typeof(object),
                typeof(UIHelper), new PropertyMetadata(null));
            
        public static object GetCommandParameter(UIElement uiElement)
        {
            return uiElement.GetValue(CommandParameterProperty);
        }
        public static void SetCommandParameter(UIElement uiElement, object value)
        {
            uiElement.SetValue(CommandParameterProperty, value);
        }

        public static readonly DependencyProperty HandleScrollEventsProperty =
          DependencyProperty.RegisterAttached("HandleScrollEvents", typeof(bool),
              typeof(UIHelper), new PropertyMetadata(false, OnHandleScrollEventsChanged));

        public static bool GetHandleScrollEvents(UIElement uiElement)
        {
            return (bool)uiElement.GetValue(HandleScrollEventsProperty);
        }

        public static void SetHandleScrollEvents(UIElement uiElement, bool value)
        {
            uiElement.SetValue(HandleScrollEventsProperty, value);
        }

        /// <summary>
        /// One bool drives both Telerik DragDropManager.AllowDrag and AllowCapturedDrag, setting
        /// them to the same value.
        /// </summary>
        public static readonly DependencyProperty IsDragEnabledFixProperty =
          DependencyProperty.RegisterAttached("IsDragEnabledFix", typeof(bool),
              typeof(UIHelper), new PropertyMetadata(false, OnIsDragEnabledFixChanged));

        public static bool GetIsDragEnabledFix(UIElement element)
        {
            return (bool)element.GetValue(IsDragEnabledFixProperty);
        }

        public static void SetIsDragEnabledFix(UIElement element, bool value)
        {
            element.SetValue(IsDragEnabledFixProperty, value);
        }
        /// <summary>
        /// When true, the browser is disposed on its first Unloaded event, and the same control
        /// cannot be shown again after that.
        /// </summary>
        public static readonly DependencyProperty DisposeCefsharpBrowserOnUnloadProperty =
           DependencyProperty.RegisterAttached("DisposeCefsharpBrowserOnUnload", typeof(bool), typeof(UIHelper), new PropertyMetadata(false, OnDisposeCef̣sharpBrowserOnUnload));

        public static bool GetDisposeCefsharpBrowserOnUnload(ChromiumWebBrowser browser)
        {
            return (bool)browser.GetValue(DisposeCefsharpBrowserOnUnloadProperty);
        }

        public static void SetDisposeCefsharpBrowserOnUnload(ChromiumWebBrowser browser, bool value)
        {
            browser.SetValue(DisposeCefsharpBrowserOnUnloadProperty, value);
        }
        /// <summary>
        /// Holds HTML text rather than an address. Each new string navigates the browser to that
        /// markup.
        /// </summary>
        public static readonly DependencyProperty CefsharpHtmlBodyProperty =
           DependencyProperty.RegisterAttached("CefsharpHtmlBody", typeof(string), typeof(UIHelper), new PropertyMetadata(null, OnCefsharpHtmlBodyChanged));

        public static string GetCefsharpHtmlBody(ChromiumWebBrowser browser)
        {
            return (string)browser.GetValue(CefsharpHtmlBodyProperty);
        }

        public static void SetCefsharpHtmlBody(ChromiumWebBrowser browser, string value)
        {
            browser.SetValue(CefsharpHtmlBodyProperty, value);
        }

        /// <summary>
        /// Needs CefsharpContextAware set on the same browser, because the size reply asks that
        /// object for the final height.
        /// </summary>
        public static readonly DependencyProperty AdjustCefsharpBrowserHeightToContentProperty =
           DependencyProperty.RegisterAttached("AdjustCefsharpBrowserHeightToContent", typeof(bool), typeof(UIHelper), new PropertyMetadata(false, OnAdjustCefsharpBrowserHeightToContentChanged));

        public static bool GetAdjustCefsharpBrowserHeightToContent(ChromiumWebBrowser browser)
        {
            return (bool)browser.GetValue(AdjustCefsharpBrowserHeightToContentProperty);
        }

        public static void SetAdjustCefsharpBrowserHeightToContent(ChromiumWebBrowser browser, bool value)
        {
            browser.SetValue(AdjustCefsharpBrowserHeightToContentProperty, value);
        }

        public static readonly DependencyProperty CefsharpContextAwareProperty =
           DependencyProperty.RegisterAttached("CefsharpContextAware", typeof(ICefsharpContextAware), typeof(UIHelper), new PropertyMetadata(null));

        public static ICefsharpContextAware GetCefsharpContextAware(ChromiumWebBrowser browser)
        {
            return (ICefsharpContextAware)browser.GetValue(CefsharpContextAwareProperty);
        }

        public static void SetCefsharpContextAware(ChromiumWebBrowser browser, ICefsharpContextAware value)
        {
            browser.SetValue(CefsharpContextAwareProperty, value);
        }

        /// <summary>
        /// The value is a resource key. The empty default leaves the callback doing nothing.
        /// </summary>
        public static readonly DependencyProperty UpdateDataContextOnLoadForProperty =
           DependencyProperty.RegisterAttached("UpdateDataContextOnLoadFor", typeof(string), typeof(UIHelper), new PropertyMetadata(string.Empty, OnUpdateDataContextOnLoadForChanged));

        public static string GetUpdateDataContextOnLoadFor(DependencyObject obj)
        {
            return (string)obj.GetValue(UpdateDataContextOnLoadForProperty);
        }

        public static void SetUpdateDataContextOnLoadFor(DependencyObject obj, string value)
        {
            obj.SetValue(UpdateDataContextOnLoadForProperty, value);
        }
        private static void OnDoubleClickCommandChanged(DependencyObject target, DependencyPropertyChangedEventArgs eventArg)
        {
            UIElement uiElement = target as UIElement;
            if(uiElement != null && eventArg.NewValue!=null)
            {
                // Both the tunnelling and the bubbling mouse-down are hooked. The preview handler
                // runs first and marks a double click handled.
                uiElement.MouseLeftButtonDown += OnElementMouseLeftButtonDown;
                uiElement.PreviewMouseLeftButtonDown += OnElementPreviewMouseLeftButtonDown;
            }
            else if (uiElement != null && eventArg.NewValue == null)
            {
                uiElement.MouseLeftButtonDown -= OnElementMouseLeftButtonDown;
                uiElement.PreviewMouseLeftButtonDown -= OnElementPreviewMouseLeftButtonDown;
            }
        }

        private static void OnElementPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var senderElement = sender as UIElement;
            // WPF counts successive clicks, so a triple click reports ClickCount 3 and is ignored
            // here.
            if (senderElement != null && e.ClickCount == 2)
            {
                var command = GetDoubleClickCommand(senderElement);
                var param = GetCommandParameter(senderElement);
                if (command != null)
                {
                    command.Execute(param);
                }
                // Marking the event handled stops it reaching ancestors. It also keeps the
                // bubbling handler below, added without handledEventsToo, from running the command
                // a second time.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs only when the preview pass left the event unhandled, and then applies the same
        /// check and command call.
        /// </summary>
        private static void OnElementMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var senderElement = sender as UIElement;
            if (senderElement != null && e.ClickCount == 2)
            {
                var command = GetDoubleClickCommand(senderElement);
                var param = GetCommandParameter(senderElement);
                if (command != null)
                {
                    command.Execute(param);
                }
                e.Handled = true;
            }
        }


        private static void OnHandleScrollEventsChanged(DependencyObject target, DependencyPropertyChangedEventArgs eventArg)
        {
            UIElement uiElement = target as UIElement;
            // Once on, ScrollViewer.ScrollChanged and RangeBase.ValueChanged events from
            // descendants stop bubbling here. Ancestors with ordinary handlers no longer see them.
            if (uiElement != null && (bool)eventArg.NewValue)
            {
                uiElement.AddHandler(ScrollViewer.ScrollChangedEvent, new ScrollChangedEventHandler(OnElementScrollChanged));
                uiElement.AddHandler(
                    System.Windows.Controls.Primitives.RangeBase.ValueChangedEvent,
                    new RoutedPropertyChangedEventHandler<double>(OnElementScrollValueChanged));
            }
            else if (uiElement != null && !(bool)eventArg.NewValue)
            {
                // A new delegate over the same static method compares equal, so RemoveHandler
                // removes the one added above.
                uiElement.RemoveHandler(ScrollViewer.ScrollChangedEvent, new ScrollChangedEventHandler(OnElementScrollChanged));
                uiElement.RemoveHandler(
                    System.Windows.Controls.Primitives.RangeBase.ValueChangedEvent,
                    new RoutedPropertyChangedEventHandler<double>(OnElementScrollValueChanged));
            }
        }

        private static void OnElementScrollValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            e.Handled = true;
        }

        private static void OnElementScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            e.Handled = true;
        }


        private static void OnIsDragEnabledFixChanged(DependencyObject target, DependencyPropertyChangedEventArgs eventArg)
        {
            UIElement uiElement = target as UIElement;
            bool allowDrag = (bool)eventArg.NewValue;

            // The same value goes to both settings, so turning the property off also disables
            // captured drag.
            DragDropManager.SetAllowDrag(uiElement, allowDrag);
            DragDropManager.SetAllowCapturedDrag(uiElement, allowDrag);
        }


        private static void OnDisposeCef̣sharpBrowserOnUnload(DependencyObject target, DependencyPropertyChangedEventArgs eventArg)
        {
            ChromiumWebBrowser browser = target as ChromiumWebBrowser;
            if (browser != null && (bool)eventArg.NewValue)
            {
                // Only the subscription is made here; disposal waits until the element actually
                // unloads.
                browser.Unloaded += OnBrowserUnloaded;
            }
            else if (browser != null && !(bool)eventArg.NewValue)
            {
                browser.Unloaded -= OnBrowserUnloaded;
            }
        }

        private static void OnBrowserUnloaded(object sender, RoutedEventArgs e)
        {
            var browser = sender as ChromiumWebBrowser;
            if (browser != null)
            {
                // Detaches every handler this class may have added to the browser before it goes
                // away.
                browser.Unloaded -= OnBrowserUnloaded;
                browser.FrameLoadEnd -= OnFrameLoadEnd;
                browser.JavascriptMessageReceived -= OnJavascriptMessageReceived;

                // The IsDisposed check lets this run again without disposing twice if the browser
                // was already disposed elsewhere.
                if (!browser.IsDisposed)
                {
                    browser.Address = null;
                    browser.Dispose();
                }
            }
        }

        private static void OnCefsharpHtmlBodyChanged(DependencyObject target, DependencyPropertyChangedEventArgs eventArg)
        {
            ChromiumWebBrowser browser = target as ChromiumWebBrowser;
            // A null value fails the string test, so clearing the property leaves the current page
            // loaded.
            if (browser != null && eventArg.NewValue is string)
            {
                var htmlString = new HtmlString((string)eventArg.NewValue ?? string.Empty);
                // HtmlString encodes the markup into a data: address, so no file or server is
                // needed to show it.
                browser.Address = htmlString.ToDataUriString();
            }
        }

        private static void OnAdjustCefsharpBrowserHeightToContentChanged(DependencyObject target, DependencyPropertyChangedEventArgs e)
        {
            var browser = target as ChromiumWebBrowser;
            if (browser == null) return;

            // Removing first makes a repeated true a no-op and leaves false with no subscriptions.
            // Removing an absent handler from a C# event does nothing.
            browser.FrameLoadEnd -= OnFrameLoadEnd;
            browser.JavascriptMessageReceived -= OnJavascriptMessageReceived;

            if ((bool)e.NewValue)
            {
                browser.FrameLoadEnd += OnFrameLoadEnd;
                browser.JavascriptMessageReceived += OnJavascriptMessageReceived;
                // Unloaded is hooked here only when DisposeCefsharpBrowserOnUnload is set, keeping a
                // single subscription that follows that setting.
                browser.Unloaded -= OnBrowserUnloaded;
                if (GetDisposeCefsharpBrowserOnUnload(browser))
                    browser.Unloaded += OnBrowserUnloaded;
            }
        }

        private static void OnFrameLoadEnd(object sender, FrameLoadEndEventArgs e)
        {
            // Subframes also raise FrameLoadEnd, but only the main frame gets the script.
            if (!e.Frame.IsMain) return;

            var browser = sender as ChromiumWebBrowser;
            if (browser == null) return;

            InjectAutoHeightScript(browser);
        }

        private static void InjectAutoHeightScript(ChromiumWebBrowser browser)
        {
            // The window flag makes a second injection into the same page return early, while a
            // new navigation gets a fresh window and installs again. Height is the largest of the
            // body and documentElement scroll and offset heights. A message posts only when that
            // height differs from the last one, so width-only changes post nothing.
            string script = @"(function () {
                    if (window.__cefHeightObserverInstalled)
                        return;
                
                    window.__cefHeightObserverInstalled = true;
                
                    function getSize() {
                        return {
                            Height: Math.max(
                                document.body.scrollHeight,
                                document.body.offsetHeight,
                                document.documentElement.scrollHeight,
                                document.documentElement.offsetHeight
                            ),
                            Width: Math.max(
                                document.body.scrollWidth,
                                document.documentElement.scrollWidth
                            )
                        };
                    }
                
                    var lastHeight = 0;
                
                    function notify() {
                        var size = getSize();
                        if (size.Height !== lastHeight) {
                            lastHeight = size.Height;
                            CefSharp.PostMessage(size);
                        }
                    }
                
                    new MutationObserver(notify)
                        .observe(document.body, {
                            childList: true,
                            subtree: true,
                            attributes: true
                        });
                
                    window.addEventListener('load', notify);
                    notify();
                })();
            ";
            // Fire-and-forget; no result is awaited or checked.
            browser.ExecuteScriptAsync(script);
        }

        private static void OnJavascriptMessageReceived(object sender, JavascriptMessageReceivedEventArgs e)
        {
            var browser = sender as ChromiumWebBrowser;
            if (browser == null || e.Message == null) return;
            // The posted JavaScript object arrives as dynamic. If reading Height throws, the empty
            // catch leaves both values at 0; if only Width throws, Height is kept.
            dynamic msg = e.Message;
            int height = 0, width = 0;
            try
            {
                height = (int)msg.Height;
                width = (int)msg.Width;
            }
            catch { }
            // Height and ActualWidth belong to the WPF dispatcher thread, so the update is queued
            // there. For example, Height 820 and Width 1300 with ActualWidth 1200 calls
            // GetAdjustedControlHeight(820, true), and its result becomes the control's Height.
            browser.Dispatcher.InvokeAsync(() =>
            {
                browser.Height = GetCefsharpContextAware(browser).GetAdjustedControlHeight(height, width > browser.ActualWidth);
            });
        }

        private static void OnUpdateDataContextOnLoadForChanged(DependencyObject source, DependencyPropertyChangedEventArgs eventArg)
        {
            // Proceeds only for a non-blank string key on a FrameworkElement; null, empty or
            // whitespace values do nothing.
            if (eventArg.NewValue != null && eventArg.NewValue is string && !string.IsNullOrWhiteSpace(eventArg.NewValue as string) && source != null && source is FrameworkElement)
            {
                FrameworkElement actSource = source as FrameworkElement;

                if (actSource != null)
                {
                    DependencyPropertyChangedEventHandler eventHandler = null;

                    // The lookup repeats on every call, so it uses whatever the key resolves to at
                    // that moment. TryFindResource searches the element's own resources, then its
                    // ancestors' and the application's, and returns null if none match.
                    eventHandler = (s, arg) =>
                    {
                        var el = (source as FrameworkElement).TryFindResource(eventArg.NewValue as string);
                        if (el != null && el is FrameworkElement)
                        {
                            FrameworkElement reqElement = el as FrameworkElement;

                            // Elements stored as resources sit outside the visual tree and don't
                            // inherit DataContext, so it is copied across by hand.
                            reqElement.DataContext = actSource.DataContext;
                        }
                    };

                    // Runs once now for the current DataContext, then again on every
                    // DataContextChanged.
                    eventHandler(null, default);

                    actSource.DataContextChanged += eventHandler;
                }
            }
        }
    }
}
