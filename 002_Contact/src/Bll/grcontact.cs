using System.Collections.Generic;
using System.Data;
using Contact.DAL;



namespace Contact.Bll
{
    /// <summary>
    /// Business-side membership: a group name with a contact Id.
    /// </summary>
    class grcontact
    {
        private string _Grname;
        public string Grname
        {
            get { return _Grname; }
            set { _Grname = value; }
        }
        private int? _Id;
        public int? Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
     
         
        
        public string Savecontacts()
        {
            string mystr = Contact.DAL.grcontact.Insertcontact(this);
            int res;
            // Id holds the contact key sent to the insert, so when it is set the returned row key
            // is never stored; it is stored only when Id was null.
            if (!_Id.HasValue && int.TryParse(mystr, out res))
            {
                _Id = res;
            }
            return mystr;
            
        }
        public string Delete()
        {
            return Contact.DAL.grcontact.Deletecontct(this);
        }
        /// <summary>
        /// One object per row; a row whose Id does not parse throws.
        /// </summary>
        public static List<grcontact> GetAllcontact()
        {
            DataTable dtcont = Contact.DAL.grcontact.GetAllcontactgroup();
            List<grcontact> cont = new List<grcontact>();
            foreach (DataRow drcont in dtcont.Rows)
            {
                grcontact nwcont = new grcontact();
                nwcont.Id = int.Parse(drcont["Id"].ToString());
                nwcont.Grname= drcont["Grname"].ToString();
                
                cont.Add(nwcont);
            }
            return cont;
        }
    }
}
