/*
 * Lets the user choose an import source (pasted text or a list of files) and an import provider,
 * then runs that provider's load on a background thread. Each provider added through
 * AddImportProvider gets its status and completion events hooked up, and the control passes them
 * on as EventImportStatus and EventImportCompleted. The source combo box sets ImportMode, and
 * ImportData uses it to pick which provider load method to call. Loading gates every outgoing
 * event. It starts true, and the constructor clears it only after the initial source selection, so
 * setup raises nothing.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WoD.Contract;

namespace WoD.Frontend.Forms
{
    public partial class WoDImportControl : UserControl
    {
        public WoDImportControl()
        {
            InitializeComponent();
            // Without this, the TextBox default limit of 32767 characters would cut off large
            // pasted imports.
            txtImportText.MaxLength = int.MaxValue;
            txtImportText.KeyDown += WoDFrontendHelper.TextBox_KeyDown;
            cmbImportFrom.Items.Add(ImportFromText);
            cmbImportFrom.Items.Add(ImportFromFile);
            // This fires cmbImportFrom_SelectedIndexChanged, which puts the control into text mode
            // and sets which inputs are enabled. Loading is still true at this point, so no
            // EventImportFromChanged is raised.
            cmbImportFrom.SelectedIndex = 0;
            Loading = false;
        }

        public event Action<IImportProvider> EventImportCompleted;
        public event Action<String> EventImportTextChanged;
        public event Action<String> EventImportStatus;
        public event Action<String> EventImportFromChanged;
        public event Action<String> EventImportFromFileTextChanged;
        public String ImportFromFile = "Datei(en)";
        public String ImportFromText = "Textimport";

        /// <summary>
        /// Null when nothing is selected or when the selected item does not implement
        /// IImportProvider.
        /// </summary>
        public IImportProvider CurrentProvider{ get{ return this.cmbImportManagers.SelectedItem as IImportProvider;} }
        public String CurrentText { get { return this.txtImportText.Text; } set { this.txtImportText.Text = value; } }

        public String ImportFileSeparator = ";";
        internal WoDImportMode ImportMode;
        internal bool Loading = true;


        /// <summary>
        /// The first provider added becomes the selection. Later additions leave the selection
        /// alone. Adding the same instance twice lists it twice and subscribes its handlers twice.
        /// </summary>
        public void AddImportProvider<T>(T prov) where T : IImportProvider
        {
            prov.EventLoadStatus += this.OnEventLoadStatus;
            prov.EventLoadCompleted += this.OnEventLoadCompleted;
            this.cmbImportManagers.Items.Add(prov);
            if (this.cmbImportManagers.Items.Count == 1)
            {
                this.cmbImportManagers.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Matches the exact runtime type only, so a subclass of providerType is not selected. If
        /// nothing matches, the current selection stays.
        /// </summary>
        public void SetImportProviderTo(Type providerType)
        {
            for (int i = 0; i < this.cmbImportManagers.Items.Count; i++)
            {
                if (this.cmbImportManagers.Items[i].GetType() == providerType)
                {
                    this.cmbImportManagers.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Runs the import as a background thread, so the click handler returns at once and the
        /// thread does not keep the process alive on exit.
        /// </summary>
        public void ImportDataThread(IImportProvider prov)
        {
            Thread ImportThread = new Thread(new ParameterizedThreadStart(this.ImportData));
            ImportThread.IsBackground = true; ImportThread.Start(prov);
        }

        /// <summary>
        /// Adapter for ParameterizedThreadStart, which only passes an object.
        /// </summary>
        private void ImportData(object prov)
        {
            this.ImportData(prov as IImportProvider);
        }

        /// <summary>
        /// In file mode, each character of ImportFileSeparator splits the path list. For example,
        /// "a.txt;b.txt" becomes { "a.txt", "b.txt" }. Any other ImportMode value does nothing.
        /// </summary>
        public void ImportData(IImportProvider prov)
        {
            switch (this.ImportMode)
            {
                case WoDImportMode.file:
                    prov.LoadDataFromFile(this.txtImportFiles.Text.Split(this.ImportFileSeparator.ToCharArray()));
                    break;
                case WoDImportMode.text:
                    prov.LoadDataFromString(this.txtImportText.Text);
                    break;
            }
        }

        protected void OnEventImportCompleted(IImportProvider provider)
        {
            if (!this.Loading && this.EventImportCompleted != null) { this.EventImportCompleted(provider); }
        }

        protected void OnEventImportTextChanged(String text)
        {
            if (!this.Loading && this.EventImportTextChanged != null) { this.EventImportTextChanged(text); }
        }

        protected void OnEventLoadStatus(String text)
        {
            if (!this.Loading && this.EventImportStatus != null) { this.EventImportStatus(text); }
        }

        /// <summary>
        /// Goes through OnEventImportCompleted so the Loading check also applies to provider
        /// completions.
        /// </summary>
        protected void OnEventLoadCompleted(IImportProvider sender)
        {
            this.OnEventImportCompleted(sender);
        }

        protected void OnEventImportFromChanged(string import)
        {
            if (!this.Loading && this.EventImportFromChanged != null) { this.EventImportFromChanged(import); }
        }

        protected void OnEventImportFromFileTextChanged(String files)
        {
            if (!this.Loading && this.EventImportFromFileTextChanged != null) { this.EventImportFromFileTextChanged(files); }
        }

        /// <summary>
        /// Both comparisons use string equality against the two labels. A selection matching
        /// neither label leaves the mode and the enabled states unchanged.
        /// </summary>
        private void cmbImportFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbImportFrom.SelectedItem as string == this.ImportFromFile)
            {
                this.ImportMode = WoDImportMode.file;
                this.txtImportText.Enabled = false;
                this.txtImportFiles.Enabled = true;
                this.btnSelectFiles.Enabled = true;
            }
            else if (this.cmbImportFrom.SelectedItem as string == this.ImportFromText)
            {
                this.ImportMode = WoDImportMode.text;
                this.txtImportText.Enabled = true;
                this.txtImportFiles.Enabled = false;
                this.btnSelectFiles.Enabled = false;
            }
            if (!this.Loading) { this.OnEventImportFromChanged(this.cmbImportFrom.SelectedItem as string); }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            this.ImportDataThread(this.CurrentProvider);
        }

        private void txtImportText_TextChanged(object sender, EventArgs e)
        {
            this.OnEventImportTextChanged(this.txtImportText.Text);
        }

        /// <summary>
        /// On OK or Yes, the chosen paths are joined with ImportFileSeparator.
        /// EventImportFromFileTextChanged is raised only when the joined text differs from the
        /// current field. Cancelling leaves the field untouched.
        /// </summary>
        private void btnSelectFiles_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog d = new OpenFileDialog())
            {
                d.CheckFileExists = true;
                d.CheckPathExists = true;
                d.Multiselect = true;
                DialogResult result = d.ShowDialog(this);
                if (result == DialogResult.OK || result == DialogResult.Yes)
                {
                    String files = String.Join(this.ImportFileSeparator, d.FileNames);
                    if (this.txtImportFiles.Text != files)
                    {
                        this.txtImportFiles.Text = files;
                        this.OnEventImportFromFileTextChanged(files);
                    }
                }
                // The file dialog can change the process working directory, so it is reset to the
                // startup path whether or not files were chosen.
                Environment.CurrentDirectory = Application.StartupPath;
            }
        }
    }
}
