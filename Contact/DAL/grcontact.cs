/*
 * Runs the contact-group stored procedures on the local Contact database, opening a new connection
 * per call. Insertcontact and Deletecontact return a string: the procedure's output message, the
 * new row key, or a caught exception's message. GetAllcontactgroup returns the filled DataTable
 * and lets errors reach the caller. Each method also closes its connection in finally.
 */
using System;
using System.Data.SqlClient;
using System.Data;



namespace Contact.DAL
{
    class grcontact
    {
         /// <summary>
         /// Shared by all three methods; each call builds its own SqlConnection from it.
         /// </summary>
         static string connection = "Data Source=.;Initial Catalog=Contact;Integrated Security=True";
         /// <summary>
        /// قيمة جديدة
         /// </summary>
         /// <param name="objNewname">لقيمة الجديدة</param>
         /// <returns>يشير الى خلل</returns>
         public static string Insertcontact(Contact.Bll.grcontact objNewname)
         {
             SqlConnection conn = new SqlConnection(connection);
             try
             {
                 SqlCommand cmd = new SqlCommand("insert_contactgroup");
                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.Parameters.AddWithValue("@Grname", objNewname.Grname);
                 cmd.Parameters.AddWithValue("@Id", objNewname.Id);
                 // Output text checked against "OK" after execution; up to 200 characters.
                 SqlParameter sp_out = cmd.Parameters.Add("@outmessage", SqlDbType.NVarChar, 200);
                 sp_out.Direction = ParameterDirection.Output;
                 // Receives the new row key, read only when the message equals "OK".
                 SqlParameter sp_contact = cmd.Parameters.Add("@Rowid", SqlDbType.Int);
                 sp_contact.Direction = ParameterDirection.Output;
                 cmd.Connection = conn;
                 conn.Open();
                 cmd.ExecuteNonQuery();
                 conn.Close();
                 string res = cmd.Parameters["@outMessage"].Value.ToString();
                 // Comparison is case-sensitive, so only exactly "OK" counts as success; any other
                 // text is returned to the caller.
                 if (res != "OK")
                 {
                     return res;
                 }
                 // Takes the key from @Rowid, which Bll.grcontact.Save then keeps as its Rowid.
                 return int.Parse(cmd.Parameters["@Rowid"].Value.ToString()).ToString();
             }
             catch (Exception ex)
             {

                 // Failures, including a null @Rowid that int.Parse rejects, come back as the
                 // exception message, which Bll.grcontact.Savecontacts leaves as text unless it
                 // parses as an integer.
                 return ex.Message;
             } 
             finally
             {
                 // Close also runs here for the exception path; after the earlier Close it has no
                 // further effect.
                 conn.Close();
             }
         }
         /// <summary>
         /// خذف لجهة
         /// </summary>
         /// <param name="obj">لجهة الخذقة</param>
         /// <returns>يشير الى خلل</returns>
        public static string Deletecontact(Contact.Bll.grcontact obj)
        {
            SqlConnection conn = new SqlConnection(connection);
            try
            {
                SqlCommand cmd = new SqlCommand("delete_contactgroup");
                cmd.CommandType = CommandType.StoredProcedure;
                // Removes the link of that contact to the group Grname.
                cmd.Parameters.AddWithValue("@Id", obj.Id);
                cmd.Parameters.AddWithValue("@Grname", obj.Grname);
                SqlParameter sp_out = cmd.Parameters.Add("@OutMessage", SqlDbType.NVarChar, 200);
                sp_out.Direction = ParameterDirection.Output;
                cmd.Connection = conn;
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
                // Output values are readable after execution even though the connection is already
                // closed.
                string res = cmd.Parameters["@outMessage"].Value.ToString();
                return res;
            }
            catch (Exception ex)
            {

                return ex.Message;
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// تعرض جميع
        /// </summary>
        /// <returns>يشير الى الخلل</returns>
        public static DataTable GetAllcontactgroup()
        {
            SqlConnection conn = new SqlConnection(connection);
            try
            {
                SqlCommand cmd = new SqlCommand("Select_contactgroup");
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                conn.Open();
                SqlDataAdapter dataAdapter = new SqlDataAdapter();
                dataAdapter.SelectCommand = cmd;
                DataTable CG = new DataTable();
                // Fill runs the procedure and loads every returned row;
                // Bll.grcontact.GetAllcontact then reads its Id and Grname columns.
                dataAdapter.Fill(CG);
                conn.Close();
                return CG;
            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                conn.Close();
            }
        }
    }
 }
