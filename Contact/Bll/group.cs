/*
 * Holds a group's key and name and forwards saving, deleting and listing to the matching
 * data-layer class, keeping the key only once the insert reply parses as an integer.
 */
using System.Collections.Generic;
using System.Data;
using Contact.DAL;


namespace Contact.Bll
{
    class group
    {
        private int? _Grid;
        public int? Grid
        {
            get { return _Grid; }
            set { _Grid = value; }
        }
        private string _Grname;
        public string Grname
        {
            get { return _Grname; }
            set { _Grname = value; }
        }

        /// <summary>
        /// نخزين لمجموعة ومسلاحها
        /// </summary>
        /// <returns>نبضهن رملة معينة تشير الى الللل</returns>
        public string Savegroup()
        {
            string mystr = Contact.DAL.group.Insertgroup(this);
            int res;
            // Example: reply "12" sets Grid to 12; a non-numeric message leaves Grid null and is
            // just returned.
            if (!_Grid.HasValue && int.TryParse(mystr, out res))
            {
                _Grid = res;
            }
            return mystr;
        }
        public string Delete()
        {
            // Deletion is keyed on Grname, not Grid.
            return Contact.DAL.group.Deletegroup(this);
        }
        public static List<group> GetAllgroup()
        {
            DataTable dt = Contact.DAL.group.GetAllgroup();
            List<group> gr = new List<group>();
            foreach (DataRow dr in dt.Rows)
            {
                 group nw = new group();
                // Rows must carry Grid and Grname columns; a null Grid cell makes int.Parse throw.
                nw._Grid = int.Parse(dr["Grid"].ToString());
                nw._Grname = dr["Grname"].ToString();
                    gr.Add(nw);
            }
            return gr;
        }
    }
}
