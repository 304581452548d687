/*
 * Holds one contact's fields and moves them between a form and the DAL contact procedures. Save
 * chooses between insert and update by whether Id has a value. After a successful insert it stores
 * the new key, so a second Save on the same object updates that row instead of inserting again.
 * The static methods only forward to the matching DAL queries and return their tables.
 */
using System.Data;


namespace Contact.Bll
{
    /// <summary>
    /// Business-side contact: holds the fields sent to and read from the DAL contact procedures.
    /// </summary>
    class contact
    {
        /// <summary>
        /// Null until an insert succeeds or a caller assigns a key; Save and Delete both depend on
        /// it.
        /// </summary>
        private int? _Id;
        public int? Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _Family;
        public string Family
        {
            get { return _Family; }
            set { _Family = value; }
        }
        private string _Phone_home;
        public string Phone_home
        {
            get { return _Phone_home; }
            set { _Phone_home = value; }
        }
        private string _Mobile;
        public string Mobile
        {
            get { return _Mobile; }
            set { _Mobile = value; }
        }
        private string _Address;
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }
        private string _Email;
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        private string _Date;
        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }
        private string _Message;
        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }

        /// <summary>
        /// Inserts the contact when it has no Id yet and keeps the new key; otherwise updates the
        /// contact with that Id. Returns "OK" on success, else the procedure's message.
        /// </summary>
        public string Save()
        {
            if (_Id.HasValue)
            {
                return Contact.DAL.contact.update_contact(this);
            }
            string mystr = Contact.DAL.contact.Insert_contact(this);
            int res;
            // Example: the DAL returns "42", so Id becomes 42 and "OK" comes back; a message such
            // as an error text fails to parse and is returned as is, leaving Id null.
            if (!int.TryParse(mystr, out res))
            {
                return mystr;
            }
            _Id = res;
            return "OK";
        }
        public string Delete()
        {
            // Id must have a value here; on a null Id, Value throws InvalidOperationException
            // before the database is reached.
            return Contact.DAL.contact.delete_contact(_Id.Value);
        }
        public static DataTable GetAllcontact()
        {
            return Contact.DAL.contact.GetAllcontact();
        }
        public static DataTable sortcontact()
        {
            return Contact.DAL.contact.sortcontact();
        }
        public static DataTable sort1contact()
        {
            return Contact.DAL.contact.sort1contact();
        }
        public static DataTable GetcontactByCondition(string name)
        {
            return Contact.DAL.contact.GetcontactByCondition(name);
        }
    }
}
