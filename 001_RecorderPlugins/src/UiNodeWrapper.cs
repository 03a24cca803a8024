using Recorder.Plugins.Constants;
using System;
using System.Runtime.Serialization.Json;
using UiPath;

namespace Recorder.Plugins
{
    /// <summary>
    /// Owns a UiNode and releases it through UiFactory on dispose.
    /// </summary>
    public class UiNodeWrapper : ComObjectWrapper<UiNode>
    {
        public UiNodeWrapper(UiNode node) : base(node, (UiNode nodeArg) => { return UiFactory.Instance.Release(nodeArg); })
        {
        }

        /// <summary>
        /// A failure in the call or in parsing is returned as an error TaskMiningInfo and never
        /// thrown.
        /// </summary>
        public static TaskMiningInfo TaskMiningInfoFromScreenPoint(int x, int y, UiTaskMiningOptions options)
        {
            using (var node = new UiNodeWrapper(UiFactory.Instance.NewUiNode()))
            {
                try
                {
                    string answer = node.Instance.TaskMiningInfoFromPoint(x, y, options);
                    TaskMiningInfo info = TaskMiningInfo.FromUiNodeResult(answer);

                    return info;
                }
                catch (Exception err)
                {
                    return TaskMiningInfo.FromException(err);
                }
            }
        }

        public static TaskMiningInfo TaskMiningInfoFromInputFocus(UiTaskMiningOptions options)
        {
            using (var node = new UiNodeWrapper(UiFactory.Instance.NewUiNode()))
            {
                try
                {
                    string answer = node.Instance.TaskMiningInfoFromFocus(options);
                    TaskMiningInfo info = TaskMiningInfo.FromUiNodeResult(answer);

                    return info;
                }
                catch (Exception err)
                {
                    return TaskMiningInfo.FromException(err);
                }
            }
        }

        /// <summary>
        /// Returns null when the window cannot be resolved, and ValidateHwnd passes that null on to
        /// ValidateNode.
        /// </summary>
        public static UiNodeWrapper FromHwnd(int hwnd)
        {
            UiWindow uiWindow = UiFactory.Instance.NewUiWindow();

            try
            {
                uiWindow.hWnd = hwnd;
                return new UiNodeWrapper(UiFactory.Instance.NewUiNode().FromWindow(uiWindow));
            }
            catch (Exception err)
            {
                if (err.InnerException == null)
                    err.ToString();
                else
                    err.InnerException.ToString();

                return null;
            }
        }

        /// <summary>
        /// If reading the strategy fails, it returns the enum default, which makes ValidateSap skip
        /// the SAP check.
        /// </summary>
        public UiSelectorStrategy SelectorStrategy
        {
            get
            {
                try
                {
                    return Instance.strategy;
                }
                catch (Exception err)
                {
                    if (err.InnerException == null)
                        err.ToString();
                    else
                        err.InnerException.ToString();
                }

                return default;
            }
        }

        public UiRemoteExtension RemoteExtensionType
        {
            get
            {
                try
                {
                    return Instance.GetRemoteExtensionType();
                }
                catch (Exception err)
                {
                    if (err.InnerException == null)
                        err.ToString();
                    else
                        err.InnerException.ToString();
                }

                return UiRemoteExtension.None;
            }
        }

        /// <summary>
        /// If the query fails, the window is treated as not elevated.
        /// </summary>
        public bool IsElevated()
        {
            try
            {
                return Instance.IsElevated();
            }
            catch (Exception err)
            {
                if (err.InnerException == null)
                    err.ToString();
                else
                    err.InnerException.ToString();
            }

            return false;
        }

        /// <summary>
        /// A null value for a value type gives false; a null for a reference type gives true with
        /// null. A failed read or cast gives false.
        /// </summary>
        public bool TryGetValue<T>(string attrName, out T out_value)
        {
            out_value = default;
            try
            {
                object val = Instance.Get(attrName);

                if (val == null && typeof(T).IsValueType)
                {
                    return false;
                }

                out_value = (T)val;
                return true;
            }
            catch (Exception err)
            {
                if (err.InnerException == null)
                    err.ToString();
                else
                    err.InnerException.ToString();
            }

            return false;
        }

        /// <summary>
        /// Hides failures: a missing attribute and a false or zero value look the same.
        /// </summary>
        public T GetValueOrDefault<T>(string attrName)
        {
            TryGetValue(attrName, out T value);
            return value;
        }
    }
}
