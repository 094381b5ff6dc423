/*
 * Gives one shared object that looks up the tool's message texts in the string resources embedded
 * in this assembly, using the SKEY_ constants as keys. Callers pass a key to GetString, which
 * returns the stored text, or the text formatted with any extra arguments given; GetInt32 reads
 * numeric resources from the same store.
 */
using System;
using System.Resources;
using System.Reflection;
using System.Globalization;

namespace                                   TdgssNetConfig
{
    /// <summary>
    /// The constructor is private, so Instance is the only object of this type.
    /// </summary>
    public class                            TdgssNetConfigMsgs
    {
        #region FIELDS

        /// <summary>
        /// Each value is the exact resource name looked up; for example, SKEY_Xml_Text looks up
        /// XML_Text, not Xml_Text.
        /// </summary>
        public const string SKEY_AddFile_Text                        = "AddFile_Text";
        public const string SKEY_AlPath_Text                         = "AlPath_Text";
        public const string SKEY_DelaySign_Text                      = "DelaySign_Text";
        public const string SKEY_DuplicateOption                     = "DuplicateOption";
        public const string SKEY_Embed_Text                          = "Embed_Text";
        public const string SKEY_ExecutingCmd_Text                   = "ExecutingCmd_Text";
        public const string SKEY_FileDoesNotExist                    = "FileDoesNotExist";
        public const string SKEY_FileName_Text                       = "FileName_Text";
        public const string SKEY_HasErrors                           = "HasErrors";
        public const string SKEY_Help_Text                           = "Help_Text";
        public const string SKEY_InvalidOption                       = "InvalidOption";
        public const string SKEY_Keyfile_Text                        = "Keyfile_Text";
        public const string SKEY_Link_Text                           = "Link_Text";
        public const string SKEY_Looking_CurrentDir_Text             = "Looking_CurrentDir_Text";
        public const string SKEY_Looking_DotNetFramework_Text        = "Looking_DotNetFramework_Text";
        public const string SKEY_Looking_OtherLocations_Text         = "Looking_OtherLocations_Text";
        public const string SKEY_Looking_PathEnv_Text                = "Looking_PathEnv_Text";
        public const string SKEY_Looking_WindowsSdk_Text             = "Looking_WindowsSdk_Text";
        public const string SKEY_NoAssemLinkerErr_Text               = "NoAssemLinkerErr_Text";
        public const string SKEY_Options                             = "Options";
        public const string SKEY_Out_Text_1                          = "Out_Text_1";
        public const string SKEY_Out_Text                            = "Out_Text";
        public const string SKEY_Product_Text                        = "Product_Text";
        public const string SKEY_RequiredOption                      = "RequiredOption";
        public const string SKEY_Schema_Text                         = "Schema_Text";
        public const string SKEY_Source_Text                         = "Source_Text";
        public const string SKEY_Trying_Text                         = "Trying_Text";
        public const string SKEY_Usage                               = "Usage";
        public const string SKEY_Version_Header                      = "Version_Header";
        public const string SKEY_Version_Text                        = "Version_Text";
        public const string SKEY_Xml_Text                            = "XML_Text";
        #endregion

        #region PREDEFINED PROPERTIES

        /// <summary>
        /// Created during static initialization, so the resource manager exists before any caller's
        /// first lookup.
        /// </summary>
        public static readonly  TdgssNetConfigMsgs Instance          = new TdgssNetConfigMsgs();
        #endregion

        #region INSTANCE CONSTRUCTORS

        private TdgssNetConfigMsgs()
        {
            // The base name is the namespace-qualified resource name, read from the assembly this
            // code runs in, with culture-specific satellite resources used where they exist.
            _resourceManager = new ResourceManager("TdgssNetConfig.TdgssNetConfigMsgs", Assembly.GetExecutingAssembly());
        }
        #endregion

        #region METHODS

        /// <summary>
        /// Returns an int resource unchanged and parses a string resource with the invariant
        /// culture; any other type, or a missing key, gives 0.
        /// </summary>
        public int GetInt32(string resourceKey)
        {
            object obj = _resourceManager.GetObject(resourceKey);
            if (obj is int)
            {
                return (int)obj;
            }
            string text = obj as string;
            if (text != null)
            {
                // A non-numeric string makes Convert.ToInt32 throw a FormatException instead of
                // returning 0.
                return Convert.ToInt32(obj, CultureInfo.InvariantCulture);
            }
            return 0;
        }

        public string GetString(string resourceKey, params object[] parameters)
        {
            // Uses the thread's current culture, not its current UI culture, to choose the
            // resource.
            return GetString(resourceKey, CultureInfo.CurrentCulture, parameters);
        }

        public string GetString(string resourceKey, CultureInfo culture, params object[] parameters)
        {
            // With no arguments the text comes back unformatted, so literal braces are kept and a
            // missing key returns null.
            if (parameters.Length == 0)
            {
                return _resourceManager.GetString(resourceKey, culture);
            }
            // The text is looked up for the given culture, but the arguments are always formatted
            // with the invariant culture.
            return String.Format(CultureInfo.InvariantCulture, _resourceManager.GetString(resourceKey, culture), parameters);
        }
        #endregion

        #region properties
        /// <summary>
        /// Set once in the private constructor and used by every lookup.
        /// </summary>
        private ResourceManager  _resourceManager                    ;
        #endregion
    }
}
