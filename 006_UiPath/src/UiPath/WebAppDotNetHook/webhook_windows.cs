namespace UiPath.WebAppDotNetHook
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows;
    using System.Windows.Forms;
    using System.Windows.Interop;

    using UiPath.Code.Shared.BrowserRequests;

    /// <summary>
    /// WinForms context element.
    /// </summary>
    internal class WinFormsVisual : IVisual
    {
        /// <summary>
        /// Strong reference: the wrapped control stays alive as long as this wrapper does.
        /// </summary>
        private Control _winFormsControl;

        /// <summary>
        /// Initializes a new instance of the <see cref="WinFormsVisual"/> class.
        /// </summary>
        /// <param name="c">WinForms control element.</param>
        /// <returns>Context element.</returns>
        public static WinFormsVisual Create(Control c)
        {
            // A null control yields a null wrapper, so callers can pass lookup results straight
            // through and test once for null.
            if (c == null)
            {
                return null;
            }

            return new WinFormsVisual(c);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WinFormsVisual"/> class.
        /// </summary>
        /// <param name="c">WinForms control element.</param>
        private WinFormsVisual(Control c)
        {
            this._winFormsControl = c;
        }

        /// <summary>
        /// Gets the WinForms control object associated with this item.
        /// </summary>
        public System.Windows.Forms.Control WinFormsControl => this._winFormsControl;

        /// <summary>
        /// Gets raw element.
        /// </summary>
        /// <returns>IVisual raw element.</returns>
        public object RawElement => this.WinFormsControl;

        /// <summary>
        /// Check if the winforms element is active (enabled and visible) .
        /// </summary>
        /// <returns><strong>True</strong> if the element is visible, <strong>false</strong> otherwise.</returns>
        public bool IsActive() => this.WinFormsControl.Enabled && WinFormsTools.IsVisibleManual(this.WinFormsControl);

        /// <summary>
        /// Tries to set focus on the WinForms element.
        /// </summary>
        /// <returns><strong>True</strong> if focus was successfully set, <strong>false</strong> otherwise.</returns>
        public bool SetFocus() => this.WinFormsControl.Focus();

        /// <summary>
        /// Gets the handle for the window containing this element.
        /// </summary>
        /// <returns>Handle for the window containing this element.</returns>
        public IntPtr GetElementHWnd() => this.WinFormsControl.Handle;
    }

    /// <summary>
    /// WPF context element.
    /// </summary>
    internal class WPFVisual : IVisual
    {
        private System.Windows.UIElement _wpfElement;

        /// <summary>
        /// Initializes a new instance of the <see cref="WPFVisual"/> class.
        /// </summary>
        /// <param name="c">WPF element.</param>
        /// <returns>Context element.</returns>
        public static WPFVisual Create(System.Windows.UIElement c)
        {
            if (c == null)
            {
                return null;
            }

            return new WPFVisual(c);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WPFVisual"/> class.
        /// </summary>
        /// <param name="c">WPF element.</param>
        private WPFVisual(System.Windows.UIElement c)
        {
            this._wpfElement = c;
        }

        /// <summary>
        /// Gets the WPF element associated with this item.
        /// </summary>
        public System.Windows.UIElement WPFElement => this._wpfElement;

        /// <summary>
        /// Gets raw element.
        /// </summary>
        /// <returns>IVisual raw element.</returns>
        public object RawElement => this.WPFElement;

        /// <summary>
        /// Check if the WPF element is active (enabled and visible) .
        /// </summary>
        /// <returns><strong>True</strong> if the element is visible, <strong>false</strong> otherwise.</returns>
        public bool IsActive() => this.WPFElement.IsEnabled && this.WPFElement.IsVisible;

        /// <summary>
        /// Tries to set focus on the WPF element.
        /// </summary>
        /// <returns><strong>True</strong> if focus was successfully set, <strong>false</strong> otherwise.</returns>
        public bool SetFocus() => this.WPFElement.Focus();

        /// <summary>
        /// Gets the handle for the window containing this element.
        /// </summary>
        /// <returns>Handle for the window containing this element.</returns>
        public IntPtr GetElementHWnd()
        {
            // An HwndHost owns its own child window, so its handle is returned instead of the host
            // window's.
            if (this.WPFElement is HwndHost hwndHost)
            {
                return hwndHost.Handle;
            }

            // it's an element in a HwndSource based window
            return ((HwndSource)PresentationSource.FromVisual(this.WPFElement)).Handle;
        }
    }

    #region diffs
    /// <summary>
    /// Window enumeration passes managed state to native callbacks through a GCHandle turned into
    /// an IntPtr.
    /// </summary>
    internal static class Win32NativeHelpers
    {
        private class GetTopLevelWindowsResult
        {
            public UInt32 TargetPID { get; set; }
            public List<IntPtr> HWnds { get; set; } = new List<IntPtr>();
        }

        public static List<IntPtr> GetProcessTopLevelWindows(UInt32 pid)
        {
            GetTopLevelWindowsResult result = new GetTopLevelWindowsResult
            {
                TargetPID = pid
            };
            // The handle keeps the result object reachable while EnumWindows calls back with the
            // raw pointer; it is freed only after enumeration has returned.
            GCHandle handleRes = GCHandle.Alloc(result);
            // EnumWindows lists top-level windows only, so child windows of the process are never
            // added.
            Win32Native.EnumWindows(
                new Win32Native.EnumWindowsProc(GetProcessTopLevelWindowsProc),
                GCHandle.ToIntPtr(handleRes));
            handleRes.Free();
            return result.HWnds;
        }

        /// <summary>
        /// Walks up with GetParent, which can also return an owner window, so an owned popup counts
        /// as a descendant of its owner.
        /// </summary>
        public static bool IsAncestor(IntPtr hWnd, IntPtr ancestorHWnd)
        {
            var nilPtr = new IntPtr(0);
            // Caps the walk at 200 steps so a cyclic parent chain cannot loop forever; reaching
            // the cap logs a warning and returns false.
            const int Max_Iter = 200;
            var parent = Win32Native.GetParent(hWnd);
            int iter = 0;
            for (; iter < Max_Iter; ++iter)
            {
                if (parent == nilPtr)
                {
                    break;
                }

                if (parent == ancestorHWnd)
                {
                    return true;
                }

                parent = Win32Native.GetParent(parent);
            }

            if (iter >= Max_Iter)
            {
                WebAppLogger.Warning("IsAncestor hit the iteration limit of " + Max_Iter);
            }

            return false;
        }
        /// <summary>
        /// Does nothing when visitFunc is null. Enumeration stops as soon as visitFunc returns
        /// false.
        /// </summary>
        public static void VisitChildWindows(IntPtr hWnd, Func<IntPtr, bool> visitFunc)
        {
            if (visitFunc == null)
            {
                return;
            }

            // Pins the delegate reference for the duration of the synchronous EnumChildWindows
            // call and releases it afterwards.
            GCHandle visitFuncHandle = GCHandle.Alloc(visitFunc);
            Win32Native.EnumWindowsProc visitChildWindowsProcObj = new Win32Native.EnumWindowsProc(VisitChildWindowsProc);
            Win32Native.EnumChildWindows(hWnd, visitChildWindowsProcObj, GCHandle.ToIntPtr(visitFuncHandle));
            visitFuncHandle.Free();
        }
        /// <summary>
        /// Class names longer than the 255-character buffer are truncated; null means GetClassName
        /// failed.
        /// </summary>
        public static string GetClassName(IntPtr hWnd)
        {
            //Pre-allocate 256 character long StringBuilder
            StringBuilder windowClassName = new StringBuilder(256);
            int length = Win32Native.GetClassName(hWnd, windowClassName, windowClassName.Capacity);
            if (length != 0)
            {
                return windowClassName.ToString();
            }

            return null;
        }

        private static bool VisitChildWindowsProc(IntPtr hWnd, IntPtr lParam)
        {
            // lParam must be the GCHandle made in VisitChildWindows; any other value gives a null
            // target here and the invoke throws.
            Func<IntPtr, bool> visitFunc = GCHandle.FromIntPtr(lParam).Target as Func<IntPtr, bool>;
            return visitFunc.Invoke(hWnd);
        }

        private static bool GetProcessTopLevelWindowsProc(IntPtr hWnd, IntPtr lParam)
        {
            var objHandle = GCHandle.FromIntPtr(lParam);
            GetTopLevelWindowsResult result = objHandle.Target as GetTopLevelWindowsResult;
            UInt32 wndProcessID;
            Win32Native.GetWindowThreadProcessId(hWnd, out wndProcessID);
            if (wndProcessID == result.TargetPID)
            {
                result.HWnds.Add(hWnd);
            }

            // Always returns true so the enumeration visits every top-level window.
            return true;
        }

        /// <summary>
        /// A failed IsWow64Process call is reported as false, the same answer as a native-bitness
        /// process.
        /// </summary>
        public static bool IsWow64Process(IntPtr process)
        {
            bool isWow64;
            if (Win32Native.IsWow64Process(process, out isWow64))
            {
                return isWow64;
            }

            return false;
        }
    }
    #endregion

    /// <summary>
    /// Holds the WinForms root weakly, so these tools never keep a closed form alive; every search
    /// fails with a logged error once it is collected.
    /// </summary>
    internal class WinFormsTools : IFrameworkTools
    {
        #region Private fields.

        // Window root used for visual inspection
        private readonly WeakReference<Control> _rootRef;

        // Window which owns the root used for visual inspection
        private readonly IntPtr _toolsWindow;

        #endregion Private fields.

        #region Constructors.
        public WinFormsTools(Control root, IntPtr toolsWnd)
        {
            this._rootRef = new WeakReference<Control>(root);
            this._toolsWindow = toolsWnd;
        }
        #endregion Constructors.

        #region Properties.

        /// <summary>
        /// Gets the window containing the target element.
        /// </summary>
        public IntPtr ToolsWindow { get { return this._toolsWindow; } }

        #endregion Properties.

        #region IElementFinder members

        /// <summary>
        /// Finds the WinForms element at a point in screen coordinates,
        /// matching a criterion function.
        /// </summary>
        /// <param name="wpt">Point in screen coordinates.</param>
        /// <param name="matchFunc">Matching criterion function.</param>
        /// <returns>Matching framework element.</returns>
        public IVisual FindElementFromPoint(System.Windows.Point wpt, Func<IVisual, bool> matchFunc)
        {
            if (!this._rootRef.TryGetTarget(out Control root) || root == null)
            {
                WebAppLogger.Error("WinFormsTools.FindElementFromPoint - root control was destroyed. Cannot browse hierarchy.");
                return null;
            }

            // The walk goes one level down per step, so 500 bounds the depth rather than the
            // number of controls visited.
            const int Max_Iter = 500;
            int iter = 0;
            var currentControl = root;
            while (iter < Max_Iter && currentControl != null)
            {
                var currentVisual = WinFormsVisual.Create(currentControl);
                // The root and each ancestor on the path are matched before any deeper control, so
                // the outermost match wins.
                if (currentVisual != null && matchFunc(currentVisual))
                {
                    return currentVisual;
                }

                System.Windows.Rect currentControlRect = GetWinFormsElementPositionOnScreen(currentControl);
                // GetChildAtPoint expects client coordinates of the current control. Example:
                // point (300,200) over a control at screen (100,50) gives (200,150).
                System.Windows.Vector relativePt = wpt - currentControlRect.TopLeft;

                var curLevelPoint = new System.Drawing.Point((int)relativePt.X, (int)relativePt.Y);
                // Invisible and disabled children are skipped, so the descent never ends on them;
                // null ends the loop.
                currentControl = currentControl.GetChildAtPoint(curLevelPoint, GetChildAtPointSkip.Invisible | GetChildAtPointSkip.Disabled);

                iter++;
            }

            if (iter >= Max_Iter)
            {
                WebAppLogger.Warning("WinFormsTools.FindElementFromPoint hit the iteration limit of " + Max_Iter);
            }

            return null;
        }

        /// <summary>
        /// Finds the WinForms element that has focus, matching a criterion function.
        /// </summary>
        /// <param name="matchFunc">Matching criterion function.</param>
        /// <returns>Matching framework element.</returns>
        public IVisual FindElementFromFocus(Func<IVisual, bool> matchFunc)
        {
            if (!this._rootRef.TryGetTarget(out Control root) || root == null)
            {
                WebAppLogger.Error("WinFormsTools.FindElementFromFocus - root control was destroyed. Cannot browse hierarchy.");
                return null;
            }

            const int Max_Iter = 500;
            int iter = 0;
            var currentControl = root;
            while (iter < Max_Iter && currentControl != null)
            {
                IVisual currentVisual = WinFormsVisual.Create(currentControl);
                if (currentVisual != null && matchFunc.Invoke(currentVisual))
                {
                    return currentVisual;
                }

                // Follows the ActiveControl chain; a control that is not an IContainerControl ends
                // the walk.
                var parentContainer = currentControl as IContainerControl;
                var currentChild = parentContainer?.ActiveControl;
                currentControl = currentChild;

                iter++;
            }

            if (iter >= Max_Iter)
            {
                WebAppLogger.Warning("WinFormsTools.FindElementFromFocus hit the iteration limit of " + Max_Iter);
            }

            return null;
        }

        /// <summary>
        /// Finds the first WinForms element matching a criterion function.
        /// </summary>
        /// <param name="matchFunc">Matching criterion function.</param>
        /// <returns>Matching framework element.</returns>
        public IVisual FindElement(Func<IVisual, bool> matchFunc)
        {
            if (!this._rootRef.TryGetTarget(out Control root) || root == null)
            {
                WebAppLogger.Error("WinFormsTools.FindElement - root control was destroyed. Cannot browse hierarchy.");
                return null;
            }

            // Stop returns the first match found in breadth-first order, so shallower controls win
            // over deeper ones.
            Func<Control, TreeBrowseAction> browseFunc = elem =>
            {
                var wfElem = WinFormsVisual.Create(elem);
                if (wfElem != null && matchFunc.Invoke(wfElem))
                {
                    return TreeBrowseAction.Stop;
                }

                return TreeBrowseAction.Continue;
            };

            // search starting from the root
            Control resultElement = BrowseWinFormsVisualTree(root, browseFunc);

            return WinFormsVisual.Create(resultElement);
        }

        /// <summary>
        /// Gets the topmost window position on screen.
        /// </summary>
        /// <param name="element">The window containing this element is the one searched for.</param>
        /// <returns>The topmost window position.</returns>
        public System.Windows.Rect? GetTopmostWindowPosition(IVisual element = null)
        {
            if (!this._rootRef.TryGetTarget(out Control root) || root == null)
            {
                WebAppLogger.Error("WinFormsTools.GetTopmostWindowPosition - root visual was destroyed. Cannot browse hierarchy.");
                return null;
            }

            // Width and Height are the full control size, while the origin is the client-area
            // origin mapped to the screen, so for a form with borders the rectangle can be offset
            // from the actual window.
            var upperLeftPt = root.PointToScreen(new System.Drawing.Point(0, 0));

            System.Windows.Rect winRect = new System.Windows.Rect(upperLeftPt.X, upperLeftPt.Y, root.Width, root.Height);

            return winRect;
        }

        /// <summary>
        /// Gets the element position on screen.
        /// </summary>
        /// <param name="element">The element being searched for.</param>
        /// <returns>The element position on screen.</returns>
        public System.Windows.Rect? GetElementPosition(IVisual element)
        {
            var dwWfElement = element as WinFormsVisual;
            if (dwWfElement == null || dwWfElement.WinFormsControl == null)
            {
                // The message names GetTopmostWindowPosition although it is logged from
                // GetElementPosition.
                WebAppLogger.Error("WinFormsTools.GetTopmostWindowPosition - invalid input element.");
                return null;
            }

            return GetWinFormsElementPositionOnScreen(dwWfElement.WinFormsControl);
        }
        #endregion IElementFinder members.

        #region Others
        /// <summary>
        /// Gets a context element from a native element.
        /// </summary>
        /// <param name="elem">The native element corresponding to this function.</param>
        /// <returns>The context element.</returns>
        public static IVisual CreateVisualFromRaw(object elem)
        {
            WinFormsVisual dwElem = WinFormsVisual.Create(elem as System.Windows.Forms.Control);
            return dwElem;
        }

        #endregion

        #region Helpers.

        /// <summary>
        /// Replacement for Control.Visible that returns correct result even if some of the control's parents are not visible.
        /// </summary>
        public static bool IsVisibleManual(System.Windows.Forms.Control element)
        {
            // Finds the topmost parent first, because Control.Visible alone misses a control
            // hidden by its parents.
            const int Max_Iter = 200;
            int iter = 0;

            var currentControl = element;
            for (; iter < Max_Iter; ++iter)
            {
                var parent = currentControl.Parent;
                if (parent == null)
                {
                    break;
                }

                currentControl = parent;
            }

            if (iter >= Max_Iter)
            {
                WebAppLogger.Warning("WinFormsTools.IsVisibleManual - reached MAX_ITER while looking for topmostParent.");
            }

            var topmostParent = currentControl;
            // Passes the topmost parent's Handle as the tools window, which creates the native
            // window if needed.
            var visTree = new WinFormsTools(topmostParent, topmostParent.Handle);
            System.Windows.Rect elemRect = GetWinFormsElementPositionOnScreen(element);
            // Centre of the element on screen, truncated to whole pixels. Example: Left 10, Right
            // 111 gives X 60.
            var testPt = new System.Windows.Point((int)(elemRect.Right + elemRect.Left) / 2, (int)(elemRect.Bottom + elemRect.Top) / 2);
            // The control counts as visible only if a hit test from the top reaches it at its
            // centre; a control covered at its centre by a sibling, or one inside a hidden or
            // disabled parent, reports false.
            var visElem = visTree.FindElementFromPoint(testPt, (currentVisual) => currentVisual.RawElement == element);

            return visElem != null;
        }

        private static System.Windows.Rect GetWinFormsElementPositionOnScreen(System.Windows.Forms.Control target)
        {
            var upperLeftPt = target.PointToScreen(new System.Drawing.Point(0, 0));
            // Maps the bottom-right client corner separately instead of adding the size, so the
            // rectangle follows the real screen mapping.
            var lowerRightPt = target.PointToScreen(new System.Drawing.Point(target.Width, target.Height));

            System.Windows.Rect screenRect =
                new System.Windows.Rect(new System.Windows.Point(upperLeftPt.X, upperLeftPt.Y),
                                        new System.Windows.Point(lowerRightPt.X, lowerRightPt.Y));

            return screenRect;
        }

        private enum TreeBrowseAction
        {
            Continue,
            Stop,
        }

        /// <summary>
        /// Breadth-first search over Controls. MDI children are not in Controls, so they are queued
        /// separately after the ordinary children.
        /// </summary>
        private static System.Windows.Forms.Control BrowseWinFormsVisualTree(Control rootControl, Func<Control, TreeBrowseAction> visitFunc)
        {
            Queue<Control> elemsToVisit = new Queue<Control>();
            elemsToVisit.Enqueue(rootControl);
            while (elemsToVisit.Count > 0)
            {
                var currentElem = elemsToVisit.Dequeue();
                if (currentElem == null)
                {
                    continue;
                }

                var action = visitFunc(currentElem);
                if (action == TreeBrowseAction.Stop)
                {
                    return currentElem;
                }

                for (int childIdx = 0; childIdx < currentElem.Controls.Count; ++childIdx)
                {
                    elemsToVisit.Enqueue(currentElem.Controls[childIdx]);
                }

                // MDI child forms are searched after the container's ordinary children, so a match
                // among ordinary children is found first.
                if (currentElem is Form f && f.IsMdiContainer)
                {
                    foreach (var childForm in f.MdiChildren)
                    {
                        elemsToVisit.Enqueue(childForm);
                    }
                }
            }

            return null;
        }

        #endregion
    }

    /// <summary>
    /// Holds the WPF root weakly, so these tools never keep a closed window or visual alive.
    /// </summary>
    internal class WPFTools : IFrameworkTools
    {
        #region Private fields.

        // Window or visual root used for visual inspection
        private readonly WeakReference<System.Windows.Media.Visual> _rootVisualRef;

        // Window which owns the visual
        private readonly IntPtr _toolsWindow;

        #endregion Private fields.

        #region Constructors.
        public WPFTools(System.Windows.Media.Visual root, IntPtr toolsWnd)
        {
            this._rootVisualRef = new WeakReference<System.Windows.Media.Visual>(root);
            this._toolsWindow = toolsWnd;
        }
        #endregion Constructors.

        #region Properties.

        /// <summary>
        /// Gets the window containing this element.
        /// </summary>
        public IntPtr ToolsWindow { get { return this._toolsWindow; } }

        #endregion Properties.

        #region IElementFinder members

        /// <summary>
        /// Finds the WPF element at a given location, matching a criterion function.
        /// </summary>
        /// <param name="ptLogical">WPF point.</param>
        /// <param name="matchFunc">Matching criterion function.</param>
        /// <returns>Matching framework element.</returns>
        public IVisual FindElementFromPoint(System.Windows.Point ptLogical, Func<IVisual, bool> matchFunc)
        {
            if (!this._rootVisualRef.TryGetTarget(out System.Windows.Media.Visual rootVisual) || rootVisual == null)
            {
                WebAppLogger.Error("WPFTools.FindElementFromPoint - root visual was destroyed. Cannot browse hierarchy.");
                return null;
            }

            // Point and focus searches need a FrameworkElement root; any other Visual yields null
            // with nothing logged.
            if (!(rootVisual is System.Windows.FrameworkElement root))
            {
                return null;
            }

            Func<DependencyObject, TreeBrowseAction> browseFunc = elem =>
            {
                var wpfElem = elem as System.Windows.FrameworkElement;
                if (wpfElem == null)
                {
                    // A non-FrameworkElement node is not tested, but its children are still
                    // searched.
                    return TreeBrowseAction.Continue;
                }

                // Collapsed, hidden or fully transparent elements are pruned with all their
                // descendants, because nothing beneath them can be hit.
                if (!(elem is System.Windows.UIElement uiElem) ||
                    uiElem.Visibility != System.Windows.Visibility.Visible ||
                    uiElem.Opacity <= 0)
                {
                    return TreeBrowseAction.SkipChildren;
                }

                var currentElemRect = GetWpfElementPositionOnScreen(wpfElem);
                var currentVisual = WPFVisual.Create(uiElem);
                // The point is compared with screen coordinates from PointToScreen, so it must be
                // in screen pixels.
                if (currentElemRect.Contains(ptLogical) && currentVisual != null && matchFunc(currentVisual))
                {
                    // Breadth-first order means the first match is the shallowest element
                    // containing the point, not the frontmost one.
                    return TreeBrowseAction.Stop;
                }

                return TreeBrowseAction.Continue;
            };

            // search starting from the root
            DependencyObject resultElement = BrowseWpfVisualTree(root, browseFunc);

            return WPFVisual.Create(resultElement as System.Windows.UIElement);

        }

        /// <summary>
        /// Finds the WPF element that has focus, matching a criterion function.
        /// </summary>
        /// <param name="matchFunc">Matching criterion function.</param>
        /// <returns>Matching framework element.</returns>
        public IVisual FindElementFromFocus(Func<IVisual, bool> matchFunc)
        {
            if (!this._rootVisualRef.TryGetTarget(out System.Windows.Media.Visual rootVisual) || rootVisual == null)
            {
                WebAppLogger.Error("WPFTools.FindElementFromFocus - root visual was destroyed. Cannot browse hierarchy.");
                return null;
            }

            if (!(rootVisual is System.Windows.FrameworkElement root))
            {
                return null;
            }

            Func<DependencyObject, TreeBrowseAction> browseFunc = elem =>
            {
                var wpfElem = elem as System.Windows.FrameworkElement;
                if (wpfElem == null)
                {
                    return TreeBrowseAction.Continue;
                }

                // Unfocused elements continue the search, so their descendants are still searched
                // for focus.
                if (!IsFocused(wpfElem))
                {
                    return TreeBrowseAction.Continue;
                }

                var wpfVisual = WPFVisual.Create(elem as System.Windows.UIElement);
                if (wpfVisual != null && matchFunc(wpfVisual))
                {
                    return TreeBrowseAction.Stop;
                }

                return TreeBrowseAction.Continue;
            };

            // search starting from the root
            DependencyObject resultElement = BrowseWpfVisualTree(root, browseFunc);

            return WPFVisual.Create(resultElement as System.Windows.UIElement);
        }

        /// <summary>
        /// Finds the first WPF element matching a criterion function.
        /// </summary>
        /// <param name="matchFunc">Matching criterion function.</param>
        /// <returns>Matching framework element.</returns>
        public IVisual FindElement(Func<IVisual, bool> matchFunc)
        {
            if (!this._rootVisualRef.TryGetTarget(out System.Windows.Media.Visual rootVisual) || rootVisual == null)
            {
                WebAppLogger.Error("WPFTools.FindElement - root visual was destroyed. Cannot browse hierarchy.");
                return null;
            }

            // search starting from the root
            Func<DependencyObject, TreeBrowseAction> browseFunc = elem =>
            {
                var wpfVisual = WPFVisual.Create(elem as System.Windows.UIElement);
                if (wpfVisual != null && matchFunc(wpfVisual))
                {
                    return TreeBrowseAction.Stop;
                }

                return TreeBrowseAction.Continue;
            };

            DependencyObject resultElement = BrowseWpfVisualTree(rootVisual, browseFunc);

            return WPFVisual.Create(resultElement as System.Windows.UIElement);
        }

        /// <summary>
        /// Gets the topmost window position on screen.
        /// </summary>
        /// <param name="element">The window containing this element is the one searched for.</param>
        /// <returns>The topmost window position.</returns>
        public System.Windows.Rect? GetTopmostWindowPosition(IVisual element)
        {
            var dwWpfElement = element as WPFVisual;
            if (dwWpfElement == null || dwWpfElement.WPFElement == null)
            {
                WebAppLogger.Error("WPFTools.GetTopmostWindowPosition - invalid input element.");
                return null;
            }

            // GetWindow returns null for an element not hosted in a Window; WindowInteropHelper
            // then throws.
            var winHandle = new System.Windows.Interop.WindowInteropHelper(System.Windows.Window.GetWindow(dwWpfElement.WPFElement)).Handle;
            if (!Win32Native.GetWindowRect(winHandle, out Win32Native.RECT wndRect))
            {
                WebAppLogger.Error("WPFTools.GetTopmostWindowPosition - Win32Native.GetWindowRect failed.");
                return null;
            }

            // GetWindowRect gives the outer window frame in screen pixels, unlike the WinForms
            // version, which measures the client area.
            var winRect = new System.Windows.Rect(new System.Windows.Point(wndRect.Left, wndRect.Top),
                                                  new System.Windows.Point(wndRect.Right, wndRect.Bottom));
            return winRect;
        }

        /// <summary>
        /// Gets the element position on screen.
        /// </summary>
        /// <param name="element">The element being searched for.</param>
        /// <returns>The element position on screen.</returns>
        public System.Windows.Rect? GetElementPosition(IVisual element)
        {
            var dwWpfElement = element as WPFVisual;
            if (dwWpfElement == null || dwWpfElement.WPFElement == null || !(dwWpfElement.WPFElement is System.Windows.FrameworkElement))
            {
                WebAppLogger.Error("WPFTools.GetElementPosition - invalid input element.");
                return null;
            }

            return GetWpfElementPositionOnScreen(dwWpfElement.WPFElement as System.Windows.FrameworkElement);
        }
        #endregion IElementFinder members.

        #region Others
        /// <summary>
        /// Gets a context element from a native element.
        /// </summary>
        /// <param name="elem">The native element corresponding to this function.</param>
        /// <returns>The context element.</returns>
        public static IVisual CreateVisualFromRaw(object elem)
        {
            WPFVisual dwElem = WPFVisual.Create(elem as System.Windows.UIElement);
            return dwElem;
        }

        #endregion Others

        #region Helpers.

        private static System.Windows.Rect GetWpfElementPositionOnScreen(System.Windows.FrameworkElement target)
        {
            var upperLeftPt = target.PointToScreen(new System.Windows.Point(0, 0));
            // Maps the opposite corner instead of adding the size, so transforms and DPI scaling
            // are applied the same way to both corners.
            var lowerRightPt = target.PointToScreen(new System.Windows.Point(target.ActualWidth, target.ActualHeight));

            System.Windows.Rect screenRect =
                new System.Windows.Rect(upperLeftPt, lowerRightPt);

            return screenRect;
        }

        private enum TreeBrowseAction
        {
            Continue,
            Stop,
            SkipChildren,
        }

        /// <summary>
        /// Breadth-first walk of the visual tree; logical-only children that are not in the visual
        /// tree are never reached.
        /// </summary>
        private static DependencyObject BrowseWpfVisualTree(System.Windows.Media.Visual rootVisual,
                                                            Func<DependencyObject, TreeBrowseAction> visitFunc)
        {
            Queue<DependencyObject> elemsToVisit = new Queue<DependencyObject>();
            elemsToVisit.Enqueue(rootVisual);
            while (elemsToVisit.Count > 0)
            {
                var currentElem = elemsToVisit.Dequeue();
                if (currentElem == null)
                {
                    continue;
                }

                var action = visitFunc(currentElem);
                if (action == TreeBrowseAction.Stop)
                {
                    return currentElem;
                }
                else if (action == TreeBrowseAction.SkipChildren)
                {
                    continue;
                }

                var childrenCount = System.Windows.Media.VisualTreeHelper.GetChildrenCount(currentElem);
                for (int childIdx = 0; childIdx < childrenCount; ++childIdx)
                {
                    var child = System.Windows.Media.VisualTreeHelper.GetChild(currentElem, childIdx);
                    elemsToVisit.Enqueue(child);
                }
            }

            return null;
        }

        private static DependencyObject GetVisualParent(DependencyObject visual)
        {
            try
            {
                // GetParent throws for a node that is not a Visual or Visual3D; such a node is
                // logged and treated as having no parent.
                return System.Windows.Media.VisualTreeHelper.GetParent(visual);
            }
            catch (System.Exception ex)
            {
                WebAppLogger.Warning(string.Format("WPFTools.GetVisualParent exception. {0}", ex));
            }

            return null;
        }

        private static bool IsFocused(System.Windows.FrameworkElement elem)
        {
            // An interop host reports focus held by any of its hosted windows, which IsFocused
            // would miss.
            if (elem is System.Windows.Interop.IKeyboardInputSink keyboardInputSink)
            {
                return keyboardInputSink.HasFocusWithin();
            }

            return elem.IsFocused;
        }
        #endregion
    }

}
