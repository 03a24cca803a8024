/*
 * Data classes for the Runtime domain: the response types returned by its commands and the
 * parameter types carried by its events, each JSON field named by a JsonPropertyName attribute.
 * Members with an initializer, such as most Result fields, start as an empty object, list or ""
 * and are never null on a fresh instance. Members without one, such as ExceptionDetails and
 * StackTrace, stay null unless the JSON supplies them, so callers must check them. Numeric fields
 * read 0 when absent, except where a nullable type is used.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Threading.Tasks;
    using global::Newtonsoft.Json.Linq;
    using global::System.Text.Json.Serialization;
    using p = global::UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.PJson;
    using static global::UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Constants;

    

    
    
    // awaitPromise Method Response Class
    public class AwaitPromise_Response
    {
        /// <summary>
        /// Null unless the reply carries exception details; Result below defaults to an empty
        /// RemoteObject, so its presence says nothing about success.
        /// </summary>
        [JsonPropertyName("exceptionDetails")]
        public ExceptionDetails ExceptionDetails {
            get; set; }

        [JsonPropertyName("result")]
        public RemoteObject Result {
            get; set; } = new RemoteObject();
    }

    // callFunctionOn Method Response Class
    public class CallFunctionOn_Response
    {
        [JsonPropertyName("exceptionDetails")]
        public ExceptionDetails ExceptionDetails {
            get; set; }

        [JsonPropertyName("result")]
        public RemoteObject Result {
            get; set; } = new RemoteObject();
    }

    // compileScript Method Response Class
    public class CompileScript_Response
    {
        /// <summary>
        /// Has no initializer, so ScriptId is null when the reply omits it.
        /// </summary>
        [JsonPropertyName("scriptId")]
        public string ScriptId {
            get; set; }

        [JsonPropertyName("exceptionDetails")]
        public ExceptionDetails ExceptionDetails {
            get; set; }
    }

    // evaluate Method Response Class
    public class Evaluate_Response
    {
        [JsonPropertyName("exceptionDetails")]
        public ExceptionDetails ExceptionDetails {
            get; set; }

        [JsonPropertyName("result")]
        public RemoteObject Result {
            get; set; } = new RemoteObject();
    }

    // getHeapUsage Method Response Class
    public class GetHeapUsage_Response
    {
        /// <summary>
        /// All four sizes read 0 when absent, so a missing value cannot be told apart from a real
        /// zero.
        /// </summary>
        [JsonPropertyName("usedSize")]
        public double UsedSize {
            get; set; }

        [JsonPropertyName("totalSize")]
        public double TotalSize {
            get; set; }

        [JsonPropertyName("embedderHeapUsedSize")]
        public double EmbedderHeapUsedSize {
            get; set; }

        [JsonPropertyName("backingStorageSize")]
        public double BackingStorageSize {
            get; set; }
    }

    // getProperties Method Response Class
    public class GetProperties_Response
    {
        /// <summary>
        /// Both descriptor lists stay null when omitted, while Result defaults to an empty list.
        /// </summary>
        [JsonPropertyName("internalProperties")]
        public List<InternalPropertyDescriptor> InternalProperties {
            get; set; }

        /// <summary>
        /// Marked experimental like the other members carrying this attribute.
        /// </summary>
        [Private.Experimental("This member is experimental")]
        [JsonPropertyName("privateProperties")]
        public List<PrivatePropertyDescriptor> PrivateProperties {
            get; set; }

        [JsonPropertyName("exceptionDetails")]
        public ExceptionDetails ExceptionDetails {
            get; set; }

        [JsonPropertyName("result")]
        public List<PropertyDescriptor> Result {
            get; set; } = new List<PropertyDescriptor>();
    }

    // queryObjects Method Response Class
    public class QueryObjects_Response
    {
        /// <summary>
        /// Holds one RemoteObject, not a list, and starts as an empty instance.
        /// </summary>
        [JsonPropertyName("objects")]
        public RemoteObject Objects {
            get; set; } = new RemoteObject();
    }

    // runScript Method Response Class
    public class RunScript_Response
    {
        [JsonPropertyName("exceptionDetails")]
        public ExceptionDetails ExceptionDetails {
            get; set; }

        [JsonPropertyName("result")]
        public RemoteObject Result {
            get; set; } = new RemoteObject();
    }

    // getExceptionDetails Method Response Class
    public class GetExceptionDetails_Response
    {
        [JsonPropertyName("exceptionDetails")]
        public ExceptionDetails ExceptionDetails {
            get; set; }
    }


    // consoleAPICalled Parameters Class
    public class ConsoleAPICalled_Parameters
    {
        /// <summary>
        /// Kept as a plain string, so a type not listed among the constants below is preserved as
        /// received instead of failing conversion.
        /// </summary>
        [JsonPropertyName("type")]
        public string Type { get; set; } = "";
        
        /// <summary>
        /// These are the exact wire strings; compare Type against them with ordinal equality.
        /// </summary>
        public const string Type_Log = "log";
        public const string Type_Debug = "debug";
        public const string Type_Info = "info";
        public const string Type_Error = "error";
        public const string Type_Warning = "warning";
        public const string Type_Dir = "dir";
        public const string Type_Dirxml = "dirxml";
        public const string Type_Table = "table";
        public const string Type_Trace = "trace";
        public const string Type_Clear = "clear";
        public const string Type_StartGroup = "startGroup";
        public const string Type_StartGroupCollapsed = "startGroupCollapsed";
        public const string Type_EndGroup = "endGroup";
        public const string Type_Assert = "assert";
        public const string Type_Profile = "profile";
        public const string Type_ProfileEnd = "profileEnd";
        public const string Type_Count = "count";
        public const string Type_TimeEnd = "timeEnd";

        [JsonPropertyName("args")]
        public List<RemoteObject> Args { get; set; } = new List<RemoteObject>();

        /// <summary>
        /// Reads 0 when the field is absent, like Timestamp below.
        /// </summary>
        [JsonPropertyName("executionContextId")]
        public int ExecutionContextId { get; set; }

        [JsonPropertyName("timestamp")]
        public double Timestamp { get; set; }

        /// <summary>
        /// Null when the event has no stack trace attached.
        /// </summary>
        [JsonPropertyName("stackTrace")]
        public StackTrace StackTrace {
            get; set; }

        [Private.Experimental("This member is experimental")]
        [JsonPropertyName("context")]
        public string Context {
            get; set; }
    }

    // exceptionThrown Parameters Class
    public class ExceptionThrown_Parameters
    {
        [JsonPropertyName("timestamp")]
        public double Timestamp { get; set; }

        [JsonPropertyName("exceptionDetails")]
        public ExceptionDetails ExceptionDetails { get; set; } = new ExceptionDetails();
    }

    // executionContextCreated Parameters Class
    public class ExecutionContextCreated_Parameters
    {
        [JsonPropertyName("context")]
        public ExecutionContextDescription Context { get; set; } = new ExecutionContextDescription();
    }

    // executionContextDestroyed Parameters Class
    public class ExecutionContextDestroyed_Parameters
    {
        /// <summary>
        /// Reading or writing this member triggers the compiler's obsolete-member warning. It reads
        /// 0 when absent, while ExecutionContextUniqueId defaults to "".
        /// </summary>
        [System.Obsolete("This member is obsolete")]
        [JsonPropertyName("executionContextId")]
        public int ExecutionContextId {
            get; set; }

        [Private.Experimental("This member is experimental")]
        [JsonPropertyName("executionContextUniqueId")]
        public string ExecutionContextUniqueId { get; set; } = "";
    }

    // executionContextsCleared Parameters Class
    public class ExecutionContextsCleared_Parameters
    {
    }

    // inspectRequested Parameters Class
    public class InspectRequested_Parameters
    {
        [JsonPropertyName("object")]
        public RemoteObject Object { get; set; } = new RemoteObject();

        /// <summary>
        /// Kept as a raw JObject, so its keys are read by name rather than through typed
        /// properties; it starts as NullJson_Object from Constants.
        /// </summary>
        [JsonPropertyName("hints")]
        public JObject Hints { get; set; } = NullJson_Object;

        /// <summary>
        /// Nullable, so an absent id reads as null rather than 0, unlike the int ExecutionContextId
        /// fields elsewhere in this file.
        /// </summary>
        [Private.Experimental("This member is experimental")]
        [JsonPropertyName("executionContextId")]
        public int? ExecutionContextId {
            get; set; }
    }
}
