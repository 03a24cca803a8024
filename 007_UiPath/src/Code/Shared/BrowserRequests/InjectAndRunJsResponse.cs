/*
 * Holds the outcome of an injected script: a script-error flag and a result string, on top of the
 * inherited return code.
 */
using System.Text.Json.Serialization;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    internal class InjectAndRunJsResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// An int flag, not a bool, so the JSON value isScriptErr is read as a number.
        /// </summary>
        [JsonPropertyName("isScriptErr")]
        public int IsScriptError
        { 
            get;
            set;
        }

        [JsonPropertyName("result")]
        public string Result
        { 
            get;
            set;
        } = string.Empty;

        /// <summary>
        /// Leaves the return code to the parameterless RequestRetCodeResponse constructor.
        /// </summary>
        public InjectAndRunJsResponse()
        {

        }

        /// <summary>
        /// Always sets the request code to Success, even when isScriptError is nonzero, so script
        /// failures show only in IsScriptError and Result.
        /// </summary>
        public InjectAndRunJsResponse(int isScriptError, string result)
            : base(RequestRetCode.Success)
        {
            IsScriptError = isScriptError;
            Result = result;
        }
    }
}
