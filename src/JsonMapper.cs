using System.Collections.Generic;

namespace TorvoRix
{
    /// <summary>
    /// Shapes mirror the converter's JSON; property names are lower case to match its keys.
    /// </summary>
    public class PackageVersion
    {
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
        public Dictionary<string, PropertyPair> properties { get; set; }

        public Root()
        {
        }
    }

    /// <summary>
    /// Str holds the value of a string-typed property, the only kind this editor reads or writes.
    /// </summary>
    public class PropertyPair
    {
        public Property Str { get; set; }

        public PropertyPair()
        {
        }
    }

    public class Property
    {
        public string id { get; set; }
        /// <summary>
        /// Stored as text; ServerObject replaces line breaks in the welcome text with "¬" before
        /// writing here.
        /// </summary>
        public string value { get; set; }

        public Property()
        {
        }
    }
}
