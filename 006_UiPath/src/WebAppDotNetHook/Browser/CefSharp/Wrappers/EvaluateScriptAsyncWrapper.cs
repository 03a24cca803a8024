/*
 * Calls a frame's EvaluateScriptAsync by reflection so that one code path works across several of
 * its parameter lists. Create resolves a schema for the frame object: the evaluate method is
 * looked up by name, and its exact parameter list is matched against known shapes. Each shape
 * carries default arguments and the position of the timeout. EvaluateScriptAsync fills a copy of
 * those defaults with the script and timeout, invokes the method on the frame, and hands the
 * returned task to TaskJavascriptResponseWrapper. Create returns null when the frame is null or no
 * shape matches.
 */
using System;
using System.Reflection;
using UiPath.WebAppDotNetHook;

namespace WebAppDotNetHook.Browser.CefSharp.Wrappers
{
    // This is the logical wrapper class around the IFrame - this class is a wrapper over a CefSharp wrapper, always keep that in mind.
    // On a higher level it's like an ICefSharpBrowser and those drill down into multiple objects as we use them
    // So this wrapper relies on a CefSharp Wrapper (which relies on one Cef wrapper)

    internal class EvaluateScriptAsyncWrapper
    {
        // RawIFrame cannot be null, or else there'd have been a crash
        private object RawIFrame { get; }
        private EvaluateScriptAsyncSchema Schema { get; }

        public static EvaluateScriptAsyncWrapper Create(object /* IFrame */ frame)
        {
            using (new PerfCounter($"{nameof(EvaluateScriptAsyncWrapper)}.{nameof(Create)}"))
            {
                if (frame == null)
                {
                    WebAppLogger.Error($"{nameof(EvaluateScriptAsyncWrapper)}.{nameof(Create)} failed: null frame.");
                    return null;
                }

                // Resolve logs its own failures, so a null schema is returned without a further
                // log.
                var schema = SchemaCache<EvaluateScriptAsyncSchema>.Get(frame, EvaluateScriptAsyncSchema.Resolve);
                if (schema == null)
                {
                    return null;
                }

                return new EvaluateScriptAsyncWrapper(frame, schema);
            }
        }

        private EvaluateScriptAsyncWrapper(object rawIFrame, EvaluateScriptAsyncSchema schema)
        {
            RawIFrame = rawIFrame;
            Schema = schema;
        }

        // This is the method to eval the script, will add the loaded function
        public TaskJavascriptResponseWrapper EvaluateScriptAsync(string script, TimeSpan timeout)
        {
            object main_frame = RawIFrame;
            if (main_frame == null)
            {
                WebAppLogger.Error($"{nameof(EvaluateScriptAsyncWrapper)}.{nameof(EvaluateScriptAsync)} failed - could not get main frame.");
                return null;
            }

            // Note that this will raise an exception if not found, will be fine
            // because dll matching is done previously

            // Copy the default parameters as we will replace this
            object[] parameters = Schema.EvalMethodDefaultParameters.Clone() as object[];
            // The script always goes first; every known shape has a string at index 0.
            parameters[0] = script;
            // Only the timeout slot varies: for the four-parameter shape the arguments become {
            // script, "", 0, timeout }, with the timeout at index 3. The boxed TimeSpan is
            // accepted for the TimeSpan? parameter.
            parameters[Schema.TimeoutParameterIndex] = timeout;

            // return js_script_call_task
            WebAppLogger.Info($"{nameof(EvaluateScriptAsyncWrapper)}.{nameof(EvaluateScriptAsync)} submitting eval request");
            // Exceptions thrown by the target method surface from Invoke as
            // TargetInvocationException; whatever the method returns is passed unchanged to
            // TaskJavascriptResponseWrapper.Create.
            return TaskJavascriptResponseWrapper.Create(Schema.EvalMethod.Invoke(main_frame, parameters));

        }

        /// <summary>
        /// Describes one accepted parameter list of the evaluate method: its exact parameter types,
        /// the argument values used for parameters this code does not set, and where the timeout
        /// goes.
        /// </summary>
        private struct EvaluateFuncVersion
        {
            public string Name { get; }
            public Type[] ParameterTypes { get; }
            public object[] DefaultParameters { get; }
            public int TimeoutIndex { get; }

            public EvaluateFuncVersion(string name, Type[] parameterTypes, object[] defaultParameters, int timeoutIndex)
            {
                Name = name;
                ParameterTypes = parameterTypes;
                DefaultParameters = defaultParameters;
                TimeoutIndex = timeoutIndex;
            }

            public bool Matches(MethodInfo method)
            {
                // Matching is exact: the same count and identical types at each position, with no
                // allowance for assignable or optional parameters.
                var parameters = method.GetParameters();
                if (parameters.Length != ParameterTypes.Length)
                {
                    return false;
                }
                for (int i = 0; i < ParameterTypes.Length; i++)
                {
                    if (ParameterTypes[i] != parameters[i].ParameterType)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        private class EvaluateScriptAsyncSchema
        {
            // Reference
            // https://github.com/cefsharp/CefSharp/blob/dda889f24fe8036961367bcf606b01bce8db7dc1/CefSharp/Internals/RequestExtensions.cs#L105

            const string ScriptEvaluatorFuncName = "EvaluateScriptAsync";
            /// <summary>
            /// The three shapes have 2, 4 and 5 parameters, so at most one can match a given method
            /// and their order does not decide the result. Their default arrays are shared by every
            /// schema built from them, which is why EvaluateScriptAsync copies before writing.
            /// </summary>
            private static EvaluateFuncVersion[] EvaluateFuncVersions = new[]
            {
                new EvaluateFuncVersion("EvaluateScriptAsync43-53", new[] { typeof(string), typeof(TimeSpan?) }, new object[] { "", default(TimeSpan) }, 1),
                new EvaluateFuncVersion("EvaluateScriptAsync55-84", new[] { typeof(string), typeof(string), typeof(int), typeof(TimeSpan?) }, new object[] { "", "", 0, default(TimeSpan) }, 3),
                new EvaluateFuncVersion("EvaluateScriptAsync85-103", new[] { typeof(string), typeof(string), typeof(int), typeof(TimeSpan?), typeof(bool) }, new object[] { "", "", 0, default(TimeSpan), false }, 3)
            };

            /// <summary>
            /// Required parameter types for the first lookup by name, before the exact shape check.
            /// </summary>
            private static Type[] s_EvaluatorMinimumTypes = new[] { typeof(string) };

            public const int ScriptParameterIndex = 0;

            public MethodInfo EvalMethod { get; private set; }
            public object[] EvalMethodDefaultParameters { get; private set; }
            public int TimeoutParameterIndex { get; private set; }

            public static EvaluateScriptAsyncSchema Resolve(object frame, Type frameType)
            {
                // Only this one method is checked against the shapes below.
                var evalMethod = ChromiumShared.GetMethodWithMinimumParameters(frame, ScriptEvaluatorFuncName, s_EvaluatorMinimumTypes);
                if (evalMethod == null)
                {
                    WebAppLogger.Error($"{nameof(EvaluateScriptAsyncSchema)}.{nameof(Resolve)} failed: could not get basic evaluate func.");
                    return null;
                }

                // Nullable so that no match can be told apart from a default struct value.
                var evalFunctionVersion = default(EvaluateFuncVersion?);
                foreach (var x in EvaluateFuncVersions)
                {
                    if (x.Matches(evalMethod))
                    {
                        WebAppLogger.Info($"{nameof(EvaluateScriptAsyncSchema)}.{nameof(Resolve)} matched evaluateFuncVersion={x.Name}");
                        evalFunctionVersion = x;
                        break;
                    }
                }
                if (!evalFunctionVersion.HasValue)
                {
                    WebAppLogger.Error($"{nameof(EvaluateScriptAsyncSchema)}.{nameof(Resolve)} failed: no evaluate func version matched.");
                    return null;
                }

                return new EvaluateScriptAsyncSchema
                {
                    EvalMethod = evalMethod,
                    EvalMethodDefaultParameters = evalFunctionVersion.Value.DefaultParameters,
                    TimeoutParameterIndex = evalFunctionVersion.Value.TimeoutIndex
                };
            }
        }
    }
}
