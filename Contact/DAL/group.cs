/*
 * Runs the group stored procedures on the local Contact database with one connection per call.
 * Insertgroup returns either the new group key or a message, Deletegroup returns the procedure's
 * message or a caught exception's text, and GetAllgroup returns a filled DataTable and rethrows
 * errors. Bll.group interprets these replies.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Contact.Bll;
using System.Windows.Forms;

namespace Contact.DAL
{
    class group
    {
        /// <summary>
        /// Same connection string as the contact-group data class, with Windows integrated
        /// security.
        /// </summary>
        static string connection ="Data Source=.;Initial Catalog=Contact;Integrated Security=True";
         /// <summary>
        /// قيمة لمجموعة جديدة
         /// </summary>
         /// <param name="objNewname">القيمة الجديدة</param>
         /// <returns>يشير الى الخلل</returns>
        public static string Insertgroup(Contact.Bll.group objNewname)
        {
            SqlConnection conn =new SqlConnection (connection);
            try
            {
              SqlCommand cmd = new SqlCommand("insert_group");
              cmd.CommandType = CommandType.StoredProcedure;
              cmd.Parameters.AddWithValue("@Grname", objNewname.Grname);
              // Output message capped at 50 characters here, compared after execution with "ok".
              SqlParameter sp_out = cmd.Parameters.Add("@outmessage",SqlDbType.NVarChar,50);
              sp_out.Direction = ParameterDirection.Output;
              // Output parameter carrying the new group's key back to Savegroup.
              SqlParameter sp_gr = cmd.Parameters.Add("@Grid", SqlDbType.Int);
              sp_gr.Direction = ParameterDirection.Output;
              cmd.Connection = conn;
              conn.Open();
              cmd.ExecuteNonQuery();
              conn.Close();
               string res = cmd.Parameters ["@outMessage"].Value.ToString();
               // Case-sensitive: only lowercase "ok" is success here, whereas the contact-group
               // insert expects "OK".
               if (res != "ok")
               {
                   return res;
               }
               // Example: @Grid 12 returns "12", which Bll.group.Savegroup parses into Grid; a
               // null @Grid throws in int.Parse and the catch returns that message.
               return int.Parse(cmd.Parameters["@Grid"].Value.ToString()).ToString();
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
        /// خذف لمجموعة 
        /// </summary>
        /// <param name="obj">لمجوعة المحذوفة</param>
        /// <returns>يشير الى خلل</returns>
        public static string Deletegroup(Contact.Bll.group obj)
        {
            SqlConnection conn = new SqlConnection(connection);
            try
            {
                SqlCommand cmd = new SqlCommand("delete_group");
                cmd.CommandType = CommandType.StoredProcedure;
                // The group is identified by name only; a null Grname throws inside the try, so
                // its message is returned.
                cmd.Parameters.AddWithValue("@Grname", obj.Grname.ToString());
                SqlParameter sp_out = cmd.Parameters.Add("@OutMessage",SqlDbType .NVarChar,200);
                sp_out.Direction = ParameterDirection.Output;
                cmd.Connection = conn;
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
                // The output message is returned as is, with no success check here.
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
        /// تعرض جميع المجموعة
        /// </summary>
        /// <returns>يشير الى خلل</returns>
        public static DataTable GetAllgroup()
        {
            SqlConnection conn = new SqlConnection(connection);
            try
            {
                // Its rows must include Grid and Grname columns, which Bll.group.GetAllgroup
                // reads.
                SqlCommand cmd = new SqlCommand("select_contact");
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = conn;
                conn.Open();
                SqlDataAdapter dataAdapter = new SqlDataAdapter();
                dataAdapter.SelectCommand = cmd;
                DataTable group = new DataTable();
                dataAdapter.Fill(group);
                // The finally block closes the connection again, covering the path where Fill
                // throws.
                conn.Close();
                return group;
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
