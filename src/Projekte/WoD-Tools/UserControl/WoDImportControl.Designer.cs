namespace WoD.Frontend.Forms
{
    partial class WoDImportControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnImport = new System.Windows.Forms.Button();
            this.cmbImportManagers = new System.Windows.Forms.ComboBox();
            this.txtImportText = new System.Windows.Forms.TextBox();
            this.cmbImportFrom = new System.Windows.Forms.ComboBox();
            this.txtImportFiles = new System.Windows.Forms.TextBox();
            this.btnSelectFiles = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Location = new System.Drawing.Point(545, 5);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(88, 21);
            this.btnImport.TabIndex = 5;
            this.btnImport.Text = "importieren";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // cmbImportManagers
            // 
            this.cmbImportManagers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbImportManagers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportManagers.FormattingEnabled = true;
            this.cmbImportManagers.Location = new System.Drawing.Point(421, 5);
            this.cmbImportManagers.Name = "cmbImportManagers";
            this.cmbImportManagers.Size = new System.Drawing.Size(118, 21);
            this.cmbImportManagers.TabIndex = 4;
            // 
            // txtImportText
            // 
            this.txtImportText.AcceptsReturn = true;
            this.txtImportText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtImportText.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImportText.Location = new System.Drawing.Point(0, 32);
            this.txtImportText.Multiline = true;
            this.txtImportText.Name = "txtImportText";
            this.txtImportText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtImportText.Size = new System.Drawing.Size(633, 284);
            this.txtImportText.TabIndex = 3;
            this.txtImportText.WordWrap = false;
            this.txtImportText.TextChanged += new System.EventHandler(this.txtImportText_TextChanged);
            // 
            // cmbImportFrom
            // 
            this.cmbImportFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImportFrom.FormattingEnabled = true;
            this.cmbImportFrom.Location = new System.Drawing.Point(3, 5);
            this.cmbImportFrom.Name = "cmbImportFrom";
            this.cmbImportFrom.Size = new System.Drawing.Size(116, 21);
            this.cmbImportFrom.TabIndex = 6;
            this.cmbImportFrom.SelectedIndexChanged += new System.EventHandler(this.cmbImportFrom_SelectedIndexChanged);
            // 
            // txtImportFiles
            // 
            this.txtImportFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtImportFiles.Location = new System.Drawing.Point(125, 5);
            this.txtImportFiles.Name = "txtImportFiles";
            this.txtImportFiles.Size = new System.Drawing.Size(219, 20);
            this.txtImportFiles.TabIndex = 7;
            // 
            // btnSelectFiles
            // 
            this.btnSelectFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectFiles.Location = new System.Drawing.Point(348, 5);
            this.btnSelectFiles.Name = "btnSelectFiles";
            this.btnSelectFiles.Size = new System.Drawing.Size(69, 20);
            this.btnSelectFiles.TabIndex = 8;
            this.btnSelectFiles.Text = "auswählen";
            this.btnSelectFiles.UseVisualStyleBackColor = true;
            this.btnSelectFiles.Click += new System.EventHandler(this.btnSelectFiles_Click);
            // 
            // WoDImportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSelectFiles);
            this.Controls.Add(this.txtImportFiles);
            this.Controls.Add(this.cmbImportFrom);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.cmbImportManagers);
            this.Controls.Add(this.txtImportText);
            this.Name = "WoDImportControl";
            this.Size = new System.Drawing.Size(636, 319);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.ComboBox cmbImportManagers;
        private System.Windows.Forms.TextBox txtImportText;
        private System.Windows.Forms.ComboBox cmbImportFrom;
        private System.Windows.Forms.TextBox txtImportFiles;
        private System.Windows.Forms.Button btnSelectFiles;
    }
}
