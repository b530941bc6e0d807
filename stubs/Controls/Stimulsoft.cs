// Stand-in for the Stimulsoft report engine and viewer, which can't be had here: only the members
// that the reports form sets. A report definition here is three lines: its title, its connection
// string and its query; Show() runs the query and shows the rows in a grid, with no layout.
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Stimulsoft.Report.Engine
{
    public enum StiEngineVersion { EngineV2 }
}

namespace Stimulsoft.Report
{
    public enum StiReportUnitType { Inches }
    public enum StiReportLanguageType { CSharp }

    public class StiReport
    {
        public string[] DataBandsUsedInPageTotals { get; set; }
        public Engine.StiEngineVersion EngineVersion { get; set; }
        public string[] ReferencedAssemblies { get; set; }
        public string ReportAlias { get; set; }
        public string ReportGuid { get; set; }
        public string ReportName { get; set; }
        public string ReportSource { get; set; }
        public StiReportUnitType ReportUnit { get; set; }
        public StiReportLanguageType ScriptLanguage { get; set; }
        public bool UseProgressInThread { get; set; }

        public void Show()
        {
            string[] lines = this.ReportSource.Split('\n');
            DataTable table = new DataTable();
            // Mono's SqlClient does not expand |DataDirectory|: it is the program's folder.
            using (SqlConnection connection = new SqlConnection(lines[1].Trim().Replace("|DataDirectory|", Application.StartupPath)))
            using (SqlDataAdapter adapter = new SqlDataAdapter(lines[2].Trim(), connection))
                adapter.Fill(table);
            Form window = new Form { Text = lines[0].Trim(), Size = new Size(700, 400), RightToLeft = RightToLeft.Yes, StartPosition = FormStartPosition.CenterScreen };
            window.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = table, ReadOnly = true, AllowUserToAddRows = false });
            window.Show();
        }
    }
}
