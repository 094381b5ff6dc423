using System;
using System.Configuration;

namespace QueryAll
{
    /// <summary>
    /// A configuration section of key and value pairs; the per-user "Providers" section keeps the
    /// connection strings that worked, one key per provider and string.
    /// </summary>
    public class NameValueSection : ConfigurationSection
    {
        [ConfigurationProperty("", IsDefaultCollection = true)]
        public KeyValueConfigurationCollection Settings
        {
            get { return (KeyValueConfigurationCollection)base[""]; }
        }

        public void Add(string key, string value)
        {
            Settings.Add(key, value);
        }
    }
}
