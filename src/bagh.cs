/*
 * Keeps rows of the bagh table in step with the form's fields: button handlers insert, update or
 * delete by the typed code, and typing a code loads the matching row back into the fields. Each
 * operation opens the shared connection, asks for a Yes/No confirmation, runs one parameterized
 * statement, then closes the connection and empties the fields. Insert and update bind the same
 * eleven field values through one helper, and search writes the same eleven fields back from a
 * reader. Whether typing starts a search depends on the connection being closed, so every
 * operation must leave it closed.
 */
namespace amlak_keshavarzi
{
    using DevComponents.DotNetBar.Metro;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public partial class bagh : MetroForm
    {
        /// <summary>
        /// One connection is shared by every instance of this form. Each operation opens it and
        /// closes it before returning, also when a statement fails, so it must be closed before the
        /// next Open.
        /// </summary>
        private static SqlConnection con = new SqlConnection(@"Data Source=.\SQLEXPRESS;AttachDbFilename=" + Application.StartupPath + @"\keshavarzi.mdf;Integrated Security=True");
        /// <summary>
        /// Backing value for the txt_codeText property; nothing else in this class reads or writes
        /// it.
        /// </summary>
        private string codeText;

        public bagh()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Every placeholder is bound from the current control text as a string, and both the
        /// insert and the update rely on this, so a new column needs a parameter here and a
        /// placeholder in both statements.
        /// </summary>
        private void addParameters(SqlCommand command)
        {
            command.Parameters.AddWithValue("@code", this.txt_code.Text);
            command.Parameters.AddWithValue("@metraj", this.txt_metraj.Text);
            command.Parameters.AddWithValue("@name", this.txt_name.Text);
            command.Parameters.AddWithValue("@price", this.txt_price.Text);
            command.Parameters.AddWithValue("@tree", this.txt_tree.Text);
            command.Parameters.AddWithValue("@sanad", this.cmb_sanad.Text);
            command.Parameters.AddWithValue("@loc", this.cmb_loc.Text);
            command.Parameters.AddWithValue("@datesabt", this.txt_datesabt.Text);
            command.Parameters.AddWithValue("@tel", this.txt_tel.Text);
            command.Parameters.AddWithValue("@mob", this.txt_mob.Text);
            command.Parameters.AddWithValue("@address", this.txt_address.Text);
        }

        private void add()
        {
            con.Open();
            try
            {
                SqlCommand command = new SqlCommand("insert into bagh(code,metraj,name,price,tree,sanad,loc,datesabt,tel,mob,address)values(@code,@metraj,@name,@price,@tree,@sanad,@loc,@datesabt,@tel,@mob,@address)", con);
                this.addParameters(command);
                // Answering No runs nothing and keeps the fields as typed; the finally still
                // closes the connection.
                if (MessageBox.Show("آیا می خواهید این را ثبت کنید", "ثبت", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    command.ExecuteNonQuery();
                    MessageBox.Show("ثبت شد");
                    // The connection is closed before clear because emptying txt_code raises
                    // TextChanged, which only searches while the connection is closed. The second
                    // Close in finally does nothing on a closed connection.
                    con.Close();
                    this.clear();
                }
            }
            finally
            {
                con.Close();
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            this.add();
        }

        private void btn_back_Click(object sender, EventArgs e)
        {
            // A new main form is shown before this one closes.
            new main().Show();
            base.Close();
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            this.clear();
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            this.delete();
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            this.edit();
        }

        /// <summary>
        /// txt_code is emptied first, so its TextChanged search runs while the other fields still
        /// hold old values. Any row it loads for an empty code is then overwritten by the lines
        /// that follow.
        /// </summary>
        private void clear()
        {
            this.txt_code.Text = "";
            this.txt_metraj.Text = "";
            this.txt_name.Text = "";
            this.txt_price.Text = "";
            this.txt_tree.Text = "";
            this.cmb_sanad.Text = "";
            this.cmb_loc.Text = "";
            this.txt_datesabt.Text = "";
            this.txt_tel.Text = "";
            this.txt_mob.Text = "";
            this.txt_address.Text = "";
        }

        private void delete()
        {
            con.Open();
            try
            {
                // This removes every row with the typed code. If no row matches, nothing is deleted,
                // and the message says that the code isn't stored.
                SqlCommand command = new SqlCommand("delete from bagh where code=@code", con);
                command.Parameters.AddWithValue("@code", this.txt_code.Text);
                if (MessageBox.Show("آیا می خواهید این را حذف کنید؟", "حذف", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // ExecuteNonQuery returns the number of rows removed, so 0 means the code had
                    // no row.
                    if (command.ExecuteNonQuery() > 0)
                        MessageBox.Show("حذف شد");
                    else
                        MessageBox.Show("این کد ثبت نشده است");
                    // As in add, the connection is closed so that the search set off by clear can
                    // run.
                    con.Close();
                    this.clear();
                }
            }
            finally
            {
                con.Close();
            }
        }

        private void edit()
        {
            con.Open();
            try
            {
                // @code is used in both SET and WHERE, so the code column keeps its value. Rows
                // are found by the typed code and every other column is overwritten. If several
                // rows share that code, all of them are updated.
                SqlCommand command = new SqlCommand("update bagh set code=@code,metraj=@metraj,name=@name,price=@price,tree=@tree,sanad=@sanad,loc=@loc,datesabt=@datesabt,tel=@tel,mob=@mob,address=@address where code=@code", con);
                this.addParameters(command);
                if (MessageBox.Show("آیا می خواهید این را ویرایش کنید؟", "ویرایش", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // A count of 0 means no row had the typed code, so nothing was stored.
                    if (command.ExecuteNonQuery() > 0)
                        MessageBox.Show("ویرایش شد");
                    else
                        MessageBox.Show("این کد ثبت نشده است");
                    con.Close();
                    this.clear();
                }
            }
            finally
            {
                con.Close();
            }
        }

        private void search()
        {
            con.Open();
            try
            {
                // Only the first matching row is read; any further rows with the same code are
                // ignored.
                SqlCommand command = new SqlCommand("select * from bagh where code=@code", con);
                command.Parameters.AddWithValue("@code", this.txt_code.Text);
                SqlDataReader reader = command.ExecuteReader();
                // With no match, no field is changed and the reader is left unread until the
                // connection closes.
                if (reader.Read())
                {
                    // Columns are read by name, so renaming one in the table makes this throw. A
                    // NULL column turns into an empty string through ToString.
                    this.txt_code.Text = reader["code"].ToString();
                    this.txt_metraj.Text = reader["metraj"].ToString();
                    this.txt_name.Text = reader["name"].ToString();
                    this.txt_price.Text = reader["price"].ToString();
                    this.txt_tree.Text = reader["tree"].ToString();
                    this.cmb_sanad.Text = reader["sanad"].ToString();
                    this.cmb_loc.Text = reader["loc"].ToString();
                    this.txt_datesabt.Text = reader["datesabt"].ToString();
                    this.txt_tel.Text = reader["tel"].ToString();
                    this.txt_mob.Text = reader["mob"].ToString();
                    this.txt_address.Text = reader["address"].ToString();
                }
            }
            finally
            {
                con.Close();
            }
        }

        private void txt_code_TextChanged(object sender, EventArgs e)
        {
            // This runs on every keystroke, so each typed character sends one query. If no row
            // matches, the other fields keep whatever they showed before. The stored code that
            // search writes back may differ from the typed one in case or trailing spaces; that
            // change comes while the connection is open and isn't searched again.
            if (con.State == ConnectionState.Closed)
                this.search();
        }

        /// <summary>
        /// Reads and writes only the codeText field; it isn't linked to the txt_code control's
        /// text.
        /// </summary>
        public string txt_codeText
        {
            get
            {
                return this.codeText;
            }
            set
            {
                this.codeText = value;
            }
        }
    }
}
