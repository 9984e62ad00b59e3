/*
 * Runs the main window. The constructor reads the template JSON from a fixed relative folder and
 * deserializes it into a JsonMapper. It builds the ServerObject shown in the property grid, and
 * each grid edit refreshes the two image previews and pushes the values back into the mapper.
 * Generating writes the mapper over the template file, runs generate.bat in that folder through
 * cmd.exe, and reports success or the captured console text. Closing the form also saves the
 * template, and every handler shares the two fields set in LoadTemplate.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace TorvoRix
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// The deserialized template; UpdateUI keeps it in step with mServerObject, and
        /// SaveTemplate writes it out.
        /// </summary>
        private JsonMapper mJsonMapper;
        private ServerObject mServerObject;

        public frmMain()
        {
            this.InitializeComponent();
            this.LoadTemplate();
        }

        private void LoadTemplate()
        {
            // Resolved against the process's current directory; a missing or malformed file throws
            // here, inside the constructor.
            string json = File.ReadAllText("uesave-x86_64-pc-windows-msvc/template.json");
            mJsonMapper = JsonConvert.DeserializeObject<JsonMapper>(json);
            mServerObject = ServerObject.FromMapper(mJsonMapper);
            this.UpdateUI();
        }

        private void SaveTemplate()
        {
            string json = JsonConvert.SerializeObject(mJsonMapper);
            File.WriteAllText("uesave-x86_64-pc-windows-msvc/template.json", json);
        }

        private void UpdateUI()
        {
            // Resets each size label to the suggested-size text kept in its Tag, so a size from an
            // earlier image does not linger.
            this.lbServerIcon.Text = this.lbServerIcon.Tag as string;
            this.lbFlagIcon.Text = this.lbFlagIcon.Tag as string;

            this.pgObject.SelectedObject = mServerObject;
            // With PictureBox's default WaitOnLoad of false this starts an asynchronous load, and
            // its end raises LoadCompleted.
            this.pbServerIcon.ImageLocation = mServerObject.ServerIconURL;
            this.pbFlagIcon.ImageLocation = mServerObject.ServerFlagURL;
            // On the first call, from LoadTemplate, this writes back the values just read, with
            // only the line-break conversion applied.
            mServerObject.UpdateMapper(mJsonMapper);
        }

        private void pgObject_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // The grid has already stored the new value in mServerObject, so only the previews and
            // the mapper need refreshing.
            this.UpdateUI();
        }

        private void btnGenerateSAV_Click(object sender, EventArgs e)
        {
            // Saves first, so the batch file reads the current values rather than the ones from
            // the last save.
            SaveTemplate();
            string console;
            if (ExecuteCommand(@"uesave-x86_64-pc-windows-msvc\generate.bat", out console))
            {
                MessageBox.Show(this, "SAV file was generated successfully.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(this, console, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.SaveTemplate();
        }

        /// <summary>
        /// Returns true only when the exit code is 0; console holds "Executing ...", every captured
        /// line, then the exit code, so exit code 1 gives false and text ending in "ExitCode: 1".
        /// </summary>
        private static bool ExecuteCommand(string command, out string console)
        {
            var output = "Executing ...\n";
            var proc = Process.Start(new ProcessStartInfo("cmd.exe", "/c " + command)
            {
                CreateNoWindow = true,
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true
            });

            // Output and error lines are appended from background threads, one at a time under a
            // lock, each ending in a line break.
            var sync = new object();
            // The last event on each stream carries null Data, which adds a bare line break.
            proc.OutputDataReceived += (sender, e) => { lock (sync) output += e.Data + "\n"; };
            proc.BeginOutputReadLine();
            proc.ErrorDataReceived += (sender, e) => { lock (sync) output += e.Data + "\n"; };
            proc.BeginErrorReadLine();
            // The parameterless wait also waits for both redirected streams to finish, so output
            // is complete afterwards; it blocks the UI thread until the batch file ends.
            proc.WaitForExit();

            var result = proc.ExitCode == 0;
            output += $"\nExitCode: {proc.ExitCode}";
            proc.Close();

            console = output;
            return result;
        }

        /// <summary>
        /// Returns "No Image" for null, and for example "Image Size 96x96" for a 96 by 96 image.
        /// </summary>
        private string GetSize(Image image)
        {
            if (image == null)
            {
                return "No Image";
            }

            return string.Format("Image Size {0}x{1}", image.Width, image.Height);
        }

        private void pbServerIcon_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // On a failed load the label keeps the suggested-size text that UpdateUI set.
            if (e.Error == null)
            {
                this.lbServerIcon.Text = this.GetSize(pbServerIcon.Image);
            }
        }

        private void pbFlagIcon_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                this.lbFlagIcon.Text = this.GetSize(pbFlagIcon.Image);
            }
        }
    }
}
