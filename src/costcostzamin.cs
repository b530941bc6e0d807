/*
 * Keeps land cost records, one row per code, in the costzamin table of a SQL Server Express
 * database file attached from the program folder. Typing a code looks the row up and fills the
 * boxes. Every change to the six cost boxes recomputes the total. Add, edit and delete each ask
 * Yes/No and then run a parameterised statement built from the box texts. All data methods share
 * one static connection, opening and closing it within a single call, and the code box handler
 * checks its state so it stays out of a running call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;

namespace amlak_keshavarzi
{
    public class costcostzamin : MetroForm
    {
        private RadTextBox txt_kod;

        private RadTextBox txt_pricekargar;

        private RadTextBox txt_name;

        private RadTextBox txt_sam;

        private RadButton btn_add;

        private RadTextBox txt_other;

        private RadButton btn_back;

        private RadButton btn_delete;

        private RadButton btn_clear;

        private RadTextBox txt_bazr;

        private RadButton btn_edit;

        private LabelX labelX8;

        public TelerikMetroTheme telerikMetroTheme1;

        private RadTextBox txt_abyari;

        /// <summary>
        /// Holds the record's key. Add stores it, and edit, delete and search match rows on it.
        /// Changing it starts a lookup.
        /// </summary>
        private RadTextBox txt_code;

        private LabelX labelX2;

        private LabelX labelX7;

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;

        private RadTextBox txt_datesabt;

        private LabelX labelX9;

        private LabelX labelX13;

        private LabelX labelX1;

        private LabelX labelX12;

        private LabelX labelX11;

        private LabelX labelX5;

        private LabelX labelX3;

        private LabelX labelX10;

        private LabelX labelX14;

        /// <summary>
        /// Shows the total, which sumall and search write. No handler listens to this box, so a
        /// value typed here only lasts until the next cost change overwrites it.
        /// </summary>
        private RadTextBox txt_sumall;

        private LabelX labelX4;

        /// <summary>
        /// Backing store for txt_codeText; only that property reads or writes it.
        /// </summary>
        private string codeText;

        /// <summary>
        /// Backing store for txt; only that property reads or writes it.
        /// </summary>
        private string txtValue;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shared by every instance of this form. Each data method opens it on entry and closes it
        /// before returning, also when a statement fails, and Open on an already open connection
        /// throws, so these methods must not run inside one another.
        /// </summary>
        private static SqlConnection con = new SqlConnection("Data Source=.\\SQLEXPRESS;AttachDbFilename=" + Application.StartupPath + "\\keshavarzi.mdf;Integrated Security=True");

        public costcostzamin()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The insert is built from the box texts before the prompt. A No answer therefore leaves
        /// both the boxes and the database unchanged, and the finally closes the connection.
        /// </summary>
        private void add()
        {
            costcostzamin.con.Open();
            try
            {
                // Parameters are matched by name, so the order of the two lists doesn't matter.
                // Each value is passed as the box's string.
                SqlCommand sqlCommand = new SqlCommand("insert into costzamin(code,abyari,kod,pricekargar,bazr,sam,other,sumall,name,datesabt)values(@code,@abyari,@kod,@pricekargar,@bazr,@sam,@other,@sumall,@name,@datesabt)", costcostzamin.con);
                sqlCommand.Parameters.AddWithValue("@code", this.txt_code.Text);
                sqlCommand.Parameters.AddWithValue("@abyari", this.txt_abyari.Text);
                sqlCommand.Parameters.AddWithValue("@kod", this.txt_kod.Text);
                sqlCommand.Parameters.AddWithValue("@pricekargar", this.txt_pricekargar.Text);
                sqlCommand.Parameters.AddWithValue("@bazr", this.txt_bazr.Text);
                sqlCommand.Parameters.AddWithValue("@sam", this.txt_sam.Text);
                sqlCommand.Parameters.AddWithValue("@other", this.txt_other.Text);
                sqlCommand.Parameters.AddWithValue("@sumall", this.txt_sumall.Text);
                sqlCommand.Parameters.AddWithValue("@name", this.txt_name.Text);
                sqlCommand.Parameters.AddWithValue("@datesabt", this.txt_datesabt.Text);
                if (MessageBox.Show("آیا می خواهید این را ثبت کنید", "ثبت", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    sqlCommand.ExecuteNonQuery();
                    MessageBox.Show("ثبت شد");
                    // Closing before clear matters: when clear empties the code box, its handler
                    // sees a closed connection and runs a search for the empty code. The second
                    // Close in the finally does nothing on a closed connection.
                    costcostzamin.con.Close();
                    this.clear();
                }
            }
            finally
            {
                costcostzamin.con.Close();
            }
        }

        private void edit()
        {
            costcostzamin.con.Open();
            try
            {
                SqlCommand sqlCommand = new SqlCommand("update costzamin set code=@code,abyari=@abyari,kod=@kod,pricekargar=@pricekargar,bazr=@bazr,sam=@sam,other=@other,sumall=@sumall,name=@name,datesabt=@datesabt where code=@code", costcostzamin.con);
                sqlCommand.Parameters.AddWithValue("@code", this.txt_code.Text);
                sqlCommand.Parameters.AddWithValue("@abyari", this.txt_abyari.Text);
                sqlCommand.Parameters.AddWithValue("@kod", this.txt_kod.Text);
                sqlCommand.Parameters.AddWithValue("@pricekargar", this.txt_pricekargar.Text);
                sqlCommand.Parameters.AddWithValue("@bazr", this.txt_bazr.Text);
                sqlCommand.Parameters.AddWithValue("@sam", this.txt_sam.Text);
                sqlCommand.Parameters.AddWithValue("@other", this.txt_other.Text);
                sqlCommand.Parameters.AddWithValue("@sumall", this.txt_sumall.Text);
                sqlCommand.Parameters.AddWithValue("@name", this.txt_name.Text);
                sqlCommand.Parameters.AddWithValue("@datesabt", this.txt_datesabt.Text);
                if (MessageBox.Show("آیا می خواهید این را ویرایش کنید؟", "ویرایش", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // ExecuteNonQuery returns the number of affected rows; 0 means no row had this
                    // code.
                    if (sqlCommand.ExecuteNonQuery() > 0)
                        MessageBox.Show("ویرایش شد");
                    else
                        MessageBox.Show("این کد ثبت نشده است");
                    // Same order as in add: the connection is closed first so the lookup that
                    // clear triggers can open it.
                    costcostzamin.con.Close();
                    this.clear();
                }
            }
            finally
            {
                costcostzamin.con.Close();
            }
        }

        private void delete()
        {
            costcostzamin.con.Open();
            try
            {
                // Removes every row with this code. No rows are removed when nothing matches, and the
                // message says that the code isn't stored.
                SqlCommand sqlCommand = new SqlCommand("delete from costzamin where code=@code", costcostzamin.con);
                sqlCommand.Parameters.AddWithValue("@code", this.txt_code.Text);
                if (MessageBox.Show("آیا می خواهید این را حذف کنید؟", "حذف", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (sqlCommand.ExecuteNonQuery() > 0)
                        MessageBox.Show("حذف شد");
                    else
                        MessageBox.Show("این کد ثبت نشده است");
                    costcostzamin.con.Close();
                    this.clear();
                }
            }
            finally
            {
                costcostzamin.con.Close();
            }
        }

        /// <summary>
        /// Empties the code, name and date and sets the cost boxes and total to 0. Emptying the
        /// code runs a lookup if the connection is closed. Each cost box change reruns sumall,
        /// which ends at 0 here.
        /// </summary>
        private void clear()
        {
            this.txt_code.Text = "";
            this.txt_abyari.Text = "0";
            this.txt_kod.Text = "0";
            this.txt_pricekargar.Text = "0";
            this.txt_bazr.Text = "0";
            this.txt_sam.Text = "0";
            this.txt_other.Text = "0";
            this.txt_sumall.Text = "0";
            this.txt_name.Text = "";
            this.txt_datesabt.Text = "";
        }

        /// <summary>
        /// Reads the first row whose code equals the box text. When nothing matches, no box
        /// changes, so earlier values stay on screen. The reader closes with the connection in the
        /// finally.
        /// </summary>
        private void search()
        {
            costcostzamin.con.Open();
            try
            {
                SqlCommand sqlCommand = new SqlCommand("select * from costzamin where code=@code", costcostzamin.con);
                sqlCommand.Parameters.AddWithValue("@code", this.txt_code.Text);
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    this.txt_code.Text = sqlDataReader["code"].ToString();
                    this.txt_abyari.Text = sqlDataReader["abyari"].ToString();
                    this.txt_kod.Text = sqlDataReader["kod"].ToString();
                    this.txt_pricekargar.Text = sqlDataReader["pricekargar"].ToString();
                    this.txt_bazr.Text = sqlDataReader["bazr"].ToString();
                    this.txt_sam.Text = sqlDataReader["sam"].ToString();
                    this.txt_other.Text = sqlDataReader["other"].ToString();
                    // The six cost boxes are written first, and each write reruns sumall on a
                    // half-filled form. Writing the stored total after them is what leaves that
                    // total on screen.
                    this.txt_sumall.Text = sqlDataReader["sumall"].ToString();
                    this.txt_datesabt.Text = sqlDataReader["datesabt"].ToString();
                    this.txt_name.Text = sqlDataReader["name"].ToString();
                }
            }
            finally
            {
                costcostzamin.con.Close();
            }
        }

        /// <summary>
        /// Reached from each cost box's TextChanged handler, and so also during search, clear and
        /// Load. It is public, so callers outside the form can refresh the total too.
        /// </summary>
        public void sumall()
        {
            try
            {
                // Every cost box must hold a whole number in int range. Empty text, decimals or
                // separators make int.Parse throw, and the old total stays. For example, 100 + 200
                // + 0 + 0 + 50 + 0 shows 350. The sum is taken as a long, so it can't wrap.
                this.txt_sumall.Text = ((long)int.Parse(this.txt_abyari.Text) + int.Parse(this.txt_kod.Text) + int.Parse(this.txt_pricekargar.Text) + int.Parse(this.txt_bazr.Text) + int.Parse(this.txt_sam.Text) + int.Parse(this.txt_other.Text)).ToString();
            }
            catch (Exception)
            {
            }
        }

        public string txt_codeText
        {
            get { return this.codeText; }
            set { this.codeText = value; }
        }

        /// <summary>
        /// One of six identical handlers, one per cost box; all are wired in InitializeComponent.
        /// </summary>
        private void txt_abyari_TextChanged(object sender, EventArgs e)
        {
            this.sumall();
        }

        public string txt
        {
            get { return this.txtValue; }
            set { this.txtValue = value; }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            this.add();
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            this.edit();
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            this.delete();
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            this.clear();
        }

        /// <summary>
        /// Shows a new hazineha form before closing this one, so each trip back creates a fresh
        /// instance.
        /// </summary>
        private void btn_back_Click(object sender, EventArgs e)
        {
            (new hazineha()).Show();
            base.Close();
        }

        /// <summary>
        /// Sets only the cost boxes and the total. The code box stays empty, so no lookup runs when
        /// the form opens.
        /// </summary>
        private void costcostzamin_Load(object sender, EventArgs e)
        {
            this.txt_abyari.Text = "0";
            this.txt_kod.Text = "0";
            this.txt_pricekargar.Text = "0";
            this.txt_bazr.Text = "0";
            this.txt_sam.Text = "0";
            this.txt_other.Text = "0";
            this.txt_sumall.Text = "0";
        }

        private void txt_kod_TextChanged(object sender, EventArgs e)
        {
            this.sumall();
        }

        private void txt_pricekargar_TextChanged(object sender, EventArgs e)
        {
            this.sumall();
        }

        private void txt_bazr_TextChanged(object sender, EventArgs e)
        {
            this.sumall();
        }

        private void txt_sam_TextChanged(object sender, EventArgs e)
        {
            this.sumall();
        }

        private void txt_other_TextChanged(object sender, EventArgs e)
        {
            this.sumall();
        }

        /// <summary>
        /// Runs a lookup on every change to the code box, so typing 12 queries code 1 and then code
        /// 12. The stored code that search writes back may differ from the typed one in case or
        /// trailing spaces; that change comes while the connection is open and isn't searched again.
        /// </summary>
        private void txt_code_TextChanged(object sender, EventArgs e)
        {
            if (costcostzamin.con.State == ConnectionState.Closed)
                this.search();
        }

        /// <summary>
        /// Disposes only the designer container. The static connection belongs to the type, not to
        /// this instance, and is left as it is.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires the events: TextChanged on the code box and
        /// the six cost boxes, Click on the five buttons, and Load on the form. The name, date and
        /// total boxes have no handler. The date box caps input at 10 characters and shows a
        /// yyyy/mm/dd hint when empty, but its text is stored exactly as typed.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_kod = new RadTextBox();
            this.txt_pricekargar = new RadTextBox();
            this.txt_name = new RadTextBox();
            this.txt_sam = new RadTextBox();
            this.btn_add = new RadButton();
            this.txt_other = new RadTextBox();
            this.btn_back = new RadButton();
            this.btn_delete = new RadButton();
            this.btn_clear = new RadButton();
            this.txt_bazr = new RadTextBox();
            this.btn_edit = new RadButton();
            this.labelX8 = new LabelX();
            this.telerikMetroTheme1 = new TelerikMetroTheme();
            this.txt_abyari = new RadTextBox();
            this.txt_code = new RadTextBox();
            this.labelX2 = new LabelX();
            this.labelX7 = new LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txt_sumall = new RadTextBox();
            this.labelX14 = new LabelX();
            this.txt_datesabt = new RadTextBox();
            this.labelX4 = new LabelX();
            this.labelX9 = new LabelX();
            this.labelX13 = new LabelX();
            this.labelX1 = new LabelX();
            this.labelX12 = new LabelX();
            this.labelX11 = new LabelX();
            this.labelX5 = new LabelX();
            this.labelX3 = new LabelX();
            this.labelX10 = new LabelX();
            this.txt_kod.BeginInit();
            this.txt_pricekargar.BeginInit();
            this.txt_name.BeginInit();
            this.txt_sam.BeginInit();
            this.btn_add.BeginInit();
            this.txt_other.BeginInit();
            this.btn_back.BeginInit();
            this.btn_delete.BeginInit();
            this.btn_clear.BeginInit();
            this.txt_bazr.BeginInit();
            this.btn_edit.BeginInit();
            this.txt_abyari.BeginInit();
            this.txt_code.BeginInit();
            this.groupPanel1.SuspendLayout();
            this.txt_sumall.BeginInit();
            this.txt_datesabt.BeginInit();
            base.SuspendLayout();
            this.txt_kod.BackColor = System.Drawing.Color.White;
            this.txt_kod.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_kod.ForeColor = System.Drawing.Color.Black;
            this.txt_kod.Location = new System.Drawing.Point(235, 36);
            this.txt_kod.Name = "txt_kod";
            this.txt_kod.Size = new System.Drawing.Size(98, 19);
            this.txt_kod.TabIndex = 3;
            this.txt_kod.TextAlign = HorizontalAlignment.Center;
            this.txt_kod.TextChanged += new EventHandler(this.txt_kod_TextChanged);
            this.txt_pricekargar.BackColor = System.Drawing.Color.White;
            this.txt_pricekargar.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_pricekargar.ForeColor = System.Drawing.Color.Black;
            this.txt_pricekargar.Location = new System.Drawing.Point(6, 35);
            this.txt_pricekargar.Name = "txt_pricekargar";
            this.txt_pricekargar.Size = new System.Drawing.Size(138, 19);
            this.txt_pricekargar.TabIndex = 4;
            this.txt_pricekargar.TextAlign = HorizontalAlignment.Center;
            this.txt_pricekargar.TextChanged += new EventHandler(this.txt_pricekargar_TextChanged);
            this.txt_name.BackColor = System.Drawing.Color.White;
            this.txt_name.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_name.ForeColor = System.Drawing.Color.Black;
            this.txt_name.Location = new System.Drawing.Point(161, 97);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(151, 19);
            this.txt_name.TabIndex = 9;
            this.txt_name.TextAlign = HorizontalAlignment.Center;
            this.txt_sam.BackColor = System.Drawing.Color.White;
            this.txt_sam.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_sam.ForeColor = System.Drawing.Color.Black;
            this.txt_sam.Location = new System.Drawing.Point(235, 71);
            this.txt_sam.Name = "txt_sam";
            this.txt_sam.Size = new System.Drawing.Size(129, 19);
            this.txt_sam.TabIndex = 6;
            this.txt_sam.TextAlign = HorizontalAlignment.Center;
            this.txt_sam.TextChanged += new EventHandler(this.txt_sam_TextChanged);
            this.btn_add.BackColor = System.Drawing.Color.Transparent;
            this.btn_add.EnableTheming = false;
            this.btn_add.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.btn_add.ForeColor = System.Drawing.Color.Black;
            this.btn_add.Image = (Image)Properties.Resources.plus_icon;
            this.btn_add.ImageAlignment = ContentAlignment.TopCenter;
            this.btn_add.Location = new System.Drawing.Point(610, 6);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(45, 56);
            this.btn_add.TabIndex = 6;
            this.btn_add.Text = "اضافه";
            this.btn_add.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_add.ThemeName = "TelerikMetro";
            this.btn_add.Click += new EventHandler(this.btn_add_Click);
            this.txt_other.BackColor = System.Drawing.Color.White;
            this.txt_other.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_other.ForeColor = System.Drawing.Color.Black;
            this.txt_other.Location = new System.Drawing.Point(6, 70);
            this.txt_other.Name = "txt_other";
            this.txt_other.Size = new System.Drawing.Size(129, 19);
            this.txt_other.TabIndex = 7;
            this.txt_other.TextAlign = HorizontalAlignment.Center;
            this.txt_other.TextChanged += new EventHandler(this.txt_other_TextChanged);
            this.btn_back.BackColor = System.Drawing.Color.Transparent;
            this.btn_back.EnableTheming = false;
            this.btn_back.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.btn_back.ForeColor = System.Drawing.Color.Black;
            this.btn_back.Image = (Image)Properties.Resources.back_icon;
            this.btn_back.ImageAlignment = ContentAlignment.TopCenter;
            this.btn_back.Location = new System.Drawing.Point(401, 6);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new System.Drawing.Size(50, 56);
            this.btn_back.TabIndex = 8;
            this.btn_back.Text = "بازگشت";
            this.btn_back.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_back.ThemeName = "TelerikMetro";
            this.btn_back.Click += new EventHandler(this.btn_back_Click);
            this.btn_delete.BackColor = System.Drawing.Color.Transparent;
            this.btn_delete.EnableTheming = false;
            this.btn_delete.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.btn_delete.ForeColor = System.Drawing.Color.Black;
            this.btn_delete.Image = (Image)Properties.Resources.delete_icon;
            this.btn_delete.ImageAlignment = ContentAlignment.TopCenter;
            this.btn_delete.Location = new System.Drawing.Point(508, 6);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(45, 56);
            this.btn_delete.TabIndex = 7;
            this.btn_delete.Text = "حذف";
            this.btn_delete.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_delete.ThemeName = "TelerikMetro";
            this.btn_delete.Click += new EventHandler(this.btn_delete_Click);
            this.btn_clear.BackColor = System.Drawing.Color.Transparent;
            this.btn_clear.EnableTheming = false;
            this.btn_clear.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.btn_clear.ForeColor = System.Drawing.Color.Black;
            this.btn_clear.Image = (Image)Properties.Resources.eraser_icon1;
            this.btn_clear.ImageAlignment = ContentAlignment.TopCenter;
            this.btn_clear.Location = new System.Drawing.Point(457, 6);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(45, 56);
            this.btn_clear.TabIndex = 10;
            this.btn_clear.Text = "پاک";
            this.btn_clear.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_clear.ThemeName = "TelerikMetro";
            this.btn_clear.Click += new EventHandler(this.btn_clear_Click);
            this.txt_bazr.BackColor = System.Drawing.Color.White;
            this.txt_bazr.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_bazr.ForeColor = System.Drawing.Color.Black;
            this.txt_bazr.Location = new System.Drawing.Point(455, 70);
            this.txt_bazr.Name = "txt_bazr";
            this.txt_bazr.Size = new System.Drawing.Size(101, 19);
            this.txt_bazr.TabIndex = 5;
            this.txt_bazr.TextAlign = HorizontalAlignment.Center;
            this.txt_bazr.TextChanged += new EventHandler(this.txt_bazr_TextChanged);
            this.btn_edit.BackColor = System.Drawing.Color.Transparent;
            this.btn_edit.EnableTheming = false;
            this.btn_edit.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.btn_edit.ForeColor = System.Drawing.Color.Black;
            this.btn_edit.Image = (Image)Properties.Resources.Edit_icon;
            this.btn_edit.ImageAlignment = ContentAlignment.TopCenter;
            this.btn_edit.Location = new System.Drawing.Point(559, 6);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(45, 56);
            this.btn_edit.TabIndex = 9;
            this.btn_edit.Text = "ویرایش";
            this.btn_edit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_edit.ThemeName = "TelerikMetro";
            this.btn_edit.Click += new EventHandler(this.btn_edit_Click);
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.Font = new Font("B Titr", 36f, FontStyle.Bold, GraphicsUnit.Point, 178);
            this.labelX8.ForeColor = System.Drawing.Color.Black;
            this.labelX8.Location = new System.Drawing.Point(4, -3);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(276, 81);
            this.labelX8.TabIndex = 3;
            this.labelX8.Text = "هزینه های زمین";
            this.labelX8.TextAlignment = StringAlignment.Center;
            this.txt_abyari.BackColor = System.Drawing.Color.White;
            this.txt_abyari.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_abyari.ForeColor = System.Drawing.Color.Black;
            this.txt_abyari.Location = new System.Drawing.Point(395, 35);
            this.txt_abyari.Name = "txt_abyari";
            this.txt_abyari.Size = new System.Drawing.Size(91, 19);
            this.txt_abyari.TabIndex = 2;
            this.txt_abyari.TextAlign = HorizontalAlignment.Center;
            this.txt_abyari.TextChanged += new EventHandler(this.txt_abyari_TextChanged);
            this.txt_code.BackColor = System.Drawing.Color.White;
            this.txt_code.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_code.ForeColor = System.Drawing.Color.Black;
            this.txt_code.Location = new System.Drawing.Point(553, 36);
            this.txt_code.Name = "txt_code";
            this.txt_code.Size = new System.Drawing.Size(73, 19);
            this.txt_code.TabIndex = 1;
            this.txt_code.TextAlign = HorizontalAlignment.Center;
            this.txt_code.TextChanged += new EventHandler(this.txt_code_TextChanged);
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(483, 33);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(73, 23);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "هزینه آبیاری";
            this.labelX2.TextAlignment = StringAlignment.Center;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Location = new System.Drawing.Point(150, 32);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(79, 23);
            this.labelX7.TabIndex = 0;
            this.labelX7.Text = "هزینه های کارگر";
            this.labelX7.TextAlignment = StringAlignment.Center;
            this.groupPanel1.BackColor = System.Drawing.Color.White;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txt_kod);
            this.groupPanel1.Controls.Add(this.txt_pricekargar);
            this.groupPanel1.Controls.Add(this.txt_sumall);
            this.groupPanel1.Controls.Add(this.txt_name);
            this.groupPanel1.Controls.Add(this.txt_sam);
            this.groupPanel1.Controls.Add(this.txt_other);
            this.groupPanel1.Controls.Add(this.labelX14);
            this.groupPanel1.Controls.Add(this.txt_bazr);
            this.groupPanel1.Controls.Add(this.txt_abyari);
            this.groupPanel1.Controls.Add(this.txt_code);
            this.groupPanel1.Controls.Add(this.txt_datesabt);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.labelX13);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.labelX12);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Location = new System.Drawing.Point(3, 84);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(651, 141);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 5;
            this.groupPanel1.Text = "مشخصات هزینه های زمین";
            this.txt_sumall.BackColor = System.Drawing.Color.White;
            this.txt_sumall.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_sumall.ForeColor = System.Drawing.Color.Black;
            this.txt_sumall.Location = new System.Drawing.Point(393, 97);
            this.txt_sumall.Name = "txt_sumall";
            this.txt_sumall.Size = new System.Drawing.Size(154, 19);
            this.txt_sumall.TabIndex = 8;
            this.txt_sumall.TextAlign = HorizontalAlignment.Center;
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX14.ForeColor = System.Drawing.Color.Black;
            this.labelX14.Location = new System.Drawing.Point(176, 1);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(283, 25);
            this.labelX14.TabIndex = 4;
            this.labelX14.Text = "توجه : کاربر گرامی تمامی هزینه ها را به تومان وارد کنید";
            this.labelX14.TextAlignment = StringAlignment.Center;
            this.txt_datesabt.BackColor = System.Drawing.Color.White;
            this.txt_datesabt.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txt_datesabt.ForeColor = System.Drawing.Color.Black;
            this.txt_datesabt.Location = new System.Drawing.Point(6, 97);
            this.txt_datesabt.MaxLength = 10;
            this.txt_datesabt.Name = "txt_datesabt";
            this.txt_datesabt.NullText = "yyyy/mm/dd";
            this.txt_datesabt.Size = new System.Drawing.Size(93, 19);
            this.txt_datesabt.TabIndex = 10;
            this.txt_datesabt.TextAlign = HorizontalAlignment.Center;
            ((RadTextBoxItem)this.txt_datesabt.GetChildAt(0).GetChildAt(0)).NullText = "yyyy/mm/dd";
            ((RadTextBoxItem)this.txt_datesabt.GetChildAt(0).GetChildAt(0)).Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(542, 94);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(100, 23);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "جمع کل هزینه ها";
            this.labelX4.TextAlignment = StringAlignment.Center;
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            this.labelX9.Location = new System.Drawing.Point(623, 33);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(24, 23);
            this.labelX9.TabIndex = 0;
            this.labelX9.Text = "کد";
            this.labelX9.TextAlignment = StringAlignment.Center;
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX13.ForeColor = System.Drawing.Color.Black;
            this.labelX13.Location = new System.Drawing.Point(315, 94);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(72, 23);
            this.labelX13.TabIndex = 0;
            this.labelX13.Text = "نام صاحب زمین";
            this.labelX13.TextAlignment = StringAlignment.Center;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(105, 97);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(50, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = " تاریخ ثبت";
            this.labelX1.TextAlignment = StringAlignment.Center;
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX12.ForeColor = System.Drawing.Color.Black;
            this.labelX12.Location = new System.Drawing.Point(364, 68);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(85, 23);
            this.labelX12.TabIndex = 0;
            this.labelX12.Text = "هزینه سم پاشی";
            this.labelX12.TextAlignment = StringAlignment.Center;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX11.ForeColor = System.Drawing.Color.Black;
            this.labelX11.Location = new System.Drawing.Point(144, 67);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(90, 23);
            this.labelX11.TabIndex = 0;
            this.labelX11.Text = "هزینه های متفرقه";
            this.labelX11.TextAlignment = StringAlignment.Center;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Location = new System.Drawing.Point(554, 67);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(95, 23);
            this.labelX5.TabIndex = 0;
            this.labelX5.Text = "هزینه بذر محصولات ";
            this.labelX5.TextAlignment = StringAlignment.Center;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(336, 32);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(55, 23);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "هزینه کود";
            this.labelX3.TextAlignment = StringAlignment.Center;
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX10.ForeColor = System.Drawing.Color.Black;
            this.labelX10.Location = new System.Drawing.Point(464, 65);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(189, 25);
            this.labelX10.TabIndex = 4;
            this.labelX10.Text = "برای جستجوی اطلاعات کد را وارد کنید";
            this.labelX10.TextAlignment = StringAlignment.Center;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(657, 227);
            base.Controls.Add(this.btn_add);
            base.Controls.Add(this.btn_back);
            base.Controls.Add(this.btn_delete);
            base.Controls.Add(this.btn_clear);
            base.Controls.Add(this.btn_edit);
            base.Controls.Add(this.labelX8);
            base.Controls.Add(this.groupPanel1);
            base.Controls.Add(this.labelX10);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "costcostzamin";
            this.RightToLeft = RightToLeft.Yes;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "هزینه های زمین";
            base.Load += new EventHandler(this.costcostzamin_Load);
            this.txt_kod.EndInit();
            this.txt_pricekargar.EndInit();
            this.txt_name.EndInit();
            this.txt_sam.EndInit();
            this.btn_add.EndInit();
            this.txt_other.EndInit();
            this.btn_back.EndInit();
            this.btn_delete.EndInit();
            this.btn_clear.EndInit();
            this.txt_bazr.EndInit();
            this.btn_edit.EndInit();
            this.txt_abyari.EndInit();
            this.txt_code.EndInit();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.txt_sumall.EndInit();
            this.txt_datesabt.EndInit();
            base.ResumeLayout(false);
        }
    }
}
