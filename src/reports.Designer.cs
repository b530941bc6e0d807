using System;

namespace amlak_keshavarzi
{
    partial class reports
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(reports));
            this.btn_tajhizat = new DevComponents.DotNetBar.ButtonX();
            this.btn_zamin = new DevComponents.DotNetBar.ButtonX();
            this.btn_bagh = new DevComponents.DotNetBar.ButtonX();
            this.btn_back = new DevComponents.DotNetBar.ButtonX();
            this.galleryContainer1 = new DevComponents.DotNetBar.GalleryContainer();
            this.btn_cost_bagh = new DevComponents.DotNetBar.ButtonX();
            this.btn_cost_zamin = new DevComponents.DotNetBar.ButtonX();
            this.btn_cost_tajhizat = new DevComponents.DotNetBar.ButtonX();
            this.rpt_bagh = new Stimulsoft.Report.StiReport();
            this.rpt_zamin = new Stimulsoft.Report.StiReport();
            this.rpt_tajhizat = new Stimulsoft.Report.StiReport();
            this.rpt_cost_bagh = new Stimulsoft.Report.StiReport();
            this.rpt_cost_zamin = new Stimulsoft.Report.StiReport();
            this.rpt_cost_tajhizat = new Stimulsoft.Report.StiReport();
            this.SuspendLayout();
            // 
            // btn_tajhizat
            // 
            this.btn_tajhizat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_tajhizat.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_tajhizat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tajhizat.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_tajhizat.Image = global::amlak_keshavarzi.Properties.Resources.tractors;
            this.btn_tajhizat.Location = new System.Drawing.Point(13, 242);
            this.btn_tajhizat.Name = "btn_tajhizat";
            this.btn_tajhizat.Size = new System.Drawing.Size(229, 109);
            this.btn_tajhizat.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btn_tajhizat.TabIndex = 1;
            this.btn_tajhizat.Text = "تجهیزات";
            this.btn_tajhizat.Click += new System.EventHandler(this.btn_tajhizat_Click);
            // 
            // btn_zamin
            // 
            this.btn_zamin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_zamin.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_zamin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_zamin.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_zamin.Image = global::amlak_keshavarzi.Properties.Resources.farm_fence_icon;
            this.btn_zamin.Location = new System.Drawing.Point(13, 127);
            this.btn_zamin.Name = "btn_zamin";
            this.btn_zamin.Size = new System.Drawing.Size(229, 109);
            this.btn_zamin.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btn_zamin.TabIndex = 1;
            this.btn_zamin.Text = "زمین";
            this.btn_zamin.Click += new System.EventHandler(this.btn_zamin_Click);
            // 
            // btn_bagh
            // 
            this.btn_bagh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_bagh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_bagh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_bagh.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_bagh.Image = global::amlak_keshavarzi.Properties.Resources.tree_icon;
            this.btn_bagh.Location = new System.Drawing.Point(12, 12);
            this.btn_bagh.Name = "btn_bagh";
            this.btn_bagh.Size = new System.Drawing.Size(229, 109);
            this.btn_bagh.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btn_bagh.TabIndex = 1;
            this.btn_bagh.Text = "باغ";
            this.btn_bagh.Click += new System.EventHandler(this.btn_bagh_Click);
            // 
            // btn_back
            // 
            this.btn_back.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_back.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_back.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_back.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_back.Image = global::amlak_keshavarzi.Properties.Resources.back_icon;
            this.btn_back.Location = new System.Drawing.Point(10, 357);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new System.Drawing.Size(478, 48);
            this.btn_back.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btn_back.TabIndex = 2;
            this.btn_back.Text = "بازگشت";
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // galleryContainer1
            // 
            this.galleryContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.galleryContainer1.EnableGalleryPopup = false;
            this.galleryContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.galleryContainer1.MinimumSize = new System.Drawing.Size(150, 200);
            this.galleryContainer1.MultiLine = false;
            this.galleryContainer1.Name = "galleryContainer1";
            this.galleryContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btn_cost_bagh
            // 
            this.btn_cost_bagh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_cost_bagh.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_cost_bagh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cost_bagh.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_cost_bagh.Image = global::amlak_keshavarzi.Properties.Resources.tree_icon;
            this.btn_cost_bagh.Location = new System.Drawing.Point(258, 12);
            this.btn_cost_bagh.Name = "btn_cost_bagh";
            this.btn_cost_bagh.Size = new System.Drawing.Size(229, 109);
            this.btn_cost_bagh.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btn_cost_bagh.TabIndex = 1;
            this.btn_cost_bagh.Text = "هزینه باغ";
            this.btn_cost_bagh.Click += new System.EventHandler(this.btn_cost_bagh_Click);
            // 
            // btn_cost_zamin
            // 
            this.btn_cost_zamin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_cost_zamin.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_cost_zamin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cost_zamin.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_cost_zamin.Image = global::amlak_keshavarzi.Properties.Resources.farm_fence_icon;
            this.btn_cost_zamin.Location = new System.Drawing.Point(259, 127);
            this.btn_cost_zamin.Name = "btn_cost_zamin";
            this.btn_cost_zamin.Size = new System.Drawing.Size(229, 109);
            this.btn_cost_zamin.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btn_cost_zamin.TabIndex = 1;
            this.btn_cost_zamin.Text = "هزینه زمین";
            this.btn_cost_zamin.Click += new System.EventHandler(this.btn_cost_zamin_Click);
            // 
            // btn_cost_tajhizat
            // 
            this.btn_cost_tajhizat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_cost_tajhizat.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_cost_tajhizat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cost_tajhizat.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_cost_tajhizat.Image = global::amlak_keshavarzi.Properties.Resources.tractors;
            this.btn_cost_tajhizat.Location = new System.Drawing.Point(258, 242);
            this.btn_cost_tajhizat.Name = "btn_cost_tajhizat";
            this.btn_cost_tajhizat.Size = new System.Drawing.Size(230, 109);
            this.btn_cost_tajhizat.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btn_cost_tajhizat.TabIndex = 1;
            this.btn_cost_tajhizat.Text = "هزینه تجهیزات";
            this.btn_cost_tajhizat.Click += new System.EventHandler(this.btn_cost_tajhizat_Click);
            // 
            // rpt_bagh
            // 
            this.rpt_bagh.DataBandsUsedInPageTotals = null;
            this.rpt_bagh.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.rpt_bagh.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.rpt_bagh.ReportAlias = "Report";
            this.rpt_bagh.ReportGuid = "e3d8213d10884322a95a79442c445b26";
            this.rpt_bagh.ReportName = "Report";
            this.rpt_bagh.ReportSource = resources.GetString("rpt_bagh.ReportSource");
            this.rpt_bagh.ReportUnit = Stimulsoft.Report.StiReportUnitType.Inches;
            this.rpt_bagh.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.rpt_bagh.UseProgressInThread = false;
            // 
            // rpt_zamin
            // 
            this.rpt_zamin.DataBandsUsedInPageTotals = null;
            this.rpt_zamin.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.rpt_zamin.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.rpt_zamin.ReportAlias = "Report";
            this.rpt_zamin.ReportGuid = "6a1e5ea6d3fd4c85a18a9a4466349d0e";
            this.rpt_zamin.ReportName = "Report";
            this.rpt_zamin.ReportSource = resources.GetString("rpt_zamin.ReportSource");
            this.rpt_zamin.ReportUnit = Stimulsoft.Report.StiReportUnitType.Inches;
            this.rpt_zamin.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.rpt_zamin.UseProgressInThread = false;
            // 
            // rpt_tajhizat
            // 
            this.rpt_tajhizat.DataBandsUsedInPageTotals = null;
            this.rpt_tajhizat.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.rpt_tajhizat.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.rpt_tajhizat.ReportAlias = "Report";
            this.rpt_tajhizat.ReportGuid = "b8f3c98ac6db4884990399e3e3578071";
            this.rpt_tajhizat.ReportName = "Report";
            this.rpt_tajhizat.ReportSource = resources.GetString("rpt_tajhizat.ReportSource");
            this.rpt_tajhizat.ReportUnit = Stimulsoft.Report.StiReportUnitType.Inches;
            this.rpt_tajhizat.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.rpt_tajhizat.UseProgressInThread = false;
            // 
            // rpt_cost_bagh
            // 
            this.rpt_cost_bagh.DataBandsUsedInPageTotals = null;
            this.rpt_cost_bagh.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.rpt_cost_bagh.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.rpt_cost_bagh.ReportAlias = "Report";
            this.rpt_cost_bagh.ReportGuid = "64c3bcd8962c4762b22c86653bd374d3";
            this.rpt_cost_bagh.ReportName = "Report";
            this.rpt_cost_bagh.ReportSource = resources.GetString("rpt_cost_bagh.ReportSource");
            this.rpt_cost_bagh.ReportUnit = Stimulsoft.Report.StiReportUnitType.Inches;
            this.rpt_cost_bagh.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.rpt_cost_bagh.UseProgressInThread = false;
            // 
            // rpt_cost_zamin
            // 
            this.rpt_cost_zamin.DataBandsUsedInPageTotals = null;
            this.rpt_cost_zamin.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.rpt_cost_zamin.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.rpt_cost_zamin.ReportAlias = "Report";
            this.rpt_cost_zamin.ReportGuid = "4b54c780b0fd4b39b45041fbb6043eb4";
            this.rpt_cost_zamin.ReportName = "Report";
            this.rpt_cost_zamin.ReportSource = resources.GetString("rpt_cost_zamin.ReportSource");
            this.rpt_cost_zamin.ReportUnit = Stimulsoft.Report.StiReportUnitType.Inches;
            this.rpt_cost_zamin.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.rpt_cost_zamin.UseProgressInThread = false;
            // 
            // rpt_cost_tajhizat
            // 
            this.rpt_cost_tajhizat.DataBandsUsedInPageTotals = null;
            this.rpt_cost_tajhizat.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.rpt_cost_tajhizat.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.rpt_cost_tajhizat.ReportAlias = "Report";
            this.rpt_cost_tajhizat.ReportGuid = "f1be23c781c1474d802d07b2d3331c0c";
            this.rpt_cost_tajhizat.ReportName = "Report";
            this.rpt_cost_tajhizat.ReportSource = resources.GetString("rpt_cost_tajhizat.ReportSource");
            this.rpt_cost_tajhizat.ReportUnit = Stimulsoft.Report.StiReportUnitType.Inches;
            this.rpt_cost_tajhizat.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.rpt_cost_tajhizat.UseProgressInThread = false;
            // 
            // reports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 413);
            this.Controls.Add(this.btn_back);
            this.Controls.Add(this.btn_cost_tajhizat);
            this.Controls.Add(this.btn_tajhizat);
            this.Controls.Add(this.btn_cost_zamin);
            this.Controls.Add(this.btn_zamin);
            this.Controls.Add(this.btn_cost_bagh);
            this.Controls.Add(this.btn_bagh);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "reports";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش ها";
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btn_bagh;
        private DevComponents.DotNetBar.ButtonX btn_zamin;
        private DevComponents.DotNetBar.ButtonX btn_tajhizat;
        private DevComponents.DotNetBar.ButtonX btn_back;
        private DevComponents.DotNetBar.GalleryContainer galleryContainer1;
        private DevComponents.DotNetBar.ButtonX btn_cost_bagh;
        private DevComponents.DotNetBar.ButtonX btn_cost_zamin;
        private DevComponents.DotNetBar.ButtonX btn_cost_tajhizat;
        private Stimulsoft.Report.StiReport rpt_bagh;
        private Stimulsoft.Report.StiReport rpt_zamin;
        private Stimulsoft.Report.StiReport rpt_tajhizat;
        private Stimulsoft.Report.StiReport rpt_cost_bagh;
        private Stimulsoft.Report.StiReport rpt_cost_zamin;
        private Stimulsoft.Report.StiReport rpt_cost_tajhizat;
    }
}
