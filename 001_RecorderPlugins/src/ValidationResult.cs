using System.Runtime.Serialization;

namespace Recorder.Plugins
{
    /// <summary>
    /// Object containing information about a validation error
    /// </summary>
    [DataContract]
    public class ValidationResult
    {
        public ValidationResult(ValidationErrorCode error, ExtensionType extType = ExtensionType.None)
        {
            ValidationError = error;
            ExtensionType = extType;
        }

        /// <summary>
        /// Validation error
        /// </summary>
        [DataMember(Name = "validationError")]
        public ValidationErrorCode ValidationError { get; private set; }
        /// <summary>
        /// Extension type (for example in RemoteGenericExtensionNeeded, the required RemoteExtensionType)
        /// </summary>
        [DataMember(Name = "extensionType")]
        public ExtensionType ExtensionType { get; private set; }

        /// <summary>
        /// Base results are not the Java error; only the derived type returns true with its JRE
        /// path.
        /// </summary>
        public virtual bool Is_JavaExtensionRequired_Error(out string out_jrePath)
        {
            out_jrePath = string.Empty;
            return false;
        }

        public virtual bool Is_RemoteDriverVersionMismatch_Error(out string out_localVersion, out string[] out_remoteVersions)
        {
            out_localVersion = string.Empty;
            out_remoteVersions = null;
            return false;
        }

        public virtual string ToJsonString()
        {
            return MiscTools.ObjectToJsonString(this);
        }
    }

    [DataContract]
    internal class ValidationResult_JavaExtensionRequired : ValidationResult
    {
        public ValidationResult_JavaExtensionRequired(string jrePath)
            : base(ValidationErrorCode.GenericExtensionRequired, ExtensionType.JavaBridge)
        {
            _jrePath = jrePath;
        }

        public override bool Is_JavaExtensionRequired_Error(out string out_jrePath)
        {
            out_jrePath = _jrePath;
            return true;
        }

        /// <summary>
        /// Overridden so the serializer sees the runtime type and writes its extra members.
        /// </summary>
        public override string ToJsonString()
        {
            return MiscTools.ObjectToJsonString(this);
        }

        [DataMember(Name = "jrePath")]
        private string _jrePath = string.Empty;
    }

    [DataContract]
    internal class ValidationResult_RemoteVersionMismatch : ValidationResult
    {
        public ValidationResult_RemoteVersionMismatch(ExtensionType extType, string localVersion, string[] remoteVersions)
            : base(ValidationErrorCode.RemoteDriverVersionMismatch, extType)
        {
            _localVersion = localVersion;
            _remoteVersions = remoteVersions;
        }

        public override bool Is_RemoteDriverVersionMismatch_Error(out string out_localVersion, out string[] out_remoteVersions)
        {
            out_localVersion = _localVersion;
            out_remoteVersions = _remoteVersions;
            return true;
        }

        public override string ToJsonString()
        {
            return MiscTools.ObjectToJsonString(this);
        }

        [DataMember(Name = "localVersion")]
        private string _localVersion = string.Empty;
        [DataMember(Name = "remoteVersions")]
        private string[] _remoteVersions = null;
    }
}
