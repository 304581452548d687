/*
 * Formats the current local moment as text for display: mydate gives the Persian (Solar Hijri)
 * calendar date, and myhoure gives a 24-hour clock time.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Contact
{
    class tarikh
    {
        public string mydate()
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            string roz = pc.GetDayOfMonth(System.DateTime.Now).ToString();
            string mah = pc.GetMonth(System.DateTime.Now).ToString();
            string sal = pc.GetYear(System.DateTime.Now).ToString();
            // Parts are not zero-padded, so day 5 of month 7 in year 1402 gives "1402/7/5".
            return sal + @"/" + mah + @"/" + roz;
        }
        public string myhoure()
        {
            string sa, da, sa1;
            int s = System.DateTime.Now.Second;
            int d = System.DateTime.Now.Minute;
            int sa2 = System.DateTime.Now.Hour;
            // Each part below 10 gets a leading "0".
            if (s < 10)
            {
                sa = @"0" + s;
            }
            else
            {
                sa = s + "";
            }
            if (d < 10)
            {
                da = @"0" + d;
            }
            else
            {
                da = d + "";
            }
            if (sa2 < 10)
            {
                sa1 = @"0" + sa2;
            }
            else
            {
                sa1 = sa2 + "";
            }
            // Hour 9, minute 5, second 3 gives "09:05:03".
            return sa1 + @":" + da + @":" + sa;
        }

    }
}
