/*
 * Edit form for one agenda item of a general meeting: the generic edit control shows the item's
 * fields, and a grid below lists its votes. When the form loads, both are bound to the data
 * context set by the generic form base, and the votes are made read-only.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Cytato.Data.Ava.Modules.AVA.Data;
using Cytato.Generic.Controls;
using Cytato.Generic.Forms;

namespace AVA.Modules.AVA
{
    /// <summary>
    /// Agendapunt van een algemene vergadering met zijn stemmen.
    /// </summary>
    public class FEditAlgemeneVergaderingAgendapunt : FGenericEditForm
    {
        private System.ComponentModel.IContainer components = null;
        private UGenericEditControl uAgendapunt;
        private UChildRecordsGridControl uStemmen;

        public FEditAlgemeneVergaderingAgendapunt()
            : base(typeof(AlgemeneVergaderingAgendapunt))
        {
            InitializeComponent();
        }

        private void FEditAlgemeneVergaderingAgendapunt_Load(object sender, EventArgs e)
        {
            // Without a data context, or when its source is not an agenda item, the form stays
            // empty and keeps its default title.
            if (!(DataContext?.DataSource is AlgemeneVergaderingAgendapunt agendapunt))
                return;

            Text = agendapunt.Caption;

            uAgendapunt.SetDataContext<AlgemeneVergaderingAgendapunt>(DataContext);

            uStemmen.SetData<Stem, AlgemeneVergaderingAgendapunt>(agendapunt.StemCollection, DataContext, "Stemmen", EditMode.Internal);
            // The votes grid uses internal editing but every column is then locked, so votes can
            // be viewed here and not changed.
            uStemmen.SetAllColumnsReadOnly();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            uAgendapunt = new UGenericEditControl();
            uStemmen = new UChildRecordsGridControl();
            SuspendLayout();
            // 
            // uAgendapunt
            // 
            uAgendapunt.Caption = null;
            uAgendapunt.Dock = DockStyle.Top;
            uAgendapunt.Location = new Point(216, 31);
            uAgendapunt.Name = "uAgendapunt";
            uAgendapunt.ReadOnly = false;
            uAgendapunt.Size = new Size(900, 371);
            uAgendapunt.TabIndex = 6;
            uAgendapunt.UserSettingShiftkey = false;
            // 
            // uStemmen
            // 
            uStemmen.Dock = DockStyle.Fill;
            uStemmen.Location = new Point(216, 402);
            uStemmen.Name = "uStemmen";
            uStemmen.RegelNummerFieldName = null;
            uStemmen.Size = new Size(900, 173);
            uStemmen.TabIndex = 7;
            // 
            // FEditAlgemeneVergaderingAgendapunt
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButtonVisible = true;
            ClientSize = new Size(1116, 629);
            Controls.Add(uStemmen);
            Controls.Add(uAgendapunt);
            Name = "FEditAlgemeneVergaderingAgendapunt";
            SaveButtonVisible = true;
            Text = "FEditAlgemeneVergaderingAgendapunt";
            Controls.SetChildIndex(uAgendapunt, 0);
            Controls.SetChildIndex(uStemmen, 0);
            Load += new EventHandler(FEditAlgemeneVergaderingAgendapunt_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
