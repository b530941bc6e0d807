/*
 * Restores the application's SQL Server database from a .BAK backup file, then restarts the
 * application. The user types a path or picks one with the browse dialog, which writes it into
 * txt_address. The restore handler reads that path and runs one T-SQL batch on the shared static
 * connection. The back button opens a new main form and hides this one.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace amlak_keshavarzi
{
    public class restore :DevComponents.DotNetBar.Metro.MetroForm
    {
        private Telerik.WinControls.UI.RadButton btn_back;
        private Telerik.WinControls.UI.RadButton btn_restore;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox txt_address;
        private Telerik.WinControls.UI.RadButton btn_browes;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Static, so every instance of this form shares one connection to the keshavarzi.mdf file
        /// in the startup folder on the local SQLEXPRESS instance.
        /// </summary>
        static SqlConnection con = new SqlConnection(@"Data Source=.\SQLEXPRESS;AttachDbFilename=" + Application.StartupPath + @"\keshavarzi.mdf;Integrated Security=True");
        
        public restore()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn_back = new Telerik.WinControls.UI.RadButton();
            this.btn_restore = new Telerik.WinControls.UI.RadButton();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txt_address = new Telerik.WinControls.UI.RadTextBox();
            this.btn_browes = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.btn_back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_restore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_browes)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_back
            // 
            this.btn_back.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btn_back.Location = new Point(66, 76);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new Size(110, 24);
            this.btn_back.TabIndex = 0;
            this.btn_back.Text = "بازگشت";
            this.btn_back.Click += new EventHandler(this.btn_back_Click);
            // 
            // btn_restore
            // 
            this.btn_restore.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btn_restore.Location = new Point(194, 76);
            this.btn_restore.Name = "btn_restore";
            this.btn_restore.Size = new Size(110, 24);
            this.btn_restore.TabIndex = 1;
            this.btn_restore.Text = "بازیابی ";
            this.btn_restore.Click += new EventHandler(this.btn_restore_Click);
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.radLabel1.ForeColor = Color.Red;
            this.radLabel1.Location = new Point(12, 12);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new Size(364, 17);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "فایل پشتیبان را انتخاب کنید ... هشدار :  تمامی اطلاعات جایگزین خواهد شد";
            this.radLabel1.TextAlignment = ContentAlignment.TopRight;
            // 
            // txt_address
            // 
            this.txt_address.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txt_address.Location = new Point(24, 40);
            this.txt_address.Name = "txt_address";
            this.txt_address.Size = new Size(298, 19);
            this.txt_address.TabIndex = 0;
            // 
            // btn_browes
            // 
            this.btn_browes.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btn_browes.Location = new Point(328, 40);
            this.btn_browes.Name = "btn_browes";
            this.btn_browes.Size = new Size(29, 20);
            this.btn_browes.TabIndex = 2;
            this.btn_browes.Text = "...";
            this.btn_browes.Click += new EventHandler(this.btn_browes_Click);
            // 
            // restore
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(381, 108);
            this.Controls.Add(this.btn_browes);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.txt_address);
            this.Controls.Add(this.btn_restore);
            this.Controls.Add(this.btn_back);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "restore";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "بازیابی پشتیبان";
            ((System.ComponentModel.ISupportInitialize)(this.btn_back)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_restore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_browes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The browse dialog. The file it picks is written to txt_address, which the restore handler
        /// reads.
        /// </summary>
        OpenFileDialog dlg = new OpenFileDialog();
        private void btn_restore_Click(object sender, EventArgs e)
        {
            // An empty path shows an error box and runs no query.
            if (txt_address.Text == "")
                MessageBox.Show("لطفاً آدرس برای فایل پشتبلان انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                // The batch names the database by the same full .mdf path the connection attaches.
                // It switches to master first, so the session is not using the target database.
                // SINGLE_USER with ROLLBACK IMMEDIATE drops other sessions so RESTORE can replace
                // the files, and MULTI_USER reopens the database afterwards.
                string qry = "use master " +
                             "ALTER DATABASE [" + Application.StartupPath + "\\keshavarzi.mdf]" +
                             "  SET SINGLE_USER with ROLLBACK IMMEDIATE " +
                             "RESTORE DATABASE [" + Application.StartupPath + "\\keshavarzi.mdf] " +
    	                     "FROM DISK=@disk with REPLACE " +
                             "ALTER DATABASE [" + Application.StartupPath + "\\keshavarzi.mdf] " +
                             "SET MULTI_USER ";
                // Open is outside the try, so if it fails the finally block does not run.
                con.Open();
                try
                {
                    SqlCommand cmd = new SqlCommand(qry, con);
                    // The backup path is the one in txt_address, typed or picked with the browse
                    // button.
                    cmd.Parameters.AddWithValue("@disk", txt_address.Text);
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    con.Close();
                }
                // Reached only when ExecuteNonQuery did not throw. Restart then closes and
                // relaunches the whole application.
                MessageBox.Show("بازیبابی پشتیبان با موفقیت انجام شد", "پیغام", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Application.Restart();
            }
        }

        private void btn_browes_Click(object sender, EventArgs e)
        {                
            // Only *.BAK files are offered. Cancelling the dialog leaves txt_address unchanged.
            dlg.Filter = "BackUp Files(*.BAK)|*.BAK";
            dlg.FilterIndex = 1;
            dlg.Title = "بازیابی پشتیبان";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txt_address.Text = dlg.FileName;
            }
        }

        private void btn_back_Click(object sender, EventArgs e)
        {
            // Each click creates a new main form rather than reusing an earlier one.
            new main().Show();
            this.Hide();
        }
    }
}
