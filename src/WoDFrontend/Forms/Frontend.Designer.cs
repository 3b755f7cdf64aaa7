using System.Windows.Forms;

namespace WoD.Frontend.Forms
{
	partial class WoDFrontend
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WoDFrontend));
			this.tabTools = new System.Windows.Forms.TabControl();
			this.tabToolsPageVeredelungen = new System.Windows.Forms.TabPage();
			this.tabVeredelungen = new System.Windows.Forms.TabControl();
			this.tabVeredelungenPageImport = new System.Windows.Forms.TabPage();
			this.tabVeredelungenPageAusgabe = new System.Windows.Forms.TabPage();
			this.tabVeredelungenAusgabe = new System.Windows.Forms.TabControl();
			this.tabVeredelungenAusgabePageBBCode = new System.Windows.Forms.TabPage();
			this.txtVeredelungenAusgabe = new System.Windows.Forms.TextBox();
			this.tabVeredelungenAusgabePageHtml = new System.Windows.Forms.TabPage();
			this.webBrowserVeredelungen = new System.Windows.Forms.WebBrowser();
			this.cmbVeredelungenAusgabeProvider = new System.Windows.Forms.ComboBox();
			this.cmbVeredelungenKlassen = new System.Windows.Forms.ComboBox();
			this.groupVeredelungenAnzeige = new System.Windows.Forms.GroupBox();
			this.lblItemQuality = new System.Windows.Forms.Label();
			this.cmbVeredelungsType = new System.Windows.Forms.ComboBox();
			this.chkVeredelungenKombinationen = new System.Windows.Forms.CheckBox();
			this.chkVeredelungenItems = new System.Windows.Forms.CheckBox();
			this.tabToolsPageBericht = new System.Windows.Forms.TabPage();
			this.statusStripMain = new System.Windows.Forms.StatusStrip();
			this.statusStripMainText = new System.Windows.Forms.ToolStripStatusLabel();
			this.importVeredelungenControl = new WoD.Frontend.Forms.WoDImportControl();
			this.tabTools.SuspendLayout();
			this.tabToolsPageVeredelungen.SuspendLayout();
			this.tabVeredelungen.SuspendLayout();
			this.tabVeredelungenPageImport.SuspendLayout();
			this.tabVeredelungenPageAusgabe.SuspendLayout();
			this.tabVeredelungenAusgabe.SuspendLayout();
			this.tabVeredelungenAusgabePageBBCode.SuspendLayout();
			this.tabVeredelungenAusgabePageHtml.SuspendLayout();
			this.groupVeredelungenAnzeige.SuspendLayout();
			this.statusStripMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabTools
			// 
			this.tabTools.Controls.Add(this.tabToolsPageVeredelungen);
			this.tabTools.Controls.Add(this.tabToolsPageBericht);
			this.tabTools.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabTools.Location = new System.Drawing.Point(0, 0);
			this.tabTools.Name = "tabTools";
			this.tabTools.SelectedIndex = 0;
			this.tabTools.Size = new System.Drawing.Size(642, 401);
			this.tabTools.TabIndex = 0;
			// 
			// tabToolsPageVeredelungen
			// 
			this.tabToolsPageVeredelungen.Controls.Add(this.tabVeredelungen);
			this.tabToolsPageVeredelungen.Location = new System.Drawing.Point(4, 22);
			this.tabToolsPageVeredelungen.Name = "tabToolsPageVeredelungen";
			this.tabToolsPageVeredelungen.Padding = new System.Windows.Forms.Padding(3);
			this.tabToolsPageVeredelungen.Size = new System.Drawing.Size(634, 375);
			this.tabToolsPageVeredelungen.TabIndex = 0;
			this.tabToolsPageVeredelungen.Text = "Veredelungen";
			this.tabToolsPageVeredelungen.UseVisualStyleBackColor = true;
			// 
			// tabVeredelungen
			// 
			this.tabVeredelungen.Controls.Add(this.tabVeredelungenPageImport);
			this.tabVeredelungen.Controls.Add(this.tabVeredelungenPageAusgabe);
			this.tabVeredelungen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabVeredelungen.Location = new System.Drawing.Point(3, 3);
			this.tabVeredelungen.Name = "tabVeredelungen";
			this.tabVeredelungen.SelectedIndex = 0;
			this.tabVeredelungen.Size = new System.Drawing.Size(628, 369);
			this.tabVeredelungen.TabIndex = 0;
			// 
			// tabVeredelungenPageImport
			// 
			this.tabVeredelungenPageImport.Controls.Add(this.importVeredelungenControl);
			this.tabVeredelungenPageImport.Location = new System.Drawing.Point(4, 22);
			this.tabVeredelungenPageImport.Name = "tabVeredelungenPageImport";
			this.tabVeredelungenPageImport.Padding = new System.Windows.Forms.Padding(3);
			this.tabVeredelungenPageImport.Size = new System.Drawing.Size(620, 343);
			this.tabVeredelungenPageImport.TabIndex = 0;
			this.tabVeredelungenPageImport.Text = "Importieren";
			this.tabVeredelungenPageImport.UseVisualStyleBackColor = true;
			// 
			// tabVeredelungenPageAusgabe
			// 
			this.tabVeredelungenPageAusgabe.Controls.Add(this.tabVeredelungenAusgabe);
			this.tabVeredelungenPageAusgabe.Controls.Add(this.cmbVeredelungenAusgabeProvider);
			this.tabVeredelungenPageAusgabe.Controls.Add(this.cmbVeredelungenKlassen);
			this.tabVeredelungenPageAusgabe.Controls.Add(this.groupVeredelungenAnzeige);
			this.tabVeredelungenPageAusgabe.Location = new System.Drawing.Point(4, 22);
			this.tabVeredelungenPageAusgabe.Name = "tabVeredelungenPageAusgabe";
			this.tabVeredelungenPageAusgabe.Padding = new System.Windows.Forms.Padding(3);
			this.tabVeredelungenPageAusgabe.Size = new System.Drawing.Size(620, 343);
			this.tabVeredelungenPageAusgabe.TabIndex = 1;
			this.tabVeredelungenPageAusgabe.Text = "Ausgabe";
			this.tabVeredelungenPageAusgabe.UseVisualStyleBackColor = true;
			// 
			// tabVeredelungenAusgabe
			// 
			this.tabVeredelungenAusgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tabVeredelungenAusgabe.Controls.Add(this.tabVeredelungenAusgabePageBBCode);
			this.tabVeredelungenAusgabe.Controls.Add(this.tabVeredelungenAusgabePageHtml);
			this.tabVeredelungenAusgabe.Location = new System.Drawing.Point(1, 38);
			this.tabVeredelungenAusgabe.Name = "tabVeredelungenAusgabe";
			this.tabVeredelungenAusgabe.SelectedIndex = 0;
			this.tabVeredelungenAusgabe.Size = new System.Drawing.Size(619, 305);
			this.tabVeredelungenAusgabe.TabIndex = 7;
			this.tabVeredelungenAusgabe.SelectedIndexChanged += new System.EventHandler(this.tabVeredelungenAusgabe_SelectedIndexChanged);
			// 
			// tabVeredelungenAusgabePageBBCode
			// 
			this.tabVeredelungenAusgabePageBBCode.Controls.Add(this.txtVeredelungenAusgabe);
			this.tabVeredelungenAusgabePageBBCode.Location = new System.Drawing.Point(4, 22);
			this.tabVeredelungenAusgabePageBBCode.Name = "tabVeredelungenAusgabePageBBCode";
			this.tabVeredelungenAusgabePageBBCode.Padding = new System.Windows.Forms.Padding(3);
			this.tabVeredelungenAusgabePageBBCode.Size = new System.Drawing.Size(611, 279);
			this.tabVeredelungenAusgabePageBBCode.TabIndex = 0;
			this.tabVeredelungenAusgabePageBBCode.Text = "BBCode";
			this.tabVeredelungenAusgabePageBBCode.UseVisualStyleBackColor = true;
			// 
			// txtVeredelungenAusgabe
			// 
			this.txtVeredelungenAusgabe.AcceptsReturn = true;
			this.txtVeredelungenAusgabe.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtVeredelungenAusgabe.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtVeredelungenAusgabe.Location = new System.Drawing.Point(3, 3);
			this.txtVeredelungenAusgabe.MaxLength = 2147483646;
			this.txtVeredelungenAusgabe.Multiline = true;
			this.txtVeredelungenAusgabe.Name = "txtVeredelungenAusgabe";
			this.txtVeredelungenAusgabe.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtVeredelungenAusgabe.Size = new System.Drawing.Size(605, 273);
			this.txtVeredelungenAusgabe.TabIndex = 1;
			this.txtVeredelungenAusgabe.WordWrap = false;
			// 
			// tabVeredelungenAusgabePageHtml
			// 
			this.tabVeredelungenAusgabePageHtml.Controls.Add(this.webBrowserVeredelungen);
			this.tabVeredelungenAusgabePageHtml.Location = new System.Drawing.Point(4, 22);
			this.tabVeredelungenAusgabePageHtml.Name = "tabVeredelungenAusgabePageHtml";
			this.tabVeredelungenAusgabePageHtml.Padding = new System.Windows.Forms.Padding(3);
			this.tabVeredelungenAusgabePageHtml.Size = new System.Drawing.Size(611, 279);
			this.tabVeredelungenAusgabePageHtml.TabIndex = 1;
			this.tabVeredelungenAusgabePageHtml.Text = "HTML";
			this.tabVeredelungenAusgabePageHtml.UseVisualStyleBackColor = true;
			// 
			// webBrowserVeredelungen
			// 
			this.webBrowserVeredelungen.AllowWebBrowserDrop = false;
			this.webBrowserVeredelungen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowserVeredelungen.Location = new System.Drawing.Point(3, 3);
			this.webBrowserVeredelungen.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowserVeredelungen.Name = "webBrowserVeredelungen";
			this.webBrowserVeredelungen.Size = new System.Drawing.Size(605, 273);
			this.webBrowserVeredelungen.TabIndex = 0;
			// 
			// cmbVeredelungenAusgabeProvider
			// 
			this.cmbVeredelungenAusgabeProvider.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbVeredelungenAusgabeProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbVeredelungenAusgabeProvider.FormattingEnabled = true;
			this.cmbVeredelungenAusgabeProvider.Location = new System.Drawing.Point(576, 13);
			this.cmbVeredelungenAusgabeProvider.Name = "cmbVeredelungenAusgabeProvider";
			this.cmbVeredelungenAusgabeProvider.Size = new System.Drawing.Size(38, 21);
			this.cmbVeredelungenAusgabeProvider.TabIndex = 6;
			this.cmbVeredelungenAusgabeProvider.Visible = false;
			// 
			// cmbVeredelungenKlassen
			// 
			this.cmbVeredelungenKlassen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.cmbVeredelungenKlassen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbVeredelungenKlassen.FormattingEnabled = true;
			this.cmbVeredelungenKlassen.Location = new System.Drawing.Point(292, 11);
			this.cmbVeredelungenKlassen.Name = "cmbVeredelungenKlassen";
			this.cmbVeredelungenKlassen.Size = new System.Drawing.Size(281, 21);
			this.cmbVeredelungenKlassen.TabIndex = 5;
			this.cmbVeredelungenKlassen.SelectedIndexChanged += new System.EventHandler(this.cmbVeredelungenKlassen_SelectedIndexChanged);
			// 
			// groupVeredelungenAnzeige
			// 
			this.groupVeredelungenAnzeige.Controls.Add(this.lblItemQuality);
			this.groupVeredelungenAnzeige.Controls.Add(this.cmbVeredelungsType);
			this.groupVeredelungenAnzeige.Controls.Add(this.chkVeredelungenKombinationen);
			this.groupVeredelungenAnzeige.Controls.Add(this.chkVeredelungenItems);
			this.groupVeredelungenAnzeige.Location = new System.Drawing.Point(6, 0);
			this.groupVeredelungenAnzeige.Name = "groupVeredelungenAnzeige";
			this.groupVeredelungenAnzeige.Size = new System.Drawing.Size(280, 36);
			this.groupVeredelungenAnzeige.TabIndex = 4;
			this.groupVeredelungenAnzeige.TabStop = false;
			this.groupVeredelungenAnzeige.Text = "Anzeigen:";
			// 
			// lblItemQuality
			// 
			this.lblItemQuality.AutoSize = true;
			this.lblItemQuality.Location = new System.Drawing.Point(165, 16);
			this.lblItemQuality.Name = "lblItemQuality";
			this.lblItemQuality.Size = new System.Drawing.Size(43, 13);
			this.lblItemQuality.TabIndex = 9;
			this.lblItemQuality.Text = "Qualität";
			// 
			// cmbVeredelungsType
			// 
			this.cmbVeredelungsType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbVeredelungsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbVeredelungsType.FormattingEnabled = true;
			this.cmbVeredelungsType.Location = new System.Drawing.Point(214, 11);
			this.cmbVeredelungsType.Name = "cmbVeredelungsType";
			this.cmbVeredelungsType.Size = new System.Drawing.Size(60, 21);
			this.cmbVeredelungsType.TabIndex = 8;
			this.cmbVeredelungsType.SelectedIndexChanged += new System.EventHandler(this.cmbVeredelungsType_SelectedIndexChanged);
			// 
			// chkVeredelungenKombinationen
			// 
			this.chkVeredelungenKombinationen.AutoSize = true;
			this.chkVeredelungenKombinationen.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkVeredelungenKombinationen.Checked = true;
			this.chkVeredelungenKombinationen.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkVeredelungenKombinationen.Location = new System.Drawing.Point(63, 15);
			this.chkVeredelungenKombinationen.Name = "chkVeredelungenKombinationen";
			this.chkVeredelungenKombinationen.Size = new System.Drawing.Size(96, 17);
			this.chkVeredelungenKombinationen.TabIndex = 3;
			this.chkVeredelungenKombinationen.Text = "Kombinationen";
			this.chkVeredelungenKombinationen.UseVisualStyleBackColor = true;
			this.chkVeredelungenKombinationen.CheckedChanged += new System.EventHandler(this.chkVeredelungen_CheckedChanged);
			// 
			// chkVeredelungenItems
			// 
			this.chkVeredelungenItems.AutoSize = true;
			this.chkVeredelungenItems.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkVeredelungenItems.Checked = true;
			this.chkVeredelungenItems.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkVeredelungenItems.Location = new System.Drawing.Point(6, 15);
			this.chkVeredelungenItems.Name = "chkVeredelungenItems";
			this.chkVeredelungenItems.Size = new System.Drawing.Size(51, 17);
			this.chkVeredelungenItems.TabIndex = 2;
			this.chkVeredelungenItems.Text = "Items";
			this.chkVeredelungenItems.UseVisualStyleBackColor = true;
			this.chkVeredelungenItems.CheckedChanged += new System.EventHandler(this.chkVeredelungen_CheckedChanged);
			// 
			// tabToolsPageBericht
			// 
			this.tabToolsPageBericht.Location = new System.Drawing.Point(4, 22);
			this.tabToolsPageBericht.Name = "tabToolsPageBericht";
			this.tabToolsPageBericht.Padding = new System.Windows.Forms.Padding(3);
			this.tabToolsPageBericht.Size = new System.Drawing.Size(634, 375);
			this.tabToolsPageBericht.TabIndex = 1;
			this.tabToolsPageBericht.Text = "Bericht Statistiken";
			this.tabToolsPageBericht.UseVisualStyleBackColor = true;
			// 
			// statusStripMain
			// 
			this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusStripMainText});
			this.statusStripMain.Location = new System.Drawing.Point(0, 401);
			this.statusStripMain.Name = "statusStripMain";
			this.statusStripMain.Size = new System.Drawing.Size(642, 22);
			this.statusStripMain.TabIndex = 1;
			this.statusStripMain.Text = "statusStrip1";
			// 
			// statusStripMainText
			// 
			this.statusStripMainText.Name = "statusStripMainText";
			this.statusStripMainText.Size = new System.Drawing.Size(0, 17);
			// 
			// importVeredelungenControl
			// 
			this.importVeredelungenControl.CurrentText = "";
			this.importVeredelungenControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.importVeredelungenControl.Location = new System.Drawing.Point(3, 3);
			this.importVeredelungenControl.Name = "importVeredelungenControl";
			this.importVeredelungenControl.Size = new System.Drawing.Size(614, 337);
			this.importVeredelungenControl.TabIndex = 0;
			this.importVeredelungenControl.EventImportStatus += new System.Action<string>(this.importVeredelungen_EventImportStatus);
			this.importVeredelungenControl.EventImportCompleted += new System.Action<WoD.Contract.IImportProvider>(this.importVeredelungen_EventImportCompleted);
			this.importVeredelungenControl.EventImportTextChanged += new System.Action<string>(this.importVeredelungen_EventImportTextChanged);
			// 
			// WoDFrontend
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(642, 423);
			this.Controls.Add(this.tabTools);
			this.Controls.Add(this.statusStripMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(500, 300);
			this.Name = "WoDFrontend";
			this.Text = "SelnoRo´s WoD Tools";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WoDFrontend_FormClosed);
			this.tabTools.ResumeLayout(false);
			this.tabToolsPageVeredelungen.ResumeLayout(false);
			this.tabVeredelungen.ResumeLayout(false);
			this.tabVeredelungenPageImport.ResumeLayout(false);
			this.tabVeredelungenPageAusgabe.ResumeLayout(false);
			this.tabVeredelungenAusgabe.ResumeLayout(false);
			this.tabVeredelungenAusgabePageBBCode.ResumeLayout(false);
			this.tabVeredelungenAusgabePageBBCode.PerformLayout();
			this.tabVeredelungenAusgabePageHtml.ResumeLayout(false);
			this.groupVeredelungenAnzeige.ResumeLayout(false);
			this.groupVeredelungenAnzeige.PerformLayout();
			this.statusStripMain.ResumeLayout(false);
			this.statusStripMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		#region Forms Widgets

		private System.Windows.Forms.TabControl tabTools;
		private System.Windows.Forms.TabPage tabToolsPageVeredelungen;
		private System.Windows.Forms.TabPage tabToolsPageBericht;
		private TabControl tabVeredelungen;
		private TabPage tabVeredelungenPageImport;
		private TabPage tabVeredelungenPageAusgabe;
		private TextBox txtVeredelungenAusgabe;
		private CheckBox chkVeredelungenKombinationen;
		private CheckBox chkVeredelungenItems;
		private GroupBox groupVeredelungenAnzeige;
		private ComboBox cmbVeredelungenKlassen;
		private ComboBox cmbVeredelungenAusgabeProvider;
		private WoDImportControl importVeredelungenControl;
		private StatusStrip statusStripMain;
		private ToolStripStatusLabel statusStripMainText;
		private TabControl tabVeredelungenAusgabe;
		private TabPage tabVeredelungenAusgabePageBBCode;
		private TabPage tabVeredelungenAusgabePageHtml;
		private WebBrowser webBrowserVeredelungen;
		private Label lblItemQuality;
		private ComboBox cmbVeredelungsType;

		#endregion
	}
}
