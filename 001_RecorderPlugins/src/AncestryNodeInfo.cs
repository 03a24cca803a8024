using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Recorder.Plugins
{
    /// <summary>
    /// One ancestor of the element in TaskMiningInfo's "ancestryInfo", from the element up.
    /// </summary>
    [DataContract]
    public class AncestryNodeInfo
    {
        [DataMember(Name = "selector", IsRequired = false)]
        public string Selector { get; private set; }
        [DataMember(Name = "attributes", IsRequired = false)]
        public Dictionary<string, string> Attributes { get; private set; }
    }
}
