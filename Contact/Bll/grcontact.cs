/*
 * Bridges contact objects and the contact-group data layer: Savecontacts sends this object and
 * adopts a numeric reply as its id, and GetAllcontact maps each returned row to a new object.
 */
using System.Collections.Generic;
using System.Data;
using Contact.DAL;



namespace Contact.Bll
{
    partial class grcontact
    {
     
         
        
        public string Savecontacts()
        {
            string mystr = Contact.DAL.grcontact.Insertcontact(this);
            int res;
            // A reply becomes the id only if it parses as an integer and no id is set yet; message
            // text leaves the id unchanged.
            if (_id == null && int.TryParse(mystr, out res))
            {
                _id = res.ToString();
            }
            return mystr;
            
        }
        public static List<grcontact> GetAllcontact()
        {
            DataTable dtcont = Contact.DAL.grcontact.GetAllcontactgroup();
            List<grcontact> cont = new List<grcontact>();
            foreach (DataRow drcont in dtcont.Rows)
            {
                grcontact nwcont = new grcontact();
                nwcont.Id = int.Parse(drcont["Id"].ToString()).ToString();
                nwcont.Grname= drcont["Grname"].ToString();
                
                cont.Add(nwcont);
            }
            return cont;
        }
    }
}
