/*
 * Describes a bucket-relative file system location, the directory listing returned for it, and the
 * command that fetches that listing through a session. FileSystem keeps the ISession given to its
 * constructor. GetDirectory puts the locator into a JSON command, sends it as
 * FileSystem.getDirectory and turns the reply into GetDirectory_Response. A missing or
 * unconvertible reply raises an exception instead of returning null.
 */
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.FileSystemDomain
{
    /// <summary>
    ///  Represents a bucket-relative path to a UnifiedDataStorage directory or file.
    /// </summary>
    public class BucketFileSystemLocator
    {
        /// <summary>
        /// Starts as an empty string, so it is never null before a value is assigned.
        /// </summary>
        [JsonPropertyName(@"storageKey")]
        public string StorageKey { get; set; } = "";

        [JsonPropertyName(@"bucketName")]
        public string? BucketName { get; set; }

        /// <summary>
        /// Starts as an empty list, so callers can add path components without a null check.
        /// </summary>
        [JsonPropertyName(@"pathComponents")]
        public List<string> PathComponents { get; set; } = new();

    }
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.FileSystemDomain
{
    /// <summary>
    ///  Recursive directory listing.
    /// </summary>
    public class Directory
    {
        [JsonPropertyName(@"name")]
        public string Name { get; set; } = "";

        [JsonPropertyName(@"nestedDirectories")]
        public List<string> NestedDirectories { get; set; } = new();

        /// <summary>
        /// Holds file entries, while NestedDirectories holds only names.
        /// </summary>
        [JsonPropertyName(@"nestedFiles")]
        public List<Contracts_Impl.Browser_CDP.Protocol.FileSystemDomain.File> NestedFiles { get; set; } = new();

    }
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.FileSystemDomain
{
    [Private.Experimental(@"This type is experimental")]
    public class FileSystem
    {
        /// <summary>
        /// Session that was used to create this instance
        /// </summary>
        public ISession Session { get; set; }

        /// <summary>
        /// The session is stored without a null check, and every command sends through it.
        /// </summary>
        public FileSystem(ISession session)
        {
            Session = session;
        }

        /// <summary>
        ///  Returns the directory object at the given path.
        /// </summary>
        /// <param name="sendOptions">Send options for this command</param>
        public async Task<GetDirectory_Response> GetDirectory(Contracts_Impl.Browser_CDP.Protocol.FileSystemDomain.BucketFileSystemLocator bucketFileSystemLocator, SendOptions? sendOptions = default)
        {
            JObject command_ = new JObject();
            // The locator is required, so it is always added.
            command_.Add("bucketFileSystemLocator", bucketFileSystemLocator.Adapt());

            JObject? result_ = await Session.Send("FileSystem.getDirectory", command_, sendOptions);
            
            // A null reply and a conversion that yields null both fall through to the same generic
            // exception.
            if ((result_ is not null) && (result_.ToObject<GetDirectory_Response>() is { } retVal_))
            {
                return retVal_;
            }
            else
                throw new Exception("Something went wrong");
        }
    }
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.FileSystemDomain
{
    /// <summary>
    /// Response type for the getDirectory command
    /// </summary>
    public class GetDirectory_Response 
    {
        /// <summary>
        /// Starts as an empty Directory, so the property is non-null by default.
        /// </summary>
        [JsonPropertyName(@"directory")]
        public Contracts_Impl.Browser_CDP.Protocol.FileSystemDomain.Directory Directory { get; set; } = new();

    }
}
