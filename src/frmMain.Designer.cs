using System.Drawing;
using System.Windows.Forms;

namespace TorvoRix
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.pgObject = new System.Windows.Forms.PropertyGrid();
            this.pbServerIcon = new System.Windows.Forms.PictureBox();
            this.pbFlagIcon = new System.Windows.Forms.PictureBox();
            this.btnGenerateSAV = new System.Windows.Forms.Button();
            this.lbServerIcon = new System.Windows.Forms.Label();
            this.lbFlagIcon = new System.Windows.Forms.Label();
            this.lbServerIconTitle = new System.Windows.Forms.Label();
            this.lbServerFlagTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbServerIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFlagIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // pgObject
            // 
            this.pgObject.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pgObject.Location = new System.Drawing.Point(12, 12);
            this.pgObject.Name = "pgObject";
            this.pgObject.Size = new System.Drawing.Size(690, 420);
            this.pgObject.TabIndex = 1;
            this.pgObject.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgObject_PropertyValueChanged);
            // 
            // pbServerIcon
            // 
            this.pbServerIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbServerIcon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbServerIcon.Location = new System.Drawing.Point(708, 40);
            this.pbServerIcon.Name = "pbServerIcon";
            this.pbServerIcon.Size = new System.Drawing.Size(125, 125);
            this.pbServerIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbServerIcon.TabIndex = 2;
            this.pbServerIcon.TabStop = false;
            this.pbServerIcon.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.pbServerIcon_LoadCompleted);
            // 
            // pbFlagIcon
            // 
            this.pbFlagIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbFlagIcon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFlagIcon.Location = new System.Drawing.Point(708, 229);
            this.pbFlagIcon.Name = "pbFlagIcon";
            this.pbFlagIcon.Size = new System.Drawing.Size(200, 125);
            this.pbFlagIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFlagIcon.TabIndex = 3;
            this.pbFlagIcon.TabStop = false;
            this.pbFlagIcon.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.pbFlagIcon_LoadCompleted);
            // 
            // btnGenerateSAV
            // 
            this.btnGenerateSAV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerateSAV.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnGenerateSAV.Location = new System.Drawing.Point(708, 373);
            this.btnGenerateSAV.Name = "btnGenerateSAV";
            this.btnGenerateSAV.Size = new System.Drawing.Size(200, 59);
            this.btnGenerateSAV.TabIndex = 4;
            this.btnGenerateSAV.Text = "Generate SAV";
            this.btnGenerateSAV.UseVisualStyleBackColor = true;
            this.btnGenerateSAV.Click += new System.EventHandler(this.btnGenerateSAV_Click);
            // 
            // lbServerIcon
            // 
            this.lbServerIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbServerIcon.AutoSize = true;
            this.lbServerIcon.Location = new System.Drawing.Point(708, 168);
            this.lbServerIcon.Name = "lbServerIcon";
            this.lbServerIcon.Size = new System.Drawing.Size(117, 13);
            this.lbServerIcon.TabIndex = 5;
            this.lbServerIcon.Tag = "Suggested Size: 96x96";
            this.lbServerIcon.Text = "Suggested Size: 96x96";
            // 
            // lbFlagIcon
            // 
            this.lbFlagIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbFlagIcon.AutoSize = true;
            this.lbFlagIcon.Location = new System.Drawing.Point(708, 357);
            this.lbFlagIcon.Name = "lbFlagIcon";
            this.lbFlagIcon.Size = new System.Drawing.Size(129, 13);
            this.lbFlagIcon.TabIndex = 6;
            this.lbFlagIcon.Tag = "Suggested Size: 200x125";
            this.lbFlagIcon.Text = "Suggested Size: 200x125";
            // 
            // lbServerIconTitle
            // 
            this.lbServerIconTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbServerIconTitle.AutoSize = true;
            this.lbServerIconTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lbServerIconTitle.Location = new System.Drawing.Point(708, 24);
            this.lbServerIconTitle.Name = "lbServerIconTitle";
            this.lbServerIconTitle.Size = new System.Drawing.Size(124, 13);
            this.lbServerIconTitle.TabIndex = 7;
            this.lbServerIconTitle.Tag = "";
            this.lbServerIconTitle.Text = " Server Icon Preview";
            // 
            // lbServerFlagTitle
            // 
            this.lbServerFlagTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbServerFlagTitle.AutoSize = true;
            this.lbServerFlagTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lbServerFlagTitle.Location = new System.Drawing.Point(708, 213);
            this.lbServerFlagTitle.Name = "lbServerFlagTitle";
            this.lbServerFlagTitle.Size = new System.Drawing.Size(122, 13);
            this.lbServerFlagTitle.TabIndex = 8;
            this.lbServerFlagTitle.Tag = "";
            this.lbServerFlagTitle.Text = " Server Flag Preview";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 444);
            this.Controls.Add(this.lbServerFlagTitle);
            this.Controls.Add(this.lbServerIconTitle);
            this.Controls.Add(this.lbFlagIcon);
            this.Controls.Add(this.lbServerIcon);
            this.Controls.Add(this.btnGenerateSAV);
            this.Controls.Add(this.pbFlagIcon);
            this.Controls.Add(this.pbServerIcon);
            this.Controls.Add(this.pgObject);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TorvoRix";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pbServerIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFlagIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PropertyGrid pgObject;
        private PictureBox pbServerIcon;
        private PictureBox pbFlagIcon;
        private Button btnGenerateSAV;
        private Label lbServerIcon;
        private Label lbFlagIcon;
        private Label lbServerIconTitle;
        private Label lbServerFlagTitle;
    }
}
