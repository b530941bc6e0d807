// Stand-in for the Stimulsoft report engine and viewer, which can't be had here: only the members
// that the reports form sets.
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
        }
    }
}
