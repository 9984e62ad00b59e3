/*
 * Plain data classes that Newtonsoft.Json fills from the template JSON in frmMain and writes back,
 * so the property names are kept in the same snake_case as the JSON keys. Header carries the
 * save's format and engine version fields. Root carries a type name and a dictionary of string
 * properties that ServerObject reads and edits. Each class has a public parameterless constructor
 * and public setters, which the deserializer uses.
 */
using System.Collections.Generic;

namespace TorvoRix
{
    /// <summary>
    /// The whole document the converter reads; extra holds the save's trailing bytes, written as a
    /// list of numbers as the converter expects.
    /// </summary>
    public class JsonMapper
    {
        public Header header { get; set; }
        public Root root { get; set; }
        public List<byte> extra { get; set; }

        public JsonMapper()
        {
        }
    }

    public class Header
    {
        public uint magic { get; set; }
        public int save_game_version { get; set; }
        public PackageVersion package_version { get; set; }
        public int engine_version_major { get; set; }
        public int engine_version_minor { get; set; }
        public int engine_version_patch { get; set; }
        public uint engine_version_build { get; set; }
        public string engine_version { get; set; }
        public int custom_format_version { get; set; }
        public List<CustomFormat> custom_format { get; set; }

        public Header()
        {
        }
    }

    public class PackageVersion
    {
        /// <summary>
        /// Nullable, so a version absent from the JSON stays null and, under default serializer
        /// settings, is written back as null.
        /// </summary>
        public int? ue4 { get; set; }
        public int? ue5 { get; set; }

        public PackageVersion()
        {
        }
    }

    public class CustomFormat
    {
        public string id { get; set; }
        public int value { get; set; }

        public CustomFormat()
        {
        }
    }

    public class Root
    {
        public string save_game_type { get; set; }
        /// <summary>
        /// Keyed by the JSON object's keys; ServerObject looks up five fixed keys such as
        /// "ServerName_0" and needs all of them present.
        /// </summary>
        public Dictionary<string, PropertyPair> properties { get; set; }

        public Root()
        {
        }
    }

    public class PropertyPair
    {
        /// <summary>
        /// Filled from the JSON key Str; if a pair has no such key this stays null, and
        /// ServerObject's reads of Str.value then throw.
        /// </summary>
        public Property Str { get; set; }

        public PropertyPair()
        {
        }
    }

    public class Property
    {
        public string id { get; set; }
        public string value { get; set; }

        public Property()
        {
        }
    }
}
