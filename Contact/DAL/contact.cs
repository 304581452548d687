/*
 * Wraps stored procedures on a SQL Server database that store contact records: insert, delete,
 * update, a filtered search, two sorted listings and a full listing. Each static method creates
 * its own connection from the shared connection string, builds a stored-procedure command, binds
 * parameters, opens the connection, runs the command and then closes it. The write methods take a
 * Bll.contact or an id and return the procedure's @OutMessage text. Insert instead returns the new
 * id when that text is "OK". The read methods fill a new DataTable through a SqlDataAdapter and
 * return it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace Contact.DAL
{
    class contact
    {
        /// <summary>
        /// This is the only state the methods share. Each call opens a fresh connection from it, so
        /// a change here moves every operation to a different server or catalog.
        /// </summary>
        static string connection = "Data Source=.;Initial Catalog=contact;Integrated Security=True";
        /// <summary>
        /// Both outcomes come back as one string: the new row's id on success, or the procedure's
        /// own message otherwise.
        /// </summary>
        public static string Insert_contact(Bll.contact newcontact)
        {

            SqlConnection cn = new SqlConnection(connection);
            SqlCommand catCommand = new SqlCommand("insert_contact");
            catCommand.CommandType = CommandType.StoredProcedure;
            catCommand.Parameters.AddWithValue("@name", newcontact.Name);
            catCommand.Parameters.AddWithValue("@family", newcontact.Family);
            catCommand.Parameters.AddWithValue("@phone_home", newcontact.Phone_home);
            catCommand.Parameters.AddWithValue("@mobile", newcontact.Mobile);
            catCommand.Parameters.AddWithValue("@address", newcontact.Address);
            catCommand.Parameters.AddWithValue("@email", newcontact.Email);
            catCommand.Parameters.AddWithValue("@date_t", newcontact.Date);
            catCommand.Parameters.AddWithValue("@message", newcontact.Message);
            // The procedure fills @id and @OutMessage as output parameters, and their values can
            // only be read after ExecuteNonQuery returns.
            SqlParameter pid = catCommand.Parameters.Add("@id", SqlDbType.Int);
            pid.Direction = ParameterDirection.Output;
            SqlParameter pResualt = catCommand.Parameters.Add("@OutMessage", SqlDbType.NVarChar, 200);
            pResualt.Direction = ParameterDirection.Output;
            catCommand.Connection = cn;
            cn.Open();
            catCommand.ExecuteNonQuery();
            cn.Close();
            // Output values stay on the parameter objects after Close, so reading them here works.
            // The match is exact and case-sensitive: "ok" or "OK " would be returned as if it were
            // an error message.
            string resualt = catCommand.Parameters["@OutMessage"].Value.ToString();
            if (resualt == "OK")
            {
                // If the id comes back as DBNull, ToString gives an empty string. int.Parse then
                // throws a FormatException instead of returning a message.
                return int.Parse(catCommand.Parameters["@id"].Value.ToString()).ToString();
            }
            else
                return resualt;
        }

        public static string delete_contact(int  id)
        {
            SqlConnection cn = new SqlConnection(connection);
            // The name must match the stored procedure in the database character for character, or
            // the call fails at execution time.
            SqlCommand catCommand = new SqlCommand("delet_contact");
            catCommand.CommandType = CommandType.StoredProcedure;
            catCommand.Parameters.AddWithValue("@id", id);
            SqlParameter pResualt = catCommand.Parameters.Add("@OutMessage", SqlDbType.NVarChar, 200);
            pResualt.Direction = ParameterDirection.Output;
            catCommand.Connection = cn;
            cn.Open();
            catCommand.ExecuteNonQuery();
            cn.Close();
            string resualt = catCommand.Parameters["@OutMessage"].Value.ToString();
            return resualt;
        }

        public static string update_contact(Bll.contact objcontact)
        {
            SqlConnection cn = new SqlConnection(connection);
            SqlCommand catCommand = new SqlCommand("update_contact");
            catCommand.CommandType = CommandType.StoredProcedure;
            catCommand.Parameters.AddWithValue("@name", objcontact.Name);
            catCommand.Parameters.AddWithValue("@family", objcontact.Family);
            catCommand.Parameters.AddWithValue("@address", objcontact.Address);
            catCommand.Parameters.AddWithValue("@phone_home", objcontact.Phone_home);
            catCommand.Parameters.AddWithValue("@mobile", objcontact.Mobile);
            catCommand.Parameters.AddWithValue("@email", objcontact.Email);
            catCommand.Parameters.AddWithValue("@id", objcontact.Id);
            catCommand.Parameters.AddWithValue("@message", objcontact.Message);
            catCommand.Parameters.AddWithValue("@date_t", objcontact.Date);
            SqlParameter pResualt = catCommand.Parameters.Add("@OutMessage", SqlDbType.NVarChar, 200);
            pResualt.Direction = ParameterDirection.Output;
            catCommand.Connection = cn;
            cn.Open();
            catCommand.ExecuteNonQuery();
            // Here the output value is read before Close, which works just as reading it after
            // Close would.
            string resualt = catCommand.Parameters["@OutMessage"].Value.ToString();
            cn.Close();
            return resualt;
        }

        public static DataTable GetcontactByCondition(string Name)
        {
            SqlConnection cn = new SqlConnection(connection);
            SqlCommand catCommand = new SqlCommand("Select_contactByCondition");
            catCommand.CommandType = CommandType.StoredProcedure;
            catCommand.Parameters.AddWithValue("@name", Name);
            catCommand.Connection = cn;
            cn.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter sda = new SqlDataAdapter();
            sda.SelectCommand = catCommand;
            // The connection is already open, so Fill uses it and leaves it open. The explicit
            // Close afterwards is therefore still required.
            sda.Fill(dt);
            cn.Close();
            return dt;
        }

        /// <summary>
        /// Its row order is defined by the sort_contact procedure, not by this code.
        /// </summary>
        public static DataTable sortcontact()
        {
            SqlConnection cn = new SqlConnection(connection);
            SqlCommand catCommand = new SqlCommand("sort_contact");
            catCommand.CommandType = CommandType.StoredProcedure;
            catCommand.Connection = cn;
            cn.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter sda = new SqlDataAdapter();
            sda.SelectCommand = catCommand;
            sda.Fill(dt);
            cn.Close();
            return dt;
        }
     

        /// <summary>
        /// Any failure while opening the connection or filling the table is caught and rethrown, so
        /// the caller still receives the exception.
        /// </summary>
        public static DataTable GetAllcontact()
        {
            try
            {
                SqlConnection cn = new SqlConnection(connection);
                SqlCommand catCommand = new SqlCommand("select_contact");
                catCommand.CommandType = CommandType.StoredProcedure;
                catCommand.Connection = cn;
                cn.Open();
                DataTable dt = new DataTable();
                SqlDataAdapter sda = new SqlDataAdapter();
                sda.SelectCommand = catCommand;
                sda.Fill(dt);
                cn.Close();
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Mirrors sortcontact but calls sort1_contact, so the two listings differ only in what the
        /// procedures return.
        /// </summary>
        public static DataTable sort1contact()
        {
            SqlConnection cn = new SqlConnection(connection);
            SqlCommand catCommand = new SqlCommand("sort1_contact");
            catCommand.CommandType = CommandType.StoredProcedure;
            catCommand.Connection = cn;
            cn.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter sda = new SqlDataAdapter();
            sda.SelectCommand = catCommand;
            sda.Fill(dt);
            cn.Close();
            return dt;
        }
    
    }
}
