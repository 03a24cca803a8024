/*
 * Presents a CefSharp browser control in the hooked process as an IBrowser, exposing its loading
 * state, title, address and frames. The constructor stores the visual element and resolves the
 * browser window through ChromiumShared. The frame wrapper and the reflected property lookups are
 * deferred through Lazy fields and built from the element's raw object on first use. Property
 * reads go through ChromiumShared, and frame queries wrap native frames in FrameCefSharp.
 */
extern alias CefSharpCore;
using Cef = CefSharpCore::CefSharp.Cef;
using IBrowserCefSharp = CefSharpCore::CefSharp.IWebBrowser;

using System.Reflection;
using System;
using System.Collections.Generic;
using System.Linq;
using Browser = global::WebAppDotNetHook.Browser;
using UiPath.Common;
using UiPath.SharedResources.Browser;
using global::WebAppDotNetHook.Browser.CefSharp.Wrappers;

namespace UiPath.WebAppDotNetHook
{
    internal class BrowserCefSharp : IBrowser
    {
        private const string IsLoadingPropertyName = "IsLoading";
        private const string TitlePropertyName = "Title";
        private const string AddressPropertyName = "Address";

        private readonly IVisual _visualElement;
        private readonly IntPtr _browserWnd;
        private readonly string _id;

        /// <summary>
        /// The factories read VisualElement, which is assigned later in the constructor, so they
        /// must not run before that assignment.
        /// </summary>
        private Lazy<ChromiumWebBrowserWrapper> _browserWrapper;
        /// <summary>
        /// Each property is found by name on the raw element's runtime type; GetProperty gives null
        /// when the type lacks it.
        /// </summary>
        private Lazy<PropertyInfo> _isLoadingPropertyInfo;
        private Lazy<PropertyInfo> _titlePropertyInfo;
        private Lazy<PropertyInfo> _urlPropertyInfo;

        private ChromiumWebBrowserWrapper BrowserWrapper => _browserWrapper.Value;
        private PropertyInfo IsLoadingPropertyInfo => _isLoadingPropertyInfo.Value;
        private PropertyInfo TitlePropertyInfo => _titlePropertyInfo.Value;
        private PropertyInfo URLPropertyInfo => _urlPropertyInfo.Value;


        public BrowserCefSharp(IVisual v, string id)
        {
            WebAppLogger.Info("BrowserCefSharp constructor");
            _browserWrapper = new Lazy<ChromiumWebBrowserWrapper>(()
                => ChromiumWebBrowserWrapper.Create(VisualElement.RawElement));
            _isLoadingPropertyInfo = new Lazy<PropertyInfo>(()
                => VisualElement.RawElement.GetType().GetProperty(IsLoadingPropertyName));
            _titlePropertyInfo = new Lazy<PropertyInfo>(()
                => VisualElement.RawElement.GetType().GetProperty(TitlePropertyName));
            _urlPropertyInfo = new Lazy<PropertyInfo>(()
                => VisualElement.RawElement.GetType().GetProperty(AddressPropertyName));
            _id = id;
            _visualElement = v;

            // Relies on _visualElement already being set, which is why the fields are assigned
            // first.
            _browserWnd = ChromiumShared.GetBrowserWindow(VisualElement.GetElementHWnd());
            if (DebugVars.s_ShouldOpenDevTools.Value)
            {
                // This is the first access that builds the wrapper; the null-conditional skips the
                // call when the wrapper is null.
                BrowserWrapper?.OpenDevTools();
            }
        }

        public string Id => _id;
        public IVisual VisualElement => _visualElement;
        public IntPtr BrowserWindow => _browserWnd;
        public bool IsModeSingleFrame => BrowserWrapper.IsModeSingleFrame();

        public bool IsActive()
        {
            return VisualElement.IsActive();
        }

        public bool SetFocus()
        {
            return VisualElement.SetFocus();
        }

        public RequestResultCode IsLoading(out bool isLoading)
        {
            return GetBrowserProperty(IsLoadingPropertyInfo, out isLoading);
        }

        public RequestResultCode GetTitle(out string title)
        {
            return GetBrowserProperty(TitlePropertyInfo, out title);
        }

        public RequestResultCode GetURL(out string url)
        {
            return GetBrowserProperty(URLPropertyInfo, out url);
        }

        /// <summary>
        /// A null wrapper or an unknown identifier is logged and yields null rather than throwing.
        /// </summary>
        public Browser.IFrame GetFrameByIdentifier(Browser.FrameIdentifier id)
        {
            if (BrowserWrapper == null)
            {
                WebAppLogger.Error("BrowserCefSharp.GetFrame failed - invalid wrapper.");
                return null;
            }

            var frame = BrowserWrapper.GetFrameByIdentifier(id.Identifier);
            if(frame == null)
            {
                WebAppLogger.Error("BrowserCefSharp.GetFrame failed - invalid frame.");
                return null;
            }
            return Browser.CefSharp.FrameCefSharp.Create(this, frame);
        }

        public Browser.IFrame GetMainFrame()
        {
            if (BrowserWrapper == null)
            {
                WebAppLogger.Error("BrowserCefSharp.GetMainFrame failed - invalid wrapper.");
                return null;
            }

            var frame = BrowserWrapper.GetMainFrame();
            return Browser.CefSharp.FrameCefSharp.Create(this, frame);
        }

        /// <summary>
        /// Returns all frames, or only the direct children of parentFrameBase when it is given. A
        /// null wrapper, a parent without a native identifier or a null frame list is logged and
        /// gives an empty list.
        /// </summary>
        public List<Browser.IFrame> GetFrames(Browser.IFrame parentFrameBase = null)
        {
            if (BrowserWrapper == null)
            {
                WebAppLogger.Error("BrowserCefSharp.GetFrames failed - invalid wrapper.");
                return new List<Browser.IFrame>();
            }

            var parentFrameNativeId = parentFrameBase != null ? parentFrameBase.GetNativeIdentifier() : null;
            if (parentFrameBase != null && parentFrameNativeId == null)
            {
                WebAppLogger.Error("BrowserCefSharp.GetFrames failed - could not filter based on given parent since it has no NativeIdentifier.");
                return new List<Browser.IFrame>();
            }

            var allFrames = BrowserWrapper.GetFrames();
            if(allFrames == null)
            {
                WebAppLogger.Error("BrowserCefSharp.GetFrames failed - null wrapped frames list.");
                return new List<Browser.IFrame>();
            }

            if (parentFrameNativeId != null)
            {
                // object.Equals compares boxed identifiers by value, and frames without a parent
                // give null, so they are dropped.
                object targetNativeIdentifier = parentFrameNativeId.Identifier;

                // we want to remove all frames that don't have the given parent. Need to do it in reverse order to
                // preserve the original indices
                List<int> indicesToRemove = new List<int>();
                for (int i = 0; i < allFrames.Count; ++i)
                {
                    object otherParent = allFrames[i].Parent?.GetIdentifier();
                    if (!object.Equals(targetNativeIdentifier, otherParent))
                    {
                        indicesToRemove.Add(i);
                    }
                }
                // Example: in [A, B, C, D] removing indices 1 then 3 would leave [A, C, D], and
                // RemoveAt(3) would throw; descending order removes D, then B, leaving [A, C].
                indicesToRemove.Reverse();

                // Only dispose as well after the above loop, since the children parent comparison needs the parent
                // frame still.
                foreach(var ind in indicesToRemove)
                {
                    // Only the remaining frames are handed to FrameCefSharp.Create, so the dropped
                    // ones are disposed here.
                    allFrames[ind].Dispose();
                    allFrames.RemoveAt(ind);
                }
            }

            return allFrames.Select(f => (Browser.IFrame)Browser.CefSharp.FrameCefSharp.Create(this, f))
                            .ToList();
        }

        /// <summary>
        /// Hands the raw CefSharp object and the reflected property to ChromiumShared, which fills
        /// outValue and returns the result code.
        /// </summary>
        private RequestResultCode GetBrowserProperty<T>(PropertyInfo pInfo, out T outValue)
        {
            return ChromiumShared.GetBrowserProperty(VisualElement.RawElement, pInfo, out outValue);
        }
    }
}
