using Recorder.Plugins.Constants;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Recorder.Plugins
{
    /// <summary>
    /// JSON element details for task mining. ComErrorCode and ErrorMessage are not data members and
    /// are set after parsing.
    /// </summary>
    [DataContract]
    public class TaskMiningInfo
    {
        public TaskMiningInfo()
        {
            Construct(ComErrorCodes.S_OK, string.Empty);
        }

        private TaskMiningInfo(uint comErrorCode, string message)
        {
            Construct(comErrorCode, message);
        }

        private TaskMiningInfo(string errorMessage)
        {
            Construct(ComErrorCodes.E_FAIL, errorMessage);
        }

        private void Construct(uint comErrorCode, string message)
        {
            ComErrorCode = comErrorCode;
            ErrorMessage = message;
        }

        [DataMember(Name = "hwnd")]
        public int Hwnd { get; private set; }
        [DataMember(Name = "topHwnd")]
        public int TopHwnd { get; private set; }
        [DataMember(Name = "selector", IsRequired = false)]
        private string _selector = string.Empty; public string Selector { get => _selector; private set => _selector = value; }
        [DataMember(Name = "screenRect", IsRequired = false)]
        public int[] ScreenRect { get; private set; }
        [DataMember(Name = "attributes", IsRequired = false)]
        public Dictionary<string, string> Attributes { get; private set; }
        [DataMember(Name = "interestingAncestorAttributes", IsRequired = false)]
        public Dictionary<string, string> InterestingAncestorAttributes { get; private set; }
        [DataMember(Name = "suggestedWindowType", IsRequired = false)]
        private int _suggestedWindowType; public int SuggestedWindowType { get => _suggestedWindowType; private set => _suggestedWindowType = value; }
        [DataMember(Name = "ancestryInfo", IsRequired = false)]
        public AncestryNodeInfo[] AncestryNodesDownTop { get; private set; }

        /// <summary>
        /// Compares only the window handles, the selector and the screen rectangle; attributes and
        /// ancestry are ignored.
        /// </summary>
        public bool IsEqualTo(TaskMiningInfo cmp)
        {
            if (cmp != null && Hwnd == cmp.Hwnd && TopHwnd == cmp.TopHwnd && Selector == cmp.Selector)
            {
                return DriverTools.AreNullableObjectsEqual(ScreenRect, cmp.ScreenRect,
                    (r1, r2) => { return r1.SequenceEqual(r2); });
            }

            return false;
        }

        /// <summary>
        /// A null ErrorMessage makes the length check null, which differs from 0, so it also counts
        /// as an error.
        /// </summary>
        public bool HasError()
        {
            return ComErrorCode != ComErrorCodes.S_OK || ErrorMessage?.Length != 0;
        }

        public uint ComErrorCode { get; private set; }
        public string ErrorMessage { get; private set; }

        public static TaskMiningInfo FromUiNodeResult(string json)
        {
            var serializer = new DataContractJsonSerializer(typeof(TaskMiningInfo),
                                                            new DataContractJsonSerializerSettings() { UseSimpleDictionaryFormat = true });
            // Encoded as UTF-16 with Encoding.Unicode, which the serializer detects from the
            // bytes.
            using (var stream = new MemoryStream(Encoding.Unicode.GetBytes(json)))
            {
                try
                {
                    var result = (TaskMiningInfo)serializer.ReadObject(stream);
                    // The deserializer does not run the constructors, so the success state must be
                    // set here explicitly.
                    result.ComErrorCode = ComErrorCodes.S_OK;
                    result.ErrorMessage = string.Empty;
                    return result;
                }
                catch (Exception e)
                {
                    // Any parse failure, including malformed JSON, becomes E_UINODE_SYNTAX with
                    // the parser message.
                    return FromComErrorCode(ComErrorCodes.E_UINODE_SYNTAX, e.Message);
                }
            }
        }

        public static TaskMiningInfo FromComErrorCode(uint errorCode, string errorMessage)
        {
            return new TaskMiningInfo(errorCode, errorMessage);
        }

        public static TaskMiningInfo FromErrorMessage(string errorMessage)
        {
            return new TaskMiningInfo(errorMessage);
        }

        public static TaskMiningInfo FromException(Exception e)
        {
            // A COM error wrapped one level deep keeps its HRESULT; deeper nesting falls back to
            // E_FAIL with the message.
            var comEx = e as COMException ?? e.InnerException as COMException;
            if (comEx != null)
            {
                return FromComErrorCode((uint)comEx.ErrorCode, comEx.Message);
            }

            return FromErrorMessage(e.Message);
        }
    }
}
