/*
 * Asks for the database to open when the configured one cannot be opened: server, database, login
 * and password. OK writes them to the configuration file (the password encrypted) and closes with
 * DialogResult.OK, after which the caller reads the file again and opens the database.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using Wellevel.Framework.Configuration;
using Wellevel.Framework.Encryption;

namespace Wellevel.DatabaseManager
{
    public class SelectDatabase : XtraForm
    {
        /// <summary>
        /// Path the settings are written to when OK is clicked.
        /// </summary>
        private readonly string _configFileName;
        /// <summary>
        /// A null configuration is replaced by a new one, so the fields and the saved file always
        /// start from a valid object.
        /// </summary>
        private readonly Config _configuration;
        private readonly TextBox _server = new TextBox();
        private readonly TextBox _database = new TextBox();
        private readonly TextBox _login = new TextBox();
        /// <summary>
        /// The password is masked and is never filled in from the configuration, so OK stores
        /// whatever is typed, even an empty string.
        /// </summary>
        private readonly TextBox _password = new TextBox { UseSystemPasswordChar = true };

        public SelectDatabase(string configFileName, Config configuration)
        {
            _configFileName = configFileName;
            _configuration = configuration ?? new Config();

            Text = "Database selecteren";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(360, 190);

            _server.Text = _configuration.Server;
            _database.Text = _configuration.Database;
            _login.Text = _configuration.Login;

            var top = 12;
            // Each caption and its box form one row, and the rows are placed 30 pixels apart from
            // the top.
            foreach (var (caption, box) in new[] { ("Server", _server), ("Database", _database), ("Gebruiker", _login), ("Paswoord", _password) })
            {
                Controls.Add(new Label { Text = caption, Left = 12, Top = top + 3, Width = 90 });
                box.SetBounds(110, top, 235, 20);
                Controls.Add(box);
                top += 30;
            }

            var ok = new Button { Text = "OK", Left = 190, Top = top + 10, Width = 75 };
            var cancel = new Button { Text = "Annuleren", Left = 270, Top = top + 10, Width = 75, DialogResult = DialogResult.Cancel };
            ok.Click += Ok_Click;
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            // Without a server and a database name the dialog stays open; the login may be left
            // empty.
            if (string.IsNullOrWhiteSpace(_server.Text) || string.IsNullOrWhiteSpace(_database.Text))
            {
                XtraMessageBox.Show("Geef een server en een database op.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The connection string is cleared, so the saved file keeps only the separate server,
            // database and login fields.
            _configuration.ConnectionString = null;
            _configuration.Server = _server.Text.Trim();
            _configuration.Database = _database.Text.Trim();
            _configuration.Login = _login.Text.Trim();
            // The password is stored encrypted, and Encrypted is set to "True" to mark it as such.
            _configuration.Paswoord = new AesStringConverter().ConvertToStorageType(_password.Text).ToString();
            _configuration.Encrypted = bool.TrueString;

            var folder = Path.GetDirectoryName(_configFileName);
            // A file name without a folder part gives an empty folder, and no directory is
            // created.
            if (!string.IsNullOrEmpty(folder)) Directory.CreateDirectory(folder);
            // The settings file is overwritten as a whole by an XML serialization of the
            // configuration's actual type.
            using (var writer = new StreamWriter(_configFileName))
            {
                new XmlSerializer(_configuration.GetType()).Serialize(writer, _configuration);
            }

            // Setting DialogResult closes the modal dialog with OK; the early return above leaves
            // it open.
            DialogResult = DialogResult.OK;
        }
    }
}
