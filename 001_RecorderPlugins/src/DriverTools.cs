using Recorder.Plugins.Constants;
using System;
using System.Xml.Serialization;

namespace Recorder.Plugins
{
    public static class DriverTools
    {
        /// <summary>
        /// Comparer used by AreNullableObjectsEqual; it is only called when both arguments are
        /// non-null.
        /// </summary>
        public delegate bool ObjectCmpCb<T>(T o1, T o2);
        /// <summary>
        /// Two nulls count as equal and one null never equals a value; only when both are set does
        /// the comparer decide.
        /// </summary>
        public static bool AreNullableObjectsEqual<T>(T o1, T o2, ObjectCmpCb<T> comparer)
        {
            if (o1 == null || o2 == null)
            {
                return o1 == null && o2 == null;
            }
            else
            {
                return comparer(o1, o2);
            }
        }

        /// <summary>
        /// Returns null both when the window cannot be wrapped and when nothing blocks automation,
        /// so null does not mean failure.
        /// </summary>
        public static ValidationResult ValidateHwnd(int hwnd, WindowType windowType)
        {
            ValidationResult result = null;

            // The wrapper is disposed before returning, so the result must not keep a reference to
            // the node.
            using (var wrapped = UiNodeWrapper.FromHwnd(hwnd))
            {
                result = ValidateNode(wrapped, windowType);
            }

            return result;
        }

        /// <summary>
        /// Elevation is checked before the window type, so an elevated window reports
        /// GenericAdminRequired whatever its type.
        /// </summary>
        private static ValidationResult ValidateNode(UiNodeWrapper node, WindowType windowType)
        {
            if (node == null)
            {
                return null;
            }

            if(node.IsElevated())
            {
                return new ValidationResult(ValidationErrorCode.GenericAdminRequired);
            }

            switch (windowType)
            {
                case WindowType.IE:
                case WindowType.Browser:
                    return ValidateBrowser(node);
                case WindowType.Remote:
                    return ValidateRemote(node);
                case WindowType.Java:
                    return ValidateJava(node);
                case WindowType.SAP:
                    return ValidateSap(node);
                // None and any unlisted type are not validated and yield null.
                default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Non-browser nodes yield null. The checks run in a fixed order and only the first failure
        /// is reported.
        /// </summary>
        private static ValidationResult ValidateBrowser(UiNodeWrapper node)
        {
            if (!node.GetValueOrDefault<bool>("isbrowser"))
            {
                return null;
            }

            // A missing or unreadable browser name counts as unsupported, the same as a browser
            // outside the list.
            if (node.TryGetValue("browserName", out UiPath.UiBrowserName browserName) && (IsBrowserSupported(browserName)))
            {
                // The IE mode and protected mode checks apply only to Internet Explorer; other
                // browsers go straight to the plugin check.
                if (browserName == UiPath.UiBrowserName.InternetExplorer)
                {
                    if (node.GetValueOrDefault<bool>("isBlockedIEModeTabInEdge"))
                    {
                        return new ValidationResult(ValidationErrorCode.IEModeTabBlockedInEdge, ExtensionType.Edge);
                    }
                    else if (node.GetValueOrDefault<bool>("isIEWithProtectedMode"))
                    {
                        return new ValidationResult(ValidationErrorCode.IEProtectedMode);
                    }
                }

                // Plugin content is reported before any extension check, so an object or embed
                // element never reports a missing extension.
                if (IsFlashOrSilverlight(node))
                {
                    return new ValidationResult(ValidationErrorCode.IEFlashAndSilverlightOnlySupport);
                }

                if (node.GetValueOrDefault<bool>("isBrowserExtensionNeeded"))
                {
                    if (!node.GetValueOrDefault<bool>("isBrowserExtensionInstalled"))
                    {
                        // The attribute is read as an int and compared with 1, so a missing
                        // attribute (0) selects the local error code.
                        if (node.GetValueOrDefault<int>("isRemoteElement") == 1)
                        {
                            return new ValidationResult(ValidationErrorCode.RemoteGenericExtensionRequired, GetBrowserExtensionType(browserName));
                        }
                        else
                        {
                            return new ValidationResult(ValidationErrorCode.GenericExtensionRequired, GetBrowserExtensionType(browserName));
                        }
                    }
                    else if (node.GetValueOrDefault<bool>("isBrowserRunningWithMultipleProfiles"))
                    {
                        return new ValidationResult(ValidationErrorCode.BrowserMultipleProfiles, GetBrowserExtensionType(browserName));
                    }
                    else if (node.GetValueOrDefault<bool>("isBrowserFileUrlError"))
                    {
                        return new ValidationResult(ValidationErrorCode.BrowserExtensionFileUrlNotEnabled, GetBrowserExtensionType(browserName));
                    }
                    else if (!node.GetValueOrDefault<bool>("isExtensionWorkingForBrowserWindow"))
                    {
                        return new ValidationResult(ValidationErrorCode.BrowserWindowExtensionNotWorking, GetBrowserExtensionType(browserName));
                    }
                    else if (node.GetValueOrDefault<bool>("isBrowserTabContentInaccessible"))
                    {
                        return new ValidationResult(ValidationErrorCode.BrowserTabContentInaccessible, GetBrowserExtensionType(browserName));
                    }
                }
            }
            else
            {
                return new ValidationResult(ValidationErrorCode.BrowserIsNotSupported);
            }

            return null;
        }

        /// <summary>
        /// The checks run from install, to runtime, to runtime version, to driver version, and only
        /// the first failure is reported.
        /// </summary>
        private static ValidationResult ValidateRemote(UiNodeWrapper node)
        {
            if (node == null)
            {
                return null;
            }

            if (!node.GetValueOrDefault<bool>("isRemotePluginInstalled"))
            {
                return new ValidationResult(ValidationErrorCode.GenericExtensionRequired, GetRemoteExtensionType(node.RemoteExtensionType));
            }
            else if (!node.GetValueOrDefault<bool>("isRemoteRuntimeRunning"))
            {
                return new ValidationResult(ValidationErrorCode.RemoteRuntimeNotRunning, GetRemoteExtensionType(node.RemoteExtensionType));
            }
            else if (!node.GetValueOrDefault<bool>("isValidRemoteRuntimeVersion"))
            {
                return new ValidationResult(ValidationErrorCode.RemoteIncompatibleRuntime, GetRemoteExtensionType(node.RemoteExtensionType));
            }
            else if (!node.GetValueOrDefault<bool>("isValidRemoteDriverVersion"))
            {
                // Carries both version strings so the caller can show the local driver version
                // next to the remote ones.
                return new ValidationResult_RemoteVersionMismatch(GetRemoteExtensionType(node.RemoteExtensionType),
                                                    node.GetValueOrDefault<string>("driverVersion"),
                                                    node.GetValueOrDefault<string[]>("remoteDriverVersions"));
            }

            return null;
        }

        private static ValidationResult ValidateJava(UiNodeWrapper node)
        {
            // A missing IsJavaWindow reads as false, so unknown windows pass without an error.
            if (node.GetValueOrDefault<bool>("IsJavaWindow") && !node.GetValueOrDefault<bool>("IsUiPathJavaBridgeEnabled"))
            {
                return new ValidationResult_JavaExtensionRequired(node.GetValueOrDefault<string>("jrepath"));
            }

            return null;
        }

        private static ValidationResult ValidateSap(UiNodeWrapper node)
        {
            // SAP scripting status is checked only for these two selector strategies; any other
            // strategy yields null.
            if (node.SelectorStrategy == UiPath.UiSelectorStrategy.RelativeToWindow || node.SelectorStrategy == UiPath.UiSelectorStrategy.SearchElementContainer)
            {
                var sapScriptingStatus = node.GetValueOrDefault<UiPath.UiSapScriptingStatus>("sapScriptingStatus");

                if (sapScriptingStatus != UiPath.UiSapScriptingStatus.Ok)
                {
                    switch (sapScriptingStatus)
                    {
                        case UiPath.UiSapScriptingStatus.GuiNotInstalled:
                            {
                                return new ValidationResult(ValidationErrorCode.SapGuiNotInstalled);
                            }
                        case UiPath.UiSapScriptingStatus.ScriptingDisabledByAdministrator:
                            {
                                return new ValidationResult(ValidationErrorCode.SapGuiScriptingDisabledByAdministrator);
                            }
                        case UiPath.UiSapScriptingStatus.ScriptingDisabledByUser:
                            {
                                return new ValidationResult(ValidationErrorCode.SapGuiScriptingDisabledByUser);
                            }
                        case UiPath.UiSapScriptingStatus.WarnOnAttach:
                            {
                                return new ValidationResult(ValidationErrorCode.SapGuiScriptingWarnOnAttach);
                            }
                        case UiPath.UiSapScriptingStatus.WarnOnConnection:
                            {
                                return new ValidationResult(ValidationErrorCode.SapGuiScriptingWarnOnConnection);
                            }
                        // A status that is not Ok and has no case of its own falls through to
                        // SapGuiInternalError.
                        default:
                            break;
                    }

                    return new ValidationResult(ValidationErrorCode.SapGuiInternalError);
                }
            }

            return null;
        }

        private static bool IsBrowserSupported(UiPath.UiBrowserName browserName)
        {
            return browserName == UiPath.UiBrowserName.InternetExplorer ||
                   browserName == UiPath.UiBrowserName.Firefox ||
                   browserName == UiPath.UiBrowserName.GoogleChrome ||
                   browserName == UiPath.UiBrowserName.MicrosoftEdge ||
                   browserName == UiPath.UiBrowserName.MicrosoftEdgeChromium ||
                   browserName == UiPath.UiBrowserName.MicrosoftEdgeLegacyNewTab ||
                   browserName == UiPath.UiBrowserName.MicrosoftEdgeLegacyNewTabNonContent;
        }

        private static bool IsFlashOrSilverlight(UiNodeWrapper node)
        {
            // The tag, class and accessible name are lowercased, and a missing value becomes null
            // and matches nothing.
            string tag = node.GetValueOrDefault<string>("tag")?.ToLowerInvariant();
            if (tag == "object" || tag == "embed")
                return true;

            string cls = node.GetValueOrDefault<string>("cls")?.ToLowerInvariant();
            if (cls == "geckofpsandboxchildwindow" || cls == "geckopluginwindow")
                return true;

            string aaname = node.GetValueOrDefault<string>("aaname")?.ToLowerInvariant();
            if (aaname == "silverlight control")
                return true;

            return false;
        }

        /// <summary>
        /// Browsers with no mapping, such as Internet Explorer, get ExtensionType.None.
        /// </summary>
        private static ExtensionType GetBrowserExtensionType(UiPath.UiBrowserName browserName)
        {
            switch (browserName)
            {
                case UiPath.UiBrowserName.GoogleChrome: return ExtensionType.Chrome;
                case UiPath.UiBrowserName.Firefox: return ExtensionType.Firefox;
                case UiPath.UiBrowserName.MicrosoftEdgeChromium:
                case UiPath.UiBrowserName.MicrosoftEdgeLegacyNewTab: return ExtensionType.EdgeChromium;
                default: return ExtensionType.None;
            }
        }

        private static ExtensionType GetRemoteExtensionType(UiPath.UiRemoteExtension remoteExtension)
        {
            switch (remoteExtension)
            {
                case UiPath.UiRemoteExtension.Citrix: return ExtensionType.Citrix;
                case UiPath.UiRemoteExtension.WindowsRdp: return ExtensionType.WindowsRdp;
                case UiPath.UiRemoteExtension.VMwareHorizon: return ExtensionType.VMwareHorizon;
                default: return ExtensionType.None;
            }
        }
    }
}
