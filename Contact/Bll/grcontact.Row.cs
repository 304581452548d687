/*
 * Holds one contact-group row (Rowid, Grname, Id) and moves it to and from the data layer. Save
 * passes the instance to DAL.grcontact.Insertcontact, Delete passes it to
 * DAL.grcontact.Deletecontact, and GetAllcontactgroup builds one object per row of the table from
 * DAL.group.GetAllgroup.
 */
using System.Collections.Generic;
using System.Data;
namespace Contact.Bll
{
    partial class grcontact
    {
        private int? _rowid;
        private string _Grname;
        private string _id;

        public int? Rowid
        {
            get { return _rowid; }
            set { _rowid = value; }
        }
        public string Grname
        {
            get { return _Grname; }
            set { _Grname = value; }
        }
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

       
        public string Save()
        {
            string newid = DAL.grcontact.Insertcontact(this);
            int id;
            // An existing Rowid is kept. A returned "12" sets Rowid to 12, while a non-numeric
            // result leaves it null.
            if (_rowid == null)
            {
                if (int.TryParse(newid, out id))
                    _rowid = id;

            }

            return newid;
        }
        public string Delete()
        {
            return DAL.grcontact.Deletecontact(this);
        }
        public static List<grcontact> GetAllcontactgroup()
        {
            DataTable dt = DAL.group.GetAllgroup();
            List<grcontact> Liset = new List<grcontact>();
            foreach (DataRow dr in dt.Rows)
            {
                grcontact c = new grcontact();
                // int.Parse throws if a Rowid cell is empty or non-numeric, since a DBNull cell
                // gives an empty string.
                c._rowid = int.Parse(dr["Rowid"].ToString());
                c._id = dr["id"].ToString();
                c._Grname = dr["Grname"].ToString();
                Liset.Add(c);
            }
            return Liset;
        }
        
    }
}
