using System.Drawing;

namespace FileTool
{
    partial class FrmInspect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose (bool disposing)
        {
            if (disposing && (components is not null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInspect));
            TxtBoxInspectFile = new TextBox();
            SuspendLayout();
            // 
            // TxtBoxInspectFile
            // 
            TxtBoxInspectFile.Dock = DockStyle.Fill;
            TxtBoxInspectFile.Font = new Font("Segoe UI", 10F);
            TxtBoxInspectFile.Location = new Point(0, 0);
            TxtBoxInspectFile.Multiline = true;
            TxtBoxInspectFile.Name = "TxtBoxInspectFile";
            TxtBoxInspectFile.ReadOnly = true;
            TxtBoxInspectFile.ScrollBars = ScrollBars.Both;
            TxtBoxInspectFile.Size = new Size(1232, 853);
            TxtBoxInspectFile.TabIndex = 0;
            TxtBoxInspectFile.WordWrap = false;
            // 
            // FrmInspect
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1232, 853);
            Controls.Add(TxtBoxInspectFile);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FrmInspect";
            Text = "Inspect File";
            Load += FrmInspect_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        internal TextBox TxtBoxInspectFile;
    }
}
