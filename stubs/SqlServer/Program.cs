// A stand-in for the local SQL Server that the phone book calls, since none can run here. It listens
// on 127.0.0.1:1433 and speaks as much of the TDS protocol as System.Data.SqlClient uses for the
// program's calls: prelogin without encryption, a login that takes the Windows sign-in token as it
// comes, and RPC calls of stored procedures with input and output parameters and result sets. It
// carries out the program's procedures on its own tables of contacts, groups and group members,
// which it keeps as DataSet XML in the file named on its command line.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStub
{
    class Param
    {
        public string Name;
        public bool Output;
        public byte Type;
        public int MaxLen;
        public object Value;
    }

    static class Program
    {
        static readonly DataSet db = new DataSet("contact");
        static string file;
        static readonly StringComparer persian = StringComparer.Create(new CultureInfo("fa-IR"), false);
        static readonly Dictionary<string, Func<Dictionary<string, object>, DataTable>> procedures =
            new Dictionary<string, Func<Dictionary<string, object>, DataTable>>(StringComparer.OrdinalIgnoreCase)
        {
            { "insert_contact", InsertContact },
            { "update_contact", UpdateContact },
            { "delet_contact", DeleteContact },
            { "select_contact", p => Sorted(null) },
            { "sort_contact", p => Sorted("name") },
            { "sort1_contact", p => Sorted("family") },
            { "Select_contactByCondition", SelectByCondition },
            { "insert_group", InsertGroup },
            { "delete_group", DeleteGroup },
            { "Select_group", SelectGroup },
            { "insert_contactgroup", InsertContactGroup },
            { "delete_contactgroup", DeleteContactGroup },
            { "Select_contactgroup", SelectContactGroup },
        };
        // Latin1_General_CI_AS, the collation sent for every nvarchar
        static readonly byte[] collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly string[] fields = { "name", "family", "phone_home", "mobile", "address", "email", "date_t", "message" };

        static void Main(string[] args)
        {
            file = args[0];
            DataTable contact = db.Tables.Add("contact");
            contact.Columns.Add("id", typeof(int));
            foreach (string f in fields)
                contact.Columns.Add(f, typeof(string));
            db.Tables.Add("grp").Columns.Add("Grid", typeof(int));
            db.Tables["grp"].Columns.Add("Grname", typeof(string));
            db.Tables.Add("contactgroup").Columns.Add("Rowid", typeof(int));
            db.Tables["contactgroup"].Columns.Add("Grname", typeof(string));
            db.Tables["contactgroup"].Columns.Add("Id", typeof(int));
            if (File.Exists(file))
                db.ReadXml(file, XmlReadMode.IgnoreSchema);
            TcpListener listener = new TcpListener(IPAddress.Loopback, 1433);
            listener.Start();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        // ---- the procedures: each reads its inputs from p, sets its outputs in p and may return rows

        static string Text(Dictionary<string, object> p, string name)
        {
            object v;
            return p.TryGetValue(name, out v) && v != null ? v.ToString() : null;
        }

        static DataRow Find(string table, string column, object value)
        {
            return db.Tables[table].Rows.Cast<DataRow>().FirstOrDefault(r => r[column].ToString() == (value ?? "").ToString());
        }

        static int NextKey(string table)
        {
            return db.Tables[table].Rows.Cast<DataRow>().Select(r => (int)r[0]).DefaultIfEmpty(0).Max() + 1;
        }

        static DataTable InsertContact(Dictionary<string, object> p)
        {
            DataRow r = db.Tables["contact"].NewRow();
            r["id"] = NextKey("contact");
            foreach (string f in fields)
                r[f] = Text(p, "@" + f);
            db.Tables["contact"].Rows.Add(r);
            p["@id"] = r["id"];
            p["@OutMessage"] = "OK";
            return null;
        }

        static DataTable UpdateContact(Dictionary<string, object> p)
        {
            DataRow r = Find("contact", "id", Text(p, "@id"));
            if (r == null)
            {
                p["@OutMessage"] = "مخاطب یافت نشد";
                return null;
            }
            foreach (string f in fields)
                r[f] = Text(p, "@" + f);
            p["@OutMessage"] = "OK";
            return null;
        }

        static DataTable DeleteContact(Dictionary<string, object> p)
        {
            DataRow r = Find("contact", "id", Text(p, "@id"));
            if (r == null)
            {
                p["@OutMessage"] = "مخاطب یافت نشد";
                return null;
            }
            foreach (DataRow m in db.Tables["contactgroup"].Rows.Cast<DataRow>().Where(m => m["Id"].Equals(r["id"])).ToList())
                m.Delete();
            r.Delete();
            p["@OutMessage"] = "OK";
            return null;
        }

        static DataTable Sorted(string column, Func<DataRow, bool> filter = null)
        {
            DataTable t = db.Tables["contact"].Clone();
            IEnumerable<DataRow> rows = db.Tables["contact"].Rows.Cast<DataRow>().Where(filter ?? (r => true));
            if (column != null)
                rows = rows.OrderBy(r => r[column].ToString(), persian);
            foreach (DataRow r in rows)
                t.ImportRow(r);
            return t;
        }

        static DataTable SelectByCondition(Dictionary<string, object> p)
        {
            string text = Text(p, "@name") ?? "";
            return Sorted(null, r => new[] { "name", "family", "mobile" }.Any(c => r[c].ToString().Contains(text)));
        }

        static DataTable InsertGroup(Dictionary<string, object> p)
        {
            string name = Text(p, "@Grname");
            if (Find("grp", "Grname", name) != null)
            {
                p["@outmessage"] = "این گروه قبلا ثبت شده است";
                return null;
            }
            int grid = NextKey("grp");
            db.Tables["grp"].Rows.Add(grid, name);
            p["@Grid"] = grid;
            p["@outmessage"] = "OK";
            return null;
        }

        static DataTable DeleteGroup(Dictionary<string, object> p)
        {
            string name = Text(p, "@Grname");
            DataRow r = Find("grp", "Grname", name);
            if (r == null)
            {
                p["@OutMessage"] = "گروه یافت نشد";
                return null;
            }
            foreach (DataRow m in db.Tables["contactgroup"].Rows.Cast<DataRow>().Where(m => (string)m["Grname"] == name).ToList())
                m.Delete();
            r.Delete();
            p["@OutMessage"] = "OK";
            return null;
        }

        static DataTable SelectGroup(Dictionary<string, object> p)
        {
            DataTable t = new DataTable();
            t.Columns.Add("نام گروه", typeof(string));
            foreach (DataRow r in db.Tables["grp"].Rows)
                t.Rows.Add(r["Grname"]);
            return t;
        }

        static DataTable InsertContactGroup(Dictionary<string, object> p)
        {
            string name = Text(p, "@Grname");
            DataRow c = Find("contact", "id", Text(p, "@Id"));
            if (Find("grp", "Grname", name) == null || c == null)
                p["@outmessage"] = "گروه یا مخاطب یافت نشد";
            else if (Members(name).Any(m => m["Id"].Equals(c["id"])))
                p["@outmessage"] = "این مخاطب قبلا در این گروه ثبت شده است";
            else
            {
                int rowid = NextKey("contactgroup");
                db.Tables["contactgroup"].Rows.Add(rowid, name, c["id"]);
                p["@Rowid"] = rowid;
                p["@outmessage"] = "OK";
            }
            return null;
        }

        // Contact @Id leaves group @Grname.
        static DataTable DeleteContactGroup(Dictionary<string, object> p)
        {
            DataRow m = Members(Text(p, "@Grname")).FirstOrDefault(r => r["Id"].ToString() == Text(p, "@Id"));
            if (m == null)
            {
                p["@OutMessage"] = "این مخاطب در این گروه نیست";
                return null;
            }
            m.Delete();
            p["@OutMessage"] = "OK";
            return null;
        }

        static IEnumerable<DataRow> Members(string group)
        {
            return db.Tables["contactgroup"].Rows.Cast<DataRow>().Where(m => group == null || (string)m["Grname"] == group);
        }

        static DataTable SelectContactGroup(Dictionary<string, object> p)
        {
            DataTable t = new DataTable();
            t.Columns.Add("family", typeof(string));
            t.Columns.Add("Id", typeof(int));
            t.Columns.Add("Grname", typeof(string));
            foreach (DataRow m in Members(Text(p, "@Grname")))
                t.Rows.Add(Find("contact", "id", m["Id"])["family"], m["Id"], m["Grname"]);
            return t;
        }

        // ---- TDS: packets of an 8-byte header, then tokens

        static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream s = client.GetStream())
            {
                // A failing request, for example a parameter type the Rpc parser throws on, closes
                // the connection without any error token. SQL Server would instead report the
                // error to the client and keep the session open.
                try
                {
                    byte type;
                    byte[] msg;
                    while ((msg = Receive(s, out type)) != null)
                    {
                        MemoryStream w = new MemoryStream();
                        // The prelogin reply is the same fixed byte block whatever options the
                        // client sends, unlike SQL Server, which answers according to the request
                        // and its own settings. Every request other than prelogin, login and RPC,
                        // including a batch of SQL text, gets only an empty DONE and is never
                        // executed.
                        if (type == 0x12)
                        {
                            // PRELOGIN: version 15.0, encryption not supported, no instance, no MARS
                            w.Write(new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF,
                                15, 0, 0x07, 0xD0, 0, 0, 2, 0, 0 }, 0, 30);
                        }
                        else if (type == 0x10)
                        {
                            // LOGIN7: accepted at once, whatever sign-in token it carries
                            byte[] database = Name("contact");
                            // The environment change always names the database contact, whatever
                            // database the login asks for, while SQL Server switches to the
                            // requested one or refuses the login.
                            w.WriteByte(0xE3);
                            Short(w, 2 + database.Length);
                            w.WriteByte(1);
                            w.Write(database, 0, database.Length);
                            w.WriteByte(0);
                            w.Write(new byte[] { 0xE3, 8, 0, 7, 5 }, 0, 5);
                            w.Write(collation, 0, 5);
                            w.WriteByte(0);
                            byte[] prog = Name("SqlServerStub");
                            w.WriteByte(0xAD);
                            Short(w, 9 + prog.Length);
                            w.Write(new byte[] { 1, 0x74, 0, 0, 4 }, 0, 5);
                            w.Write(prog, 0, prog.Length);
                            w.Write(new byte[] { 15, 0, 0x07, 0xD0 }, 0, 4);
                            Done(w, 0xFD, 0, 0, 0);
                        }
                        else if (type == 0x03)
                            Rpc(msg, w);
                        else
                            Done(w, 0xFD, type == 0x06 ? 0x20 : 0, 0, 0);
                        Send(s, w.ToArray());
                    }
                }
                catch (Exception)
                {
                    // the client went away, or sent what this stand-in does not serve
                }
            }
        }

        static byte[] Receive(Stream s, out byte type)
        {
            MemoryStream m = new MemoryStream();
            byte[] h;
            type = 0;
            do
            {
                h = Read(s, 8);
                if (h == null)
                    return null;
                type = h[0];
                int len = (h[2] << 8 | h[3]) - 8;
                m.Write(Read(s, len), 0, len);
            }
            while ((h[1] & 1) == 0);
            return m.ToArray();
        }

        static byte[] Read(Stream s, int n)
        {
            byte[] b = new byte[n];
            for (int got = 0, k; got < n; got += k)
                if ((k = s.Read(b, got, n - got)) <= 0)
                    return null;
            return b;
        }

        static void Send(Stream s, byte[] data)
        {
            int off = 0;
            do
            {
                int n = Math.Min(4088, data.Length - off);
                byte last = (byte)(off + n == data.Length ? 1 : 0);
                s.Write(new byte[] { 4, last, (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, 1, 0 }, 0, 8);
                s.Write(data, off, n);
                off += n;
            }
            while (off < data.Length);
        }

        static void Short(Stream w, int v)
        {
            w.WriteByte((byte)v);
            w.WriteByte((byte)(v >> 8));
        }

        static void Int(Stream w, int v)
        {
            w.Write(BitConverter.GetBytes(v), 0, 4);
        }

        // B_VARCHAR: a length in characters, then UTF-16
        static byte[] Name(string s)
        {
            return new[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s)).ToArray();
        }

        static void Done(Stream w, byte token, int status, int command, long rows)
        {
            w.WriteByte(token);
            Short(w, status);
            Short(w, command);
            w.Write(BitConverter.GetBytes(rows), 0, 8);
        }

        static void Rpc(byte[] b, Stream w)
        {
            int pos = BitConverter.ToInt32(b, 0);
            int nameLen = BitConverter.ToUInt16(b, pos);
            string proc = Encoding.Unicode.GetString(b, pos + 2, nameLen * 2);
            pos += 2 + nameLen * 2 + 2;
            List<Param> ps = new List<Param>();
            while (pos < b.Length)
            {
                Param p = new Param();
                int nl = b[pos++];
                p.Name = Encoding.Unicode.GetString(b, pos, nl * 2);
                pos += nl * 2;
                p.Output = (b[pos++] & 1) != 0;
                p.Type = b[pos++];
                // Only int and nvarchar parameters are read. Any other type throws and drops the
                // connection, whereas SQL Server accepts every parameter type.
                if (p.Type == 0x26)
                {
                    p.MaxLen = b[pos++];
                    int len = b[pos++];
                    p.Value = len == 0 ? null : (object)(len == 4 ? BitConverter.ToInt32(b, pos) : BitConverter.ToInt64(b, pos));
                    pos += len;
                }
                else if (p.Type == 0xE7)
                {
                    p.MaxLen = BitConverter.ToUInt16(b, pos);
                    pos += 7;
                    if (p.MaxLen == 0xFFFF)
                    {
                        // nvarchar(max): a total length, then chunks up to one of length 0
                        bool isNull = BitConverter.ToInt64(b, pos) == -1;
                        MemoryStream text = new MemoryStream();
                        for (pos += 8; !isNull; pos += 4)
                        {
                            int chunk = BitConverter.ToInt32(b, pos);
                            if (chunk == 0)
                                break;
                            text.Write(b, pos + 4, chunk);
                            pos += chunk;
                        }
                        pos += isNull ? 0 : 4;
                        p.Value = isNull ? null : Encoding.Unicode.GetString(text.ToArray());
                    }
                    else
                    {
                        int len = BitConverter.ToUInt16(b, pos);
                        p.Value = len == 0xFFFF ? null : Encoding.Unicode.GetString(b, pos + 2, len);
                        pos += 2 + (len == 0xFFFF ? 0 : len);
                    }
                }
                else
                    throw new IOException("parameter type " + p.Type + " is not served");
                ps.Add(p);
            }

            Func<Dictionary<string, object>, DataTable> run;
            if (!procedures.TryGetValue(proc, out run))
            {
                Error(w, 2812, "Could not find stored procedure '" + proc + "'.", proc);
                Done(w, 0xFE, 2, 0, 0);
                return;
            }
            Dictionary<string, object> values = ps.ToDictionary(x => x.Name, x => x.Value, StringComparer.OrdinalIgnoreCase);
            DataTable result;
            // The procedures run on in-memory tables under one lock, and the whole DataSet is
            // rewritten as XML after each change. There are no transactions or rollback, so a
            // procedure that throws partway still leaves its earlier edits in memory.
            lock (db)
            {
                result = run(values);
                if (db.HasChanges())
                {
                    db.AcceptChanges();
                    db.WriteXml(file);
                }
            }
            if (result != null)
                Rows(w, result);
            // The return status is always zero, whatever the procedure did.
            w.WriteByte(0x79);
            Int(w, 0);
            for (int i = 0; i < ps.Count; i++)
            {
                if (!ps[i].Output)
                    continue;
                // RETURNVALUE: ordinal, name, status, user type, flags, then the type and value sent
                w.WriteByte(0xAC);
                Short(w, i);
                byte[] name = Name(ps[i].Name);
                w.Write(name, 0, name.Length);
                w.Write(new byte[] { 1, 0, 0, 0, 0, 1, 0 }, 0, 7);
                object v = values[ps[i].Name];
                if (ps[i].Type == 0x26)
                {
                    w.Write(new byte[] { 0x26, 4 }, 0, 2);
                    Value(w, typeof(int), v);
                }
                else
                {
                    string text = v == null ? null : v.ToString();
                    if (text != null && text.Length * 2 > ps[i].MaxLen)
                        text = text.Substring(0, ps[i].MaxLen / 2);
                    w.WriteByte(0xE7);
                    Short(w, ps[i].MaxLen);
                    w.Write(collation, 0, 5);
                    Value(w, typeof(string), text);
                }
            }
            Done(w, 0xFE, 0, 0xE0, 0);
        }

        // COLMETADATA, a ROW for each row and DONEINPROC; columns are int or nvarchar(4000)
        static void Rows(Stream w, DataTable t)
        {
            w.WriteByte(0x81);
            Short(w, t.Columns.Count);
            foreach (DataColumn c in t.Columns)
            {
                Int(w, 0);
                Short(w, 1);
                if (c.DataType == typeof(int))
                    w.Write(new byte[] { 0x26, 4 }, 0, 2);
                else
                {
                    w.Write(new byte[] { 0xE7, 0x40, 0x1F }, 0, 3);
                    w.Write(collation, 0, 5);
                }
                byte[] name = Name(c.ColumnName);
                w.Write(name, 0, name.Length);
            }
            foreach (DataRow r in t.Rows)
            {
                w.WriteByte(0xD1);
                foreach (DataColumn c in t.Columns)
                    Value(w, c.DataType, r[c] == DBNull.Value ? null : r[c]);
            }
            Done(w, 0xFF, 0x11, 0xC1, t.Rows.Count);
        }

        static void Value(Stream w, Type type, object v)
        {
            if (type == typeof(int))
            {
                w.WriteByte((byte)(v == null ? 0 : 4));
                if (v != null)
                    Int(w, Convert.ToInt32(v));
            }
            else if (v == null)
                Short(w, 0xFFFF);
            else
            {
                byte[] text = Encoding.Unicode.GetBytes(v.ToString());
                Short(w, text.Length);
                w.Write(text, 0, text.Length);
            }
        }

        static void Error(Stream w, int number, string message, string proc)
        {
            byte[] server = Name("localhost"), procName = Name(proc), text = Encoding.Unicode.GetBytes(message);
            w.WriteByte(0xAA);
            Short(w, 4 + 1 + 1 + 2 + text.Length + server.Length + procName.Length + 4);
            Int(w, number);
            w.WriteByte(62);
            w.WriteByte(16);
            Short(w, message.Length);
            w.Write(text, 0, text.Length);
            w.Write(server, 0, server.Length);
            w.Write(procName, 0, procName.Length);
            Int(w, 0);
        }
    }
}
