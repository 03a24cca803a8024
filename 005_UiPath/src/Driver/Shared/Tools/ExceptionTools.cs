/*
 * Creates COMException objects whose HResult is the given code and whose HelpLink carries the
 * message arguments as JSON array text. FromHResult serializes the arguments and hands the text to
 * FromHResultAndArgsJson, which also supplies a default hex message.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Runtime.InteropServices;
using System.Text;
using System.Runtime.CompilerServices;

namespace UiPath.Driver.Shared.Tools
{
    internal static class ExceptionTools
    {
        /// <summary>
        /// The code is formatted as the hex of its int bits, so an errorCode of -1 produces
        /// "Exception from HRESULT: 0xFFFFFFFF".
        /// </summary>
        private const string _errorMessageFormat = "Exception from HRESULT: 0x{0:X}";

        public static COMException GetCOMException(string message, int internalCode, object[] parameters) =>
            new COMException(message, internalCode)
            {
                HelpLink = SerializeExceptionMessageParameters(parameters)
            };

        public static COMException FromHResult(int errorCode, params object[] errorMsgArgs) => FromHResultAndArgsJson(errorCode,
            SerializeExceptionMessageParameters(errorMsgArgs));

        public static COMException FromHResultAndArgsJson(int errorCode, string errorMsgArgsAsJson) => new(
            GetDefaultExceptionMessage(errorCode), errorCode)
        {
            HelpLink = errorMsgArgsAsJson
        };

        public static string GetDefaultExceptionMessage(int errorCode) =>
            string.Format(_errorMessageFormat, errorCode);

        /// <summary>
        /// Writes the array with DataContractJsonSerializer into a memory stream, then decodes the
        /// bytes as UTF-8 and returns the JSON text.
        /// </summary>
        public static string SerializeExceptionMessageParameters(params object[] errorMsgArgs)
        {
            var serializer = new DataContractJsonSerializer(typeof(object[]));
            using MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, errorMsgArgs);
            byte[] temp = stream.ToArray();
            return Encoding.UTF8.GetString(temp);
        }
    }
}
