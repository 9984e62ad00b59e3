/*
 * Presents the template's five server text values as a class that a PropertyGrid can edit. The
 * attributes set each field's label, group and help text, and ServerInformation uses the editor
 * type Text_UITypeEditor. FromMapper copies values out of the mapper's properties dictionary and
 * UpdateMapper copies them back, so both must use the same five keys. ServerInformation is stored
 * with "¬" in place of line breaks and is converted on the way in and on the way out.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using UIEditors;

namespace TorvoRix
{
    internal class ServerObject
    {
        [DisplayName("Server Name")]
        [Category("Text")]
        [Description("A friendly name for the server")]
        public String ServerName { get; set; }

        [DisplayName("Server Sub-Title")]
        [Category("Text")]
        [Description("A server sub-title for example, the factions used, restrictions in place and features enabled")]
        public String ServerSubTitle { get; set; }

        [DisplayName("Server Information")]
        [Category("Text")]
        [Description("The server welcome text, this is optional - if left empty then the welcome pop-up is not used.  Use the ... button to upload a new text file")]
        [Editor(typeof(Text_UITypeEditor), typeof(UITypeEditor))]
        public String ServerInformation { get; set; }

        [DisplayName("Server Icon")]
        [Category("Images")]
        [Description("The server logo icon")]
        public String ServerIconURL { get; set; }

        [DisplayName("Server Flag")]
        [Category("Images")]
        [Description("The server region flag icon")]
        public String ServerFlagURL { get; set; }

        /// <summary>
        /// Builds a fresh object from the mapper; a missing key throws KeyNotFoundException, and a
        /// pair without Str throws NullReferenceException.
        /// </summary>
        public static ServerObject FromMapper(JsonMapper mapper)
        {
            var obj = new ServerObject();
            obj.ServerName = mapper.root.properties["ServerName_0"].Str.value;
            obj.ServerSubTitle = mapper.root.properties["ServerSubTitle_0"].Str.value;
            // Turns the stored marker into real line breaks, so "Hi¬there" becomes "Hi", a new
            // line, then "there" in the grid.
            obj.ServerInformation = mapper.root.properties["ServerInformation_0"].Str.value.Replace("¬", Environment.NewLine);
            obj.ServerIconURL = mapper.root.properties["ServerIconURL_0"].Str.value;
            obj.ServerFlagURL = mapper.root.properties["ServerFlagURL_0"].Str.value;
            return obj;
        }

        /// <summary>
        /// Writes into the existing Property objects in place, so the mapper must still hold every
        /// key that FromMapper read.
        /// </summary>
        public void UpdateMapper(JsonMapper mapper)
        {
            mapper.root.properties["ServerName_0"].Str.value = this.ServerName;
            mapper.root.properties["ServerSubTitle_0"].Str.value = this.ServerSubTitle;
            // Only the exact Environment.NewLine sequence is swapped back to "¬"; if
            // ServerInformation is null, the Replace call throws.
            mapper.root.properties["ServerInformation_0"].Str.value = this.ServerInformation.Replace(Environment.NewLine, "¬");
            mapper.root.properties["ServerIconURL_0"].Str.value = this.ServerIconURL;
            mapper.root.properties["ServerFlagURL_0"].Str.value = this.ServerFlagURL;
        }
    }
}
