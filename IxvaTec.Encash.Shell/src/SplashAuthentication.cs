/*
 * Start dialog that shows a marquee while a background boot runs, then lets the user pick a client
 * or add one. The caller attaches the boot work to the public backgroundWorker, and OnShown starts
 * it. The work's Result must be a bool, where false means no database. On success the combo is
 * filled from DirectoryService, and OK is enabled only while a client is selected. Adding a client
 * swaps the splash panel for a Clients control, whose JumpToSplash event swaps back and selects
 * the new client.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using log4net;
using IxvaTec.Encash.ComponentModel;
using IxvaTec.Encash.DomainModel.Entities;
using IxvaTec.Encash.Facades;
using IxvaTec.Encash.Grapes;
using IxvaTec.Encash.Shell.Properties;

namespace IxvaTec.Encash.Shell
{
    /// <summary>
    /// Start window: runs the boot handed to backgroundWorker, then lets the user choose a client
    /// or add one. It closes with OK only once a client is chosen; Cancel ends the program.
    /// </summary>
    public class SplashAuthentication : Form
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(SplashAuthentication));
        private static readonly Size SplashSize = new Size(420, 160);

        /// <summary>
        /// Public so the caller can attach DoWork before showing the form; RunWorkerCompleted is
        /// wired in the constructor.
        /// </summary>
        public readonly BackgroundWorker backgroundWorker = new BackgroundWorker();

        private readonly Panel panelSplash = new Panel { Dock = DockStyle.Fill, Padding = new Padding(12) };
        private readonly Label labelStatus = new Label { Dock = DockStyle.Top, Height = 40, Text = "Запуск: подключение к базе данных..." };
        private readonly ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Top, Style = ProgressBarStyle.Marquee };
        private readonly ComboBox comboBoxClients = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, Visible = false };
        private readonly FlowLayoutPanel panelButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
        private readonly Button buttonCancel = new Button { Text = "Выход", AutoSize = true, DialogResult = DialogResult.Cancel };
        /// <summary>
        /// Has no DialogResult of its own, so Enter or a click closes the form only through
        /// buttonOk_Click, after a client has been chosen.
        /// </summary>
        private readonly Button buttonOk = new Button { Text = "Войти", AutoSize = true, Enabled = false };
        private readonly Button buttonAddClient = new Button { Text = "Добавить клиента", AutoSize = true, Enabled = false };
        /// <summary>
        /// Holds the add-client control while it is on screen, and is null otherwise.
        /// </summary>
        private Clients _newClient;

        public Guid SelectedClientId { get; private set; }

        public SplashAuthentication()
        {
            // Top-docked controls are added in reverse, because docking places the last-added one
            // first; the result is status label, progress bar, then combo, from the top down.
            panelSplash.Controls.Add(comboBoxClients);
            panelSplash.Controls.Add(progressBar);
            panelSplash.Controls.Add(labelStatus);
            // With RightToLeft flow, the first button added sits rightmost: Exit, then Enter, then
            // Add client.
            panelButtons.Controls.AddRange(new Control[] { buttonCancel, buttonOk, buttonAddClient });
            Controls.Add(panelSplash);
            Controls.Add(panelButtons);

            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            ClientSize = SplashSize;
            Font = new Font("Arial", 13F, FontStyle.Regular, GraphicsUnit.Pixel, 204);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Инкассация";

            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
            // Keeps OK in step with the combo after user changes; LoadClients sets it again after
            // rebinding.
            comboBoxClients.SelectedIndexChanged += (s, e) => buttonOk.Enabled = comboBoxClients.SelectedItem != null;
            buttonOk.Click += buttonOk_Click;
            buttonAddClient.Click += buttonAddClient_Click;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Started here rather than in the constructor so the form is already visible while the
            // boot runs.
            backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the UI thread, because RunWorkerAsync was called from it, so controls can be
        /// touched directly.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar.Visible = false;
            if (e.Error != null)
            {
                Log.Error("Boot failed", e.Error);
                // GetBaseException yields the innermost cause of a wrapped error. The form stays
                // open with only Exit enabled.
                labelStatus.Text = "Ошибка запуска: " + e.Error.GetBaseException().Message;
                MessageBox.Show(labelStatus.Text, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // DoWork must set Result to a bool, or this cast throws.
            if (!(bool)e.Result)
            {
                labelStatus.Text = "База данных не указана, работа невозможна.";
                return;
            }

            labelStatus.Text = "Выберите клиента:";
            comboBoxClients.Visible = true;
            buttonAddClient.Enabled = true;
            LoadClients(Guid.Empty);
        }

        /// <summary>
        /// Selects the given client, else the default one, else none.
        /// </summary>
        private void LoadClients(Guid selectId)
        {
            var clients = new DirectoryService().GetClientsObjectContainer();
            comboBoxClients.DataSource = clients;
            comboBoxClients.DisplayMember = "Name";
            comboBoxClients.ValueMember = "Id";
            comboBoxClients.SelectedItem = clients.FirstOrDefault(c => c.Id == selectId) ?? clients.FirstOrDefault(c => c.IsDefault);
            if (comboBoxClients.SelectedItem == null)
                comboBoxClients.SelectedIndex = -1;
            buttonOk.Enabled = comboBoxClients.SelectedItem != null;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // The as-cast gives null when nothing is selected, and the click then does nothing.
            var client = comboBoxClients.SelectedItem as IdNameObjectContainer<Client>;
            if (client == null)
                return;

            SelectedClientId = client.Id;
            // Setting DialogResult closes the modal form and returns OK to the ShowDialog caller.
            DialogResult = DialogResult.OK;
        }

        private void buttonAddClient_Click(object sender, EventArgs e)
        {
            // The client screen edits Cache.Client in place and saves it.
            Cache.Client = new Client();
            // The client screen shows the container type checkboxes by these flags, as MainForm_Load sets them.
            Cache.IsBagsModeEnabled = Settings.Default.IsBagsModeEnabled;
            Cache.IsSealPackageModeEnabled = Settings.Default.IsSealPackageModeEnabled;
            _newClient = new Clients(true) { Dock = DockStyle.Fill };
            // The handler restores the splash view once the control raises JumpToSplash.
            _newClient.JumpToSplash += newClient_JumpToSplash;

            panelSplash.Visible = false;
            // Disabled while the add screen covers the splash, so Enter cannot go through
            // AcceptButton meanwhile.
            buttonAddClient.Enabled = buttonOk.Enabled = false;
            Controls.Add(_newClient);
            _newClient.BringToFront();
            // Enlarged to fit the client screen; JumpToSplash restores SplashSize.
            ClientSize = new Size(784, 595);
            CenterToScreen();
        }

        /// <summary>
        /// Raised once the new client is saved: back to the list with that client selected.
        /// </summary>
        private void newClient_JumpToSplash(object sender, EventArgs e)
        {
            Controls.Remove(_newClient);
            _newClient = null;
            panelSplash.Visible = true;
            buttonAddClient.Enabled = true;
            ClientSize = SplashSize;
            CenterToScreen();
            // Cache.Client is the entity the client screen saved, so its Id selects the new row in
            // the reloaded list.
            LoadClients(Cache.Client.Id);
        }
    }
}
