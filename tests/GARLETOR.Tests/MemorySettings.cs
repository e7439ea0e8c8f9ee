/*
 * Holds settings in a dictionary so tests can swap Config.GARLETORSettingsBase for in-memory
 * values; tests run one at a time because they assign that shared static.
 */
using System.Collections.Generic;
using System.Configuration;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GARLETOR.Tests
{
    /// <summary>Settings kept in memory, handed to Config.GARLETORSettingsBase by a test.</summary>
    public class MemorySettings : SettingsBase
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public override object this[string propertyName]
        {
            // A name that was never set reads as null.
            get { object v; values.TryGetValue(propertyName, out v); return v; }
            set { values[propertyName] = value; }
        }

        public override void Save() { }
    }
}
