/*
 * Checks the shipped converter folder end to end. Template.json is loaded into a ServerObject, and
 * the grid values are compared. Edits are written back through UpdateMapper, and the whole JSON
 * tree is compared. Generate.bat is run in a temporary copy through frmMain's private static
 * ExecuteCommand, called by reflection.
 */
using System;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace TorvoRix
{
    public class TorvoRixTests
    {
        private static string Shipped(string name)
        {
            // Resolves against the test binaries' folder, so the uesave folder must be copied into
            // the build output.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "uesave-x86_64-pc-windows-msvc", name);
        }

        [Fact]
        public void ShippedTemplateLoadsIntoTheGrid()
        {
            var mapper = JsonConvert.DeserializeObject<JsonMapper>(File.ReadAllText(Shipped("template.json")));
            var server = ServerObject.FromMapper(mapper);

            Assert.Equal("My Server", server.ServerName);
            Assert.Equal("PvE, all factions", server.ServerSubTitle);
            Assert.Equal("Welcome to the server!" + Environment.NewLine + "Please read the rules.", server.ServerInformation);
            Assert.Equal("", server.ServerIconURL);
            Assert.Equal("", server.ServerFlagURL);
        }

        [Fact]
        public void SaveWritesEveryFieldBackWithTheEdits()
        {
            string json = File.ReadAllText(Shipped("template.json"));
            var mapper = JsonConvert.DeserializeObject<JsonMapper>(json);
            var server = ServerObject.FromMapper(mapper);
            server.ServerName = "Other";
            server.ServerInformation = "Hi" + Environment.NewLine + "Rules";
            server.UpdateMapper(mapper);

            var expected = JObject.Parse(json);
            expected["root"]["properties"]["ServerName_0"]["Str"]["value"] = "Other";
            // A newline in the property becomes ¬ in the saved JSON: "Hi", newline, "Rules" is
            // stored as "Hi¬Rules". The first test shows the reverse mapping on load.
            expected["root"]["properties"]["ServerInformation_0"]["Str"]["value"] = "Hi¬Rules";
            var saved = JObject.Parse(JsonConvert.SerializeObject(mapper));
            // DeepEquals compares the whole tree, so any other field that changes on the round
            // trip fails the test; the message prints the saved JSON.
            Assert.True(JToken.DeepEquals(expected, saved), saved.ToString());
        }

        [Fact]
        public void GenerateSavRunsTheConverterAndReportsItsError()
        {
            // A random temp folder keeps template.sav and the edited files out of the shipped
            // copy.
            string work = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string folder = Path.Combine(work, "uesave-x86_64-pc-windows-msvc");
            Directory.CreateDirectory(folder);
            File.Copy(Shipped("generate.bat"), Path.Combine(folder, "generate.bat"));
            File.Copy(Shipped("template.json"), Path.Combine(folder, "template.json"));
            var execute = typeof(frmMain).GetMethod("ExecuteCommand", BindingFlags.NonPublic | BindingFlags.Static);
            // After each Invoke, args[1] holds the output text from ExecuteCommand, passed back by
            // reference.
            var args = new object[] { @"uesave-x86_64-pc-windows-msvc\generate.bat", null };
            string previous = Directory.GetCurrentDirectory();
            // The batch path is relative, so the process-wide current directory must point at the
            // temp copy; it is restored in finally.
            Directory.SetCurrentDirectory(work);
            try
            {
                Assert.True((bool)execute.Invoke(null, args), (string)args[1]);
                Assert.True(File.Exists(Path.Combine(folder, "template.sav")));

                File.WriteAllText(Path.Combine(folder, "template.json"), "not json");
                Assert.False((bool)execute.Invoke(null, args));
                Assert.Contains("Error: Expecting value", (string)args[1]);
                Assert.Contains("ExitCode: 1", (string)args[1]);

                // Lines on both streams at once must all reach the console text.
                File.WriteAllText(Path.Combine(folder, "generate.bat"), "seq 1 10000 & seq 1 10000 >&2; wait");
                Assert.True((bool)execute.Invoke(null, args));
                // Splitting on newline and dropping empty entries counts lines whatever the line
                // endings; the two seq runs give 20000 of them.
                Assert.Equal(20002, ((string)args[1]).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length);
            }
            finally
            {
                Directory.SetCurrentDirectory(previous);
                // The recursive delete also removes the generated template.sav.
                Directory.Delete(work, true);
            }
        }
    }
}
